/*
 * Holds one record that links a CRM_ClientesPotenciales, an employee, an optional terminal, a
 * timestamp, a CRM_Encuestas and a CRM_EncuestasPreguntas. It also carries an optional
 * CRM_EncuestasRespuestas id next to the respuesta string. It has the fields of CRMS_Encuestas
 * minus tipoAccion, adds id_Encuesta_CRMS and makes idTerminal nullable.
 */
namespace BrireRio
{
    using System;
    
    public class CRMH_Encuestas
    {
        public long id { get; set; }
        /// <summary>
        /// id_Encuesta_CRMS is a nullable long with no navigation property, so this class enforces
        /// no link to a CRMS_Encuestas row.
        /// </summary>
        public Nullable<long> id_Encuesta_CRMS { get; set; }
        public long idClientePotencial { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public long idEmpleado { get; set; }
        public System.DateTime fechaHora { get; set; }
        public long idEncuesta { get; set; }
        public long idEncuestaPregunta { get; set; }
        public Nullable<long> idEncuestaRespuesta { get; set; }
        public string respuesta { get; set; }
        public string guid { get; set; }
    
        public virtual CRM_Encuestas CRM_Encuestas { get; set; }
        public virtual CRM_EncuestasPreguntas CRM_EncuestasPreguntas { get; set; }
        public virtual CRM_EncuestasRespuestas CRM_EncuestasRespuestas { get; set; }
        public virtual CRM_ClientesPotenciales CRM_ClientesPotenciales { get; set; }
        public virtual CRM_Terminales CRM_Terminales { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
