/*
 * Pairs a CTA_PredefinidosCabeceras header with its volcado line models; PredefinidosLineas stays
 * null until a caller assigns it.
 */
using System.Collections.Generic;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo : BrireRio.CTA_PredefinidosCabeceras
    {
        public INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo() : base()
        {
        }
        public List<INTERNO_CTA_PredefinidosLineas_Volcado_Modelo> PredefinidosLineas { get; set; }
    }
}
