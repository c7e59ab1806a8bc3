/*
 * Partial class PER_Nominas carrying only a 64-bit id property with get and set.
 */
namespace BrireRio
{
    using System;
    
    public partial class PER_Nominas
    {
        public long id { get; set; }
    }
}
