/*
 * Holds a code and description with an optional fechaBorrado, and the set of
 * CTA_InformesContablesLineaDesglose rows linked to it; those rows carry a nullable
 * idPlanGeneralContable and a reference of this type.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTA_PlanGeneralContable
    {
        public CTA_PlanGeneralContable()
        {
            this.CTA_InformesContablesLineaDesglose = new HashSet<CTA_InformesContablesLineaDesglose>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<CTA_InformesContablesLineaDesglose> CTA_InformesContablesLineaDesglose { get; set; }
    }
}
