/*
 * Record tied to one COM_Pagos through idPago. It repeats most of that class's money fields
 * (importe, comision, correo, porcentajeComision, importeComision, estado) and adds optional
 * MAE_Tesorerias, CTA_ClavesAnaliticas and CTA_PredefinidosCabeceras links. Its constructor gives
 * COM_DevolucionesPagos_Bolsa an empty set, so rows can be added at once, and each of those rows
 * points back through idDevolucionPago.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_DevolucionesPagos
    {
        public COM_DevolucionesPagos()
        {
            this.COM_DevolucionesPagos_Bolsa = new HashSet<COM_DevolucionesPagos_Bolsa>();
        }
    
        public long id { get; set; }
        public long codigo { get; set; }
        public long idPago { get; set; }
        public System.DateTime fecha { get; set; }
        public Nullable<long> idTesoreria { get; set; }
        public Nullable<decimal> comision { get; set; }
        public Nullable<decimal> correo { get; set; }
        /// <summary>
        /// The commission percentage and amount are stored side by side, and nothing here derives
        /// one from the other, so changing one leaves the other as it was.
        /// </summary>
        public Nullable<decimal> porcentajeComision { get; set; }
        public Nullable<decimal> importeComision { get; set; }
        public string observaciones { get; set; }
        public Nullable<long> idClaveAnalitica { get; set; }
        public Nullable<long> idPredefinidoCabecera_DevolucionPago { get; set; }
        public decimal importe { get; set; }
        public string estado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<COM_DevolucionesPagos_Bolsa> COM_DevolucionesPagos_Bolsa { get; set; }
        public virtual COM_Pagos COM_Pagos { get; set; }
        public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }
    }
}
