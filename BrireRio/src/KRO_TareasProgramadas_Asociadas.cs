/*
 * Link record between two KRO_TareasProgramadas rows, held both as two ids and as two object
 * references.
 */
namespace BrireRio {
    using System;
    
    public class KRO_TareasProgramadas_Asociadas {
        public long id { get; set; }
        public long idTareaProgramada { get; set; }
        public long idTareaProgramada_Asociada { get; set; }
        public int tipoEjecucionAntesDespues { get; set; }
        public int ejecutar { get; set; }
        /// <summary>
        /// Nullable, so null differs from 0, and any sort on this field must decide where unset
        /// rows fall.
        /// </summary>
        public Nullable<int> orden { get; set; }
        public virtual KRO_TareasProgramadas KRO_TareasProgramadas { get; set; }
        public virtual KRO_TareasProgramadas KRO_TareasProgramadas1 { get; set; }
    }
}
