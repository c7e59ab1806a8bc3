using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de COM_EntradasMercanciaLineas_Listado rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos, con el tipo de la columna de la tabla.
    /// </summary>
    public partial class INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo
    {
        public long id { get; set; }
        public decimal cantidad { get; set; }
        public decimal? segundaUnidad_cantidad { get; set; }
        public decimal precio { get; set; }
        public decimal? descuentoGeneral { get; set; }
        public decimal? importe { get; set; }
        public int? segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public int numeroLinea { get; set; }
        public long idEntradaMercanciaCabecera { get; set; }
        public long? idEntradaMercanciaLinea_PromocionesTarifasAsociadas { get; set; }
        public long idArticulo { get; set; }
        public long? idImpuestoTipo { get; set; }
        public long idAlmacen { get; set; }
        public long idEmbalaje { get; set; }
        public long? segundaUnidad_idEmbalaje { get; set; }
        public long? idEntradaMercanciaLinea_Padre { get; set; }
        public long? idPedidoCompraLinea { get; set; }
        public long idTipoCompraVenta { get; set; }
        public string TipoCompraVenta_Codigo { get; set; }
        public string TipoCompraVenta_Descripcion { get; set; }
        public string TipoCompraVenta_Opcion { get; set; }
        public DateTime? TipoCompraVenta_FechaBorrado { get; set; }
        public string Articulo_Codigo { get; set; }
        public string Articulo_Descripcion { get; set; }
        public DateTime? Articulo_ImpuestoTipo { get; set; }
        public string Articulo_TipoTrazabilidad { get; set; }
        public string Almacen_Codigo { get; set; }
        public string Almacen_Descripcion { get; set; }
    }
}
