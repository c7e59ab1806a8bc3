/*
 * Holds one line under a MYT_PlanMantenimientosCabeceras object: two int periodicity fields, a
 * description, an optional priority and MYT_PartesTipos, a set of protocol link rows and a set of
 * MYT_Previsiones.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_PlanMantenimientosLineas
    {
        public MYT_PlanMantenimientosLineas()
        {
            this.MYT_PlanMantenimientosLineas_Protocolos = new HashSet<MYT_PlanMantenimientosLineas_Protocolos>();
            this.MYT_Previsiones = new HashSet<MYT_Previsiones>();
        }
    
        public long id { get; set; }
        public long idPlanMantenimientoCabecera { get; set; }
        /// <summary>
        /// Both are plain ints with no unit or range fixed here, and each reads 0 if unset.
        /// </summary>
        public int periodicidad { get; set; }
        public int periodicidadCalculo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Both ids are nullable here but required on MYT_Previsiones, so any copy from a plan line
        /// into a MYT_Previsiones needs values for both.
        /// </summary>
        public Nullable<long> idPrioridad { get; set; }
        public Nullable<long> idParteTipo { get; set; }
    
        public virtual MAE_Prioridades MAE_Prioridades { get; set; }
        public virtual MYT_PartesTipos MYT_PartesTipos { get; set; }
        public virtual MYT_PlanMantenimientosCabeceras MYT_PlanMantenimientosCabeceras { get; set; }
        public virtual ICollection<MYT_PlanMantenimientosLineas_Protocolos> MYT_PlanMantenimientosLineas_Protocolos { get; set; }
        public virtual ICollection<MYT_Previsiones> MYT_Previsiones { get; set; }
    }
}
