/*
 * Holds one COM_PedidosComprasLineas_TarifasPromociones row tied to a single line by
 * idPedidoCompraLinea. It carries five optional descuento steps, an incremento, an optional precio
 * with its nomenclature id, and the int fields tipo and precioFijoDinamico. Its AB_ fields
 * reference an article and a packaging, and nullable flags record desactivado, noAplicarTarifa and
 * aplicadaEnLinea. The constructor starts its
 * COM_PedidosComprasLineas_TarifasPromociones_Condicionantes rows as an empty HashSet.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_PedidosComprasLineas_TarifasPromociones
    {
        public COM_PedidosComprasLineas_TarifasPromociones()
        {
            this.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = new HashSet<COM_PedidosComprasLineas_TarifasPromociones_Condicionantes>();
        }
    
        public long id { get; set; }
        public long idPedidoCompraLinea { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<decimal> descuento_1 { get; set; }
        public Nullable<decimal> descuento_2 { get; set; }
        public Nullable<decimal> descuento_3 { get; set; }
        public Nullable<decimal> descuento_4 { get; set; }
        public Nullable<decimal> descuento_5 { get; set; }
        public Nullable<decimal> incremento { get; set; }
        public Nullable<int> numeroRedondeo { get; set; }
        /// <summary>
        /// tipo, precioFijoDinamico and orden are non-nullable ints, so they read 0 on a new
        /// instance until set. Their meanings are not defined in this class.
        /// </summary>
        public int tipo { get; set; }
        public int precioFijoDinamico { get; set; }
        public Nullable<decimal> precio { get; set; }
        public Nullable<long> idNomenclaturaPrecio { get; set; }
        public Nullable<decimal> descuentoMoneda { get; set; }
        public Nullable<decimal> AB_Cantidad_A { get; set; }
        public Nullable<decimal> AB_Cantidad_B { get; set; }
        public Nullable<decimal> AB_Porcentaje { get; set; }
        public Nullable<long> AB_idArticulo { get; set; }
        public Nullable<long> AB_idEmbalaje { get; set; }
        public Nullable<bool> AB_Cancelado { get; set; }
        public int orden { get; set; }
        /// <summary>
        /// mensaje_Error is only a stored string, and nothing in this class sets or clears it.
        /// </summary>
        public string mensaje_Error { get; set; }
        public Nullable<bool> desactivado { get; set; }
        /// <summary>
        /// These flags are Nullable&lt;bool&gt;, so null is a third state apart from true and
        /// false.
        /// </summary>
        public Nullable<bool> noAplicarTarifa { get; set; }
        public Nullable<bool> aplicadaEnLinea { get; set; }
    
        public virtual COM_PedidosComprasLineas COM_PedidosComprasLineas { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas_TarifasPromociones_Condicionantes> COM_PedidosComprasLineas_TarifasPromociones_Condicionantes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
