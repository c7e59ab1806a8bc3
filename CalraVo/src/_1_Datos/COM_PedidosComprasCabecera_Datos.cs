/*
 * Reads the non-deleted purchase order headers of a company, and of the companies that share this
 * table with it, into a listing model using raw SQL, and then adds each order's fiscal year and
 * attachments. Each public Obtener_ method opens its own entity context, passes the shared-company
 * ids to a ConsultaRellenar_ method and returns the instance listing field that method filled,
 * cast to objects. ConsultaRellenar_Listado builds the SQL from the related fields the caller asks
 * for and stores the rows in g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo. It then
 * calls Agregar_Ejercicios and starts a worker thread that loads attachments into another instance
 * field. The calling thread waits on the shared finished-flag array before it splits those
 * attachments among the orders. Results pass through instance fields, so each call replaces the
 * listing left by the previous one on the same object.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using CalraVo._0_Modelos;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Returns every non-deleted order of the selected company and its shared companies,
        /// narrowed only by a fiscal-year filter option if one is given. The rows come from the
        /// instance field that ConsultaRellenar_Listado writes, not from a return value, so the
        /// call order inside the try block matters.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The context is declared outside the try so that the finally block can reach it.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<object> lst_Modelo = null;
            try
            {
                // A fresh context is created per call and disposed in finally.
                // ConsultaRellenar_Listado materialises its rows with ToList while the context is
                // still open, so disposing the context does not affect the returned list.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // -1 and null mean no id filter, so the full listing for the company is returned.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_PedidosComprasCabecera).Name),
                    _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // An empty result is returned as null, not as an empty list.
                if (g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.Count() > 0) { lst_Modelo = g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.Cast<Object>().ToList(); }
            }
            catch (Control_Errores)
            {
                // Errors already wrapped lower down, for example in ConsultaRellenar_Listado, are
                // rethrown unchanged so they are not wrapped a second time.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception is wrapped together with a location string naming the class
                // and method, so the error handler can tell where it was raised.
                throw new Control_Errores("", e, "COM_PedidosComprasCabecera_Datos/Obtener_Listado", true);
            }
            finally
            {
                // This runs even when creating the context failed, in which case the context is
                // still null and this line throws, hiding the original error.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // The caller gets either null or a non-empty list of
            // INTERNO_COM_PedidosComprasCabecera_Listado_Modelo boxed as object.
            return lst_Modelo;
        }
        /// <summary>
        /// Runs the same query as the listing, narrowed by _lng_id when it is greater than -1 and
        /// by _lst_ids when that list has entries. Both conditions are ANDed, so for example
        /// _lng_id 5 with _lst_ids {7, 8} gives "id=5 AND id in (7,8)" and returns nothing.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object mdl = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Unlike Obtener_Listado, the caller's id and id list are passed through here
                // instead of -1 and null.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_PedidosComprasCabecera).Name),
                    _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // The row is returned as a list of objects, not as a single object, and is null
                // when nothing matches.
                if (g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.Count() > 0) { mdl = g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.Cast<Object>().ToList(); }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                // Non-Control_Errores exceptions are wrapped with this method's location string.
                throw new Control_Errores("", e, "COM_PedidosComprasCabecera_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // The list-typed result is returned as object to satisfy the base class signature.
            return mdl;
        }
        /// <summary>
        /// Builds the listing SQL, runs it and writes the rows into
        /// g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo, then fills in the year and the
        /// attachments of each row. Nothing is returned, so callers read that field afterwards.
        /// _lst_CamposConRelacionABuscar must not be null because Contains is called on it for
        /// every related group. Its entries are matched exactly, so "Proveedor_Codigo" turns on
        /// only that supplier column.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Collects only the parameters that the generated SQL text refers to; parameters
                // are added below under the same conditions that put their names in the text.
                List<SqlParameter> arrParameters = new List<SqlParameter>();
                // The id list is turned into text for an IN clause and spliced into the SQL rather
                // than sent as parameters. It is built here unconditionally, but it is placed in
                // the query only when _lst_ids has entries.
                String ids_Conjunto = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids);


                #region Filtro
                // These three values drive the last WHERE condition. When the flag is set, only
                // orders whose fecha lies between the season start and end are kept, both bounds
                // inclusive.
                Boolean bol_ConFiltroEjercicios = false;
                DateTime? dtm_Ejercicio_Temporadafechainicio = null;
                DateTime? dtm_Ejercicio_Temporadafechafin = null;
                // A null or empty option list leaves the date filter off.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    foreach (var mdl in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        // Only options named idEjercicio are read. An id that finds no fiscal year
                        // adds no date filter.
                        if (mdl.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            // The option's VALOR is taken as the fiscal-year id to look up.
                            GEN_EjerciciosActivos_Empresa Ejercicio = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl.VALOR);
                            if (Ejercicio != null)
                            {
                                // If several idEjercicio options resolve to a year, each
                                // overwrites the dates, so the last one found decides the range.
                                bol_ConFiltroEjercicios = true;
                                dtm_Ejercicio_Temporadafechainicio = Ejercicio.temporadaFechaInicio;
                                dtm_Ejercicio_Temporadafechafin = Ejercicio.temporadaFechaFin;
                            }
                        }
                    }
                }
                #endregion

                // The aliases must match the property names of
                // INTERNO_COM_PedidosComprasCabecera_Listado_Modelo, because SqlQuery maps columns
                // by name. Each related group is either joined and selected, or replaced by
                // empty-string and NULL placeholders, so the same columns come back whichever
                // fields are asked for. Seleccionar is always false. For Bolsa, a missing bag row
                // makes the LEFT JOIN id NULL, "NULL > -1" is not true, and the CASE yields 0. The
                // three supplier fields share one join, added when any of them is requested. The
                // predefined-header table is joined up to three times, under AUX1 to AUX3, one per
                // header role.
                String strQuery = " SELECT id = COM_PedidosComprasCabecera.id," +
    "Seleccionar = convert(bit,0)," +
    "numeroDocumento = COM_PedidosComprasCabecera.numeroDocumento," +
    "descripcion = COM_PedidosComprasCabecera.descripcion," +
    "fecha = COM_PedidosComprasCabecera.fecha," +
    "estado = COM_PedidosComprasCabecera.estado," +
    "situacion = COM_PedidosComprasCabecera.situacion," +
    "descuentoProntoPago = COM_PedidosComprasCabecera.descuentoProntoPago," +
    "descuentoFinalFactura = COM_PedidosComprasCabecera.descuentoFinalFactura," +
    "referencia = COM_PedidosComprasCabecera.referencia," +
    "fechaPrevista = COM_PedidosComprasCabecera.fechaPrevista," +
    "recargo = COM_PedidosComprasCabecera.recargo," +
    "autorizado = COM_PedidosComprasCabecera.autorizado," +
    "total=COM_PedidosComprasCabecera.total," +
    "total_baseImponible=COM_PedidosComprasCabecera.total_baseImponible," +
    "total_bruto=COM_PedidosComprasCabecera.total_bruto," +
    "total_descuentoFinalFactura=COM_PedidosComprasCabecera.total_descuentoFinalFactura," +
    "total_descuentoProntoPago=COM_PedidosComprasCabecera.total_descuentoProntoPago," +
    "total_impuesto=COM_PedidosComprasCabecera.total_impuesto," +
    "total_recargo=COM_PedidosComprasCabecera.total_recargo," +
    "Bolsa = (CASE WHEN COM_PedidosComprasCabecera_Bolsa_Filtrado.id > -1 THEN convert(bit,1) ELSE convert(bit,0) END)," +
    "idEmpresa = COM_PedidosComprasCabecera.idEmpresa," +
    "idDelegacion = COM_PedidosComprasCabecera.idDelegacion," +
    "idProveedor = COM_PedidosComprasCabecera.idProveedor," +
    "idMoneda = COM_PedidosComprasCabecera.idMoneda," +
    "idImpuestoCabecera = COM_PedidosComprasCabecera.idImpuestoCabecera," +
    "idEmpleado = COM_PedidosComprasCabecera.idEmpleado," +
    "idPredefinidoCabecera_Pedido = COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido," +
    "idPredefinidoCabecera_Cancelacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion," +
    "idPredefinidoCabecera_Anulacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion," +
    "idClaveAnalitica = COM_PedidosComprasCabecera.idClaveAnalitica," +
    (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion = GEN_Delegaciones.descripcion,Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',") +
(_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = '',") +
(_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = '',") +
(_lst_CamposConRelacionABuscar.Contains("Moneda") ? "Moneda_Codigo = GEN_Monedas.moneda,Moneda_Descripcion = GEN_Monedas.descripcion,Moneda_FechaBorrado = GEN_Monedas.fechaBorrado," : "Moneda_Codigo = '',Moneda_Descripcion = '',Moneda_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo,ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion,ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL ,") +
            (_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo,Empleado_Nombre = MAE_Empleados.nombre,Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL ,") +
            (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraPedido") ? "PredefinidoCabeceraPedido_Codigo = AUX1.codigo,PredefinidoCabeceraPedido_Descripcion = AUX1.descripcion,PredefinidoCabeceraPedido_FechaBorrado = AUX1.fechaBorrado," : "PredefinidoCabeceraPedido_Codigo = '',PredefinidoCabeceraPedido_Descripcion = '',PredefinidoCabeceraPedido_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraCancelacion") ? "PredefinidoCabeceraCancelacion_Codigo = AUX2.codigo,PredefinidoCabeceraCancelacion_Descripcion = AUX2.descripcion,PredefinidoCabeceraCancelacion_FechaBorrado = AUX2.fechaBorrado," : "PredefinidoCabeceraCancelacion_Codigo = '',PredefinidoCabeceraCancelacion_Descripcion = '',PredefinidoCabeceraCancelacion_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAnulacion") ? "PredefinidoCabeceraAnulacion_Codigo = AUX3.codigo,PredefinidoCabeceraAnulacion_Descripcion = AUX3.descripcion,PredefinidoCabeceraAnulacion_FechaBorrado = AUX3.fechaBorrado," : "PredefinidoCabeceraAnulacion_Codigo = '',PredefinidoCabeceraAnulacion_Descripcion = '',PredefinidoCabeceraAnulacion_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado" : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL ") +
" FROM COM_PedidosComprasCabecera " +
" LEFT JOIN (" +
                " SELECT COM_PedidosComprasCabecera_Bolsa.id," +
                " COM_PedidosComprasCabecera_Bolsa.idUsuario," +
                " COM_PedidosComprasCabecera_Bolsa.idPedidoCompraCabecera " +
                " FROM COM_PedidosComprasCabecera_Bolsa" +
                " WHERE COM_PedidosComprasCabecera_Bolsa.idUsuario=@idUsuario" +
                " )  " +
                " AS COM_PedidosComprasCabecera_Bolsa_Filtrado ON COM_PedidosComprasCabecera_Bolsa_Filtrado.idPedidoCompraCabecera=COM_PedidosComprasCabecera.id" +
(_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON COM_PedidosComprasCabecera.idEmpresa = GEN_Empresas.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON COM_PedidosComprasCabecera.idDelegacion = GEN_Delegaciones.id" : "") +
((_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial")) ? " LEFT JOIN MAE_Proveedores ON COM_PedidosComprasCabecera.idProveedor = MAE_Proveedores.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("Moneda") ? " LEFT JOIN GEN_Monedas ON COM_PedidosComprasCabecera.idMoneda = GEN_Monedas.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_PedidosComprasCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") +
            (_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON COM_PedidosComprasCabecera.idEmpleado = MAE_Empleados.id" : "") +
            (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraPedido") ? " LEFT JOIN CTA_PredefinidosCabeceras AS AUX1 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido = AUX1.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraCancelacion") ? " LEFT JOIN CTA_PredefinidosCabeceras AS AUX2 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion = AUX2.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAnulacion") ? " LEFT JOIN CTA_PredefinidosCabeceras AS AUX3 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion = AUX3.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas ON COM_PedidosComprasCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
" WHERE " +
" ( COM_PedidosComprasCabecera.idEmpresa=@idEmpresaSeleccionada " + (_lst_idEmpresasRelacionas != null && _lst_idEmpresasRelacionas.Count > 0 ? " OR COM_PedidosComprasCabecera.idEmpresa in ( " + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionas) + ")" : "") + " ) AND " +
" ( COM_PedidosComprasCabecera.fechaBorrado is null ) AND " +
" ( " + (_lng_id > -1 ? "COM_PedidosComprasCabecera.id=@id " : " 1 = 1 ") + " ) AND " +
" ( " + (_lst_ids != null && _lst_ids.Count > 0 ? "COM_PedidosComprasCabecera.id in ( " + ids_Conjunto + ")" : " 1 = 1 ") + " ) AND " +
" ( " + (bol_ConFiltroEjercicios ? "COM_PedidosComprasCabecera.fecha <=@TemporadaFin AND COM_PedidosComprasCabecera.fecha >=@TemporadaInicio " : " 1 = 1 ") + " ) ";

                // The bag join is filtered by the globally validated user, so Bolsa reflects
                // whoever is logged in, not any argument of this method.
                arrParameters.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));
                // Added unconditionally because the company condition in the WHERE clause is
                // always present.
                arrParameters.Add(new SqlParameter("@idEmpresaSeleccionada", _lng_idEmpresaSeleccionada));
				// @id is added only when the SQL text uses it, since an extra parameter that the
				// query does not name would make the command fail.
				if (_lng_id > -1) { arrParameters.Add(new SqlParameter("@id", _lng_id)); }
                // The date parameters are added under the same flag that put @TemporadaFin and
                // @TemporadaInicio into the SQL text.
                if (bol_ConFiltroEjercicios)
                {
                    // The .Value calls rely on the season dates of a found year not being null; a
                    // null date would throw here.
                    arrParameters.Add(new SqlParameter("@TemporadaFin", dtm_Ejercicio_Temporadafechafin.Value));
                    arrParameters.Add(new SqlParameter("@TemporadaInicio", dtm_Ejercicio_Temporadafechainicio.Value));
                }
                // SqlQuery takes its parameters as an object array, hence the conversion from the
                // list.
                object[] arr = arrParameters.ToArray();
                // ToList runs the query at once while the context is open. The result is stored in
                // the instance field that Agregar_Ejercicios, the worker thread and the public
                // callers all read.
                g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_PedidosComprasCabecera_Listado_Modelo>(strQuery, arr).ToList();
                // With no rows, the year assignment and the attachment load are skipped and the
                // field keeps the empty list, which the public callers turn into null.
                if (g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.Count > 0)
                {
                    // Runs on the calling thread and finishes before the worker thread is started,
                    // so the two never touch the rows at the same time.
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                    // Every finished-flag is reset to false before the worker starts, so the wait
                    // loop below cannot see a stale true left over from an earlier listing and
                    // return before the attachments are loaded.
                    for (int i = 0; i < g_int_TotalHilos_Listado; i++) { g_bol_Hilos_Terminados_Listado[i] = false; }
                    // The worker reads the order ids from the listing field and writes
                    // g_lst_COM_PedidosComprasCabecera_Anexos_Listado, which is read below only
                    // after the wait loop.
                    ThreadStart _obj_ThreadStart_1 = new ThreadStart(Obtener_Anexos_Modelo_Obtener_Listado);
                    Thread _obj_ThreadHilo_1 = new Thread(_obj_ThreadStart_1);
                    _obj_ThreadHilo_1.Start();
                    // Each pass starts by assuming all work is done, and any false flag found
                    // clears this again.
                    Boolean bol_TodosTerminado = false;
                    // The calling thread polls every 10 ms until all flags are true. The worker
                    // sets its flag in a finally block, so the loop ends whether the attachment
                    // load succeeds or fails; an exception other than Control_Errores is not
                    // caught by the worker, though, and the flag is still set on the way out.
                    while (!bol_TodosTerminado)
                    {
                        // The assumption is reset on every pass because a flag may have turned
                        // true since the last check.
                        bol_TodosTerminado = true;
                        foreach (Boolean bol_Termindao in g_bol_Hilos_Terminados_Listado) { if (!bol_Termindao) { bol_TodosTerminado = false; break; } }
                        // The sleep also runs on the pass that finds every flag true, so once rows
                        // exist this step adds at least 10 ms.
                        Thread.Sleep(10);
                    }
                    // The attachments are split per order only after the wait, so the worker has
                    // finished writing the attachment field before it is read here.
                    foreach (INTERNO_COM_PedidosComprasCabecera_Listado_Modelo mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo in g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo)
                    {
                        // Each order gets only the attachments whose idPedidoCompraCabecera
                        // matches its id. If no attachments were loaded, the order's attachment
                        // list is left as the query produced it.
                        if (g_lst_COM_PedidosComprasCabecera_Anexos_Listado != null && g_lst_COM_PedidosComprasCabecera_Anexos_Listado.Count > 0) { mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.COM_PedidosComprasCabecera_Anexos = g_lst_COM_PedidosComprasCabecera_Anexos_Listado.Where(m => m.idPedidoCompraCabecera == mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.id).ToList(); }
                     }
                }
            }
            catch (Control_Errores)
            {
                // Errors already wrapped, including those from Agregar_Ejercicios, pass through
                // unchanged.
                throw;
            }
            catch (Exception e)
            {
                // Other failures, such as SQL errors from SqlQuery, are wrapped with this method's
                // location string.
                throw new Control_Errores("", e, "COM_PedidosComprasCabecera_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// Gives each listed order the first active fiscal year of the company whose season range
        /// contains the order date, bounds included. For example, an order dated on the last day of
        /// a season still falls in that season. Orders outside every season keep a null year, and
        /// nothing is assigned if the list of years is null.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                // The company's active years are fetched once per listing and then matched against
                // every order in memory.
                List<GEN_EjerciciosActivos_Empresa> arrEjercicios = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (arrEjercicios != null)
                {
                    foreach (INTERNO_COM_PedidosComprasCabecera_Listado_Modelo mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo in g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo)
                    {
                        // If season ranges overlap, FirstOrDefault takes the first matching year
                        // in the order the list was returned. An order whose fecha is in no range
                        // gets null.
                        mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.Ejercicios_Empresa = arrEjercicios.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores)
            {
                // Errors already wrapped by the year lookup are rethrown as they are.
                throw;
            }
            catch (Exception e)
            {
                // Other exceptions are wrapped with this method's location string before they
                // reach ConsultaRellenar_Listado's handlers.
                throw new Control_Errores("", e, "COM_PedidosComprasCabecera_Datos/Agregar_Ejercicios", true);
            }
        }
        /// <summary>
        /// Runs on its own thread and reads the listing that ConsultaRellenar_Listado has already
        /// filled, so it must only be started after the query has returned rows. A Control_Errores
        /// raised here is swallowed, which leaves the attachment list as it was and the orders
        /// without attachments.
        /// </summary>
        private void Obtener_Anexos_Modelo_Obtener_Listado()
        {
            try
            {
                // A new data object for the attachments table is created on each run of the
                // worker.
                COM_PedidosComprasCabecera_Anexos_Datos lcl_COM_PedidosComprasCabecera_Anexos_Datos = new COM_PedidosComprasCabecera_Anexos_Datos();
                // One call fetches the attachments for every order id in the listing; the results
                // are then split per order by idPedidoCompraCabecera.
                g_lst_COM_PedidosComprasCabecera_Anexos_Listado = lcl_COM_PedidosComprasCabecera_Anexos_Datos.Obtener_ModeloListado_Por_IdsPedidoCompraCabecera(g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.Select(x => x.id).ToList());
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Setting the flag in finally is what lets the wait loop in
                // ConsultaRellenar_Listado end; if this line were skipped on some path, that loop
                // would spin without end.
                g_bol_Hilos_Terminados_Listado[0] = true;
            }
        }
        /// <summary>
        /// Same outline as Obtener_Listado, but it fills and returns the secondary listing field
        /// through ConsultaRellenar_Listado_Secundario.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<object> lst_Modelo = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The secondary fill method takes the same arguments as the primary one, with -1
                // and null so that no id filter applies.
                ConsultaRellenar_Listado_Secundario(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_PedidosComprasCabecera).Name),
                    _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // Reads the secondary listing field rather than the primary one; an empty or null
                // result is returned as null.
                if (g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO.Count() > 0) { lst_Modelo = g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO.Cast<Object>().ToList(); }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                // The error location names Obtener_Listado, so errors from this method are
                // reported under that name.
                throw new Control_Errores("", e, "COM_PedidosComprasCabecera_Datos/Obtener_Listado", true);
            }
            finally
            {
                // The connection is closed and the context disposed even when the fill method
                // throws.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return lst_Modelo;
        }
        /// <summary>
        /// Same outline as Obtener_RegistroListado but over the secondary listing; the match is
        /// returned as a list, or null when nothing matches.
        /// </summary>
        public override Object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object mdl = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The caller's id and id list are passed through so the secondary listing can be
                // narrowed to specific orders.
                ConsultaRellenar_Listado_Secundario(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_PedidosComprasCabecera).Name),
                    _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // The secondary field is read after the fill call, and matches come back as a list
                // boxed as object.
                if (g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO.Count() > 0) { mdl = g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO.Cast<Object>().ToList(); }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, "COM_PedidosComprasCabecera_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                // Cleanup mirrors the other public methods: close the connection, then dispose the
                // context.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return mdl;
        }

    }
}
