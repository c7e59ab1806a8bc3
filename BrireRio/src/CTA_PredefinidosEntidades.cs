/*
 * Holds one entity entry: id, code, description and a nullable date, plus a set of
 * CTA_PredefinidosLineas that the constructor starts empty. Unlike its sibling entry types, it has
 * no file id.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
public class CTA_PredefinidosEntidades
{

    public CTA_PredefinidosEntidades()
    {

        this.CTA_PredefinidosLineas = new HashSet<CTA_PredefinidosLineas>();

    }


    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual ICollection<CTA_PredefinidosLineas> CTA_PredefinidosLineas { get; set; }

}

}
