/*
 * Holds one COM_SolicitudesOfertaCabecera record with columns of the same kinds as
 * COM_PedidosComprasCabecera. These are numbering, idEmpresa, idDelegacion, idProveedor, idMoneda
 * and idImpuestoCabecera, discount rates, estado, situacion and stored totals. A nullable
 * idPedidoCompraCabecera optionally links it to one COM_PedidosComprasCabecera record, whose
 * COM_SolicitudesOfertaCabecera collection lists it in turn. The constructor starts the four child
 * collections as empty HashSets, so Anexos, Resumen, lines and Bolsa entries can be added before
 * saving.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_SolicitudesOfertaCabecera
    {
        public COM_SolicitudesOfertaCabecera()
        {
            this.COM_SolicitudesOfertaCabecera_Anexos = new HashSet<COM_SolicitudesOfertaCabecera_Anexos>();
            this.COM_SolicitudesOfertaCabecera_Resumen = new HashSet<COM_SolicitudesOfertaCabecera_Resumen>();
            this.COM_SolicitudesOfertaLineas = new HashSet<COM_SolicitudesOfertaLineas>();
            this.COM_SolicitudesOfertaCabecera_Bolsa = new HashSet<COM_SolicitudesOfertaCabecera_Bolsa>();
        }
    
        public long id { get; set; }
        public long numeroDocumento { get; set; }
        public string descripcion { get; set; }
        public long idDelegacion { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fecha { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string estado { get; set; }
        public long idProveedor { get; set; }
        public long idMoneda { get; set; }
        public long idImpuestoCabecera { get; set; }
        /// <summary>
        /// This is null while no COM_PedidosComprasCabecera record is linked. Several records may
        /// carry the same id, so one COM_PedidosComprasCabecera record can collect many of them.
        /// </summary>
        public Nullable<long> idPedidoCompraCabecera { get; set; }
        public int situacion { get; set; }
        public Nullable<decimal> descuentoProntoPago { get; set; }
        public Nullable<decimal> descuentoFinalFactura { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public Nullable<bool> recargo { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// The total_ fields are stored values. Nothing in this class computes them from
        /// COM_SolicitudesOfertaCabecera_Resumen or the lines, so code that changes those rows must
        /// update these fields too.
        /// </summary>
        public Nullable<decimal> total { get; set; }
        public Nullable<decimal> total_baseImponible { get; set; }
        public Nullable<decimal> total_bruto { get; set; }
        public Nullable<decimal> total_descuentoFinalFactura { get; set; }
        public Nullable<decimal> total_descuentoProntoPago { get; set; }
        public Nullable<decimal> total_impuesto { get; set; }
        public Nullable<decimal> total_recargo { get; set; }
    
        public virtual COM_PedidosComprasCabecera COM_PedidosComprasCabecera { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaCabecera_Anexos> COM_SolicitudesOfertaCabecera_Anexos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_Monedas GEN_Monedas { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaCabecera_Resumen> COM_SolicitudesOfertaCabecera_Resumen { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaCabecera_Bolsa> COM_SolicitudesOfertaCabecera_Bolsa { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
