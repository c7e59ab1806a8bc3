/*
 * Entity Framework entity with codigo, descripcion, a nullable fechaBorrado and a vectorPreasiento
 * string. Twenty-five virtual collection navigations point back at it. They come from line-level
 * entities (names ending in _Lineas) and from summary entities (names ending in _Resumen) across
 * the COM_, VTA_, HPV, MYT_ and MAE_ prefixes, and also from GEN_ImpuestosLineas. As a result, one
 * type row is shared by rate rows, article records and document lines alike. The class carries no
 * logic beyond preparing empty collections in its constructor.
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
    
public class GEN_ImpuestosTipos
{

    /// <summary>
    /// All twenty-five collection navigations start as empty HashSets, so a new instance can take
    /// additions without null checks. The public setters still allow Entity Framework or callers to
    /// replace them.
    /// </summary>
    public GEN_ImpuestosTipos()
    {

        this.COM_EntradasMercanciaCabecera_Resumen = new HashSet<COM_EntradasMercanciaCabecera_Resumen>();

        this.COM_EntradasMercanciaLineas = new HashSet<COM_EntradasMercanciaLineas>();

        this.COM_PedidosComprasCabecera_Resumen = new HashSet<COM_PedidosComprasCabecera_Resumen>();

        this.COM_PedidosComprasLineas = new HashSet<COM_PedidosComprasLineas>();

        this.COM_SolicitudesOfertaCabecera_Resumen = new HashSet<COM_SolicitudesOfertaCabecera_Resumen>();

        this.COM_SolicitudesOfertaLineas = new HashSet<COM_SolicitudesOfertaLineas>();

        this.HPV_PLV = new HashSet<HPV_PLV>();

        this.HPVH_Tickets_Lineas = new HashSet<HPVH_Tickets_Lineas>();

        this.HPVH_Tickets_Resumen = new HashSet<HPVH_Tickets_Resumen>();

        this.HPVS_Tickets_Lineas = new HashSet<HPVS_Tickets_Lineas>();

        this.HPVS_Tickets_Resumen = new HashSet<HPVS_Tickets_Resumen>();

        this.HPVSTMP_Tickets_Lineas = new HashSet<HPVSTMP_Tickets_Lineas>();

        this.VTA_AlbaranesCabecera_Resumen = new HashSet<VTA_AlbaranesCabecera_Resumen>();

        this.VTA_PedidosCabecera_Resumen = new HashSet<VTA_PedidosCabecera_Resumen>();

        this.VTA_PedidosLineas = new HashSet<VTA_PedidosLineas>();

        this.VTA_PresupuestosCabecera_Resumen = new HashSet<VTA_PresupuestosCabecera_Resumen>();

        this.VTA_PresupuestosLineas = new HashSet<VTA_PresupuestosLineas>();

        this.COM_FacturasCabecera_Resumen = new HashSet<COM_FacturasCabecera_Resumen>();

        this.GEN_ImpuestosLineas = new HashSet<GEN_ImpuestosLineas>();

        this.MAE_ArticulosComodin = new HashSet<MAE_ArticulosComodin>();

        this.VTA_AlbaranesFacturasLineas = new HashSet<VTA_AlbaranesFacturasLineas>();

        this.VTA_FacturasCabecera_Resumen = new HashSet<VTA_FacturasCabecera_Resumen>();

        this.MYT_PartesLineas_Resumen = new HashSet<MYT_PartesLineas_Resumen>();

        this.MYT_PartesLineas = new HashSet<MYT_PartesLineas>();

        this.MAE_Articulos = new HashSet<MAE_Articulos>();

    }


    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }

    /// <summary>
    /// vectorPreasiento is a plain string, and this class imposes no format or length on it.
    /// </summary>
    public string vectorPreasiento { get; set; }



    /// <summary>
    /// Several entity families appear twice in this list, once with a _Resumen suffix and once with
    /// a _Lineas suffix. The same type row can therefore be reached from both a document's lines
    /// and its summary rows.
    /// </summary>
    public virtual ICollection<COM_EntradasMercanciaCabecera_Resumen> COM_EntradasMercanciaCabecera_Resumen { get; set; }

    public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas { get; set; }

    public virtual ICollection<COM_PedidosComprasCabecera_Resumen> COM_PedidosComprasCabecera_Resumen { get; set; }

    public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas { get; set; }

    public virtual ICollection<COM_SolicitudesOfertaCabecera_Resumen> COM_SolicitudesOfertaCabecera_Resumen { get; set; }

    public virtual ICollection<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas { get; set; }

    public virtual ICollection<HPV_PLV> HPV_PLV { get; set; }

    public virtual ICollection<HPVH_Tickets_Lineas> HPVH_Tickets_Lineas { get; set; }

    public virtual ICollection<HPVH_Tickets_Resumen> HPVH_Tickets_Resumen { get; set; }

    public virtual ICollection<HPVS_Tickets_Lineas> HPVS_Tickets_Lineas { get; set; }

    public virtual ICollection<HPVS_Tickets_Resumen> HPVS_Tickets_Resumen { get; set; }

    /// <summary>
    /// HPVSTMP_Tickets_Lineas appears here without a matching HPVSTMP _Resumen collection, unlike
    /// the HPVH and HPVS ticket entities above it.
    /// </summary>
    public virtual ICollection<HPVSTMP_Tickets_Lineas> HPVSTMP_Tickets_Lineas { get; set; }

    public virtual ICollection<VTA_AlbaranesCabecera_Resumen> VTA_AlbaranesCabecera_Resumen { get; set; }

    public virtual ICollection<VTA_PedidosCabecera_Resumen> VTA_PedidosCabecera_Resumen { get; set; }

    public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas { get; set; }

    public virtual ICollection<VTA_PresupuestosCabecera_Resumen> VTA_PresupuestosCabecera_Resumen { get; set; }

    public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas { get; set; }

    public virtual ICollection<COM_FacturasCabecera_Resumen> COM_FacturasCabecera_Resumen { get; set; }

    /// <summary>
    /// This is the inverse of idImpuestoTipo and the GEN_ImpuestosTipos navigation on
    /// GEN_ImpuestosLineas, so it lists the rate rows that use this type.
    /// </summary>
    public virtual ICollection<GEN_ImpuestosLineas> GEN_ImpuestosLineas { get; set; }

    /// <summary>
    /// Both MAE_ArticulosComodin and MAE_Articulos refer to this type, so two separate article
    /// entities can carry it.
    /// </summary>
    public virtual ICollection<MAE_ArticulosComodin> MAE_ArticulosComodin { get; set; }

    public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }

    public virtual ICollection<VTA_FacturasCabecera_Resumen> VTA_FacturasCabecera_Resumen { get; set; }

    /// <summary>
    /// Because these collections are virtual, reading one with lazy loading enabled loads all its
    /// related rows. Filtering in a database query is cheaper than filtering a large collection in
    /// memory.
    /// </summary>
    public virtual ICollection<MYT_PartesLineas_Resumen> MYT_PartesLineas_Resumen { get; set; }

    public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas { get; set; }

    public virtual ICollection<MAE_Articulos> MAE_Articulos { get; set; }

}

}
