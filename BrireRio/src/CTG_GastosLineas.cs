/*
 * Holds one expense line. It points back to its header through idGastoCabecera, has optional
 * concept and currency ids and amounts in euros and in another currency, and holds the payments
 * made against it. Nothing here keeps these ids in step with the references.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTG_GastosLineas
    {
        public CTG_GastosLineas()
        {
            // The payments set starts empty, so a new line can take payments at once.
            this.CTG_Pagos = new HashSet<CTG_Pagos>();
        }
    
        public long id { get; set; }
        public long idGastoCabecera { get; set; }
        public Nullable<long> idConcepto { get; set; }
        public System.DateTime fecha { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<decimal> importe_Euro { get; set; }
        public Nullable<decimal> importe_Divisa { get; set; }
        public Nullable<long> idMoneda { get; set; }
    
        public virtual CTG_Conceptos CTG_Conceptos { get; set; }
        public virtual CTG_GastosCabecera CTG_GastosCabecera { get; set; }
        public virtual GEN_Monedas GEN_Monedas { get; set; }
        public virtual ICollection<CTG_Pagos> CTG_Pagos { get; set; }
    }
}
