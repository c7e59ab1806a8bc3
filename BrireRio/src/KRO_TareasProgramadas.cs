/*
 * Data record for a scheduled task, with its planning fields, retention settings and four related
 * collections. The constructor creates each collection as an empty HashSet, so none is null on a
 * new instance. The planning values are stored as strings and nullable numbers, and this class
 * does no parsing or checking of them. Their format and validity therefore depend on whatever code
 * reads them.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class KRO_TareasProgramadas {
        public KRO_TareasProgramadas() {
            this.KRO_Notificaciones = new HashSet<KRO_Notificaciones>();
            this.KRO_TareasProgramadas_Asociadas = new HashSet<KRO_TareasProgramadas_Asociadas>();
            // Both KRO_TareasProgramadas_Asociadas collections hold the same type. This class does
            // not say which link id each one follows, so check the mapping before relying on
            // either.
            KRO_TareasProgramadas_Asociadas1 = new HashSet<KRO_TareasProgramadas_Asociadas>();
            this.KRO_TareasProgramadas_Historico = new HashSet<KRO_TareasProgramadas_Historico>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public int tipoTarea { get; set; }
        public string tareaDescripcion { get; set; }
        public string tareaParametros { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<bool> desactivar { get; set; }
        public Nullable<System.DateTime> planificador_FechaHoraInicio { get; set; }
        public Nullable<System.DateTime> planificador_FechaHoraFin { get; set; }
        /// <summary>
        /// These are free-form strings: any text is accepted here, so format rules live wherever
        /// they are parsed.
        /// </summary>
        public string planificador_Meses { get; set; }
        public string planificador_Horas { get; set; }
        public string planificador_Semanal_Dias { get; set; }
        public string planificador_Mensual_Dias { get; set; }
        public string planificador_CadaMes_Tipo { get; set; }
        public string planificador_CadaMes_Dia { get; set; }
        /// <summary>
        /// Each of the three may be null independently of the others, and null is not the same as 0
        /// for any of them.
        /// </summary>
        public Nullable<int> planificador_CadaTiempo_Dias { get; set; }
        public Nullable<int> planificador_CadaTiempo_Horas { get; set; }
        public Nullable<int> planificador_CadaTiempo_Minutos { get; set; }
        public string planificador_Dias { get; set; }
        public Nullable<System.DateTime> fechaHora_UltimaEjecucion { get; set; }
        /// <summary>
        /// Nullable ints with no range check here; a negative or null value is stored as given.
        /// </summary>
        public Nullable<int> retenciones_GuardarTodasLasVersiones_Dias { get; set; }
        public Nullable<int> retenciones_MantenerUltimaVersionDia_Dias { get; set; }
        public Nullable<int> retenciones_MantenerUltimaVersionSemana_Semanas { get; set; }
        public Nullable<int> retenciones_MantenerUltimaVersionMes_Meses { get; set; }
        public Nullable<int> retenciones_MantenerUltimaVersionAnyo_Anyos { get; set; }
        public Nullable<int> retenciones_UltimasVersionConservadas { get; set; }
        public virtual ICollection<KRO_Notificaciones> KRO_Notificaciones { get; set; }
        public virtual ICollection<KRO_TareasProgramadas_Asociadas> KRO_TareasProgramadas_Asociadas { get; set; }
        public virtual ICollection<KRO_TareasProgramadas_Asociadas> KRO_TareasProgramadas_Asociadas1 { get; set; }
        public virtual ICollection<KRO_TareasProgramadas_Historico> KRO_TareasProgramadas_Historico { get; set; }
    }
}
