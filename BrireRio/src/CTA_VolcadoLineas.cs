/*
 * Holds one dump line under a required idVolcadoCabecera. It has a decimal amount, concept and
 * debit/credit strings, optional ledger, concept and analytic key ids with matching references,
 * and a set of CTA_DiarioLinea that the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
public class CTA_VolcadoLineas
{

    public CTA_VolcadoLineas()
    {

        this.CTA_DiarioLinea = new HashSet<CTA_DiarioLinea>();

    }


    public long id { get; set; }

    public long idVolcadoCabecera { get; set; }

    public Nullable<long> idMayor { get; set; }

    /// <summary>
    /// A decimal, so amounts such as 10.10 are stored without the rounding a double would add. The
    /// class does not check its sign.
    /// </summary>
    public decimal importe { get; set; }

    public string concepto { get; set; }

    /// <summary>
    /// Plain string with no check on its value in this class.
    /// </summary>
    public string debeHaber { get; set; }

    public Nullable<long> idConcepto { get; set; }

    public Nullable<long> idClaveAnalitica { get; set; }

    public string observaciones { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }

    public virtual CTA_VolcadoCabecera CTA_VolcadoCabecera { get; set; }

    public virtual CTA_Conceptos CTA_Conceptos { get; set; }

    public virtual ICollection<CTA_DiarioLinea> CTA_DiarioLinea { get; set; }

    public virtual CTA_Mayor CTA_Mayor { get; set; }

}

}
