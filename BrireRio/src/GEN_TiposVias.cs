/*
 * Stores two code strings and a description. The GEN_Direcciones records that refer to it are kept
 * in a set the constructor starts empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class GEN_TiposVias
    {
        public GEN_TiposVias()
        {
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
        }
    
        public long id { get; set; }
        public string codigoINE { get; set; }
        public string codigoAEAT { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
    }
}
