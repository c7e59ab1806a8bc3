/*
 * Holds one amount entry: id, code, description, vector, vector_AUX_1, a required
 * idPredefinidoFichero, a procesoCalculo string, a nullable date, a CTA_PredefinidosFicheros
 * reference, and a set of CTA_PredefinidosLineas that the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
public class CTA_PredefinidosImportes
{

    public CTA_PredefinidosImportes()
    {

        this.CTA_PredefinidosLineas = new HashSet<CTA_PredefinidosLineas>();

    }


    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public string vector { get; set; }

    public long idPredefinidoFichero { get; set; }

    /// <summary>
    /// Kept as plain text. Nothing in this class parses or checks it.
    /// </summary>
    public string procesoCalculo { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }

    public string vector_AUX_1 { get; set; }



    public virtual CTA_PredefinidosFicheros CTA_PredefinidosFicheros { get; set; }

    public virtual ICollection<CTA_PredefinidosLineas> CTA_PredefinidosLineas { get; set; }

}

}
