/*
 * Pairs a tarifa with a sala by their ids and holds an optional precio and descuento for that
 * pair, with references to both sides.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_Tarifas_SalasPrecios
    {
        public long idTarifa { get; set; }
        public long idSala { get; set; }
        public Nullable<decimal> precio { get; set; }
        public Nullable<decimal> descuento { get; set; }
    
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPV_Tarifas HPV_Tarifas { get; set; }
    }
}
