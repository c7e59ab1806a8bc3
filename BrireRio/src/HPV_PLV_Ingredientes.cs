/*
 * Partial class HPV_PLV_Ingredientes; its sole member is a 64-bit id property.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_PLV_Ingredientes
    {
        public long id { get; set; }
    }
}
