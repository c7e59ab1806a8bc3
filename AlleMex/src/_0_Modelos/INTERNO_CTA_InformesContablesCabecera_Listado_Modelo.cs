/*
 * Listing row for an accounting report header, holding its code and description plus the owning
 * company's joined columns.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_InformesContablesCabecera_Listado_Modelo
    {
        public INTERNO_CTA_InformesContablesCabecera_Listado_Modelo() { }
        public long id { get; set; }

        public string codigo { get; set; }
        public string descripcion { get; set; }

        public long idEmpresa { get; set; }
        public string Empresa_Codigo { get; set; }
        public string Empresa_Descripcion { get; set; }
        public DateTime? Empresa_FechaBorrado { get; set; }
        /// <summary>
        /// Returns "(code)description" with no space between, dropping any part that is null or
        /// only whitespace; if both are blank it returns an empty string.
        /// </summary>
        public string Empresa
        {
            get
            {
                string Empresa = "";

                if (this.Empresa_Codigo != null && this.Empresa_Codigo.Trim().Length > 0)
                {
                    Empresa = "(" + this.Empresa_Codigo + ")";
                }

                if (this.Empresa_Descripcion != null && this.Empresa_Descripcion.Trim().Length > 0)
                {
                    Empresa += this.Empresa_Descripcion;
                }

                return Empresa;
            }
        }

        /// <summary>
        /// Nullable deletion date carried with the row; nothing in this class reads it.
        /// </summary>
        public DateTime? fechaBorrado { get; set; }
    }
}
