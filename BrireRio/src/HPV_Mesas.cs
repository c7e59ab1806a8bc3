/*
 * Partial class HPV_Mesas exposing a single 64-bit id with get and set.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_Mesas
    {
        public long id { get; set; }
    }
}
