/*
 * Holds one record for an employee and a MAE_Vehiculos, with start and end timestamps and
 * kilometre readings, an int combustible and notes. It has the fields of CRMS_Liquidaciones minus
 * tipoAccion, adds a nullable id_Liquidacion_CRMS and makes idTerminal nullable.
 */
namespace BrireRio
{
    using System;
    
    public class CRMH_Liquidaciones
    {
        public long id { get; set; }
        public Nullable<long> id_Liquidacion_CRMS { get; set; }
        public long idEmpleado { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public System.DateTime fechaHora_Inicio { get; set; }
        /// <summary>
        /// fechaHora_Fin and kilometrosFinales are nullable while their start counterparts are
        /// required, so a record can exist with only the start filled in.
        /// </summary>
        public Nullable<System.DateTime> fechaHora_Fin { get; set; }
        public long idVehiculo { get; set; }
        public int kilometrosIniciales { get; set; }
        public Nullable<int> kilometrosFinales { get; set; }
        public int combustible { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual CRM_Terminales CRM_Terminales { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
        public virtual MAE_Vehiculos MAE_Vehiculos { get; set; }
    }
}
