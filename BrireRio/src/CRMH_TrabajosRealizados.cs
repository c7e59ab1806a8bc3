/*
 * Holds one record for a CRM_ClientesPotenciales and an employee, with an optional terminal, an
 * optional CRM_MotivosNoVisita, the trabajoRealizado text, a timestamp and an optional
 * duracionSegundos. It has the fields of CRMS_TrabajosRealizados minus tipoAccion, adds a nullable
 * id_TrabajoRealizado_CRMS with no navigation property, and makes idTerminal nullable.
 */
namespace BrireRio
{
    using System;
    
    public class CRMH_TrabajosRealizados
    {
        public long id { get; set; }
        public Nullable<long> id_TrabajoRealizado_CRMS { get; set; }
        public long idClientePotencial { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public long idEmpleado { get; set; }
        public Nullable<long> idMotivoNoVisita { get; set; }
        public string trabajoRealizado { get; set; }
        public System.DateTime fechaHora { get; set; }
        public Nullable<long> duracionSegundos { get; set; }
        public string guid { get; set; }
    
        public virtual CRM_ClientesPotenciales CRM_ClientesPotenciales { get; set; }
        public virtual CRM_MotivosNoVisita CRM_MotivosNoVisita { get; set; }
        public virtual CRM_Terminales CRM_Terminales { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
