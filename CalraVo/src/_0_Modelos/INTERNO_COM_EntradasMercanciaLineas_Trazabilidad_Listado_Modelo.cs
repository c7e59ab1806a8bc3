using System;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de trazabilidad de una línea de entrada de mercancía, rellenada por Database.SqlQuery
    /// (mismos nombres que los alias de la SELECT de COM_EntradasMercanciaLineas_Trazabilidad_Datos),
    /// con el lote, el embalaje y el embalaje de la segunda unidad cargados después.
    /// </summary>
    public class INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo
    {
        public long id { get; set; }
        public long idArticulo_Trazabilidad { get; set; }
        public long idEntradaMercanciaLinea { get; set; }
        public decimal cantidad { get; set; }
        public decimal? segundaUnidad_cantidad { get; set; }
        public DateTime? fechaBorrado { get; set; }
        public long? idEmbalaje { get; set; }
        public long? idEmbalajeRelacional { get; set; }

        public MAE_Articulos_Trazabilidad Articulos_Trazabilidad_Modelo { get; set; }
        public MAE_Embalajes Embalaje_Modelo { get; set; }
        public MAE_Embalajes EmbalajeRelacional_Modelo { get; set; }

        // Columnas lote y fechaCaducidad del listado (ABS_Listado_COM_EntradasMercanciaLineas_Trazabilidad): las del lote cargado.
        public string lote { get { return Articulos_Trazabilidad_Modelo != null ? Articulos_Trazabilidad_Modelo.lote : null; } }
        public DateTime? fechaCaducidad { get { return Articulos_Trazabilidad_Modelo != null ? Articulos_Trazabilidad_Modelo.fechaCaducidad : null; } }
    }
}
