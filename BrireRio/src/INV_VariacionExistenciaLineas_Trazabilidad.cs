/*
 * Plain data record linking one MAE_Articulos_Trazabilidad to one INV_VariacionExistenciaLineas,
 * holding both foreign-key ids and object references.
 */
namespace BrireRio {
    using System;
    
    public class INV_VariacionExistenciaLineas_Trazabilidad {
        public long id { get; set; }
        public long idArticulo_Trazabilidad { get; set; }
        public long idVariacionExistenciaLinea { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as 0; segundaUnidad_cantidad below may be null,
        /// which is not the same as 0.
        /// </summary>
        public decimal cantidad { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public virtual INV_VariacionExistenciaLineas INV_VariacionExistenciaLineas { get; set; }
        public virtual MAE_Articulos_Trazabilidad MAE_Articulos_Trazabilidad { get; set; }
    }
}
