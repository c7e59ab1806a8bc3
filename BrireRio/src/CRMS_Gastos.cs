/*
 * Holds the same employee, expense-type, payment-type, importe and kilometrosActuales data as
 * CRMH_Gastos, but requires idTerminal, has no id_Gasto_CRMS and adds a tipoAccion string with no
 * restriction on its values.
 */
namespace BrireRio
{
    using System;
    
    public class CRMS_Gastos
    {
        public long id { get; set; }
        public long idTerminal { get; set; }
        public long idEmpleado { get; set; }
        public System.DateTime fechaHora { get; set; }
        public long idTipoGasto { get; set; }
        public long idTipoPago { get; set; }
        public decimal importe { get; set; }
        public Nullable<int> kilometrosActuales { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
        public string tipoAccion { get; set; }
    
        public virtual CRM_Terminales CRM_Terminales { get; set; }
        public virtual MAE_TiposGastos MAE_TiposGastos { get; set; }
        public virtual MAE_TiposPagos MAE_TiposPagos { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
