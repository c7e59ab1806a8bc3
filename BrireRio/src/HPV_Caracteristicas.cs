/*
 * Partial class HPV_Caracteristicas holding a single long id with public get and set.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_Caracteristicas
    {
        public long id { get; set; }
    }
}
