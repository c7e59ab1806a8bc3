/*
 * Groups concepts: id, code, description, a nullable date and a set of CTG_Conceptos that the
 * constructor starts empty, the reverse of the concept's grouping link.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
public class CTG_ConceptosAgrupaciones
{

    public CTG_ConceptosAgrupaciones()
    {

        this.CTG_Conceptos = new HashSet<CTG_Conceptos>();

    }


    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual ICollection<CTG_Conceptos> CTG_Conceptos { get; set; }

}

}
