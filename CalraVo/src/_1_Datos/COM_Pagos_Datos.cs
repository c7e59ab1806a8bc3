/*
 * Reads and writes supplier payments (COM_Pagos rows) with raw SQL run through an Entity Framework
 * context that each query method opens and closes in its own finally block. The listing,
 * secondary-listing and F3 methods build WHERE clauses from parent filters such as fiscal year,
 * due date or supplier. The listings and the basket load then give each row its matching fiscal
 * year in memory. The single-record and list loads fetch related data on worker threads. These
 * threads write into instance fields and set their own slot in a per-operation boolean array, and
 * the calling thread polls that array every 10 ms until every slot is true. Results are held in
 * instance fields before they are returned, so each call overwrites the previous result of the
 * same kind on that instance. Writes cover update-or-insert with an audit record, plain insert,
 * confirmation-date updates, a transactional hard delete, and a soft delete by remittance line.
 */
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_Aplicacion.General;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Transactions;

namespace CalraVo._1_Datos
{
    public class COM_Pagos_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region VARIABLES (GLOBALES) ///////////////////////////////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Result of the main listing query. Kept in a field so that Agregar_Ejercicios can enrich
        /// the same rows after the query. A later call on the same instance overwrites it.
        /// </summary>
        private List<INTERNO_COM_Pagos_Listado_Modelo> g_lst_INTERNO_COM_Pagos_Listado_Modelo = null;

        /// <summary>
        /// Secondary-listing results are kept apart from the main listing so that the two queries
        /// on one instance do not overwrite each other.
        /// </summary>
        private List<INTERNO_COM_Pagos_Listado_Modelo> g_lst_INTERNO_COM_Pagos_Listado_Modelo_LISTADOSECUNDARIO = null;

        /// <summary>
        /// Single F3 lookup result. It is null when no row matches the filter.
        /// </summary>
        private INTERNO_COM_Pagos_Listado_Modelo g_mdl_INTERNO_COM_Pagos_Listado_Modelo_F3 = null;

        /// <summary>
        /// Number of completion slots for Obtener. It must equal the highest slot index used by its
        /// workers plus one, here 0 to 5. Each worker writes only its own index.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 6;
        /// <summary>
        /// The payment loaded by Obtener is held in a field, not a local, because the worker
        /// threads read its foreign keys and write its navigation properties directly. Two
        /// overlapping calls on the same instance share this field.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// The array length is read from the static count when the instance is built. Changing the
        /// count later does not resize an instance's existing array. Obtener resets every slot to
        /// false before it starts its workers.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        /// <summary>
        /// Completion slots for Obtener_Volcado: 0 is the due date, 1 the treasury, 2 the analytic
        /// key.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_Volcado = 3;
        /// <summary>
        /// Result of Obtener_Volcado. Its workers cast this field to BrireRio.COM_Pagos to reach
        /// foreign keys and navigation properties, so the dump model must be convertible to that
        /// entity type or those casts throw.
        /// </summary>
        private Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_Pagos_Volcado_Modelo g_mdl_INTERNO_COM_Pagos_Volcado_Modelo = null;
        /// <summary>
        /// Slots reset to false at the start of each Obtener_Volcado call. Slot 0 is never preset,
        /// because the due-date worker is always started.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener_Volcado = new bool[g_int_TotalHilos_Obtener_Volcado];

        /// <summary>
        /// Only one worker, slot 0, serves the process listing: it loads returns for every listed
        /// payment at once.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_PROCESOS_LISTADO = 1;
        /// <summary>
        /// Rows of the process listing. Its returns worker reads the payment ids from here, so this
        /// field must be filled before that thread starts.
        /// </summary>
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo = null;
        /// <summary>
        /// Written by the process-listing worker and read by Obtener_Procesos_LISTADO only after
        /// the wait loop ends.
        /// </summary>
        private List<COM_DevolucionesPagos> g_lst_COM_DevolucionesPagos_PROCESOS = null;
        /// <summary>
        /// One slot, reset to false before the returns worker starts and set to true in its finally
        /// block.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO = new bool[g_int_TotalHilos_Obtener_PROCESOS_LISTADO];

        /// <summary>
        /// One slot, used by Ejecutar_Consulta_Modelo for the optional due-date load.
        /// </summary>
        private static int g_int_TotalHilos_Modelo = 1;
        /// <summary>
        /// Written by Ejecutar_Consulta_Modelo and returned by Obtener_Modelo_Por_Id. Grabar and
        /// Borrar call Obtener_Modelo_Por_Id as well, so they also replace this value.
        /// </summary>
        private COM_Pagos g_mdl_COM_Pagos = null;
        /// <summary>
        /// Slot 0 is either set by the due-date worker or preset to true when no due date is
        /// requested.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo = new bool[g_int_TotalHilos_Modelo];

        /// <summary>
        /// One slot, used by Ejecutar_Consulta_Modelo_Listado for the optional returns load.
        /// </summary>
        private static int g_int_TotalHilos_Modelo_Listado = 1;
        /// <summary>
        /// Shared result of every list lookup by due date or remittance line. The methods that skip
        /// their query for an empty id list return whatever this field already holds.
        /// </summary>
        private List<COM_Pagos> g_lst_COM_Pagos = null;
        /// <summary>
        /// Returns loaded for the payments in g_lst_COM_Pagos. It is read only after the listing
        /// wait loop ends.
        /// </summary>
        private List<COM_DevolucionesPagos> g_lst_COM_DevolucionesPagos = null;
        /// <summary>
        /// Reset before the returns worker starts. It stays untouched when returns are not
        /// requested.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[g_int_TotalHilos_Modelo_Listado];

        #endregion

        #region METODOS (PUBLICOS) /////////////////////////////////////////////////////////////////////////////////////////////////////////////////////

        /* *********************************************************************************************************** */
        /* LISTADOS ************************************************************************************************** */
        /* *********************************************************************************************************** */
        #region LISTADOS

        /// <summary>
        /// Recogida de Listado de Datos en funcion de los parametros pasados sin aplicar filtros propios,
        /// solo los externos escogidos en cada caso por programador
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        /// <returns></returns>
        public override List<object> Obtener_Listado(
            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared outside the try so that the finally block can close and dispose the same
            // context.
            Selsaro_Entities obj_Selsaro_Entities = null;
            // Stays null when the query finds no rows, so callers receive null instead of an empty
            // list.
            List<object> lst_object = null;
            try
            {
                // Lazy loading is turned off so that navigation properties on the returned objects
                // never try to query through this context, which is disposed before the caller
                // uses them.
                obj_Selsaro_Entities = new Selsaro_Entities(); obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Passing -1 and null removes the id restrictions: with -1 the id condition
                // becomes 1 = 1. The shared companies are resolved with the payment type name and
                // become extra company ids in the WHERE clause.
                ConsultaRellenar_Listado(
                    obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(
                        _lng_idEmpresaSeleccionada,
                        typeof(COM_Pagos).Name),
                    _lst_CamposConRelacionABuscar,
                    -1, null,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // ConsultaRellenar_Listado returns nothing. Its rows are read back from the
                // instance field it fills.
                if (g_lst_INTERNO_COM_Pagos_Listado_Modelo != null && g_lst_INTERNO_COM_Pagos_Listado_Modelo.Count() > 0)
                {
                    // The typed rows are cast to object so that they fit the List<object>
                    // signature of the base class.
                    lst_object = g_lst_INTERNO_COM_Pagos_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Rethrowing as is keeps errors that are already wrapped from being wrapped a
                // second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with a method tag that identifies where it was
                // raised.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_Listado", true);
            }
            finally
            {
                // The context was created first inside try, so it is always set by the time
                // finally runs, unless its constructor threw.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }



            // Null means no row passed the filters.
            return lst_object;
        }//Fin: Obtener_Listado

        /// <summary>
        /// Recogida de Datos de unRegistro del Listado en funcion de los parametros pasados y aplicados sus filtros
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public override object Obtener_RegistroListado(
            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
            long _lng_id, List<long> _lst_ids)
        {
            // Same context pattern as Obtener_Listado. The context is created inside the try and
            // closed in finally.
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_object = null;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities(); obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Unlike the full listing, this call passes the caller's id and id list, so the
                // query is narrowed to those payments.
                ConsultaRellenar_Listado(
                    obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(
                        _lng_idEmpresaSeleccionada,
                        typeof(COM_Pagos).Name),
                    _lst_CamposConRelacionABuscar,
                    _lng_id, _lst_ids,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // Reads the same field that Obtener_Listado uses, so a later listing call on this
                // instance replaces what this call left there.
                if (g_lst_INTERNO_COM_Pagos_Listado_Modelo != null && g_lst_INTERNO_COM_Pagos_Listado_Modelo.Count() > 0)
                {
                    // The whole filtered list is returned boxed as a single object, not its first
                    // element. Callers must cast it back to a list.
                    obj_object = g_lst_INTERNO_COM_Pagos_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                // Runs on both success and error paths, so the connection is released even when
                // the query throws.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }

            // Null when no payment matched the id, the id list or the parent filters.
            return obj_object;
        }//Fin: Obtener_RegistroListado

        /// <summary>
        /// Consultar para Rellenar los Datos de UN Listado en Concreto
        /// </summary>
        protected override void ConsultaRellenar_Listado(
            Selsaro_Entities _obj_Selsaro_Entities,
            long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas,
            List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            try
            {
                // Starts as -1, which means no payment filter was given.
                long lng_idPago = -1;
                string str_NombreCampolng_idPago = "";
                // A due-date filter takes effect only when both the field name and an id above -1
                // are set. A filter entry whose VALOR is -1 is therefore ignored.
                long lng_Vencimiento_Padre_id = -1;
                string str_NombreCampolng_Vencimiento_Padre_id = "";

                // True only after a fiscal year id resolves to a record. Only then are the date
                // placeholders emitted and their parameters added.
                bool bol_TemporadasFechaInicioYFin_Rellenas = false;
                DateTime? dtt_TemporadaFechaInicio = null;
                DateTime? dtt_TemporadaFechaFin = null;
                // Parent filters are read by field name. The last matching entry of each kind
                // wins, and unknown names are ignored. VALOR is treated as the id of the active
                // fiscal year, the payment, or the due date, depending on the name.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        // Equals is an ordinal, case-sensitive comparison, so the name must be
                        // exactly idEjercicio.
                        if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            //Es para filtrar por Ejercicios Activos
                            BrireRio.GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa 
                                = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR);
                            // When the fiscal year id does not resolve, no date range is applied
                            // and the listing is not limited by year.
                            if(mdl_GEN_EjerciciosActivos_Empresa != null)
                            {
                                // From here on, the query text and the parameter list both include
                                // the two date placeholders.
                                bol_TemporadasFechaInicioYFin_Rellenas = true;
                                // Both bounds are compared inclusively in the SQL, so a payment
                                // dated on the first day of the fiscal year is kept.
                                dtt_TemporadaFechaInicio = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                                dtt_TemporadaFechaFin = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                            }
                        }
                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PAGO))
                        {
                            lng_idPago = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_NombreCampolng_idPago = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(
                            Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO))
                        {
                            // Used as the @lng_Vencimiento_Padre_id parameter, which limits the
                            // listing to payments of one due date.
                            lng_Vencimiento_Padre_id = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_NombreCampolng_Vencimiento_Padre_id = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                    }//Fin: foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                }//Fin: if(_lst_INTERNO_Filtro_OpcionPadre_Modelo!=null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count>0)

                //12 Necesario
                string str_SQL = @" SELECT " +
                "id = COM_Pagos.id," +
                "idVencimiento = COM_Pagos.idVencimiento," +
                "fecha = COM_Pagos.fecha," +
                "codigo = COM_Pagos.codigo," +
                "idTesoreria = COM_Pagos.idTesoreria," +
                "comision = COM_Pagos.comision," +
                "correo = COM_Pagos.correo," +
                "porcentajeComision = COM_Pagos.porcentajeComision," +
                "importeComision = COM_Pagos.importeComision," +
                "fechaVencimientoTalon = COM_Pagos.fechaVencimientoTalon," +
                "confirmado = COM_Pagos.confirmado," +
                "efecto = COM_Pagos.efecto," +
                "idClaveAnalitica = COM_Pagos.idClaveAnalitica," +
                "idPredefinidoCabecera_Pago = COM_Pagos.idPredefinidoCabecera_Pago," +
                "importe = COM_Pagos.importe," +
                "estado = COM_Pagos.estado," +
                "idRemesaLinea = COM_Pagos.idRemesaLinea," +
                "Bolsa = (CASE WHEN COM_Pagos_Bolsa_Filtrado.id > -1 THEN convert(bit,1) ELSE convert(bit,0) END)," +
                "idProveedor = Obj_COM_FacturasCabecera.idProveedor," +
                "idEmpresa = Obj_COM_FacturasCabecera.idEmpresa," +
                (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? "Tesoreria_Codigo = MAE_Tesorerias.codigo,Tesoreria_Descripcion = MAE_Tesorerias.descripcion,Tesoreria_FechaBorrado = MAE_Tesorerias.fechaBorrado," : "Tesoreria_Codigo = '',Tesoreria_Descripcion = '',Tesoreria_FechaBorrado = NULL ,") +
                (_lst_CamposConRelacionABuscar.Contains("Vencimiento") ? "Vencimiento_Codigo = COM_Vencimientos.codigo,Vencimiento_Descripcion = COM_Vencimientos.observaciones,Vencimiento_FechaBorrado = COM_Vencimientos.fechaBorrado," : "Vencimiento_Codigo = convert(bigint,-1),Vencimiento_Descripcion = '',Vencimiento_FechaBorrado = NULL ,") +
                (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado," : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL ,") +
                (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ? "PredefinidoCabecera_Pago_Codigo = AUX1.codigo,PredefinidoCabecera_Pago_Descripcion = AUX1.descripcion,PredefinidoCabecera_Pago_FechaBorrado = AUX1.fechaBorrado," : "PredefinidoCabecera_Pago_Codigo = '',PredefinidoCabecera_Pago_Descripcion = '',PredefinidoCabecera_Pago_FechaBorrado = NULL ,") +
                (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Proveedor") ? "FacturaCabecera_Proveedor_Codigo = MAE_Proveedores.codigo,FacturaCabecera_Proveedor_RazonSocial = MAE_Proveedores.razonSocial,FacturaCabecera_Proveedor_FechaBorrado = MAE_Proveedores.fechaBorrado," : "FacturaCabecera_Proveedor_Codigo = '',FacturaCabecera_Proveedor_RazonSocial = '',FacturaCabecera_Proveedor_FechaBorrado = NULL ,") +
                (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empresa") ? "FacturaCabecera_Empresa_Codigo = GEN_Empresas.codigo,FacturaCabecera_Empresa_Descripcion = GEN_Empresas.descripcion,FacturaCabecera_Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "FacturaCabecera_Empresa_Codigo = '',FacturaCabecera_Empresa_Descripcion = '',FacturaCabecera_Empresa_FechaBorrado = NULL ,") +
                "FacturaCabecera_NumeroFactura = Obj_COM_FacturasCabecera.numeroFactura," +
                "FacturaCabecera_Fecha = Obj_COM_FacturasCabecera.fecha " +

                "FROM COM_Pagos " +
               "LEFT JOIN ( " +
                        "SELECT " +
                                "COM_Pagos_Bolsa.id,COM_Pagos_Bolsa.idUsuario,COM_Pagos_Bolsa.idPago " +
                                "FROM COM_Pagos_Bolsa WHERE COM_Pagos_Bolsa.idUsuario=" +
                                Selsaro_Aplicacion.General.Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() +
                        " ) AS COM_Pagos_Bolsa_Filtrado ON COM_Pagos_Bolsa_Filtrado.idPago=COM_Pagos.id " +
                "LEFT JOIN COM_Vencimientos ON COM_Pagos.idVencimiento = COM_Vencimientos.id " +
                "LEFT JOIN (  " +
                "SELECT " +
                "COM_FacturasCabecera.id,COM_FacturasCabecera.numeroFactura,COM_FacturasCabecera.idEmpresa" +
                ",COM_FacturasCabecera.idDelegacion,COM_FacturasCabecera.idProveedor,COM_FacturasCabecera.idFormaPago,COM_FacturasCabecera.idImpuestoCabecera" +
                ",COM_FacturasCabecera.idEmpleado" +
                ",COM_FacturasCabecera.fecha,COM_FacturasCabecera.fechaIntroduccion,COM_FacturasCabecera.estado,COM_FacturasCabecera.total_sinRetencion" +
                ",COM_FacturasCabecera.total,COM_FacturasCabecera.autoliquidacion,COM_FacturasCabecera.descripcion,COM_FacturasCabecera.descuentoProntoPago" +
                ",COM_FacturasCabecera.total_descuentoProntoPago,COM_FacturasCabecera.descuentoFinalFactura,COM_FacturasCabecera.total_descuentoFinalFactura" +
                ",COM_FacturasCabecera.idClaveAnalitica,COM_FacturasCabecera.idPredefinidoCabecera,COM_FacturasCabecera.idPredefinidoCabecera_Abono" +
                ",COM_FacturasCabecera.idRetencionTipo,COM_FacturasCabecera.noDeclararEnInformativas,COM_FacturasCabecera.facturaArrendamiento" +
                ",COM_FacturasCabecera.facturaAduana,COM_FacturasCabecera.bienesInversion,COM_FacturasCabecera.gasto,COM_FacturasCabecera.criterioCaja,COM_FacturasCabecera.fechaBorrado" +
                ",COM_FacturasCabecera.total_retencion,COM_FacturasCabecera.total_retencion_Base,COM_FacturasCabecera.numeroFacturaProveedor" +
                ",COM_FacturasCabecera.idExpediente,COM_FacturasCabecera.total_bruto,COM_FacturasCabecera.total_baseImponible" +
                ",COM_FacturasCabecera.total_impuesto,COM_FacturasCabecera.total_recargo,COM_FacturasCabecera.idContrato,COM_FacturasCabecera.idConcepto" +

                " FROM COM_FacturasCabecera " +
                ") AS Obj_COM_FacturasCabecera ON " +
                " Obj_COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera " +
                "LEFT JOIN MAE_Proveedores ON Obj_COM_FacturasCabecera.idProveedor = MAE_Proveedores.id " +
                "LEFT JOIN GEN_Empresas ON Obj_COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" +
                (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ?
                        " LEFT JOIN MAE_Tesorerias ON COM_Pagos.idTesoreria = MAE_Tesorerias.id" : "") +
                (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ?
                        " LEFT JOIN CTA_ClavesAnaliticas ON COM_Pagos.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
                (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ?
                        " LEFT JOIN CTA_PredefinidosCabeceras AS AUX1 ON COM_Pagos.idPredefinidoCabecera_Pago = AUX1.id" : "") +
                        " WHERE COM_Pagos.fechaBorrado IS null AND " +
                        "(Obj_COM_FacturasCabecera.idEmpresa=@idEmpresa" +
                        (_lst_idEmpresasRelacionas != null && _lst_idEmpresasRelacionas.Count > 0 ?
                        " OR Obj_COM_FacturasCabecera.idEmpresa in (" + Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionas) + ")" : "") +
                        ") AND " +
                        Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_Pagos", "id",
                            Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.DATOS_DENTRO_DEL_INTERVALO,
                            _lst_id) +
                        (_lng_id > -1 ? "COM_Pagos.id=@id" : "1 = 1") +

                        " AND " + (
                        !str_NombreCampolng_Vencimiento_Padre_id.Equals("") && lng_Vencimiento_Padre_id > -1 ? "COM_Vencimientos.id=@lng_Vencimiento_Padre_id " : " 1 = 1 "
                        ) +

                         " AND " +
                         //CONDICIONANTE DE LOS DOS TEMPORADAS DEL EJERCICIO
                         @" 
                            (

                            " + (bol_TemporadasFechaInicioYFin_Rellenas == true ?
                               @"COM_Pagos.fecha <=@TemporadaFin AND COM_Pagos.fecha >=@TemporadaInicio 
                               " : " 1 = 1 "
                            ) + @"

                            ) 
                         ";

                 // Parameters are added only for the placeholders that the SQL above actually
                 // emitted. Each condition here must mirror the one used when the text was built,
                 // or the query gets a missing or unused parameter.
                 List<SqlParameter> listaparam = new List<SqlParameter>();
                 // @idEmpresa is always added because the company condition is always present in
                 // the SQL. Rows are kept when the invoice reached through the due date belongs to
                 // the selected company or to a shared one. Payments with no due date or no
                 // invoice get a NULL idEmpresa from the LEFT JOINs, so that condition drops them.
                 // The basket subquery puts the current user's id into the text as a number, and
                 // Bolsa is 1 for payments in that user's basket.
                 listaparam.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));

                 // Mirrors the id condition in the SQL: -1 produced 1 = 1, so no @id is needed in
                 // that case.
                 if (_lng_id > -1)
                 {
                     // The id goes in as a long parameter, so the IN fragment for the id list and
                     // this equality both restrict the same column.
                     listaparam.Add(new SqlParameter("@id", _lng_id));
                 }

                 // Only true when a fiscal year was resolved, which is also the only case where
                 // the SQL contains @TemporadaFin and @TemporadaInicio.
                 if (bol_TemporadasFechaInicioYFin_Rellenas == true)
                 {
                     // .Value is safe here because both dates were assigned from the resolved
                     // fiscal year in the same branch that set the flag.
                     listaparam.Add(new SqlParameter("@TemporadaFin", dtt_TemporadaFechaFin.Value));
                     listaparam.Add(new SqlParameter("@TemporadaInicio", dtt_TemporadaFechaInicio.Value));
                 }

                // The same two-part test used when building the text. If it differed, the query
                // would have an undeclared or an unused parameter.
                if (
                    !str_NombreCampolng_Vencimiento_Padre_id.Equals("") && lng_Vencimiento_Padre_id > -1
                    )
                {
                    listaparam.Add(new SqlParameter("@lng_Vencimiento_Padre_id", lng_Vencimiento_Padre_id));
                }

                // SqlQuery takes parameters as a params object array, so the typed list is
                // converted.
                object[] enumerable = listaparam.ToArray();


                // SqlQuery maps each result column to the property of the same name, which is why
                // every column in the SELECT has an alias matching
                // INTERNO_COM_Pagos_Listado_Modelo. Relations that were not requested through
                // _lst_CamposConRelacionABuscar return '' or NULL placeholders, and -1 for
                // Vencimiento_Codigo. That keeps the column set the same for every combination.
                // _lst_CamposConRelacionABuscar must not be null, since each Contains call on it
                // would throw.
                g_lst_INTERNO_COM_Pagos_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<
                    INTERNO_COM_Pagos_Listado_Modelo>(str_SQL, enumerable).ToList();

                // ToList never returns null, so in practice only the count decides whether fiscal
                // years are attached.
                if (g_lst_INTERNO_COM_Pagos_Listado_Modelo != null && g_lst_INTERNO_COM_Pagos_Listado_Modelo.Count > 0)
                {
                    // Fiscal years are attached only when rows were returned, which avoids a
                    // lookup for an empty listing.
                    Agregar_Ejercicios(
                        _lng_idEmpresaSeleccionada
                                );

                }


            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/ConsultaRellenar_Listado", true);
            }
        }//Fin: ConsultaRellenar_Listado
        /// <summary>
        /// Sets each listed row's Ejercicios_Empresa to the first active fiscal year of the company
        /// whose inclusive start and end dates contain the payment date. If no year matches, the
        /// property is left null. If the year list is null, rows are left untouched.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                // The company's fiscal years are fetched once per call and then matched to each
                // row in memory, so there is one lookup however many rows there are.
                List<BrireRio.GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa
                = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(
                    _lng_idEmpresaSeleccionada);

                // With a null year list the loop is skipped and Ejercicios_Empresa keeps the value
                // it had after mapping.
                if(lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    // Iterates the main listing field, so this method must run after
                    // ConsultaRellenar_Listado has filled it.
                    foreach(INTERNO_COM_Pagos_Listado_Modelo mdl_INTERNO_COM_Pagos_Listado_Modelo in g_lst_INTERNO_COM_Pagos_Listado_Modelo)
                    {
                        // A year matches when its start is on or before the payment date and its
                        // end is on or after it. If two years overlap on that date, the one that
                        // comes first in the returned list wins.
                        mdl_INTERNO_COM_Pagos_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.
                            Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_Pagos_Listado_Modelo.fecha 
                            && m.temporadaFechaInicio <= mdl_INTERNO_COM_Pagos_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("",
                    ex, "COM_FacturasCabecera_Datos/Agregar_Ejercicios", true);
            }
        }

        /// <summary>
        /// Recogida de Listado de Datos en funcion de los parametros pasados sin aplicar filtros propios,
        /// solo los externos escogidos en cada caso por programador
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        /// <returns></returns>
        public override List<object> Obtener_Listado_Secundario(
            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Same pattern as Obtener_Listado, but it reads and writes the secondary-listing
            // field, so both listings can be held on one instance at the same time.
            Selsaro_Entities obj_Selsaro_Entities = null;
            List<object> lst_object = null;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities(); obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // ConsultaRellenar_Listado_Secundario has no try block of its own, so its
                // exceptions reach the catches here and are wrapped with this method's tag.
                ConsultaRellenar_Listado_Secundario(
                    obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(
                        _lng_idEmpresaSeleccionada,
                        typeof(COM_Pagos).Name),
                    _lst_CamposConRelacionABuscar,
                    -1, null,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // The secondary field is filled by ConsultaRellenar_Listado_Secundario. The main
                // listing field is not touched.
                if (g_lst_INTERNO_COM_Pagos_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_Pagos_Listado_Modelo_LISTADOSECUNDARIO.Count() > 0)
                {
                    // Cast to object to match the base class List<object> return type.
                    lst_object = g_lst_INTERNO_COM_Pagos_Listado_Modelo_LISTADOSECUNDARIO.Cast<object>().ToList();
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_Listado", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }



            // Null when the secondary query returned no rows.
            return lst_object;
        }//Fin: Obtener_Listado_Secundario

        /// <summary>
        /// Recogida de Datos de unRegistro del Listado en funcion de los parametros pasados y aplicados sus filtros
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public override object Obtener_RegistroListado_Secundario(
            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
            long _lng_id, List<long> _lst_ids)
        {
            // Context for the single secondary-listing lookup. It is disposed in finally.
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_object = null;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities(); obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The caller's id and id list narrow the secondary query, and any supplier and
                // fiscal-year parent filters still apply.
                ConsultaRellenar_Listado_Secundario(
                    obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(
                        _lng_idEmpresaSeleccionada,
                        typeof(COM_Pagos).Name),
                    _lst_CamposConRelacionABuscar,
                    _lng_id, _lst_ids,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // An empty result leaves obj_object null.
                if (g_lst_INTERNO_COM_Pagos_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_Pagos_Listado_Modelo_LISTADOSECUNDARIO.Count() > 0)
                {
                    // As in Obtener_RegistroListado, the whole list is returned as one object.
                    obj_object = g_lst_INTERNO_COM_Pagos_Listado_Modelo_LISTADOSECUNDARIO.Cast<object>().ToList();
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                // Closes the connection even when the query throws.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }

            // Null or a List<object> holding the matching rows.
            return obj_object;
        }//Fin: Obtener_RegistroListado_Secundario


        /// <summary>
        /// Consultar para Rellenar los Datos de UN Listado en Concreto
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(
            Selsaro_Entities _obj_Selsaro_Entities,
            long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas,
            List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The IN fragment for the id list is built before the query text. It is placed in the
            // WHERE clause without its own AND, so it must carry its own trailing connector when
            // it is not empty.
            string str_Formar_ContenidoIN_ParaConsultaWhere = Selsaro_Aplicacion.General.Funciones.
            Formar_ContenidoIN_ParaConsultaWhere("COM_Pagos", "id",
            Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.DATOS_DENTRO_DEL_INTERVALO,
            _lst_ids);
            // Set to true only when an idEjercicio parent filter resolves to a fiscal year record.
            // Only then does the date range enter the SQL.
            bool bol_TemporadasFechaInicioYFin_Rellenas = false;
            DateTime? dtt_TemporadaFechaInicio = null;
            DateTime? dtt_TemporadaFechaFin = null;
            // In this listing the parent filter selects a supplier, not a payment. The variable
            // str_NombreCampolng_idPago only records whether that supplier filter was given.
            long lng_idProveedor = -1;
            string str_NombreCampolng_idPago = "";
            // A null or empty filter list leaves every optional condition as 1 = 1.
            if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
            {
                foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                {
                    // The fiscal-year branch is the same as in the main listing. An id that does
                    // not resolve leaves the listing unrestricted by date.
                    if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                    {
                        //Es para filtrar por Ejercicios Activos
                        BrireRio.GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa
                            = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR);
                        // Without a resolved record the flag stays false and neither date
                        // placeholder is emitted.
                        if (mdl_GEN_EjerciciosActivos_Empresa != null)
                        {
                            bol_TemporadasFechaInicioYFin_Rellenas = true;
                            dtt_TemporadaFechaInicio = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                            dtt_TemporadaFechaFin = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                        }
                    }
                    else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_PROVEEDOR))
                    {
                        // The last supplier entry in the list wins if more than one is given.
                        lng_idProveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        str_NombreCampolng_idPago = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                    }
                }//Fin: foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
            }//Fin: if(_lst_INTERNO_Filtro_OpcionPadre_Modelo!=null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count>0)

             //12 Necesario
            string str_SQL = @" SELECT " +
            "id = COM_Pagos.id," +
            "idVencimiento = COM_Pagos.idVencimiento," +
            "fecha = COM_Pagos.fecha," +
            "codigo = COM_Pagos.codigo," +
            "idTesoreria = COM_Pagos.idTesoreria," +
            "comision = COM_Pagos.comision," +
            "correo = COM_Pagos.correo," +
            "porcentajeComision = COM_Pagos.porcentajeComision," +
            "importeComision = COM_Pagos.importeComision," +
            "fechaVencimientoTalon = COM_Pagos.fechaVencimientoTalon," +
            "confirmado = COM_Pagos.confirmado," +
            "efecto = COM_Pagos.efecto," +
            "idClaveAnalitica = COM_Pagos.idClaveAnalitica," +
            "idPredefinidoCabecera_Pago = COM_Pagos.idPredefinidoCabecera_Pago," +
            "importe = COM_Pagos.importe," +
            "estado = COM_Pagos.estado," +
            "idRemesaLinea = COM_Pagos.idRemesaLinea," +
            "idProveedor = Obj_COM_FacturasCabecera.idProveedor," +
            "idEmpresa = Obj_COM_FacturasCabecera.idEmpresa," +
            (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? "Tesoreria_Codigo = MAE_Tesorerias.codigo,Tesoreria_Descripcion = MAE_Tesorerias.descripcion,Tesoreria_FechaBorrado = MAE_Tesorerias.fechaBorrado," : "Tesoreria_Codigo = '',Tesoreria_Descripcion = '',Tesoreria_FechaBorrado = NULL ,") +
            (_lst_CamposConRelacionABuscar.Contains("Vencimiento") ? "Vencimiento_Codigo = COM_Vencimientos.codigo,Vencimiento_Descripcion = COM_Vencimientos.observaciones,Vencimiento_FechaBorrado = COM_Vencimientos.fechaBorrado," : "Vencimiento_Codigo = convert(bigint,-1),Vencimiento_Descripcion = '',Vencimiento_FechaBorrado = NULL ,") +
            (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado," : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL ,") +
            (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ? "PredefinidoCabecera_Pago_Codigo = AUX1.codigo,PredefinidoCabecera_Pago_Descripcion = AUX1.descripcion,PredefinidoCabecera_Pago_FechaBorrado = AUX1.fechaBorrado," : "PredefinidoCabecera_Pago_Codigo = '',PredefinidoCabecera_Pago_Descripcion = '',PredefinidoCabecera_Pago_FechaBorrado = NULL ,") +
            (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Proveedor") ? "FacturaCabecera_Proveedor_Codigo = MAE_Proveedores.codigo,FacturaCabecera_Proveedor_RazonSocial = MAE_Proveedores.razonSocial,FacturaCabecera_Proveedor_FechaBorrado = MAE_Proveedores.fechaBorrado," : "FacturaCabecera_Proveedor_Codigo = '',FacturaCabecera_Proveedor_RazonSocial = '',FacturaCabecera_Proveedor_FechaBorrado = NULL ,") +
            (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empresa") ? "FacturaCabecera_Empresa_Codigo = GEN_Empresas.codigo,FacturaCabecera_Empresa_Descripcion = GEN_Empresas.descripcion,FacturaCabecera_Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "FacturaCabecera_Empresa_Codigo = '',FacturaCabecera_Empresa_Descripcion = '',FacturaCabecera_Empresa_FechaBorrado = NULL ,") +
            "FacturaCabecera_NumeroFactura = Obj_COM_FacturasCabecera.numeroFactura," +
            "FacturaCabecera_Fecha = Obj_COM_FacturasCabecera.fecha " +

            "FROM COM_Pagos " +
            "LEFT JOIN COM_Vencimientos ON COM_Pagos.idVencimiento = COM_Vencimientos.id " +
            "LEFT JOIN (  " +
            "SELECT " +
            "COM_FacturasCabecera.id,COM_FacturasCabecera.numeroFactura,COM_FacturasCabecera.idEmpresa" +
            ",COM_FacturasCabecera.idDelegacion,COM_FacturasCabecera.idProveedor,COM_FacturasCabecera.idFormaPago,COM_FacturasCabecera.idImpuestoCabecera" +
            ",COM_FacturasCabecera.idEmpleado" +
            ",COM_FacturasCabecera.fecha,COM_FacturasCabecera.fechaIntroduccion,COM_FacturasCabecera.estado,COM_FacturasCabecera.total_sinRetencion" +
            ",COM_FacturasCabecera.total,COM_FacturasCabecera.autoliquidacion,COM_FacturasCabecera.descripcion,COM_FacturasCabecera.descuentoProntoPago" +
            ",COM_FacturasCabecera.total_descuentoProntoPago,COM_FacturasCabecera.descuentoFinalFactura,COM_FacturasCabecera.total_descuentoFinalFactura" +
            ",COM_FacturasCabecera.idClaveAnalitica,COM_FacturasCabecera.idPredefinidoCabecera,COM_FacturasCabecera.idPredefinidoCabecera_Abono" +
            ",COM_FacturasCabecera.idRetencionTipo,COM_FacturasCabecera.noDeclararEnInformativas,COM_FacturasCabecera.facturaArrendamiento" +
            ",COM_FacturasCabecera.facturaAduana,COM_FacturasCabecera.bienesInversion,COM_FacturasCabecera.gasto,COM_FacturasCabecera.criterioCaja,COM_FacturasCabecera.fechaBorrado" +
            ",COM_FacturasCabecera.total_retencion,COM_FacturasCabecera.total_retencion_Base,COM_FacturasCabecera.numeroFacturaProveedor" +
            ",COM_FacturasCabecera.idExpediente,COM_FacturasCabecera.total_bruto,COM_FacturasCabecera.total_baseImponible" +
            ",COM_FacturasCabecera.total_impuesto,COM_FacturasCabecera.total_recargo,COM_FacturasCabecera.idContrato,COM_FacturasCabecera.idConcepto" +

            " FROM COM_FacturasCabecera " +
            ") AS Obj_COM_FacturasCabecera ON " +
            " Obj_COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera " +
            "LEFT JOIN MAE_Proveedores ON Obj_COM_FacturasCabecera.idProveedor = MAE_Proveedores.id " +
            "LEFT JOIN GEN_Empresas ON Obj_COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" +
            (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ?
                    " LEFT JOIN MAE_Tesorerias ON COM_Pagos.idTesoreria = MAE_Tesorerias.id" : "") +
            (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ?
                    " LEFT JOIN CTA_ClavesAnaliticas ON COM_Pagos.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
            (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ?
                    " LEFT JOIN CTA_PredefinidosCabeceras AS AUX1 ON COM_Pagos.idPredefinidoCabecera_Pago = AUX1.id" : "") +
                    " WHERE " +
                    " (COM_Pagos.fechaBorrado is null ) AND " +
                    " ( " +
                     (_lng_id > -1 ? "COM_Pagos.id=@id " : " 1 = 1 ") +
                     " ) AND " +
                     /* CONDICIONALES NECESARIOS DE BARRAS */
                        str_Formar_ContenidoIN_ParaConsultaWhere +
                     " ( " +
                     (!str_NombreCampolng_idPago.Equals("") ? "Obj_COM_FacturasCabecera.idProveedor=@idProveedor " : " 1 = 1 ") +
                     " ) AND " +
                         //CONDICIONANTE DE LOS DOS TEMPORADAS DEL EJERCICIO
                         @" 
                            (

                            " + (bol_TemporadasFechaInicioYFin_Rellenas == true ?
                               @"COM_Pagos.fecha <=@TemporadaFin AND COM_Pagos.fecha >=@TemporadaInicio 
                               " : " 1 = 1 "
                            ) + @"

                            ) 
                         ";

            // This query has no company condition, so no @idEmpresa is added. The listing is
            // restricted only by id, id list, supplier and fiscal year, and it has no Bolsa
            // column.
            List<SqlParameter> listaparam = new List<SqlParameter>();
            // Matches the id condition in the text: -1 means 1 = 1 and no parameter.
            if (_lng_id > -1)
            {
                listaparam.Add(new SqlParameter("@id", _lng_id));
            }

            // The supplier clause depends only on the field name being set, not on VALOR being
            // above -1. A supplier filter with VALOR -1 still adds idProveedor = -1 to the query.
            if (!str_NombreCampolng_idPago.Equals(""))
            {
                // The value is compared with the invoice's supplier reached through the due date,
                // so payments with no due date or no invoice cannot match.
                listaparam.Add(new SqlParameter("@idProveedor", lng_idProveedor));
            }

            // Added together because the SQL uses both bounds in one condition.
            if (bol_TemporadasFechaInicioYFin_Rellenas == true)
            {
                listaparam.Add(new SqlParameter("@TemporadaFin", dtt_TemporadaFechaFin.Value));
                listaparam.Add(new SqlParameter("@TemporadaInicio", dtt_TemporadaFechaInicio.Value));
            }

            // Converted to the params array that SqlQuery expects.
            object[] enumerable = listaparam.ToArray();


            // Writes only the secondary field. The same column-alias-to-property mapping rule as
            // the main listing applies.
            g_lst_INTERNO_COM_Pagos_Listado_Modelo_LISTADOSECUNDARIO = _obj_Selsaro_Entities.Database.SqlQuery<
                INTERNO_COM_Pagos_Listado_Modelo>(str_SQL, enumerable).ToList();

            // Fiscal years are looked up only when there are rows to enrich.
            if (g_lst_INTERNO_COM_Pagos_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_Pagos_Listado_Modelo_LISTADOSECUNDARIO.Count > 0)
            {
                // Uses the secondary field, so the main listing rows on this instance are not
                // changed.
                Agregar_Ejercicios_ListadoSecundario(
                    _lng_idEmpresaSeleccionada
                            );

            }

        }//Fin: ConsultaRellenar_Listado_Secundario
        /// <summary>
        /// Same matching as Agregar_Ejercicios, applied to the secondary listing field.
        /// </summary>
        private void Agregar_Ejercicios_ListadoSecundario(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                // Same year list and same inclusive date test as Agregar_Ejercicios.
                List<BrireRio.GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa
                = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(
                    _lng_idEmpresaSeleccionada);

                // A null year list leaves the rows as they were mapped.
                if (lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_Pagos_Listado_Modelo mdl_INTERNO_COM_Pagos_Listado_Modelo in g_lst_INTERNO_COM_Pagos_Listado_Modelo_LISTADOSECUNDARIO)
                    {
                        // The first year whose range contains the payment date is assigned. Rows
                        // with no matching year get null.
                        mdl_INTERNO_COM_Pagos_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.
                            Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_Pagos_Listado_Modelo.fecha
                            && m.temporadaFechaInicio <= mdl_INTERNO_COM_Pagos_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("",
                    ex, "COM_Pagos_Datos/Agregar_Ejercicios_ListadoSecundario", true);
            }
        }
        #endregion

        /* *********************************************************************************************************** */
        /* FILTRO F3 ************************************************************************************************* */
        /* *********************************************************************************************************** */
        #region F3


        /// <summary>
        /// Recogida de Datos para el filtro F3 en funcion de los parametros pasados y aplicados sus filtros
        /// </summary>
        /// <param name="_str_filtro"></param>
        /// <param name="_str_CampoBusqueda"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        /// <returns></returns>
        public override object Obtener_F3(
            string _str_filtro, string _str_CampoBusqueda,
            long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // F3 looks up a single payment by its code or by its id.
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_object = null;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities(); obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Passing -1 as the id selects the code branch, so _str_filtro must hold a whole
                // number or ConsultaRellenar_F3 throws before querying.
                ConsultaRellenar_F3(
                    obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(
                        _lng_idEmpresaSeleccionada,
                        typeof(COM_Pagos).Name),
                    _str_CampoBusqueda, _str_filtro,
                    -1,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // The F3 field holds null when no payment matched, and obj_object then stays null.
                if (g_mdl_INTERNO_COM_Pagos_Listado_Modelo_F3 != null)
                {
                    obj_object = g_mdl_INTERNO_COM_Pagos_Listado_Modelo_F3;
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_F3", true);
            }
            finally
            {
                // Closed and disposed whether or not the lookup succeeded.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }
            return obj_object;
        }//Fin :Obtener_F3

        /// <summary>
        /// Recogida de Datos para el filtro F3 con un ID en especial
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        /// <returns></returns>
        public override object Obtener_F3_PorId(long _lng_id,
                long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
                List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_object = null;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities(); obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The empty strings are ignored as long as _lng_id is above -1. With an id of -1
                // or less, the empty filter reaches long.Parse and throws.
                ConsultaRellenar_F3(
                    obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(
                        _lng_idEmpresaSeleccionada,
                        typeof(COM_Pagos).Name),
                    "", "",
                    _lng_id,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // Returns the single matched row or null.
                if (g_mdl_INTERNO_COM_Pagos_Listado_Modelo_F3 != null)
                {
                    obj_object = g_mdl_INTERNO_COM_Pagos_Listado_Modelo_F3;
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                // Releases the connection opened by the lookup.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }



            return obj_object;
        }//Fin :Obtener_F3_PorId


        /// <summary>
        /// Consultar Datos para Rellenar un Filtro F3 en concreto
        /// </summary>
        protected override void ConsultaRellenar_F3(
            Selsaro_Entities _obj_Selsaro_Entities,
            long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas,
            string _str_CampoBusqueda, string _str_Filtro, long _lng_id,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Built up as the optional conditions are decided. @Filtro is always added later.
                List<SqlParameter> listaparam = new List<SqlParameter>();
                long lng_idPago = -1;
                string str_NombreCampolng_idPago = "";

                // A due-date filter narrows F3 to payments of that due date. It needs both the
                // name and an id above -1.
                long lng_Vencimiento_Padre_id = -1;
                string str_NombreCampolng_Vencimiento_Padre_id = "";

                // Fiscal-year range flag. It works the same way as in the listings.
                bool bol_TemporadasFechaInicioYFin_Rellenas = false;
                DateTime? dtt_TemporadaFechaInicio = null;
                DateTime? dtt_TemporadaFechaFin = null;

                // Filter names are matched exactly. Entries with any other name are ignored.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        // Records the payment filter, which the F3 query text does not use.
                        if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PAGO))
                        {
                            lng_idPago = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_NombreCampolng_idPago = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            //Es para filtrar por Ejercicios Activos
                            BrireRio.GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa
                                = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR);
                            // An unresolved fiscal year id leaves F3 without a date restriction.
                            if (mdl_GEN_EjerciciosActivos_Empresa != null)
                            {
                                bol_TemporadasFechaInicioYFin_Rellenas = true;
                                dtt_TemporadaFechaInicio = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                                dtt_TemporadaFechaFin = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                            }
                        }
                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO))
                        {
                            // Used as @lng_Vencimiento_Padre_id in the due-date condition.
                            lng_Vencimiento_Padre_id = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_NombreCampolng_Vencimiento_Padre_id = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                    }//Fin: foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                }//Fin: if(_lst_INTERNO_Filtro_OpcionPadre_Modelo!=null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count>0)

                // When no id is given, the filter text is parsed as a number. Non-numeric text
                // throws here, before any query runs, and is reported as a Control_Errores.
                if (_lng_id <= -1)
                {
                    long lng_Filtro = long.Parse(_str_Filtro);
                }
                // The id branch puts the number directly into the text, which needs no quoting
                // because it is a long. The code branch compares COM_Pagos.codigo with @Filtro.
                // Only id and codigo are selected, so every other property of the returned model
                // keeps its default. The COM_Vencimientos join is used only by the due-date
                // condition. The query has no company condition.
                string str_SQL = @" 

                SELECT distinct " +
                "id = COM_Pagos.id," +
                "codigo = COM_Pagos.codigo " +
                "FROM COM_Pagos " +
                "LEFT JOIN COM_Vencimientos ON COM_Pagos.idVencimiento = COM_Vencimientos.id " +
                " WHERE COM_Pagos.fechaBorrado IS null AND " + (
               _lng_id > -1 ? "COM_Pagos.id = " + _lng_id.ToString() : "COM_Pagos.codigo=@Filtro") +
                          " AND " + (
                        !str_NombreCampolng_Vencimiento_Padre_id.Equals("") && lng_Vencimiento_Padre_id > -1 ?
                        "COM_Vencimientos.id=@lng_Vencimiento_Padre_id " : " 1 = 1 "
                        ) +
                         " AND " +
                         //CONDICIONANTE DE LOS DOS TEMPORADAS DEL EJERCICIO
                         @" 
                            (

                            " + (bol_TemporadasFechaInicioYFin_Rellenas == true ?
                               @"COM_Pagos.fecha <=@TemporadaFin AND COM_Pagos.fecha >=@TemporadaInicio 
                               " : " 1 = 1 "
                            ) + @"

                            ) 
                         ";

                // @Filtro is always supplied, even when the id branch does not use it in the query
                // text.
                listaparam.Add(new SqlParameter("@Filtro", _str_Filtro));

                // Both date parameters go in together, as in the listings.
                if (bol_TemporadasFechaInicioYFin_Rellenas == true)
                {
                    listaparam.Add(new SqlParameter("@TemporadaFin", dtt_TemporadaFechaFin.Value));
                    listaparam.Add(new SqlParameter("@TemporadaInicio", dtt_TemporadaFechaInicio.Value));
                }

                // The same condition used in the text, so the parameter exists exactly when its
                // placeholder does.
                if (
                    !str_NombreCampolng_Vencimiento_Padre_id.Equals("") && lng_Vencimiento_Padre_id > -1
                    )
                {
                    listaparam.Add(new SqlParameter("@lng_Vencimiento_Padre_id", lng_Vencimiento_Padre_id));
                }

                // The params array for SqlQuery.
                object[] enumerable = listaparam.ToArray();
                // FirstOrDefault keeps only one match. The query uses DISTINCT on id and code, so
                // duplicate join rows collapse before that.
                g_mdl_INTERNO_COM_Pagos_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<
                    INTERNO_COM_Pagos_Listado_Modelo>(str_SQL, enumerable).FirstOrDefault();

            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/ConsultaRellenar_F3", true);
            }

        }//Fin: ConsultaRellenar_F3

        #endregion

        /* *********************************************************************************************************** */
        /* RECOGIDA DE MODELO  *************************************************************************************** */
        /* *********************************************************************************************************** */
        #region Obtener Modelo

        /// <summary>
        /// Obtener el Modelo de Datos de la Clase "COM_Pagos" en funcion del id proporcionado
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public override dynamic Obtener(long _lng_id)
        {

            // Context for the main row query. Each worker opens its own data-layer objects.
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {
                // Lazy loading is off, so navigation properties are filled only by the workers
                // below.
                obj_Selsaro_Entities = new Selsaro_Entities(); obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Only COM_Pagos columns are selected. Related rows are loaded separately by the
                // workers, and a deleted payment is not found.
                string str_SQL = @" 
                                    SELECT " +
               "COM_Pagos.id," +
               "COM_Pagos.codigo," +
               "COM_Pagos.idVencimiento," +
               "COM_Pagos.fecha," +
               "COM_Pagos.idTesoreria," +
               "COM_Pagos.comision," +
               "COM_Pagos.correo," +
               "COM_Pagos.porcentajeComision," +
               "COM_Pagos.importeComision," +
               "COM_Pagos.observaciones," +
               "COM_Pagos.fechaVencimientoTalon," +
               "COM_Pagos.efecto," +
               "COM_Pagos.idClaveAnalitica," +
               "COM_Pagos.idPredefinidoCabecera_Pago," +
               "COM_Pagos.importe," +
               "COM_Pagos.estado," +
               "COM_Pagos.fechaBorrado," +
               "COM_Pagos.confirmado," +
               "COM_Pagos.idRemesaLinea " +

                "FROM COM_Pagos" +

                " WHERE " +
                    " COM_Pagos.fechaBorrado IS null AND COM_Pagos.id=@id ";

                // The id is passed as a parameter and never concatenated into the text.
                object[] param = { new SqlParameter("@id", _lng_id) };

                // Database.SqlQuery returns entities that the context does not track. Storing the
                // result as dynamic lets the workers read foreign keys and assign navigation
                // properties through run-time binding.
                g_dnm_Modelo_Obtener =
                obj_Selsaro_Entities.Database.SqlQuery<COM_Pagos>(str_SQL, param).FirstOrDefault();

                // When the payment is missing or deleted, no worker starts and the method returns
                // null.
                if (g_dnm_Modelo_Obtener != null)
                {
                    //VARIABLES
                    for (int int_i = 0; int_i < g_int_TotalHilos_Obtener; int_i++)
                    {
                        // The flag array is reused across calls, so every slot must be cleared
                        // before new workers start or the wait could end at once.
                        g_bol_Hilos_Terminados_Obtener[int_i] = false;
                    }

                    //FK
                    if (g_dnm_Modelo_Obtener.idVencimiento != null)
                    {
                        // Worker for slot 0. It starts only when the due-date key is set.
                        ThreadStart delegado_1 = new ThreadStart(Obtener_Vencimiento_Modelo_Obtener);
                        Thread hilo_1 = new Thread(delegado_1);
                        hilo_1.Start();
                    }
                    else
                    {
                        // Slot 0 belongs to the due-date worker. When that worker is not started,
                        // its slot is marked finished here so the wait loop below can end.
                        g_bol_Hilos_Terminados_Obtener[0] = true;
                    }
                    //FK
                    if (g_dnm_Modelo_Obtener.idTesoreria != null)
                    {
                        // Slot 1 worker, which loads the treasury through reflection.
                        ThreadStart delegado_2 = new ThreadStart(Obtener_Tesoreria_Modelo_Obtener);
                        Thread hilo_2 = new Thread(delegado_2);
                        hilo_2.Start();
                    }
                    else
                    {
                        // No treasury key, so slot 1 is released straight away.
                        g_bol_Hilos_Terminados_Obtener[1] = true;
                    }
                    //FK
                    if (g_dnm_Modelo_Obtener.idClaveAnalitica != null)
                    {
                        // Slot 2 worker, which loads the analytic key through reflection.
                        ThreadStart delegado_3 = new ThreadStart(Obtener_ClaveAnalitica_Modelo_Obtener);
                        Thread hilo_3 = new Thread(delegado_3);
                        hilo_3.Start();
                    }
                    else
                    {
                        // Released because there is no analytic key to load.
                        g_bol_Hilos_Terminados_Obtener[2] = true;
                    }
                    //FK
                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera_Pago != null)
                    {
                        // Slot 3 worker, which loads the predefined header through reflection.
                        ThreadStart delegado_4 = new ThreadStart(Obtener_PredefinidoCabeceraPago_Modelo_Obtener);
                        Thread hilo_4 = new Thread(delegado_4);
                        hilo_4.Start();
                    }
                    else
                    {
                        // Released because the predefined header key is null.
                        g_bol_Hilos_Terminados_Obtener[3] = true;
                    }
                    // The returns worker is always started, whatever the foreign keys hold. Slot 4
                    // is therefore never preset and always waits for this thread.
                    ThreadStart delegado_5 = new ThreadStart(Obtener_Devoluciones_Modelo_Obtener);
                    // Slot 4 runs on every call, so the returns lookup always costs one thread and
                    // at least one wait cycle.
                    Thread hilo_5 = new Thread(delegado_5);
                    hilo_5.Start();
                    //FK
                    if (g_dnm_Modelo_Obtener.idRemesaLinea != null)
                    {
                        // Slot 5 worker, which loads the remittance line together with its own
                        // related data.
                        ThreadStart delegado_7 = new ThreadStart(Obtener_RemesasLineas_Modelo_Obtener);
                        Thread hilo_7 = new Thread(delegado_7);
                        hilo_7.Start();
                    }
                    else
                    {
                        // Slot 5 belongs to the remittance-line worker. Nothing uses an index past
                        // 5, which matches the array size of 6.
                        g_bol_Hilos_Terminados_Obtener[5] = true;
                    }

                    // The caller polls the shared flag array every 10 ms until every slot is true.
                    // Each worker sets its own slot in a finally block, so a failing lookup still
                    // releases the wait. A slot that is neither started nor preset to true would
                    // make this loop spin forever.
                    bool bol_Game_Over = false;
                    // Example: with only a due date and no other keys, slots 1, 2, 3 and 5 are
                    // preset, and the loop exits on the first pass after workers 0 and 4 finish.
                    while (!bol_Game_Over)
                    {
                        bol_Game_Over = true;
                        foreach (bool bol_HiloTerminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!bol_HiloTerminado)
                            {
                                bol_Game_Over = false;
                                break;
                            }
                        }
                        // The sleep comes after each check, so the method waits at least 10 ms
                        // even when every worker has already finished.
                        System.Threading.Thread.Sleep(10);
                    }
                }//Fin: if (g_dnm_Modelo_Obtener != null)

            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener", true);
            }
            finally
            {
                // Disposing the context here does not affect the workers, which have already
                // finished and used their own data-layer objects.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }



            // Null, or the payment with whichever related objects its workers managed to load.
            return g_dnm_Modelo_Obtener;
        }//Fin: Obtener
        /// <summary>
        /// Worker for slot 0 of Obtener. It loads the due date by idVencimiento without its related
        /// data, because the second argument is false.
        /// </summary>
        private void Obtener_Vencimiento_Modelo_Obtener()
        {
            try
            {
                // Runs on its own thread. A Control_Errores raised here is swallowed, so the
                // navigation property simply stays unset. Any other exception type is not caught.
                COM_Vencimientos_Datos obj_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();
                // Because the model is dynamic, this call and the assignment are bound at run time
                // against the actual COM_Pagos instance.
                g_dnm_Modelo_Obtener.COM_Vencimientos =
                    obj_COM_Vencimientos_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idVencimiento, false);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            finally
            {
                // Always signals completion, even after a swallowed error, so Obtener never waits
                // on a failed lookup.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }
        /// <summary>
        /// Worker for slot 1 of Obtener. It fills MAE_Tesorerias through a method looked up by name
        /// in an assembly loaded at run time.
        /// </summary>
        private void Obtener_Tesoreria_Modelo_Obtener()
        {

            try
            {
                // Treasury data is read through reflection from a separately deployed assembly.
                // The assembly path, type name and non-public instance method name all come from
                // configured variables, so this code holds no compile-time reference to that
                // library.
                System.Reflection.Assembly assembly1 = System.Reflection.Assembly.LoadFrom(
                    Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL +
                    "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // GetType returns null for an unknown name. CreateInstance then throws, the
                // catch-all below absorbs it, and the treasury stays unset.
                Type type_1 = assembly1.GetType(
                    Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS +
                    "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                // Needs a parameterless constructor on the loaded type.
                object obj_1 = System.Activator.CreateInstance(type_1);
                // The method is looked up as non-public and instance-level. A public or static
                // method with that name would not be found, met would be null, and the Invoke
                // below would throw.
                MethodInfo met = obj_1.GetType().GetMethod(
                                Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAETESORERIAS_OBTENERMODELO_POR_ID,
                                BindingFlags.Instance | BindingFlags.NonPublic);
                // The reflected method receives exactly one argument, the treasury id.
                object[] par = new object[1];
                // A non-null nullable id is boxed as a plain long, which is what a long parameter
                // on the reflected method accepts.
                par[0] = g_dnm_Modelo_Obtener.idTesoreria;
                // The result of the reflected call is cast to the shared entity type. The external
                // assembly must therefore return exactly this type from the same EntityFramework
                // library.
                g_dnm_Modelo_Obtener.MAE_Tesorerias = (BrireRio.MAE_Tesorerias)met.Invoke(obj_1, par);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                // Released in finally, so any failure above, even a reflection error, still lets
                // Obtener stop waiting.
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }
        /// <summary>
        /// Worker for slot 2 of Obtener. It loads the analytic key through the accounting assembly
        /// by reflection.
        /// </summary>
        private void Obtener_ClaveAnalitica_Modelo_Obtener()
        {
            //ACCESO A LO NECESARIO (PARA EL EMPAQUETAMIENTO DE 3 CAPAS
            try
            {
                // The path is built from the configured root folder and library name with a .dll
                // suffix.
                System.Reflection.Assembly assembly1 = System.Reflection.Assembly.LoadFrom(
                    Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL +
                    "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                // The type name is the library name, a dot, and the configured data class name.
                Type type_1 = assembly1.GetType(
                    Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD +
                    "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);

                // A fresh instance of the accounting data class is created for each call.
                object obj_1 = System.Activator.CreateInstance(type_1);
                // The method is found only if it is a non-public instance method with that
                // configured name.
                MethodInfo met = obj_1.GetType().GetMethod(
                                Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTACLAVESANALITICAS_OBTENERMODELO_POR_ID,
                                BindingFlags.Instance | BindingFlags.NonPublic);
                // The reflected method takes a single argument, the key id.
                object[] par = new object[1];
                // The worker runs only when idClaveAnalitica is set, so the argument is never null
                // here.
                par[0] = g_dnm_Modelo_Obtener.idClaveAnalitica;
                // The cast throws if the reflected method returns a different type. That error is
                // absorbed and the property stays unset.
                g_dnm_Modelo_Obtener.CTA_ClavesAnaliticas = (BrireRio.CTA_ClavesAnaliticas)met.Invoke(obj_1, par);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                // Always released, even when the reflected call fails.
                g_bol_Hilos_Terminados_Obtener[2] = true;
            }
        }
        /// <summary>
        /// Worker for slot 3 of Obtener. It uses the same accounting assembly and class as the
        /// analytic-key worker but a different configured method.
        /// </summary>
        private void Obtener_PredefinidoCabeceraPago_Modelo_Obtener()
        {
            //ACCESO A LO NECESARIO (PARA EL EMPAQUETAMIENTO DE 3 CAPAS
            try
            {
                // The same library is loaded again, separately from the analytic-key worker.
                System.Reflection.Assembly assembly1 = System.Reflection.Assembly.LoadFrom(
                    Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL +
                    "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                // The same data class as the analytic-key lookup.
                Type type_1 = assembly1.GetType(
                    Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD +
                    "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);

                // Each worker creates its own instance, so the parallel workers share no object.
                object obj_1 = System.Activator.CreateInstance(type_1);
                // The configured name selects the predefined-header lookup on that class.
                MethodInfo met = obj_1.GetType().GetMethod(
                                Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID,
                                BindingFlags.Instance | BindingFlags.NonPublic);
                // One argument, the predefined header id.
                object[] par = new object[1];
                // Set only when idPredefinidoCabecera_Pago is not null, because that is the only
                // case in which Obtener starts this worker.
                par[0] = g_dnm_Modelo_Obtener.idPredefinidoCabecera_Pago;
                // Assigns CTA_PredefinidosCabeceras on the shared model. A failure leaves it
                // unset.
                g_dnm_Modelo_Obtener.CTA_PredefinidosCabeceras = (BrireRio.CTA_PredefinidosCabeceras)met.Invoke(obj_1, par);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                // Releases slot 3 whatever happened above.
                g_bol_Hilos_Terminados_Obtener[3] = true;
            }
        }
        /// <summary>
        /// Worker for slot 4 of Obtener. It fills COM_DevolucionesPagos with every return that
        /// refers to this payment.
        /// </summary>
        private void Obtener_Devoluciones_Modelo_Obtener()
        {
            try
            {
                // A separate data-layer object for returns, with its own queries.
                COM_DevolucionesPagos_Datos obj_COM_DevolucionesPagos_Datos = new COM_DevolucionesPagos_Datos();
                // Returns are loaded by the payment id itself, which is never null, so this lookup
                // needs no foreign-key check.
                g_dnm_Modelo_Obtener.COM_DevolucionesPagos =
                    obj_COM_DevolucionesPagos_Datos.Obtener_ModeloListado_Por_IdPago(g_dnm_Modelo_Obtener.id);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            finally
            {
                // Slot 4 is never preset, so only this line lets Obtener's wait end.
                g_bol_Hilos_Terminados_Obtener[4] = true;
            }
        }
        /// <summary>
        /// Worker for slot 5 of Obtener. It loads the remittance line by idRemesaLinea.
        /// </summary>
        private void Obtener_RemesasLineas_Modelo_Obtener()
        {
            try
            {
                // A separate remittance-line data-layer instance for this worker.
                COM_RemesasLinea_Datos obj_COM_RemesasLinea_Datos = new COM_RemesasLinea_Datos();
                // The second argument asks the remittance-line layer to load its own related data
                // as well.
                g_dnm_Modelo_Obtener.COM_RemesasLinea =
                    obj_COM_RemesasLinea_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idRemesaLinea, true);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            finally
            {
                // Released in finally, after success or a swallowed Control_Errores.
                g_bol_Hilos_Terminados_Obtener[5] = true;
            }
        }

        /// <summary>
        /// Loads a payment with its due date, treasury and analytic key, then lifts the invoice,
        /// supplier and branch onto the dump model. It returns null when the payment does not exist
        /// or is deleted.
        /// </summary>
        public Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_Pagos_Volcado_Modelo Obtener_Volcado(long _lng_id)
        {
            // Context for the main dump query. The due-date, treasury and analytic-key workers use
            // their own lookups.
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {
                // Lazy loading is off, so the invoice, supplier and branch are reached only
                // through what the due-date worker loads.
                obj_Selsaro_Entities = new Selsaro_Entities(); obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Same columns as Obtener, with aliases that match the dump model's property
                // names. Deleted payments are not returned.
                string str_SQL = @" 
                                    SELECT " +
                "id=COM_Pagos.id," +
                "codigo=COM_Pagos.codigo," +
                "idVencimiento=COM_Pagos.idVencimiento," +
                "fecha=COM_Pagos.fecha," +
                "idTesoreria=COM_Pagos.idTesoreria," +
                "comision=COM_Pagos.comision," +
                "correo=COM_Pagos.correo," +
                "porcentajeComision=COM_Pagos.porcentajeComision," +
                "importeComision=COM_Pagos.importeComision," +
                "observaciones=COM_Pagos.observaciones," +
                "fechaVencimientoTalon=COM_Pagos.fechaVencimientoTalon," +
                "confirmado=COM_Pagos.confirmado," +
                "efecto=COM_Pagos.efecto," +
                "estado=COM_Pagos.estado," +
                "idClaveAnalitica=COM_Pagos.idClaveAnalitica," +
                "idPredefinidoCabecera_Pago=COM_Pagos.idPredefinidoCabecera_Pago," +
                "importe=COM_Pagos.importe," +
                "fechaBorrado=COM_Pagos.fechaBorrado," +
                "idRemesaLinea=COM_Pagos.idRemesaLinea " +

                "FROM COM_Pagos" +

                " WHERE " +
                    " COM_Pagos.fechaBorrado IS null AND COM_Pagos.id=@id ";

                // The id is passed as a parameter.
                object[] param = { new SqlParameter("@id", _lng_id) };

                // Maps straight into the dump model type, which the workers later treat as a
                // COM_Pagos entity.
                g_mdl_INTERNO_COM_Pagos_Volcado_Modelo =
                obj_Selsaro_Entities.Database.SqlQuery<Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_Pagos_Volcado_Modelo>(str_SQL, param).FirstOrDefault();
                // A missing payment returns null with no workers started.
                if (g_mdl_INTERNO_COM_Pagos_Volcado_Modelo != null)
                {
                    //VARIABLES
                    for (int int_i = 0; int_i < g_int_TotalHilos_Obtener_Volcado; int_i++)
                    {
                        // Clears all three slots so that flags left true by an earlier call do not
                        // end the wait early.
                        g_bol_Hilos_Terminados_Obtener_Volcado[int_i] = false;
                    }

                    //FK
                    ThreadStart delegado_1 = new ThreadStart(Obtener_Vencimiento_Volcado);
                    // Started without checking idVencimiento. The due-date worker is the source of
                    // the invoice, supplier and branch lifted after the wait.
                    Thread hilo_1 = new Thread(delegado_1);
                    hilo_1.Start();

                    //FK
                    if (((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).idTesoreria != null)
                    {
                        // Slot 1 worker for the treasury. It runs only when the key is present.
                        ThreadStart delegado_2 = new ThreadStart(Obtener_Tesoreria_Volcado);
                        Thread hilo_2 = new Thread(delegado_2);
                        hilo_2.Start();
                    }
                    else
                    {
                        // Released because there is no treasury to load.
                        g_bol_Hilos_Terminados_Obtener_Volcado[1] = true;
                    }

                    //FK
                    if (
                        ((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).idClaveAnalitica != null)
                    {
                        // Slot 2 worker. Its own code relies on this null check before it reads
                        // .Value.
                        ThreadStart delegado_3 = new ThreadStart(Obtener_ClaveAnalitica_Volcado);
                        Thread hilo_3 = new Thread(delegado_3);
                        hilo_3.Start();
                    }
                    else
                    {
                        // Released because there is no analytic key.
                        g_bol_Hilos_Terminados_Obtener_Volcado[2] = true;
                    }

                    // Polls every 10 ms until all three slots are true. The invoice-related
                    // properties are read only after this loop.
                    bool bol_Game_Over = false;
                    while (!bol_Game_Over)
                    {
                        bol_Game_Over = true;
                        foreach (bool bol_HiloTerminado in g_bol_Hilos_Terminados_Obtener_Volcado)
                        {
                            if (!bol_HiloTerminado)
                            {
                                bol_Game_Over = false;
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(10);
                    }

                    //Entidad Principal Relacionada Vencimiento
                    if (((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).COM_Vencimientos != null)
                    {
                        //Entidad Principal Relacionada FacturaCabecera
                        if (((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).COM_Vencimientos.COM_FacturasCabecera != null)
                        {
                            // FacturaCabecera is set only when the invoice is present. The
                            // supplier and branch checks that follow read through the same invoice
                            // reference.
                            g_mdl_INTERNO_COM_Pagos_Volcado_Modelo.FacturaCabecera =
                                ((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).COM_Vencimientos.COM_FacturasCabecera;
                        }

                        //FK de Relacion Tercero (Proveedor)
                        if (((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).COM_Vencimientos.COM_FacturasCabecera != null &&
                            ((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).COM_Vencimientos.COM_FacturasCabecera.MAE_Proveedores != null)
                        {
                            // Needs both the invoice and its supplier loaded by the due-date
                            // layer. Otherwise Proveedor keeps its mapped default.
                            g_mdl_INTERNO_COM_Pagos_Volcado_Modelo.Proveedor =
                                ((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).COM_Vencimientos.COM_FacturasCabecera.MAE_Proveedores;
                        }

                        //FK de Relacion Delegacion
                        if (((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).COM_Vencimientos.COM_FacturasCabecera != null &&
                            ((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).COM_Vencimientos.COM_FacturasCabecera.GEN_Delegaciones != null)
                        {
                            // Delegacion comes from the invoice's branch under the same
                            // conditions.
                            g_mdl_INTERNO_COM_Pagos_Volcado_Modelo.Delegacion =
                                ((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).COM_Vencimientos.COM_FacturasCabecera.GEN_Delegaciones;
                        }
                    }
                }//Fin: if (g_mdl_INTERNO_COM_Pagos_Volcado_Modelo != null)

            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_Volcado", true);
            }
            finally
            {
                // Closes the main context after the workers have finished.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }


            // Null, or the dump model with whatever related data its workers loaded.
            return g_mdl_INTERNO_COM_Pagos_Volcado_Modelo;

        }//Fin: Obtener_Volcado
        /// <summary>
        /// Worker for slot 0 of Obtener_Volcado. It loads the due date with its related data so the
        /// invoice chain can be lifted afterwards.
        /// </summary>
        private void Obtener_Vencimiento_Volcado()
        {
            try
            {
                // The true flag asks the due-date layer to load its related data too, so the
                // invoice and its supplier and branch are available for the dump.
                COM_Vencimientos_Datos obj_Datos = new COM_Vencimientos_Datos();
                ((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).COM_Vencimientos =
                                obj_Datos.Obtener_Modelo_Por_Id(((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).idVencimiento, true);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            finally
            {
                // Always released, so a failed due-date lookup does not block Obtener_Volcado.
                g_bol_Hilos_Terminados_Obtener_Volcado[0] = true;
            }
        }
        /// <summary>
        /// Worker for slot 1 of Obtener_Volcado. It is the same reflection call to the masters
        /// library as Obtener's treasury worker.
        /// </summary>
        private void Obtener_Tesoreria_Volcado()
        {

            try
            {
                // Loads the masters library from the configured folder.
                System.Reflection.Assembly assembly1 = System.Reflection.Assembly.LoadFrom(
                    Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL +
                    "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // Resolves the configured masters data class.
                Type type_1 = assembly1.GetType(
                    Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS +
                    "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                // New instance for each call. A missing type makes this throw, and the error is
                // absorbed below.
                object obj_1 = System.Activator.CreateInstance(type_1);
                // Looked up as a non-public instance method by its configured name.
                MethodInfo met = obj_1.GetType().GetMethod(
                                Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAETESORERIAS_OBTENERMODELO_POR_ID,
                                BindingFlags.Instance | BindingFlags.NonPublic);
                // A single argument, the treasury id.
                object[] par = new object[1];
                // The nullable id is boxed, which gives a plain long because this worker starts
                // only when the key is set.
                par[0] = ((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).idTesoreria;
                ((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).MAE_Tesorerias = (BrireRio.MAE_Tesorerias)met.Invoke(obj_1, par);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                // Releases slot 1 whatever the outcome.
                g_bol_Hilos_Terminados_Obtener_Volcado[1] = true;
            }
        }
        /// <summary>
        /// Worker for slot 2 of Obtener_Volcado. It loads the analytic key through the accounting
        /// library.
        /// </summary>
        private void Obtener_ClaveAnalitica_Volcado()
        {

            try
            {
                // The same accounting assembly that the Obtener workers use.
                System.Reflection.Assembly assembly1 = System.Reflection.Assembly.LoadFrom(
                    Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL +
                    "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                // The same configured data class name.
                Type type_1 = assembly1.GetType(
                    Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD +
                    "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);

                // A fresh instance, created as in the other reflection workers.
                object obj_1 = System.Activator.CreateInstance(type_1);
                // The analytic-key method name comes from configuration.
                MethodInfo met = obj_1.GetType().GetMethod(
                                Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTACLAVESANALITICAS_OBTENERMODELO_POR_ID,
                                BindingFlags.Instance | BindingFlags.NonPublic);
                object[] par = new object[1];
                // Uses .Value because this worker is only started when idClaveAnalitica is not
                // null.
                par[0] = ((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).idClaveAnalitica.Value;
                ((BrireRio.COM_Pagos)g_mdl_INTERNO_COM_Pagos_Volcado_Modelo).CTA_ClavesAnaliticas = (BrireRio.CTA_ClavesAnaliticas)met.Invoke(obj_1, par);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                // Released even when the reflected call or the cast fails.
                g_bol_Hilos_Terminados_Obtener_Volcado[2] = true;
            }
        }

        /// <summary>
        /// Obtener el estado en el que se encuentra el registro
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public string Obtener_Estado(long _lng_id)
        {
            // Separate context so that a status check does not depend on any other call.
            Selsaro_Entities obj_Selsaro_Entities = null;
            // Overwritten by the query result, which is null when no row matches.
            string str_Devolver = "";
            try
            {
                // Opened only for this one scalar read.
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Only the estado column is selected, so SqlQuery<string> maps the single column
                // directly.
                string str_SQL = @" 
                SELECT " +
                "COM_Pagos.estado " +
                "FROM COM_Pagos" +

                " WHERE " +
                    " COM_Pagos.fechaBorrado IS null AND COM_Pagos.id=@id ";
                // The payment id is a parameter, and deleted payments are excluded by the WHERE
                // clause.
                object[] param = { new SqlParameter("@id", _lng_id) };
                // Returns null when the payment does not exist or has been soft-deleted. It does
                // not return an empty string in that case.
                str_Devolver = obj_Selsaro_Entities.Database.SqlQuery<string>(str_SQL, param).FirstOrDefault();

            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {

                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_Estado",
            true);
            }
            finally
            {
                // Always releases the connection.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }

            // Null when the payment is missing or deleted, or otherwise the stored estado text.
            return str_Devolver;
        }//Fin: Obtener_Estado

        /// <summary>
        /// Obtener registros que no hayan sido dados de baja para meterlos a la bolsa
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_dct_ListadoFiltros"></param>
        /// <returns></returns>
        public List<long> Obtener_Registros_Para_Bolsa(
        long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
        List<string> _lst_CamposConRelacionABuscar,
        Dictionary<string, object> _dct_ListadoFiltros)
        {
            // Stays null when no row is found or none passes the basket filters.
            List<long> lst_long = null;
            // Rows loaded from the database before the in-memory filters run.
            List<INTERNO_COM_Pagos_Bolsa_Listado_Modelo> lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo = null;
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {
                // Context for the one query. Filtering happens later in memory.
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The shared companies are resolved with the invoice type name, not the payment
                // type name.
                List<long> lst_idEmpresas = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(
                                _lng_idEmpresaSeleccionada,
                        typeof(COM_FacturasCabecera).Name);


                // If the shared-company list yields an empty fragment, the OR clause is left out
                // and only the selected company is used.
                string str_CONDICIONANTES_IN_IDEMPRESASRELACIONADAS =
                           Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_idEmpresas);


                // The same projection as the main listing, without the Bolsa column and without
                // id, due-date or fiscal-year conditions. Only deleted rows and rows from other
                // companies are excluded in SQL.
                string str_SQL = @" 
                SELECT " +
                "id = COM_Pagos.id," +
                "idVencimiento = COM_Pagos.idVencimiento," +
                "fecha = COM_Pagos.fecha," +
                "codigo = COM_Pagos.codigo," +
                "idTesoreria = COM_Pagos.idTesoreria," +
                "comision = COM_Pagos.comision," +
                "correo = COM_Pagos.correo," +
                "porcentajeComision = COM_Pagos.porcentajeComision," +
                "importeComision = COM_Pagos.importeComision," +
                "fechaVencimientoTalon = COM_Pagos.fechaVencimientoTalon," +
                "confirmado = COM_Pagos.confirmado," +
                "efecto = COM_Pagos.efecto," +
                "idClaveAnalitica = COM_Pagos.idClaveAnalitica," +
                "idPredefinidoCabecera_Pago = COM_Pagos.idPredefinidoCabecera_Pago," +
                "importe = COM_Pagos.importe," +
                "estado = COM_Pagos.estado," +
                "idRemesaLinea = COM_Pagos.idRemesaLinea," +
                "idProveedor = Obj_COM_FacturasCabecera.idProveedor," +
                "idEmpresa = Obj_COM_FacturasCabecera.idEmpresa," +
                (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? "Tesoreria_Codigo = MAE_Tesorerias.codigo,Tesoreria_Descripcion = MAE_Tesorerias.descripcion,Tesoreria_FechaBorrado = MAE_Tesorerias.fechaBorrado," : "Tesoreria_Codigo = '',Tesoreria_Descripcion = '',Tesoreria_FechaBorrado = NULL ,") +
                (_lst_CamposConRelacionABuscar.Contains("Vencimiento") ? "Vencimiento_Codigo = COM_Vencimientos.codigo,Vencimiento_Descripcion = COM_Vencimientos.observaciones,Vencimiento_FechaBorrado = COM_Vencimientos.fechaBorrado," : "Vencimiento_Codigo = convert(bigint,-1),Vencimiento_Descripcion = '',Vencimiento_FechaBorrado = NULL ,") +
                (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado," : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL ,") +
                (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ? "PredefinidoCabecera_Pago_Codigo = AUX1.codigo,PredefinidoCabecera_Pago_Descripcion = AUX1.descripcion,PredefinidoCabecera_Pago_FechaBorrado = AUX1.fechaBorrado," : "PredefinidoCabecera_Pago_Codigo = '',PredefinidoCabecera_Pago_Descripcion = '',PredefinidoCabecera_Pago_FechaBorrado = NULL ,") +
                (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Proveedor") ? "FacturaCabecera_Proveedor_Codigo = MAE_Proveedores.codigo,FacturaCabecera_Proveedor_RazonSocial = MAE_Proveedores.razonSocial,FacturaCabecera_Proveedor_FechaBorrado = MAE_Proveedores.fechaBorrado," : "FacturaCabecera_Proveedor_Codigo = '',FacturaCabecera_Proveedor_RazonSocial = '',FacturaCabecera_Proveedor_FechaBorrado = NULL ,") +
                (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empresa") ? "FacturaCabecera_Empresa_Codigo = GEN_Empresas.codigo,FacturaCabecera_Empresa_Descripcion = GEN_Empresas.descripcion,FacturaCabecera_Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "FacturaCabecera_Empresa_Codigo = '',FacturaCabecera_Empresa_Descripcion = '',FacturaCabecera_Empresa_FechaBorrado = NULL ,") +
                "FacturaCabecera_NumeroFactura = Obj_COM_FacturasCabecera.numeroFactura," +
                "FacturaCabecera_Fecha = Obj_COM_FacturasCabecera.fecha " +

                "FROM COM_Pagos " +
                "LEFT JOIN COM_Vencimientos ON COM_Pagos.idVencimiento = COM_Vencimientos.id " +
                "LEFT JOIN (  " +
                "SELECT " +
                "COM_FacturasCabecera.id,COM_FacturasCabecera.numeroFactura,COM_FacturasCabecera.idEmpresa" +
                ",COM_FacturasCabecera.idDelegacion,COM_FacturasCabecera.idProveedor,COM_FacturasCabecera.idFormaPago,COM_FacturasCabecera.idImpuestoCabecera" +
                ",COM_FacturasCabecera.idEmpleado" +
                ",COM_FacturasCabecera.fecha,COM_FacturasCabecera.fechaIntroduccion,COM_FacturasCabecera.estado,COM_FacturasCabecera.total_sinRetencion" +
                ",COM_FacturasCabecera.total,COM_FacturasCabecera.autoliquidacion,COM_FacturasCabecera.descripcion,COM_FacturasCabecera.descuentoProntoPago" +
                ",COM_FacturasCabecera.total_descuentoProntoPago,COM_FacturasCabecera.descuentoFinalFactura,COM_FacturasCabecera.total_descuentoFinalFactura" +
                ",COM_FacturasCabecera.idClaveAnalitica,COM_FacturasCabecera.idPredefinidoCabecera,COM_FacturasCabecera.idPredefinidoCabecera_Abono" +
                ",COM_FacturasCabecera.idRetencionTipo,COM_FacturasCabecera.noDeclararEnInformativas,COM_FacturasCabecera.facturaArrendamiento" +
                ",COM_FacturasCabecera.facturaAduana,COM_FacturasCabecera.bienesInversion,COM_FacturasCabecera.gasto,COM_FacturasCabecera.criterioCaja,COM_FacturasCabecera.fechaBorrado" +
                ",COM_FacturasCabecera.total_retencion,COM_FacturasCabecera.total_retencion_Base,COM_FacturasCabecera.numeroFacturaProveedor" +
                ",COM_FacturasCabecera.idExpediente,COM_FacturasCabecera.total_bruto,COM_FacturasCabecera.total_baseImponible" +
                ",COM_FacturasCabecera.total_impuesto,COM_FacturasCabecera.total_recargo,COM_FacturasCabecera.idContrato,COM_FacturasCabecera.idConcepto" +

                " FROM COM_FacturasCabecera " +
                ") AS Obj_COM_FacturasCabecera ON " +
                " Obj_COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera " +
                "LEFT JOIN MAE_Proveedores ON Obj_COM_FacturasCabecera.idProveedor = MAE_Proveedores.id " +
                "LEFT JOIN GEN_Empresas ON Obj_COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" +
                (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ?
                        " LEFT JOIN MAE_Tesorerias ON COM_Pagos.idTesoreria = MAE_Tesorerias.id" : "") +
                (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ?
                        " LEFT JOIN CTA_ClavesAnaliticas ON COM_Pagos.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
                (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ?
                        " LEFT JOIN CTA_PredefinidosCabeceras AS AUX1 ON COM_Pagos.idPredefinidoCabecera_Pago = AUX1.id" : "") +
                        " WHERE " +
                        "(COM_Pagos.fechaBorrado is null) " +
                        " AND (Obj_COM_FacturasCabecera.idEmpresa=@idEmpresa" +
                        (string.IsNullOrEmpty(str_CONDICIONANTES_IN_IDEMPRESASRELACIONADAS) ? "" :
                        " OR Obj_COM_FacturasCabecera.idEmpresa in (" + str_CONDICIONANTES_IN_IDEMPRESASRELACIONADAS + ")") +
                        ") ";

                // Only @idEmpresa is needed, because the shared company ids are written into the
                // text.
                List<SqlParameter> listaparam = new List<SqlParameter>();

                // The selected company always takes part in the company condition.
                listaparam.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));

                // The params array for SqlQuery.
                object[] enumerable = listaparam.ToArray();

                // Every non-deleted payment of the selected and shared companies is loaded before
                // filtering, so the dictionary filters do not reduce what the database returns.
                lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo = obj_Selsaro_Entities.
                    Database.SqlQuery<
                    CalraVo._0_Modelos.INTERNO_COM_Pagos_Bolsa_Listado_Modelo>(str_SQL, enumerable)
                            .ToList();

                // The year lookup and the filters run only when there are rows.
                if (lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo != null && lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Count>0)
                {
                    // Fiscal years are attached before filtering, so filters built from
                    // _dct_ListadoFiltros can use Ejercicios_Empresa.
                    Agregar_Ejercicios_Bolsa(_lng_idEmpresaSeleccionada,ref lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo);

                    //Aplicar los filtros del listado de la bolsa
                    IQueryable<INTERNO_COM_Pagos_Bolsa_Listado_Modelo> iqr_INTERNO_COM_Pagos_Bolsa_Listado_Modelo =
                        lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.AsQueryable().Where(
                            Selsaro_Aplicacion.General.Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_Pagos_Bolsa_Listado_Modelo>(
                                _dct_ListadoFiltros,
                                new CalraVo._3_Vistas.Listados.ABS_Listado_COM_Pagos_Bolsa(_lng_idEmpresaSeleccionada)));

                    // The queryable wraps an in-memory list, so Count runs the filter in memory
                    // and Select runs it again to collect the ids.
                    if (iqr_INTERNO_COM_Pagos_Bolsa_Listado_Modelo != null && iqr_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Count() > 0)
                    {
                        // Returns null, not an empty list, when nothing passes the filters.
                        lst_long = iqr_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Select(m => m.id).ToList();
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_Registros_Para_Bolsa", true);
            }
            finally
            {
                // Closes the connection whether or not filtering threw.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }

            // The ids of the payments that passed, or null.
            return lst_long;

        }//Fin: Obtener_Registros_Para_Bolsa
        /// <summary>
        /// Same fiscal-year matching as Agregar_Ejercicios, applied in place to the basket rows
        /// that are passed in.
        /// </summary>
        private void Agregar_Ejercicios_Bolsa(long _lng_idEmpresaSeleccionada, 
            ref List<INTERNO_COM_Pagos_Bolsa_Listado_Modelo> _lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo)
        {
            // The list is changed in place. Each row object gets its year assigned.
            try
            {
                // One lookup of the company's fiscal years for the whole batch.
                List<BrireRio.GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa
                = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(
                    _lng_idEmpresaSeleccionada);

                // A null year list leaves every row as it was.
                if (lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_Pagos_Bolsa_Listado_Modelo mdl_INTERNO_COM_Pagos_Bolsa_Listado_Modelo 
                        in _lst_INTERNO_COM_Pagos_Bolsa_Listado_Modelo)
                    {
                        // The inclusive start-and-end test picks the first year that contains the
                        // payment date, or null.
                        mdl_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.
                            Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.fecha
                            && m.temporadaFechaInicio <= mdl_INTERNO_COM_Pagos_Bolsa_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("",
                    ex, "COM_Pagos_Datos/Agregar_Ejercicios_Bolsa", true);
            }
        }

        /// <summary>
        /// Recogida de registros en el LISTADO que hayan cambiado de estado en el caso de que solo necesite
        /// esos datos actualizadosy no todos los listados completos
        /// </summary>
        /// <param name="_lst_id"></param>
        /// <param name="_bol_Bolsa"></param>
        /// <returns></returns>
        public List<INTERNO_AUX_Procesos_Modelo> Obtener_Procesos_LISTADO(List<long> _lst_id, bool _bol_Bolsa)
        {

            // Context for the process query. The returns are loaded by the worker through its own
            // data layer.
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {

                // Created inside the try so that finally can close it.
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The INNER JOINs keep only payments that have a due date whose invoice exists,
                // and IdEmpresa comes from that invoice. Importe is exposed as Total_Consulta and
                // the predefined header as IdPredefinidoCabecera.
                string str_SQL = @" 
                SELECT Id=COM_Pagos.id,IdRemesaLinea=COM_Pagos.idRemesaLinea,IdEmpresa=COM_FacturasCabecera.idEmpresa," +
               "Estado=COM_Pagos.estado,"+
               "Codigo_Long=COM_Pagos.codigo,"+
               "Fecha=COM_Pagos.fecha,"+
               "Total_Consulta=COM_Pagos.importe," +
               "IdPredefinidoCabecera=COM_Pagos.idPredefinidoCabecera_Pago " +
                "FROM COM_Pagos" +
                " INNER JOIN COM_Vencimientos ON COM_Pagos.idVencimiento=COM_Vencimientos.id"+
                " INNER JOIN COM_FacturasCabecera ON COM_Vencimientos.idFacturaCabecera=COM_FacturasCabecera.id";
                // Stays false when basket mode is off and the id list is null or empty. No query
                // runs then, and the field is returned unchanged, which is null on a new instance.
                bool bol_Hacer = false;
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                // Basket mode takes priority over the id list.
                if (_bol_Bolsa)
                {
                    // In basket mode the list of ids is ignored. Every payment in the current
                    // user's basket is returned.
                    str_SQL =str_SQL +" INNER JOIN COM_Pagos_Bolsa ON COM_Pagos_Bolsa.idPago=COM_Pagos.id AND COM_Pagos_Bolsa.idUsuario=@idUsuario WHERE " +
                    " COM_Pagos.fechaBorrado IS null ";
                    // The current user's id is taken from the validated-user model and passed as a
                    // parameter.
                    lst_Parametros.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));
                    // Basket mode always queries, even if the basket turns out to be empty.
                    bol_Hacer = true;
                }
                else
                {
                    // Without basket mode, an empty or null id list means nothing to refresh.
                    if (_lst_id != null && _lst_id.Count > 0)
                    {
                        // The id list fragment from Formar_ContenidoIN_ParaConsultaWhere is placed
                        // at the start of the WHERE clause.
                        string str_Formar_ContenidoIN_ParaConsultaWhere = Selsaro_Aplicacion.General.Funciones.
                                    Formar_ContenidoIN_ParaConsultaWhere("COM_Pagos", "id",
                                    Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.DATOS_DENTRO_DEL_INTERVALO,
                                    _lst_id);


                        // The IN fragment comes directly before the deletion check, so the
                        // connector has to come from the fragment itself.
                        str_SQL = str_SQL + " WHERE "+str_Formar_ContenidoIN_ParaConsultaWhere+ "COM_Pagos.fechaBorrado IS null ";
                        // Runs with no parameters, since the ids are part of the text.
                        bol_Hacer = true;
                    }
                }

                if (bol_Hacer==true)
                {
                    // Overwrites the process field. The returns worker reads the ids from here.
                    g_lst_INTERNO_AUX_Procesos_Modelo =
                        obj_Selsaro_Entities.Database.SqlQuery<INTERNO_AUX_Procesos_Modelo>(str_SQL, lst_Parametros.ToArray()).ToList();
                    // No rows means no worker and no TieneDevoluciones pass.
                    if (g_lst_INTERNO_AUX_Procesos_Modelo != null && g_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                    {
                        // The single slot is cleared before the worker starts.
                        for (int int_i = 0; int_i < g_int_TotalHilos_Obtener_PROCESOS_LISTADO; int_i++)
                        {
                            g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO[int_i] = false;
                        }

                        // One thread loads the returns of every listed payment in a single call.
                        ThreadStart delegado_1 = new ThreadStart(Obtener_DevolucionesPagos_Modelo_Obtener_PROCESOS_LISTADO);
                        Thread hilo_1 = new Thread(delegado_1);
                        hilo_1.Start();

                        // Waits in 10 ms steps until the worker releases its slot.
                        bool bol_Game_Over = false;
                        while (!bol_Game_Over)
                        {
                            bol_Game_Over = true;
                            foreach (bool bol_HiloTerminado in g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO)
                            {
                                if (!bol_HiloTerminado)
                                {
                                    bol_Game_Over = false;
                                    break;
                                }
                            }
                            System.Threading.Thread.Sleep(10);
                        }


                        // Reused for each row's subset of returns.
                        List<COM_DevolucionesPagos> lst_filtrado = null;
                        foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in g_lst_INTERNO_AUX_Procesos_Modelo)
                        {
                            // TieneDevoluciones is true only when at least one return refers to
                            // the payment. If the returns load failed or found nothing, every row
                            // is false.
                            if(g_lst_COM_DevolucionesPagos_PROCESOS!=null && g_lst_COM_DevolucionesPagos_PROCESOS.Count > 0)
                            {
                                // Example: if the loaded returns refer to payments 7 and 7 and 9,
                                // then rows 7 and 9 get true and row 8 gets false.
                                lst_filtrado = g_lst_COM_DevolucionesPagos_PROCESOS.Where(m => m.idPago == mdl_INTERNO_AUX_Procesos_Modelo.Id).ToList();
                                if (lst_filtrado != null && lst_filtrado.Count > 0)
                                {
                                    mdl_INTERNO_AUX_Procesos_Modelo.TieneDevoluciones = true;
                                }
                                else
                                {
                                    mdl_INTERNO_AUX_Procesos_Modelo.TieneDevoluciones = false;
                                }
                            }
                            else
                            {
                                
                                    mdl_INTERNO_AUX_Procesos_Modelo.TieneDevoluciones = false;
                            }
                        }
                    }


                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {

                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_Procesos_LISTADO",
            true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }

            // The process rows with TieneDevoluciones set, or the field's earlier value when no
            // query ran.
            return g_lst_INTERNO_AUX_Procesos_Modelo;
        }//Fin: Obtener_Procesos_LISTADO
        /// <summary>
        /// Worker for the process listing. It fetches returns for all listed payment ids at once.
        /// </summary>
        private void Obtener_DevolucionesPagos_Modelo_Obtener_PROCESOS_LISTADO()
        {
            try
            {
                // A separate returns data-layer instance for this thread.
                COM_DevolucionesPagos_Datos obj_datos = new COM_DevolucionesPagos_Datos();
                // Reads the ids from the shared field, which must already be filled before this
                // thread starts.
                g_lst_COM_DevolucionesPagos_PROCESOS =
                    obj_datos.Obtener_ModeloListado_Por_IdsPago(
                        g_lst_INTERNO_AUX_Procesos_Modelo.Select(m=>m.Id).ToList());
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            finally
            {
                // Released in finally, so the process listing never waits on a failed returns
                // lookup.
                g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO[0] = true;
            }
        }
        #endregion

        /* *********************************************************************************************************** */
        /* MODELO-CONTROLADOR-FORMULARIOS-XVENCIMIENTO  ************************************************************** */
        /* *********************************************************************************************************** */
        #region Pago_X_Vencimiento

        /// <summary>
        /// Obtener el Modelo de Datos de la Clase "COM_Pagos" en funcion del id proporcionado
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <param name="_bol_Cargar_Vencimiento"></param>
        /// <returns></returns>
        public BrireRio.COM_Pagos Obtener_Modelo_Por_Id(long _lng_id, bool _bol_Cargar_Vencimiento)
        {
            // Builds the query from the shared projection and runs it through
            // Ejecutar_Consulta_Modelo, which stores the row in g_mdl_COM_Pagos.
            try
            {
                // This does not filter out deleted payments, so Grabar and Borrar also see
                // soft-deleted rows.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_Pagos.id=@id";

                // The id is passed as a parameter.
                object[] param = { new SqlParameter("@id", _lng_id) };
                // When _bol_Cargar_Vencimiento is true, COM_Vencimientos is filled with the due
                // date and that layer's related data.
                Ejecutar_Consulta_Modelo(str_SQL, param, _bol_Cargar_Vencimiento);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_Modelo_Por_Id",
            true);
            }




            // Returns null when no row matches. The field keeps that result until the next call.
            return g_mdl_COM_Pagos;
        }//Fin: Obtener_Modelo_Por_Id
        /// <summary>
        /// Runs a single-row COM_Pagos query and optionally loads its due date on a worker thread.
        /// Callers read the result from g_mdl_COM_Pagos.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_Vencimiento)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {
                // A new context for each call, so nested calls such as the one from Grabar use
                // their own connection.
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // FirstOrDefault keeps the first row, or null when nothing matches.
                g_mdl_COM_Pagos = obj_Selsaro_Entities.Database.SqlQuery<
                    BrireRio.COM_Pagos>(_str_SQL, _arr_Parametros).FirstOrDefault();

                // With no row, no worker starts and the field stays null.
                if (g_mdl_COM_Pagos != null)
                {
                    //VARIABLES
                    for (int int_i = 0; int_i < g_int_TotalHilos_Modelo; int_i++)
                    {
                        // The single slot is reset before deciding whether to start the worker.
                        g_bol_Hilos_Terminados_Modelo[int_i] = false;
                    }

                    //TRAER RELACIONADOS
                    if(_bol_Cargar_Vencimiento)
                    {
                        // Loads the due date on its own thread, even though it is the only related
                        // item.
                        ThreadStart delegado_1 = new ThreadStart(Obtener_Vencimiento_Modelo);
                        Thread hilo_1 = new Thread(delegado_1);
                        hilo_1.Start();
                    }
                    else
                    {
                        // Released so that the wait loop below ends on its first pass.
                        g_bol_Hilos_Terminados_Modelo[0] = true;
                    }




                    // Polls the single slot every 10 ms.
                    bool bol_Game_Over = false;
                    while (!bol_Game_Over)
                    {
                        bol_Game_Over = true;
                        foreach (bool bol_HiloTerminado in g_bol_Hilos_Terminados_Modelo)
                        {
                            if (!bol_HiloTerminado)
                            {
                                bol_Game_Over = false;
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(10);
                    }
                }//Fin: if (g_mdl_COM_Pagos != null)
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                // Closes the connection after the due-date worker has finished.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }

        }//Fin: Ejecutar_Consulta_Modelo
        /// <summary>
        /// Worker for Ejecutar_Consulta_Modelo. It loads the due date with its related data (second
        /// argument true).
        /// </summary>
        private void Obtener_Vencimiento_Modelo()
        {
            try
            {
                COM_Vencimientos_Datos obj_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();
                g_mdl_COM_Pagos.COM_Vencimientos =
                    obj_COM_Vencimientos_Datos.Obtener_Modelo_Por_Id(g_mdl_COM_Pagos.idVencimiento, true);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            finally
            {
                // Always released, so Ejecutar_Consulta_Modelo stops waiting even after a failed
                // lookup.
                g_bol_Hilos_Terminados_Modelo[0] = true;
            }
        }

        /// <summary>
        /// Obtener el Modelo de Datos de la Clase "COM_Pagos" en funcion del vencimiento proporcionado
        /// </summary>
        /// <param name="_lng_idVencimiento"></param>
        /// <param name="_bol_Cargar_DevolucionesPagos"></param>
        /// <returns></returns>
        public List<BrireRio.COM_Pagos> Obtener_ModeloListado_Por_IdVencimiento(
        long _lng_idVencimiento, bool _bol_Cargar_DevolucionesPagos
        )
        {
            // The list lookups share Ejecutar_Consulta_Modelo_Listado, which stores the rows in
            // g_lst_COM_Pagos.
            try
            {
                // This condition has no deletion filter, so soft-deleted payments of the due date
                // are included.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_Pagos.idVencimiento=@idVencimiento";

                // The due-date id is passed as a parameter.
                object[] param = {
                    new SqlParameter("@idVencimiento", _lng_idVencimiento)
                };
                // Returns are loaded only when requested.
                Ejecutar_Consulta_Modelo_Listado(str_SQL, param,
                    _bol_Cargar_DevolucionesPagos);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_Modelo_Por_Id",
            true);
            }




            // An empty list when the due date has no payments.
            return g_lst_COM_Pagos;
        }//Fin: Obtener_ModeloListado_Por_IdVencimiento

        /// <summary>
        /// Obtener el Modelo de Datos de la Clase "COM_Pagos" en funcion de la linea de remesa proporcionada
        /// </summary>
        /// <param name="_lng_idRemesaLinea"></param>
        /// <param name="_bol_Cargar_DevolucionesPagos"></param>
        /// <returns></returns>
        public List<BrireRio.COM_Pagos> Obtener_ModeloListado_Por_RemesaLinea(
        long _lng_idRemesaLinea, bool _bol_Cargar_DevolucionesPagos
        )
        {
            try
            {
                // Selects payments of one remittance line, including soft-deleted ones.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_Pagos.idRemesaLinea=@idRemesaLinea";

                // The remittance line id is passed as a parameter.
                object[] param = {
                    new SqlParameter("@idRemesaLinea", _lng_idRemesaLinea)
                };
                // Stores the rows in the shared list field.
                Ejecutar_Consulta_Modelo_Listado(str_SQL, param,
                    _bol_Cargar_DevolucionesPagos);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_ModeloListado_Por_RemesaLinea",
            true);
            }




            // The list for this remittance line, possibly empty.
            return g_lst_COM_Pagos;
        }//Fin: Obtener_ModeloListado_Por_RemesaLinea

        /// <summary>
        /// Obtener el Modelo de Datos de la Clase "COM_Pagos" en funcion de las lineas de remesa proporcionadas
        /// </summary>
        /// <param name="_lst_IdsidRemesaLinea"></param>
        /// <param name="_bol_Cargar_DevolucionesPagos"></param>
        /// <returns></returns>
        public List<BrireRio.COM_Pagos> Obtener_ModeloListado_Por_IdsRemesaLinea(
        List<long>_lst_IdsidRemesaLinea, bool _bol_Cargar_DevolucionesPagos
        )
        {
            try
            {
                // A null or empty list skips the query, and the shared field is returned as it is.
                if (_lst_IdsidRemesaLinea != null && _lst_IdsidRemesaLinea.Count > 0)
                {
                    // The NINGUNO option is used because this fragment is the whole WHERE clause,
                    // with nothing after it.
                    string str_Formar_ContenidoIN_ParaConsultaWhere = Selsaro_Aplicacion.General.Funciones.
                                Formar_ContenidoIN_ParaConsultaWhere("COM_Pagos", "idRemesaLinea",
                                Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NINGUNO,
                                _lst_IdsidRemesaLinea);

                    // The fragment is the only condition, so deleted payments are included.
                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE " + str_Formar_ContenidoIN_ParaConsultaWhere;


                    // The ids are placed directly in the query text, so no parameters are passed.
                    Ejecutar_Consulta_Modelo_Listado(str_SQL,
                        new object[] { },
                        _bol_Cargar_DevolucionesPagos);
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_ModeloListado_Por_IdsRemesaLinea",
            true);
            }




            // The rows for the given remittance lines, or the earlier field value when the list
            // was empty.
            return g_lst_COM_Pagos;
        }//Fin: Obtener_ModeloListado_Por_IdsRemesaLinea

        /// <summary>
        /// Obtener el Modelo de Datos de la Clase "COM_Pagos" en funcion de los vencimientos proporcionados
        /// </summary>
        /// <param name="_lst_IdsVencimiento"></param>
        /// <param name="_bol_Cargar_DevolucionesPagos"></param>
        /// <returns></returns>
        public List<BrireRio.COM_Pagos> Obtener_ModeloListado_Por_IdsVencimiento(
        List<long> _lst_IdsVencimiento, bool _bol_Cargar_DevolucionesPagos
        )
        {
            try
            {
                // Skips the query for a null or empty list.
                if (_lst_IdsVencimiento != null && _lst_IdsVencimiento.Count > 0)
                {
                    // Builds the IN condition on idVencimiento with the NINGUNO option, because
                    // nothing follows it.
                    string str_Formar_ContenidoIN_ParaConsultaWhere = Selsaro_Aplicacion.General.Funciones.
                                Formar_ContenidoIN_ParaConsultaWhere("COM_Pagos", "idVencimiento",
                                Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NINGUNO,
                                _lst_IdsVencimiento);

                    // The fragment alone forms the WHERE clause.
                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE " + str_Formar_ContenidoIN_ParaConsultaWhere;


                    // The ids are in the text, so the parameter array is empty.
                    Ejecutar_Consulta_Modelo_Listado(str_SQL,
                        new object[] { },
                        _bol_Cargar_DevolucionesPagos);
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_ModeloListado_Por_IdsVencimiento",
            true);
            }




            // The shared list field, as filled by the last list query on this instance.
            return g_lst_COM_Pagos;
        }//Fin: Obtener_ModeloListado_Por_IdsVencimiento


        /// <summary>
        /// Obtener el Modelo de Datos de la Clase "COM_Pagos" en funcion de su vencimiento
        /// unido con el pago que queremos evitar
        /// </summary>
        /// <param name="_lng_idVencimiento"></param>
        /// <param name="_lng_idPago"></param>
        /// <returns></returns>
        public List<BrireRio.COM_Pagos> Obtener_ModeloListado_Por_VencimientoPago(
        long _lng_idVencimiento, long? _lng_idPago
        )
        {
            // Returns are always loaded for this lookup.
            try
            {
                // The payment to exclude is appended as a literal number. When it is null, every
                // live payment on the due date is returned.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_Pagos.fechaBorrado is null and " +
                "COM_Pagos.idVencimiento=@idVencimiento "+(_lng_idPago.HasValue?" and COM_Pagos.id<>"+_lng_idPago.Value.ToString():"");
                    

                // Only the due-date id is a parameter.
                object[] param = {
                    new SqlParameter("@idVencimiento", _lng_idVencimiento)
                };
                // The true flag makes Ejecutar_Consulta_Modelo_Listado start the returns worker.
                Ejecutar_Consulta_Modelo_Listado(str_SQL, param, true);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Obtener_ModeloListado_Por_VencimientoPago",
            true);
            }




            // The other live payments of the due date, together with their returns.
            return g_lst_COM_Pagos;
        }//Fin: Obtener_ModeloListado_Por_VencimientoPago
        /// <summary>
        /// Runs a COM_Pagos list query and optionally gives each payment its returns, all loaded
        /// with a single call on a worker thread.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_DevolucionesPagos)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {
                // A new context for each call.
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // When the query finds no rows, the list is empty rather than null, and returns
                // are not loaded.
                g_lst_COM_Pagos = obj_Selsaro_Entities.Database.SqlQuery<
                    BrireRio.COM_Pagos>(_str_SQL, _arr_Parametros).ToList();

                // ToList never returns null. This test mainly skips the returns work for an empty
                // result.
                if (g_lst_COM_Pagos != null && g_lst_COM_Pagos.Count > 0)
                {
                    // Returns are loaded only on request. Otherwise the rows go back as mapped.
                    if(_bol_Cargar_DevolucionesPagos)
                    {
                        //VARIABLES
                        for (int int_i = 0; int_i < g_int_TotalHilos_Modelo_Listado; int_i++)
                        {
                            // The single slot is cleared before the worker starts.
                            g_bol_Hilos_Terminados_Modelo_Listado[int_i] = false;
                        }

                        //TRAER RELACIONADOS

                        if(_bol_Cargar_DevolucionesPagos==true)
                        {
                            // Always true at this point, because the outer condition already
                            // required it.
                            ThreadStart delegado_1 = new ThreadStart(Obtener_DevolucionesPagos_Modelo_Listado);
                            Thread hilo_1 = new Thread(delegado_1);
                            hilo_1.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
                        }

                        // Polls every 10 ms until the returns worker finishes.
                        bool bol_Game_Over = false;
                        while(!bol_Game_Over)
                        {
                            bol_Game_Over = true;
                            foreach(bool bol_HiloTerminado in g_bol_Hilos_Terminados_Modelo_Listado)
                            {
                                if(!bol_HiloTerminado)
                                {
                                    bol_Game_Over = false;
                                    break;
                                }
                            }
                            System.Threading.Thread.Sleep(10);
                        }

                        //ASIGNAMOS
                        foreach(BrireRio.COM_Pagos mdl_COM_Pagos in g_lst_COM_Pagos)
                        {
                            // Payments with no returns keep whatever COM_DevolucionesPagos held
                            // after mapping. They are not given an empty list.
                            if( _bol_Cargar_DevolucionesPagos &&
                                g_lst_COM_DevolucionesPagos!=null && g_lst_COM_DevolucionesPagos.Count > 0)
                            {
                                // Example: with loaded returns for payment ids 3 and 3, payment 3
                                // gets a list of two and payment 4 gets an empty list.
                                mdl_COM_Pagos.COM_DevolucionesPagos =
                                g_lst_COM_DevolucionesPagos.Where(m=>m.idPago==mdl_COM_Pagos.id).
                                ToList();
                            
                            }
                        }

                    }



                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                // Closes the connection after the worker has finished.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }

        }//Fin: Ejecutar_Consulta_Modelo_Listado
        /// <summary>
        /// Worker for Ejecutar_Consulta_Modelo_Listado. It loads returns for all listed payments in
        /// one call.
        /// </summary>
        private void Obtener_DevolucionesPagos_Modelo_Listado()
        {
            try
            {
                // A separate returns data-layer object for this thread.
                COM_DevolucionesPagos_Datos obj_COM_DevolucionesPagos_Datos = new COM_DevolucionesPagos_Datos();
                // Reads the ids from g_lst_COM_Pagos, which Ejecutar_Consulta_Modelo_Listado fills
                // before it starts this thread.
                g_lst_COM_DevolucionesPagos = obj_COM_DevolucionesPagos_Datos.
                    Obtener_ModeloListado_Por_IdsPago(
                    g_lst_COM_Pagos.Select(x => x.id).ToList());
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            finally
            {
                // Always released, so the listing never waits on a failed lookup.
                g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
            }
        }//Fin: Obtener_DevolucionesPagos_Modelo_Listado

        /// <summary>
        /// Base projection shared by the model lookups. Callers append their own WHERE clause, so
        /// this text must end right after FROM COM_Pagos.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            //12 Necesario
            string str_Devolver = @" SELECT " +
            "id," +
            "codigo," +
            "idVencimiento," +
            "fecha," +
            "idTesoreria," +
            "comision," +
            "correo," +
            "porcentajeComision," +
            "importeComision," +
            "observaciones," +
            "fechaVencimientoTalon," +
            "efecto," +
            "idClaveAnalitica," +
            "idPredefinidoCabecera_Pago," +
            "importe," +
            "estado," +
            "fechaBorrado,confirmado," +
            "idRemesaLinea " +
            "FROM COM_Pagos";
            // The column names are unqualified, which is fine because COM_Pagos is the only table
            // in FROM. The caller's WHERE text is appended directly after it.
            return str_Devolver;
        }//Fin: Obtener_Consulta_Modelo

        #endregion

        /* *********************************************************************************************************** */
        /* INSERTAR/ACTUALIZAR/BORRAR ******************************************************************************** */
        /* *********************************************************************************************************** */
        #region Grabar

        /// <summary>
        /// Grabar los campos de la actual instancia
        /// </summary>
        /// <returns></returns>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            // Used for both the update or insert and the audit record, so they share one
            // connection.
            Selsaro_Entities obj_Selsaro_Entities = null;
            // Returned to the caller with the action type and the saved id.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_valor =
                new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            // Stays true unless an exception is thrown.
            mdl_valor.TodoCorrecto = true;
            try
            {
                // The existence lookup below opens its own context, separate from this one.
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                
                // Throws InvalidCastException if the argument is not a COM_Pagos. The catch below
                // wraps it.
                COM_Pagos mdl_COM_Pagos = (COM_Pagos)_mdl_obj;
                // Before image for the audit trail. It stays empty for inserts.
                COM_Pagos mdl_COM_Pagos_TRAZA = new COM_Pagos();

                // Looks up the payment without the deletion filter. An existing id, even a
                // soft-deleted one, is updated; any id not found is inserted.
                COM_Pagos mdl_COM_Pagos_Actualizar = Obtener_Modelo_Por_Id(mdl_COM_Pagos.id, false);


                // A row was found, so this is an update.
                if (mdl_COM_Pagos_Actualizar != null)
                {
                    //UTILIZAMOS ESTO PARA PASARLOS A LA TRAZABILIDAD
                    mdl_valor.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.ACTUALIZAR;

                    //ASIGNAMOS DATOS ACTUALES A HISTORICO DE TRAZABILIDAD
                    Selsaro_Aplicacion.General.
                        Funciones.CopiarPropiedadesObjetos<COM_Pagos, COM_Pagos>(
                        mdl_COM_Pagos_Actualizar, mdl_COM_Pagos_TRAZA);
                    // The incoming values are copied onto the loaded row, so the UPDATE writes the
                    // caller's data while keeping the same id.
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos<COM_Pagos, COM_Pagos>(
                        mdl_COM_Pagos, mdl_COM_Pagos_Actualizar);


                    // Every column is written, including fechaBorrado. Saving a model whose
                    // fechaBorrado is null therefore clears the deletion mark of the row.
                    string str_SQL = " UPDATE COM_Pagos SET codigo=@codigo,idVencimiento=@idVencimiento,fecha=@fecha,idTesoreria=@idTesoreria" +
                            ",comision=@comision,correo=@correo,porcentajeComision=@porcentajeComision" +
                            ",importeComision=@importeComision,observaciones=@observaciones,fechaVencimientoTalon=@fechaVencimientoTalon,efecto=@efecto" +
                            ",idClaveAnalitica=@idClaveAnalitica,idPredefinidoCabecera_Pago=@idPredefinidoCabecera_Pago,importe=@importe,estado=@estado,fechaBorrado=@fechaBorrado,confirmado=@confirmado" +
                            ",idRemesaLinea=@idRemesaLinea" +
                            " WHERE id=@id";

                    // A SqlParameter whose Value is null counts as not supplied, so each nullable
                    // field is sent as DBNull.Value when it has no value.
                    object[] enumerable = new object[] {
                        new SqlParameter("@codigo",mdl_COM_Pagos_Actualizar.codigo),
                        new SqlParameter("@idVencimiento",mdl_COM_Pagos_Actualizar.idVencimiento),
                        new SqlParameter("@fecha",mdl_COM_Pagos_Actualizar.fecha),
                        (mdl_COM_Pagos_Actualizar.idTesoreria != null) ?
                        new SqlParameter("@idTesoreria",mdl_COM_Pagos_Actualizar.idTesoreria.Value):
                        new SqlParameter("@idTesoreria",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.comision != null) ?
                        new SqlParameter("@comision",mdl_COM_Pagos_Actualizar.comision.Value):
                        new SqlParameter("@comision",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.correo != null) ?
                        new SqlParameter("@correo",mdl_COM_Pagos_Actualizar.correo.Value):
                        new SqlParameter("@correo",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.porcentajeComision != null) ?
                        new SqlParameter("@porcentajeComision",mdl_COM_Pagos_Actualizar.porcentajeComision.Value):
                        new SqlParameter("@porcentajeComision",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.importeComision != null) ?
                        new SqlParameter("@importeComision",mdl_COM_Pagos_Actualizar.importeComision.Value):
                        new SqlParameter("@importeComision",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.observaciones != null) ?
                        new SqlParameter("@observaciones",mdl_COM_Pagos_Actualizar.observaciones):
                        new SqlParameter("@observaciones",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.fechaVencimientoTalon != null) ?
                        new SqlParameter("@fechaVencimientoTalon",mdl_COM_Pagos_Actualizar.fechaVencimientoTalon.Value):
                        new SqlParameter("@fechaVencimientoTalon",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.efecto != null) ?
                        new SqlParameter("@efecto",mdl_COM_Pagos_Actualizar.efecto.Value):
                        new SqlParameter("@efecto",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.idClaveAnalitica != null) ?
                        new SqlParameter("@idClaveAnalitica",mdl_COM_Pagos_Actualizar.idClaveAnalitica.Value):
                        new SqlParameter("@idClaveAnalitica",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.idPredefinidoCabecera_Pago != null) ?
                        new SqlParameter("@idPredefinidoCabecera_Pago",mdl_COM_Pagos_Actualizar.idPredefinidoCabecera_Pago.Value):
                        new SqlParameter("@idPredefinidoCabecera_Pago",System.DBNull.Value),
                        new SqlParameter("@importe",mdl_COM_Pagos_Actualizar.importe),
                        new SqlParameter("@estado",mdl_COM_Pagos_Actualizar.estado), 
                        (mdl_COM_Pagos_Actualizar.fechaBorrado!=null)?
                        new SqlParameter("@fechaBorrado",mdl_COM_Pagos_Actualizar.fechaBorrado.Value):
                        new SqlParameter("@fechaBorrado",System.DBNull.Value), 
                        (mdl_COM_Pagos_Actualizar.confirmado!=null)?
                        new SqlParameter("@confirmado",mdl_COM_Pagos_Actualizar.confirmado.Value):
                        new SqlParameter("@confirmado",System.DBNull.Value), 
                        (mdl_COM_Pagos_Actualizar.idRemesaLinea!=null)?
                        new SqlParameter("@idRemesaLinea",mdl_COM_Pagos_Actualizar.idRemesaLinea.Value):
                        new SqlParameter("@idRemesaLinea",System.DBNull.Value), 
                        new SqlParameter("@id", mdl_COM_Pagos_Actualizar.id) };



                    // Runs the UPDATE on this method's context.
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, enumerable);
                    // Reports the id of the updated row.
                    mdl_valor.Id = mdl_COM_Pagos_Actualizar.id;
                }
                else
                {

                    //BORRAMOS EL ID ANTES DEL INSERT PORQUE ES AUTONUMERICO Y SQLSERVER NO DEJA INSERTARLO
                    mdl_COM_Pagos_Actualizar = new COM_Pagos();

                    //UTILIZAMOS ESTO PARA PASARLOS A LA TRAZABILIDAD
                    mdl_valor.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.INSERTAR;

                    //ASIGNAMOS DATOS ACTUALES A HISTORICO DE TRAZABILIDAD
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos<COM_Pagos, COM_Pagos>(
                        mdl_COM_Pagos, mdl_COM_Pagos_Actualizar);


                    // OUTPUT INSERTED.id returns the identity value generated by SQL Server in the
                    // same statement, so the new id needs no second query.
                    string str_SQL = " INSERT INTO COM_Pagos (" +
                    "codigo,idVencimiento,fecha,idTesoreria,comision,correo,porcentajeComision,importeComision" +
                    ",observaciones,fechaVencimientoTalon,efecto,idClaveAnalitica,idPredefinidoCabecera_Pago,importe,estado,fechaBorrado,confirmado,idRemesaLinea" +
                    " ) " +
                        " OUTPUT INSERTED.id VALUES " +
                    " ( @codigo,@idVencimiento,@fecha,@idTesoreria,@comision,@correo,@porcentajeComision,@importeComision" +
                    ",@observaciones,@fechaVencimientoTalon,@efecto,@idClaveAnalitica,@idPredefinidoCabecera_Pago,@importe,@estado,@fechaBorrado,@confirmado,@idRemesaLinea ) ";

                    // The same null-to-DBNull rule as in the update.
                    object[] enumerable = new object[] {
                         new SqlParameter("@codigo",mdl_COM_Pagos_Actualizar.codigo),
                        new SqlParameter("@idVencimiento",mdl_COM_Pagos_Actualizar.idVencimiento),
                        new SqlParameter("@fecha",mdl_COM_Pagos_Actualizar.fecha),
                        (mdl_COM_Pagos_Actualizar.idTesoreria != null) ?
                        new SqlParameter("@idTesoreria",mdl_COM_Pagos_Actualizar.idTesoreria.Value):
                        new SqlParameter("@idTesoreria",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.comision != null) ?
                        new SqlParameter("@comision",mdl_COM_Pagos_Actualizar.comision.Value):
                        new SqlParameter("@comision",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.correo != null) ?
                        new SqlParameter("@correo",mdl_COM_Pagos_Actualizar.correo.Value):
                        new SqlParameter("@correo",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.porcentajeComision != null) ?
                        new SqlParameter("@porcentajeComision",mdl_COM_Pagos_Actualizar.porcentajeComision.Value):
                        new SqlParameter("@porcentajeComision",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.importeComision != null) ?
                        new SqlParameter("@importeComision",mdl_COM_Pagos_Actualizar.importeComision.Value):
                        new SqlParameter("@importeComision",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.observaciones != null) ?
                        new SqlParameter("@observaciones",mdl_COM_Pagos_Actualizar.observaciones):
                        new SqlParameter("@observaciones",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.fechaVencimientoTalon != null) ?
                        new SqlParameter("@fechaVencimientoTalon",mdl_COM_Pagos_Actualizar.fechaVencimientoTalon.Value):
                        new SqlParameter("@fechaVencimientoTalon",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.efecto != null) ?
                        new SqlParameter("@efecto",mdl_COM_Pagos_Actualizar.efecto.Value):
                        new SqlParameter("@efecto",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.idClaveAnalitica != null) ?
                        new SqlParameter("@idClaveAnalitica",mdl_COM_Pagos_Actualizar.idClaveAnalitica.Value):
                        new SqlParameter("@idClaveAnalitica",System.DBNull.Value),
                        (mdl_COM_Pagos_Actualizar.idPredefinidoCabecera_Pago != null) ?
                        new SqlParameter("@idPredefinidoCabecera_Pago",mdl_COM_Pagos_Actualizar.idPredefinidoCabecera_Pago.Value):
                        new SqlParameter("@idPredefinidoCabecera_Pago",System.DBNull.Value),
                        new SqlParameter("@importe",mdl_COM_Pagos_Actualizar.importe),
                        new SqlParameter("@estado",mdl_COM_Pagos_Actualizar.estado), 
                        (mdl_COM_Pagos_Actualizar.fechaBorrado!=null)?
                        new SqlParameter("@fechaBorrado",mdl_COM_Pagos_Actualizar.fechaBorrado.Value):
                        new SqlParameter("@fechaBorrado",System.DBNull.Value), 
                        (mdl_COM_Pagos_Actualizar.confirmado!=null)?
                        new SqlParameter("@confirmado",mdl_COM_Pagos_Actualizar.confirmado.Value):
                        new SqlParameter("@confirmado",System.DBNull.Value), 
                        (mdl_COM_Pagos_Actualizar.idRemesaLinea!=null)?
                        new SqlParameter("@idRemesaLinea",mdl_COM_Pagos_Actualizar.idRemesaLinea.Value):
                        new SqlParameter("@idRemesaLinea",System.DBNull.Value) };

                    // Single expects exactly one inserted id. A failed insert throws and is
                    // wrapped below.
                    mdl_valor.Id =
                        obj_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, enumerable).Single();
                    // The new id is set on the after image so that the audit record refers to the
                    // inserted row.
                    mdl_COM_Pagos_Actualizar.id = mdl_valor.Id;
                }

                // The audit trail is written for both insert and update. For an insert, the before
                // image is the empty object created earlier.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(
                                typeof(COM_Pagos),
                                    mdl_COM_Pagos_TRAZA,
                                    mdl_COM_Pagos_Actualizar,
                                    mdl_valor.TipoAccion,
                                    obj_Selsaro_Entities);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Already-wrapped errors pass through unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Other errors are wrapped with the Grabar tag.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Grabar", true);
            }
            finally
            {
                // Closes this method's context. The lookup context was already closed.
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }

            return mdl_valor;
        }//Fin: Grabar

        /// <summary>
        /// Grabar los campos de la actual instancia
        /// </summary>
        /// <returns></returns>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Insertar(
            BrireRio.COM_Pagos _mdl_COM_Pagos)
        {
            // Unlike Grabar, this inserts without any existence check and writes no audit trail.
            Selsaro_Entities obj_Selsaro_Entities = null;

            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_valor =
                new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdl_valor.TodoCorrecto = true;
            try
            {
                // Lazy loading is not changed here because no entities are read.
                obj_Selsaro_Entities = new Selsaro_Entities();


                // The same INSERT with OUTPUT INSERTED.id as Grabar, but with the caller's model
                // used directly.
                string str_SQL = " INSERT INTO COM_Pagos (" +
                "codigo,idVencimiento,fecha,idTesoreria,comision,correo,porcentajeComision,importeComision" +
                ",observaciones,fechaVencimientoTalon,efecto,idClaveAnalitica,idPredefinidoCabecera_Pago,importe,estado,fechaBorrado,confirmado,idRemesaLinea" +

                " ) " +
                    " OUTPUT INSERTED.id VALUES " +
                " ( @codigo,@idVencimiento,@fecha,@idTesoreria,@comision,@correo,@porcentajeComision,@importeComision" +
                 ",@observaciones,@fechaVencimientoTalon,@efecto,@idClaveAnalitica,@idPredefinidoCabecera_Pago,@importe,@estado,@fechaBorrado,@confirmado,@idRemesaLinea ) ";

                // Nullable fields are sent as DBNull.Value when they are empty.
                object[] enumerable = new object[] {
                       new SqlParameter("@codigo",_mdl_COM_Pagos.codigo),
                        new SqlParameter("@idVencimiento",_mdl_COM_Pagos.idVencimiento),
                        new SqlParameter("@fecha",_mdl_COM_Pagos.fecha),
                        (_mdl_COM_Pagos.idTesoreria != null) ?
                        new SqlParameter("@idTesoreria",_mdl_COM_Pagos.idTesoreria.Value):
                        new SqlParameter("@idTesoreria",System.DBNull.Value),
                        (_mdl_COM_Pagos.comision != null) ?
                        new SqlParameter("@comision",_mdl_COM_Pagos.comision.Value):
                        new SqlParameter("@comision",System.DBNull.Value),
                        (_mdl_COM_Pagos.correo != null) ?
                        new SqlParameter("@correo",_mdl_COM_Pagos.correo.Value):
                        new SqlParameter("@correo",System.DBNull.Value),
                        (_mdl_COM_Pagos.porcentajeComision != null) ?
                        new SqlParameter("@porcentajeComision",_mdl_COM_Pagos.porcentajeComision.Value):
                        new SqlParameter("@porcentajeComision",System.DBNull.Value),
                        (_mdl_COM_Pagos.importeComision != null) ?
                        new SqlParameter("@importeComision",_mdl_COM_Pagos.importeComision.Value):
                        new SqlParameter("@importeComision",System.DBNull.Value),
                        (_mdl_COM_Pagos.observaciones != null) ?
                        new SqlParameter("@observaciones",_mdl_COM_Pagos.observaciones):
                        new SqlParameter("@observaciones",System.DBNull.Value),
                        (_mdl_COM_Pagos.fechaVencimientoTalon != null) ?
                        new SqlParameter("@fechaVencimientoTalon",_mdl_COM_Pagos.fechaVencimientoTalon.Value):
                        new SqlParameter("@fechaVencimientoTalon",System.DBNull.Value),
                        (_mdl_COM_Pagos.efecto != null) ?
                        new SqlParameter("@efecto",_mdl_COM_Pagos.efecto.Value):
                        new SqlParameter("@efecto",System.DBNull.Value),
                        (_mdl_COM_Pagos.idClaveAnalitica != null) ?
                        new SqlParameter("@idClaveAnalitica",_mdl_COM_Pagos.idClaveAnalitica.Value):
                        new SqlParameter("@idClaveAnalitica",System.DBNull.Value),
                        (_mdl_COM_Pagos.idPredefinidoCabecera_Pago != null) ?
                        new SqlParameter("@idPredefinidoCabecera_Pago",_mdl_COM_Pagos.idPredefinidoCabecera_Pago.Value):
                        new SqlParameter("@idPredefinidoCabecera_Pago",System.DBNull.Value),
                        new SqlParameter("@importe",_mdl_COM_Pagos.importe),
                        new SqlParameter("@estado",_mdl_COM_Pagos.estado), 
                        (_mdl_COM_Pagos.fechaBorrado!=null)?
                        new SqlParameter("@fechaBorrado",_mdl_COM_Pagos.fechaBorrado.Value):
                        new SqlParameter("@fechaBorrado",System.DBNull.Value), 
                        (_mdl_COM_Pagos.confirmado!=null)?
                        new SqlParameter("@confirmado",_mdl_COM_Pagos.confirmado.Value):
                        new SqlParameter("@confirmado",System.DBNull.Value), 
                        (_mdl_COM_Pagos.idRemesaLinea!=null)?
                        new SqlParameter("@idRemesaLinea",_mdl_COM_Pagos.idRemesaLinea.Value):
                        new SqlParameter("@idRemesaLinea",System.DBNull.Value) 
                };

                // Single reads the one id row that OUTPUT produces.
                mdl_valor.Id =
                    obj_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, enumerable).Single();

            }
            catch (Exception ex)
            {
                // Every exception, including Control_Errores, is wrapped here, because there is no
                // separate rethrow catch.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Insertar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }
            // Id holds the new identity value.
            return mdl_valor;
        }//Fin: Insertar

        /// <summary>
        /// Actualiza el atributo confirmación a null o a un lugar concreto sin hacer uso de enumerados
        /// </summary>
        /// <param name="_lst_id"></param>
        /// <param name="_dtt_FechaConfirmacion"></param>
        /// <returns></returns>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Actualizar_Confirmacion(
            List<long> _lst_id, DateTime? _dtt_FechaConfirmacion)
        {
            // One context for the single UPDATE.
            Selsaro_Entities obj_Selsaro_Entities = null;

            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_valor =
                new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdl_valor.TodoCorrecto = true;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();

                // Filled only when a list was given.
                string str_Formar_ContenidoIN_ParaConsultaWhere="";
                // A null list does nothing and still reports success.
                if(_lst_id!=null)
                {
                    // This overload's text is placed inside the IN parentheses, so it must be a
                    // comma-separated list of ids.
                    str_Formar_ContenidoIN_ParaConsultaWhere = Selsaro_Aplicacion.General.Funciones.
                                Formar_ContenidoIN_ParaConsultaWhere(_lst_id);

                    // The SET clause is chosen from whether a date was given.
                    string str_DevolverConformacion = "";
                    // Stays empty when the confirmation is cleared, since SET confirmado = null
                    // needs no parameter.
                    object[] param = new object[] { };
                    if (_dtt_FechaConfirmacion.HasValue)
                    {
                        str_DevolverConformacion =
                            " SET confirmado=@confirmado";
                        // Only the date part is stored, so a time of 14:30 on a given day is saved
                        // as midnight of that day.
                        param = new object[] { new SqlParameter("@confirmado", _dtt_FechaConfirmacion.Value.Date) };
                    }
                    else
                    {
                        // No date means the confirmation mark is removed.
                        str_DevolverConformacion = " SET confirmado =  null ";
                    }

                    // Deleted rows are updated too, because the only condition is the id list.
                    string str_SQL = " UPDATE  COM_Pagos" + str_DevolverConformacion +
                        " WHERE id in ( " + str_Formar_ContenidoIN_ParaConsultaWhere + ")";

                    // Runs the UPDATE with either the date parameter or no parameters.
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, param);
                }

            }
            catch (Exception ex)
            {
                // Every exception is wrapped with this method's tag.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Actualizar_Confirmacion",
                    true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }

            // Always reports success when no exception is thrown.
            return mdl_valor;
        }//Fin: Actualizar_Confirmacion

        /// <summary>
        /// Borrar el pago indicado
        /// </summary>
        /// <returns></returns>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            // Declared outside the try so that finally can dispose it.
            Selsaro_Entities obj_Selsaro_Entities = null;
         
            // Starts as success and is switched to false only for the constraint case below.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_valor =
                new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdl_valor.TodoCorrecto = true;
            // Set before any work, so the action type is BORRAR even when nothing is deleted.
            mdl_valor.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR;
            // The delete and its audit record share one transaction and are kept only when
            // Complete is reached. Both therefore succeed or fail together.
            using (TransactionScope t = new TransactionScope(TransactionScopeOption.Required))
            {

                //INICIO_BORRAR_RELACIONADOS
                try
                {
                    // Opened inside the transaction scope, so its commands take part in the
                    // ambient transaction.
                    obj_Selsaro_Entities = new Selsaro_Entities();
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    // If the payment does not exist, nothing is deleted, the transaction is not
                    // completed, and the method still returns success with no Id set.
                    COM_Pagos mdl_COM_Pagos = Obtener_Modelo_Por_Id(_lng_id, false);
                    if (mdl_COM_Pagos != null)
                    {
                        try
                        {
                            // A hard DELETE. The row is removed, not marked with fechaBorrado.
                            string str_SQL = " DELETE FROM  COM_Pagos WHERE id=@id";
                            // The id is passed as a parameter.
                            object[] param = { new SqlParameter("@id", _lng_id) };
                            obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, param);
                            // The audit record is written with no before image and the deleted row
                            // as the after image, on the same context and inside the same
                            // transaction.
                            Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_Pagos),
                                null, mdl_COM_Pagos, 
                                Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR,obj_Selsaro_Entities);
                            // Set only after the delete and the audit write have both succeeded.
                            mdl_valor.Id = _lng_id;
                            // Complete marks the scope to commit when it is disposed.
                            t.Complete();
                        }
                        catch (Exception ex)
                        {
                            // GetBaseException unwraps the innermost exception, where the
                            // SqlException thrown by the provider is found.
                            SqlException SQLExcepcion = ex.GetBaseException() as SqlException;
                            if (SQLExcepcion != null)
                            {
                                // Only the first SQL error number decides the outcome.
                                if (SQLExcepcion.Errors.Count > 0)
                                {
                                    // Any number other than 547 is rethrown and wrapped by the
                                    // outer catch.
                                    switch (SQLExcepcion.Errors[0].Number)
                                    {
                                        // SQL Server error 547 means a constraint blocked the
                                        // delete. It is turned into a user message about related
                                        // data instead of an exception, and the transaction is
                                        // left uncompleted.
                                        case 547:
                                            {
                                                // Looks up the payment option's details to get its
                                                // plural description for the message.
                                                Selsaro_Aplicacion.General.INTERNO_OpcionesDetalle_Modelo mdl_OpcionesDetalle =
                                                    Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PAGO);
                                                // Tells the caller that nothing was deleted, without
                                                // throwing an exception.
                                                mdl_valor.TodoCorrecto = false;
                                                // The message names the plural description of the
                                                // payment option.
                                                mdl_valor.Mensaje =
                                                    Selsaro_Aplicacion.General.Mensajes.
                                                    G_STR_MENSAJES_NOSEPUEDEBORRAR_DATOSRELACIONADOS(
                                                        mdl_OpcionesDetalle.descripcion_Plural);
                                                // Leaves the switch with Complete never reached, so
                                                // the scope rolls back.
                                                break;
                                            }
                                        // Rethrows the original exception, which the outer catch
                                        // then wraps.
                                        default: throw;
                                    }
                                }//Fin: if (SQLExcepcion.Errors.Count > 0)

                            }
                            else
                            {
                                // An error that is not a SqlException is rethrown and wrapped by
                                // the outer catch.
                                throw;
                            }
                        }//Fin: try{}catch{}
                    }//Fin: if (mdl_COM_Pagos != null)
                }
                catch (Selsaro_Aplicacion.General.Control_Errores)
                {
                    // Already-wrapped errors pass through unchanged.
                    throw;
                }
                catch (Exception ex)
                {
                    // Other errors are wrapped with the Borrar tag.
                    throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_Pagos_Datos/Borrar", true);
                }
                finally
                {
                    // Disposing the scope here ends the transaction, committing only if Complete
                    // was called.
                    obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose(); t.Dispose();
                }
                //FIN_BORRAR_RELACIONADOS
            }//Fin: using (TransactionScope t = new TransactionScope(TransactionScopeOption.Required)){

            return mdl_valor;

        }//Fin: Borrar

        /// <summary>
        /// Borrar pagos por idremesalinea
        /// </summary>
        /// <param name="_lst_idRemesaLinea"></param>
        /// <returns></returns>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Borrar_Por_RemesasLineas(
        List<long> _lst_idRemesaLinea)
        {
            // One context for the soft delete.
            Selsaro_Entities obj_Selsaro_Entities = null;

            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_valor =
                new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            // Stays true unless an exception is thrown.
            mdl_valor.TodoCorrecto = true; 


            //INICIO_BORRAR_RELACIONADOS
            try
            {
                // Lazy loading is off although nothing is read.
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // A null or empty list changes nothing and still reports success.
                if (_lst_idRemesaLinea != null && _lst_idRemesaLinea.Count > 0)
                {
                    // The ids are put into the IN list as text.
                    string str_Formar_ContenidoIN_ParaConsultaWhere = 
                        Selsaro_Aplicacion.General.Funciones.
                    Formar_ContenidoIN_ParaConsultaWhere(_lst_idRemesaLinea);

                    // Removal by remittance line is a soft delete that stamps fechaBorrado with
                    // the local time. It is not a DELETE.
                    string str_SQL = " UPDATE  COM_Pagos" +
                    " set fechaBorrado=@fechaBorrado " +
                    " WHERE idRemesaLinea in (" + 
                        str_Formar_ContenidoIN_ParaConsultaWhere + ")";
                    // DateTime.Now stamps local time, and every matching row gets the same value.
                    object[] param = { 
                        new SqlParameter("@fechaBorrado", DateTime.Now) };
                    // Rows that were already soft-deleted get a new timestamp, because the WHERE
                    // clause has no fechaBorrado condition.
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL,param);
                }
                   
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, 
                    "COM_Pagos_Datos/Borrar_Por_RemesasLineas", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close(); obj_Selsaro_Entities.Dispose();
            }
            //FIN_BORRAR_RELACIONADOS

            

            return mdl_valor;

        }//Fin: Borrar_Por_RemesasLineas
        #endregion

        #endregion

    }
}
