/*
 * Record holding one image as a byte array for a MAE_AgrupacionesArticulosLineas.
 */
namespace BrireRio {
    using System;
    
    public class MAE_AgrupacionesArticulosLineasFotos {
        public long id { get; set; }
        public long idAgrupacionArticuloLinea { get; set; }
        /// <summary>
        /// The property stores the array reference as given, so later writes to that array change
        /// what this record holds.
        /// </summary>
        public byte[] foto { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public virtual MAE_AgrupacionesArticulosLineas MAE_AgrupacionesArticulosLineas { get; set; }
    }
}
