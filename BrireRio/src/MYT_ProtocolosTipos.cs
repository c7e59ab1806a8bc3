/*
 * Holds a protocol type with a code and description, and the set of MYT_Protocolos of that type.
 * MYT_Protocolos.idProtocoloTipo is required, so each protocol carries a type id even when it is
 * not in this set.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_ProtocolosTipos
    {
        public MYT_ProtocolosTipos()
        {
            this.MYT_Protocolos = new HashSet<MYT_Protocolos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_Protocolos> MYT_Protocolos { get; set; }
    }
}
