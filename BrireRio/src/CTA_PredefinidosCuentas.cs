/*
 * Holds one account entry with the same columns as the concept and department entries, plus
 * vector_AUX_1, a CTA_PredefinidosFicheros reference and one empty-initialized set of
 * CTA_PredefinidosLineas.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
public class CTA_PredefinidosCuentas
{

    public CTA_PredefinidosCuentas()
    {

        this.CTA_PredefinidosLineas = new HashSet<CTA_PredefinidosLineas>();

    }


    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public string vector { get; set; }

    /// <summary>
    /// Not nullable, so a new instance holds 0 here until it is assigned.
    /// </summary>
    public long idPredefinidoFichero { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }

    /// <summary>
    /// A second free string beside vector. No check in this class ties the two together.
    /// </summary>
    public string vector_AUX_1 { get; set; }



    public virtual CTA_PredefinidosFicheros CTA_PredefinidosFicheros { get; set; }

    public virtual ICollection<CTA_PredefinidosLineas> CTA_PredefinidosLineas { get; set; }

}

}
