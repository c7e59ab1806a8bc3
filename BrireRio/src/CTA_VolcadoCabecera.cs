/*
 * Holds one dump header with a required file id, a related document id, a date, a terminal string
 * and two nullable dates. It keeps a CTA_PredefinidosFicheros reference and two sets, lines and
 * journal headers, that the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
public class CTA_VolcadoCabecera
{

    public CTA_VolcadoCabecera()
    {

        this.CTA_VolcadoLineas = new HashSet<CTA_VolcadoLineas>();

        this.CTA_DiarioCabecera = new HashSet<CTA_DiarioCabecera>();

    }


    public long id { get; set; }

    public long idPredefinidoFichero { get; set; }

    public long idDocumentoRelacionado { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so a new instance holds DateTime.MinValue until set.
    /// </summary>
    public System.DateTime fecha { get; set; }

    public string GUIDTerminalLiquidacion { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }

    /// <summary>
    /// Nullable, so null on a new instance. This class does not set or read it.
    /// </summary>
    public Nullable<System.DateTime> volcado { get; set; }



    public virtual ICollection<CTA_VolcadoLineas> CTA_VolcadoLineas { get; set; }

    public virtual CTA_PredefinidosFicheros CTA_PredefinidosFicheros { get; set; }

    public virtual ICollection<CTA_DiarioCabecera> CTA_DiarioCabecera { get; set; }

}

}
