/*
 * Carries one account's debit and credit totals for an automatic entry, keyed by ledger id and
 * account code.
 */
namespace AlleMex._0_Modelos
{
    public class INTERNO_AsientosAutomaticos_Modelo
    {
        public INTERNO_AsientosAutomaticos_Modelo() { }

        public long idMayor { get; set; }
        public string Cuenta_Codigo { get; set; }
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }

        /// <summary>
        /// Debit minus credit, recomputed on each read, so 100 debit and 40 credit give 60, and a
        /// credit-heavy account goes negative.
        /// </summary>
        public decimal Saldo
        {
            get { return this.Debe - this.Haber; }
        }
    }
}
