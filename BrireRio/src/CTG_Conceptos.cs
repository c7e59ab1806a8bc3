/*
 * Holds one concept with code, description and a nullable date. It has optional ids for two ledger
 * accounts, a grouping and a department, two text forms of the ledger accounts, a nullable
 * transport flag and a nullable data type. The constructor starts four sets empty: expense lines,
 * two kinds of service order rows, and invoice headers.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
public class CTG_Conceptos
{

    public CTG_Conceptos()
    {

        this.CTG_GastosLineas = new HashSet<CTG_GastosLineas>();

        this.CTG_OrdenComisionServiciosGastos = new HashSet<CTG_OrdenComisionServiciosGastos>();

        this.CTG_OrdenComisionServiciosItinerarios = new HashSet<CTG_OrdenComisionServiciosItinerarios>();

        this.COM_FacturasCabecera = new HashSet<COM_FacturasCabecera>();

    }


    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }

    /// <summary>
    /// Both ledger ids are nullable and sit beside the references CTA_Mayor and CTA_Mayor1. The
    /// pairing of id to reference is not stated in this class.
    /// </summary>
    public Nullable<long> idMayor_CuentaContable { get; set; }

    public Nullable<long> idMayor_CuentaContraPartida { get; set; }

    public Nullable<long> idConceptoAgrupacion { get; set; }

    public Nullable<long> idDepartamento { get; set; }

    /// <summary>
    /// Strings held beside the nullable ledger ids. This class never compares the two or picks one
    /// over the other.
    /// </summary>
    public string mayor_CuentaContable_Variable { get; set; }

    public string mayor_CuentaContraPartida_Variable { get; set; }

    /// <summary>
    /// A Nullable&lt;bool&gt;, so null is a third state apart from true and false.
    /// </summary>
    public Nullable<bool> esTransporte { get; set; }

    /// <summary>
    /// A Nullable&lt;int&gt; with no range check, so null and any integer are accepted.
    /// </summary>
    public Nullable<int> tipoDato { get; set; }



    public virtual CTA_Departamentos CTA_Departamentos { get; set; }

    public virtual CTA_Mayor CTA_Mayor { get; set; }

    public virtual CTA_Mayor CTA_Mayor1 { get; set; }

    public virtual CTG_ConceptosAgrupaciones CTG_ConceptosAgrupaciones { get; set; }

    public virtual ICollection<CTG_GastosLineas> CTG_GastosLineas { get; set; }

    public virtual ICollection<CTG_OrdenComisionServiciosGastos> CTG_OrdenComisionServiciosGastos { get; set; }

    public virtual ICollection<CTG_OrdenComisionServiciosItinerarios> CTG_OrdenComisionServiciosItinerarios { get; set; }

    public virtual ICollection<COM_FacturasCabecera> COM_FacturasCabecera { get; set; }

}

}
