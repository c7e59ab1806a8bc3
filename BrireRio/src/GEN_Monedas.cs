/*
 * Entity Framework entity with a moneda code, a descripcion, a textoFin, a string numero and two
 * integer rounding settings. It owns a GEN_MonedasHistoricos history and is the target of thirteen
 * virtual collection navigations from sales, purchase, expense, client, supplier and company-year
 * entity types. Each of those related rows can reach this record through its own navigation.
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
    
public class GEN_Monedas
{

    /// <summary>
    /// The thirteen collections start as empty HashSets, so a new instance can take additions
    /// without null checks; the public setters can still replace them.
    /// </summary>
    public GEN_Monedas()
    {

        this.GEN_MonedasHistoricos = new HashSet<GEN_MonedasHistoricos>();

        this.VTA_PresupuestosCabecera = new HashSet<VTA_PresupuestosCabecera>();

        this.VTA_PedidosCabecera = new HashSet<VTA_PedidosCabecera>();

        this.CTG_GastosLineas = new HashSet<CTG_GastosLineas>();

        this.COM_PedidosComprasCabecera = new HashSet<COM_PedidosComprasCabecera>();

        this.COM_SolicitudesOfertaCabecera = new HashSet<COM_SolicitudesOfertaCabecera>();

        this.COM_EntradasMercanciaCabecera = new HashSet<COM_EntradasMercanciaCabecera>();

        this.MYT_Partes = new HashSet<MYT_Partes>();

        this.MAE_Proveedores = new HashSet<MAE_Proveedores>();

        this.VTA_AlbaranesCabecera = new HashSet<VTA_AlbaranesCabecera>();

        this.VTA_FacturasCabecera = new HashSet<VTA_FacturasCabecera>();

        this.GEN_EjerciciosActivos_Empresa = new HashSet<GEN_EjerciciosActivos_Empresa>();

        this.MAE_Clientes = new HashSet<MAE_Clientes>();

    }


    public long id { get; set; }

    public string moneda { get; set; }

    public string descripcion { get; set; }

    public string textoFin { get; set; }

    /// <summary>
    /// redondeoPrecio and redondeoImporte are non-nullable ints, so every row holds a value for
    /// each. A new instance holds 0 until they are set.
    /// </summary>
    public int redondeoPrecio { get; set; }

    public int redondeoImporte { get; set; }

    public Nullable<System.DateTime> fechaBorrado { get; set; }

    /// <summary>
    /// numero is a string rather than a number, so any leading zeros or other characters are kept
    /// as stored, and comparisons on it are text comparisons.
    /// </summary>
    public string numero { get; set; }



    /// <summary>
    /// Each GEN_MonedasHistoricos row carries this record's id as idMoneda, together with a decimal
    /// cambio and a required fecha.
    /// </summary>
    public virtual ICollection<GEN_MonedasHistoricos> GEN_MonedasHistoricos { get; set; }

    public virtual ICollection<VTA_PresupuestosCabecera> VTA_PresupuestosCabecera { get; set; }

    public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera { get; set; }

    public virtual ICollection<CTG_GastosLineas> CTG_GastosLineas { get; set; }

    public virtual ICollection<COM_PedidosComprasCabecera> COM_PedidosComprasCabecera { get; set; }

    public virtual ICollection<COM_SolicitudesOfertaCabecera> COM_SolicitudesOfertaCabecera { get; set; }

    public virtual ICollection<COM_EntradasMercanciaCabecera> COM_EntradasMercanciaCabecera { get; set; }

    public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }

    public virtual ICollection<MAE_Proveedores> MAE_Proveedores { get; set; }

    public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera { get; set; }

    public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera { get; set; }

    public virtual ICollection<GEN_EjerciciosActivos_Empresa> GEN_EjerciciosActivos_Empresa { get; set; }

    public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }

}

}
