/*
 * Holds one line of a predefined header. It has required ids for header, amount and account,
 * optional ids for auxiliary, entity, ledger, department and three concepts, string and bool
 * options, and one reference per linked type.
 */
using System;

namespace BrireRio
{
public class CTA_PredefinidosLineas
{

    public long id { get; set; }

    public long idPredefinidoCabecera { get; set; }

    public Nullable<long> idPredefinidoAuxiliar { get; set; }

    public Nullable<long> idPredefinidoEntidad { get; set; }

    /// <summary>
    /// This id and idPredefinidoCuenta are non-nullable, unlike the auxiliary and entity ids. A new
    /// line therefore holds 0 for each until assigned.
    /// </summary>
    public long idPredefinidoImporte { get; set; }

    public long idPredefinidoCuenta { get; set; }

    public string debeHaber { get; set; }

    /// <summary>
    /// An int position with no uniqueness or range check here, so two lines of the same header can
    /// share a number.
    /// </summary>
    public int linea { get; set; }

    public Nullable<long> idMayor { get; set; }

    public string conceptoFijo { get; set; }

    /// <summary>
    /// Three nullable concept ids sit beside three CTA_PredefinidosConceptos references. This class
    /// does not tie a given id to a given reference.
    /// </summary>
    public Nullable<long> idPredefinidoConcepto_1 { get; set; }

    public Nullable<long> idPredefinidoConcepto_2 { get; set; }

    public Nullable<long> idPredefinidoConcepto_3 { get; set; }

    public string signoPositivo { get; set; }

    /// <summary>
    /// Plain bools default to false, while noBuscarenCuenta is nullable and starts null.
    /// </summary>
    public bool repetir { get; set; }

    public Nullable<long> idDepartamento { get; set; }

    public Nullable<bool> noBuscarenCuenta { get; set; }

    public bool acumulado { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual CTA_PredefinidosEntidades CTA_PredefinidosEntidades { get; set; }

    public virtual CTA_Departamentos CTA_Departamentos { get; set; }

    public virtual CTA_Mayor CTA_Mayor { get; set; }

    public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }

    public virtual CTA_PredefinidosAuxiliares CTA_PredefinidosAuxiliares { get; set; }

    public virtual CTA_PredefinidosConceptos CTA_PredefinidosConceptos { get; set; }

    public virtual CTA_PredefinidosConceptos CTA_PredefinidosConceptos1 { get; set; }

    public virtual CTA_PredefinidosConceptos CTA_PredefinidosConceptos2 { get; set; }

    public virtual CTA_PredefinidosCuentas CTA_PredefinidosCuentas { get; set; }

    public virtual CTA_PredefinidosImportes CTA_PredefinidosImportes { get; set; }

}

}
