/*
 * One line of a temporary movement: an article taken from an origin warehouse and optional
 * location to a destination warehouse and optional location, with quantity, packaging and ratio,
 * optional second-unit values, optional traceability and an optional employee.
 */
namespace BrireRio
{
    using System;
    
    public partial class SGA_MovimientosAlmacenLineas_TMP
    {
        public long id { get; set; }
        /// <summary>
        /// idMovimientoAlmacenCabeceraTMP links the line to its header, and the line carries its
        /// own origin and destination warehouse ids as well.
        /// </summary>
        public long idMovimientoAlmacenCabeceraTMP { get; set; }
        public long idArticulo { get; set; }
        public int numeroLinea { get; set; }
        public long idAlmacen_Origen { get; set; }
        public long idAlmacen_Destino { get; set; }
        public Nullable<long> idUbicacion_Origen { get; set; }
        public Nullable<long> idUbicacion_Destino { get; set; }
        public decimal cantidad { get; set; }
        public long idEmbalaje { get; set; }
        public decimal relacion { get; set; }
        public string operacion { get; set; }
        /// <summary>
        /// Each second-unit field is nullable, while cantidad, idEmbalaje and relacion are value
        /// types that read as zero when unset.
        /// </summary>
        public Nullable<int> segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> segundaUnidad_relacion { get; set; }
        public Nullable<long> segundaUnidad_idEmbalaje { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        public Nullable<long> idArticulo_Trazabilidad { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public System.DateTime fechaModificacion { get; set; }
    
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes1 { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Articulos_Trazabilidad MAE_Articulos_Trazabilidad { get; set; }
        /// <summary>
        /// Packaging, location and warehouse each appear twice as properties of one type, the
        /// second with a 1 suffix, one for each id of that kind on the line.
        /// </summary>
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones1 { get; set; }
        public virtual SGA_MovimientosAlmacenCabecera_TMP SGA_MovimientosAlmacenCabecera_TMP { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
