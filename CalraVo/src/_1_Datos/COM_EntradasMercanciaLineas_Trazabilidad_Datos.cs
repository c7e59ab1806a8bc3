/*
 * Reads, writes and deletes the traceability rows of goods-receipt lines with raw SQL. Each method
 * that touches the database opens a fresh Entity Framework context and closes and disposes it in
 * finally. The enriching reads run one query and then start worker threads that fetch packaging
 * and lot records from the masters library by reflection. The reading thread polls a per-read
 * array of done flags every 10 ms until every slot is true, and by then the fetched records sit on
 * the returned rows. Inputs and results pass between the reading thread and its workers only
 * through instance fields. Some writes add an audit record, and Insertar also posts a lot-journal
 * movement.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;
using System.Transactions;
using System.Reflection;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Data access for traceability rows on goods-receipt lines. Packaging and lot details come
    /// from the masters library, loaded at run time by reflection on worker threads. The worker
    /// threads pass their results back through the instance fields below.
    /// </summary>
    public class COM_EntradasMercanciaLineas_Trazabilidad_Datos : ABS_Datos
    {
        #region Variables
        // Obtener
        private const int g_int_TotalHilos_Obtener = 1;
        /// <summary>
        /// The fields in this region are shared between a reading method and the worker threads it
        /// starts. An instance therefore serves one read of each kind at a time. Each bool array
        /// has one slot per worker, and the read waits until every slot is true.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// The arrays are created once per instance and then reused. Each read resets its own slots
        /// to false before it starts any worker, instead of allocating a new array, so the contents
        /// left by the previous read are overwritten at the start of every run.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];
        //Obtener_EntradaMercanciaLinea_Trazabilidad_PorCabecera
        private const int g_int_TotalHilos_Modelo_PorCabecera = 2;
        /// <summary>
        /// The header-based reads, by one id or by a list of ids, share these fields. A call to
        /// either one overwrites what the other left behind.
        /// </summary>
        private List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera = null;
        /// <summary>
        /// Holds the packaging records for the header reads. When a read finds no packaging ids,
        /// this field is not reassigned, but the matching step then has no non-null id to match, so
        /// a leftover list from an earlier call is never consulted.
        /// </summary>
        private List<MAE_Embalajes> g_lst_MAE_Embalajes_PorCabecera = null;
        /// <summary>
        /// This is the input for the header packaging worker. The reading thread fills it
        /// completely before calling Thread.Start, and the worker only reads it, so the order of
        /// those two steps matters.
        /// </summary>
        private List<long> g_lst_Embalajes_PorCabecera = null;
        /// <summary>
        /// Holds the lot records for the header reads. The lot worker sets it to null when its
        /// lookup throws, and the matching step then leaves every lot model unset.
        /// </summary>
        private List<MAE_Articulos_Trazabilidad> g_lst_MAE_Articulos_Trazabilidad_PorCabecera = null;
        /// <summary>
        /// Slot 0 belongs to the packaging worker and slot 1 to the lot worker. These are the
        /// indexes each worker writes in its finally block, so changing one side means changing the
        /// other.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_PorCabecera = new bool[g_int_TotalHilos_Modelo_PorCabecera];

        //Obtener_EntradaMercanciaLinea_Trazabilidad_PorLinea
        private const int g_int_TotalHilos_Modelo_PorLinea = 2;
        /// <summary>
        /// Holds the rows of the single-line read. The row list is kept in a field because the lot
        /// worker reads the lot ids of these rows from it on its own thread.
        /// </summary>
        private List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLinea = null;
        private List<MAE_Embalajes> g_lst_MAE_Embalajes_PorLinea = null;
        /// <summary>
        /// The packaging ids for the single-line worker, built from the main and second-unit ids of
        /// the rows just read.
        /// </summary>
        private List<long> g_lst_Embalajes_PorLinea = null;
        /// <summary>
        /// Set to null by the single-line lot worker when its lookup fails.
        /// </summary>
        private List<MAE_Articulos_Trazabilidad> g_lst_MAE_Articulos_Trazabilidad_PorLinea = null;
        /// <summary>
        /// Two slots, packaging at index 0 and lots at index 1, with the same meaning as in the
        /// header reads.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_PorLinea = new bool[g_int_TotalHilos_Modelo_PorLinea];
        //Obtener_EntradaMercanciaLinea_Trazabilidad_PorLineas
        private const int g_int_TotalHilos_Modelo_PorLineas = 2;
        /// <summary>
        /// Holds the rows of the multi-line read. The multi-line lot worker also reads this field
        /// to collect the lot id of each row.
        /// </summary>
        private List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLineas = null;
        private List<MAE_Embalajes> g_lst_MAE_Embalajes_PorLineas = null;
        /// <summary>
        /// Filled by the reading thread before the multi-line packaging worker starts, and read by
        /// that worker.
        /// </summary>
        private List<long> g_lst_Embalajes_PorLineas = null;
        private List<MAE_Articulos_Trazabilidad> g_lst_MAE_Articulos_Trazabilidad_PorLineas = null;
        /// <summary>
        /// Two slots with the same meaning as in the other list reads, kept separate so that this
        /// read does not share flags with them.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_PorLineas = new bool[g_int_TotalHilos_Modelo_PorLineas];
        //Obtener_EntradaMercanciaTrazabilidad
        private INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad = null;
        /// <summary>
        /// Three slots: 0 for the main packaging, 1 for the second-unit packaging and 2 for the
        /// lot.
        /// </summary>
        private const int g_int_TotalHilos_Modelo_EntradaMercanciaTrazabilidad = 3;
        /// <summary>
        /// Reset to false at the start of each popup read. The slot of a packaging id that is null
        /// is set to true directly, so only the workers actually started keep the wait going.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_EntradaMercanciaTrazabilidad = new bool[g_int_TotalHilos_Modelo_EntradaMercanciaTrazabilidad];
        // Obtener_Modelo_Por_Id
        private COM_EntradasMercanciaLineas_Trazabilidad g_mdl_COM_EntradasMercanciaLineas_Trazabilidad = null;
        #endregion

        #region Metodos Abstract
        // Obtener listado
        public override List<Object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual
            , List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        public override Object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual
            , List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo
            , long _lng_id, List<long> _lst_ids)
        {
            return null;
        }
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual
            , List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id
            , List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        public override List<Object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual
            , List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        public override Object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual
            , List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo
            , long _lng_id, List<long> _lst_ids)
        {
            return null;
        }
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual
            , List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids
            , List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        public override Object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual
            , List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        public override Object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual
            , List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual
            , List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id
            , List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        /// <summary>
        /// Reads one undeleted row by id into the shared dynamic field. A worker thread attaches
        /// the lot record from the masters library before the row is returned.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            // Holds the value handed back after the finally block. It stays null when the query
            // finds nothing.
            Object _dnm_Retorno = null;
            try
            {
                //Obtenemos el contexto de la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //// Opcion para evitar Lazy Loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Each column is aliased to its own name so that SqlQuery can map it onto the
                // model property of that name. The fechaBorrado filter hides rows that were
                // logically deleted.
                string _str_SQL = " SELECT id=COM_EntradasMercanciaLineas_Trazabilidad.id,idArticulo_Trazabilidad=COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad,cantidad=COM_EntradasMercanciaLineas_Trazabilidad.cantidad,segundaUnidad_cantidad=COM_EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad,fechaBorrado=COM_EntradasMercanciaLineas_Trazabilidad.fechaBorrado,idEntradaMercanciaLinea=COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea FROM COM_EntradasMercanciaLineas_Trazabilidad WHERE  COM_EntradasMercanciaLineas_Trazabilidad.fechaBorrado IS null AND COM_EntradasMercanciaLineas_Trazabilidad.id=@id ";
                // The id travels as a SQL parameter rather than as text joined into the statement.
                Object[] _arr_Parametros = new Object[] { new SqlParameter("@id", _lng_id) };
                // FirstOrDefault gives null when no row matches. The row is stored in a field
                // rather than a local because the worker thread reads the lot id from it and
                // writes the lot record back into it.
                g_dnm_Modelo_Obtener = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo>(_str_SQL, _arr_Parametros).FirstOrDefault();
                // Workers start only when a row was found. For an unknown id the flags are left
                // untouched and the method returns null right away.
                if (g_dnm_Modelo_Obtener != null)
                {
                    // All flags are reset before any worker starts. Otherwise a flag left true by
                    // an earlier call would let the wait loop finish early.
                    for (int _int_conta_1 = 0; _int_conta_1 < g_int_TotalHilos_Obtener; _int_conta_1++)
                    {
                        g_bol_Hilos_Terminados_Obtener[_int_conta_1] = false;
                    }
                    // Without a lot id there is nothing to look up, so the slot is marked done at
                    // once. Otherwise the wait loop would never end.
                    if (g_dnm_Modelo_Obtener.idArticulo_Trazabilidad != null)
                    {
                        // The worker writes the lot model into the same dynamic object held by
                        // g_dnm_Modelo_Obtener and sets slot 0 when it ends.
                        ThreadStart _dlg_ThreadStart = new ThreadStart(Obtener_ArticuloTrazabilidad_Modelo_Obtener);
                        Thread _dlg_Thread = new Thread(_dlg_ThreadStart);
                        _dlg_Thread.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[0] = true;
                    }
                    // The loop polls the flags every 10 ms until every worker has set its slot.
                    bool _bol_Todos_Terminados = false;
                    // Without this wait the method could return the model before the worker had
                    // set its lot property.
                    while (!_bol_Todos_Terminados)
                    {
                        // Each pass first assumes every slot is done and drops that assumption at
                        // the first false slot it finds.
                        _bol_Todos_Terminados = true;
                        foreach (bool _bol_Hilo_Terminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!_bol_Hilo_Terminado)
                            {
                                _bol_Todos_Terminados = false;
                                break;
                            }
                        }
                        // The sleep also runs after the final successful check, so every wait
                        // lasts at least 10 ms even when the worker was already done.
                        Thread.Sleep(10);
                    }
                }
                // This is null when no undeleted row has this id.
                _dnm_Retorno = g_dnm_Modelo_Obtener;
            }
            catch (Control_Errores exc_Exception)
            {
                // An error that is already a Control_Errores is passed on without being wrapped a
                // second time.
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                // Any other failure is wrapped with the class and method tag, so callers only have
                // to handle one exception type.
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Obtener", true);
            }
            finally
            {
                // The connection is closed and the context disposed whether the read succeeded or
                // threw.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _dnm_Retorno;
        }
        /// <summary>
        /// This runs on a worker thread. A Control_Errores thrown by the lookup is swallowed, which
        /// leaves MAE_Articulos_Trazabilidad unset. The finally block always sets the slot, so the
        /// waiting thread is released.
        /// </summary>
        private void Obtener_ArticuloTrazabilidad_Modelo_Obtener()
        {
            try
            {
                // The masters assembly is loaded from the configured folder. A non-public instance
                // method is then called by name, so the names in Variables must match that library
                // exactly.
                Assembly _dnm_Libreria_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // The type name is the library namespace joined by a dot to the class name, so
                // both settings must name the real namespace and class.
                Type _dnm_Libreria_Clase = _dnm_Libreria_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // A new instance of the masters data class is created for each lookup.
                // Activator.CreateInstance with only a Type needs a public parameterless
                // constructor on that class.
                Object _obj_ClaseInvocada = Activator.CreateInstance(_dnm_Libreria_Clase);
                // The method is searched for only among non-public instance members. A public
                // method with the same name would not be found, GetMethod would return null, and
                // the Invoke below would fail.
                MethodInfo _dnm_Libreria_Metodo = _obj_ClaseInvocada.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSTRAZABILIDAD_OBTENERMODELO_POR_ID_AUX_1, BindingFlags.NonPublic | BindingFlags.Instance);
                // The lot id is passed as read from the dynamic model, so its runtime type must
                // fit the parameter of the target method.
                Object[] _arr_Parametros_Metodos_A_Llamar = new Object[] { g_dnm_Modelo_Obtener.idArticulo_Trazabilidad };
                // The assignment goes through the dynamic field, so the property is set on the
                // very object the reading thread will return.
                g_dnm_Modelo_Obtener.MAE_Articulos_Trazabilidad = (MAE_Articulos_Trazabilidad)_dnm_Libreria_Metodo.Invoke(_obj_ClaseInvocada, _arr_Parametros_Metodos_A_Llamar);

            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException exc_Exception)
            {
                // Invoke wraps whatever the target throws in a TargetInvocationException. A
                // wrapped Control_Errores is swallowed like a direct one, and any other inner
                // error is rethrown on this worker thread.
                if (!(exc_Exception.InnerException is Control_Errores))
                {
                    // The finally block below still sets the slot before this rethrow leaves the
                    // thread, so the reading thread is not left waiting.
                    throw;
                }
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }
        public override Object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Listado
        /// <summary>
        /// Returns every undeleted traceability row of a receipt, found through its lines.
        /// Packaging and lot details are attached. With no rows the result is an empty list and no
        /// workers start.
        /// </summary>
        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> Obtener_EntradaMercanciaLinea_Trazabilidad_PorCabecera(long _lng_idEntradaMercanciaCabecera)
        {
            // Stays null if the constructor throws, and the finally block checks for that before
            // closing.
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                //Obtenemos el contexto de la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //// Opcion para evitar Lazy Loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Packaging comes from the receipt line, not the traceability row.
                // idEmbalajeRelacional is the line's second-unit packaging.
                string _str_SQL = " SELECT id=COM_EntradasMercanciaLineas_Trazabilidad.id,idArticulo_Trazabilidad=COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad,idEntradaMercanciaLinea=COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea,cantidad=COM_EntradasMercanciaLineas_Trazabilidad.cantidad,segundaUnidad_cantidad=COM_EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad,idEmbalaje=COM_EntradasMercanciaLineas.idEmbalaje,idEmbalajeRelacional=COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje FROM COM_EntradasMercanciaLineas_Trazabilidad INNER JOIN COM_EntradasMercanciaLineas ON COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea = COM_EntradasMercanciaLineas.id INNER JOIN COM_EntradasMercanciaCabecera ON COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera = COM_EntradasMercanciaCabecera.id WHERE  COM_EntradasMercanciaLineas_Trazabilidad.fechaBorrado IS null AND COM_EntradasMercanciaCabecera.id=@id ";
                Object[] _arr_Parametros = new Object[] { new SqlParameter("@id", _lng_idEntradaMercanciaCabecera) };
                // ToList runs the query at once. An empty result gives an empty list rather than
                // null, so the block below is skipped and the empty list is returned.
                g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo>(_str_SQL, _arr_Parametros).ToList();

                if (g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera != null && g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera.Count > 0)
                {
                    // Both slots return to false before any worker starts, so flags left by an
                    // earlier header read, whether by one id or by several, cannot end this wait
                    // early.
                    for (int _int_conta_1 = 0; _int_conta_1 < g_int_TotalHilos_Modelo_PorCabecera; _int_conta_1++)
                    {
                        g_bol_Hilos_Terminados_Modelo_PorCabecera[_int_conta_1] = false;
                    }
                    // The main and second-unit packaging ids are gathered into one list so that a
                    // single lookup serves both. Duplicates are kept. For example, two rows on
                    // packaging 5, one of which also has second unit 7, give [5, 5, 7].
                    g_lst_Embalajes_PorCabecera = new List<long>();
                    // Main packaging ids are added first and second-unit ids after them. The order
                    // does not matter to the matching below, which looks each record up by id.
                    g_lst_Embalajes_PorCabecera.AddRange(g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera.Where(m => m.idEmbalaje != null).Select(m => m.idEmbalaje.Value).ToList());
                    g_lst_Embalajes_PorCabecera.AddRange(g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera.Where(m => m.idEmbalajeRelacional != null).Select(m => m.idEmbalajeRelacional.Value).ToList());

                    // With no packaging ids at all, slot 0 is marked done instead of starting a
                    // worker.
                    if (g_lst_Embalajes_PorCabecera.Count > 0)
                    {
                        // The packaging worker reads g_lst_Embalajes_PorCabecera, which is
                        // complete at this point because both AddRange calls have already run.
                        ThreadStart _dlg_ThreadStart_1 = new ThreadStart(Obtener_Embalajes_Modelo_Listado_PorCabecera);
                        Thread _dlg_Thread_1 = new Thread(_dlg_ThreadStart_1);
                        _dlg_Thread_1.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo_PorCabecera[0] = true;
                    }
                    // The lot lookup always starts when there are rows, and it uses slot 1.
                    ThreadStart _dlg_ThreadStart = new ThreadStart(Obtener_ArticuloTrazabilidad_Modelo_PorCabecera);
                    Thread _dlg_Thread = new Thread(_dlg_ThreadStart);
                    _dlg_Thread.Start();
                    // This is the same polling wait as in Obtener, here over two slots.
                    bool _bol_Todos_Terminados = false;
                    while (!_bol_Todos_Terminados)
                    {
                        _bol_Todos_Terminados = true;
                        foreach (bool _bol_Hilo_Terminado in g_bol_Hilos_Terminados_Modelo_PorCabecera)
                        {
                            if (!_bol_Hilo_Terminado)
                            {
                                _bol_Todos_Terminados = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }

                    // Matching runs on the reading thread only after both workers are done, so no
                    // worker touches these rows while they are being filled.
                    foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo in g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera)
                    {
                        // A missing lookup list leaves the model property null. So does an id the
                        // lookup did not return, because FirstOrDefault gives null.
                        if (_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalaje != null && g_lst_MAE_Embalajes_PorCabecera != null && g_lst_MAE_Embalajes_PorCabecera.Count > 0)
                        {
                            // If the library returns more than one record with the same id,
                            // FirstOrDefault takes the first of them.
                            _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Embalaje_Modelo = g_lst_MAE_Embalajes_PorCabecera.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalaje).FirstOrDefault();
                        }
                        if(_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalajeRelacional != null && g_lst_MAE_Embalajes_PorCabecera != null && g_lst_MAE_Embalajes_PorCabecera.Count > 0)
                        {
                            // The second-unit packaging is looked up in the same list as the main
                            // one, because both kinds of id went out in a single request.
                            _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.EmbalajeRelacional_Modelo = g_lst_MAE_Embalajes_PorCabecera.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalajeRelacional).FirstOrDefault();
                        }
                        // Rows whose lot is not among the lookup results get a null lot model.
                        if (g_lst_MAE_Articulos_Trazabilidad_PorCabecera != null && g_lst_MAE_Articulos_Trazabilidad_PorCabecera.Count > 0)
                        {
                            // For example, rows with lots 3, 3 and 8 and a lookup that returned
                            // only lot 3 end up with the lot-3 record on the first two rows and
                            // null on the third.
                            _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Articulos_Trazabilidad_Modelo = g_lst_MAE_Articulos_Trazabilidad_PorCabecera.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idArticulo_Trazabilidad).FirstOrDefault();
                        }
                    }
                }
               
                
            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                // The tag names this method, so a logged error shows which of the header reads
                // failed.
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Obtener_EntradaMercanciaLinea_Trazabilidad_PorCabecera", true);
            }
            finally
            {
                // The context is null when its constructor failed, so it is only closed and
                // disposed when it exists.
                if (_obj_Selsaro_Entities != null)
                {
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                }
            }
            // The caller receives the same list object the field points to. A later header read
            // with ids assigns a new list to the field and leaves this one unchanged.
            return g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera;
        }
       
        /// <summary>
        /// This is the same as the single-header read, but for several headers. The header ids are
        /// turned into IN text, so the query has no parameters.
        /// </summary>
        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> Obtener_EntradaMercanciaLinea_Trazabilidad_PorIdsCabecera(List<long> _lst_idEntradaMercanciaCabecera)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                // With a null or empty id list, no query runs and the shared list field is
                // returned as it stands.
                if (_lst_idEntradaMercanciaCabecera != null && _lst_idEntradaMercanciaCabecera.Count > 0)
                {
                    //Obtenemos el contexto de la base de datos
                    _obj_Selsaro_Entities = new Selsaro_Entities();
                    //// Opcion para evitar Lazy Loading
                    _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    // This overload receives the table and column names, and its output is
                    // appended right after AND, so it has to produce a whole condition. The
                    // multi-line read instead places its helper's output between the brackets of
                    // an IN.
                    string _str_Contenido = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_EntradasMercanciaCabecera", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NORMAL, _lst_idEntradaMercanciaCabecera);
                    // The joins are the same as in the single-header read, and only the final
                    // condition differs.
                    string _str_SQL = " SELECT id=COM_EntradasMercanciaLineas_Trazabilidad.id,idArticulo_Trazabilidad=COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad,idEntradaMercanciaLinea=COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea,cantidad=COM_EntradasMercanciaLineas_Trazabilidad.cantidad,segundaUnidad_cantidad=COM_EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad,idEmbalaje=COM_EntradasMercanciaLineas.idEmbalaje,idEmbalajeRelacional=COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje FROM COM_EntradasMercanciaLineas_Trazabilidad INNER JOIN COM_EntradasMercanciaLineas ON COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea = COM_EntradasMercanciaLineas.id INNER JOIN COM_EntradasMercanciaCabecera ON COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera = COM_EntradasMercanciaCabecera.id WHERE  COM_EntradasMercanciaLineas_Trazabilidad.fechaBorrado IS null AND " + _str_Contenido;
                    g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo>(_str_SQL).ToList();

                    if (g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera != null && g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera.Count > 0)
                    {
                        // The slots reset here are in the same array the single-header read uses,
                        // which is why the two reads cannot overlap on one instance.
                        for (int _int_conta_1 = 0; _int_conta_1 < g_int_TotalHilos_Modelo_PorCabecera; _int_conta_1++)
                        {
                            g_bol_Hilos_Terminados_Modelo_PorCabecera[_int_conta_1] = false;
                        }
                        // A new id list is built on each call, so the packaging worker never sees
                        // ids from an earlier request.
                        g_lst_Embalajes_PorCabecera = new List<long>();
                        g_lst_Embalajes_PorCabecera.AddRange(g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera.Where(m => m.idEmbalaje != null).Select(m => m.idEmbalaje.Value).ToList());
                        g_lst_Embalajes_PorCabecera.AddRange(g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera.Where(m => m.idEmbalajeRelacional != null).Select(m => m.idEmbalajeRelacional.Value).ToList());

                        if (g_lst_Embalajes_PorCabecera.Count > 0)
                        {
                            ThreadStart _dlg_ThreadStart_1 = new ThreadStart(Obtener_Embalajes_Modelo_Listado_PorCabecera);
                            Thread _dlg_Thread_1 = new Thread(_dlg_ThreadStart_1);
                            _dlg_Thread_1.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Modelo_PorCabecera[0] = true;
                        }
                        // Both header reads start the same two workers, and those workers take
                        // their input from the shared header fields.
                        ThreadStart _dlg_ThreadStart = new ThreadStart(Obtener_ArticuloTrazabilidad_Modelo_PorCabecera);
                        Thread _dlg_Thread = new Thread(_dlg_ThreadStart);
                        _dlg_Thread.Start();
                        bool _bol_Todos_Terminados = false;
                        while (!_bol_Todos_Terminados)
                        {
                            _bol_Todos_Terminados = true;
                            foreach (bool _bol_Hilo_Terminado in g_bol_Hilos_Terminados_Modelo_PorCabecera)
                            {
                                if (!_bol_Hilo_Terminado)
                                {
                                    _bol_Todos_Terminados = false;
                                    break;
                                }
                            }
                            Thread.Sleep(10);
                        }

                        // Rows from every requested header are matched against one combined lookup
                        // result.
                        foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo in g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera)
                        {
                            if (_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalaje != null && g_lst_MAE_Embalajes_PorCabecera != null && g_lst_MAE_Embalajes_PorCabecera.Count > 0)
                            {
                                _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Embalaje_Modelo = g_lst_MAE_Embalajes_PorCabecera.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalaje).FirstOrDefault();
                            }
                            if (_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalajeRelacional != null && g_lst_MAE_Embalajes_PorCabecera != null && g_lst_MAE_Embalajes_PorCabecera.Count > 0)
                            {
                                _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.EmbalajeRelacional_Modelo = g_lst_MAE_Embalajes_PorCabecera.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalajeRelacional).FirstOrDefault();
                            }
                            if (g_lst_MAE_Articulos_Trazabilidad_PorCabecera != null && g_lst_MAE_Articulos_Trazabilidad_PorCabecera.Count > 0)
                            {
                                _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Articulos_Trazabilidad_Modelo = g_lst_MAE_Articulos_Trazabilidad_PorCabecera.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idArticulo_Trazabilidad).FirstOrDefault();
                            }
                        }
                    }
                }

            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Obtener_EntradaMercanciaLinea_Trazabilidad_PorIdsCabecera", true);
            }
            finally
            {
                if (_obj_Selsaro_Entities != null)
                {
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                }
            }
            // With a null or empty id list no context is created, so the finally block skips the
            // close. The value returned is then null if no header read has yet run on this
            // instance.
            return g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera;
        }
        /// <summary>
        /// This runs on a worker thread and sends the whole id list, duplicates included, to the
        /// masters library. Slot 0 is set in finally, so the waiting thread is released even when
        /// the call throws.
        /// </summary>
        private void Obtener_Embalajes_Modelo_Listado_PorCabecera()
        {
            Assembly _dnm_Libreria_Assembly = null;
            Type _dnm_Libreria_Clase = null;
            object _obj_ClaseInvocada = null;
            MethodInfo _dnm_Libreria_Metodo = null;
            object[] _arr_Parametros_Metodos_A_Llamar = null;
            try
            {

                // The assembly path is the configured folder, a backslash and the library name
                // with .dll appended.
                _dnm_Libreria_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                _dnm_Libreria_Clase = _dnm_Libreria_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                _obj_ClaseInvocada = Activator.CreateInstance(_dnm_Libreria_Clase);
                // If no method with this name exists, GetMethod returns null and the Invoke below
                // throws. The catch then turns that into a null packaging list.
                _dnm_Libreria_Metodo = _obj_ClaseInvocada.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                _arr_Parametros_Metodos_A_Llamar = new Object[]
                {
                    g_lst_Embalajes_PorCabecera
                };
                // The cast requires the library to return a List<MAE_Embalajes>. Any other type
                // throws InvalidCastException, which lands in the catch.
                g_lst_MAE_Embalajes_PorCabecera = (List<MAE_Embalajes>)_dnm_Libreria_Metodo.Invoke(_obj_ClaseInvocada, _arr_Parametros_Metodos_A_Llamar);

            }
            catch (Exception)
            {
                // Every failure ends here, including a missing assembly, type or method, and no
                // packaging models are attached.
                g_lst_MAE_Embalajes_PorCabecera = null;
            }
            finally
            {
                // Slot 0 is the index the reading thread left false for this worker.
                g_bol_Hilos_Terminados_Modelo_PorCabecera[0] = true;
            }
        }
        /// <summary>
        /// The lot ids of every row are sent in row order, duplicates included. Slot 1 is set in
        /// finally.
        /// </summary>
        private void Obtener_ArticuloTrazabilidad_Modelo_PorCabecera()
        {
            Assembly _dnm_Libreria_Assembly = null;
            Type _dnm_Libreria_Clase = null;
            object _obj_ClaseInvocada = null;
            MethodInfo _dnm_Libreria_Metodo = null;
            object[] _arr_Parametros_Metodos_A_Llamar = null;
            try
            {

                _dnm_Libreria_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                _dnm_Libreria_Clase = _dnm_Libreria_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                _obj_ClaseInvocada = Activator.CreateInstance(_dnm_Libreria_Clase);
                // This uses the list-by-ids lot procedure. Obtener and the popup read use the
                // single-id one instead.
                _dnm_Libreria_Metodo = _obj_ClaseInvocada.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSTRAZABILIDAD_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                // The ids are read from the shared row list, which the reading thread finished
                // filling before it started this worker.
                _arr_Parametros_Metodos_A_Llamar = new Object[]
                {
                    g_lst_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorCabecera.Select(m=>m.idArticulo_Trazabilidad).ToList(),
                };
                // The cast requires the library to return a List<MAE_Articulos_Trazabilidad>, and
                // anything else falls into the catch.
                g_lst_MAE_Articulos_Trazabilidad_PorCabecera = (List<MAE_Articulos_Trazabilidad>)_dnm_Libreria_Metodo.Invoke(_obj_ClaseInvocada, _arr_Parametros_Metodos_A_Llamar);

            }
            catch (Exception)
            {
                // A null list makes the matching step leave the lot model unset on every row.
                g_lst_MAE_Articulos_Trazabilidad_PorCabecera = null;
            }
            finally
            {
                // Slot 1 is set even when the lookup failed, so the reading thread always gets
                // past its wait.
                g_bol_Hilos_Terminados_Modelo_PorCabecera[1] = true;
            }
        }

        /// <summary>
        /// Returns the undeleted traceability rows of one receipt line, with packaging and lot
        /// details. It uses its own fields and flags, separate from the header and multi-line
        /// reads.
        /// </summary>
        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> Obtener_EntradaMercanciaLinea_Trazabilidad_PorLinea(long _lng_idEntradaMercanciaLinea)
        {
            // Stays null if the context constructor throws, and the finally block checks for that.
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                //Obtenemos el contexto de la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //// Opcion para evitar Lazy Loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Unlike the header reads, this query joins only the lines table, because the
                // filter is on the line id held in the traceability row itself.
                string _str_SQL = " SELECT id=COM_EntradasMercanciaLineas_Trazabilidad.id,idEntradaMercanciaLinea=COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea,idArticulo_Trazabilidad=COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad,cantidad=COM_EntradasMercanciaLineas_Trazabilidad.cantidad,segundaUnidad_cantidad=COM_EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad,idEmbalaje=COM_EntradasMercanciaLineas.idEmbalaje,idEmbalajeRelacional=COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje FROM COM_EntradasMercanciaLineas_Trazabilidad INNER JOIN COM_EntradasMercanciaLineas ON COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea = COM_EntradasMercanciaLineas.id WHERE  COM_EntradasMercanciaLineas_Trazabilidad.fechaBorrado IS null AND COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea=@idEntradaMercanciaLinea ";
                // The line id is bound as a parameter, and its name must match the
                // @idEntradaMercanciaLinea placeholder in the SQL text.
                Object[] _arr_Parametros = new Object[] {new SqlParameter("@idEntradaMercanciaLinea", _lng_idEntradaMercanciaLinea) };
                // An empty result returns an empty list without starting any worker.
                g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLinea  = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo>(_str_SQL, _arr_Parametros).ToList();

                if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLinea != null && g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLinea.Count > 0)
                {
                    // Both slots go back to false so that flags from the previous single-line read
                    // do not end this wait early.
                    for (int _int_conta_1 = 0; _int_conta_1 < g_int_TotalHilos_Modelo_PorLinea; _int_conta_1++)
                    {
                        g_bol_Hilos_Terminados_Modelo_PorLinea[_int_conta_1] = false;
                    }
                    // Every row joins the same line, so they all share its packaging ids. One row
                    // on a line with packaging 5 and second unit 7 gives [5, 7], and three rows
                    // give [5, 5, 5, 7, 7, 7].
                    g_lst_Embalajes_PorLinea = new List<long>();
                    g_lst_Embalajes_PorLinea.AddRange(g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLinea.Where(m => m.idEmbalaje != null).Select(m => m.idEmbalaje.Value).ToList());
                    g_lst_Embalajes_PorLinea.AddRange(g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLinea.Where(m => m.idEmbalajeRelacional != null).Select(m => m.idEmbalajeRelacional.Value).ToList());

                    if (g_lst_Embalajes_PorLinea.Count > 0)
                    {
                        ThreadStart _dlg_ThreadStart_1 = new ThreadStart(Obtener_Embalajes_Modelo_Listado_PorLinea);
                        Thread _dlg_Thread_1 = new Thread(_dlg_ThreadStart_1);
                        _dlg_Thread_1.Start();
                    }
                    else
                    {
                        // Slot 0 is set here when no row has a packaging id of either kind,
                        // because no worker will set it.
                        g_bol_Hilos_Terminados_Modelo_PorLinea[0] = true;
                    }
                    // The lot worker starts even when no row has packaging, and it uses slot 1.
                    ThreadStart _dlg_ThreadStart = new ThreadStart(Obtener_ArticuloTrazabilidad_Modelo_PorLinea);
                    Thread _dlg_Thread = new Thread(_dlg_ThreadStart);
                    _dlg_Thread.Start();
                    bool _bol_Todos_Terminados = false;
                    while (!_bol_Todos_Terminados)
                    {
                        _bol_Todos_Terminados = true;
                        foreach (bool _bol_Hilo_Terminado in g_bol_Hilos_Terminados_Modelo_PorLinea)
                        {
                            if (!_bol_Hilo_Terminado)
                            {
                                _bol_Todos_Terminados = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }

                    // Matching runs only after both single-line workers have set their slots.
                    foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLinea)
                    {
                        if (_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalaje != null && g_lst_MAE_Embalajes_PorLinea != null && g_lst_MAE_Embalajes_PorLinea.Count > 0)
                        {
                            _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Embalaje_Modelo = g_lst_MAE_Embalajes_PorLinea.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalaje).FirstOrDefault();
                        }
                        if (_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalajeRelacional != null && g_lst_MAE_Embalajes_PorLinea != null && g_lst_MAE_Embalajes_PorLinea.Count > 0)
                        {
                            _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.EmbalajeRelacional_Modelo = g_lst_MAE_Embalajes_PorLinea.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalajeRelacional).FirstOrDefault();
                        }
                        if (g_lst_MAE_Articulos_Trazabilidad_PorLinea != null && g_lst_MAE_Articulos_Trazabilidad_PorLinea.Count > 0)
                        {
                            // A row whose lot is not among the returned records ends up with a
                            // null lot model.
                            _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Articulos_Trazabilidad_Modelo = g_lst_MAE_Articulos_Trazabilidad_PorLinea.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idArticulo_Trazabilidad).FirstOrDefault();
                        }

                    }
                }


            }
            catch (Control_Errores exc_Exception)
            {
                // A Control_Errores from the query is passed on unchanged.
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Obtener_EntradaMercanciaLinea_Trazabilidad_PorLinea", true);
            }
            finally
            {
                if (_obj_Selsaro_Entities != null)
                {
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                }
            }
            // The returned object is the field itself, and the next single-line read on this
            // instance assigns a new list to that field.
            return g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLinea;
        }
        /// <summary>
        /// Runs on a worker thread. It sends g_lst_Embalajes_PorLinea to the masters library's
        /// list-by-ids procedure and stores the result, or null on any failure, before it marks
        /// slot 0.
        /// </summary>
        private void Obtener_Embalajes_Modelo_Listado_PorLinea()
        {
            Assembly _dnm_Libreria_Assembly = null;
            Type _dnm_Libreria_Clase = null;
            object _obj_ClaseInvocada = null;
            MethodInfo _dnm_Libreria_Metodo = null;
            object[] _arr_Parametros_Metodos_A_Llamar = null;
            try
            {

                _dnm_Libreria_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                _dnm_Libreria_Clase = _dnm_Libreria_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                _obj_ClaseInvocada = Activator.CreateInstance(_dnm_Libreria_Clase);
                _dnm_Libreria_Metodo = _obj_ClaseInvocada.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                _arr_Parametros_Metodos_A_Llamar = new Object[]
                {
                    g_lst_Embalajes_PorLinea
                };
                // The cast fails, and the catch sets null, when the library returns anything other
                // than a List<MAE_Embalajes>.
                g_lst_MAE_Embalajes_PorLinea = (List<MAE_Embalajes>)_dnm_Libreria_Metodo.Invoke(_obj_ClaseInvocada, _arr_Parametros_Metodos_A_Llamar);

            }
            catch (Exception)
            {
                g_lst_MAE_Embalajes_PorLinea = null;
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_PorLinea[0] = true;
            }
        }
        /// <summary>
        /// Runs on a worker thread. It sends the lot id of each single-line row, in row order, to
        /// the list-by-ids procedure and marks slot 1 when done.
        /// </summary>
        private void Obtener_ArticuloTrazabilidad_Modelo_PorLinea()
        {
            Assembly _dnm_Libreria_Assembly = null;
            Type _dnm_Libreria_Clase = null;
            object _obj_ClaseInvocada = null;
            MethodInfo _dnm_Libreria_Metodo = null;
            object[] _arr_Parametros_Metodos_A_Llamar = null;
            try
            {

                _dnm_Libreria_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                _dnm_Libreria_Clase = _dnm_Libreria_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                _obj_ClaseInvocada = Activator.CreateInstance(_dnm_Libreria_Clase);
                _dnm_Libreria_Metodo = _obj_ClaseInvocada.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSTRAZABILIDAD_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                // The ids come from the field the reading thread filled before it started this
                // worker.
                _arr_Parametros_Metodos_A_Llamar = new Object[]
                {
                    g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLinea.Select(m=>m.idArticulo_Trazabilidad).ToList(),
                };
                g_lst_MAE_Articulos_Trazabilidad_PorLinea = (List<MAE_Articulos_Trazabilidad>)_dnm_Libreria_Metodo.Invoke(_obj_ClaseInvocada, _arr_Parametros_Metodos_A_Llamar);

            }
            catch (Exception)
            {
                // A null list leaves every row of this read without a lot model.
                g_lst_MAE_Articulos_Trazabilidad_PorLinea = null;
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_PorLinea[1] = true;
            }
        }


        /// <summary>
        /// This is the multi-line version of the read by line. A null or empty list runs no query
        /// and returns the field as it stands.
        /// </summary>
        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> Obtener_EntradaMercanciaLinea_Trazabilidad_PorLineas(List<long> _lst_idEntradaMercanciaLinea)
        {
            // Stays null only if the constructor throws.
            Selsaro_Entities _obj_Selsaro_Entities = null;

            // The context is created even when the id list turns out to be empty. The multi-header
            // read, by contrast, checks its list before it opens a context.
            try
            {
                //Obtenemos el contexto de la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //// Opcion para evitar Lazy Loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                List<SqlParameter> _lst_Parametros = new List<SqlParameter>();
                if (_lst_idEntradaMercanciaLinea != null && _lst_idEntradaMercanciaLinea.Count > 0)
                {
                    // The IN contents come from the ids as text. The parameter array stays empty.
                    string _str_Contenido = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEntradaMercanciaLinea);
                    // The helper's output is placed between the brackets of IN, so this
                    // one-argument overload is expected to give just the list of values, unlike
                    // the overload that takes table and column names.
                    string _str_SQL = " SELECT id=COM_EntradasMercanciaLineas_Trazabilidad.id,idEntradaMercanciaLinea=COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea,idArticulo_Trazabilidad=COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad,cantidad=COM_EntradasMercanciaLineas_Trazabilidad.cantidad,segundaUnidad_cantidad=COM_EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad,idEmbalaje=COM_EntradasMercanciaLineas.idEmbalaje,idEmbalajeRelacional=COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje FROM COM_EntradasMercanciaLineas_Trazabilidad INNER JOIN COM_EntradasMercanciaLineas ON COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea = COM_EntradasMercanciaLineas.id WHERE  COM_EntradasMercanciaLineas_Trazabilidad.fechaBorrado IS null AND COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea in (" + _str_Contenido + ") ";
                    Object[] _arr_Parametros = _lst_Parametros.ToArray();
                    // Duplicate ids in the input do not duplicate rows, because IN matches each
                    // stored row at most once.
                    g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLineas = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo>(_str_SQL, _arr_Parametros).ToList();

                    if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLineas != null && g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLineas.Count > 0)
                    {
                        // These two slots belong to this read alone, so a single-line or header
                        // read on the same instance does not reset them.
                        for (int _int_conta_1 = 0; _int_conta_1 < g_int_TotalHilos_Modelo_PorLineas; _int_conta_1++)
                        {
                            g_bol_Hilos_Terminados_Modelo_PorLineas[_int_conta_1] = false;
                        }
                        // Packaging ids from every requested line go into one list, and rows of
                        // the same line repeat their line's ids.
                        g_lst_Embalajes_PorLineas = new List<long>();
                        g_lst_Embalajes_PorLineas.AddRange(g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLineas.Where(m => m.idEmbalaje != null).Select(m => m.idEmbalaje.Value).ToList());
                        g_lst_Embalajes_PorLineas.AddRange(g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLineas.Where(m => m.idEmbalajeRelacional != null).Select(m => m.idEmbalajeRelacional.Value).ToList());

                        if (g_lst_Embalajes_PorLineas.Count > 0)
                        {
                            ThreadStart _dlg_ThreadStart_1 = new ThreadStart(Obtener_Embalajes_Modelo_Listado_PorLineas);
                            Thread _dlg_Thread_1 = new Thread(_dlg_ThreadStart_1);
                            _dlg_Thread_1.Start();
                        }
                        else
                        {
                            // Slot 0 is marked done when none of the rows has any packaging id.
                            g_bol_Hilos_Terminados_Modelo_PorLineas[0] = true;
                        }
                        // The lot worker reads its ids from
                        // g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLineas,
                        // which is complete at this point.
                        ThreadStart _dlg_ThreadStart = new ThreadStart(Obtener_ArticuloTrazabilidad_Modelo_PorLineas);
                        Thread _dlg_Thread = new Thread(_dlg_ThreadStart);
                        _dlg_Thread.Start();
                        bool _bol_Todos_Terminados = false;
                        while (!_bol_Todos_Terminados)
                        {
                            _bol_Todos_Terminados = true;
                            foreach (bool _bol_Hilo_Terminado in g_bol_Hilos_Terminados_Modelo_PorLineas)
                            {
                                if (!_bol_Hilo_Terminado)
                                {
                                    _bol_Todos_Terminados = false;
                                    break;
                                }
                            }
                            Thread.Sleep(10);
                        }

                        // Each row is matched against the combined lookup results for all of the
                        // requested lines.
                        foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLineas)
                        {
                            if (_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalaje != null && g_lst_MAE_Embalajes_PorLineas != null && g_lst_MAE_Embalajes_PorLineas.Count > 0)
                            {
                                _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Embalaje_Modelo = g_lst_MAE_Embalajes_PorLineas.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalaje).FirstOrDefault();
                            }
                            if (_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalajeRelacional != null && g_lst_MAE_Embalajes_PorLineas != null && g_lst_MAE_Embalajes_PorLineas.Count > 0)
                            {
                                _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.EmbalajeRelacional_Modelo = g_lst_MAE_Embalajes_PorLineas.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idEmbalajeRelacional).FirstOrDefault();
                            }
                            if (g_lst_MAE_Articulos_Trazabilidad_PorLineas != null && g_lst_MAE_Articulos_Trazabilidad_PorLineas.Count > 0)
                            {
                                _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Articulos_Trazabilidad_Modelo = g_lst_MAE_Articulos_Trazabilidad_PorLineas.Where(m => m.id == _mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idArticulo_Trazabilidad).FirstOrDefault();
                            }

                        }
                    }
                }


            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Obtener_EntradaMercanciaLinea_Trazabilidad_PorLineas", true);
            }
            finally
            {
                if (_obj_Selsaro_Entities != null)
                {
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                }
            }
            // With a null or empty id list the query never runs, and the field's earlier contents,
            // null on a fresh instance, are returned.
            return g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLineas;
        }
        /// <summary>
        /// Runs on a worker thread. It sends g_lst_Embalajes_PorLineas to the list-by-ids packaging
        /// procedure, keeps the result or null, and then sets slot 0.
        /// </summary>
        private void Obtener_Embalajes_Modelo_Listado_PorLineas()
        {
            Assembly _dnm_Libreria_Assembly = null;
            Type _dnm_Libreria_Clase = null;
            object _obj_ClaseInvocada = null;
            MethodInfo _dnm_Libreria_Metodo = null;
            object[] _arr_Parametros_Metodos_A_Llamar = null;
            try
            {

                _dnm_Libreria_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                _dnm_Libreria_Clase = _dnm_Libreria_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                _obj_ClaseInvocada = Activator.CreateInstance(_dnm_Libreria_Clase);
                _dnm_Libreria_Metodo = _obj_ClaseInvocada.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                _arr_Parametros_Metodos_A_Llamar = new Object[]
                {
                    g_lst_Embalajes_PorLineas
                };
                // An unexpected return type fails the cast and leaves the list null through the
                // catch.
                g_lst_MAE_Embalajes_PorLineas = (List<MAE_Embalajes>)_dnm_Libreria_Metodo.Invoke(_obj_ClaseInvocada, _arr_Parametros_Metodos_A_Llamar);

            }
            catch (Exception)
            {
                g_lst_MAE_Embalajes_PorLineas = null;
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_PorLineas[0] = true;
            }
        }
        /// <summary>
        /// Runs on a worker thread. It sends the lot id of each multi-line row, duplicates
        /// included, and sets slot 1 in finally.
        /// </summary>
        private void Obtener_ArticuloTrazabilidad_Modelo_PorLineas()
        {
            Assembly _dnm_Libreria_Assembly = null;
            Type _dnm_Libreria_Clase = null;
            object _obj_ClaseInvocada = null;
            MethodInfo _dnm_Libreria_Metodo = null;
            object[] _arr_Parametros_Metodos_A_Llamar = null;
            try
            {

                _dnm_Libreria_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                _dnm_Libreria_Clase = _dnm_Libreria_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                _obj_ClaseInvocada = Activator.CreateInstance(_dnm_Libreria_Clase);
                _dnm_Libreria_Metodo = _obj_ClaseInvocada.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSTRAZABILIDAD_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                _arr_Parametros_Metodos_A_Llamar = new Object[]
                {
                    g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_PorLineas.Select(m=>m.idArticulo_Trazabilidad).ToList(),
                };
                g_lst_MAE_Articulos_Trazabilidad_PorLineas = (List<MAE_Articulos_Trazabilidad>)_dnm_Libreria_Metodo.Invoke(_obj_ClaseInvocada, _arr_Parametros_Metodos_A_Llamar);

            }
            catch (Exception)
            {
                // With a null list, no row of the multi-line read gets a lot model.
                g_lst_MAE_Articulos_Trazabilidad_PorLineas = null;
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_PorLineas[1] = true;
            }
        }
        #endregion


        #region PopUps
        /// <summary>
        /// Reads one undeleted row by id with its line's packaging. The main packaging, the
        /// second-unit packaging and the lot are fetched on up to three threads. The result is null
        /// when no row matches.
        /// </summary>
        public INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo Obtener_EntradaMercanciaTrazabilidad(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                //Obtenemos el contexto de la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //// Opcion para evitar Lazy Loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The join to the line supplies the packaging ids. Because the join is inner, a
                // row whose line no longer exists is not found.
                string _str_SQL = " SELECT id=COM_EntradasMercanciaLineas_Trazabilidad.id,idEntradaMercanciaLinea=COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea,idArticulo_Trazabilidad=COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad,cantidad=COM_EntradasMercanciaLineas_Trazabilidad.cantidad,segundaUnidad_cantidad=COM_EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad,idEmbalaje=COM_EntradasMercanciaLineas.idEmbalaje,idEmbalajeRelacional=COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje FROM COM_EntradasMercanciaLineas_Trazabilidad INNER JOIN COM_EntradasMercanciaLineas ON COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea = COM_EntradasMercanciaLineas.id WHERE  COM_EntradasMercanciaLineas_Trazabilidad.fechaBorrado IS null AND COM_EntradasMercanciaLineas_Trazabilidad.id=@id ";
                Object[] _arr_Parametros = new Object[] { new SqlParameter("@id", _lng_id) };
                // The row goes into a field because the three workers fill its model properties
                // directly on that object.
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo>(_str_SQL, _arr_Parametros).FirstOrDefault();

                if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad != null)
                {
                    // All three slots are reset before any worker starts.
                    for (int _int_conta_1 = 0; _int_conta_1 < g_int_TotalHilos_Modelo_EntradaMercanciaTrazabilidad; _int_conta_1++)
                    {
                        g_bol_Hilos_Terminados_Modelo_EntradaMercanciaTrazabilidad[_int_conta_1] = false;
                    }
                    // Packaging lookups start only when the line has the id. Otherwise their slot
                    // is marked done right away.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad.idEmbalaje != null)
                    {
                        // Each worker writes a different property of the same model object, so no
                        // worker overwrites what another one set.
                        ThreadStart _dlg_ThreadStart = new ThreadStart(Obtener_EmbalajePrincipal_Modelo_EntradaMercanciaTrazabilidad);
                        Thread _dlg_Thread = new Thread(_dlg_ThreadStart);
                        _dlg_Thread.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo_EntradaMercanciaTrazabilidad[0] = true;
                    }
                    // The second-unit packaging gets its own worker and its own single-id lookup
                    // rather than a shared list.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad.idEmbalajeRelacional != null)
                    {
                        ThreadStart _dlg_ThreadStart_1 = new ThreadStart(Obtener_EmbalajeRelacional_Modelo_EntradaMercanciaTrazabilidad);
                        Thread _dlg_Thread_1 = new Thread(_dlg_ThreadStart_1);
                        _dlg_Thread_1.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo_EntradaMercanciaTrazabilidad[1] = true;
                    }
                    // If this lookup throws, its catch swallows the error and the model is
                    // returned without a lot.
                    ThreadStart _dlg_ThreadStart_2 = new ThreadStart(Obtener_ArticuloTrazabilidad_Modelo_EntradaMercanciaTrazabilidad);
                    Thread _dlg_Thread_2 = new Thread(_dlg_ThreadStart_2);
                    _dlg_Thread_2.Start();
                    // The wait covers all three slots, including any already set to true for
                    // missing packaging ids.
                    bool _bol_Todos_Terminados = false;
                    while (!_bol_Todos_Terminados)
                    {
                        _bol_Todos_Terminados = true;
                        foreach (bool _bol_Hilo_Terminado in g_bol_Hilos_Terminados_Modelo_EntradaMercanciaTrazabilidad)
                        {
                            if (!_bol_Hilo_Terminado)
                            {
                                _bol_Todos_Terminados = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Obtener_EntradaMercanciaTrazabilidad", true);
            }
            finally
            {
                if (_obj_Selsaro_Entities != null)
                {
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                }
            }
            // The returned object is the field, which the next popup read on this instance
            // replaces.
            return g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad;
        }
        /// <summary>
        /// Fills Embalaje_Modelo on the shared model directly. Slot 0 is set in finally.
        /// </summary>
        private void Obtener_EmbalajePrincipal_Modelo_EntradaMercanciaTrazabilidad()
        {
            Assembly _dnm_Libreria_Assembly = null;
            Type _dnm_Libreria_Clase = null;
            object _obj_ClaseInvocada = null;
            MethodInfo _dnm_Libreria_Metodo = null;
            object[] _arr_Parametros_Metodos_A_Llamar = null;
            try
            {

                _dnm_Libreria_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                _dnm_Libreria_Clase = _dnm_Libreria_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                _obj_ClaseInvocada = Activator.CreateInstance(_dnm_Libreria_Clase);
                // Uses the single-id packaging procedure and passes the nullable id that was
                // checked before this thread started.
                _dnm_Libreria_Metodo = _obj_ClaseInvocada.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                _arr_Parametros_Metodos_A_Llamar = new Object[] { g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad.idEmbalaje };
                // On failure the catch leaves Embalaje_Modelo as the query left it, and the
                // reading thread returns the row without a main packaging.
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad.Embalaje_Modelo = (MAE_Embalajes)_dnm_Libreria_Metodo.Invoke(_obj_ClaseInvocada, _arr_Parametros_Metodos_A_Llamar);

            }
            catch (Exception)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_EntradaMercanciaTrazabilidad[0] = true;
            }
        }
        /// <summary>
        /// Fills EmbalajeRelacional_Modelo on the shared model. Slot 1 is set in finally.
        /// </summary>
        private void Obtener_EmbalajeRelacional_Modelo_EntradaMercanciaTrazabilidad()
        {
            Assembly _dnm_Libreria_Assembly = null;
            Type _dnm_Libreria_Clase = null;
            object _obj_ClaseInvocada = null;
            MethodInfo _dnm_Libreria_Metodo = null;
            object[] _arr_Parametros_Metodos_A_Llamar = null;
            try
            {

                _dnm_Libreria_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                _dnm_Libreria_Clase = _dnm_Libreria_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                _obj_ClaseInvocada = Activator.CreateInstance(_dnm_Libreria_Clase);
                // Uses the same single-id procedure as the main packaging, here with the
                // second-unit packaging id.
                _dnm_Libreria_Metodo = _obj_ClaseInvocada.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                _arr_Parametros_Metodos_A_Llamar = new Object[] { g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad.idEmbalajeRelacional };
                // A failed lookup leaves EmbalajeRelacional_Modelo unset.
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad.EmbalajeRelacional_Modelo = (MAE_Embalajes)_dnm_Libreria_Metodo.Invoke(_obj_ClaseInvocada, _arr_Parametros_Metodos_A_Llamar);

            }
            catch (Exception)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_EntradaMercanciaTrazabilidad[1] = true;
            }
        }
        /// <summary>
        /// The lot lookup always starts once the row is found. Slot 2 is set in finally.
        /// </summary>
        private void Obtener_ArticuloTrazabilidad_Modelo_EntradaMercanciaTrazabilidad()
        {
            Assembly _dnm_Libreria_Assembly = null;
            Type _dnm_Libreria_Clase = null;
            object _obj_ClaseInvocada = null;
            MethodInfo _dnm_Libreria_Metodo = null;
            object[] _arr_Parametros_Metodos_A_Llamar = null;
            try
            {

                _dnm_Libreria_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                _dnm_Libreria_Clase = _dnm_Libreria_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                _obj_ClaseInvocada = Activator.CreateInstance(_dnm_Libreria_Clase);
                // Uses the same single-id lot procedure that Obtener uses.
                _dnm_Libreria_Metodo = _obj_ClaseInvocada.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSTRAZABILIDAD_OBTENERMODELO_POR_ID_AUX_1, BindingFlags.NonPublic | BindingFlags.Instance);
                _arr_Parametros_Metodos_A_Llamar = new Object[] { g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad.idArticulo_Trazabilidad };
                // The cast requires a MAE_Articulos_Trazabilidad, and any other result falls into
                // the silent catch.
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo_EntradaMercanciaTrazabilidad.Articulos_Trazabilidad_Modelo = (MAE_Articulos_Trazabilidad)_dnm_Libreria_Metodo.Invoke(_obj_ClaseInvocada, _arr_Parametros_Metodos_A_Llamar);
            }
            catch (Exception)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_EntradaMercanciaTrazabilidad[2] = true;
            }
        }
        #endregion


        #region Otros Procedimientos Del Datos
        /// <summary>
        /// Returns the ids of the receipt lines that use the given lot, skipping logically deleted
        /// rows. A line appears once for each row that references the lot.
        /// </summary>
        public List<long> Obtener_IdsEntradaMercanciaLinea_PorIdArticuloTrazabilidad(long _lng_idArticulo_Trazabilidad)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<long> _lst_Datos = null;
            try
            {
                // Lazy loading is left at its default here. The query returns plain longs, so no
                // entities are loaded.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                // Only the line id column is selected, so SqlQuery<long> maps each row to a single
                // value.
                string _str_SQL = " SELECT COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea FROM COM_EntradasMercanciaLineas_Trazabilidad WHERE  COM_EntradasMercanciaLineas_Trazabilidad.fechaBorrado IS null AND COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad=@idArticulo_Trazabilidad ";
                Object[] _arr_Parametros = new Object[] { new SqlParameter("@idArticulo_Trazabilidad", _lng_idArticulo_Trazabilidad) };
                _lst_Datos = _obj_Selsaro_Entities.Database.SqlQuery<long>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Obtener_IdsEntradaMercanciaLinea_PorIdArticuloTrazabilidad", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _lst_Datos;
        }

        /// <summary>
        /// This read has no fechaBorrado filter, so logically deleted rows are returned too. Grabar
        /// and Borrar depend on this to find rows in any state.
        /// </summary>
        public COM_EntradasMercanciaLineas_Trazabilidad Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // The WHERE clause is appended to the SELECT text from Obtener_Consulta_Modelo and
                // begins with its own space.
                string _str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_EntradasMercanciaLineas_Trazabilidad.id=@id";
                Object[] _arr_Parametros = new Object[] { new SqlParameter("@id", _lng_id) };
                // The result comes back through g_mdl_COM_EntradasMercanciaLineas_Trazabilidad
                // rather than as a return value.
                Ejecutar_Consulta_Modelo(_str_SQL, _arr_Parametros);
            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Obtener_Modelo_Por_Id", true);
            }
            // Null when no row has this id, whether that row is deleted or not.
            return g_mdl_COM_EntradasMercanciaLineas_Trazabilidad;
        }
        /// <summary>
        /// Runs the given SQL in its own context and stores the first row, or null, in the shared
        /// model field.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, Object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //// Opcion para evitar Lazy Loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The result is null when nothing matches. It is kept in a field that
                // Obtener_Modelo_Por_Id returns.
                g_mdl_COM_EntradasMercanciaLineas_Trazabilidad = _obj_Selsaro_Entities.Database.SqlQuery<COM_EntradasMercanciaLineas_Trazabilidad>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// The column list must match the entity's properties by name, because SqlQuery maps
        /// columns to properties that way.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            // The text has no trailing space, so anything appended to it must begin with a space,
            // as Obtener_Modelo_Por_Id does.
            return " SELECT id,idArticulo_Trazabilidad,idEntradaMercanciaLinea,cantidad,segundaUnidad_cantidad,fechaBorrado FROM COM_EntradasMercanciaLineas_Trazabilidad";
        }



        #endregion


        #region Metodos Grabar Borrar
        /// <summary>
        /// This writes the audit record but does not update the lot journal, unlike Insertar.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                // The argument must be a COM_EntradasMercanciaLineas_Trazabilidad. Any other type
                // makes the cast throw, and the error is wrapped below.
                COM_EntradasMercanciaLineas_Trazabilidad _mdl_COM_EntradasMercanciaLineas_Trazabilidad = (COM_EntradasMercanciaLineas_Trazabilidad)_mdl_obj;
                // Starts empty. On an update it receives the stored values, and on an insert it
                // stays empty.
                COM_EntradasMercanciaLineas_Trazabilidad _mdl_COM_EntradasMercanciaLineas_Trazabilidad_Anterior = new COM_EntradasMercanciaLineas_Trazabilidad();

                // Whether this is an update or an insert depends only on whether a row with this
                // id exists. The lookup ignores fechaBorrado, so a logically deleted row is
                // updated in place rather than inserted again. A new model with id 0 normally
                // finds nothing and is inserted.
                COM_EntradasMercanciaLineas_Trazabilidad _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD = Obtener_Modelo_Por_Id(_mdl_COM_EntradasMercanciaLineas_Trazabilidad.id);

                if (_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD != null)
                {
                    _mdl_INTERNO_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION._1_MODIFICAR;
                    // The stored values are copied to the previous-state object before being
                    // overwritten. The audit record can then hold both the before and the after
                    // state.
                    Funciones.CopiarPropiedadesObjetos(_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD, _mdl_COM_EntradasMercanciaLineas_Trazabilidad_Anterior);
                    // The incoming values replace the stored ones. The UPDATE below writes all
                    // five columns from this merged object, so a null in the incoming model clears
                    // the column.
                    Funciones.CopiarPropiedadesObjetos(_mdl_COM_EntradasMercanciaLineas_Trazabilidad, _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD);
                    // Every column except id is written from the merged object, and the WHERE
                    // clause uses its id.
                    string _str_SQL = " UPDATE COM_EntradasMercanciaLineas_Trazabilidad SET idArticulo_Trazabilidad=@idArticulo_Trazabilidad,idEntradaMercanciaLinea=@idEntradaMercanciaLinea,cantidad=@cantidad,segundaUnidad_cantidad=@segundaUnidad_cantidad,fechaBorrado=@fechaBorrado WHERE id=@id";
                    // The nullable second-unit quantity and deletion date are sent as DBNull when
                    // they are empty. A SqlParameter whose value is a C# null is treated as not
                    // supplied rather than as SQL NULL.
                    Object[] _arr_Parametros = new Object[] { 
                                    new SqlParameter("@idArticulo_Trazabilidad",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.idArticulo_Trazabilidad),
                                    new SqlParameter("@idEntradaMercanciaLinea",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.idEntradaMercanciaLinea),
                                    new SqlParameter("@cantidad",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.cantidad),
                                    _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.segundaUnidad_cantidad!=null?new SqlParameter("@segundaUnidad_cantidad",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.segundaUnidad_cantidad.Value):new SqlParameter("@segundaUnidad_cantidad",System.DBNull.Value),
                                    _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.fechaBorrado!=null?new SqlParameter("@fechaBorrado",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.fechaBorrado.Value):new SqlParameter("@fechaBorrado",System.DBNull.Value),
                                    new SqlParameter("@id",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.id) };
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);
                    // On an update the returned id is the stored row's id, which is the id the
                    // caller passed in.
                    _mdl_INTERNO_ValorDevuelto.Id = _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.id;
                }
                else
                {
                    // The insert copies the incoming values onto a new object. The generated id is
                    // then set on that copy and on the result, never on the caller's model.
                    _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD = new COM_EntradasMercanciaLineas_Trazabilidad();
                    _mdl_INTERNO_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION._0_INSERTAR;
                    Funciones.CopiarPropiedadesObjetos(_mdl_COM_EntradasMercanciaLineas_Trazabilidad, _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD);
                    // fechaBorrado is taken from the model, so a model that carries a deletion
                    // date is inserted already marked as deleted.
                    string _str_SQL = " INSERT INTO COM_EntradasMercanciaLineas_Trazabilidad (idArticulo_Trazabilidad,idEntradaMercanciaLinea,cantidad,segundaUnidad_cantidad,fechaBorrado ) "
                             + " OUTPUT INSERTED.id VALUES " + " ( @idArticulo_Trazabilidad,@idEntradaMercanciaLinea,@cantidad,@segundaUnidad_cantidad,@fechaBorrado ) ";
                    Object[] _arr_Parametros = new Object[] {
                            new SqlParameter("@idArticulo_Trazabilidad",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.idArticulo_Trazabilidad),
                            new SqlParameter("@idEntradaMercanciaLinea",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.idEntradaMercanciaLinea),
                            new SqlParameter("@cantidad",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.cantidad),
                            _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.segundaUnidad_cantidad!=null?new SqlParameter("@segundaUnidad_cantidad",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.segundaUnidad_cantidad.Value):new SqlParameter("@segundaUnidad_cantidad",System.DBNull.Value),
                            _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.fechaBorrado!=null?new SqlParameter("@fechaBorrado",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.fechaBorrado.Value):new SqlParameter("@fechaBorrado",System.DBNull.Value)
                    };
                    // OUTPUT INSERTED.id returns the identity the database generated. Single
                    // expects exactly one row back from the insert.
                    _mdl_INTERNO_ValorDevuelto.Id = _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.id = _obj_Selsaro_Entities.Database.SqlQuery<long>(_str_SQL, _arr_Parametros).Single();
                }
                // On an insert the previous state is the freshly constructed, empty object, so the
                // audit record shows every field as new.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_EntradasMercanciaLineas_Trazabilidad)
                    , _mdl_COM_EntradasMercanciaLineas_Trazabilidad_Anterior, _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD, _mdl_INTERNO_ValorDevuelto.TipoAccion, _obj_Selsaro_Entities);
            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                // Wrapped errors carry the Grabar tag, so the caller can tell them apart from
                // Insertar failures.
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Grabar", true);
            }
            finally
            {
                // The context is closed and disposed on both the update and the insert path.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto;
        }

        /// <summary>
        /// This always inserts, never checking for an existing row, and then records the movement
        /// in the lot journal. The receipt header supplies the date and delegation, and the line
        /// supplies the article, warehouse, location, purchase type, relation and operation.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(
            COM_EntradasMercanciaCabecera _mdl_COM_EntradasMercanciaCabecera,
            COM_EntradasMercanciaLineas _mdl_COM_EntradasMercanciaLineas,
            COM_EntradasMercanciaLineas_Trazabilidad _mdl_COM_EntradasMercanciaLineas_Trazabilidad_AGrabar)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //// Opcion para evitar Lazy Loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Stays empty, so the audit record shows the insert with no previous state.
                COM_EntradasMercanciaLineas_Trazabilidad _mdl_COM_EntradasMercanciaLineas_Trazabilidad_Anterior = new COM_EntradasMercanciaLineas_Trazabilidad();
                COM_EntradasMercanciaLineas_Trazabilidad _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD = new COM_EntradasMercanciaLineas_Trazabilidad();
                _mdl_INTERNO_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION._0_INSERTAR;
                // The argument is copied, so the generated id lands on the copy and the argument's
                // id is left as it was.
                Funciones.CopiarPropiedadesObjetos(_mdl_COM_EntradasMercanciaLineas_Trazabilidad_AGrabar, _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD);
                string _str_SQL = " INSERT INTO COM_EntradasMercanciaLineas_Trazabilidad (idArticulo_Trazabilidad,idEntradaMercanciaLinea,cantidad,segundaUnidad_cantidad,fechaBorrado ) "
                                  + " OUTPUT INSERTED.id VALUES " + " ( @idArticulo_Trazabilidad,@idEntradaMercanciaLinea,@cantidad,@segundaUnidad_cantidad,@fechaBorrado ) ";
                // Nullable columns are passed as DBNull when empty, the same way as in Grabar.
                Object[] _arr_Parametros = new Object[] {
                            new SqlParameter("@idArticulo_Trazabilidad",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.idArticulo_Trazabilidad),
                            new SqlParameter("@idEntradaMercanciaLinea",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.idEntradaMercanciaLinea),
                            new SqlParameter("@cantidad",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.cantidad),
                            _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.segundaUnidad_cantidad!=null?new SqlParameter("@segundaUnidad_cantidad",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.segundaUnidad_cantidad.Value):new SqlParameter("@segundaUnidad_cantidad",System.DBNull.Value),
                            _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.fechaBorrado!=null?new SqlParameter("@fechaBorrado",_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.fechaBorrado.Value):new SqlParameter("@fechaBorrado",System.DBNull.Value)
                    };
                // Single takes the one id that OUTPUT INSERTED.id returns and stores it on both
                // the copy and the result.
                _mdl_INTERNO_ValorDevuelto.Id = _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.id = _obj_Selsaro_Entities.Database.SqlQuery<long>(_str_SQL, _arr_Parametros).Single();
                // The audit record is written before the journal update. If the journal update
                // throws, the inserted row and its audit record are not rolled back here, because
                // this method opens no transaction.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_EntradasMercanciaLineas_Trazabilidad)
                , _mdl_COM_EntradasMercanciaLineas_Trazabilidad_Anterior, _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD, _mdl_INTERNO_ValorDevuelto.TipoAccion, _obj_Selsaro_Entities);
                // This model describes one journal movement. The current-value fields come from
                // the header, the line and the row being inserted.
                INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo = new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();
                // The journal entry is tagged with the goods-receipt document type code.
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                // The journal receives the lot, the article and the quantity of the inserted row.
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulotrazabilidad_Actual = _mdl_COM_EntradasMercanciaLineas_Trazabilidad_AGrabar.idArticulo_Trazabilidad;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulo_Actual = _mdl_COM_EntradasMercanciaLineas.idArticulo;
                // The movement date is the receipt header's date, not the time of the insert.
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Fecha_Actual = _mdl_COM_EntradasMercanciaCabecera.fecha;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdDelegacion_Actual = _mdl_COM_EntradasMercanciaCabecera.idDelegacion;
                // Warehouse and location come from the receipt line, so every traceability row of
                // a line is posted to the same place.
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdAlmacen_Actual = _mdl_COM_EntradasMercanciaLineas.idAlmacen;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdUbicacion_Actual = _mdl_COM_EntradasMercanciaLineas.idUbicacion;
                // The primary quantity is passed as stored on the row, with no conversion.
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_Actual = _mdl_COM_EntradasMercanciaLineas_Trazabilidad_AGrabar.cantidad;
                // The journal needs a number, so a missing second-unit quantity is recorded as 0.
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Actual = _mdl_COM_EntradasMercanciaLineas_Trazabilidad_AGrabar.segundaUnidad_cantidad != null ? _mdl_COM_EntradasMercanciaLineas_Trazabilidad_AGrabar.segundaUnidad_cantidad.Value : 0;
                // The purchase/sale type is looked up by the line's type id. If nothing is found,
                // the option falls back to the code held in G_MDL_TIPOCOMPRAVENTA_OPCION_9.
                GEN_TiposCompraVenta _mdl_GEN_TiposCompraVenta = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(_mdl_COM_EntradasMercanciaLineas.idTipoCompraVenta);
                // For example, a line whose type id finds no record gets the option code of
                // G_MDL_TIPOCOMPRAVENTA_OPCION_9 instead of a null option.
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Actual = _mdl_GEN_TiposCompraVenta != null ? _mdl_GEN_TiposCompraVenta.opcion : Variables.G_MDL_TIPOCOMPRAVENTA_OPCION_9.Codigo;
                // Relation and operation are copied from the receipt line unchanged.
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Relacion_Actual = _mdl_COM_EntradasMercanciaLineas.relacion;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Operacion_Actual = _mdl_COM_EntradasMercanciaLineas.operacion;
               
                // Modificacion is false and every previous-value field is empty. The journal
                // therefore treats this as a new movement with nothing to reverse.
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Modificacion = false;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulotrazabilidad_Anterior = null;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulo_Anterior = null;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Fecha_Anterior = null;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdDelegacion_Anterior = null;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdAlmacen_Anterior = null;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdUbicacion_Anterior = null;
                // The two text fields of the previous state are set to an empty string rather than
                // null.
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Anterior = "";
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_Anterior = null;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Anterior = null;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Relacion_Anterior = null;
                _mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Operacion_Anterior = "";
                // The value returned to the caller is replaced by the journal's result, so the id
                // obtained from the insert is not what is returned.
                _mdl_INTERNO_ValorDevuelto = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(_mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo);

            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                // The wrapped error names Insertar, whichever step failed: the insert, the audit
                // record, the type lookup or the journal update.
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Insertar", true);
            }
            finally
            {
                // The context closes here only after the journal update has returned or thrown.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto;
        }

        /// <summary>
        /// Returns a success result with no id and no action type. The affected-row count from
        /// ExecuteSqlCommand is not used.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Quitar_CantidadRelacionada(long _lng_idEntradaMercanciaLinea)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //// Opcion para evitar Lazy Loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // This clears the second-unit quantity on every traceability row of the line,
                // including logically deleted ones, because there is no fechaBorrado filter. No
                // audit record is written.
                string _str_SQL = " UPDATE COM_EntradasMercanciaLineas_Trazabilidad SET segundaUnidad_cantidad=null " +
                                   " WHERE idEntradaMercanciaLinea = @idEntradaMercanciaLinea";
                // The line id is bound as a parameter, and a line with no traceability rows
                // changes nothing.
                Object[] _arr_Parametros = new Object[] { new SqlParameter("@idEntradaMercanciaLinea", _lng_idEntradaMercanciaLinea) };
                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);
            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Quitar_CantidadRelacionada", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto;
        }

        /// <summary>
        /// Tries a physical delete first. When another record still refers to the row, the delete
        /// falls back to marking the row as deleted.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION._2_ELIMINAR;
            // Set only when the physical delete fails with a constraint conflict, and it switches
            // the method to the logical path.
            bool _bol_SoloBorradoLogico = false;
            // The physical delete, the fallback logical update and the audit record all run inside
            // one ambient transaction. They commit together only when Complete is reached without
            // an exception.
            using (TransactionScope _obj_Transacion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // The context is created inside the scope, so its connection enlists in the
                    // ambient transaction when it opens.
                    _obj_Selsaro_Entities = new Selsaro_Entities();
                    //// Opcion para evitar Lazy Loading
                    _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    // This lookup opens its own context and has no fechaBorrado filter. A row that
                    // is already logically deleted is still found, and it is deleted or re-marked
                    // again.
                    COM_EntradasMercanciaLineas_Trazabilidad _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD = Obtener_Modelo_Por_Id(_lng_id);

                    if (_mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD != null)
                    {
                        try
                        {
                            // The DELETE uses the requested id, which is also the id of the row
                            // read just above.
                            string _str_SQL = " DELETE FROM  COM_EntradasMercanciaLineas_Trazabilidad WHERE id=@id";
                            Object[] _arr_Parametros = new Object[] { new SqlParameter("@id", _lng_id) };
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);
                            // The audit record is written with no previous state and the read row
                            // as the current state, tagged as a delete.
                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_EntradasMercanciaLineas_Trazabilidad)
                                , null, _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD, Enumerados.G_ENUM_TIPOACCION._2_ELIMINAR, _obj_Selsaro_Entities);
                        }
                        catch (Exception exc_Exception)
                        {
                            // Entity Framework wraps the provider error in its own exceptions.
                            // GetBaseException unwraps it so the SQL error number can be read. A
                            // failure that is not a SqlException is rethrown unchanged.
                            SqlException exc_SQL = exc_Exception.GetBaseException() as SqlException;
                            if (exc_SQL != null)
                            {
                                // With no SQL errors in the collection, the exception is swallowed
                                // and the logical delete flag stays false. Nothing further is done
                                // for this row.
                                if (exc_SQL.Errors.Count > 0)
                                {
                                    // Only the first error in the collection decides the outcome.
                                    Int32 _int_ConstraintInfringment = exc_SQL.Errors[0].Number;
                                    switch (_int_ConstraintInfringment)
                                    {
                                        // SQL Server error 547 is a constraint conflict, such as a
                                        // foreign key from another table still pointing at this
                                        // row. In that case the physical delete is dropped and the
                                        // row is only marked as deleted further down. Any other
                                        // SQL error number is rethrown.
                                        case 547:
                                            _bol_SoloBorradoLogico = true;
                                            break;
                                        default:
                                            // This rethrows the original exception, and the outer
                                            // handler then wraps it in Control_Errores, so the
                                            // scope ends without Complete.
                                            throw;
                                    }
                                }
                            }
                            else
                            {
                                // A failure that is not a SqlException, such as one from the audit
                                // record, also ends the transaction without Complete.
                                throw;
                            }
                        }

                        // A logical delete sets fechaBorrado to the current local time. Every read
                        // query in this class filters on fechaBorrado IS null, so the row stops
                        // appearing in listings while other tables can still refer to it.
                        if (_bol_SoloBorradoLogico)
                        {
                            string _str_SQL = " UPDATE COM_EntradasMercanciaLineas_Trazabilidad SET fechaBorrado=@fechaBorrado " +
                                    " WHERE id=@id";
                            // DateTime.Now is the application machine's local time, not the
                            // database clock.
                            Object[] _arr_Parametros = new Object[] { new SqlParameter("@fechaBorrado", DateTime.Now), new SqlParameter("@id", _lng_id) };
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);
                            // The logical delete is audited as a delete, the same as a physical
                            // one, so the audit trail does not tell the two apart.
                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_EntradasMercanciaLineas_Trazabilidad)
                                , null, _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD, Enumerados.G_ENUM_TIPOACCION._2_ELIMINAR, _obj_Selsaro_Entities);
                        }
                    }
                    // The result id is the stored row's id, which equals the requested id.
                    _mdl_INTERNO_ValorDevuelto.Id = _mdl_COM_EntradasMercanciaLineas_Trazabilidad_BBDD.id;
                    // Complete is called only after every step above has succeeded. If an
                    // exception escapes first, disposing the scope rolls back both the delete and
                    // the audit record.
                    _obj_Transacion.Complete();
                }
                catch (Control_Errores exc_Exception)
                {
                    throw exc_Exception;
                }
                catch (Exception exc_Exception)
                {
                    // The wrap happens inside the using block, so the scope is disposed without
                    // Complete and rolls back.
                    throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Borrar", true);
                }
                finally
                {
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                    _obj_Transacion.Dispose();
                }
            }
            return _mdl_INTERNO_ValorDevuelto;
        }

        /// <summary>
        /// This overload has no transaction and writes no audit record, unlike the single-id
        /// delete.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //// Opcion para evitar Lazy Loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // This removes the line's traceability rows whose lot does not belong to the given
                // article. When the article on a line changes, the rows for lots of the old
                // article go and the rows for the new article stay. For example, if the line's
                // lots are 10 and 11 and only 11 belongs to the article, the row for 10 is
                // deleted.
                string _str_SQL = " DELETE FROM COM_EntradasMercanciaLineas_Trazabilidad " +
                                  " WHERE idEntradaMercanciaLinea=@idEntradaMercanciaLinea" +
                                  " AND idArticulo_Trazabilidad NOT IN (" +
                                  "   SELECT id FROM MAE_Articulos_Trazabilidad WHERE idArticulo = @idArticulo" +
                                  ")";
                // In this overload the first id is the goods-receipt line and the auxiliary id is
                // the article. The delete is physical and does not check fechaBorrado.
                Object[] _arr_Parametros = new Object[] { new SqlParameter("@idEntradaMercanciaLinea", _lng_id), new SqlParameter("@idArticulo", _lng_idAuxiliar) };
                // The article filter also decides the fate of rows with no lot. A null lot id is
                // kept while the article has lots, because NOT IN then yields unknown. If the
                // article has no lots at all, NOT IN over the empty set is true, and every row of
                // the line is deleted.
                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);
            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                // The tag is the same as in the other Borrar overloads, so the message alone does
                // not show which overload failed.
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Borrar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto;
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //// Opcion para evitar Lazy Loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The argument must be a List<long> of row ids. Any other type makes the cast
                // fail, and the failure is wrapped in Control_Errores below.
                List<long> _lst_Ids = (List<long>)_mdl_obj;
                // A null or empty list runs no statement, and the result still reports success.
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // The IN contents are built as text from the ids, so the statement is sent
                    // with no parameters.
                    string _str_Contenido = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_Ids);
                    // Logically deleted rows are removed too, since there is no fechaBorrado
                    // filter. A constraint conflict here is not turned into a logical delete as in
                    // the single-id overload, and it reaches the caller wrapped in
                    // Control_Errores.
                    string _str_SQL = " DELETE FROM COM_EntradasMercanciaLineas_Trazabilidad WHERE id in (" +
                                       _str_Contenido + ")";
                    // The statement runs outside any transaction and writes no audit record for
                    // the deleted rows.
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL);
                }
            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Borrar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto;
        }

        /// <summary>
        /// Physically removes all of a line's traceability rows in one statement and returns a
        /// success result with no id.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Borrar_PorEntradaMercanciaLinea(long _lng_idEntradaMercanciaLinea)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //// Opcion para evitar Lazy Loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // This physically deletes every traceability row of the line, logically deleted
                // ones included. It writes no audit record and does not touch the lot journal.
                string _str_SQL = " DELETE FROM COM_EntradasMercanciaLineas_Trazabilidad " +
                                  " WHERE idEntradaMercanciaLinea=@idEntradaMercanciaLinea";
                Object[] _arr_Parametros = new Object[] { new SqlParameter("@idEntradaMercanciaLinea", _lng_idEntradaMercanciaLinea) };
                // A line with no traceability rows affects nothing and still returns success.
                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);
            }
            catch (Control_Errores exc_Exception)
            {
                throw exc_Exception;
            }
            catch (Exception exc_Exception)
            {
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaLineas_Trazabilidad_Datos/Borrar_PorEntradaMercanciaLinea", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto;
        }
        #endregion

    }
}
