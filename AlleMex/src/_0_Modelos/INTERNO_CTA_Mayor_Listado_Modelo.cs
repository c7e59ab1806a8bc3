using System;
using BrireRio;

namespace AlleMex._0_Modelos
{
    /// <summary>
    /// Cuenta del mayor tal como se muestra en el listado y en el F3: la cuenta y la empresa a la que pertenece, con su texto "(código) descripción".
    /// </summary>
    public class INTERNO_CTA_Mayor_Listado_Modelo : CTA_Mayor
    {
        public INTERNO_CTA_Mayor_Listado_Modelo()
        {
        }

        public string Empresa_Codigo { get; set; }
        public string Empresa_Descripcion { get; set; }
        public DateTime? Empresa_FechaBorrado { get; set; }

        public string Empresa
        {
            get
            {
                string valor = "";
                if (this.Empresa_Codigo != null && this.Empresa_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.Empresa_Codigo + ") ";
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
