/*
 * Partial class PRV_LicenciaDatos whose sole member is a 64-bit id property.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_LicenciaDatos
    {
        public long id { get; set; }
    }
}
