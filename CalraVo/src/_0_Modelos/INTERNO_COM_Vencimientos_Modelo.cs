/*
 * Adds optional return and payment totals to a due-payment record.
 */
using CalraVo.General;
using BrireRio;

namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_Vencimientos_Modelo : COM_Vencimientos
    {
        // -----------------
        public decimal? Importe_Devoluciones { get; set; }

        public decimal? Importe_Pagos { get; set; }
        // -----------------
    }
}
