/*
 * Partial class PRE_PrevisionesAuxiliaresCobrosPagos carrying only a long id with public
 * accessors.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRE_PrevisionesAuxiliaresCobrosPagos
    {
        public long id { get; set; }
    }
}
