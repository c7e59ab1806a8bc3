/*
 * Partial class PER_NominasRemesasLinea whose only member is a 64-bit id property.
 */
namespace BrireRio
{
    using System;
    
    public partial class PER_NominasRemesasLinea
    {
        public long id { get; set; }
    }
}
