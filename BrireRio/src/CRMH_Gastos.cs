/*
 * Holds one record with an employee, an optional terminal, a timestamp, required references to
 * MAE_TiposGastos and MAE_TiposPagos, a decimal importe and an optional kilometrosActuales. It has
 * the fields of CRMS_Gastos minus tipoAccion, adds a nullable id_Gasto_CRMS with no navigation
 * property, and makes idTerminal nullable.
 */
namespace BrireRio
{
    using System;
    
    public class CRMH_Gastos
    {
        public long id { get; set; }
        public Nullable<long> id_Gasto_CRMS { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public long idEmpleado { get; set; }
        public System.DateTime fechaHora { get; set; }
        public long idTipoGasto { get; set; }
        public long idTipoPago { get; set; }
        public decimal importe { get; set; }
        public Nullable<int> kilometrosActuales { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
    
        public virtual CRM_Terminales CRM_Terminales { get; set; }
        public virtual MAE_TiposGastos MAE_TiposGastos { get; set; }
        public virtual MAE_TiposPagos MAE_TiposPagos { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
