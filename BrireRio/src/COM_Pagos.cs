/*
 * Record tied to one COM_Vencimientos through idVencimiento. It carries fecha, importe, estado and
 * commission fields, plus optional MAE_Tesorerias, CTA_ClavesAnaliticas, CTA_PredefinidosCabeceras
 * and COM_RemesasLinea links. Its constructor starts the COM_DevolucionesPagos and COM_Pagos_Bolsa
 * collections empty. Each COM_DevolucionesPagos row points back through idPago, so one record can
 * hold several of them.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_Pagos
    {
        public COM_Pagos()
        {
            this.COM_DevolucionesPagos = new HashSet<COM_DevolucionesPagos>();
            this.COM_Pagos_Bolsa = new HashSet<COM_Pagos_Bolsa>();
        }
    
        public long id { get; set; }
        public long codigo { get; set; }
        public long idVencimiento { get; set; }
        public System.DateTime fecha { get; set; }
        public Nullable<long> idTesoreria { get; set; }
        public Nullable<decimal> comision { get; set; }
        public Nullable<decimal> correo { get; set; }
        public Nullable<decimal> porcentajeComision { get; set; }
        public Nullable<decimal> importeComision { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// fechaVencimientoTalon and efecto are both nullable, so a record without them keeps null
        /// rather than a default value.
        /// </summary>
        public Nullable<System.DateTime> fechaVencimientoTalon { get; set; }
        public Nullable<bool> efecto { get; set; }
        public Nullable<long> idClaveAnalitica { get; set; }
        public Nullable<long> idPredefinidoCabecera_Pago { get; set; }
        public decimal importe { get; set; }
        public string estado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// confirmado is a nullable DateTime, not a bool: null means no value, and a set value is a
        /// date rather than true.
        /// </summary>
        public Nullable<System.DateTime> confirmado { get; set; }
        public Nullable<long> idRemesaLinea { get; set; }
    
        public virtual ICollection<COM_DevolucionesPagos> COM_DevolucionesPagos { get; set; }
        public virtual ICollection<COM_Pagos_Bolsa> COM_Pagos_Bolsa { get; set; }
        public virtual COM_RemesasLinea COM_RemesasLinea { get; set; }
        public virtual COM_Vencimientos COM_Vencimientos { get; set; }
        public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }
    }
}
