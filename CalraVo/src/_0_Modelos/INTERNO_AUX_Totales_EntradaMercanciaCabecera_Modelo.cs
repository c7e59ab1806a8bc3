using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de AUX_Totales_EntradaMercanciaCabecera rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos, con el tipo de la columna de la tabla.
    /// </summary>
    public partial class INTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo
    {
        public decimal Total_Bruto { get; set; }
        public decimal Total_Baseimponible { get; set; }
        public decimal Total { get; set; }
        public long? IdFacturaCabeceraCompra { get; set; }
    }
}
