/*
 * Extends a purchase-order line with its tariff and promotion list and a link to another line of
 * the same type, Linea_EnPromocion.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using BrireRio;

namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_PedidosComprasLineas_Modelo : COM_PedidosComprasLineas
    {
        // --------------------
        public List<INTERNO_TarifaPromocion_VentasCompras_Modelo> TarifasPromociones { get; set; }

        public INTERNO_COM_PedidosComprasLineas_Modelo Linea_EnPromocion { get; set; }
        // --------------------
    }
}
