using System;
using BrireRio;

namespace AlleMex._0_Modelos
{
    /// <summary>
    /// Departamento tal como se muestra en el listado y en el F3: el departamento y la empresa a la que pertenece, con su texto "(código) descripción".
    /// </summary>
    public class INTERNO_CTA_Departamentos_Listado_Modelo : CTA_Departamentos
    {
        public INTERNO_CTA_Departamentos_Listado_Modelo()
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
