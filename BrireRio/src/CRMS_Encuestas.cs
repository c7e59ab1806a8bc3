/*
 * Holds the same client, employee, CRM_Encuestas, question and answer links as CRMH_Encuestas, but
 * requires idTerminal, has no id_Encuesta_CRMS and adds a tipoAccion string. idEncuestaRespuesta
 * stays optional, so a row can carry only the respuesta string.
 */
namespace BrireRio
{
    using System;
    
    public class CRMS_Encuestas
    {
        public long id { get; set; }
        public long idClientePotencial { get; set; }
        public long idTerminal { get; set; }
        public long idEmpleado { get; set; }
        public System.DateTime fechaHora { get; set; }
        public long idEncuesta { get; set; }
        public long idEncuestaPregunta { get; set; }
        public Nullable<long> idEncuestaRespuesta { get; set; }
        public string respuesta { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// tipoAccion is a free string; nothing in this class limits its values.
        /// </summary>
        public string tipoAccion { get; set; }
    
        public virtual CRM_Encuestas CRM_Encuestas { get; set; }
        public virtual CRM_EncuestasPreguntas CRM_EncuestasPreguntas { get; set; }
        public virtual CRM_EncuestasRespuestas CRM_EncuestasRespuestas { get; set; }
        public virtual CRM_ClientesPotenciales CRM_ClientesPotenciales { get; set; }
        public virtual CRM_Terminales CRM_Terminales { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
