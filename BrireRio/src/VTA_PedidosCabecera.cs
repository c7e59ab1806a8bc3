/*
 * Holds one header row whose required ids (idDelegacion, idEmpresa, idCliente, idMoneda,
 * idImpuestoCabecera) are plain longs and whose optional ids are nullable, each paired with a
 * navigation property of the related type. Five collections hang off the header: annexes, per-tax
 * summary rows, lines, Bolsa rows linking users, and the VTA_PresupuestosCabecera rows whose
 * idPedidoCabecera points here. No logic lives here; the stored totals are only read and written
 * by other code.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class VTA_PedidosCabecera
    {
        /// <summary>
        /// Starting every collection as an empty HashSet means a newly built header can take Add
        /// calls on its children without a null check.
        /// </summary>
        public VTA_PedidosCabecera()
        {
            this.VTA_PedidosCabecera_Anexos = new HashSet<VTA_PedidosCabecera_Anexos>();
            this.VTA_PedidosCabecera_Resumen = new HashSet<VTA_PedidosCabecera_Resumen>();
            this.VTA_PedidosLineas = new HashSet<VTA_PedidosLineas>();
            this.VTA_PresupuestosCabecera = new HashSet<VTA_PresupuestosCabecera>();
            this.VTA_PedidosCabecera_Bolsa = new HashSet<VTA_PedidosCabecera_Bolsa>();
        }
    
        public long id { get; set; }
        public long numeroDocumento { get; set; }
        public string descripcion { get; set; }
        public long idDelegacion { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fecha { get; set; }
        /// <summary>
        /// guid is a string, not System.Guid, so its format is not checked by the type.
        /// </summary>
        public string guid { get; set; }
        public string estado { get; set; }
        public string tipoVisita { get; set; }
        public long idCliente { get; set; }
        public long idMoneda { get; set; }
        public long idImpuestoCabecera { get; set; }
        /// <summary>
        /// Nullable ids such as this one make the related row optional: null means no link, whereas
        /// the long ids above must always hold a value.
        /// </summary>
        public Nullable<long> idRelacionClienteProveedor { get; set; }
        public Nullable<decimal> descuentoProntoPago { get; set; }
        public Nullable<decimal> descuentoFinalFactura { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public Nullable<long> idVendedor_Preventa { get; set; }
        public Nullable<long> idVendedor_PreventaHabitual { get; set; }
        public Nullable<long> idVendedor_Repartidor { get; set; }
        public string referencia { get; set; }
        public Nullable<System.DateTime> fechaPrevista { get; set; }
        public Nullable<long> idPredefinidoCabecera_Pedido { get; set; }
        public Nullable<long> idPredefinidoCabecera_Cancelacion { get; set; }
        public Nullable<long> idPredefinidoCabecera_Anulacion { get; set; }
        public Nullable<long> idClaveAnalitica { get; set; }
        public Nullable<bool> recargo { get; set; }
        /// <summary>
        /// situacion is a non-nullable int that sits next to the string estado; the class keeps no
        /// rule tying the two together.
        /// </summary>
        public int situacion { get; set; }
        public Nullable<bool> autorizado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string observaciones { get; set; }
        public Nullable<decimal> descuentoFinalAlbaran { get; set; }
        /// <summary>
        /// Each total_ value is nullable, so null and 0 differ; code adding them up has to choose a
        /// default, e.g. GetValueOrDefault() turns null into 0.
        /// </summary>
        public Nullable<decimal> total_bruto { get; set; }
        public Nullable<decimal> total_descuentoProntoPago { get; set; }
        public Nullable<decimal> total_descuentoFinalFactura { get; set; }
        public Nullable<decimal> total_baseImponible { get; set; }
        public Nullable<decimal> total_impuesto { get; set; }
        public Nullable<decimal> total_recargo { get; set; }
        public Nullable<decimal> total_descuentoFinalAlbaran { get; set; }
        public Nullable<decimal> total { get; set; }
    
        public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }
        /// <summary>
        /// The three CTA_PredefinidosCabeceras properties match the three idPredefinidoCabecera_*
        /// ids, but the numeric suffixes don't say which id each one follows.
        /// </summary>
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras1 { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras2 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_Monedas GEN_Monedas { get; set; }
        public virtual SRV_Relacion_ClienteProveedor SRV_Relacion_ClienteProveedor { get; set; }
        public virtual ICollection<VTA_PedidosCabecera_Anexos> VTA_PedidosCabecera_Anexos { get; set; }
        public virtual ICollection<VTA_PedidosCabecera_Resumen> VTA_PedidosCabecera_Resumen { get; set; }
        public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas { get; set; }
        /// <summary>
        /// Inverse side of VTA_PresupuestosCabecera.idPedidoCabecera: many VTA_PresupuestosCabecera
        /// rows may point at this one header.
        /// </summary>
        public virtual ICollection<VTA_PresupuestosCabecera> VTA_PresupuestosCabecera { get; set; }
        public virtual ICollection<VTA_PedidosCabecera_Bolsa> VTA_PedidosCabecera_Bolsa { get; set; }
        /// <summary>
        /// Likewise the three MAE_Vendedores properties pair with idVendedor_Preventa,
        /// idVendedor_PreventaHabitual and idVendedor_Repartidor without saying which is which.
        /// </summary>
        public virtual MAE_Vendedores MAE_Vendedores { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores1 { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores2 { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
