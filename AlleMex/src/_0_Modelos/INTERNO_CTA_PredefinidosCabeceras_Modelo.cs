/*
 * Header model holding its line models and a PorDefecto flag; callers set both, and the
 * constructor only runs the base one.
 */
using System.Collections.Generic;

namespace AlleMex._0_Modelos
{
    class INTERNO_CTA_PredefinidosCabeceras_Modelo : BrireRio.CTA_PredefinidosCabeceras
    {
        public List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo> PredefinidosLineas { get; set; }

        public bool PorDefecto { get; set; }

        public INTERNO_CTA_PredefinidosCabeceras_Modelo(): base()      
        {

        }
    }
}
