/*
 * Holds the same client, employee, optional CRM_MotivosNoVisita, text, timestamp and optional
 * duration as CRMH_TrabajosRealizados, but requires idTerminal, has no id_TrabajoRealizado_CRMS
 * and adds an unrestricted tipoAccion string.
 */
namespace BrireRio
{
    using System;
    
    public class CRMS_TrabajosRealizados
    {
        public long id { get; set; }
        public long idClientePotencial { get; set; }
        public long idTerminal { get; set; }
        public long idEmpleado { get; set; }
        public Nullable<long> idMotivoNoVisita { get; set; }
        public string trabajoRealizado { get; set; }
        public System.DateTime fechaHora { get; set; }
        public Nullable<long> duracionSegundos { get; set; }
        public string guid { get; set; }
        public string tipoAccion { get; set; }
    
        public virtual CRM_MotivosNoVisita CRM_MotivosNoVisita { get; set; }
        public virtual CRM_ClientesPotenciales CRM_ClientesPotenciales { get; set; }
        public virtual CRM_Terminales CRM_Terminales { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
