/*
 * Holds one department entry: id, code, description, vector, a required idPredefinidoFichero, a
 * nullable date and a single CTA_PredefinidosFicheros reference, with no collections.
 */
using System;

namespace BrireRio
{
public class CTA_PredefinidosDepartamentos
{

    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public string vector { get; set; }

    public long idPredefinidoFichero { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual CTA_PredefinidosFicheros CTA_PredefinidosFicheros { get; set; }

}

}
