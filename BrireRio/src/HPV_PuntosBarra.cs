/*
 * Partial class HPV_PuntosBarra holding a single 64-bit id property as its member.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_PuntosBarra
    {
        public long id { get; set; }
    }
}
