/*
 * Gives the rest of the program one Entity Framework context over a database-first model. Its
 * DbSet properties provide LINQ queries and change tracking for the mapped tables, and its typed
 * methods run stored-procedure imports. Queries and edits go through the sets and reach the
 * database on SaveChanges. Each procedure wrapper turns its C# arguments into ObjectParameters and
 * passes them to ExecuteFunction on the ObjectContext behind this DbContext. All wrappers follow
 * one rule: a present value is sent as it is and a missing one becomes a typed NULL, so the
 * procedure receives its full parameter list. Procedure calls bypass the change tracker, so
 * pending edits are not saved first and entities already loaded are not refreshed afterwards.
 */
namespace BrireRio
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;

    using Selsaro_Aplicacion;


    /// <summary>
    /// Database-first context: the model comes from a mapping, not from these classes, so the
    /// entity sets and stored-procedure imports below must stay in step with that mapping.
    /// </summary>
    public class Selsaro_Entities : DbContext
    {
        /// <summary>
        /// The string goes to DbContext(string), which takes either a connection-string name or a
        /// full connection string. Because Code First is disabled below, it must carry the model
        /// metadata for the mapped model to load.
        /// </summary>
        public Selsaro_Entities()
            : base(Conexion.ConnectionString)
        {
        }

        /// <summary>
        /// Entity Framework calls this only when it builds the model from code. Throwing here makes
        /// a missing or wrong model mapping fail at first use, instead of quietly building a
        /// different model from the classes.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Do not remove this throw. Without it, a connection string lacking model metadata
            // would let Entity Framework infer a schema by convention that may not match the
            // database.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Each property name must match an entity set name in the mapped model. DbContext fills
        /// these setters when it is constructed, so they are non-null on a new context.
        /// </summary>
        public DbSet<CTA_MayorAuxiliar> CTA_MayorAuxiliar { get; set; }
        /// <summary>
        /// Entity Framework finds these sets by reflecting over the context's public DbSet
        /// properties, so their order here carries no meaning. A new set can go anywhere in the
        /// list as long as its name matches the model.
        /// </summary>
        public DbSet<CTA_PredefinidosEntidades> CTA_PredefinidosEntidades { get; set; }
        /// <summary>
        /// A query on a set runs only when it is enumerated, for example by ToList, First or
        /// foreach. Each enumeration sends a fresh command, so enumerating the same query twice
        /// reads the database twice.
        /// </summary>
        public DbSet<CTA_PredefinidosLineas> CTA_PredefinidosLineas { get; set; }
        /// <summary>
        /// Find looks first among the entities this context already tracks and queries the database
        /// only when the key is not found there. A row changed elsewhere after it was loaded can
        /// therefore come back with its old values.
        /// </summary>
        public DbSet<CTA_PredefinidosPorDefecto> CTA_PredefinidosPorDefecto { get; set; }
        /// <summary>
        /// Add only marks an entity as Added in this context. Nothing is inserted until SaveChanges
        /// runs on the same context instance, and disposing the context before that discards the
        /// insert.
        /// </summary>
        public DbSet<CTA_VolcadoLineas> CTA_VolcadoLineas { get; set; }
        /// <summary>
        /// Remove marks a tracked entity as Deleted, and SaveChanges issues the delete. Passing an
        /// entity this context does not track makes Remove throw, so an object built elsewhere must
        /// be attached first.
        /// </summary>
        public DbSet<GEN_Administraciones> GEN_Administraciones { get; set; }
        /// <summary>
        /// Entities returned by a query are tracked by default. AsNoTracking on the set skips
        /// tracking, which suits read-only lists, but edits to those objects are then never saved
        /// by this context.
        /// </summary>
        public DbSet<GEN_Empresas_CompartirDatos> GEN_Empresas_CompartirDatos { get; set; }
        /// <summary>
        /// Local holds only entities that this context already tracks and never queries the
        /// database. On a new context it is empty until something is loaded, added or attached.
        /// </summary>
        public DbSet<GEN_Empresas_RegistrosSanitarios> GEN_Empresas_RegistrosSanitarios { get; set; }
        /// <summary>
        /// A LINQ query that the provider cannot translate, such as one calling an ordinary C#
        /// method inside Where, throws NotSupportedException when it is enumerated, not when the
        /// query expression is built.
        /// </summary>
        public DbSet<GEN_FicherosASCII> GEN_FicherosASCII { get; set; }
        /// <summary>
        /// A context and its sets must not be used from several threads at once. Give each unit of
        /// work its own Selsaro_Entities and dispose it when that work ends.
        /// </summary>
        public DbSet<GEN_Paises> GEN_Paises { get; set; }
        /// <summary>
        /// SaveChanges sends the pending inserts, updates and deletes from every set of this
        /// context in one transaction. A failure on any row rolls back the whole batch, so no
        /// partial save is left behind.
        /// </summary>
        public DbSet<GEN_PerfilesFuncionalidad> GEN_PerfilesFuncionalidad { get; set; }
        /// <summary>
        /// An entity built outside this context is ignored by SaveChanges until it is attached or
        /// its state is set through Entry. For example, setting the state to Modified makes
        /// SaveChanges update its row.
        /// </summary>
        public DbSet<GEN_ValoresGenerales> GEN_ValoresGenerales { get; set; }
        /// <summary>
        /// By default, change detection compares tracked entities with their original values when
        /// SaveChanges and similar calls run. A property edited on a loaded object therefore needs
        /// no explicit call on the set to be saved.
        /// </summary>
        public DbSet<RALVAVEL_Conceptos> RALVAVEL_Conceptos { get; set; }
        public DbSet<RALVAVEL_LiquidacionesTributarias> RALVAVEL_LiquidacionesTributarias { get; set; }
        /// <summary>
        /// Count, Any and similar aggregates on a set run as a single query in the database and
        /// load no entities. This is far cheaper than calling ToList and then counting in memory.
        /// </summary>
        public DbSet<RALVAVEL_Socios_Bolsa> RALVAVEL_Socios_Bolsa { get; set; }
        public DbSet<INF_Rutas> INF_Rutas { get; set; }
        /// <summary>
        /// FirstOrDefault returns null when no row matches, while First throws. Single also throws
        /// when more than one row matches, so it works as a check that the filter picks exactly one
        /// row.
        /// </summary>
        public DbSet<MAE_Clientes_Bolsa> MAE_Clientes_Bolsa { get; set; }
        public DbSet<MAE_ContactosEmails> MAE_ContactosEmails { get; set; }
        public DbSet<MAE_ContactosTelefonos> MAE_ContactosTelefonos { get; set; }
        /// <summary>
        /// A plain query on a set loads no related rows. Include with a navigation path fetches
        /// them in the same command, provided the mapped model defines that navigation.
        /// </summary>
        public DbSet<MAE_Embalajes> MAE_Embalajes { get; set; }
        public DbSet<MAE_EmpleadosFiscal> MAE_EmpleadosFiscal { get; set; }
        public DbSet<MAE_EmpleadosFiscal_Ascendientes> MAE_EmpleadosFiscal_Ascendientes { get; set; }
        public DbSet<MAE_EmpleadosFiscal_Descendientes> MAE_EmpleadosFiscal_Descendientes { get; set; }
        public DbSet<MAE_Medidas> MAE_Medidas { get; set; }
        public DbSet<MAE_MotivosAltaBaja> MAE_MotivosAltaBaja { get; set; }
        public DbSet<MAE_TiposProductos> MAE_TiposProductos { get; set; }
        public DbSet<MAE_TiposTransportes> MAE_TiposTransportes { get; set; }
        /// <summary>
        /// Rows changed by the stored procedures below are not pushed into entities already tracked
        /// from sets like this one. Entry(entity).Reload() reads the row again and replaces the
        /// tracked values.
        /// </summary>
        public DbSet<PRV_Actualizaciones> PRV_Actualizaciones { get; set; }
        public DbSet<PRV_Objetos> PRV_Objetos { get; set; }
        public DbSet<PRV_Opcion_Objeto_Permiso> PRV_Opcion_Objeto_Permiso { get; set; }
        public DbSet<PRV_Permisos> PRV_Permisos { get; set; }
        public DbSet<PRV_RecepcionFicheros> PRV_RecepcionFicheros { get; set; }
        public DbSet<PRV_RecepcionFicherosTipos> PRV_RecepcionFicherosTipos { get; set; }
        /// <summary>
        /// AddRange marks many entities as Added with a single change-detection pass, which is
        /// cheaper than calling Add in a loop over a large batch.
        /// </summary>
        public DbSet<PRV_Tablas_CompartirDatos> PRV_Tablas_CompartirDatos { get; set; }
        /// <summary>
        /// This set maps a table the database tooling uses. It is exposed like any other table, so
        /// writes here go straight to that table.
        /// </summary>
        public DbSet<sysdiagrams> sysdiagrams { get; set; }
        /// <summary>
        /// SaveChanges validates tracked entities against the model's rules, such as required
        /// properties and maximum lengths, before it writes anything. A failure throws
        /// DbEntityValidationException, which lists each entity and property that failed.
        /// </summary>
        public DbSet<USR_Perfiles> USR_Perfiles { get; set; }
        public DbSet<USR_Trazabilidad> USR_Trazabilidad { get; set; }
        public DbSet<USR_Usuarios_Perfiles_Permisos> USR_Usuarios_Perfiles_Permisos { get; set; }
        public DbSet<VTA_RemesasCabecera_TipoCapturaDocumento> VTA_RemesasCabecera_TipoCapturaDocumento { get; set; }
        public DbSet<VTA_SEPA_TiposDevoluciones> VTA_SEPA_TiposDevoluciones { get; set; }
        /// <summary>
        /// If the model marks a property of this entity as a concurrency token, SaveChanges
        /// includes its original value in the update's condition. When another writer has changed
        /// the row since it was read, SaveChanges throws DbUpdateConcurrencyException.
        /// </summary>
        public DbSet<GEN_DelegacionesContadores> GEN_DelegacionesContadores { get; set; }
        public DbSet<PRV_Opciones> PRV_Opciones { get; set; }
        public DbSet<PRV_OpcionesDetalle_USR_Usuarios> PRV_OpcionesDetalle_USR_Usuarios { get; set; }
        public DbSet<PRV_Opciones_USR_Usuarios> PRV_Opciones_USR_Usuarios { get; set; }
        public DbSet<CTA_ClavesAnaliticas> CTA_ClavesAnaliticas { get; set; }
        /// <summary>
        /// For a composite key, Find takes the key values in the order the model defines the key.
        /// Passing them in another order looks up a different row or none.
        /// </summary>
        public DbSet<CTA_VolcadoCabecera> CTA_VolcadoCabecera { get; set; }
        public DbSet<GEN_Control> GEN_Control { get; set; }
        public DbSet<GEN_ControlContabilidad> GEN_ControlContabilidad { get; set; }
        public DbSet<GEN_VolcadoExportacion> GEN_VolcadoExportacion { get; set; }
        public DbSet<GEN_Configuracion_CampoCodigo> GEN_Configuracion_CampoCodigo { get; set; }
        /// <summary>
        /// Sets from this same context can be joined in one LINQ query that runs as a single
        /// command. A query that mixes sets from two context instances cannot be translated and
        /// throws when it is enumerated.
        /// </summary>
        public DbSet<PRV_OpcionesDetalle> PRV_OpcionesDetalle { get; set; }
        public DbSet<GEN_Municipios> GEN_Municipios { get; set; }
        public DbSet<GEN_Poblaciones> GEN_Poblaciones { get; set; }
        public DbSet<GEN_Provincias> GEN_Provincias { get; set; }
        public DbSet<GEN_TiposVias> GEN_TiposVias { get; set; }
        /// <summary>
        /// Every tracked entity stays in memory until the context is disposed. A long-lived context
        /// that loads from many sets keeps growing with each query, so short-lived contexts keep
        /// memory bounded.
        /// </summary>
        public DbSet<CRM_Encuestas> CRM_Encuestas { get; set; }
        public DbSet<CRM_EncuestasPreguntas> CRM_EncuestasPreguntas { get; set; }
        public DbSet<CRM_EncuestasRespuestas> CRM_EncuestasRespuestas { get; set; }
        public DbSet<CRM_MotivosNoVisita> CRM_MotivosNoVisita { get; set; }
        public DbSet<CRM_Terminales_ClavesTemporales> CRM_Terminales_ClavesTemporales { get; set; }
        /// <summary>
        /// DbSet.Create builds an instance that may be a change-tracking or lazy-loading proxy when
        /// the entity type allows it. Using new gives a plain object, and Entity Framework does not
        /// replace it with a proxy later.
        /// </summary>
        public DbSet<CRMB_RegistrosSincronizacion> CRMB_RegistrosSincronizacion { get; set; }
        public DbSet<CRMB_RegistrosSincronizacionOrden> CRMB_RegistrosSincronizacionOrden { get; set; }
        public DbSet<CRMH_Encuestas> CRMH_Encuestas { get; set; }
        public DbSet<CRMS_Encuestas> CRMS_Encuestas { get; set; }
        public DbSet<CRMS_Liquidaciones> CRMS_Liquidaciones { get; set; }
        public DbSet<CRMS_TrabajosRealizados> CRMS_TrabajosRealizados { get; set; }
        public DbSet<CRM_ClientesPotenciales> CRM_ClientesPotenciales { get; set; }
        public DbSet<CRMH_TrabajosRealizados> CRMH_TrabajosRealizados { get; set; }
        public DbSet<CRMH_Liquidaciones> CRMH_Liquidaciones { get; set; }
        public DbSet<MAE_TiposVariacionesExistencias> MAE_TiposVariacionesExistencias { get; set; }
        public DbSet<MAE_ArticulosCodigosBarras> MAE_ArticulosCodigosBarras { get; set; }
        public DbSet<VTA_Ficheros_ProvidenciaApremio_AEAT> VTA_Ficheros_ProvidenciaApremio_AEAT { get; set; }
        /// <summary>
        /// A filter placed before ToList runs in the database. The same filter placed after ToList
        /// runs in memory over rows that have already been loaded, so for a large set every row is
        /// read first.
        /// </summary>
        public DbSet<VTA_RemesasLinea> VTA_RemesasLinea { get; set; }
        public DbSet<RALVAVEL_ConfiguracionEnteAEAT> RALVAVEL_ConfiguracionEnteAEAT { get; set; }
        public DbSet<CRM_Contadores> CRM_Contadores { get; set; }
        public DbSet<CRM_Terminales> CRM_Terminales { get; set; }
        public DbSet<CRMH_Gastos> CRMH_Gastos { get; set; }
        public DbSet<CRMS_Gastos> CRMS_Gastos { get; set; }
        public DbSet<MAE_TiposGastos> MAE_TiposGastos { get; set; }
        public DbSet<PRV_Actualizaciones_Librerias> PRV_Actualizaciones_Librerias { get; set; }
        /// <summary>
        /// A string comparison inside a LINQ filter is evaluated by the database. Its case
        /// sensitivity and accent handling follow the column's collation, not C# string rules.
        /// </summary>
        public DbSet<MAE_NomenclaturasPrecios> MAE_NomenclaturasPrecios { get; set; }
        public DbSet<CTA_Departamentos> CTA_Departamentos { get; set; }
        public DbSet<CTA_DepartamentosEmails> CTA_DepartamentosEmails { get; set; }
        public DbSet<GEN_ConfiguracionesEmails> GEN_ConfiguracionesEmails { get; set; }
        public DbSet<MAE_AgrupacionesArticulosLineas> MAE_AgrupacionesArticulosLineas { get; set; }
        public DbSet<MAE_AgrupacionesClientesLineas> MAE_AgrupacionesClientesLineas { get; set; }
        public DbSet<MAE_AgrupacionesProveedoresLineas> MAE_AgrupacionesProveedoresLineas { get; set; }
        public DbSet<MAE_Articulos_AgrupacionesArticulosLineas> MAE_Articulos_AgrupacionesArticulosLineas { get; set; }
        public DbSet<MAE_Clientes_AgrupacionesClientesLineas> MAE_Clientes_AgrupacionesClientesLineas { get; set; }
        public DbSet<MAE_Proveedores_AgrupacionesProveedoresLineas> MAE_Proveedores_AgrupacionesProveedoresLineas { get; set; }
        public DbSet<GEN_MonedasHistoricos> GEN_MonedasHistoricos { get; set; }
        /// <summary>
        /// By default, comparing a nullable column with a C# variable that holds null is translated
        /// so that null matches null. The query therefore behaves as it would in C#, not with plain
        /// SQL equality.
        /// </summary>
        public DbSet<PER_NominasPagos> PER_NominasPagos { get; set; }
        public DbSet<PRE_Previsiones> PRE_Previsiones { get; set; }
        public DbSet<MAE_AgrupacionesArticulosCabeceras> MAE_AgrupacionesArticulosCabeceras { get; set; }
        public DbSet<MAE_AgrupacionesClientesCabeceras> MAE_AgrupacionesClientesCabeceras { get; set; }
        public DbSet<MAE_AgrupacionesProveedoresCabeceras> MAE_AgrupacionesProveedoresCabeceras { get; set; }
        public DbSet<MAE_Proveedores_CodigosArticuloProveedor> MAE_Proveedores_CodigosArticuloProveedor { get; set; }
        public DbSet<PRE_PrevisionesAuxiliares> PRE_PrevisionesAuxiliares { get; set; }
        public DbSet<PRE_PrevisionesAuxiliaresCobrosPagos> PRE_PrevisionesAuxiliaresCobrosPagos { get; set; }
        public DbSet<MAE_Articulos_Embalajes> MAE_Articulos_Embalajes { get; set; }
        /// <summary>
        /// Projecting with Select into an anonymous or other non-entity type reads only the chosen
        /// columns. The resulting objects are not tracked, so changing them saves nothing.
        /// </summary>
        public DbSet<GEN_TiposCompraVenta> GEN_TiposCompraVenta { get; set; }
        public DbSet<MAE_Articulos_EmbalajesPrincipal_Precios> MAE_Articulos_EmbalajesPrincipal_Precios { get; set; }
        public DbSet<MAE_Articulos_EmbalajesPrincipal_Precios_Historico> MAE_Articulos_EmbalajesPrincipal_Precios_Historico { get; set; }
        public DbSet<MAE_PromocionesEsquema_Cabecera> MAE_PromocionesEsquema_Cabecera { get; set; }
        public DbSet<MAE_PromocionesEsquema_Lineas> MAE_PromocionesEsquema_Lineas { get; set; }
        public DbSet<MAE_Clientes_Articulos> MAE_Clientes_Articulos { get; set; }
        public DbSet<MAE_TarifasPromociones> MAE_TarifasPromociones { get; set; }
        /// <summary>
        /// Skip on a query needs an OrderBy first. Without one, LINQ to Entities throws
        /// NotSupportedException, so every paged query over these sets must set an order.
        /// </summary>
        public DbSet<COM_EntradasMercanciaCabecera_Resumen> COM_EntradasMercanciaCabecera_Resumen { get; set; }
        public DbSet<COM_PedidosComprasCabecera_Anexos> COM_PedidosComprasCabecera_Anexos { get; set; }
        public DbSet<COM_PedidosComprasCabecera_Resumen> COM_PedidosComprasCabecera_Resumen { get; set; }
        public DbSet<COM_SolicitudesOfertaCabecera_Anexos> COM_SolicitudesOfertaCabecera_Anexos { get; set; }
        public DbSet<COM_SolicitudesOfertaCabecera_Resumen> COM_SolicitudesOfertaCabecera_Resumen { get; set; }
        public DbSet<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas { get; set; }
        public DbSet<COM_PedidosComprasLineas> COM_PedidosComprasLineas { get; set; }
        public DbSet<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas { get; set; }
        public DbSet<COM_EntradasMercanciaLineas_Trazabilidad> COM_EntradasMercanciaLineas_Trazabilidad { get; set; }
        /// <summary>
        /// Contains over an in-memory list becomes an IN list in SQL. A list of a few thousand keys
        /// makes the command long and slow to translate, so large key lists are better split into
        /// batches.
        /// </summary>
        public DbSet<INV_InventarioLineas_Detalle> INV_InventarioLineas_Detalle { get; set; }
        public DbSet<INV_InventarioLineas_Trazabilidad> INV_InventarioLineas_Trazabilidad { get; set; }
        public DbSet<INV_VariacionExistenciaLineas_Detalle> INV_VariacionExistenciaLineas_Detalle { get; set; }
        public DbSet<INV_VariacionExistenciaLineas_Trazabilidad> INV_VariacionExistenciaLineas_Trazabilidad { get; set; }
        /// <summary>
        /// Deleting a row that other rows still reference fails at SaveChanges with
        /// DbUpdateException unless the model or the database defines a cascade. Dependent rows
        /// must be removed first in that case.
        /// </summary>
        public DbSet<INV_InventarioLineas> INV_InventarioLineas { get; set; }
        public DbSet<INV_VariacionExistenciaLineas> INV_VariacionExistenciaLineas { get; set; }
        public DbSet<COM_EntradasMercanciaLineas_TarifasPromociones> COM_EntradasMercanciaLineas_TarifasPromociones { get; set; }
        public DbSet<COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes> COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes { get; set; }
        public DbSet<COM_PedidosComprasLineas_TarifasPromociones> COM_PedidosComprasLineas_TarifasPromociones { get; set; }
        public DbSet<COM_PedidosComprasLineas_TarifasPromociones_Condicionantes> COM_PedidosComprasLineas_TarifasPromociones_Condicionantes { get; set; }
        public DbSet<COM_SolicitudesOfertaLineas_TarifasPromociones> COM_SolicitudesOfertaLineas_TarifasPromociones { get; set; }
        public DbSet<COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes> COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes { get; set; }
        public DbSet<MYT_InspeccionesTiposResultados> MYT_InspeccionesTiposResultados { get; set; }
        public DbSet<MYT_InstalacionesEstados> MYT_InstalacionesEstados { get; set; }
        public DbSet<MYT_InstalacionesUsos> MYT_InstalacionesUsos { get; set; }
        public DbSet<MYT_ProtocolosTipos> MYT_ProtocolosTipos { get; set; }
        public DbSet<MAE_Articulos_Trazabilidad> MAE_Articulos_Trazabilidad { get; set; }
        /// <summary>
        /// A constraint violation raised by the database reaches the caller from SaveChanges as
        /// DbUpdateException. The provider's own error is nested among the inner exceptions.
        /// </summary>
        public DbSet<INV_InventarioCabecera> INV_InventarioCabecera { get; set; }
        public DbSet<INV_VariacionExistenciaCabecera> INV_VariacionExistenciaCabecera { get; set; }
        public DbSet<MAE_PieImpresiones> MAE_PieImpresiones { get; set; }
        public DbSet<SRV_Relacion_ClienteProveedor> SRV_Relacion_ClienteProveedor { get; set; }
        public DbSet<VTA_PedidosCabecera_Anexos> VTA_PedidosCabecera_Anexos { get; set; }
        public DbSet<VTA_PedidosCabecera_Resumen> VTA_PedidosCabecera_Resumen { get; set; }
        public DbSet<VTA_PedidosLineas> VTA_PedidosLineas { get; set; }
        public DbSet<VTA_PedidosLineas_Comentarios> VTA_PedidosLineas_Comentarios { get; set; }
        public DbSet<VTA_PedidosLineas_TarifasPromociones> VTA_PedidosLineas_TarifasPromociones { get; set; }
        public DbSet<VTA_PedidosLineas_TarifasPromociones_Condicionantes> VTA_PedidosLineas_TarifasPromociones_Condicionantes { get; set; }
        public DbSet<VTA_PresupuestosCabecera_Resumen> VTA_PresupuestosCabecera_Resumen { get; set; }
        public DbSet<VTA_PresupuestosLineas> VTA_PresupuestosLineas { get; set; }
        public DbSet<VTA_PresupuestosLineas_Comentarios> VTA_PresupuestosLineas_Comentarios { get; set; }
        public DbSet<VTA_PresupuestosLineas_TarifasPromociones> VTA_PresupuestosLineas_TarifasPromociones { get; set; }
        public DbSet<VTA_PresupuestosLineas_TarifasPromociones_Condicionantes> VTA_PresupuestosLineas_TarifasPromociones_Condicionantes { get; set; }
        /// <summary>
        /// SaveChanges returns the number of state entries it wrote. With foreign-key properties in
        /// the model, adding one header and three lines through these sets and then saving returns
        /// 4.
        /// </summary>
        public DbSet<MYT_Infraestructuras> MYT_Infraestructuras { get; set; }
        public DbSet<MYT_InfraestructurasElementos> MYT_InfraestructurasElementos { get; set; }
        public DbSet<MYT_InfraestructurasSecciones> MYT_InfraestructurasSecciones { get; set; }
        public DbSet<PRV_Historico_Errores> PRV_Historico_Errores { get; set; }
        public DbSet<PRV_OpcionesDisponiblesParaCliente> PRV_OpcionesDisponiblesParaCliente { get; set; }
        public DbSet<PRV_Productos> PRV_Productos { get; set; }
        public DbSet<PRV_Productos_OpcionesDisponiblesParaCliente> PRV_Productos_OpcionesDisponiblesParaCliente { get; set; }
        public DbSet<PRV_ArbolPrincipal> PRV_ArbolPrincipal { get; set; }
        public DbSet<PRV_ArbolPrincipal_Imagenes> PRV_ArbolPrincipal_Imagenes { get; set; }
        public DbSet<PRV_ArbolPrincipal_Imagenes_USR_Usuarios> PRV_ArbolPrincipal_Imagenes_USR_Usuarios { get; set; }
        public DbSet<PRV_ArbolPrincipal_USR_Usuarios> PRV_ArbolPrincipal_USR_Usuarios { get; set; }
        /// <summary>
        /// After a successful SaveChanges, Added and Modified entities become Unchanged and Deleted
        /// ones are detached. The same objects can be edited and saved again without being
        /// reloaded.
        /// </summary>
        public DbSet<HPV_AgrupacionesClientesCabeceras> HPV_AgrupacionesClientesCabeceras { get; set; }
        public DbSet<HPV_AgrupacionesClientesLineas> HPV_AgrupacionesClientesLineas { get; set; }
        public DbSet<HPV_AgrupacionesPLVCabeceras> HPV_AgrupacionesPLVCabeceras { get; set; }
        public DbSet<HPV_Clientes_AgrupacionesClientesLineas> HPV_Clientes_AgrupacionesClientesLineas { get; set; }
        public DbSet<HPV_PLV_AgrupacionesPLVLineas> HPV_PLV_AgrupacionesPLVLineas { get; set; }
        public DbSet<HPV_PLVFotos> HPV_PLVFotos { get; set; }
        public DbSet<HPV_AgrupacionesPLVLineasFotos> HPV_AgrupacionesPLVLineasFotos { get; set; }
        public DbSet<MAE_AgrupacionesArticulosLineasFotos> MAE_AgrupacionesArticulosLineasFotos { get; set; }
        public DbSet<HPV_Mesas> HPV_Mesas { get; set; }
        public DbSet<HPV_PuntosBarra> HPV_PuntosBarra { get; set; }
        public DbSet<HPV_Escandallos> HPV_Escandallos { get; set; }
        public DbSet<HPV_Salas> HPV_Salas { get; set; }
        public DbSet<HPV_Tarifas> HPV_Tarifas { get; set; }
        /// <summary>
        /// When the model marks a key as store generated, Add leaves the key at its default value.
        /// SaveChanges then reads the value produced by the database back into the entity, so the
        /// key becomes usable after the save.
        /// </summary>
        public DbSet<HPV_AgrupacionesPLVLineas> HPV_AgrupacionesPLVLineas { get; set; }
        public DbSet<HPV_Terminales_Salas> HPV_Terminales_Salas { get; set; }
        public DbSet<HPV_PLV_SalasPrecios> HPV_PLV_SalasPrecios { get; set; }
        public DbSet<HPV_Tarifas_SalasPrecios> HPV_Tarifas_SalasPrecios { get; set; }
        public DbSet<HPV_Caracteristicas> HPV_Caracteristicas { get; set; }
        public DbSet<HPV_CaracteristicasTipos> HPV_CaracteristicasTipos { get; set; }
        public DbSet<HPV_Ingredientes> HPV_Ingredientes { get; set; }
        public DbSet<HPV_SeccionesMenu> HPV_SeccionesMenu { get; set; }
        public DbSet<HPV_Ingredientes_Caracteristicas> HPV_Ingredientes_Caracteristicas { get; set; }
        public DbSet<HPV_PLV_Ingredientes> HPV_PLV_Ingredientes { get; set; }
        public DbSet<MAE_TiposPagos> MAE_TiposPagos { get; set; }
        /// <summary>
        /// Two queries against the same set in one context return the same object for the same key.
        /// An edit made through one reference is therefore seen through the other.
        /// </summary>
        public DbSet<HPV_PLV> HPV_PLV { get; set; }
        public DbSet<HPV_Camareros> HPV_Camareros { get; set; }
        public DbSet<HPV_CamarerosPerfiles> HPV_CamarerosPerfiles { get; set; }
        public DbSet<HPV_CamarerosPerfiles_Permisos> HPV_CamarerosPerfiles_Permisos { get; set; }
        public DbSet<GEN_EmpresasLogos> GEN_EmpresasLogos { get; set; }
        public DbSet<MAE_EmpleadosFotos> MAE_EmpleadosFotos { get; set; }
        public DbSet<HPV_AgrupacionesPLVLineas_Impresoras> HPV_AgrupacionesPLVLineas_Impresoras { get; set; }
        public DbSet<HPV_PLV_Impresoras> HPV_PLV_Impresoras { get; set; }
        public DbSet<HPV_Salas_Impresoras> HPV_Salas_Impresoras { get; set; }
        public DbSet<SNC_SincronizacionHistorico> SNC_SincronizacionHistorico { get; set; }
        public DbSet<SNC_SincronizacionRegistros> SNC_SincronizacionRegistros { get; set; }
        public DbSet<VTA_AlbaranesFacturasLineas_Comentarios> VTA_AlbaranesFacturasLineas_Comentarios { get; set; }
        public DbSet<VTA_AlbaranesFacturasLineas_TarifasPromociones> VTA_AlbaranesFacturasLineas_TarifasPromociones { get; set; }
        public DbSet<VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes> VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes { get; set; }
        public DbSet<VTA_AlbaranesFacturasLineas_Trazabilidad> VTA_AlbaranesFacturasLineas_Trazabilidad { get; set; }
        public DbSet<VTA_FacturasCabecera_DatosViaje> VTA_FacturasCabecera_DatosViaje { get; set; }
        public DbSet<MAE_FormasPago_Detalle> MAE_FormasPago_Detalle { get; set; }
        /// <summary>
        /// A later query does not overwrite an entity this context already tracks. The database
        /// values are ignored for that object unless it is reloaded or the merge option is changed.
        /// </summary>
        public DbSet<HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public DbSet<HPVS_Tickets_Lineas> HPVS_Tickets_Lineas { get; set; }
        public DbSet<HPVS_Tickets_Lineas_Caracteristicas> HPVS_Tickets_Lineas_Caracteristicas { get; set; }
        public DbSet<HPVS_Tickets_Lineas_Escandallos> HPVS_Tickets_Lineas_Escandallos { get; set; }
        public DbSet<HPVS_Tickets_Lineas_Escandallos_Caracteristicas> HPVS_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public DbSet<HPVS_Tickets_Resumen> HPVS_Tickets_Resumen { get; set; }
        /// <summary>
        /// The HPVS_, HPVSTMP_ and HPVH_ groups declare sets with matching suffixes but distinct
        /// entity types. Code written for one group does not compile against another, and each
        /// set's mapping is kept on its own.
        /// </summary>
        public DbSet<HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public DbSet<HPVSTMP_Tickets_Lineas> HPVSTMP_Tickets_Lineas { get; set; }
        public DbSet<HPVSTMP_Tickets_Lineas_Caracteristicas> HPVSTMP_Tickets_Lineas_Caracteristicas { get; set; }
        public DbSet<HPVSTMP_Tickets_Lineas_Escandallos> HPVSTMP_Tickets_Lineas_Escandallos { get; set; }
        public DbSet<HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas> HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        /// <summary>
        /// In this context one entity type belongs to one set. Moving a row between parallel sets
        /// like these means building a new object of the other type, adding it and removing the old
        /// one.
        /// </summary>
        public DbSet<HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public DbSet<HPVH_Tickets_Lineas> HPVH_Tickets_Lineas { get; set; }
        public DbSet<HPVH_Tickets_Lineas_Caracteristicas> HPVH_Tickets_Lineas_Caracteristicas { get; set; }
        public DbSet<HPVH_Tickets_Lineas_Escandallos> HPVH_Tickets_Lineas_Escandallos { get; set; }
        public DbSet<HPVH_Tickets_Lineas_Escandallos_Caracteristicas> HPVH_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public DbSet<HPVH_Tickets_Resumen> HPVH_Tickets_Resumen { get; set; }
        public DbSet<HPV_AgrupacionesTerminales> HPV_AgrupacionesTerminales { get; set; }
        public DbSet<HPV_Terminales_AgrupacionesTerminales> HPV_Terminales_AgrupacionesTerminales { get; set; }
        public DbSet<HPV_Terminales_ValidacionesHistorico> HPV_Terminales_ValidacionesHistorico { get; set; }
        public DbSet<HPV_Perfiles> HPV_Perfiles { get; set; }
        /// <summary>
        /// Queries on two sets are separate round trips unless they are joined or included. Loading
        /// a header and then its lines from another set costs one command each.
        /// </summary>
        public DbSet<HPVH_Tickets_Cabecera> HPVH_Tickets_Cabecera { get; set; }
        public DbSet<HPVH_Tickets_Cobros> HPVH_Tickets_Cobros { get; set; }
        public DbSet<HPVS_Liquidaciones> HPVS_Liquidaciones { get; set; }
        public DbSet<HPVS_Tickets_Cabecera> HPVS_Tickets_Cabecera { get; set; }
        public DbSet<HPVS_Tickets_Cobros> HPVS_Tickets_Cobros { get; set; }
        public DbSet<HPVSTMP_Tickets_Cabecera> HPVSTMP_Tickets_Cabecera { get; set; }
        public DbSet<HPVH_Liquidaciones> HPVH_Liquidaciones { get; set; }
        public DbSet<HPV_Terminales> HPV_Terminales { get; set; }
        public DbSet<SNC_SincronizacionForzar> SNC_SincronizacionForzar { get; set; }
        public DbSet<CTA_Conceptos> CTA_Conceptos { get; set; }
        public DbSet<MAE_Cargos> MAE_Cargos { get; set; }
        public DbSet<CTP_CPV> CTP_CPV { get; set; }
        public DbSet<CTP_Contratos_CPV> CTP_Contratos_CPV { get; set; }
        public DbSet<CTP_Licitadores> CTP_Licitadores { get; set; }
        /// <summary>
        /// Set&lt;T&gt;() on the context returns the set for entity type T, which is equivalent to
        /// the matching property here. Generic helper code can use it without knowing the property
        /// names.
        /// </summary>
        public DbSet<USR_Usuarios> USR_Usuarios { get; set; }
        public DbSet<INF_Impresoras> INF_Impresoras { get; set; }
        public DbSet<INF_Impresoras_InformesTipos> INF_Impresoras_InformesTipos { get; set; }
        public DbSet<INF_InformesTipos> INF_InformesTipos { get; set; }
        public DbSet<CTA_DiarioLinea> CTA_DiarioLinea { get; set; }
        public DbSet<CTA_Inmovilizados> CTA_Inmovilizados { get; set; }
        public DbSet<CTA_AmortizacionesCabecera> CTA_AmortizacionesCabecera { get; set; }
        public DbSet<CTA_AmortizacionesLinea> CTA_AmortizacionesLinea { get; set; }
        public DbSet<CTA_InformesContablesCabecera> CTA_InformesContablesCabecera { get; set; }
        public DbSet<CTA_InmovilizadosMotivosBaja> CTA_InmovilizadosMotivosBaja { get; set; }
        public DbSet<CTA_InformesContablesLinea> CTA_InformesContablesLinea { get; set; }
        public DbSet<MAE_Articulos_Tasas> MAE_Articulos_Tasas { get; set; }
        public DbSet<MAE_Tasas> MAE_Tasas { get; set; }
        public DbSet<CTA_InformesContablesLineaAcumulados> CTA_InformesContablesLineaAcumulados { get; set; }
        public DbSet<GEN_Delegaciones_AlmacenesAControlar> GEN_Delegaciones_AlmacenesAControlar { get; set; }
        public DbSet<GEN_Delegaciones_DelegacionesAsociadas> GEN_Delegaciones_DelegacionesAsociadas { get; set; }
        public DbSet<CTA_InformesContablesLineaDesglose> CTA_InformesContablesLineaDesglose { get; set; }
        /// <summary>
        /// Async operators such as ToListAsync work on these sets. A context allows only one
        /// operation in flight at a time, so each call must be awaited before the next one starts
        /// on the same instance.
        /// </summary>
        public DbSet<CTA_PlanGeneralContable> CTA_PlanGeneralContable { get; set; }
        public DbSet<CTA_Mayor> CTA_Mayor { get; set; }
        public DbSet<CTA_PredefinidosCabeceras> CTA_PredefinidosCabeceras { get; set; }
        public DbSet<CTA_PredefinidosFechas> CTA_PredefinidosFechas { get; set; }
        public DbSet<CTA_PredefinidosFicheros> CTA_PredefinidosFicheros { get; set; }
        public DbSet<GEN_Monedas> GEN_Monedas { get; set; }
        public DbSet<HPV_Clientes> HPV_Clientes { get; set; }
        public DbSet<MAE_AbonosTipos> MAE_AbonosTipos { get; set; }
        public DbSet<MAE_CategoriasProfesionales> MAE_CategoriasProfesionales { get; set; }
        public DbSet<MAE_DepartamentosExternos> MAE_DepartamentosExternos { get; set; }
        public DbSet<MAE_FormasPago> MAE_FormasPago { get; set; }
        public DbSet<MAE_TelefonosTipos> MAE_TelefonosTipos { get; set; }
        public DbSet<MYT_EmpresasInstaladoras> MYT_EmpresasInstaladoras { get; set; }
        public DbSet<MYT_OrganismosCertificadores> MYT_OrganismosCertificadores { get; set; }
        public DbSet<HPV_Impresoras> HPV_Impresoras { get; set; }
        public DbSet<HPVH_Gastos> HPVH_Gastos { get; set; }
        public DbSet<HPVS_Gastos> HPVS_Gastos { get; set; }
        public DbSet<HPVH_Liquidaciones_TiposPagos> HPVH_Liquidaciones_TiposPagos { get; set; }
        public DbSet<HPVH_Liquidaciones_Z> HPVH_Liquidaciones_Z { get; set; }
        public DbSet<HPVS_Liquidaciones_TiposPagos> HPVS_Liquidaciones_TiposPagos { get; set; }
        public DbSet<HPVS_Liquidaciones_Z> HPVS_Liquidaciones_Z { get; set; }
        /// <summary>
        /// Add sends each property's current C# value, including unset defaults. A default defined
        /// in the database is used only when the model marks the property as store generated, and
        /// otherwise the C# value replaces it.
        /// </summary>
        public DbSet<GEN_Empresas> GEN_Empresas { get; set; }
        public DbSet<VTA_CobrosRecargosIntereses> VTA_CobrosRecargosIntereses { get; set; }
        public DbSet<GTD_Documentos_Archivos> GTD_Documentos_Archivos { get; set; }
        public DbSet<GTD_Documentos_BusquedaEtiquetasAuxiliar> GTD_Documentos_BusquedaEtiquetasAuxiliar { get; set; }
        public DbSet<GTD_Documentos_EnTexto> GTD_Documentos_EnTexto { get; set; }
        public DbSet<GTD_Documentos_Palabras> GTD_Documentos_Palabras { get; set; }
        public DbSet<GTD_Rutas> GTD_Rutas { get; set; }
        /// <summary>
        /// When an attached entity's state is set to Modified as a whole, SaveChanges updates every
        /// mapped column, not only the ones that changed. Changing single properties through a
        /// tracked entity keeps the update narrower.
        /// </summary>
        public DbSet<VTA_PresupuestosCabecera> VTA_PresupuestosCabecera { get; set; }
        public DbSet<VTA_PedidosCabecera> VTA_PedidosCabecera { get; set; }
        public DbSet<VTA_AlbaranesCabecera_Resumen> VTA_AlbaranesCabecera_Resumen { get; set; }
        public DbSet<VTA_AlbaranesCabecera_Bolsa> VTA_AlbaranesCabecera_Bolsa { get; set; }
        public DbSet<VTA_FacturasCabecera_Bolsa> VTA_FacturasCabecera_Bolsa { get; set; }
        public DbSet<VTA_PedidosCabecera_Bolsa> VTA_PedidosCabecera_Bolsa { get; set; }
        public DbSet<VTA_PresupuestosCabecera_Bolsa> VTA_PresupuestosCabecera_Bolsa { get; set; }
        public DbSet<GTD_DocumentosTipos> GTD_DocumentosTipos { get; set; }
        public DbSet<MAE_Proveedores_Articulos> MAE_Proveedores_Articulos { get; set; }
        public DbSet<MAE_ArticulosTotalizados> MAE_ArticulosTotalizados { get; set; }
        public DbSet<MAE_Prioridades> MAE_Prioridades { get; set; }
        public DbSet<MYT_Inspecciones> MYT_Inspecciones { get; set; }
        public DbSet<MYT_InstalacionesCabecera> MYT_InstalacionesCabecera { get; set; }
        public DbSet<MYT_Marcas> MYT_Marcas { get; set; }
        public DbSet<MYT_Modelos> MYT_Modelos { get; set; }
        public DbSet<MYT_Modelos_Protocolos> MYT_Modelos_Protocolos { get; set; }
        public DbSet<MYT_ModelosDocumentos> MYT_ModelosDocumentos { get; set; }
        public DbSet<MYT_Partes_Protocolos> MYT_Partes_Protocolos { get; set; }
        public DbSet<MYT_PartesTipos_Protocolos> MYT_PartesTipos_Protocolos { get; set; }
        public DbSet<MYT_PlanMantenimientosCabeceras> MYT_PlanMantenimientosCabeceras { get; set; }
        public DbSet<MYT_PlanMantenimientosLineas_Protocolos> MYT_PlanMantenimientosLineas_Protocolos { get; set; }
        public DbSet<MYT_Protocolos> MYT_Protocolos { get; set; }
        public DbSet<MYT_PartesTipos> MYT_PartesTipos { get; set; }
        public DbSet<MYT_EstructurasPartesPeticionDatos_Tipos> MYT_EstructurasPartesPeticionDatos_Tipos { get; set; }
        public DbSet<MYT_InstalacionesLineasInfraestructuras> MYT_InstalacionesLineasInfraestructuras { get; set; }
        public DbSet<MYT_InstalacionesLineas> MYT_InstalacionesLineas { get; set; }
        public DbSet<MYT_Administradores> MYT_Administradores { get; set; }
        public DbSet<MAE_Vendedores> MAE_Vendedores { get; set; }
        public DbSet<MYT_Partes_Fotos> MYT_Partes_Fotos { get; set; }
        public DbSet<MYT_PartesEstados> MYT_PartesEstados { get; set; }
        public DbSet<GEN_Terminales_Opciones> GEN_Terminales_Opciones { get; set; }
        public DbSet<MYT_Tecnicos> MYT_Tecnicos { get; set; }
        public DbSet<CTG_Anticipos> CTG_Anticipos { get; set; }
        public DbSet<CTG_Conceptos> CTG_Conceptos { get; set; }
        public DbSet<CTG_ConceptosAgrupaciones> CTG_ConceptosAgrupaciones { get; set; }
        public DbSet<CTG_Expedientes> CTG_Expedientes { get; set; }
        public DbSet<CTG_Expedientes_Documentos> CTG_Expedientes_Documentos { get; set; }
        public DbSet<CTG_GastosCabecera> CTG_GastosCabecera { get; set; }
        public DbSet<CTG_GastosLineas> CTG_GastosLineas { get; set; }
        public DbSet<CTG_OrdenComisionServiciosCabecera> CTG_OrdenComisionServiciosCabecera { get; set; }
        public DbSet<CTG_OrdenComisionServiciosGastos> CTG_OrdenComisionServiciosGastos { get; set; }
        public DbSet<CTG_OrdenComisionServiciosHospedaje> CTG_OrdenComisionServiciosHospedaje { get; set; }
        public DbSet<CTG_OrdenComisionServiciosItinerarios> CTG_OrdenComisionServiciosItinerarios { get; set; }
        public DbSet<CTG_Pagos> CTG_Pagos { get; set; }
        public DbSet<INF_ConfiguracionGestionGastos_CTG> INF_ConfiguracionGestionGastos_CTG { get; set; }
        /// <summary>
        /// A DbSet is an IQueryable. Passing it to code that uses only IEnumerable methods, or
        /// calling AsEnumerable, switches the rest of that code to in-memory evaluation after every
        /// row has been loaded.
        /// </summary>
        public DbSet<COM_PedidosComprasCabecera> COM_PedidosComprasCabecera { get; set; }
        public DbSet<COM_SolicitudesOfertaCabecera> COM_SolicitudesOfertaCabecera { get; set; }
        public DbSet<COM_EntradasMercanciaCabecera> COM_EntradasMercanciaCabecera { get; set; }
        public DbSet<COM_FacturasCabecera_EntradasMercanciaCabecera> COM_FacturasCabecera_EntradasMercanciaCabecera { get; set; }
        public DbSet<GEN_ImpuestosTipos> GEN_ImpuestosTipos { get; set; }
        public DbSet<COM_FacturasCabecera_Resumen> COM_FacturasCabecera_Resumen { get; set; }
        public DbSet<COM_EntradasMercanciaCabecera_Bolsa> COM_EntradasMercanciaCabecera_Bolsa { get; set; }
        public DbSet<COM_FacturasCabecera_Bolsa> COM_FacturasCabecera_Bolsa { get; set; }
        public DbSet<COM_PedidosComprasCabecera_Bolsa> COM_PedidosComprasCabecera_Bolsa { get; set; }
        public DbSet<COM_SolicitudesOfertaCabecera_Bolsa> COM_SolicitudesOfertaCabecera_Bolsa { get; set; }
        public DbSet<COM_DevolucionesPagos_Bolsa> COM_DevolucionesPagos_Bolsa { get; set; }
        public DbSet<COM_Pagos_Bolsa> COM_Pagos_Bolsa { get; set; }
        public DbSet<COM_Vencimientos_Bolsa> COM_Vencimientos_Bolsa { get; set; }
        public DbSet<MAE_Documentacion> MAE_Documentacion { get; set; }
        public DbSet<VTA_RemesasAcumulados> VTA_RemesasAcumulados { get; set; }
        public DbSet<PER_NominasRemesasCabecera> PER_NominasRemesasCabecera { get; set; }
        public DbSet<PER_NominasRemesasLinea> PER_NominasRemesasLinea { get; set; }
        public DbSet<PER_NominasVencimientos> PER_NominasVencimientos { get; set; }
        public DbSet<COM_RemesasLinea> COM_RemesasLinea { get; set; }
        public DbSet<MAE_Proveedores_Bolsa> MAE_Proveedores_Bolsa { get; set; }
        public DbSet<COM_RemesasCabecera_TipoCapturaDocumento> COM_RemesasCabecera_TipoCapturaDocumento { get; set; }
        public DbSet<COM_RemesasAcumulados> COM_RemesasAcumulados { get; set; }
        public DbSet<COM_RemesasCabecera> COM_RemesasCabecera { get; set; }
        public DbSet<GEN_ImpuestosCabecera> GEN_ImpuestosCabecera { get; set; }
        public DbSet<GEN_ImpuestosLineas> GEN_ImpuestosLineas { get; set; }
        public DbSet<GEN_Retenciones> GEN_Retenciones { get; set; }
        public DbSet<MAE_ArticulosComodin> MAE_ArticulosComodin { get; set; }
        /// <summary>
        /// Attaching an entity whose key is already held by another tracked object throws, because
        /// one context keeps one object per key. Update the tracked instance or use a fresh context
        /// instead.
        /// </summary>
        public DbSet<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }
        public DbSet<VTA_FacturasCabecera_Resumen> VTA_FacturasCabecera_Resumen { get; set; }
        public DbSet<MAE_Tesorerias> MAE_Tesorerias { get; set; }
        public DbSet<GEN_EntidadesBancarias> GEN_EntidadesBancarias { get; set; }
        public DbSet<GEN_RetencionesTipos> GEN_RetencionesTipos { get; set; }
        public DbSet<AGD_Citas> AGD_Citas { get; set; }
        public DbSet<EPD_Asesores> EPD_Asesores { get; set; }
        public DbSet<EPD_Expedientes_Actores> EPD_Expedientes_Actores { get; set; }
        public DbSet<EPD_Juzgados> EPD_Juzgados { get; set; }
        public DbSet<EPD_Materias> EPD_Materias { get; set; }
        public DbSet<EPD_Citaciones> EPD_Citaciones { get; set; }
        public DbSet<EPD_Procedimientos> EPD_Procedimientos { get; set; }
        public DbSet<EPD_Procedimientos_Actores> EPD_Procedimientos_Actores { get; set; }
        public DbSet<EPD_ProcedimientosNotificaciones> EPD_ProcedimientosNotificaciones { get; set; }
        public DbSet<EPD_Actores> EPD_Actores { get; set; }
        public DbSet<EPD_Demandados> EPD_Demandados { get; set; }
        public DbSet<GTD_Documentos> GTD_Documentos { get; set; }
        public DbSet<GTD_PlantillasDocumentosArchivos> GTD_PlantillasDocumentosArchivos { get; set; }
        public DbSet<MYT_Partes_Notas> MYT_Partes_Notas { get; set; }
        public DbSet<MYT_Partes_TrabajosRealizados> MYT_Partes_TrabajosRealizados { get; set; }
        public DbSet<MYT_Partes_TrabajosRealizados_Firmas> MYT_Partes_TrabajosRealizados_Firmas { get; set; }
        public DbSet<GEN_Terminales_ValidacionesHistorico> GEN_Terminales_ValidacionesHistorico { get; set; }
        public DbSet<MYT_Partes_PeticionDatos> MYT_Partes_PeticionDatos { get; set; }
        public DbSet<MYT_Partes_ProtocolosRellenos> MYT_Partes_ProtocolosRellenos { get; set; }
        public DbSet<EPD_Expedientes> EPD_Expedientes { get; set; }
        public DbSet<GEN_Configuracion_Informes> GEN_Configuracion_Informes { get; set; }
        public DbSet<MYT_Configuracion_Informes> MYT_Configuracion_Informes { get; set; }
        /// <summary>
        /// Local is an ObservableCollection that raises change events as entities are added to or
        /// removed from this context. UI lists bound to it follow the context without querying
        /// again.
        /// </summary>
        public DbSet<CTA_DiarioCabecera> CTA_DiarioCabecera { get; set; }
        public DbSet<MYT_ProtocolosPreguntas> MYT_ProtocolosPreguntas { get; set; }
        public DbSet<MYT_ProtocolosPreguntas_Arbol> MYT_ProtocolosPreguntas_Arbol { get; set; }
        public DbSet<MYT_ProtocolosRespuestas> MYT_ProtocolosRespuestas { get; set; }
        public DbSet<MYT_EstructurasPartesPeticionDatos_Arbol> MYT_EstructurasPartesPeticionDatos_Arbol { get; set; }
        public DbSet<MYT_EstructurasPartesPeticionDatos_Cabecera> MYT_EstructurasPartesPeticionDatos_Cabecera { get; set; }
        public DbSet<MYT_EstructurasPartesPeticionDatos_Preguntas> MYT_EstructurasPartesPeticionDatos_Preguntas { get; set; }
        public DbSet<MYT_EstructurasPartesPeticionDatos_Repuestas> MYT_EstructurasPartesPeticionDatos_Repuestas { get; set; }
        public DbSet<MYT_EstructurasPartesPeticionDatos_Secciones> MYT_EstructurasPartesPeticionDatos_Secciones { get; set; }
        public DbSet<MYT_Liquidaciones> MYT_Liquidaciones { get; set; }
        public DbSet<MYT_Liquidaciones_VehiculosAsociados> MYT_Liquidaciones_VehiculosAsociados { get; set; }
        public DbSet<MYT_Gastos> MYT_Gastos { get; set; }
        public DbSet<GTD_ValoresPorDefecto> GTD_ValoresPorDefecto { get; set; }
        public DbSet<MAE_ContactosProcesosEmail> MAE_ContactosProcesosEmail { get; set; }
        public DbSet<GTD_PlantillasDocumentosCabecera> GTD_PlantillasDocumentosCabecera { get; set; }
        public DbSet<GEN_Configuracion_SW_Sigma> GEN_Configuracion_SW_Sigma { get; set; }
        public DbSet<GTD_Documentos_BusquedaEtiquetas> GTD_Documentos_BusquedaEtiquetas { get; set; }
        public DbSet<GTD_DocumentosTipos_Etiquetas> GTD_DocumentosTipos_Etiquetas { get; set; }
        public DbSet<GTD_ConexionBDExterna> GTD_ConexionBDExterna { get; set; }
        public DbSet<GTD_DocumentosTipos_CamposRelacionales> GTD_DocumentosTipos_CamposRelacionales { get; set; }
        public DbSet<MYT_Eventos> MYT_Eventos { get; set; }
        public DbSet<MYT_PlanMantenimientosLineas> MYT_PlanMantenimientosLineas { get; set; }
        public DbSet<MYT_TiposContratos> MYT_TiposContratos { get; set; }
        public DbSet<MYT_Previsiones> MYT_Previsiones { get; set; }
        public DbSet<MYT_InstalacionesLineasContratos> MYT_InstalacionesLineasContratos { get; set; }
        public DbSet<GEN_Terminales> GEN_Terminales { get; set; }
        public DbSet<MYT_Configuracion> MYT_Configuracion { get; set; }
        public DbSet<SNC_SincronizacionSeguimiento> SNC_SincronizacionSeguimiento { get; set; }
        public DbSet<GEN_Terminales_Delegaciones_Configuracion> GEN_Terminales_Delegaciones_Configuracion { get; set; }
        /// <summary>
        /// Turning off AutoDetectChangesEnabled on the context's Configuration speeds up large
        /// batch inserts into sets like this one. DetectChanges must then be called before
        /// SaveChanges, or property edits are missed.
        /// </summary>
        public DbSet<MYT_Partes> MYT_Partes { get; set; }
        public DbSet<MYT_PartesLineas_Resumen> MYT_PartesLineas_Resumen { get; set; }
        public DbSet<MYT_PartesLineas> MYT_PartesLineas { get; set; }
        public DbSet<MYT_PartesLineas_Comentarios> MYT_PartesLineas_Comentarios { get; set; }
        public DbSet<MYT_PartesLineas_TarifasPromociones> MYT_PartesLineas_TarifasPromociones { get; set; }
        public DbSet<MYT_PartesLineas_TarifasPromociones_Condicionantes> MYT_PartesLineas_TarifasPromociones_Condicionantes { get; set; }
        public DbSet<MYT_PartesLineas_Trazabilidad> MYT_PartesLineas_Trazabilidad { get; set; }
        public DbSet<MAE_Articulos_Fotos> MAE_Articulos_Fotos { get; set; }
        public DbSet<MAE_Articulos_Temporadas> MAE_Articulos_Temporadas { get; set; }
        public DbSet<MAE_Articulos_MovimientosDiarios> MAE_Articulos_MovimientosDiarios { get; set; }
        public DbSet<COM_FacturasCabecera_Anexos> COM_FacturasCabecera_Anexos { get; set; }
        public DbSet<VTA_AlbaranesCabecera_Anexos> VTA_AlbaranesCabecera_Anexos { get; set; }
        public DbSet<VTA_FacturasCabecera_Anexos> VTA_FacturasCabecera_Anexos { get; set; }
        public DbSet<INF_ConfiguracionVencimientos_Socios> INF_ConfiguracionVencimientos_Socios { get; set; }
        public DbSet<GTD_PlantillasDocumentosLineas> GTD_PlantillasDocumentosLineas { get; set; }
        public DbSet<MAE_CuentasBancariasSEPA_Cobros> MAE_CuentasBancariasSEPA_Cobros { get; set; }
        public DbSet<MAE_CuentasBancariasSEPA_Pagos> MAE_CuentasBancariasSEPA_Pagos { get; set; }
        public DbSet<PRV_LicenciaDatos> PRV_LicenciaDatos { get; set; }
        public DbSet<MAE_Clientes_Terminales_Sincronizacion> MAE_Clientes_Terminales_Sincronizacion { get; set; }
        public DbSet<MAE_Clientes_Terminales> MAE_Clientes_Terminales { get; set; }
        public DbSet<GEN_ControlPantallas> GEN_ControlPantallas { get; set; }
        public DbSet<COM_DevolucionesPagos> COM_DevolucionesPagos { get; set; }
        public DbSet<COM_FacturasCabecera> COM_FacturasCabecera { get; set; }
        public DbSet<COM_Pagos> COM_Pagos { get; set; }
        public DbSet<COM_Vencimientos> COM_Vencimientos { get; set; }
        /// <summary>
        /// In a LINQ query, values captured from local variables are sent as parameters, while
        /// constants written into the expression go into the SQL text. Inlining a constant
        /// therefore gives a different command for each value.
        /// </summary>
        public DbSet<MAE_Articulos> MAE_Articulos { get; set; }
        public DbSet<MAE_Proveedores> MAE_Proveedores { get; set; }
        public DbSet<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera { get; set; }
        public DbSet<VTA_Cobros> VTA_Cobros { get; set; }
        public DbSet<VTA_CobrosAlbaranes> VTA_CobrosAlbaranes { get; set; }
        public DbSet<VTA_DevolucionesCobros> VTA_DevolucionesCobros { get; set; }
        public DbSet<VTA_FacturasCabecera> VTA_FacturasCabecera { get; set; }
        public DbSet<VTA_RemesasCabecera> VTA_RemesasCabecera { get; set; }
        public DbSet<VTA_Vencimientos> VTA_Vencimientos { get; set; }
        public DbSet<CTA_PredefinidosAuxiliares> CTA_PredefinidosAuxiliares { get; set; }
        public DbSet<CTA_PredefinidosConceptos> CTA_PredefinidosConceptos { get; set; }
        public DbSet<CTA_PredefinidosCuentas> CTA_PredefinidosCuentas { get; set; }
        public DbSet<CTA_PredefinidosDepartamentos> CTA_PredefinidosDepartamentos { get; set; }
        public DbSet<CTA_PredefinidosImportes> CTA_PredefinidosImportes { get; set; }
        /// <summary>
        /// Validation on save can be turned off through Configuration.ValidateOnSaveEnabled. After
        /// that, only the database rejects bad data, and it does so later, inside SaveChanges.
        /// </summary>
        public DbSet<GEN_EjerciciosActivos_Empresa> GEN_EjerciciosActivos_Empresa { get; set; }
        public DbSet<KRO_TareasProgramadas_Asociadas> KRO_TareasProgramadas_Asociadas { get; set; }
        public DbSet<KRO_TareasProgramadas_Historico> KRO_TareasProgramadas_Historico { get; set; }
        public DbSet<KRO_Notificaciones_Destinos> KRO_Notificaciones_Destinos { get; set; }
        public DbSet<KRO_Notificaciones> KRO_Notificaciones { get; set; }
        public DbSet<KRO_TareasProgramadas_Modificadas> KRO_TareasProgramadas_Modificadas { get; set; }
        public DbSet<KRO_TareasProgramadas> KRO_TareasProgramadas { get; set; }
        public DbSet<MAE_UbicacionesPerfiles> MAE_UbicacionesPerfiles { get; set; }
        public DbSet<MAE_Articulos_Ubicaciones> MAE_Articulos_Ubicaciones { get; set; }
        public DbSet<CTP_Contratos> CTP_Contratos { get; set; }
        public DbSet<GEN_ControlSGA> GEN_ControlSGA { get; set; }
        public DbSet<MAE_Ubicaciones> MAE_Ubicaciones { get; set; }
        public DbSet<USR_Accesos> USR_Accesos { get; set; }
        public DbSet<MAE_Articulos_Trazabilidad_MovimientosDiarios> MAE_Articulos_Trazabilidad_MovimientosDiarios { get; set; }
        public DbSet<SGA_InventarioCabecera_TMP> SGA_InventarioCabecera_TMP { get; set; }
        public DbSet<SGA_InventarioLineas_TMP> SGA_InventarioLineas_TMP { get; set; }
        public DbSet<SGA_UnidadesLogisticasCabecera> SGA_UnidadesLogisticasCabecera { get; set; }
        public DbSet<SGA_UnidadesLogisticasHistorico> SGA_UnidadesLogisticasHistorico { get; set; }
        public DbSet<SGA_UnidadesLogisticasLineas> SGA_UnidadesLogisticasLineas { get; set; }
        /// <summary>
        /// Database.Log on this context receives the SQL that queries on these sets produce. This
        /// is a direct way to see how a LINQ query was translated before changing it.
        /// </summary>
        public DbSet<GEN_Almacenes> GEN_Almacenes { get; set; }
        public DbSet<SGA_MovimientosAlmacenCabecera_TMP> SGA_MovimientosAlmacenCabecera_TMP { get; set; }
        public DbSet<SGA_MovimientosAlmacenLineas_TMP> SGA_MovimientosAlmacenLineas_TMP { get; set; }
        public DbSet<INV_MovimientosAlmacenCabecera> INV_MovimientosAlmacenCabecera { get; set; }
        public DbSet<INV_MovimientosAlmacenLineas> INV_MovimientosAlmacenLineas { get; set; }
        public DbSet<INV_MovimientosAlmacenLineas_Trazabilidad> INV_MovimientosAlmacenLineas_Trazabilidad { get; set; }
        public DbSet<HRM_AlbaranPerfil_Cabecera> HRM_AlbaranPerfil_Cabecera { get; set; }
        public DbSet<HRM_Configuracion> HRM_Configuracion { get; set; }
        public DbSet<MAE_ClientesEmails> MAE_ClientesEmails { get; set; }
        public DbSet<GEN_Delegaciones> GEN_Delegaciones { get; set; }
        public DbSet<GEN_Direcciones> GEN_Direcciones { get; set; }
        public DbSet<HRM_Agencias> HRM_Agencias { get; set; }
        public DbSet<MAE_Contactos> MAE_Contactos { get; set; }
        public DbSet<HRM_ZonasCabecera> HRM_ZonasCabecera { get; set; }
        public DbSet<HRM_ZonasLineas> HRM_ZonasLineas { get; set; }
        public DbSet<MAE_Clientes_TarifasCabecera> MAE_Clientes_TarifasCabecera { get; set; }
        public DbSet<HRM_TarifasCabecera> HRM_TarifasCabecera { get; set; }
        public DbSet<HRM_Agencias_TarifasCabecera> HRM_Agencias_TarifasCabecera { get; set; }
        public DbSet<CRM_Campanyas> CRM_Campanyas { get; set; }
        public DbSet<HRM_AlbaranPerfil_Lineas> HRM_AlbaranPerfil_Lineas { get; set; }
        /// <summary>
        /// Find with the wrong number or type of key values throws ArgumentException rather than
        /// returning null. A single long key, for example, must be passed as a long and not as an
        /// int.
        /// </summary>
        public DbSet<MAE_Clientes> MAE_Clientes { get; set; }
        public DbSet<CRM_Acciones> CRM_Acciones { get; set; }
        public DbSet<HRM_TarifasLineas> HRM_TarifasLineas { get; set; }
        public DbSet<SGA_SoportesCabecera> SGA_SoportesCabecera { get; set; }
        public DbSet<SGA_Soportes> SGA_Soportes { get; set; }
        public DbSet<VTA_AlbaranesCabecera_Anexos_2> VTA_AlbaranesCabecera_Anexos_2 { get; set; }
        public DbSet<PER_Nominas> PER_Nominas { get; set; }
        /// <summary>
        /// Include fetches every related row of each entity it returns and cannot filter them.
        /// Narrow the main query first, or query the related set directly with its own filter.
        /// </summary>
        public DbSet<MAE_Empleados> MAE_Empleados { get; set; }
        public DbSet<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_1 { get; set; }
        public DbSet<VTA_AlbaranesCabecera_Adjuntos> VTA_AlbaranesCabecera_Adjuntos { get; set; }
        public DbSet<HRM_PrecioSeguro> HRM_PrecioSeguro { get; set; }
        public DbSet<MAE_Vehiculos> MAE_Vehiculos { get; set; }
        public DbSet<HRM_Contratos> HRM_Contratos { get; set; }
        public DbSet<VTA_AlbaranesCabecera_DatosViaje> VTA_AlbaranesCabecera_DatosViaje { get; set; }
        public DbSet<ERP_ValoresGenerales> ERP_ValoresGenerales { get; set; }
        public DbSet<HRM_PreciosCombustible_Historico> HRM_PreciosCombustible_Historico { get; set; }
        public DbSet<CRM_AccionesCabecera> CRM_AccionesCabecera { get; set; }
        public DbSet<CRM_AccionesLineas> CRM_AccionesLineas { get; set; }
        public DbSet<RALVAVEL_Conceptos_Ejercicio> RALVAVEL_Conceptos_Ejercicio { get; set; }
        public DbSet<RALVAVEL_Socios> RALVAVEL_Socios { get; set; }
        /// <summary>
        /// Database.CommandTimeout sets the timeout for commands this context sends. It applies
        /// both to queries over these sets and to the stored-procedure calls below.
        /// </summary>
        public DbSet<CTA_Modelo347Cabecera> CTA_Modelo347Cabecera { get; set; }
        /// <summary>
        /// The first use of any set builds and caches the model for the whole context type. The
        /// first query after start-up is therefore slower than later ones, on this context or on
        /// new instances.
        /// </summary>
        public DbSet<CTA_Modelo347Lineas> CTA_Modelo347Lineas { get; set; }
    
        /// <summary>
        /// Runs a stored procedure through the function import of the same name. The name string
        /// and the parameter names must match the import exactly, or the call fails at run time,
        /// not at compile time. The return value is the affected-row count reported by the
        /// provider, not a result set.
        /// </summary>
        public virtual int P_PRV_Opciones_ConHijos(string opcion)
        {
            // A null argument still needs a typed parameter. With no value the type cannot be
            // inferred, so the procedure receives SQL NULL rather than having the parameter left
            // out.
            var opcionParameter = opcion != null ?
                new ObjectParameter("opcion", opcion) :
                new ObjectParameter("opcion", typeof(string));
    
            // The bare import name is resolved against the default container of the ObjectContext
            // behind this DbContext. The procedure runs at once, outside SaveChanges, so unsaved
            // changes on the sets above are not sent first. Call SaveChanges before this if the
            // procedure must see them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_PRV_Opciones_ConHijos", opcionParameter);
        }
    
        /// <summary>
        /// Unlike the method above, this returns the procedure's rows as strings. The ObjectResult
        /// can be enumerated only once and must be read while this context is alive. Call ToList to
        /// keep the rows.
        /// </summary>
        public virtual ObjectResult<string> P_PRV_Opciones_ConHijos2(string opcion)
        {
            // A null argument becomes a NULL string parameter, the same way as in the method
            // above.
            var opcionParameter = opcion != null ?
                new ObjectParameter("opcion", opcion) :
                new ObjectParameter("opcion", typeof(string));
    
            // The generic overload maps each returned row to a string. The import must declare a
            // scalar string result for this to materialise.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("P_PRV_Opciones_ConHijos2", opcionParameter);
        }
    
        /// <summary>
        /// Most general single-record sync call. The record is identified by a long id plus up to
        /// three long, two string and two date auxiliary keys, and the table is named by a string.
        /// Any key left null is sent as SQL NULL, so callers pass only the keys that the named
        /// table uses.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_0(Nullable<long> idRegistro, Nullable<long> idRegistro_Aux_Long1, Nullable<long> idRegistro_Aux_Long2, Nullable<long> idRegistro_Aux_Long3, string idRegistro_Aux_String1, string idRegistro_Aux_String2, Nullable<System.DateTime> idRegistro_Aux_DateTime1, Nullable<System.DateTime> idRegistro_Aux_DateTime2, string tabla, Nullable<long> idTerminal, Nullable<bool> desasignar)
        {
            // Every parameter follows the same pattern. HasValue false produces a typed NULL of
            // the underlying type (long, string, DateTime or bool), so the procedure signature is
            // always filled in full.
            var idRegistroParameter = idRegistro.HasValue ?
                new ObjectParameter("idRegistro", idRegistro) :
                new ObjectParameter("idRegistro", typeof(long));
    
            // For example, idRegistro_Aux_Long1 = 7 builds a parameter holding 7 as a long, and
            // null builds one typed long with no value. The boxed Nullable<long> unwraps to long,
            // so both branches carry the same type.
            var idRegistro_Aux_Long1Parameter = idRegistro_Aux_Long1.HasValue ?
                new ObjectParameter("idRegistro_Aux_Long1", idRegistro_Aux_Long1) :
                new ObjectParameter("idRegistro_Aux_Long1", typeof(long));
    
            // The auxiliary keys are independent. A caller may pass Long1 and Long3 and leave
            // Long2 null, and Long2 still goes out as a typed NULL while the others keep their
            // names. Nothing here depends on which keys are present.
            var idRegistro_Aux_Long2Parameter = idRegistro_Aux_Long2.HasValue ?
                new ObjectParameter("idRegistro_Aux_Long2", idRegistro_Aux_Long2) :
                new ObjectParameter("idRegistro_Aux_Long2", typeof(long));
    
            // No key is checked against another here. Whether idRegistro and the three long keys
            // fit together for the chosen table is left entirely to the procedure.
            var idRegistro_Aux_Long3Parameter = idRegistro_Aux_Long3.HasValue ?
                new ObjectParameter("idRegistro_Aux_Long3", idRegistro_Aux_Long3) :
                new ObjectParameter("idRegistro_Aux_Long3", typeof(long));
    
            // Only a null reference takes the NULL branch. An empty string is a value, so it goes
            // to the procedure as a string of length zero.
            var idRegistro_Aux_String1Parameter = idRegistro_Aux_String1 != null ?
                new ObjectParameter("idRegistro_Aux_String1", idRegistro_Aux_String1) :
                new ObjectParameter("idRegistro_Aux_String1", typeof(string));
    
            // The string is passed unchanged, with no trimming or length check in this method. Any
            // size limit comes from the import and the database.
            var idRegistro_Aux_String2Parameter = idRegistro_Aux_String2 != null ?
                new ObjectParameter("idRegistro_Aux_String2", idRegistro_Aux_String2) :
                new ObjectParameter("idRegistro_Aux_String2", typeof(string));
    
            // DateTime values go across as they are. Values outside the database column's range
            // may be rejected by the provider.
            var idRegistro_Aux_DateTime1Parameter = idRegistro_Aux_DateTime1.HasValue ?
                new ObjectParameter("idRegistro_Aux_DateTime1", idRegistro_Aux_DateTime1) :
                new ObjectParameter("idRegistro_Aux_DateTime1", typeof(System.DateTime));
    
            // Nothing here converts time zones or removes the time part, so the value arrives
            // exactly as the caller built it.
            var idRegistro_Aux_DateTime2Parameter = idRegistro_Aux_DateTime2.HasValue ?
                new ObjectParameter("idRegistro_Aux_DateTime2", idRegistro_Aux_DateTime2) :
                new ObjectParameter("idRegistro_Aux_DateTime2", typeof(System.DateTime));
    
            // The table name travels as data, not as an identifier in the command text. Whether it
            // is validated is up to the procedure.
            var tablaParameter = tabla != null ?
                new ObjectParameter("tabla", tabla) :
                new ObjectParameter("tabla", typeof(string));
    
            // idTerminal is sent even when null. With 5 the procedure receives 5 as a long, and
            // with null it receives NULL. This method does not decide which terminals that covers.
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            // desasignar is a nullable bool. Null reaches the procedure as NULL, which is distinct
            // from false, and the procedure decides how to treat it.
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            // The argument order here lists every parameter. Entity Framework binds them by name
            // to the import, so each name string must match the import's parameter names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_0", idRegistroParameter, idRegistro_Aux_Long1Parameter, idRegistro_Aux_Long2Parameter, idRegistro_Aux_Long3Parameter, idRegistro_Aux_String1Parameter, idRegistro_Aux_String2Parameter, idRegistro_Aux_DateTime1Parameter, idRegistro_Aux_DateTime2Parameter, tablaParameter, idTerminalParameter, desasignarParameter);
        }
    
        /// <summary>
        /// Variant that targets every terminal rather than one, which is why it takes no
        /// idTerminal. borrado is sent as NULL when not given.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_0_TodosLosTerminales(Nullable<long> idRegistro, string tabla, Nullable<bool> borrado)
        {
            // For example, idRegistro = 12 with borrado = true sends 12 and true. Leaving borrado
            // null sends NULL, not false.
            var idRegistroParameter = idRegistro.HasValue ?
                new ObjectParameter("idRegistro", idRegistro) :
                new ObjectParameter("idRegistro", typeof(long));
    
            // tabla is the only string in this call. As in the general call it is bound as a
            // value, and a null reference becomes a typed NULL string.
            var tablaParameter = tabla != null ?
                new ObjectParameter("tabla", tabla) :
                new ObjectParameter("tabla", typeof(string));
    
            // borrado follows the same nullable-bool rule as desasignar elsewhere: a value is sent
            // as it is, and HasValue false gives a typed bool NULL.
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            // The return value is the affected-row count from the provider, as for the other
            // non-query imports.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_0_TodosLosTerminales", idRegistroParameter, tablaParameter, borradoParameter);
        }
    
        /// <summary>
        /// Per-table wrappers named _1_&lt;table&gt; take only that table's key plus the terminal
        /// and the desasignar flag. For example, passing (5, 2, null) sends idClientePotencial=5,
        /// idTerminal=2 and desasignar=NULL.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_CRM_ClientesPotenciales(Nullable<long> idClientePotencial, Nullable<long> idTerminal, Nullable<bool> desasignar)
        {
            // The quoted name, not the C# parameter name, binds to the import. Renaming the C#
            // argument is harmless, but editing the string breaks the call at run time.
            var idClientePotencialParameter = idClientePotencial.HasValue ?
                new ObjectParameter("idClientePotencial", idClientePotencial) :
                new ObjectParameter("idClientePotencial", typeof(long));
    
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            // desasignar = false and desasignar = null are different calls. False is sent as a
            // value, and null becomes a typed bool NULL.
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            // The procedure is named in full here, table suffix included, so each table needs its
            // own import. The general _0 call is the form that takes the table as data.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_CRM_ClientesPotenciales", idClientePotencialParameter, idTerminalParameter, desasignarParameter);
        }
    
        /// <summary>
        /// This has the same three-argument shape as the CRM_ClientesPotenciales wrapper, keyed by
        /// idEncuesta. For example, (3, 9, true) sends idEncuesta=3, idTerminal=9 and
        /// desasignar=true.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_CRM_Encuestas(Nullable<long> idEncuesta, Nullable<long> idTerminal, Nullable<bool> desasignar)
        {
            // When ObjectParameter is given a value, it takes its type from that value's runtime
            // type. A boxed 3 from a Nullable<long> therefore becomes a long parameter, the same
            // type as the typeof(long) branch.
            var idEncuestaParameter = idEncuesta.HasValue ?
                new ObjectParameter("idEncuesta", idEncuesta) :
                new ObjectParameter("idEncuesta", typeof(long));
    
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            // This wrapper is virtual, like every other wrapper in this class, so a derived
            // context can override it to intercept or replace the procedure call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_CRM_Encuestas", idEncuestaParameter, idTerminalParameter, desasignarParameter);
        }
    
        /// <summary>
        /// Only the terminal id is passed here, because the record being synced is the terminal
        /// itself.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_CRM_Terminales(Nullable<long> idTerminal, Nullable<bool> desasignar)
        {
            // A null idTerminal still reaches the procedure, as a typed long NULL. This method
            // does not reject it.
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_CRM_Terminales", idTerminalParameter, desasignarParameter);
        }
    
        /// <summary>
        /// Keyed by idProvincia. For example, (14, 2, null) sends idProvincia=14, idTerminal=2 and
        /// desasignar as a typed bool NULL.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_GEN_Provincias(Nullable<long> idProvincia, Nullable<long> idTerminal, Nullable<bool> desasignar)
        {
            var idProvinciaParameter = idProvincia.HasValue ?
                new ObjectParameter("idProvincia", idProvincia) :
                new ObjectParameter("idProvincia", typeof(long));
    
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_GEN_Provincias", idProvinciaParameter, idTerminalParameter, desasignarParameter);
        }
    
        /// <summary>
        /// Here a contact is keyed by idContacto alone. The all-terminals contact wrapper further
        /// down sends idClientePotencial as well.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_MAE_Contactos(Nullable<long> idContacto, Nullable<long> idTerminal, Nullable<bool> desasignar)
        {
            var idContactoParameter = idContacto.HasValue ?
                new ObjectParameter("idContacto", idContacto) :
                new ObjectParameter("idContacto", typeof(long));
    
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            // If the context's connection is closed, ExecuteFunction opens it for this call and
            // closes it again afterwards.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_MAE_Contactos", idContactoParameter, idTerminalParameter, desasignarParameter);
        }
    
        /// <summary>
        /// The all-terminals form of the per-table wrappers drops idTerminal and replaces
        /// desasignar with borrado.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_CRM_ClientesPotenciales(Nullable<long> idClientePotencial, Nullable<bool> borrado)
        {
            // idClientePotencial = 5 with borrado = true sends both values. With both null, the
            // procedure is called with two typed NULLs, which this method allows.
            var idClientePotencialParameter = idClientePotencial.HasValue ?
                new ObjectParameter("idClientePotencial", idClientePotencial) :
                new ObjectParameter("idClientePotencial", typeof(long));
    
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_CRM_ClientesPotenciales", idClientePotencialParameter, borradoParameter);
        }
    
        /// <summary>
        /// This wrapper names its key idRegistro rather than a table-specific name. The string must
        /// match the import's parameter name, so do not rename it to match its siblings.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_CRM_Encuestas(Nullable<long> idRegistro, Nullable<bool> borrado)
        {
            // Callers pass the CRM_Encuestas key under the name idRegistro. For example, 3 sends
            // idRegistro=3.
            var idRegistroParameter = idRegistro.HasValue ?
                new ObjectParameter("idRegistro", idRegistro) :
                new ObjectParameter("idRegistro", typeof(long));
    
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            // A procedure error surfaces as an exception thrown from ExecuteFunction. Nothing in
            // this method catches it, so the caller sees the database failure directly.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_CRM_Encuestas", idRegistroParameter, borradoParameter);
        }
    
        /// <summary>
        /// This has the same key-plus-borrado shape, keyed by idMotivoNoVisita. For example, (4,
        /// false) sends 4 and false, while (4, null) sends 4 and a typed NULL.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_CRM_MotivosNoVisita(Nullable<long> idMotivoNoVisita, Nullable<bool> borrado)
        {
            var idMotivoNoVisitaParameter = idMotivoNoVisita.HasValue ?
                new ObjectParameter("idMotivoNoVisita", idMotivoNoVisita) :
                new ObjectParameter("idMotivoNoVisita", typeof(long));
    
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_CRM_MotivosNoVisita", idMotivoNoVisitaParameter, borradoParameter);
        }
    
        /// <summary>
        /// The parameter name here is plural (idPaises). It must stay as written to bind to the
        /// import.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_GEN_Paises(Nullable<long> idPaises, Nullable<bool> borrado)
        {
            // For example, idPaises = 10 with borrado = false sends 10 and false under the plural
            // name.
            var idPaisesParameter = idPaises.HasValue ?
                new ObjectParameter("idPaises", idPaises) :
                new ObjectParameter("idPaises", typeof(long));
    
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_GEN_Paises", idPaisesParameter, borradoParameter);
        }
    
        /// <summary>
        /// Provinces have two forms here: this one reaches all terminals and takes borrado, and the
        /// _1_GEN_Provincias wrapper above reaches one terminal and takes desasignar.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_GEN_Provincias(Nullable<long> idProvincia, Nullable<bool> borrado)
        {
            var idProvinciaParameter = idProvincia.HasValue ?
                new ObjectParameter("idProvincia", idProvincia) :
                new ObjectParameter("idProvincia", typeof(long));
    
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_GEN_Provincias", idProvinciaParameter, borradoParameter);
        }
    
        /// <summary>
        /// Contacts take the owning potential-client id as well, so both keys reach the procedure.
        /// Either may be NULL.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_MAE_Contactos(Nullable<long> idContacto, Nullable<long> idClientePotencial, Nullable<bool> borrado)
        {
            // The two keys are independent parameters. Passing idContacto alone sends
            // idClientePotencial as a typed long NULL.
            var idContactoParameter = idContacto.HasValue ?
                new ObjectParameter("idContacto", idContacto) :
                new ObjectParameter("idContacto", typeof(long));
    
            var idClientePotencialParameter = idClientePotencial.HasValue ?
                new ObjectParameter("idClientePotencial", idClientePotencial) :
                new ObjectParameter("idClientePotencial", typeof(long));
    
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            // All three ObjectParameters are built fresh on every call and used only for this one
            // execution.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_MAE_Contactos", idContactoParameter, idClientePotencialParameter, borradoParameter);
        }
    
        /// <summary>
        /// Keyed by idEmpleado. MAE_Empleados is reached in this class only through this
        /// all-terminals form and the VariosRegistros_MAE_Empleados call.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_MAE_Empleados(Nullable<long> idEmpleado, Nullable<bool> borrado)
        {
            var idEmpleadoParameter = idEmpleado.HasValue ?
                new ObjectParameter("idEmpleado", idEmpleado) :
                new ObjectParameter("idEmpleado", typeof(long));
    
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_MAE_Empleados", idEmpleadoParameter, borradoParameter);
        }
    
        /// <summary>
        /// Keyed by idTelefonoTipo. For example, (6, true) sends idTelefonoTipo=6 and borrado=true.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_MAE_TelefonosTipos(Nullable<long> idTelefonoTipo, Nullable<bool> borrado)
        {
            var idTelefonoTipoParameter = idTelefonoTipo.HasValue ?
                new ObjectParameter("idTelefonoTipo", idTelefonoTipo) :
                new ObjectParameter("idTelefonoTipo", typeof(long));
    
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_MAE_TelefonosTipos", idTelefonoTipoParameter, borradoParameter);
        }
    
        /// <summary>
        /// Keyed by idVehiculo, with the same null rules, so (null, null) calls the procedure with
        /// two typed NULLs.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_MAE_Vehiculos(Nullable<long> idVehiculo, Nullable<bool> borrado)
        {
            var idVehiculoParameter = idVehiculo.HasValue ?
                new ObjectParameter("idVehiculo", idVehiculo) :
                new ObjectParameter("idVehiculo", typeof(long));
    
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_MAE_Vehiculos", idVehiculoParameter, borradoParameter);
        }
    
        /// <summary>
        /// VariosRegistros wrappers sync a set of rows for one terminal. A null idTerminal is still
        /// sent, as NULL, and the procedure decides what that selects.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_CRM_ClientesPotenciales_Terminales(Nullable<long> idTerminal)
        {
            // For example, idTerminal = 8 sends 8. No record key is passed, so the procedure works
            // out the set of rows by itself.
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_CRM_ClientesPotenciales_Terminales", idTerminalParameter);
        }
    
        /// <summary>
        /// The second key narrows the set to one parent (here a survey). The same pattern applies
        /// to answers by question, municipalities by province, localities by municipality, and
        /// contact emails and phones by contact.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_CRM_EncuestasPreguntas(Nullable<long> idTerminal, Nullable<long> idEncuesta, Nullable<bool> desasignar)
        {
            // The VariosRegistros wrappers take idTerminal first, while the UnRegistro_1 wrappers
            // take the record key first. Positional calls must follow each method's own order.
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            var idEncuestaParameter = idEncuesta.HasValue ?
                new ObjectParameter("idEncuesta", idEncuesta) :
                new ObjectParameter("idEncuesta", typeof(long));
    
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_CRM_EncuestasPreguntas", idTerminalParameter, idEncuestaParameter, desasignarParameter);
        }
    
        /// <summary>
        /// Narrowed by the parent idEncuestaPregunta. For example, (2, 30, false) sends
        /// idTerminal=2, idEncuestaPregunta=30 and desasignar=false.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_CRM_EncuestasRespuestas(Nullable<long> idTerminal, Nullable<long> idEncuestaPregunta, Nullable<bool> desasignar)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            var idEncuestaPreguntaParameter = idEncuestaPregunta.HasValue ?
                new ObjectParameter("idEncuestaPregunta", idEncuestaPregunta) :
                new ObjectParameter("idEncuestaPregunta", typeof(long));
    
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_CRM_EncuestasRespuestas", idTerminalParameter, idEncuestaPreguntaParameter, desasignarParameter);
        }
    
        /// <summary>
        /// Takes only the terminal, like the ClientesPotenciales_Terminales call. A null value
        /// still reaches the procedure as a typed long NULL.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_CRM_MotivosNoVisita(Nullable<long> idTerminal)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_CRM_MotivosNoVisita", idTerminalParameter);
        }
    
        /// <summary>
        /// Takes only the terminal. The return value is the provider's count for this command, not
        /// a count of CRM_Terminales_Encuestas rows.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_CRM_Terminales_Encuestas(Nullable<long> idTerminal)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_CRM_Terminales_Encuestas", idTerminalParameter);
        }
    
        /// <summary>
        /// Sends provinces for one terminal. The municipality and locality calls further down
        /// narrow by a parent key as well.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_CRM_Terminales_Provincias(Nullable<long> idTerminal)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_CRM_Terminales_Provincias", idTerminalParameter);
        }
    
        /// <summary>
        /// Passing (terminal, province, null) sends desasignar as NULL, not false.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_GEN_Municipios(Nullable<long> idTerminal, Nullable<long> idProvincia, Nullable<bool> desasignar)
        {
            // idTerminal comes first here as well, followed by the parent idProvincia.
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            var idProvinciaParameter = idProvincia.HasValue ?
                new ObjectParameter("idProvincia", idProvincia) :
                new ObjectParameter("idProvincia", typeof(long));
    
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_GEN_Municipios", idTerminalParameter, idProvinciaParameter, desasignarParameter);
        }
    
        /// <summary>
        /// Countries are reached here through this terminal call and through the all-terminals
        /// wrapper keyed by idPaises.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_GEN_Paises(Nullable<long> idTerminal)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_GEN_Paises", idTerminalParameter);
        }
    
        /// <summary>
        /// For example, (2, 77, null) sends idTerminal=2, idMunicipio=77 and desasignar as a typed
        /// bool NULL. The parent key here is idMunicipio.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_GEN_Poblaciones(Nullable<long> idTerminal, Nullable<long> idMunicipio, Nullable<bool> desasignar)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            var idMunicipioParameter = idMunicipio.HasValue ?
                new ObjectParameter("idMunicipio", idMunicipio) :
                new ObjectParameter("idMunicipio", typeof(long));
    
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_GEN_Poblaciones", idTerminalParameter, idMunicipioParameter, desasignarParameter);
        }
    
        /// <summary>
        /// Takes only the terminal, so all provinces the procedure selects go in one call, with no
        /// parent key to narrow them.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_GEN_Provincias(Nullable<long> idTerminal)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_GEN_Provincias", idTerminalParameter);
        }
    
        /// <summary>
        /// Narrowed by idClientePotencial. Passing null there sends NULL, and the procedure decides
        /// what a missing parent selects.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_MAE_Contactos(Nullable<long> idTerminal, Nullable<long> idClientePotencial, Nullable<bool> desasignar)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            var idClientePotencialParameter = idClientePotencial.HasValue ?
                new ObjectParameter("idClientePotencial", idClientePotencial) :
                new ObjectParameter("idClientePotencial", typeof(long));
    
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_MAE_Contactos", idTerminalParameter, idClientePotencialParameter, desasignarParameter);
        }
    
        /// <summary>
        /// The emails call and the phones call below share one signature. Swapping them compiles
        /// without error, so the method name is the only guard on which procedure runs.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_MAE_ContactosEmails(Nullable<long> idTerminal, Nullable<long> idContacto, Nullable<bool> desasignar)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            var idContactoParameter = idContacto.HasValue ?
                new ObjectParameter("idContacto", idContacto) :
                new ObjectParameter("idContacto", typeof(long));
    
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_MAE_ContactosEmails", idTerminalParameter, idContactoParameter, desasignarParameter);
        }
    
        /// <summary>
        /// Works like the emails call but for MAE_ContactosTelefonos. For example, (2, 15, true)
        /// sends idTerminal=2, idContacto=15 and desasignar=true.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_MAE_ContactosTelefonos(Nullable<long> idTerminal, Nullable<long> idContacto, Nullable<bool> desasignar)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            var idContactoParameter = idContacto.HasValue ?
                new ObjectParameter("idContacto", idContacto) :
                new ObjectParameter("idContacto", typeof(long));
    
            var desasignarParameter = desasignar.HasValue ?
                new ObjectParameter("desasignar", desasignar) :
                new ObjectParameter("desasignar", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_MAE_ContactosTelefonos", idTerminalParameter, idContactoParameter, desasignarParameter);
        }
    
        /// <summary>
        /// Takes only the terminal, for MAE_Empleados. The all-terminals wrapper above covers one
        /// employee at a time instead.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_MAE_Empleados(Nullable<long> idTerminal)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_MAE_Empleados", idTerminalParameter);
        }
    
        /// <summary>
        /// Takes only the terminal, for MAE_TelefonosTipos. Its all-terminals counterpart is keyed
        /// by idTelefonoTipo.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_MAE_TelefonosTipos(Nullable<long> idTerminal)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_MAE_TelefonosTipos", idTerminalParameter);
        }
    
        /// <summary>
        /// Takes only the terminal, for MAE_Vehiculos. Its all-terminals counterpart is keyed by
        /// idVehiculo.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_MAE_Vehiculos(Nullable<long> idTerminal)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_MAE_Vehiculos", idTerminalParameter);
        }

        /// <summary>
        /// Municipality and locality all-terminal syncs follow the same key-plus-borrado shape as
        /// the provinces wrapper above.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_GEN_Municipios(Nullable<long> idMunicipio, Nullable<bool> borrado)
        {
            // For example, idMunicipio = 77 with borrado = true sends 77 and true. Null for either
            // argument becomes a typed NULL.
            var idMunicipioParameter = idMunicipio.HasValue ?
                new ObjectParameter("idMunicipio", idMunicipio) :
                new ObjectParameter("idMunicipio", typeof(long));
    
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_GEN_Municipios", idMunicipioParameter, borradoParameter);
        }
    
        /// <summary>
        /// Keyed by idPoblacion, with the same shape as the municipalities wrapper just above.
        /// </summary>
        public virtual int P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_GEN_Poblaciones(Nullable<long> idPoblacion, Nullable<bool> borrado)
        {
            var idPoblacionParameter = idPoblacion.HasValue ?
                new ObjectParameter("idPoblacion", idPoblacion) :
                new ObjectParameter("idPoblacion", typeof(long));
    
            var borradoParameter = borrado.HasValue ?
                new ObjectParameter("borrado", borrado) :
                new ObjectParameter("borrado", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_UnRegistro_1_TodosLosTerminales_GEN_Poblaciones", idPoblacionParameter, borradoParameter);
        }

        /// <summary>
        /// Single-parameter terminal syncs return the provider's affected-row count. Callers should
        /// not read it as the number of records sent to the terminal.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_MAE_TiposGastos(Nullable<long> idTerminal)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_MAE_TiposGastos", idTerminalParameter);
        }

        /// <summary>
        /// Takes only the terminal, like MAE_TiposGastos. A caller that needs both sets makes two
        /// separate procedure calls and two round trips.
        /// </summary>
        public virtual int P_CRM_Sincronizar_VariosRegistros_MAE_TiposPagos(Nullable<long> idTerminal)
        {
            var idTerminalParameter = idTerminal.HasValue ?
                new ObjectParameter("idTerminal", idTerminal) :
                new ObjectParameter("idTerminal", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_CRM_Sincronizar_VariosRegistros_MAE_TiposPagos", idTerminalParameter);
        }
    }
}
