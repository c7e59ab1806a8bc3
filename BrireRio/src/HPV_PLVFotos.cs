/*
 * Partial class HPV_PLVFotos holding one long id property and nothing else.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_PLVFotos
    {
        public long id { get; set; }
    }
}
