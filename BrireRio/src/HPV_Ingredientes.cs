/*
 * Partial class HPV_Ingredientes holding only a long id that any caller may set.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_Ingredientes
    {
        public long id { get; set; }
    }
}
