/*
 * Holds one file record that groups the other predefined entries. It has ten collections: headers,
 * dates, defaults, dump headers, journal headers, auxiliaries, concepts, accounts, departments and
 * amounts. Several of those types carry an idPredefinidoFichero and a reference back to this
 * class. The constructor makes all ten sets empty, and the class adds nothing beyond plain data.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
public class CTA_PredefinidosFicheros
{

    /// <summary>
    /// Ten separate empty HashSets are created here. Each follows the same reference-equality rule
    /// for its element types that do not override Equals.
    /// </summary>
    public CTA_PredefinidosFicheros()
    {

        this.CTA_PredefinidosCabeceras = new HashSet<CTA_PredefinidosCabeceras>();

        this.CTA_PredefinidosFechas = new HashSet<CTA_PredefinidosFechas>();

        this.CTA_PredefinidosPorDefecto = new HashSet<CTA_PredefinidosPorDefecto>();

        this.CTA_VolcadoCabecera = new HashSet<CTA_VolcadoCabecera>();

        this.CTA_DiarioCabecera = new HashSet<CTA_DiarioCabecera>();

        this.CTA_PredefinidosAuxiliares = new HashSet<CTA_PredefinidosAuxiliares>();

        this.CTA_PredefinidosConceptos = new HashSet<CTA_PredefinidosConceptos>();

        this.CTA_PredefinidosCuentas = new HashSet<CTA_PredefinidosCuentas>();

        this.CTA_PredefinidosDepartamentos = new HashSet<CTA_PredefinidosDepartamentos>();

        this.CTA_PredefinidosImportes = new HashSet<CTA_PredefinidosImportes>();

    }


    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    /// <summary>
    /// A string next to codigo. No check in this class relates the two values.
    /// </summary>
    public string codigoAuxiliar { get; set; }

    /// <summary>
    /// An int with no range check, so any value is accepted and a new instance holds 0.
    /// </summary>
    public int tipo { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual ICollection<CTA_PredefinidosCabeceras> CTA_PredefinidosCabeceras { get; set; }

    public virtual ICollection<CTA_PredefinidosFechas> CTA_PredefinidosFechas { get; set; }

    public virtual ICollection<CTA_PredefinidosPorDefecto> CTA_PredefinidosPorDefecto { get; set; }

    public virtual ICollection<CTA_VolcadoCabecera> CTA_VolcadoCabecera { get; set; }

    public virtual ICollection<CTA_DiarioCabecera> CTA_DiarioCabecera { get; set; }

    public virtual ICollection<CTA_PredefinidosAuxiliares> CTA_PredefinidosAuxiliares { get; set; }

    public virtual ICollection<CTA_PredefinidosConceptos> CTA_PredefinidosConceptos { get; set; }

    public virtual ICollection<CTA_PredefinidosCuentas> CTA_PredefinidosCuentas { get; set; }

    public virtual ICollection<CTA_PredefinidosDepartamentos> CTA_PredefinidosDepartamentos { get; set; }

    public virtual ICollection<CTA_PredefinidosImportes> CTA_PredefinidosImportes { get; set; }

}

}
