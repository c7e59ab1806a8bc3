/*
 * Holds a code, description and vector string tied to one CTA_PredefinidosFicheros record, and a
 * set of CTA_PredefinidosLineas rows that the constructor starts empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTA_PredefinidosAuxiliares
    {
        public CTA_PredefinidosAuxiliares()
        {
            this.CTA_PredefinidosLineas = new HashSet<CTA_PredefinidosLineas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string vector { get; set; }
        /// <summary>
        /// Plain long, so a new object reads 0 here until assigned; the CTA_PredefinidosFicheros
        /// reference below is not filled from it.
        /// </summary>
        public long idPredefinidoFichero { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual CTA_PredefinidosFicheros CTA_PredefinidosFicheros { get; set; }
        public virtual ICollection<CTA_PredefinidosLineas> CTA_PredefinidosLineas { get; set; }
    }
}
