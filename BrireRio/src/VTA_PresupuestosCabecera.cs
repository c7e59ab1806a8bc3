/*
 * Carries one VTA_PresupuestosCabecera header with the same kind of required and optional ids,
 * discount fields and nullable totals as VTA_PedidosCabecera, but with a single
 * idVendedor_Preventa and no predefined-header, analytic-key or client-supplier links. Its
 * children are summary rows, lines and Bolsa rows, and the optional idPedidoCabecera can tie it to
 * one VTA_PedidosCabecera.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class VTA_PresupuestosCabecera
    {
        /// <summary>
        /// Starting the collections empty lets code add summary, line and Bolsa rows to a new
        /// header without null checks.
        /// </summary>
        public VTA_PresupuestosCabecera()
        {
            this.VTA_PresupuestosCabecera_Resumen = new HashSet<VTA_PresupuestosCabecera_Resumen>();
            this.VTA_PresupuestosLineas = new HashSet<VTA_PresupuestosLineas>();
            this.VTA_PresupuestosCabecera_Bolsa = new HashSet<VTA_PresupuestosCabecera_Bolsa>();
        }
    
        public long id { get; set; }
        public long numeroDocumento { get; set; }
        public string descripcion { get; set; }
        public long idDelegacion { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fecha { get; set; }
        /// <summary>
        /// tipo, estado and guid are plain strings, so no format or set of values is checked by the
        /// type.
        /// </summary>
        public string tipo { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string estado { get; set; }
        public long idCliente { get; set; }
        public long idMoneda { get; set; }
        public long idImpuestoCabecera { get; set; }
        public int situacion { get; set; }
        public Nullable<decimal> descuentoProntoPago { get; set; }
        public Nullable<decimal> descuentoFinalFactura { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public Nullable<long> idVendedor_Preventa { get; set; }
        public Nullable<bool> recargo { get; set; }
        /// <summary>
        /// Null leaves the header without a link; a value ties it to one VTA_PedidosCabecera, which
        /// lists it in its own VTA_PresupuestosCabecera collection.
        /// </summary>
        public Nullable<long> idPedidoCabecera { get; set; }
        public string observaciones { get; set; }
        public Nullable<decimal> descuentoFinalAlbaran { get; set; }
        /// <summary>
        /// As on VTA_PedidosCabecera, each total_ value can be null, which differs from 0.
        /// </summary>
        public Nullable<decimal> total_bruto { get; set; }
        public Nullable<decimal> total_descuentoProntoPago { get; set; }
        public Nullable<decimal> total_descuentoFinalFactura { get; set; }
        public Nullable<decimal> total_baseImponible { get; set; }
        public Nullable<decimal> total_impuesto { get; set; }
        public Nullable<decimal> total_recargo { get; set; }
        public Nullable<decimal> total_descuentoFinalAlbaran { get; set; }
        public Nullable<decimal> total { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_Monedas GEN_Monedas { get; set; }
        public virtual ICollection<VTA_PresupuestosCabecera_Resumen> VTA_PresupuestosCabecera_Resumen { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas { get; set; }
        public virtual VTA_PedidosCabecera VTA_PedidosCabecera { get; set; }
        public virtual ICollection<VTA_PresupuestosCabecera_Bolsa> VTA_PresupuestosCabecera_Bolsa { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
