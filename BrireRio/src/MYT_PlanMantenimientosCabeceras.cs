/*
 * Holds a header with a code and description. It holds a set of MYT_PlanMantenimientosLineas
 * objects and a set of MYT_InstalacionesLineas objects.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_PlanMantenimientosCabeceras
    {
        public MYT_PlanMantenimientosCabeceras()
        {
            // Both sets start empty, so a new header can take items without null checks.
            this.MYT_InstalacionesLineas = new HashSet<MYT_InstalacionesLineas>();
            this.MYT_PlanMantenimientosLineas = new HashSet<MYT_PlanMantenimientosLineas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_InstalacionesLineas> MYT_InstalacionesLineas { get; set; }
        public virtual ICollection<MYT_PlanMantenimientosLineas> MYT_PlanMantenimientosLineas { get; set; }
    }
}
