/*
 * Holds one COM_RemesasLinea row. It belongs by required ids to one COM_RemesasCabecera record and
 * one COM_Vencimientos row. Through nullable ids it may also belong to a COM_RemesasAcumulados row
 * and a bank account. It carries importe, bloqueado and payment options. The constructor starts
 * its COM_Pagos collection as an empty HashSet.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_RemesasLinea
    {
        public COM_RemesasLinea()
        {
            this.COM_Pagos = new HashSet<COM_Pagos>();
        }
    
        public long id { get; set; }
        public long idRemesaCabecera { get; set; }
        /// <summary>
        /// This is null when the line is not grouped under a COM_RemesasAcumulados row. When set,
        /// the line appears in that row's COM_RemesasLinea collection.
        /// </summary>
        public Nullable<long> idRemesaAcumulado { get; set; }
        public long idVencimiento { get; set; }
        public Nullable<long> idCuentaBancariaSEPA_Pago { get; set; }
        public decimal importe { get; set; }
        public bool bloqueado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<System.DateTime> fechaVencimiento { get; set; }
        public string concepto { get; set; }
        public int tipoPago { get; set; }
        public Nullable<int> prioridad { get; set; }
        public Nullable<int> gastos { get; set; }
        public bool transferencia_MismoDia { get; set; }
        public Nullable<int> tipoCheque { get; set; }
        public Nullable<int> cruzado { get; set; }
        public Nullable<int> carta { get; set; }
        public Nullable<int> tipoEntrega { get; set; }
    
        public virtual COM_RemesasAcumulados COM_RemesasAcumulados { get; set; }
        public virtual COM_RemesasCabecera COM_RemesasCabecera { get; set; }
        public virtual MAE_CuentasBancariasSEPA_Pagos MAE_CuentasBancariasSEPA_Pagos { get; set; }
        public virtual ICollection<COM_Pagos> COM_Pagos { get; set; }
        public virtual COM_Vencimientos COM_Vencimientos { get; set; }
    }
}
