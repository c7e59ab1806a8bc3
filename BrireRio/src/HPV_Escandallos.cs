/*
 * Partial class HPV_Escandallos carrying one member, a long id with public accessors.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_Escandallos
    {
        public long id { get; set; }
    }
}
