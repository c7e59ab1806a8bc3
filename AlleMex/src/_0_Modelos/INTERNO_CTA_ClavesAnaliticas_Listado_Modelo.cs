/*
 * Extends the CTA_ClavesAnaliticas record with two computed getters: codigo as a long, and a
 * "(code)description" label for the linked company built from Empresa fields that the caller sets.
 */
using Selsaro_Aplicacion.General;
using AlleMex.General;
using BrireRio;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_ClavesAnaliticas_Listado_Modelo : CTA_ClavesAnaliticas
    {
        public INTERNO_CTA_ClavesAnaliticas_Listado_Modelo() : base()
        {
        }
        /// <summary>
        /// Returns 0 unless Funciones.IsNumeric accepts codigo; otherwise long.Parse converts it,
        /// so an accepted "0042" gives 42.
        /// </summary>
        public long codigo_Long
        {
            get
            {
                long valor = 0;
                if (Funciones.IsNumeric(this.codigo))
                {
                    valor = long.Parse(this.codigo);
                }
                return valor;
            }
        }

        public string Empresa_Codigo { get; set; }
        public string Empresa_Descripcion { get; set; }
        public System.DateTime? Empresa_FechaBorrado { get; set; }
        /// <summary>
        /// Code 3 with description Norte gives "(3)Norte". Null or blank parts are dropped, and
        /// both missing gives "".
        /// </summary>
        public string Empresa
        {
            get
            {
                string valor = "";
                if (this.Empresa_Codigo != null && this.Empresa_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.Empresa_Codigo + ")";
                }
                if (this.Empresa_Descripcion != null && this.Empresa_Descripcion.Trim().Length > 0)
                {
                    valor += this.Empresa_Descripcion;
                }
                return valor;
            }
        }
    }
}
