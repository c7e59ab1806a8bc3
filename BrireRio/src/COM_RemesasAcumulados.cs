/*
 * Holds one COM_RemesasAcumulados row with optional idCuentaBancariaSEPA_Pago, idProveedor and
 * importe, a concepto, and payment option fields. It also holds the COM_RemesasLinea rows that
 * point back to it through their nullable idRemesaAcumulado, and the constructor starts that
 * collection as an empty HashSet. Its payment option fields match those on COM_RemesasLinea by
 * name and type. Nothing in this class copies or checks them between the two.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_RemesasAcumulados
    {
        public COM_RemesasAcumulados()
        {
            this.COM_RemesasLinea = new HashSet<COM_RemesasLinea>();
        }
    
        public long id { get; set; }
        public Nullable<long> idCuentaBancariaSEPA_Pago { get; set; }
        public Nullable<long> idProveedor { get; set; }
        public Nullable<decimal> importe { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string concepto { get; set; }
        public int tipoPago { get; set; }
        public Nullable<int> prioridad { get; set; }
        public Nullable<int> gastos { get; set; }
        public bool transferencia_MismoDia { get; set; }
        public Nullable<int> tipoCheque { get; set; }
        public Nullable<int> cruzado { get; set; }
        public Nullable<int> carta { get; set; }
        public Nullable<int> tipoEntrega { get; set; }
    
        public virtual ICollection<COM_RemesasLinea> COM_RemesasLinea { get; set; }
        public virtual MAE_CuentasBancariasSEPA_Pagos MAE_CuentasBancariasSEPA_Pagos { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
    }
}
