/*
 * Holds one COM_PedidosComprasCabecera record: its scalar columns, its stored totals and the ids
 * of related rows. Virtual navigation properties reach those related rows and the child
 * collections, which are the lines, Anexos, Resumen, Bolsa entries and linked
 * COM_SolicitudesOfertaCabecera records. On a new instance the non-nullable ids and numbers are
 * zero and fecha is DateTime.MinValue until set. The Nullable ones start as null and mark optional
 * links or values. The class is partial, so other files may add members to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_PedidosComprasCabecera
    {
        /// <summary>
        /// The five collections start as empty HashSets rather than null, so callers can Add to
        /// them or loop over them on a new instance without a null check. A later call to a setter
        /// can still replace them.
        /// </summary>
        public COM_PedidosComprasCabecera()
        {
            this.COM_PedidosComprasCabecera_Anexos = new HashSet<COM_PedidosComprasCabecera_Anexos>();
            this.COM_PedidosComprasCabecera_Resumen = new HashSet<COM_PedidosComprasCabecera_Resumen>();
            this.COM_PedidosComprasLineas = new HashSet<COM_PedidosComprasLineas>();
            this.COM_SolicitudesOfertaCabecera = new HashSet<COM_SolicitudesOfertaCabecera>();
            this.COM_PedidosComprasCabecera_Bolsa = new HashSet<COM_PedidosComprasCabecera_Bolsa>();
        }
    
        public long id { get; set; }
        public long numeroDocumento { get; set; }
        public string descripcion { get; set; }
        public long idDelegacion { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fecha { get; set; }
        public string guid { get; set; }
        public string estado { get; set; }
        public long idProveedor { get; set; }
        public long idMoneda { get; set; }
        public long idImpuestoCabecera { get; set; }
        public Nullable<decimal> descuentoProntoPago { get; set; }
        public Nullable<decimal> descuentoFinalFactura { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public string referencia { get; set; }
        public Nullable<System.DateTime> fechaPrevista { get; set; }
        /// <summary>
        /// These are three optional links to CTA_PredefinidosCabeceras. The navigations
        /// CTA_PredefinidosCabeceras, CTA_PredefinidosCabeceras1 and CTA_PredefinidosCabeceras2
        /// share that type, and the model's mapping, not the numeric suffix, decides which id each
        /// one follows.
        /// </summary>
        public Nullable<long> idPredefinidoCabecera_Pedido { get; set; }
        public Nullable<long> idPredefinidoCabecera_Cancelacion { get; set; }
        public Nullable<long> idPredefinidoCabecera_Anulacion { get; set; }
        public Nullable<long> idClaveAnalitica { get; set; }
        public Nullable<bool> recargo { get; set; }
        public int situacion { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; keeps three states: true, false, and null for a value never set.
        /// </summary>
        public Nullable<bool> autorizado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// The total_ fields are stored values. Nothing in this class computes them from the lines
        /// or checks them against the lines, so code that changes lines must keep them in step.
        /// </summary>
        public Nullable<decimal> total { get; set; }
        public Nullable<decimal> total_baseImponible { get; set; }
        public Nullable<decimal> total_bruto { get; set; }
        public Nullable<decimal> total_descuentoFinalFactura { get; set; }
        public Nullable<decimal> total_descuentoProntoPago { get; set; }
        public Nullable<decimal> total_impuesto { get; set; }
        public Nullable<decimal> total_recargo { get; set; }
    
        public virtual ICollection<COM_PedidosComprasCabecera_Anexos> COM_PedidosComprasCabecera_Anexos { get; set; }
        public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras1 { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras2 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_Monedas GEN_Monedas { get; set; }
        public virtual ICollection<COM_PedidosComprasCabecera_Resumen> COM_PedidosComprasCabecera_Resumen { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaCabecera> COM_SolicitudesOfertaCabecera { get; set; }
        public virtual ICollection<COM_PedidosComprasCabecera_Bolsa> COM_PedidosComprasCabecera_Bolsa { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
