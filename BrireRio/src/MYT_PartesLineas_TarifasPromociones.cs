/*
 * Describes one price or promotion rule for a MYT_PartesLineas object. It carries up to five
 * discount figures, an increment, a rounding number, a fixed price, a money discount, a group of
 * AB_ quantities and flags, and a set of condition rows. The constructor only creates the empty
 * condition set, and no value is calculated or validated here. How discounts combine and which
 * rule applies is left to the code that reads these fields.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_PartesLineas_TarifasPromociones
    {
        public MYT_PartesLineas_TarifasPromociones()
        {
            // An empty HashSet means a new instance can take conditions through Add with no null
            // check. A HashSet also holds each object reference at most once.
            this.MYT_PartesLineas_TarifasPromociones_Condicionantes = new HashSet<MYT_PartesLineas_TarifasPromociones_Condicionantes>();
        }
    
        public long id { get; set; }
        public long idParteLinea { get; set; }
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
        /// tipo, precioFijoDinamico and orden are plain ints with no allowed values fixed here.
        /// Each reads 0 when not assigned.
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
        /// <summary>
        /// These flags are nullable bools with three states, so null must be handled apart from
        /// false.
        /// </summary>
        public Nullable<bool> desactivado { get; set; }
        public Nullable<bool> noAplicarTarifa { get; set; }
        public Nullable<bool> aplicadaEnLinea { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual MYT_PartesLineas MYT_PartesLineas { get; set; }
        public virtual ICollection<MYT_PartesLineas_TarifasPromociones_Condicionantes> MYT_PartesLineas_TarifasPromociones_Condicionantes { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
