/*
 * Entry attached to one COM_EntradasMercanciaLineas through idEntradaMercanciaLinea. It holds up
 * to five discounts, an incremento, an optional precio with its MAE_NomenclaturasPrecios, and an
 * AB_ group of quantities, a percentage and an optional article and packaging. Its constructor
 * starts the Condicionantes collection empty, and each of those rows points back through
 * idEntradaMercanciaLineaTarifaPromocion.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_EntradasMercanciaLineas_TarifasPromociones
    {
        public COM_EntradasMercanciaLineas_TarifasPromociones()
        {
            this.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes = new HashSet<COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes>();
        }
    
        public long id { get; set; }
        public long idEntradaMercanciaLinea { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Five separate nullable discounts are stored as given, and this class does not combine
        /// them into one rate.
        /// </summary>
        public Nullable<decimal> descuento_1 { get; set; }
        public Nullable<decimal> descuento_2 { get; set; }
        public Nullable<decimal> descuento_3 { get; set; }
        public Nullable<decimal> descuento_4 { get; set; }
        public Nullable<decimal> descuento_5 { get; set; }
        public Nullable<decimal> incremento { get; set; }
        public Nullable<int> numeroRedondeo { get; set; }
        /// <summary>
        /// tipo, precioFijoDinamico and orden are plain ints with no range checked here. orden
        /// reads 0 when unset, so several entries can share it.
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
        /// mensaje_Error is text kept with the entry, and each of the three nullable bools after it
        /// has true, false and unset states.
        /// </summary>
        public string mensaje_Error { get; set; }
        public Nullable<bool> desactivado { get; set; }
        public Nullable<bool> noAplicarTarifa { get; set; }
        public Nullable<bool> aplicadaEnLinea { get; set; }
    
        public virtual COM_EntradasMercanciaLineas COM_EntradasMercanciaLineas { get; set; }
        public virtual ICollection<COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes> COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
