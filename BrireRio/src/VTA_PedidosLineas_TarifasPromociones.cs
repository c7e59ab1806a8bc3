/*
 * Describes one tariff or promotion entry attached to a VTA_PedidosLineas row, with up to five
 * discount slots, an increment, a price, AB_ fields and its own condition rows; orden carries a
 * sequence number and mensaje_Error a text slot.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class VTA_PedidosLineas_TarifasPromociones
    {
        /// <summary>
        /// The Condicionantes collection starts empty so conditions can be added to a new entry
        /// without a null check.
        /// </summary>
        public VTA_PedidosLineas_TarifasPromociones()
        {
            this.VTA_PedidosLineas_TarifasPromociones_Condicionantes = new HashSet<VTA_PedidosLineas_TarifasPromociones_Condicionantes>();
        }
    
        public long id { get; set; }
        public long idPedidoLinea { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// The five descuento_ slots are separate nullable values; how they combine is not set by
        /// this class.
        /// </summary>
        public Nullable<decimal> descuento_1 { get; set; }
        public Nullable<decimal> descuento_2 { get; set; }
        public Nullable<decimal> descuento_3 { get; set; }
        public Nullable<decimal> descuento_4 { get; set; }
        public Nullable<decimal> descuento_5 { get; set; }
        public Nullable<decimal> incremento { get; set; }
        public Nullable<int> numeroRedondeo { get; set; }
        /// <summary>
        /// tipo and precioFijoDinamico are non-nullable ints whose values are not defined in this
        /// class, so they read 0 until set.
        /// </summary>
        public int tipo { get; set; }
        public int precioFijoDinamico { get; set; }
        public Nullable<decimal> precio { get; set; }
        public Nullable<long> idNomenclaturaPrecio { get; set; }
        public Nullable<decimal> descuentoMoneda { get; set; }
        public Nullable<decimal> AB_Cantidad_A { get; set; }
        public Nullable<decimal> AB_Cantidad_B { get; set; }
        public Nullable<decimal> AB_Porcentaje { get; set; }
        /// <summary>
        /// AB_idArticulo and AB_idEmbalaje are the only article and packaging ids on this class,
        /// beside the MAE_Articulos and MAE_Embalajes navigation properties.
        /// </summary>
        public Nullable<long> AB_idArticulo { get; set; }
        public Nullable<long> AB_idEmbalaje { get; set; }
        public Nullable<bool> AB_Cancelado { get; set; }
        public int orden { get; set; }
        public string mensaje_Error { get; set; }
        public Nullable<bool> desactivado { get; set; }
        public Nullable<bool> noAplicarTarifa { get; set; }
        public Nullable<bool> aplicadaEnLinea { get; set; }
    
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual VTA_PedidosLineas VTA_PedidosLineas { get; set; }
        public virtual ICollection<VTA_PedidosLineas_TarifasPromociones_Condicionantes> VTA_PedidosLineas_TarifasPromociones_Condicionantes { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
