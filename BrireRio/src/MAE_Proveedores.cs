/*
 * Supplier master record holding identity and contact strings, plus links to a company, payment
 * method, tax header, currency and accounting accounts. It also carries commercial discounts,
 * print-layout line counts, nullable flags and dates, and collections of the purchase documents,
 * articles, addresses, contacts and other rows tied to the supplier. The constructor gives each of
 * the 18 collections an empty HashSet, while the single references start null and every
 * non-nullable id starts at 0. The class runs no logic, so keys and navigation properties are set
 * independently and must be kept consistent by the caller.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Proveedores
    {
        /// <summary>
        /// Each HashSet is a separate instance, so adding an entry to one collection leaves the
        /// others untouched. Assigning a collection later through its public setter replaces this
        /// empty set.
        /// </summary>
        public MAE_Proveedores()
        {
            this.COM_EntradasMercanciaCabecera = new HashSet<COM_EntradasMercanciaCabecera>();
            this.COM_FacturasCabecera = new HashSet<COM_FacturasCabecera>();
            this.COM_PedidosComprasCabecera = new HashSet<COM_PedidosComprasCabecera>();
            this.COM_RemesasAcumulados = new HashSet<COM_RemesasAcumulados>();
            this.COM_SolicitudesOfertaCabecera = new HashSet<COM_SolicitudesOfertaCabecera>();
            this.HPV_Camareros = new HashSet<HPV_Camareros>();
            this.MAE_Articulos = new HashSet<MAE_Articulos>();
            this.MAE_CuentasBancariasSEPA_Pagos = new HashSet<MAE_CuentasBancariasSEPA_Pagos>();
            this.MAE_Documentacion = new HashSet<MAE_Documentacion>();
            this.MAE_Proveedores_AgrupacionesProveedoresLineas = new HashSet<MAE_Proveedores_AgrupacionesProveedoresLineas>();
            this.MAE_Proveedores_Articulos = new HashSet<MAE_Proveedores_Articulos>();
            this.MAE_Proveedores_Bolsa = new HashSet<MAE_Proveedores_Bolsa>();
            this.MAE_Proveedores_CodigosArticuloProveedor = new HashSet<MAE_Proveedores_CodigosArticuloProveedor>();
            this.SRV_Relacion_ClienteProveedor = new HashSet<SRV_Relacion_ClienteProveedor>();
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
            this.MAE_Contactos = new HashSet<MAE_Contactos>();
            this.MAE_Empleados = new HashSet<MAE_Empleados>();
            this.CTA_Modelo347Lineas = new HashSet<CTA_Modelo347Lineas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string razonSocial { get; set; }
        public string nombreComercial { get; set; }
        /// <summary>
        /// These four keys are non-nullable, so a new supplier holds 0 in each until assigned.
        /// Because 0 is an ordinary value here, code cannot tell an unset key from one set to 0.
        /// </summary>
        public long idEmpresa { get; set; }
        public long idFormaPago { get; set; }
        public long idImpuestoCabecera { get; set; }
        public long idMoneda { get; set; }
        /// <summary>
        /// Five nullable account keys of the same kind, each of which can be null on its own. They
        /// match the five CTA_Mayor references below only in count; this class names none of the
        /// pairings.
        /// </summary>
        public Nullable<long> idMayor_CuentaContable { get; set; }
        public Nullable<long> idMayor_CuentaContraPartida { get; set; }
        public Nullable<long> idMayor_CuentaRetencion { get; set; }
        public Nullable<long> idMayor_CuentaRemesas { get; set; }
        public Nullable<long> idMayor_CuentaDescuentosCompartidos { get; set; }
        public Nullable<long> idMayorAuxiliar { get; set; }
        public Nullable<long> idTesoreria { get; set; }
        public Nullable<long> idDepartamento { get; set; }
        public string cif { get; set; }
        public string telefono1 { get; set; }
        public string telefono2 { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        public string web { get; set; }
        public string registroMercantil { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// Risk and the three discounts are nullable decimals, so arithmetic on them lifts to null.
        /// For example, descuentoGeneral of null plus 5 gives null, not 5, so use GetValueOrDefault
        /// when 0 is meant.
        /// </summary>
        public Nullable<decimal> riesgo { get; set; }
        public Nullable<decimal> descuentoProntoPago { get; set; }
        public Nullable<decimal> descuentoGeneral { get; set; }
        public Nullable<decimal> descuentoFinalFactura { get; set; }
        /// <summary>
        /// The flags are Nullable&lt;bool&gt;, so an if needs == true or GetValueOrDefault, since
        /// null is neither true nor false.
        /// </summary>
        public Nullable<bool> proveedorAcreedor { get; set; }
        public Nullable<bool> proveedorInterno { get; set; }
        public Nullable<bool> cancelarPedidosNoCompletados { get; set; }
        public Nullable<bool> imprimirTrazabilidad { get; set; }
        public Nullable<bool> papelPreImpreso { get; set; }
        public Nullable<bool> operadorAduanas { get; set; }
        /// <summary>
        /// Held as free text; the class places no rule on its content.
        /// </summary>
        public string cargarEnTerminalyTeleVenta { get; set; }
        /// <summary>
        /// Three nullable line counts used for printing; nothing here relates the three values to
        /// one another.
        /// </summary>
        public Nullable<int> lineasTotalesImpresion { get; set; }
        public Nullable<int> lineasEnCabeceraImpresion { get; set; }
        public Nullable<int> lineasEnPieImpresion { get; set; }
        /// <summary>
        /// Three independent nullable dates; the class neither orders them nor sets any of them
        /// itself.
        /// </summary>
        public Nullable<System.DateTime> fechaAlta { get; set; }
        public Nullable<System.DateTime> fechaBaja { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<bool> recargo { get; set; }
        /// <summary>
        /// Two nullable keys of the same kind, matching in count the CTA_PredefinidosCabeceras and
        /// CTA_PredefinidosCabeceras1 references. This class does not state which reference follows
        /// which key.
        /// </summary>
        public Nullable<long> idPredefinidoCabecera_Compras { get; set; }
        public Nullable<long> idPredefinidoCabecera_Pagos { get; set; }
        public Nullable<bool> acreedorArrendamiento { get; set; }
        public Nullable<bool> noDeclararEnInformativas { get; set; }
        public Nullable<bool> acogidoACriterioCaja { get; set; }
        public Nullable<long> idRetencionTipo { get; set; }
    
        public virtual ICollection<COM_EntradasMercanciaCabecera> COM_EntradasMercanciaCabecera { get; set; }
        public virtual ICollection<COM_FacturasCabecera> COM_FacturasCabecera { get; set; }
        public virtual ICollection<COM_PedidosComprasCabecera> COM_PedidosComprasCabecera { get; set; }
        public virtual ICollection<COM_RemesasAcumulados> COM_RemesasAcumulados { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaCabecera> COM_SolicitudesOfertaCabecera { get; set; }
        /// <summary>
        /// Single navigation references start null. Nothing in this class updates a reference from
        /// its id property or an id from its reference.
        /// </summary>
        public virtual CTA_Departamentos CTA_Departamentos { get; set; }
        /// <summary>
        /// CTA_Mayor through CTA_Mayor4 are five references of one type, and the suffix only tells
        /// them apart.
        /// </summary>
        public virtual CTA_Mayor CTA_Mayor { get; set; }
        public virtual CTA_Mayor CTA_Mayor1 { get; set; }
        public virtual CTA_Mayor CTA_Mayor2 { get; set; }
        public virtual CTA_Mayor CTA_Mayor3 { get; set; }
        public virtual CTA_Mayor CTA_Mayor4 { get; set; }
        public virtual CTA_MayorAuxiliar CTA_MayorAuxiliar { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras1 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public virtual GEN_Monedas GEN_Monedas { get; set; }
        public virtual GEN_RetencionesTipos GEN_RetencionesTipos { get; set; }
        public virtual ICollection<HPV_Camareros> HPV_Camareros { get; set; }
        public virtual ICollection<MAE_Articulos> MAE_Articulos { get; set; }
        public virtual ICollection<MAE_CuentasBancariasSEPA_Pagos> MAE_CuentasBancariasSEPA_Pagos { get; set; }
        public virtual ICollection<MAE_Documentacion> MAE_Documentacion { get; set; }
        public virtual MAE_FormasPago MAE_FormasPago { get; set; }
        public virtual ICollection<MAE_Proveedores_AgrupacionesProveedoresLineas> MAE_Proveedores_AgrupacionesProveedoresLineas { get; set; }
        public virtual ICollection<MAE_Proveedores_Articulos> MAE_Proveedores_Articulos { get; set; }
        public virtual ICollection<MAE_Proveedores_Bolsa> MAE_Proveedores_Bolsa { get; set; }
        public virtual ICollection<MAE_Proveedores_CodigosArticuloProveedor> MAE_Proveedores_CodigosArticuloProveedor { get; set; }
        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }
        public virtual ICollection<SRV_Relacion_ClienteProveedor> SRV_Relacion_ClienteProveedor { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
        public virtual ICollection<MAE_Contactos> MAE_Contactos { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados { get; set; }
        public virtual ICollection<CTA_Modelo347Lineas> CTA_Modelo347Lineas { get; set; }
    }
}
