/*
 * Holds debe and haber totals. The two-argument constructor stores both, while the parameterless
 * one leaves them null.
 */
namespace AlleMex._0_Modelos
{
    public class INTERNO_CuadrarAsiento_Modelo
    {
        public INTERNO_CuadrarAsiento_Modelo()
        {
        }

        public INTERNO_CuadrarAsiento_Modelo(decimal _dcm_TotalDebe, decimal _dcm_TotalHaber)
        {
            this.Total_Debe = _dcm_TotalDebe;
            this.Total_Haber = _dcm_TotalHaber;
        }

        public decimal? Total_Debe { get; set; }
        public decimal? Total_Haber { get; set; }
    }
}
