/*
 * MAE_FormasPago_Detalle is one detail row of a MAE_FormasPago, with int fields that default to 0
 * and a decimal porcentaje.
 */
namespace BrireRio
{
    public partial class MAE_FormasPago_Detalle
    {
        public long id { get; set; }
        public long idFormaPago { get; set; }
        public int orden { get; set; }
        public int meses { get; set; }
        public int dias { get; set; }
        /// <summary>
        /// decimal holds base-10 fractions such as 33.33 exactly. No check here ties the porcentaje
        /// values of a parent's rows to any total.
        /// </summary>
        public decimal porcentaje { get; set; }
    
        public virtual MAE_FormasPago MAE_FormasPago { get; set; }
    }
}
