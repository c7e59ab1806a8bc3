/*
 * Partial class HPV_CamarerosPerfiles_Permisos whose only member is a 64-bit id property.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_CamarerosPerfiles_Permisos
    {
        public long id { get; set; }
    }
}
