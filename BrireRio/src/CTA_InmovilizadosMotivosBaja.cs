/*
 * Holds a reason code and description with an optional fechaBorrado, and a set of
 * CTA_Inmovilizados records; that class carries idInmovilizadoMotivoBaja and a reference of this
 * type, neither of which is set by adding to this set.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTA_InmovilizadosMotivosBaja
    {
        public CTA_InmovilizadosMotivosBaja()
        {
            this.CTA_Inmovilizados = new HashSet<CTA_Inmovilizados>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<CTA_Inmovilizados> CTA_Inmovilizados { get; set; }
    }
}
