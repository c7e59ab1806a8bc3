/*
 * Partial class HPV_Clientes_AgrupacionesClientesLineas with a single long id property as its
 * member.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_Clientes_AgrupacionesClientesLineas
    {
        public long id { get; set; }
    }
}
