/*
 * Maps one tariff or promotion row attached to a VTA_PresupuestosLineas row. Scalar properties
 * hold its column values and id properties hold keys, while virtual reference properties expose
 * the related article, packaging, price naming and owning line. Its condition rows hang off it as
 * a collection, and each of them points back through idPresupuestoLineaTarifaPromocion.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class VTA_PresupuestosLineas_TarifasPromociones
    {
        public VTA_PresupuestosLineas_TarifasPromociones()
        {
            // Starting with an empty set lets callers add condition rows without a null check.
            this.VTA_PresupuestosLineas_TarifasPromociones_Condicionantes = new HashSet<VTA_PresupuestosLineas_TarifasPromociones_Condicionantes>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// This is non-nullable, so a new object holds 0 here until it is tied to a
        /// VTA_PresupuestosLineas row.
        /// </summary>
        public long idPresupuestoLinea { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// The five discount slots and incremento are nullable, so an unset slot is null rather
        /// than 0.
        /// </summary>
        public Nullable<decimal> descuento_1 { get; set; }
        public Nullable<decimal> descuento_2 { get; set; }
        public Nullable<decimal> descuento_3 { get; set; }
        public Nullable<decimal> descuento_4 { get; set; }
        public Nullable<decimal> descuento_5 { get; set; }
        public Nullable<decimal> incremento { get; set; }
        public Nullable<int> numeroRedondeo { get; set; }
        /// <summary>
        /// tipo, precioFijoDinamico and orden are non-nullable ints and start at 0 on a new object.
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
        public string mensaje_Error { get; set; }
        public Nullable<bool> desactivado { get; set; }
        public Nullable<bool> noAplicarTarifa { get; set; }
        public Nullable<bool> aplicadaEnLinea { get; set; }
    
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual VTA_PresupuestosLineas VTA_PresupuestosLineas { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas_TarifasPromociones_Condicionantes> VTA_PresupuestosLineas_TarifasPromociones_Condicionantes { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
