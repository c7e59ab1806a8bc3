/*
 * Entity Framework entity that belongs to one company through idEmpresa and the GEN_Empresas
 * navigation. It owns GEN_ImpuestosLineas rows and is the target of seventeen virtual collection
 * navigations from COM_, VTA_, HPV, MYT_, MAE_ and GEN_ entity types. The collections are virtual,
 * which lets Entity Framework override them in proxies for lazy loading. The class has no methods:
 * the constructor only prepares empty collections, and all behaviour comes from the code that
 * reads and writes these properties.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrireRio
{

using System;
    using System.Collections.Generic;
    
public class GEN_ImpuestosCabecera
{

    /// <summary>
    /// All seventeen collection navigations start as empty HashSets, so a new header can take
    /// additions straight away without null checks. The setters are public, so Entity Framework or
    /// calling code may still replace any set, including with null.
    /// </summary>
    public GEN_ImpuestosCabecera()
    {

        this.COM_EntradasMercanciaCabecera = new HashSet<COM_EntradasMercanciaCabecera>();

        this.COM_PedidosComprasCabecera = new HashSet<COM_PedidosComprasCabecera>();

        this.COM_SolicitudesOfertaCabecera = new HashSet<COM_SolicitudesOfertaCabecera>();

        this.GEN_ImpuestosLineas = new HashSet<GEN_ImpuestosLineas>();

        this.HPV_Clientes = new HashSet<HPV_Clientes>();

        this.HPVH_Tickets_Cabecera = new HashSet<HPVH_Tickets_Cabecera>();

        this.HPVS_Tickets_Cabecera = new HashSet<HPVS_Tickets_Cabecera>();

        this.HPVSTMP_Tickets_Cabecera = new HashSet<HPVSTMP_Tickets_Cabecera>();

        this.VTA_PedidosCabecera = new HashSet<VTA_PedidosCabecera>();

        this.VTA_PresupuestosCabecera = new HashSet<VTA_PresupuestosCabecera>();

        this.MYT_Partes = new HashSet<MYT_Partes>();

        this.COM_FacturasCabecera = new HashSet<COM_FacturasCabecera>();

        this.MAE_Proveedores = new HashSet<MAE_Proveedores>();

        this.VTA_AlbaranesCabecera = new HashSet<VTA_AlbaranesCabecera>();

        this.VTA_FacturasCabecera = new HashSet<VTA_FacturasCabecera>();

        this.GEN_EjerciciosActivos_Empresa = new HashSet<GEN_EjerciciosActivos_Empresa>();

        this.MAE_Clientes = new HashSet<MAE_Clientes>();

    }


    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    /// <summary>
    /// idEmpresa is a plain long rather than nullable. Every row therefore carries a company value,
    /// and a new instance holds 0 until it is assigned.
    /// </summary>
    public long idEmpresa { get; set; }

    /// <summary>
    /// Nullable&lt;bool&gt; has three states: true, false and null. Treating null as false needs an
    /// explicit test; for example, intracomunitario == true is false when the value is null.
    /// </summary>
    public Nullable<bool> intracomunitario { get; set; }

    public Nullable<bool> regimenEspecialCanario { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }



    public virtual ICollection<COM_EntradasMercanciaCabecera> COM_EntradasMercanciaCabecera { get; set; }

    public virtual ICollection<COM_PedidosComprasCabecera> COM_PedidosComprasCabecera { get; set; }

    public virtual ICollection<COM_SolicitudesOfertaCabecera> COM_SolicitudesOfertaCabecera { get; set; }

    /// <summary>
    /// This is the only single-reference navigation in the class; all the others are collections.
    /// </summary>
    public virtual GEN_Empresas GEN_Empresas { get; set; }

    /// <summary>
    /// Each GEN_ImpuestosLineas row has an idImpuestoCabecera and a GEN_ImpuestosCabecera
    /// navigation back to this type. Those line rows therefore form the detail side of this header.
    /// </summary>
    public virtual ICollection<GEN_ImpuestosLineas> GEN_ImpuestosLineas { get; set; }

    public virtual ICollection<HPV_Clientes> HPV_Clientes { get; set; }

    public virtual ICollection<HPVH_Tickets_Cabecera> HPVH_Tickets_Cabecera { get; set; }

    public virtual ICollection<HPVS_Tickets_Cabecera> HPVS_Tickets_Cabecera { get; set; }

    public virtual ICollection<HPVSTMP_Tickets_Cabecera> HPVSTMP_Tickets_Cabecera { get; set; }

    public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera { get; set; }

    public virtual ICollection<VTA_PresupuestosCabecera> VTA_PresupuestosCabecera { get; set; }

    public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }

    public virtual ICollection<COM_FacturasCabecera> COM_FacturasCabecera { get; set; }

    public virtual ICollection<MAE_Proveedores> MAE_Proveedores { get; set; }

    public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera { get; set; }

    public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera { get; set; }

    public virtual ICollection<GEN_EjerciciosActivos_Empresa> GEN_EjerciciosActivos_Empresa { get; set; }

    public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }

}

}
