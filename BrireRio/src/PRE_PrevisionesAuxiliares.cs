/*
 * Partial class PRE_PrevisionesAuxiliares whose sole member is a 64-bit id property.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRE_PrevisionesAuxiliares
    {
        public long id { get; set; }
    }
}
