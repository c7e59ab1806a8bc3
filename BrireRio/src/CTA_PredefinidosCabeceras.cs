/*
 * Describes one header record as plain data: an id, code, description, two optional ids, a
 * nullable flag, a nullable date, a single CTA_PredefinidosFechas and a single
 * CTA_PredefinidosFicheros reference, and 40 collections of other record types that point back at
 * it. The constructor gives every collection an empty HashSet, so new instances can take related
 * items at once. The two single references and all scalar values keep their type defaults. Nothing
 * in the class checks values or keeps the id fields and the object references in step.
 */
using System;
using System.Collections.Generic;

namespace BrireRio
{
    
/// <summary>
/// Several element types appear in two or three numbered collections, such as VTA_PedidosCabecera,
/// 1 and 2, because each collection is a separate link from another type back to this one.
/// </summary>
public class CTA_PredefinidosCabeceras
{

    /// <summary>
    /// Each HashSet uses its element type's Equals and GetHashCode. None of the types in this
    /// document override them, so for those types equality is by reference. Adding the same object
    /// twice keeps one copy, while two different objects with the same id are both kept.
    /// </summary>
    public CTA_PredefinidosCabeceras()
    {

        this.CTA_AmortizacionesCabecera = new HashSet<CTA_AmortizacionesCabecera>();

        this.CTA_PredefinidosLineas = new HashSet<CTA_PredefinidosLineas>();

        this.CTA_PredefinidosPorDefecto = new HashSet<CTA_PredefinidosPorDefecto>();

        this.MAE_TiposPagos = new HashSet<MAE_TiposPagos>();

        this.PER_NominasPagos = new HashSet<PER_NominasPagos>();

        this.VTA_PedidosCabecera = new HashSet<VTA_PedidosCabecera>();

        // Each numbered collection gets its own HashSet, so an item added to VTA_PedidosCabecera1
        // does not appear in VTA_PedidosCabecera or VTA_PedidosCabecera2.
        this.VTA_PedidosCabecera1 = new HashSet<VTA_PedidosCabecera>();

        this.VTA_PedidosCabecera2 = new HashSet<VTA_PedidosCabecera>();

        this.CTG_Anticipos = new HashSet<CTG_Anticipos>();

        this.CTG_GastosCabecera = new HashSet<CTG_GastosCabecera>();

        this.CTG_Pagos = new HashSet<CTG_Pagos>();

        this.COM_PedidosComprasCabecera = new HashSet<COM_PedidosComprasCabecera>();

        this.COM_PedidosComprasCabecera1 = new HashSet<COM_PedidosComprasCabecera>();

        this.COM_PedidosComprasCabecera2 = new HashSet<COM_PedidosComprasCabecera>();

        this.COM_EntradasMercanciaCabecera = new HashSet<COM_EntradasMercanciaCabecera>();

        this.PER_NominasRemesasCabecera = new HashSet<PER_NominasRemesasCabecera>();

        this.PER_NominasRemesasCabecera1 = new HashSet<PER_NominasRemesasCabecera>();

        this.COM_RemesasCabecera = new HashSet<COM_RemesasCabecera>();

        this.COM_RemesasCabecera1 = new HashSet<COM_RemesasCabecera>();

        this.COM_DevolucionesPagos = new HashSet<COM_DevolucionesPagos>();

        this.COM_FacturasCabecera = new HashSet<COM_FacturasCabecera>();

        this.COM_FacturasCabecera1 = new HashSet<COM_FacturasCabecera>();

        this.COM_Pagos = new HashSet<COM_Pagos>();

        this.MAE_Proveedores = new HashSet<MAE_Proveedores>();

        this.MAE_Proveedores1 = new HashSet<MAE_Proveedores>();

        this.VTA_Cobros = new HashSet<VTA_Cobros>();

        this.VTA_Cobros1 = new HashSet<VTA_Cobros>();

        this.VTA_DevolucionesCobros = new HashSet<VTA_DevolucionesCobros>();

        this.VTA_RemesasCabecera = new HashSet<VTA_RemesasCabecera>();

        this.VTA_RemesasCabecera1 = new HashSet<VTA_RemesasCabecera>();

        this.VTA_RemesasCabecera2 = new HashSet<VTA_RemesasCabecera>();

        this.VTA_AlbaranesCabecera = new HashSet<VTA_AlbaranesCabecera>();

        this.VTA_AlbaranesCabecera1 = new HashSet<VTA_AlbaranesCabecera>();

        this.VTA_CobrosAlbaranes = new HashSet<VTA_CobrosAlbaranes>();

        this.VTA_FacturasCabecera = new HashSet<VTA_FacturasCabecera>();

        this.MAE_Clientes = new HashSet<MAE_Clientes>();

        this.MAE_Clientes1 = new HashSet<MAE_Clientes>();

        this.PER_Nominas = new HashSet<PER_Nominas>();

        this.RALVAVEL_Socios = new HashSet<RALVAVEL_Socios>();

        this.RALVAVEL_Socios1 = new HashSet<RALVAVEL_Socios>();

    }


    /// <summary>
    /// A long with no initializer, so a new instance has id 0 until a caller or loader sets it.
    /// </summary>
    public long id { get; set; }

    public string codigo { get; set; }

    public string descripcion { get; set; }

    /// <summary>
    /// Nullable, so a header can exist without this link. Setting it does not change
    /// CTA_PredefinidosFicheros, and setting that reference does not change this value.
    /// </summary>
    public Nullable<long> idPredefinidoFichero { get; set; }

    public Nullable<long> idPredefinidoFechas { get; set; }

    /// <summary>
    /// Has three states, null, true and false. Code that reads it must decide what null means,
    /// because this class gives it no default.
    /// </summary>
    public Nullable<bool> activarHistorico { get; set; }

    /// <summary>
    /// Null on a new instance. This class never reads the value, so any meaning given to a set date
    /// lies with the code that queries these records.
    /// </summary>
    public Nullable<System.DateTime> fechaBorrado { get; set; }



    /// <summary>
    /// The public setters let a caller replace any collection after construction, including with
    /// null. Code that adds items right after the constructor can rely on a non-null set, but later
    /// code cannot.
    /// </summary>
    public virtual ICollection<CTA_AmortizacionesCabecera> CTA_AmortizacionesCabecera { get; set; }

    /// <summary>
    /// Not set by the constructor, so it is null on a new instance even when idPredefinidoFechas
    /// holds a value.
    /// </summary>
    public virtual CTA_PredefinidosFechas CTA_PredefinidosFechas { get; set; }

    public virtual CTA_PredefinidosFicheros CTA_PredefinidosFicheros { get; set; }

    public virtual ICollection<CTA_PredefinidosLineas> CTA_PredefinidosLineas { get; set; }

    public virtual ICollection<CTA_PredefinidosPorDefecto> CTA_PredefinidosPorDefecto { get; set; }

    public virtual ICollection<MAE_TiposPagos> MAE_TiposPagos { get; set; }

    public virtual ICollection<PER_NominasPagos> PER_NominasPagos { get; set; }

    public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera { get; set; }

    /// <summary>
    /// This class does not say which property of VTA_PedidosCabecera each numbered collection
    /// follows. Do not move items between VTA_PedidosCabecera, 1 and 2 on the strength of the
    /// suffix alone.
    /// </summary>
    public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera1 { get; set; }

    public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera2 { get; set; }

    public virtual ICollection<CTG_Anticipos> CTG_Anticipos { get; set; }

    public virtual ICollection<CTG_GastosCabecera> CTG_GastosCabecera { get; set; }

    public virtual ICollection<CTG_Pagos> CTG_Pagos { get; set; }

    public virtual ICollection<COM_PedidosComprasCabecera> COM_PedidosComprasCabecera { get; set; }

    public virtual ICollection<COM_PedidosComprasCabecera> COM_PedidosComprasCabecera1 { get; set; }

    public virtual ICollection<COM_PedidosComprasCabecera> COM_PedidosComprasCabecera2 { get; set; }

    public virtual ICollection<COM_EntradasMercanciaCabecera> COM_EntradasMercanciaCabecera { get; set; }

    public virtual ICollection<PER_NominasRemesasCabecera> PER_NominasRemesasCabecera { get; set; }

    public virtual ICollection<PER_NominasRemesasCabecera> PER_NominasRemesasCabecera1 { get; set; }

    public virtual ICollection<COM_RemesasCabecera> COM_RemesasCabecera { get; set; }

    public virtual ICollection<COM_RemesasCabecera> COM_RemesasCabecera1 { get; set; }

    public virtual ICollection<COM_DevolucionesPagos> COM_DevolucionesPagos { get; set; }

    public virtual ICollection<COM_FacturasCabecera> COM_FacturasCabecera { get; set; }

    public virtual ICollection<COM_FacturasCabecera> COM_FacturasCabecera1 { get; set; }

    public virtual ICollection<COM_Pagos> COM_Pagos { get; set; }

    public virtual ICollection<MAE_Proveedores> MAE_Proveedores { get; set; }

    public virtual ICollection<MAE_Proveedores> MAE_Proveedores1 { get; set; }

    public virtual ICollection<VTA_Cobros> VTA_Cobros { get; set; }

    public virtual ICollection<VTA_Cobros> VTA_Cobros1 { get; set; }

    public virtual ICollection<VTA_DevolucionesCobros> VTA_DevolucionesCobros { get; set; }

    public virtual ICollection<VTA_RemesasCabecera> VTA_RemesasCabecera { get; set; }

    public virtual ICollection<VTA_RemesasCabecera> VTA_RemesasCabecera1 { get; set; }

    public virtual ICollection<VTA_RemesasCabecera> VTA_RemesasCabecera2 { get; set; }

    public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera { get; set; }

    public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera1 { get; set; }

    public virtual ICollection<VTA_CobrosAlbaranes> VTA_CobrosAlbaranes { get; set; }

    public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera { get; set; }

    public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }

    public virtual ICollection<MAE_Clientes> MAE_Clientes1 { get; set; }

    public virtual ICollection<PER_Nominas> PER_Nominas { get; set; }

    public virtual ICollection<RALVAVEL_Socios> RALVAVEL_Socios { get; set; }

    public virtual ICollection<RALVAVEL_Socios> RALVAVEL_Socios1 { get; set; }

}

}
