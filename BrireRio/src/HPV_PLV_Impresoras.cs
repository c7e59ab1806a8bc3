/*
 * Partial class HPV_PLV_Impresoras carrying only a long id with public accessors.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_PLV_Impresoras
    {
        public long id { get; set; }
    }
}
