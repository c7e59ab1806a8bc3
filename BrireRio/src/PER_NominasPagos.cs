/*
 * Partial class PER_NominasPagos; its one member is a long id, freely settable.
 */
namespace BrireRio
{
    using System;
    
    public partial class PER_NominasPagos
    {
        public long id { get; set; }
    }
}
