/*
 * Extends COM_PedidosComprasCabecera with a settable list of line models, PedidoComprasLineas,
 * carried alongside the header.
 */
using BrireRio;

using System.Collections.Generic;

namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_PedidosComprasCabecera_Modelo : COM_PedidosComprasCabecera
    {
        public List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> PedidoComprasLineas { get; set; }
    }
}
