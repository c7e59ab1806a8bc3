/*
 * Describes how a client relates to a supplier, with codes on each side, an optional print footer,
 * an article grouping header and line, printing options and an optional date, linked to those rows
 * and to the orders and delivery notes that reference it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class SRV_Relacion_ClienteProveedor
    {
        public SRV_Relacion_ClienteProveedor()
        {
            // Both collections start empty, so orders and delivery notes can be attached without a
            // null check.
            this.VTA_PedidosCabecera = new HashSet<VTA_PedidosCabecera>();
            this.VTA_AlbaranesCabecera = new HashSet<VTA_AlbaranesCabecera>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idCliente { get; set; }
        public long idProveedor { get; set; }
        public Nullable<long> idPieImpresion { get; set; }
        public Nullable<long> idAgrupacionArticuloCabecera { get; set; }
        public Nullable<long> idAgrupacionArticuloLinea { get; set; }
        public string codigoCliente { get; set; }
        public string codigoDistribuidor { get; set; }
        /// <summary>
        /// The three flags are Nullable&lt;bool&gt;, so each may be true, false or unset, and
        /// comparing one with == true counts null as false.
        /// </summary>
        public Nullable<bool> impresionCodigoEAN { get; set; }
        public Nullable<bool> devolucionesMismoDocumento { get; set; }
        public Nullable<bool> obsequiosMismoDocumento { get; set; }
        public Nullable<int> modoImpresion { get; set; }
        public Nullable<long> modoImpresion_idNomenclaturaPrecio { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MAE_AgrupacionesArticulosCabeceras MAE_AgrupacionesArticulosCabeceras { get; set; }
        public virtual MAE_AgrupacionesArticulosLineas MAE_AgrupacionesArticulosLineas { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual MAE_PieImpresiones MAE_PieImpresiones { get; set; }
        public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
    }
}
