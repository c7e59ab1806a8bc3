/*
 * Holds one case with date, number, description, notes, status, two optional employee ids and a
 * nullable date. It keeps two employee references and six sets, advances, documents, expense
 * headers, service orders, payments and invoice headers, all started empty by the constructor.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
public class CTG_Expedientes
{

    public CTG_Expedientes()
    {

        this.CTG_Anticipos = new HashSet<CTG_Anticipos>();

        this.CTG_Expedientes_Documentos = new HashSet<CTG_Expedientes_Documentos>();

        this.CTG_GastosCabecera = new HashSet<CTG_GastosCabecera>();

        this.CTG_OrdenComisionServiciosCabecera = new HashSet<CTG_OrdenComisionServiciosCabecera>();

        this.CTG_Pagos = new HashSet<CTG_Pagos>();

        this.COM_FacturasCabecera = new HashSet<COM_FacturasCabecera>();

    }


    public long id { get; set; }

    public System.DateTime fecha { get; set; }

    /// <summary>
    /// A long separate from id. This class does not generate it or check it for uniqueness.
    /// </summary>
    public long numero { get; set; }

    public string descripcion { get; set; }

    public Nullable<long> idEmpleado_Propuesto { get; set; }

    public Nullable<long> idEmpleado_Autorizado { get; set; }

    public string observaciones { get; set; }

    /// <summary>
    /// Plain string with no allowed values enforced in this class.
    /// </summary>
    public string estado { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual ICollection<CTG_Anticipos> CTG_Anticipos { get; set; }

    public virtual ICollection<CTG_Expedientes_Documentos> CTG_Expedientes_Documentos { get; set; }

    public virtual ICollection<CTG_GastosCabecera> CTG_GastosCabecera { get; set; }

    public virtual ICollection<CTG_OrdenComisionServiciosCabecera> CTG_OrdenComisionServiciosCabecera { get; set; }

    public virtual ICollection<CTG_Pagos> CTG_Pagos { get; set; }

    public virtual ICollection<COM_FacturasCabecera> COM_FacturasCabecera { get; set; }

    /// <summary>
    /// Two references of the same type. As with the advance class, nothing here says which employee
    /// id each one follows.
    /// </summary>
    public virtual MAE_Empleados MAE_Empleados { get; set; }

    public virtual MAE_Empleados MAE_Empleados1 { get; set; }

}

}
