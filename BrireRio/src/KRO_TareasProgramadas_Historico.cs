/*
 * Data record for one run of a KRO_TareasProgramadas, with its start, end and result.
 */
namespace BrireRio {
    using System;
    
    public class KRO_TareasProgramadas_Historico {
        public long id { get; set; }
        public long idTareaProgramada { get; set; }
        public System.DateTime fechaHoraInicio { get; set; }
        /// <summary>
        /// Nothing here keeps this value after fechaHoraInicio; a run from 10:00 to 10:05 gives a
        /// 5-minute difference.
        /// </summary>
        public System.DateTime fechaHoraFin { get; set; }
        public string resultado { get; set; }
        public System.DateTime fechaHoraTareaProgramada { get; set; }
        public virtual KRO_TareasProgramadas KRO_TareasProgramadas { get; set; }
    }
}
