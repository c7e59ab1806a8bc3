/*
 * Entity Framework entity describing one rate row. It has nullable links to a
 * GEN_ImpuestosCabecera header, a GEN_ImpuestosTipos type, a department and a company. It holds
 * decimal impuesto and recargo values and six idMayor_ ids alongside six CTA_Mayor navigations. A
 * required fechaDesde and an optional fechaHasta bound the row in time. Eleven _Resumen entity
 * types refer back to it through virtual collections.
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
    
public class GEN_ImpuestosLineas
{

    /// <summary>
    /// The eleven _Resumen collections start empty, so a new instance can take additions without
    /// null checks; the public setters can still replace them.
    /// </summary>
    public GEN_ImpuestosLineas()
    {

        this.COM_EntradasMercanciaCabecera_Resumen = new HashSet<COM_EntradasMercanciaCabecera_Resumen>();

        this.COM_FacturasCabecera_Resumen = new HashSet<COM_FacturasCabecera_Resumen>();

        this.COM_PedidosComprasCabecera_Resumen = new HashSet<COM_PedidosComprasCabecera_Resumen>();

        this.COM_SolicitudesOfertaCabecera_Resumen = new HashSet<COM_SolicitudesOfertaCabecera_Resumen>();

        this.HPVH_Tickets_Resumen = new HashSet<HPVH_Tickets_Resumen>();

        this.HPVS_Tickets_Resumen = new HashSet<HPVS_Tickets_Resumen>();

        this.VTA_AlbaranesCabecera_Resumen = new HashSet<VTA_AlbaranesCabecera_Resumen>();

        this.VTA_PedidosCabecera_Resumen = new HashSet<VTA_PedidosCabecera_Resumen>();

        this.VTA_PresupuestosCabecera_Resumen = new HashSet<VTA_PresupuestosCabecera_Resumen>();

        this.VTA_FacturasCabecera_Resumen = new HashSet<VTA_FacturasCabecera_Resumen>();

        this.MYT_PartesLineas_Resumen = new HashSet<MYT_PartesLineas_Resumen>();

    }


    public long id { get; set; }

    /// <summary>
    /// The header and type ids are nullable, so a line can exist with neither set. Code that walks
    /// from a line to its GEN_ImpuestosCabecera or GEN_ImpuestosTipos must therefore allow for a
    /// null navigation.
    /// </summary>
    public Nullable<long> idImpuestoCabecera { get; set; }

    public Nullable<long> idImpuestoTipo { get; set; }

    /// <summary>
    /// impuesto and recargo are nullable decimals, so C# lifted arithmetic applies. For example,
    /// 100m * impuesto gives null rather than 0 when impuesto is null.
    /// </summary>
    public Nullable<decimal> impuesto { get; set; }

    public Nullable<decimal> recargo { get; set; }

    /// <summary>
    /// Six idMayor_ fields split by Imp, Rec and BaseImponible and by Compras and Ventas.
    /// idMayor_Rec_Compras is declared separately at the end of the scalar properties, so
    /// declaration order does not group all six together.
    /// </summary>
    public Nullable<long> idMayor_Imp_Compras { get; set; }

    public Nullable<long> idMayor_Imp_Ventas { get; set; }

    public Nullable<long> idMayor_Rec_Ventas { get; set; }

    public Nullable<long> idMayor_BaseImponible_Ventas { get; set; }

    public Nullable<long> idMayor_BaseImponible_Compras { get; set; }

    public Nullable<long> idDepartamento { get; set; }

    public Nullable<long> idEmpresa { get; set; }

    /// <summary>
    /// fechaDesde is a non-nullable DateTime, so every row has a start date; a new instance holds
    /// DateTime.MinValue until set. fechaHasta is nullable and may be absent.
    /// </summary>
    public System.DateTime fechaDesde { get; set; }

    public Nullable<System.DateTime> fechaHasta { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }

    public Nullable<long> idMayor_Rec_Compras { get; set; }



    public virtual ICollection<COM_EntradasMercanciaCabecera_Resumen> COM_EntradasMercanciaCabecera_Resumen { get; set; }

    public virtual ICollection<COM_FacturasCabecera_Resumen> COM_FacturasCabecera_Resumen { get; set; }

    public virtual ICollection<COM_PedidosComprasCabecera_Resumen> COM_PedidosComprasCabecera_Resumen { get; set; }

    public virtual ICollection<COM_SolicitudesOfertaCabecera_Resumen> COM_SolicitudesOfertaCabecera_Resumen { get; set; }

    public virtual CTA_Departamentos CTA_Departamentos { get; set; }

    /// <summary>
    /// Six navigations share the CTA_Mayor type and differ only by a numeric suffix. Nothing in
    /// this class matches a suffix to a particular idMayor_ field, so do not infer the pairing from
    /// declaration order.
    /// </summary>
    public virtual CTA_Mayor CTA_Mayor { get; set; }

    public virtual CTA_Mayor CTA_Mayor1 { get; set; }

    public virtual CTA_Mayor CTA_Mayor2 { get; set; }

    public virtual CTA_Mayor CTA_Mayor3 { get; set; }

    public virtual CTA_Mayor CTA_Mayor4 { get; set; }

    public virtual CTA_Mayor CTA_Mayor5 { get; set; }

    public virtual GEN_Empresas GEN_Empresas { get; set; }

    public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }

    public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }

    public virtual ICollection<HPVH_Tickets_Resumen> HPVH_Tickets_Resumen { get; set; }

    public virtual ICollection<HPVS_Tickets_Resumen> HPVS_Tickets_Resumen { get; set; }

    public virtual ICollection<VTA_AlbaranesCabecera_Resumen> VTA_AlbaranesCabecera_Resumen { get; set; }

    public virtual ICollection<VTA_PedidosCabecera_Resumen> VTA_PedidosCabecera_Resumen { get; set; }

    public virtual ICollection<VTA_PresupuestosCabecera_Resumen> VTA_PresupuestosCabecera_Resumen { get; set; }

    public virtual ICollection<VTA_FacturasCabecera_Resumen> VTA_FacturasCabecera_Resumen { get; set; }

    public virtual ICollection<MYT_PartesLineas_Resumen> MYT_PartesLineas_Resumen { get; set; }

}

}
