/*
 * Carries one expediente as plain data: required ids of an asesor, a demandado and a company with
 * matching navigation properties, plus collections of its procedimientos and its actor link
 * records.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class EPD_Expedientes
    {
        public EPD_Expedientes()
        {
            // Both collections begin empty, so children can be added without a null check.
            this.EPD_Expedientes_Actores = new HashSet<EPD_Expedientes_Actores>();
            this.EPD_Procedimientos = new HashSet<EPD_Procedimientos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public System.DateTime fechaAlta { get; set; }
        public Nullable<System.DateTime> fechaBaja { get; set; }
        /// <summary>
        /// Setting this id does not change EPD_Asesores, nor the reverse, since both are plain
        /// auto-properties.
        /// </summary>
        public long idAsesor { get; set; }
        public long idDemandado { get; set; }
        public long idEmpresa { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// A plain bool, so a new instance reads false until it is set.
        /// </summary>
        public bool colectivo { get; set; }
        public string demandanteDemandado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual EPD_Asesores EPD_Asesores { get; set; }
        public virtual EPD_Demandados EPD_Demandados { get; set; }
        public virtual ICollection<EPD_Expedientes_Actores> EPD_Expedientes_Actores { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<EPD_Procedimientos> EPD_Procedimientos { get; set; }
    }
}
