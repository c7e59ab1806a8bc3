/*
 * One foto byte array for an HPV_AgrupacionesPLVLineas, with an optional fechaBorrado; the
 * property holds the array by reference, not a copy.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    
    public partial class HPV_AgrupacionesPLVLineasFotos
    {
        public long id { get; set; }
        public long idAgrupacionPLVLinea { get; set; }
        public byte[] foto { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual HPV_AgrupacionesPLVLineas HPV_AgrupacionesPLVLineas { get; set; }
    }
}
