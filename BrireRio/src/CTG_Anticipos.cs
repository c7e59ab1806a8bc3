/*
 * Holds one advance under a required idExpediente. It has code, description, date, decimal amount,
 * status and notes strings, optional header and two employee ids, and one reference for each of
 * those links.
 */
using System;

namespace BrireRio
{
public class CTG_Anticipos
{

    public long id { get; set; }

    public long idExpediente { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public System.DateTime fecha { get; set; }

    public decimal importe { get; set; }

    /// <summary>
    /// Nullable, so an advance may have no predefined header. The CTA_PredefinidosCabeceras
    /// reference stays null on a new instance either way.
    /// </summary>
    public Nullable<long> idPredefinidoCabecera_Anticipo { get; set; }

    public Nullable<long> idEmpleado_Propuesto { get; set; }

    public Nullable<long> idEmpleado_Autorizado { get; set; }

    public string estado { get; set; }

    public string observaciones { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }

    public virtual CTG_Expedientes CTG_Expedientes { get; set; }

    /// <summary>
    /// Two references of the same type, MAE_Empleados and MAE_Empleados1. This class does not say
    /// which of the two employee ids each follows.
    /// </summary>
    public virtual MAE_Empleados MAE_Empleados { get; set; }

    public virtual MAE_Empleados MAE_Empleados1 { get; set; }

}

}
