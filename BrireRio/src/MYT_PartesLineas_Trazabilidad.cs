/*
 * Records a required quantity and an optional second quantity against a MAE_Articulos_Trazabilidad
 * object for a MYT_PartesLineas object. An unset cantidad reads 0, while segundaUnidad_cantidad
 * stays null.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_PartesLineas_Trazabilidad
    {
        public long id { get; set; }
        public long idParteLinea { get; set; }
        public long idArticulo_Trazabilidad { get; set; }
        public decimal cantidad { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MAE_Articulos_Trazabilidad MAE_Articulos_Trazabilidad { get; set; }
        public virtual MYT_PartesLineas MYT_PartesLineas { get; set; }
    }
}
