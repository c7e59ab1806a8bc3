/*
 * Row linking one COM_EntradasMercanciaLineas to one MAE_Articulos_Trazabilidad entry, with a
 * required cantidad, an optional segundaUnidad_cantidad and a nullable fechaBorrado.
 */
namespace BrireRio
{
    using System;
    
    public partial class COM_EntradasMercanciaLineas_Trazabilidad
    {
        public long id { get; set; }
        public long idArticulo_Trazabilidad { get; set; }
        public long idEntradaMercanciaLinea { get; set; }
        public decimal cantidad { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual COM_EntradasMercanciaLineas COM_EntradasMercanciaLineas { get; set; }
        public virtual MAE_Articulos_Trazabilidad MAE_Articulos_Trazabilidad { get; set; }
    }
}
