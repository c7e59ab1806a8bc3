/*
 * Holds one date entry tied to a required idPredefinidoFichero. It keeps a
 * CTA_PredefinidosFicheros reference and, going the other way, a set of CTA_PredefinidosCabeceras
 * that the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
public class CTA_PredefinidosFechas
{

    public CTA_PredefinidosFechas()
    {

        this.CTA_PredefinidosCabeceras = new HashSet<CTA_PredefinidosCabeceras>();

    }


    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public string vector { get; set; }

    public long idPredefinidoFichero { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    /// <summary>
    /// Holds headers whose CTA_PredefinidosFechas reference is this entry, the reverse side of that
    /// single reference.
    /// </summary>
    public virtual ICollection<CTA_PredefinidosCabeceras> CTA_PredefinidosCabeceras { get; set; }

    public virtual CTA_PredefinidosFicheros CTA_PredefinidosFicheros { get; set; }

}

}
