/*
 * Carries one citación as plain data, linking a procedimiento, an asesor and a company through
 * required ids and their navigation properties.
 */
namespace BrireRio
{
    using System;
    
    public partial class EPD_Citaciones
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idProcedimiento { get; set; }
        public long idEmpresa { get; set; }
        public long idAsesor { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance reads DateTime.MinValue until it is set; duracion
        /// likewise starts at 0.
        /// </summary>
        public System.DateTime fechaHora { get; set; }
        public int duracion { get; set; }
        public string observaciones { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual EPD_Asesores EPD_Asesores { get; set; }
        public virtual EPD_Procedimientos EPD_Procedimientos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
