/*
 * Holds one GEN_Empresas record as plain public properties and links it to many other record types
 * through collection properties. The parameterless constructor is the only code with behaviour: it
 * puts a new, empty HashSet into each collection property, so a freshly built instance can take
 * Add calls on any of them at once. Scalar properties keep their type defaults until a caller sets
 * them. That means zero for id, false for noCargaMicro, and null for every string and nullable
 * value. The single reference property GEN_Administraciones is left null. No member validates,
 * computes or changes another member, so code that reads or writes these properties decides what
 * they mean.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class GEN_Empresas
    {
        /// <summary>
        /// Does nothing except allocate sets. Each assignment creates a separate empty HashSet, so
        /// two instances never share a collection object, and Count reads 0 on every set right
        /// after construction. Because the class is partial, other parts may add members, but a
        /// second parameterless constructor in another part would not compile. Extra setup
        /// therefore belongs in another constructor or method. Object initializers run after this
        /// body, so a caller who assigns a collection property in an initializer replaces the empty
        /// set made here.
        /// </summary>
        public GEN_Empresas()
        {
            // The order of these assignments carries no meaning, since none of them reads another.
            // Lines can be reordered without effect. A new ICollection property needs its own line
            // here if callers are to rely on it being non-null on a new instance.
            this.CRM_ClientesPotenciales = new HashSet<CRM_ClientesPotenciales>();
            this.CRM_Terminales = new HashSet<CRM_Terminales>();
            this.CTA_AmortizacionesCabecera = new HashSet<CTA_AmortizacionesCabecera>();
            this.CTA_ClavesAnaliticas = new HashSet<CTA_ClavesAnaliticas>();
            this.CTA_Departamentos = new HashSet<CTA_Departamentos>();
            this.CTA_InformesContablesCabecera = new HashSet<CTA_InformesContablesCabecera>();
            this.CTA_Inmovilizados = new HashSet<CTA_Inmovilizados>();
            this.CTA_Mayor = new HashSet<CTA_Mayor>();
            this.CTA_MayorAuxiliar = new HashSet<CTA_MayorAuxiliar>();
            // These two share an element type but receive distinct HashSet objects. Adding an item
            // to GEN_Empresas_CompartirDatos leaves GEN_Empresas_CompartirDatos1 unchanged, and
            // the class keeps no rule tying their contents together.
            this.GEN_Empresas_CompartirDatos = new HashSet<GEN_Empresas_CompartirDatos>();
            this.GEN_Empresas_CompartirDatos1 = new HashSet<GEN_Empresas_CompartirDatos>();
            this.GEN_Empresas_RegistrosSanitarios = new HashSet<GEN_Empresas_RegistrosSanitarios>();
            this.GEN_EmpresasLogos = new HashSet<GEN_EmpresasLogos>();
            this.GEN_ValoresGenerales = new HashSet<GEN_ValoresGenerales>();
            this.HPV_AgrupacionesClientesCabeceras = new HashSet<HPV_AgrupacionesClientesCabeceras>();
            this.HPV_AgrupacionesClientesLineas = new HashSet<HPV_AgrupacionesClientesLineas>();
            this.HPV_AgrupacionesPLVCabeceras = new HashSet<HPV_AgrupacionesPLVCabeceras>();
            this.HPV_AgrupacionesPLVLineas = new HashSet<HPV_AgrupacionesPLVLineas>();
            this.HPV_AgrupacionesTerminales = new HashSet<HPV_AgrupacionesTerminales>();
            this.HPV_Camareros = new HashSet<HPV_Camareros>();
            this.HPV_Caracteristicas = new HashSet<HPV_Caracteristicas>();
            this.HPV_CaracteristicasTipos = new HashSet<HPV_CaracteristicasTipos>();
            this.HPV_Clientes = new HashSet<HPV_Clientes>();
            this.HPV_Impresoras = new HashSet<HPV_Impresoras>();
            this.HPV_Ingredientes = new HashSet<HPV_Ingredientes>();
            this.HPV_Mesas = new HashSet<HPV_Mesas>();
            this.HPV_Perfiles = new HashSet<HPV_Perfiles>();
            this.HPV_PLV = new HashSet<HPV_PLV>();
            this.HPV_PuntosBarra = new HashSet<HPV_PuntosBarra>();
            this.HPV_Salas = new HashSet<HPV_Salas>();
            this.HPV_SeccionesMenu = new HashSet<HPV_SeccionesMenu>();
            this.HPV_Tarifas = new HashSet<HPV_Tarifas>();
            this.HPV_Terminales = new HashSet<HPV_Terminales>();
            // The HPVH_, HPVS_ and HPVSTMP_ assignments each create their own set. For example,
            // clearing HPVS_Tickets_Lineas leaves HPVH_Tickets_Lineas and HPVSTMP_Tickets_Lineas
            // untouched, and nothing here copies items from one group to another.
            this.HPVH_Gastos = new HashSet<HPVH_Gastos>();
            this.HPVH_Liquidaciones = new HashSet<HPVH_Liquidaciones>();
            this.HPVH_Liquidaciones_TiposPagos = new HashSet<HPVH_Liquidaciones_TiposPagos>();
            this.HPVH_Liquidaciones_Z = new HashSet<HPVH_Liquidaciones_Z>();
            this.HPVH_Tickets_Cabecera = new HashSet<HPVH_Tickets_Cabecera>();
            this.HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            this.HPVH_Tickets_Cobros = new HashSet<HPVH_Tickets_Cobros>();
            this.HPVH_Tickets_Lineas_Caracteristicas = new HashSet<HPVH_Tickets_Lineas_Caracteristicas>();
            this.HPVH_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVH_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVH_Tickets_Lineas_Escandallos = new HashSet<HPVH_Tickets_Lineas_Escandallos>();
            this.HPVH_Tickets_Lineas = new HashSet<HPVH_Tickets_Lineas>();
            this.HPVH_Tickets_Resumen = new HashSet<HPVH_Tickets_Resumen>();
            this.HPVS_Gastos = new HashSet<HPVS_Gastos>();
            this.HPVS_Liquidaciones = new HashSet<HPVS_Liquidaciones>();
            this.HPVS_Liquidaciones_TiposPagos = new HashSet<HPVS_Liquidaciones_TiposPagos>();
            this.HPVS_Liquidaciones_Z = new HashSet<HPVS_Liquidaciones_Z>();
            this.HPVS_Tickets_Cabecera = new HashSet<HPVS_Tickets_Cabecera>();
            this.HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            this.HPVS_Tickets_Cobros = new HashSet<HPVS_Tickets_Cobros>();
            this.HPVS_Tickets_Lineas_Caracteristicas = new HashSet<HPVS_Tickets_Lineas_Caracteristicas>();
            this.HPVS_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVS_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVS_Tickets_Lineas_Escandallos = new HashSet<HPVS_Tickets_Lineas_Escandallos>();
            this.HPVS_Tickets_Lineas = new HashSet<HPVS_Tickets_Lineas>();
            this.HPVS_Tickets_Resumen = new HashSet<HPVS_Tickets_Resumen>();
            this.HPVSTMP_Tickets_Cabecera = new HashSet<HPVSTMP_Tickets_Cabecera>();
            this.HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            this.HPVSTMP_Tickets_Lineas_Caracteristicas = new HashSet<HPVSTMP_Tickets_Lineas_Caracteristicas>();
            this.HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVSTMP_Tickets_Lineas_Escandallos = new HashSet<HPVSTMP_Tickets_Lineas_Escandallos>();
            this.HPVSTMP_Tickets_Lineas = new HashSet<HPVSTMP_Tickets_Lineas>();
            this.INV_InventarioCabecera = new HashSet<INV_InventarioCabecera>();
            this.INV_VariacionExistenciaCabecera = new HashSet<INV_VariacionExistenciaCabecera>();
            this.MAE_AgrupacionesArticulosCabeceras = new HashSet<MAE_AgrupacionesArticulosCabeceras>();
            this.MAE_AgrupacionesArticulosLineas = new HashSet<MAE_AgrupacionesArticulosLineas>();
            this.MAE_AgrupacionesClientesCabeceras = new HashSet<MAE_AgrupacionesClientesCabeceras>();
            this.MAE_AgrupacionesClientesLineas = new HashSet<MAE_AgrupacionesClientesLineas>();
            this.MAE_AgrupacionesProveedoresCabeceras = new HashSet<MAE_AgrupacionesProveedoresCabeceras>();
            this.MAE_AgrupacionesProveedoresLineas = new HashSet<MAE_AgrupacionesProveedoresLineas>();
            this.MAE_Articulos_EmbalajesPrincipal_Precios_Historico = new HashSet<MAE_Articulos_EmbalajesPrincipal_Precios_Historico>();
            this.MAE_ArticulosCodigosBarras = new HashSet<MAE_ArticulosCodigosBarras>();
            this.MAE_Clientes_Articulos = new HashSet<MAE_Clientes_Articulos>();
            this.MAE_FormasPago = new HashSet<MAE_FormasPago>();
            this.MAE_TarifasPromociones = new HashSet<MAE_TarifasPromociones>();
            this.MAE_TiposGastos = new HashSet<MAE_TiposGastos>();
            this.MAE_TiposPagos = new HashSet<MAE_TiposPagos>();
            this.MAE_TiposVariacionesExistencias = new HashSet<MAE_TiposVariacionesExistencias>();
            this.MYT_EmpresasInstaladoras = new HashSet<MYT_EmpresasInstaladoras>();
            this.MYT_OrganismosCertificadores = new HashSet<MYT_OrganismosCertificadores>();
            this.SNC_SincronizacionRegistros = new HashSet<SNC_SincronizacionRegistros>();
            this.VTA_PresupuestosCabecera = new HashSet<VTA_PresupuestosCabecera>();
            this.VTA_PedidosCabecera = new HashSet<VTA_PedidosCabecera>();
            this.MAE_Proveedores_Articulos = new HashSet<MAE_Proveedores_Articulos>();
            this.MAE_Vendedores = new HashSet<MAE_Vendedores>();
            this.MYT_Tecnicos = new HashSet<MYT_Tecnicos>();
            this.COM_PedidosComprasCabecera = new HashSet<COM_PedidosComprasCabecera>();
            this.COM_SolicitudesOfertaCabecera = new HashSet<COM_SolicitudesOfertaCabecera>();
            this.COM_EntradasMercanciaCabecera = new HashSet<COM_EntradasMercanciaCabecera>();
            this.VTA_RemesasAcumulados = new HashSet<VTA_RemesasAcumulados>();
            this.PER_NominasRemesasCabecera = new HashSet<PER_NominasRemesasCabecera>();
            this.COM_RemesasCabecera = new HashSet<COM_RemesasCabecera>();
            this.GEN_ImpuestosCabecera = new HashSet<GEN_ImpuestosCabecera>();
            this.GEN_ImpuestosLineas = new HashSet<GEN_ImpuestosLineas>();
            this.GEN_Retenciones = new HashSet<GEN_Retenciones>();
            this.MAE_ArticulosComodin = new HashSet<MAE_ArticulosComodin>();
            this.MAE_Tesorerias = new HashSet<MAE_Tesorerias>();
            this.AGD_Citas = new HashSet<AGD_Citas>();
            this.EPD_Asesores = new HashSet<EPD_Asesores>();
            this.EPD_Juzgados = new HashSet<EPD_Juzgados>();
            this.EPD_Materias = new HashSet<EPD_Materias>();
            this.EPD_Citaciones = new HashSet<EPD_Citaciones>();
            this.EPD_Procedimientos = new HashSet<EPD_Procedimientos>();
            this.EPD_Actores = new HashSet<EPD_Actores>();
            this.EPD_Demandados = new HashSet<EPD_Demandados>();
            this.GTD_Documentos = new HashSet<GTD_Documentos>();
            this.EPD_Expedientes = new HashSet<EPD_Expedientes>();
            this.CTA_DiarioCabecera = new HashSet<CTA_DiarioCabecera>();
            this.MYT_Liquidaciones = new HashSet<MYT_Liquidaciones>();
            this.MYT_Gastos = new HashSet<MYT_Gastos>();
            this.GTD_PlantillasDocumentosCabecera = new HashSet<GTD_PlantillasDocumentosCabecera>();
            this.GEN_Terminales = new HashSet<GEN_Terminales>();
            this.MYT_Partes = new HashSet<MYT_Partes>();
            this.MAE_CuentasBancariasSEPA_Cobros = new HashSet<MAE_CuentasBancariasSEPA_Cobros>();
            this.MAE_CuentasBancariasSEPA_Pagos = new HashSet<MAE_CuentasBancariasSEPA_Pagos>();
            this.COM_FacturasCabecera = new HashSet<COM_FacturasCabecera>();
            this.MAE_Articulos = new HashSet<MAE_Articulos>();
            this.MAE_Proveedores = new HashSet<MAE_Proveedores>();
            this.VTA_FacturasCabecera = new HashSet<VTA_FacturasCabecera>();
            this.VTA_RemesasCabecera = new HashSet<VTA_RemesasCabecera>();
            this.VTA_AlbaranesCabecera = new HashSet<VTA_AlbaranesCabecera>();
            this.GEN_EjerciciosActivos_Empresa = new HashSet<GEN_EjerciciosActivos_Empresa>();
            this.MAE_Ubicaciones = new HashSet<MAE_Ubicaciones>();
            this.SGA_InventarioCabecera_TMP = new HashSet<SGA_InventarioCabecera_TMP>();
            this.SGA_UnidadesLogisticasCabecera = new HashSet<SGA_UnidadesLogisticasCabecera>();
            this.SGA_UnidadesLogisticasHistorico = new HashSet<SGA_UnidadesLogisticasHistorico>();
            this.SGA_UnidadesLogisticasLineas = new HashSet<SGA_UnidadesLogisticasLineas>();
            this.GEN_Almacenes = new HashSet<GEN_Almacenes>();
            this.SGA_MovimientosAlmacenCabecera_TMP = new HashSet<SGA_MovimientosAlmacenCabecera_TMP>();
            this.INV_MovimientosAlmacenCabecera = new HashSet<INV_MovimientosAlmacenCabecera>();
            this.GEN_Delegaciones = new HashSet<GEN_Delegaciones>();
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
            this.HRM_Agencias = new HashSet<HRM_Agencias>();
            this.CRM_Campanyas = new HashSet<CRM_Campanyas>();
            this.MAE_Clientes = new HashSet<MAE_Clientes>();
            this.CRM_Acciones = new HashSet<CRM_Acciones>();
            this.SGA_Soportes = new HashSet<SGA_Soportes>();
            this.PER_Nominas = new HashSet<PER_Nominas>();
            this.MAE_Empleados = new HashSet<MAE_Empleados>();
            this.CRM_AccionesCabecera = new HashSet<CRM_AccionesCabecera>();
            this.RALVAVEL_Socios = new HashSet<RALVAVEL_Socios>();
            // This is the last assignment and matches the last collection property declared below.
            // The constructor and the property list follow the same order, which makes it easy to
            // confirm that a newly added collection property also got a set here.
            this.CTA_Modelo347Cabecera = new HashSet<CTA_Modelo347Cabecera>();
        }
    
        /// <summary>
        /// Plain auto-property with no setter logic. A new instance holds 0 until a value is
        /// assigned, and the class itself accepts negatives or repeats across instances without
        /// complaint.
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// This and the other string properties down to NRBE all start null and accept any value,
        /// including empty or whitespace strings. The class applies no trimming, length limit or
        /// format rule, so any such check must happen where the values are written or read.
        /// </summary>
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string razonSocial { get; set; }
        public string nif { get; set; }
        public string telefonoOficina { get; set; }
        public string telefonoParticular { get; set; }
        public string telefonoMovil { get; set; }
        public string telefonoFax { get; set; }
        /// <summary>
        /// email and the three email properties further down are independent strings. Setting one
        /// does not fill, copy to or clear any of the others.
        /// </summary>
        public string email { get; set; }
        /// <summary>
        /// The registroMercantil_ properties below are separate strings. Writing them does not
        /// change registroMercantil, and writing registroMercantil does not split into them, so
        /// code that wants them consistent must set each one itself.
        /// </summary>
        public string registroMercantil { get; set; }
        /// <summary>
        /// The start and end values are separate nullable dates, and either, both or neither may be
        /// set. The class never compares them, so an end earlier than the start is stored as given.
        /// The default is null, not DateTime.MinValue, so readers should test HasValue before
        /// reading Value, which throws InvalidOperationException when empty.
        /// </summary>
        public Nullable<System.DateTime> promocionFechaInicio { get; set; }
        public Nullable<System.DateTime> promocionFechaFin { get; set; }
        /// <summary>
        /// Non-nullable bool, so a new instance reads false. There is no way to record "not set"
        /// here, unlike permiteCobrarAlbaran further down, which can hold null.
        /// </summary>
        public bool noCargaMicro { get; set; }
        public string emailDocumentacion { get; set; }
        public string emailAdministracion { get; set; }
        public string emailGerencia { get; set; }
        /// <summary>
        /// The three representante_ strings are independent properties with no grouping object.
        /// Each may be null or filled on its own, and the class does not require them to be set
        /// together.
        /// </summary>
        public string representante_Nombre { get; set; }
        public string representante_Cargo { get; set; }
        public string representante_NIF { get; set; }
        public string registroMercantil_Provincia { get; set; }
        public string registroMercantil_Tomo { get; set; }
        public string registroMercantil_Folio { get; set; }
        public string registroMercantil_Hoja { get; set; }
        /// <summary>
        /// Nullable long, so null and 0 are distinct states: null means nothing assigned, while 0
        /// is a stored number. The class does not keep this value in step with the
        /// GEN_Administraciones reference property. Setting either one leaves the other exactly as
        /// it was.
        /// </summary>
        public Nullable<long> idAdministracion { get; set; }
        /// <summary>
        /// CNAE, IAE and INE are free strings. The class enforces no length, digits-only or format
        /// rule on them.
        /// </summary>
        public string CNAE { get; set; }
        public string IAE { get; set; }
        public string INE { get; set; }
        /// <summary>
        /// Nullable date that starts null. Assigning it changes nothing else on the instance, and
        /// nothing in this class reads it or acts on it.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string NRBE { get; set; }
        /// <summary>
        /// Three-state flag holding null, true or false, and a new instance holds null. Code must
        /// choose how to read null. For a new instance, permiteCobrarAlbaran ?? false yields false,
        /// permiteCobrarAlbaran == true also yields false, but permiteCobrarAlbaran != false yields
        /// true. Mixing these tests across callers gives different answers for the same record.
        /// </summary>
        public Nullable<bool> permiteCobrarAlbaran { get; set; }
    
        /// <summary>
        /// Each collection property is declared as ICollection but filled with a HashSet by the
        /// constructor. The setter is public, so a caller may swap in any ICollection, such as a
        /// List that keeps duplicates and insertion order, or null. After a null is assigned, code
        /// that calls Add without checking throws NullReferenceException. Being virtual, each
        /// accessor may be overridden by a derived type.
        /// </summary>
        public virtual ICollection<CRM_ClientesPotenciales> CRM_ClientesPotenciales { get; set; }
        /// <summary>
        /// While the constructor's HashSet is in place, duplicates are judged by the element type's
        /// Equals and GetHashCode. Adding an item equal to one already present returns false and
        /// leaves Count unchanged. With default reference equality, two separate objects carrying
        /// identical data both stay in the set.
        /// </summary>
        public virtual ICollection<CRM_Terminales> CRM_Terminales { get; set; }
        /// <summary>
        /// HashSet gives no defined enumeration order, so items may not come back in the order they
        /// were added. Code that needs a particular order must sort the items itself before using
        /// them.
        /// </summary>
        public virtual ICollection<CTA_AmortizacionesCabecera> CTA_AmortizacionesCabecera { get; set; }
        /// <summary>
        /// HashSet does not support concurrent writes, so Add or Remove calls on the same set from
        /// several threads need locking outside this class. Reads alone on an unchanging set do not
        /// need it.
        /// </summary>
        public virtual ICollection<CTA_ClavesAnaliticas> CTA_ClavesAnaliticas { get; set; }
        public virtual ICollection<CTA_Departamentos> CTA_Departamentos { get; set; }
        public virtual ICollection<CTA_InformesContablesCabecera> CTA_InformesContablesCabecera { get; set; }
        public virtual ICollection<CTA_Inmovilizados> CTA_Inmovilizados { get; set; }
        public virtual ICollection<CTA_Mayor> CTA_Mayor { get; set; }
        public virtual ICollection<CTA_MayorAuxiliar> CTA_MayorAuxiliar { get; set; }
        /// <summary>
        /// This is the only navigation property that is not a collection, and the constructor
        /// leaves it null. Code reading it on a new instance must check for null before touching
        /// its members, and assigning it does not update idAdministracion.
        /// </summary>
        public virtual GEN_Administraciones GEN_Administraciones { get; set; }
        public virtual ICollection<GEN_Empresas_CompartirDatos> GEN_Empresas_CompartirDatos { get; set; }
        /// <summary>
        /// This collection matches the one above in element type only, and the trailing 1 is part
        /// of its name. The compiler accepts either property for the same item, so code must choose
        /// by name which relation it means.
        /// </summary>
        public virtual ICollection<GEN_Empresas_CompartirDatos> GEN_Empresas_CompartirDatos1 { get; set; }
        public virtual ICollection<GEN_Empresas_RegistrosSanitarios> GEN_Empresas_RegistrosSanitarios { get; set; }
        public virtual ICollection<GEN_EmpresasLogos> GEN_EmpresasLogos { get; set; }
        public virtual ICollection<GEN_ValoresGenerales> GEN_ValoresGenerales { get; set; }
        public virtual ICollection<HPV_AgrupacionesClientesCabeceras> HPV_AgrupacionesClientesCabeceras { get; set; }
        public virtual ICollection<HPV_AgrupacionesClientesLineas> HPV_AgrupacionesClientesLineas { get; set; }
        public virtual ICollection<HPV_AgrupacionesPLVCabeceras> HPV_AgrupacionesPLVCabeceras { get; set; }
        public virtual ICollection<HPV_AgrupacionesPLVLineas> HPV_AgrupacionesPLVLineas { get; set; }
        public virtual ICollection<HPV_AgrupacionesTerminales> HPV_AgrupacionesTerminales { get; set; }
        public virtual ICollection<HPV_Camareros> HPV_Camareros { get; set; }
        public virtual ICollection<HPV_Caracteristicas> HPV_Caracteristicas { get; set; }
        public virtual ICollection<HPV_CaracteristicasTipos> HPV_CaracteristicasTipos { get; set; }
        public virtual ICollection<HPV_Clientes> HPV_Clientes { get; set; }
        public virtual ICollection<HPV_Impresoras> HPV_Impresoras { get; set; }
        public virtual ICollection<HPV_Ingredientes> HPV_Ingredientes { get; set; }
        public virtual ICollection<HPV_Mesas> HPV_Mesas { get; set; }
        public virtual ICollection<HPV_Perfiles> HPV_Perfiles { get; set; }
        public virtual ICollection<HPV_PLV> HPV_PLV { get; set; }
        public virtual ICollection<HPV_PuntosBarra> HPV_PuntosBarra { get; set; }
        public virtual ICollection<HPV_Salas> HPV_Salas { get; set; }
        public virtual ICollection<HPV_SeccionesMenu> HPV_SeccionesMenu { get; set; }
        public virtual ICollection<HPV_Tarifas> HPV_Tarifas { get; set; }
        public virtual ICollection<HPV_Terminales> HPV_Terminales { get; set; }
        /// <summary>
        /// The HPVH_, HPVS_ and HPVSTMP_ collections below are independent of one another. Adding,
        /// removing or replacing one set has no effect on a similarly named set in another group.
        /// </summary>
        public virtual ICollection<HPVH_Gastos> HPVH_Gastos { get; set; }
        public virtual ICollection<HPVH_Liquidaciones> HPVH_Liquidaciones { get; set; }
        public virtual ICollection<HPVH_Liquidaciones_TiposPagos> HPVH_Liquidaciones_TiposPagos { get; set; }
        public virtual ICollection<HPVH_Liquidaciones_Z> HPVH_Liquidaciones_Z { get; set; }
        public virtual ICollection<HPVH_Tickets_Cabecera> HPVH_Tickets_Cabecera { get; set; }
        public virtual ICollection<HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVH_Tickets_Cobros> HPVH_Tickets_Cobros { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Caracteristicas> HPVH_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Escandallos_Caracteristicas> HPVH_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Escandallos> HPVH_Tickets_Lineas_Escandallos { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas> HPVH_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVH_Tickets_Resumen> HPVH_Tickets_Resumen { get; set; }
        public virtual ICollection<HPVS_Gastos> HPVS_Gastos { get; set; }
        public virtual ICollection<HPVS_Liquidaciones> HPVS_Liquidaciones { get; set; }
        public virtual ICollection<HPVS_Liquidaciones_TiposPagos> HPVS_Liquidaciones_TiposPagos { get; set; }
        public virtual ICollection<HPVS_Liquidaciones_Z> HPVS_Liquidaciones_Z { get; set; }
        public virtual ICollection<HPVS_Tickets_Cabecera> HPVS_Tickets_Cabecera { get; set; }
        public virtual ICollection<HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVS_Tickets_Cobros> HPVS_Tickets_Cobros { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Caracteristicas> HPVS_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Escandallos_Caracteristicas> HPVS_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Escandallos> HPVS_Tickets_Lineas_Escandallos { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas> HPVS_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVS_Tickets_Resumen> HPVS_Tickets_Resumen { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Cabecera> HPVSTMP_Tickets_Cabecera { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Caracteristicas> HPVSTMP_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas> HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Escandallos> HPVSTMP_Tickets_Lineas_Escandallos { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas> HPVSTMP_Tickets_Lineas { get; set; }
        public virtual ICollection<INV_InventarioCabecera> INV_InventarioCabecera { get; set; }
        public virtual ICollection<INV_VariacionExistenciaCabecera> INV_VariacionExistenciaCabecera { get; set; }
        public virtual ICollection<MAE_AgrupacionesArticulosCabeceras> MAE_AgrupacionesArticulosCabeceras { get; set; }
        public virtual ICollection<MAE_AgrupacionesArticulosLineas> MAE_AgrupacionesArticulosLineas { get; set; }
        public virtual ICollection<MAE_AgrupacionesClientesCabeceras> MAE_AgrupacionesClientesCabeceras { get; set; }
        public virtual ICollection<MAE_AgrupacionesClientesLineas> MAE_AgrupacionesClientesLineas { get; set; }
        public virtual ICollection<MAE_AgrupacionesProveedoresCabeceras> MAE_AgrupacionesProveedoresCabeceras { get; set; }
        public virtual ICollection<MAE_AgrupacionesProveedoresLineas> MAE_AgrupacionesProveedoresLineas { get; set; }
        public virtual ICollection<MAE_Articulos_EmbalajesPrincipal_Precios_Historico> MAE_Articulos_EmbalajesPrincipal_Precios_Historico { get; set; }
        public virtual ICollection<MAE_ArticulosCodigosBarras> MAE_ArticulosCodigosBarras { get; set; }
        public virtual ICollection<MAE_Clientes_Articulos> MAE_Clientes_Articulos { get; set; }
        public virtual ICollection<MAE_FormasPago> MAE_FormasPago { get; set; }
        public virtual ICollection<MAE_TarifasPromociones> MAE_TarifasPromociones { get; set; }
        public virtual ICollection<MAE_TiposGastos> MAE_TiposGastos { get; set; }
        public virtual ICollection<MAE_TiposPagos> MAE_TiposPagos { get; set; }
        public virtual ICollection<MAE_TiposVariacionesExistencias> MAE_TiposVariacionesExistencias { get; set; }
        public virtual ICollection<MYT_EmpresasInstaladoras> MYT_EmpresasInstaladoras { get; set; }
        public virtual ICollection<MYT_OrganismosCertificadores> MYT_OrganismosCertificadores { get; set; }
        public virtual ICollection<SNC_SincronizacionRegistros> SNC_SincronizacionRegistros { get; set; }
        public virtual ICollection<VTA_PresupuestosCabecera> VTA_PresupuestosCabecera { get; set; }
        public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera { get; set; }
        public virtual ICollection<MAE_Proveedores_Articulos> MAE_Proveedores_Articulos { get; set; }
        public virtual ICollection<MAE_Vendedores> MAE_Vendedores { get; set; }
        public virtual ICollection<MYT_Tecnicos> MYT_Tecnicos { get; set; }
        public virtual ICollection<COM_PedidosComprasCabecera> COM_PedidosComprasCabecera { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaCabecera> COM_SolicitudesOfertaCabecera { get; set; }
        public virtual ICollection<COM_EntradasMercanciaCabecera> COM_EntradasMercanciaCabecera { get; set; }
        public virtual ICollection<VTA_RemesasAcumulados> VTA_RemesasAcumulados { get; set; }
        public virtual ICollection<PER_NominasRemesasCabecera> PER_NominasRemesasCabecera { get; set; }
        public virtual ICollection<COM_RemesasCabecera> COM_RemesasCabecera { get; set; }
        public virtual ICollection<GEN_ImpuestosCabecera> GEN_ImpuestosCabecera { get; set; }
        public virtual ICollection<GEN_ImpuestosLineas> GEN_ImpuestosLineas { get; set; }
        public virtual ICollection<GEN_Retenciones> GEN_Retenciones { get; set; }
        public virtual ICollection<MAE_ArticulosComodin> MAE_ArticulosComodin { get; set; }
        public virtual ICollection<MAE_Tesorerias> MAE_Tesorerias { get; set; }
        public virtual ICollection<AGD_Citas> AGD_Citas { get; set; }
        public virtual ICollection<EPD_Asesores> EPD_Asesores { get; set; }
        public virtual ICollection<EPD_Juzgados> EPD_Juzgados { get; set; }
        public virtual ICollection<EPD_Materias> EPD_Materias { get; set; }
        public virtual ICollection<EPD_Citaciones> EPD_Citaciones { get; set; }
        public virtual ICollection<EPD_Procedimientos> EPD_Procedimientos { get; set; }
        public virtual ICollection<EPD_Actores> EPD_Actores { get; set; }
        public virtual ICollection<EPD_Demandados> EPD_Demandados { get; set; }
        public virtual ICollection<GTD_Documentos> GTD_Documentos { get; set; }
        public virtual ICollection<EPD_Expedientes> EPD_Expedientes { get; set; }
        public virtual ICollection<CTA_DiarioCabecera> CTA_DiarioCabecera { get; set; }
        public virtual ICollection<MYT_Liquidaciones> MYT_Liquidaciones { get; set; }
        public virtual ICollection<MYT_Gastos> MYT_Gastos { get; set; }
        public virtual ICollection<GTD_PlantillasDocumentosCabecera> GTD_PlantillasDocumentosCabecera { get; set; }
        public virtual ICollection<GEN_Terminales> GEN_Terminales { get; set; }
        public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }
        public virtual ICollection<MAE_CuentasBancariasSEPA_Cobros> MAE_CuentasBancariasSEPA_Cobros { get; set; }
        public virtual ICollection<MAE_CuentasBancariasSEPA_Pagos> MAE_CuentasBancariasSEPA_Pagos { get; set; }
        public virtual ICollection<COM_FacturasCabecera> COM_FacturasCabecera { get; set; }
        public virtual ICollection<MAE_Articulos> MAE_Articulos { get; set; }
        public virtual ICollection<MAE_Proveedores> MAE_Proveedores { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera { get; set; }
        public virtual ICollection<VTA_RemesasCabecera> VTA_RemesasCabecera { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera { get; set; }
        public virtual ICollection<GEN_EjerciciosActivos_Empresa> GEN_EjerciciosActivos_Empresa { get; set; }
        public virtual ICollection<MAE_Ubicaciones> MAE_Ubicaciones { get; set; }
        public virtual ICollection<SGA_InventarioCabecera_TMP> SGA_InventarioCabecera_TMP { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasCabecera> SGA_UnidadesLogisticasCabecera { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasHistorico> SGA_UnidadesLogisticasHistorico { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasLineas> SGA_UnidadesLogisticasLineas { get; set; }
        public virtual ICollection<GEN_Almacenes> GEN_Almacenes { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenCabecera_TMP> SGA_MovimientosAlmacenCabecera_TMP { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenCabecera> INV_MovimientosAlmacenCabecera { get; set; }
        public virtual ICollection<GEN_Delegaciones> GEN_Delegaciones { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
        public virtual ICollection<HRM_Agencias> HRM_Agencias { get; set; }
        public virtual ICollection<CRM_Campanyas> CRM_Campanyas { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }
        public virtual ICollection<CRM_Acciones> CRM_Acciones { get; set; }
        public virtual ICollection<SGA_Soportes> SGA_Soportes { get; set; }
        public virtual ICollection<PER_Nominas> PER_Nominas { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados { get; set; }
        public virtual ICollection<CRM_AccionesCabecera> CRM_AccionesCabecera { get; set; }
        public virtual ICollection<RALVAVEL_Socios> RALVAVEL_Socios { get; set; }
        /// <summary>
        /// Like every collection above, this one holds whatever set was last assigned to it. The
        /// empty HashSet from the constructor stays in place only until a caller replaces it.
        /// </summary>
        public virtual ICollection<CTA_Modelo347Cabecera> CTA_Modelo347Cabecera { get; set; }
    }
}
