/*
 * Partial class HPV_PLV_AgrupacionesPLVLineas with a single 64-bit id as its member.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_PLV_AgrupacionesPLVLineas
    {
        public long id { get; set; }
    }
}
