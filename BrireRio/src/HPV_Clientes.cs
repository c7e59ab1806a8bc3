/*
 * Partial class HPV_Clientes exposing only a readable and writable 64-bit id.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_Clientes
    {
        public long id { get; set; }
    }
}
