/*
 * Holds the same employee, vehicle, timestamp, kilometre and combustible data as
 * CRMH_Liquidaciones, but requires idTerminal, has no id_Liquidacion_CRMS and adds a tipoAccion
 * string. The end timestamp and final kilometres stay nullable.
 */
namespace BrireRio
{
    using System;
    
    public class CRMS_Liquidaciones
    {
        public long id { get; set; }
        public long idEmpleado { get; set; }
        public long idTerminal { get; set; }
        public System.DateTime fechaHora_Inicio { get; set; }
        public Nullable<System.DateTime> fechaHora_Fin { get; set; }
        public long idVehiculo { get; set; }
        public int kilometrosIniciales { get; set; }
        public Nullable<int> kilometrosFinales { get; set; }
        public int combustible { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string tipoAccion { get; set; }
    
        public virtual CRM_Terminales CRM_Terminales { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
        public virtual MAE_Vehiculos MAE_Vehiculos { get; set; }
    }
}
