/*
 * Subclass of CTA_PredefinidosLineas that adds no members; its constructor only calls the base
 * one.
 */
namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_PredefinidosLineas_Volcado_Modelo:BrireRio.CTA_PredefinidosLineas
    {
        public INTERNO_CTA_PredefinidosLineas_Volcado_Modelo() : base()
        {

        }
    }
}
