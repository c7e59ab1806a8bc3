using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Entrada de mercancía (la entidad COM_EntradasMercanciaCabecera, rellenada por Database.SqlQuery) con sus líneas y
    /// la factura de compra a la que está asociada.
    /// </summary>
    public partial class INTERNO_COM_EntradasMercanciaCabecera_Modelo : COM_EntradasMercanciaCabecera
    {
        public List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> EntradaMercanciaLineas { get; set; }
        public string FacturaCompra_Asociada { get; set; }
    }
}
