/*
 * Partial class HPV_Impresoras whose sole member is a 64-bit id property.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_Impresoras
    {
        public long id { get; set; }
    }
}
