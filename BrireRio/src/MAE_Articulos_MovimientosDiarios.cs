/*
 * Holds one day's quantity totals for an article at a branch and warehouse, optionally at a
 * location. The totals are split by movement kind: inventory, stock variation, sales, goods
 * receipts, manufacturing in, manufacturing out, loads and unloads. Each kind has a required
 * main-unit decimal and an optional second-unit decimal.
 */
namespace BrireRio
{
    using System;
    
    public partial class MAE_Articulos_MovimientosDiarios
    {
        public long id { get; set; }
        public long idArticulo { get; set; }
        public System.DateTime fecha { get; set; }
        public long idDelegacion { get; set; }
        public long idAlmacen { get; set; }
        /// <summary>
        /// Null when the totals are not tied to a location.
        /// </summary>
        public Nullable<long> idUbicacion { get; set; }
        /// <summary>
        /// Main-unit totals start at 0 on a new instance, while second-unit totals start at null.
        /// When reading them, 0 and null mean different things.
        /// </summary>
        public decimal cantidad_Inventario { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad_Inventario { get; set; }
        public decimal cantidad_VariacionExistencias { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad_VariacionExistencias { get; set; }
        public decimal cantidad_Ventas { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad_Ventas { get; set; }
        public decimal cantidad_EntradasMercancia { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad_EntradasMercancia { get; set; }
        public decimal cantidad_EntradasFabricacion { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad_EntradasFabricacion { get; set; }
        public decimal cantidad_SalidasFabricacion { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad_SalidasFabricacion { get; set; }
        public decimal cantidad_Cargas { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad_Cargas { get; set; }
        public decimal cantidad_Descargas { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad_Descargas { get; set; }
    
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
