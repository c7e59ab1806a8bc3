/*
 * One line of a temporary inventory document: an article, a warehouse and optional location, a
 * quantity in a packaging with its ratio, an optional second unit with its own packaging, ratio
 * and quantity, and optional traceability.
 */
namespace BrireRio
{
    using System;
    
    public partial class SGA_InventarioLineas_TMP
    {
        public long id { get; set; }
        /// <summary>
        /// idInventarioCabeceraTMP ties the line to its header, whose collection lists the lines.
        /// </summary>
        public long idInventarioCabeceraTMP { get; set; }
        public long idArticulo { get; set; }
        public int numeroLinea { get; set; }
        public long idAlmacen { get; set; }
        public Nullable<long> idUbicacion { get; set; }
        public decimal cantidad { get; set; }
        public long idEmbalaje { get; set; }
        public decimal relacion { get; set; }
        public string operacion { get; set; }
        /// <summary>
        /// Every second-unit field is nullable, while cantidad, idEmbalaje and relacion are value
        /// types that read as zero when unset.
        /// </summary>
        public Nullable<int> segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> segundaUnidad_relacion { get; set; }
        public Nullable<long> segundaUnidad_idEmbalaje { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        public Nullable<long> idArticulo_Trazabilidad { get; set; }
        public System.DateTime fechaModificacion { get; set; }
    
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Articulos_Trazabilidad MAE_Articulos_Trazabilidad { get; set; }
        /// <summary>
        /// MAE_Embalajes and MAE_Embalajes1 are separate references of one type, one for each of
        /// the line's two packaging ids.
        /// </summary>
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual SGA_InventarioCabecera_TMP SGA_InventarioCabecera_TMP { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
    }
}
