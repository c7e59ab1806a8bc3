/*
 * Partial class PRV_Actualizaciones with a single long id that callers can set.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_Actualizaciones
    {
        public long id { get; set; }
    }
}
