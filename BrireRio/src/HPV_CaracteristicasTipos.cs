/*
 * Partial class HPV_CaracteristicasTipos; its one member is a long id, freely settable.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_CaracteristicasTipos
    {
        public long id { get; set; }
    }
}
