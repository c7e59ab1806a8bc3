// Stand-in for the host's Selsaro_Aplicacion.Calculos.VentasCompras tariff/promotion models: one tariff or
// promotion applied to a purchase/sales line, and its conditions (filled by Database.SqlQuery, names as the
// SELECT aliases of the data classes).
using System;
using System.Collections.Generic;

namespace Selsaro_Aplicacion.Calculos.VentasCompras
{
    public class INTERNO_TarifaPromocion_VentasCompras_Modelo
    {
        public long TarifaPromocion_Id { get; set; }
        public string TarifaPromocion_Codigo { get; set; }
        public string TarifaPromocion_Descripcion { get; set; }
        public decimal? TarifaPromocion_Descuento_1 { get; set; }
        public decimal? TarifaPromocion_Descuento_2 { get; set; }
        public decimal? TarifaPromocion_Descuento_3 { get; set; }
        public decimal? TarifaPromocion_Descuento_4 { get; set; }
        public decimal? TarifaPromocion_Descuento_5 { get; set; }
        public decimal? TarifaPromocion_Incremento { get; set; }
        public int? TarifaPromocion_NumeroRedondeo { get; set; }
        public int? TarifaPromocion_ClienteProveedor { get; set; }
        public decimal? TarifaPromocion_AportacionProveedor_Porcentaje { get; set; }
        public int? TarifaPromocion_AportacionProveedor_Tipo { get; set; }
        public int TarifaPromocion_Tipo { get; set; }
        public int? TarifaPromocion_PrecioFijoDinamico { get; set; }
        public decimal? TarifaPromocion_Precio { get; set; }
        public long Id { get; set; }
        public int Orden { get; set; }
        public bool? LibreObligatorio { get; set; }
        public bool? NoAplicarTarifa { get; set; }
        public string Mensaje_Error { get; set; }
        public bool? Modificable { get; set; }
        public bool? Desactivado { get; set; }
        public bool? AplicadaEnLinea { get; set; }
        public long? TarifaPromocion_NomenclaturaPrecio_Id { get; set; }
        public string TarifaPromocion_NomenclaturaPrecio_Codigo { get; set; }
        public string TarifaPromocion_NomenclaturaPrecio_Descripcion { get; set; }
        public DateTime? TarifaPromocion_NomenclaturaPrecio_FechaBorrado { get; set; }
        public decimal? TarifaPromocion_DescuentoMoneda { get; set; }
        public decimal? TarifaPromocion_AB_Cantidad_A { get; set; }
        public decimal? TarifaPromocion_AB_Cantidad_B { get; set; }
        public decimal? TarifaPromocion_AB_Porcentaje { get; set; }
        public long? TarifaPromocion_AB_Articulo_id { get; set; }
        public string TarifaPromocion_AB_Articulo_Codigo { get; set; }
        public string TarifaPromocion_AB_Articulo_Descripcion { get; set; }
        public DateTime? TarifaPromocion_AB_Articulo_FechaBorrado { get; set; }
        public long? TarifaPromocion_AB_Embalaje_id { get; set; }
        public string TarifaPromocion_AB_Embalaje_Codigo { get; set; }
        public string TarifaPromocion_AB_Embalaje_Descripcion { get; set; }
        public DateTime? TarifaPromocion_AB_Embalaje_FechaBorrado { get; set; }
        public bool? TarifaPromocion_AB_Cancelado { get; set; }
        public long? idPedidoCompraLinea { get; set; }
        public List<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo> Condicionantes { get; set; }
        /// <summary>Texto del tipo que muestran las rejillas de tarifas de las líneas: promoción (tipo 2, VentasCompras_Calculos.TIPO_PROMOCION_AB) o tarifa.</summary>
        public string TarifaPromocion_Tipo_Texto { get { return TarifaPromocion_Tipo == 2 ? General.Variables.G_STR_TIPO_TARIFAPROMOCION_PROMOCIONES_DESCRIPCION : General.Variables.G_STR_TIPO_TARIFAPROMOCION_TARIFA_DESCRIPCION; } }
        /// <summary>Columna Act/Desact de esas rejillas: "V" activa, "X" desactivada (sus colores de correcto e incorrecto).</summary>
        public string Desactivado_Texto { get { return Desactivado == true ? "X" : "V"; } }
    }

    public class INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo
    {
        public long Id_Auxiliar { get; set; }
        public string Condicionante_Cantidad_Desde_Operador { get; set; }
        public decimal? Condicionante_Cantidad_Desde_Valor { get; set; }
        public string Condicionante_Cantidad_Hasta_Operador { get; set; }
        public decimal? Condicionante_Cantidad_Hasta_Valor { get; set; }
        public int? Condicionante_Y_O { get; set; }
        public string Condicionante_Importe_Desde_Operador { get; set; }
        public decimal? Condicionante_Importe_Desde_Valor { get; set; }
        public string Condicionante_Importe_Hasta_Operador { get; set; }
        public decimal? Condicionante_Importe_Hasta_Valor { get; set; }
    }
}
