/*
 * Partial class PER_NominasVencimientos holding one long id with public get and set.
 */
namespace BrireRio
{
    using System;
    
    public partial class PER_NominasVencimientos
    {
        public long id { get; set; }
    }
}
