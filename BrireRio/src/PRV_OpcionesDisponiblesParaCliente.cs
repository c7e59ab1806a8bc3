/*
 * Partial class PRV_OpcionesDisponiblesParaCliente holding a single 64-bit id property.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_OpcionesDisponiblesParaCliente
    {
        public long id { get; set; }
    }
}
