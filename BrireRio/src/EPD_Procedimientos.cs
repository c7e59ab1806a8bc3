/*
 * Carries one procedimiento as plain data: it belongs to an expediente and a company, names a
 * materia and a juzgado by required ids, and holds collections of its citaciones, actor link
 * records and notificaciones.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class EPD_Procedimientos
    {
        public EPD_Procedimientos()
        {
            // All three collections begin empty rather than null.
            this.EPD_Citaciones = new HashSet<EPD_Citaciones>();
            this.EPD_Procedimientos_Actores = new HashSet<EPD_Procedimientos_Actores>();
            this.EPD_ProcedimientosNotificaciones = new HashSet<EPD_ProcedimientosNotificaciones>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// Numbers are kept as strings, so text such as "007" keeps its leading zeros; both read
        /// null until set.
        /// </summary>
        public string numero { get; set; }
        public string numeroEjecucion { get; set; }
        public long idExpediente { get; set; }
        public long idMateria { get; set; }
        public long idEmpresa { get; set; }
        public long idJuzgado { get; set; }
        public string observaciones { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<EPD_Citaciones> EPD_Citaciones { get; set; }
        public virtual EPD_Juzgados EPD_Juzgados { get; set; }
        public virtual EPD_Materias EPD_Materias { get; set; }
        public virtual ICollection<EPD_Procedimientos_Actores> EPD_Procedimientos_Actores { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<EPD_ProcedimientosNotificaciones> EPD_ProcedimientosNotificaciones { get; set; }
        public virtual EPD_Expedientes EPD_Expedientes { get; set; }
    }
}
