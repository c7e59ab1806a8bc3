/*
 * Pairs a MYT_PlanMantenimientosLineas with a MYT_Protocolos by two ids plus observaciones. Both
 * sides hold collections of this type, so a plan line can list several protocols and a protocol
 * several plan lines.
 */
namespace BrireRio
{
    public partial class MYT_PlanMantenimientosLineas_Protocolos
    {
        public long idPlanMantenimientoLinea { get; set; }
        public long idProtocolo { get; set; }
        public string observaciones { get; set; }
    
        public virtual MYT_Protocolos MYT_Protocolos { get; set; }
        public virtual MYT_PlanMantenimientosLineas MYT_PlanMantenimientosLineas { get; set; }
    }
}
