/*
 * Holds one day's quantity totals for a single article lot at a branch and warehouse, optionally
 * at a location. It uses the same eight movement kinds as the per-article daily totals. It carries
 * both idArticulo and idArticulo_Trazabilidad, each with its own navigation reference.
 */
namespace BrireRio
{
    using System;
    
    public partial class MAE_Articulos_Trazabilidad_MovimientosDiarios
    {
        public long id { get; set; }
        public long idArticulo { get; set; }
        public System.DateTime fecha { get; set; }
        public long idArticulo_Trazabilidad { get; set; }
        public long idDelegacion { get; set; }
        public long idAlmacen { get; set; }
        /// <summary>
        /// Null when the totals are not tied to a location.
        /// </summary>
        public Nullable<long> idUbicacion { get; set; }
        /// <summary>
        /// Each movement kind pairs a required main-unit decimal with a nullable second-unit
        /// decimal. The main-unit value starts at 0 on a new instance and the second-unit value
        /// starts at null, so the two read differently until set.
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
        public virtual MAE_Articulos_Trazabilidad MAE_Articulos_Trazabilidad { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
