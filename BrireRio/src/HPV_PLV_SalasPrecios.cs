/*
 * Partial class HPV_PLV_SalasPrecios exposing one long id that callers can set.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_PLV_SalasPrecios
    {
        public long id { get; set; }
    }
}
