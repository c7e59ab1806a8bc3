/*
 * Groups supports under a header with a rate type number, a description and an optional date, and
 * holds the supports and delivery-note annex rows that refer to it, both collections started
 * empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class SGA_SoportesCabecera
    {
        public SGA_SoportesCabecera()
        {
            this.SGA_Soportes = new HashSet<SGA_Soportes>();
            this.VTA_AlbaranesCabecera_Anexos_1 = new HashSet<VTA_AlbaranesCabecera_Anexos_1>();
        }
    
        public long id { get; set; }
        public long tipoTarifa { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<SGA_Soportes> SGA_Soportes { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_1 { get; set; }
    }
}
