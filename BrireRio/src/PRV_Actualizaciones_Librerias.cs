/*
 * Partial class PRV_Actualizaciones_Librerias; its one member is a 64-bit id property.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_Actualizaciones_Librerias
    {
        public long id { get; set; }
    }
}
