/*
 * Holds one concept entry: id, code, description, a vector string, a required
 * idPredefinidoFichero, a nullable date, a single CTA_PredefinidosFicheros reference, and three
 * separate collections of CTA_PredefinidosLineas.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
public class CTA_PredefinidosConceptos
{

    /// <summary>
    /// Three distinct empty sets are created, one per collection, so an item added to one
    /// collection does not appear in the others.
    /// </summary>
    public CTA_PredefinidosConceptos()
    {

        this.CTA_PredefinidosLineas = new HashSet<CTA_PredefinidosLineas>();

        this.CTA_PredefinidosLineas1 = new HashSet<CTA_PredefinidosLineas>();

        this.CTA_PredefinidosLineas2 = new HashSet<CTA_PredefinidosLineas>();

    }


    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public string vector { get; set; }

    public long idPredefinidoFichero { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual CTA_PredefinidosFicheros CTA_PredefinidosFicheros { get; set; }

    public virtual ICollection<CTA_PredefinidosLineas> CTA_PredefinidosLineas { get; set; }

    /// <summary>
    /// The suffix alone does not say which of the three concept id fields on CTA_PredefinidosLineas
    /// this collection matches.
    /// </summary>
    public virtual ICollection<CTA_PredefinidosLineas> CTA_PredefinidosLineas1 { get; set; }

    public virtual ICollection<CTA_PredefinidosLineas> CTA_PredefinidosLineas2 { get; set; }

}

}
