/*
 * Holds one dated entry, fechaPrevision, tied to a plan line, a priority, a MYT_PartesTipos and a
 * contract line by required ids. It also has an optional technician and a set of MYT_Partes
 * objects.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_Previsiones
    {
        public MYT_Previsiones()
        {
            // Starts empty so MYT_Partes objects can be added without a null check.
            this.MYT_Partes = new HashSet<MYT_Partes>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// These four ids are non-nullable longs, so an unassigned instance carries 0 for each,
        /// which matches no real row only if 0 is never used as an id.
        /// </summary>
        public long idPlanMantenimientoLinea { get; set; }
        public long idPrioridad { get; set; }
        public long idParteTipo { get; set; }
        public long idInstalacionLineaContrato { get; set; }
        public Nullable<long> idTecnico { get; set; }
        public System.DateTime fechaPrevision { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MAE_Prioridades MAE_Prioridades { get; set; }
        public virtual MYT_PartesTipos MYT_PartesTipos { get; set; }
        public virtual MYT_PlanMantenimientosLineas MYT_PlanMantenimientosLineas { get; set; }
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual MYT_InstalacionesLineasContratos MYT_InstalacionesLineasContratos { get; set; }
        public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }
    }
}
