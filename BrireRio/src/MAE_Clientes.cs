/*
 * Holds one client record as plain data: scalar properties for the client's own values, and
 * virtual properties that reach related records, either one object or a set. The only behaviour is
 * the constructor, which gives every set property an empty HashSet so that a new instance can be
 * filled with Add straight away. Nothing here ties an id property to the object property beside
 * it, checks a value, or computes anything. Setting idFormaPago does not change MAE_FormasPago,
 * and setting MAE_FormasPago does not change idFormaPago.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class MAE_Clientes
    {
        /// <summary>
        /// Sets all 24 collection properties to empty HashSets, so a fresh client reports Count 0
        /// instead of throwing NullReferenceException on its first Add. The setters are public, so
        /// a caller can still replace any set with another collection or with null afterwards.
        /// </summary>
        public MAE_Clientes()
        {
            this.CRM_ClientesPotenciales = new HashSet<CRM_ClientesPotenciales>();
            this.GEN_Delegaciones = new HashSet<GEN_Delegaciones>();
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
            this.MAE_Clientes_Bolsa = new HashSet<MAE_Clientes_Bolsa>();
            this.MAE_Clientes_AgrupacionesClientesLineas = new HashSet<MAE_Clientes_AgrupacionesClientesLineas>();
            this.MAE_Clientes_Articulos = new HashSet<MAE_Clientes_Articulos>();
            // MAE_Clientes1 holds other MAE_Clientes objects. MAE_Clientes does not override
            // Equals or GetHashCode, so this set compares members by reference: two separate
            // objects with the same id can both be added.
            this.MAE_Clientes1 = new HashSet<MAE_Clientes>();
            this.MAE_Clientes_TarifasCabecera = new HashSet<MAE_Clientes_TarifasCabecera>();
            this.MAE_Clientes_Terminales = new HashSet<MAE_Clientes_Terminales>();
            this.MAE_ClientesEmails = new HashSet<MAE_ClientesEmails>();
            this.MAE_Contactos = new HashSet<MAE_Contactos>();
            this.MAE_CuentasBancariasSEPA_Cobros = new HashSet<MAE_CuentasBancariasSEPA_Cobros>();
            this.MAE_Documentacion = new HashSet<MAE_Documentacion>();
            this.MYT_InstalacionesCabecera = new HashSet<MYT_InstalacionesCabecera>();
            this.SRV_Relacion_ClienteProveedor = new HashSet<SRV_Relacion_ClienteProveedor>();
            this.VTA_FacturasCabecera = new HashSet<VTA_FacturasCabecera>();
            this.VTA_AlbaranesCabecera = new HashSet<VTA_AlbaranesCabecera>();
            this.VTA_PedidosCabecera = new HashSet<VTA_PedidosCabecera>();
            this.VTA_PresupuestosCabecera = new HashSet<VTA_PresupuestosCabecera>();
            this.VTA_RemesasAcumulados = new HashSet<VTA_RemesasAcumulados>();
            this.HRM_PrecioSeguro = new HashSet<HRM_PrecioSeguro>();
            this.HRM_Contratos = new HashSet<HRM_Contratos>();
            this.CRM_AccionesCabecera = new HashSet<CRM_AccionesCabecera>();
            this.CTA_Modelo347Lineas = new HashSet<CTA_Modelo347Lineas>();
        }
    
        /// <summary>
        /// A plain long, so it reads 0 until something assigns it.
        /// </summary>
        public long id { get; set; }
        public string codigo { get; set; }
        public string razonSocial { get; set; }
        public string nombreComercial { get; set; }
        public string cif { get; set; }
        public string telefono1 { get; set; }
        public string telefono2 { get; set; }
        public string fax { get; set; }
        public string confidencial { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// idFormaPago, idImpuestoCabecera, idEmpresa, idMoneda and idDelegacion are non-nullable
        /// longs, unlike the other ids. An unset one reads as 0 rather than null, so "not chosen"
        /// cannot be told apart from an id of 0.
        /// </summary>
        public long idFormaPago { get; set; }
        /// <summary>
        /// Each Nullable&lt;bool&gt; flag has three states. A test such as if (retencion == true)
        /// treats null and false alike, while retencion.Value throws when it is null.
        /// </summary>
        public Nullable<bool> retencion { get; set; }
        public Nullable<bool> recargo { get; set; }
        /// <summary>
        /// fechaAlta cannot be null, so a client built without it carries DateTime.MinValue.
        /// fechaBaja and fechaBorrado are nullable and stay null until set.
        /// </summary>
        public System.DateTime fechaAlta { get; set; }
        public Nullable<System.DateTime> fechaBaja { get; set; }
        /// <summary>
        /// These amounts are decimal? and are never defaulted, so null (not set) and 0 are separate
        /// values that readers must handle separately.
        /// </summary>
        public Nullable<decimal> riesgo { get; set; }
        public Nullable<decimal> descuentoProntoPago { get; set; }
        public Nullable<decimal> descuentoFinalAlbaran { get; set; }
        public long idImpuestoCabecera { get; set; }
        public long idEmpresa { get; set; }
        public string numeroProveedor { get; set; }
        public string albaranValorado { get; set; }
        public Nullable<long> idVendedor { get; set; }
        /// <summary>
        /// There are four idMayor_Cuenta* ids and four CTA_Mayor properties (CTA_Mayor through
        /// CTA_Mayor3). This class does not say which numbered property follows which id.
        /// </summary>
        public Nullable<long> idMayor_CuentaContable { get; set; }
        public Nullable<long> idMayor_CuentaContraPartida { get; set; }
        public Nullable<long> idMayor_CuentaRetencion { get; set; }
        public Nullable<long> idMayor_CuentaRemesas { get; set; }
        public Nullable<long> idMayorAuxiliar { get; set; }
        public long idMoneda { get; set; }
        public Nullable<bool> noDeclararModelosOficiales { get; set; }
        public Nullable<bool> noFacturar { get; set; }
        public Nullable<long> idMotivoAltaBaja_Alta { get; set; }
        public Nullable<long> idMotivoAltaBaja_Baja { get; set; }
        public Nullable<bool> permiteDepositos { get; set; }
        public string aplicarRiesgo { get; set; }
        public Nullable<bool> imprimirDeudaAcumulada { get; set; }
        public string email { get; set; }
        public string web { get; set; }
        public Nullable<bool> imprimirDatosCadena { get; set; }
        public Nullable<bool> facturarDatosCadena { get; set; }
        public Nullable<decimal> descuentoGeneral { get; set; }
        public string EAN_Cliente { get; set; }
        public string EAN_Documento { get; set; }
        public string EAN_Entrega { get; set; }
        public string tipoDocumento { get; set; }
        public string tipoPrecio { get; set; }
        public string tipoPuntoVerde { get; set; }
        /// <summary>
        /// formatoFactura is a number and modeloFactura is free text. The class does not relate the
        /// two.
        /// </summary>
        public Nullable<int> formatoFactura { get; set; }
        public string modeloFactura { get; set; }
        public Nullable<int> diasRiesgo { get; set; }
        public Nullable<int> documentosRiesgo { get; set; }
        public Nullable<decimal> descuentoFinalFactura { get; set; }
        public Nullable<long> idVendedor_Cobrador { get; set; }
        public Nullable<bool> imprimir_Trazabilidad { get; set; }
        public string infoMicro { get; set; }
        public Nullable<long> idDepartamento { get; set; }
        /// <summary>
        /// Latitude and longitude are held as strings, so any numeric use needs a parse, and this
        /// class fixes neither the format nor the decimal separator.
        /// </summary>
        public string posicionLatitud { get; set; }
        public string posicionLongitud { get; set; }
        public string EAN_Vendedor { get; set; }
        public Nullable<long> idTesoreria { get; set; }
        public long idDelegacion { get; set; }
        public Nullable<long> idAbonoTipo { get; set; }
        /// <summary>
        /// The two predefined-header ids sit beside CTA_PredefinidosCabeceras and
        /// CTA_PredefinidosCabeceras1. The pairing of each id with a property is not stated here.
        /// </summary>
        public Nullable<long> idPredefinidoCabecera_Ventas { get; set; }
        public Nullable<long> idPredefinidoCabecera_Cobros { get; set; }
        public string numeroROPO { get; set; }
        public string numeroAplicador { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<int> zoom { get; set; }
        public Nullable<int> tipoMapa { get; set; }
        public Nullable<bool> permiteCobrarAlbaran { get; set; }
        public Nullable<long> idPrioridad { get; set; }
        /// <summary>
        /// idCliente_Cadena and the cadena flag are independent values. The class does not require
        /// the id to be set when cadena is true.
        /// </summary>
        public Nullable<long> idCliente_Cadena { get; set; }
        public Nullable<bool> cadena { get; set; }
        public Nullable<bool> criterioCaja { get; set; }
        public Nullable<int> clienteCRM { get; set; }
        public string atencionDe { get; set; }
        public string referenciasFacturas { get; set; }
        public Nullable<bool> enviarPorEmail { get; set; }
        public string web_Usuario { get; set; }
        public string web_Clave { get; set; }
        public Nullable<decimal> conversionVolumen { get; set; }
        public string saltoEscala { get; set; }
        /// <summary>
        /// Each percentage and its minimum or maximum are separate decimal? values. No check keeps
        /// a minimum below a maximum, and no unit (fraction or 0 to 100) is fixed here.
        /// </summary>
        public Nullable<decimal> seguro_Porcentaje { get; set; }
        public Nullable<decimal> seguro_Minimo { get; set; }
        public Nullable<decimal> comisionReembolso_Porcentaje { get; set; }
        public Nullable<decimal> comisionReembolso_Minimo { get; set; }
        public Nullable<decimal> comisionReembolso_Maximo { get; set; }
        public Nullable<decimal> incrementoRecogida_Porcentaje { get; set; }
        public Nullable<System.DateTime> fechaAltaCRM { get; set; }
        public Nullable<System.DateTime> fechaConversionCRM { get; set; }
    
        /// <summary>
        /// Navigation properties are virtual, so a subclass can override them. Reading one returns
        /// whatever object or set was last assigned, with no lookup in this class.
        /// </summary>
        public virtual ICollection<CRM_ClientesPotenciales> CRM_ClientesPotenciales { get; set; }
        public virtual CTA_Departamentos CTA_Departamentos { get; set; }
        public virtual CTA_Mayor CTA_Mayor { get; set; }
        public virtual CTA_Mayor CTA_Mayor1 { get; set; }
        public virtual CTA_Mayor CTA_Mayor2 { get; set; }
        public virtual CTA_Mayor CTA_Mayor3 { get; set; }
        public virtual CTA_MayorAuxiliar CTA_MayorAuxiliar { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras1 { get; set; }
        public virtual ICollection<GEN_Delegaciones> GEN_Delegaciones { get; set; }
        /// <summary>
        /// GEN_Delegaciones1 is a single object, unlike the GEN_Delegaciones set above it.
        /// idDelegacion is a required long, but nothing here copies it from GEN_Delegaciones1.
        /// </summary>
        public virtual GEN_Delegaciones GEN_Delegaciones1 { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public virtual GEN_Monedas GEN_Monedas { get; set; }
        public virtual MAE_AbonosTipos MAE_AbonosTipos { get; set; }
        public virtual ICollection<MAE_Clientes_Bolsa> MAE_Clientes_Bolsa { get; set; }
        public virtual ICollection<MAE_Clientes_AgrupacionesClientesLineas> MAE_Clientes_AgrupacionesClientesLineas { get; set; }
        public virtual ICollection<MAE_Clientes_Articulos> MAE_Clientes_Articulos { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes1 { get; set; }
        /// <summary>
        /// MAE_Clientes2 is a single client reference, while MAE_Clientes1 is a set of clients.
        /// Together they let one client point at another and be pointed at by many.
        /// </summary>
        public virtual MAE_Clientes MAE_Clientes2 { get; set; }
        public virtual MAE_FormasPago MAE_FormasPago { get; set; }
        /// <summary>
        /// There are two MotivosAltaBaja properties and two ids, idMotivoAltaBaja_Alta and
        /// idMotivoAltaBaja_Baja. The numbered suffix does not show which id each property follows.
        /// </summary>
        public virtual MAE_MotivosAltaBaja MAE_MotivosAltaBaja { get; set; }
        public virtual MAE_MotivosAltaBaja MAE_MotivosAltaBaja1 { get; set; }
        public virtual MAE_Prioridades MAE_Prioridades { get; set; }
        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }
        /// <summary>
        /// There are two MAE_Vendedores properties, and idVendedor and idVendedor_Cobrador are both
        /// nullable. Either side may be set without the other.
        /// </summary>
        public virtual MAE_Vendedores MAE_Vendedores { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores1 { get; set; }
        public virtual ICollection<MAE_Clientes_TarifasCabecera> MAE_Clientes_TarifasCabecera { get; set; }
        public virtual ICollection<MAE_Clientes_Terminales> MAE_Clientes_Terminales { get; set; }
        public virtual ICollection<MAE_ClientesEmails> MAE_ClientesEmails { get; set; }
        public virtual ICollection<MAE_Contactos> MAE_Contactos { get; set; }
        public virtual ICollection<MAE_CuentasBancariasSEPA_Cobros> MAE_CuentasBancariasSEPA_Cobros { get; set; }
        public virtual ICollection<MAE_Documentacion> MAE_Documentacion { get; set; }
        public virtual ICollection<MYT_InstalacionesCabecera> MYT_InstalacionesCabecera { get; set; }
        public virtual ICollection<SRV_Relacion_ClienteProveedor> SRV_Relacion_ClienteProveedor { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera { get; set; }
        public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera { get; set; }
        public virtual ICollection<VTA_PresupuestosCabecera> VTA_PresupuestosCabecera { get; set; }
        public virtual ICollection<VTA_RemesasAcumulados> VTA_RemesasAcumulados { get; set; }
        public virtual ICollection<HRM_PrecioSeguro> HRM_PrecioSeguro { get; set; }
        public virtual ICollection<HRM_Contratos> HRM_Contratos { get; set; }
        public virtual ICollection<CRM_AccionesCabecera> CRM_AccionesCabecera { get; set; }
        public virtual ICollection<CTA_Modelo347Lineas> CTA_Modelo347Lineas { get; set; }
    }
}
