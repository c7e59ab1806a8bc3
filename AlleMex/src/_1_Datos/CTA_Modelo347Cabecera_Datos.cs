/*
 * Reads, saves and deletes header rows of the model 347 table with raw SQL, each public method
 * using its own short-lived Selsaro_Entities context that a finally block closes and disposes.
 * Query results don't come back directly from the SQL helpers. The protected ConsultaRellenar_*
 * methods and Ejecutar_Consulta_Modelo store them in instance fields, which the public caller
 * reads right after, so each call overwrites the previous result. Obtener also loads the header's
 * lines on a worker thread while the calling thread polls a flag array. The delete paths run
 * inside a TransactionScope.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using AlleMex._0_Modelos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using static Selsaro_Aplicacion.General.Enumerados;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Data-layer class for the headers that overrides the ABS_Datos hooks for listing, F3 lookup,
    /// fetch, save and delete, and adds a by-id entity read and a totals-only update.
    /// </summary>
    class CTA_Modelo347Cabecera_Datos : ABS_Datos
    {
        #region Obtener_Listado

        /// <summary>
        /// Result slot written by ConsultaRellenar_Listado and read right after by Obtener_Listado
        /// and Obtener_RegistroListado; it keeps the last query's rows until the next query
        /// replaces them.
        /// </summary>
        private List<INTERNO_CTA_Modelo347Cabecera_Modelo> g_lst_INTERNO_CTA_Modelo347Cabecera_Modelo = null;

        /// <summary>
        /// Returns every header row. It passes -1 as the id, which makes ConsultaRellenar_Listado
        /// use the always-true WHERE, and boxes the typed rows into the List&lt;object&gt; that the
        /// base contract requires.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<Object> lst_Modelo_Listado = null;
            try
            {
                // A new context is created for each call, and the finally block closes its
                // connection and disposes it, so no context survives between calls.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is switched off here, as in most methods of this class, before any
                // query runs on the context.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The shared-company list for the CTA_Conceptos type name is computed here and
                // passed as _lst_idEmpresasRelacionas. The -1 id and the null id list pick the
                // unfiltered query.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Conceptos).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // The field is read only after ConsultaRellenar_Listado has returned. The
                // null-conditional yields null if the field was never set, while a successful
                // query that matches no rows gives an empty list.
                lst_Modelo_Listado = g_lst_INTERNO_CTA_Modelo347Cabecera_Modelo?.Cast<Object>().ToList();
            }
            catch (Control_Errores ex)
            {
                // Errors already wrapped as Control_Errores, such as those from
                // ConsultaRellenar_Listado, pass through unchanged so they keep their original
                // location string; any other exception is wrapped below with this method's
                // location.
                throw;
            }
            catch (Exception ex)
            {
                // Wrapping with the "class/method" string lets the error handler report where the
                // failure happened; the inner exception is kept as the cause.
                throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/Obtener_Listado", true);
            }
            finally
            {
                // Runs on both success and failure, so the connection opened by SqlQuery is closed
                // and the context disposed even when the query throws after the context was
                // created.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return lst_Modelo_Listado;
        }

        /// <summary>
        /// Follows the same flow as Obtener_Listado but forwards _lng_id, so a value of 0 or more
        /// narrows the query to the rows with that id.
        /// </summary>
        public override Object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object lst_Modelo_Listado = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Conceptos).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // The caller gets the whole list as one object, not its first element. For
                // example, _lng_id 42 with one matching row gives a one-element List<object> typed
                // as object.
                lst_Modelo_Listado = g_lst_INTERNO_CTA_Modelo347Cabecera_Modelo?.Cast<Object>().ToList();
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return lst_Modelo_Listado;
        }

        /// <summary>
        /// Builds the base SELECT from Obtener_Consulta_Para_Listado, appends a WHERE and stores
        /// the materialized rows in g_lst_INTERNO_CTA_Modelo347Cabecera_Modelo instead of returning
        /// them. It runs on the caller's context and leaves closing and disposing it to the caller.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // With _lng_id -1 the clause is WHERE 1 = 1, which keeps the statement valid and
                // matches every row. With _lng_id 42 it becomes WHERE table.id = @id, with the id
                // column qualified by the table constant.
                String l_str_SQL = $@"{Obtener_Consulta_Para_Listado()}
                                    WHERE {(_lng_id > -1 ? $"{ctCTA_Modelo347Cabecera.ctNombreTabla}.{ctCTA_Modelo347Cabecera.ctID} = @id  " : "1 = 1 ")}";

                // @id is supplied on both branches. In the 1 = 1 branch the statement doesn't
                // reference it, so the value has no effect there.
                Object[] arr_ParametrosConsulta = new Object[] {
                    new System.Data.SqlClient.SqlParameter("@id", _lng_id)
                };

                // SqlQuery maps result columns onto INTERNO_CTA_Modelo347Cabecera_Modelo
                // properties by name. ToList runs the query at once, while the context is still
                // open.
                g_lst_INTERNO_CTA_Modelo347Cabecera_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Modelo347Cabecera_Modelo>(l_str_SQL, arr_ParametrosConsulta).ToList();
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// These headers have no secondary listing. This override and the next two exist to satisfy
        /// the base class: they return null or do nothing for any arguments.
        /// </summary>
        public override List<Object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override Object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        #endregion Obtener_Listado

        #region Obtener_F3

        /// <summary>
        /// Result slot for the F3 lookups. ConsultaRellenar_F3 sets it to the first matching row,
        /// or to null when nothing matches.
        /// </summary>
        private INTERNO_CTA_Modelo347Cabecera_Modelo g_mdl_INTERNO_CTA_Modelo347Cabecera_Modelo_F3 = null;

        /// <summary>
        /// Looks up a header by a text value in the field named by _str_CampoBusqueda. Passing -1
        /// as the id forces the text-search branch of ConsultaRellenar_F3. The id/codigo pair comes
        /// back as an object, or null when no row matches.
        /// </summary>
        public override Object Obtener_F3(String _str_filtro, String _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object _mdl_Modelo_Obtener = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The argument order differs: ConsultaRellenar_F3 takes the search field before
                // the filter, the reverse of this method's own parameter order, so swapping them
                // would search the wrong column.
                ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Conceptos).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // The local is assigned only for a non-null match, so the method returns its
                // initial null when the lookup finds nothing.
                if (g_mdl_INTERNO_CTA_Modelo347Cabecera_Modelo_F3 != null)
                {
                    _mdl_Modelo_Obtener = g_mdl_INTERNO_CTA_Modelo347Cabecera_Modelo_F3;
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/Obtener_F3", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_Modelo_Obtener;
        }

        /// <summary>
        /// Looks up a header by id and returns only its id and codigo. The empty search field and
        /// filter are passed because the id branch doesn't read them.
        /// </summary>
        public override Object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object _mdl_Modelo_Obtener = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Any _lng_id of 0 or more selects the id branch. A negative id would fall through
                // to the text branch, where the empty field name isn't "codigo", so descripcion
                // would be compared with the empty filter.
                ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Conceptos).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_CTA_Modelo347Cabecera_Modelo_F3 != null)
                {
                    _mdl_Modelo_Obtener = g_mdl_INTERNO_CTA_Modelo347Cabecera_Modelo_F3;
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_Modelo_Obtener;
        }

        /// <summary>
        /// Selects only id and codigo, with DISTINCT, from the header table, keeps the first row or
        /// null and stores it in g_mdl_INTERNO_CTA_Modelo347Cabecera_Modelo_F3. The other
        /// properties of that model stay at their defaults.
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, String _str_CampoBusqueda, String _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Branch choice works as follows. _lng_id 7 gives WHERE id=7, with the number
                // written into the text. _lng_id -1 with field "codigo" gives WHERE
                // codigo=@Filtro. Any other field name, including "Codigo" since Equals is
                // case-sensitive, gives WHERE descripcion=@Filtro. A null field with id -1 throws
                // on Equals and is wrapped as Control_Errores.
                String l_str_SQL = @" SELECT distinct " +
                                 "id = id," +
                                 "codigo = codigo" +
                                 " FROM " + ctCTA_Modelo347Cabecera.ctNombreTabla +
                                 " WHERE " + (_lng_id > -1 ? "id=" + _lng_id : (_str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro"));
                // @Filtro is added in every case. In the id branch the statement doesn't reference
                // it.
                Object[] arr_ParametrosConsulta =
                {
                    new System.Data.SqlClient.SqlParameter("@Filtro", _str_Filtro),
                };
                // FirstOrDefault takes the first row returned. The query has no ORDER BY, so when
                // several rows match, the database decides which one comes first.
                g_mdl_INTERNO_CTA_Modelo347Cabecera_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Modelo347Cabecera_Modelo>(l_str_SQL, arr_ParametrosConsulta).FirstOrDefault();
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/ConsultaRellenar_F3", true);
            }
        }

        #endregion Obtener_F3

        #region Obtener

        /// <summary>
        /// Holds the fetched header as dynamic so the worker thread can assign ModeloLineas through
        /// late binding. It is also the value that Obtener returns.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// One completion flag per worker thread. Its length comes from the static count below, and
        /// static fields are initialized before any instance field initializer runs, so the array
        /// has exactly one element.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];
        /// <summary>
        /// Number of worker threads that Obtener waits for. It sizes the flag array and bounds the
        /// reset loop.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 1;
        /// <summary>
        /// A Control_Errores raised on the worker thread is parked here and rethrown on the calling
        /// thread once every flag is set.
        /// </summary>
        private Control_Errores g_ex_Error_Obtener = null;

        /// <summary>
        /// Loads one header by id. When the header is found, it fills the header's lines by running
        /// Obtener_Lineas_Modelo_OBTENER on a separate thread while this thread waits on the flag
        /// array. It returns null when no header matches.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Unlike the listing query, this id column has no table prefix; with a single
                // table in the FROM, the name resolves the same way.
                String l_str_SQL = $@"{Obtener_Consulta_Para_Listado()}
                                    WHERE {ctCTA_Modelo347Cabecera.ctID} = @id";

                Object[] arr_ParametrosConsulta = new Object[] {
                    new System.Data.SqlClient.SqlParameter("@id", _lng_id)
                };

                g_dnm_Modelo_Obtener = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Modelo347Cabecera_Modelo>(l_str_SQL, arr_ParametrosConsulta).FirstOrDefault();

                // Lines are loaded only for a header that exists, because the worker reads
                // g_dnm_Modelo_Obtener.id and would fail on null.
                if (g_dnm_Modelo_Obtener != null)
                {
                    // The flags are reset before the thread starts. Otherwise a flag left true by
                    // an earlier call would end the wait loop before the new lines are in place.
                    for (int i = 0; i < g_int_TotalHilos_Obtener; i++)
                    {
                        g_bol_Hilos_Terminados_Obtener[i] = false;
                    }

                    // Clearing the stored error here keeps a failure from an earlier call from
                    // being rethrown by this one.
                    g_ex_Error_Obtener = null;
                    System.Threading.ThreadStart delegado = new System.Threading.ThreadStart(Obtener_Lineas_Modelo_OBTENER);
                    System.Threading.Thread hilo = new System.Threading.Thread(delegado);
                    hilo.Start();

                    // Busy-wait loop. Each pass assumes completion, scans the flags, and stops at
                    // the first false one. The 10 ms sleep runs on every pass, including the last,
                    // so each call waits at least one sleep.
                    Boolean l_bol_Hilos_Terminados = false;
                    while (!l_bol_Hilos_Terminados)
                    {
                        l_bol_Hilos_Terminados = true;
                        foreach (bool hilo_terminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!hilo_terminado)
                            {
                                l_bol_Hilos_Terminados = false;
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(10);
                    }
                    // The worker can't throw into this thread, so its error is handed over through
                    // the field and rethrown here; the Control_Errores catch below passes it on
                    // unchanged.
                    if (g_ex_Error_Obtener != null)
                    {
                        throw g_ex_Error_Obtener;
                    }
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/Obtener", true);
            }
            finally
            {
                // By the time this runs, the wait loop has seen the worker's flag set, so the
                // header returned below already carries whatever ModeloLineas the worker assigned.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Worker body: it asks a new CTA_Modelo347Lineas_Datos for the lines of the current
        /// header, passing the header id and two true flags, and stores the result in the header's
        /// ModeloLineas property.
        /// </summary>
        private void Obtener_Lineas_Modelo_OBTENER()
        {
            try
            {
                CTA_Modelo347Lineas_Datos l_obj_CTA_Modelo347Lineas_Datos = new CTA_Modelo347Lineas_Datos();
                g_dnm_Modelo_Obtener.ModeloLineas = l_obj_CTA_Modelo347Lineas_Datos.Obtener_Registros_Para_Listado_Por_Modelo347(g_dnm_Modelo_Obtener.id, true, true);
            }
            catch (Control_Errores ex)
            {
                // Only Control_Errores is captured for the calling thread to rethrow.
                g_ex_Error_Obtener = ex;
            }
            finally
            {
                // Set in finally so the wait loop in Obtener ends whether the load succeeded or
                // failed. Index 0 is this worker's slot in the one-element array.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }

        #endregion Obtener

        #region Obtener_Modelo_Por_Id

        /// <summary>
        /// Result slot for Obtener_Modelo_Por_Id, written by Ejecutar_Consulta_Modelo.
        /// </summary>
        private CTA_Modelo347Cabecera g_mdl_CTA_Modelo347Cabecera = null;

        /// <summary>
        /// Returns the header as the CTA_Modelo347Cabecera type that Grabar and Borrar work with,
        /// or null when no row has the id. It reuses the listing SELECT with a table-qualified id
        /// filter.
        /// </summary>
        public CTA_Modelo347Cabecera Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                string l_str_SQL = $@"{Obtener_Consulta_Para_Listado()}
                                  WHERE {ctCTA_Modelo347Cabecera.ctNombreTabla}.{ctCTA_Modelo347Cabecera.ctID} = @id";
                object[] arr_ParametrosConsulta =
                {
                    new System.Data.SqlClient.SqlParameter("@id", _lng_id),
                };
                // The query runs in a context of its own, separate from any context the caller
                // holds. Grabar and Borrar call this method before they write.
                Ejecutar_Consulta_Modelo(l_str_SQL, arr_ParametrosConsulta);
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/Obtener_Modelo_Por_Id", true);
            }

            // Read after Ejecutar_Consulta_Modelo has overwritten the field, so on success the
            // value belongs to this call.
            return g_mdl_CTA_Modelo347Cabecera;
        }

        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Materializes into CTA_Modelo347Cabecera by column name. FirstOrDefault gives
                // null when the id doesn't exist, which Grabar takes as the cue to insert and
                // Borrar as the cue to skip all writes.
                g_mdl_CTA_Modelo347Cabecera = _obj_Selsaro_Entities.Database.SqlQuery<CTA_Modelo347Cabecera>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        #endregion Obtener_Modelo_Por_Id

        #region Grabar

        /// <summary>
        /// Upserts a header. The id of the passed CTA_Modelo347Cabecera decides between UPDATE and
        /// INSERT by looking the row up first. The returned INTERNO_ValorDevuelto_Modelo carries
        /// the action type and the row id.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(Object _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo l_mdl_Valor_Devuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_Valor_Devuelto.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The argument must be a CTA_Modelo347Cabecera. Any other type fails the cast and
                // surfaces as a wrapped Control_Errores.
                CTA_Modelo347Cabecera l_mdl_Modelo_Contabilidad_Origen = (CTA_Modelo347Cabecera)_mdl_obj;
                // Destino becomes the before-image for the audit record: a copy of the stored row
                // when updating, and an empty object when inserting.
                CTA_Modelo347Cabecera l_mdl_Modelo_Contabilidad_Destino = new CTA_Modelo347Cabecera();
                // An id with no stored row, such as that of a header not yet saved, leads to the
                // insert branch.
                CTA_Modelo347Cabecera l_mdl_Modelo_Contabilidad_Obtenido = Obtener_Modelo_Por_Id(l_mdl_Modelo_Contabilidad_Origen.id);
                if (l_mdl_Modelo_Contabilidad_Obtenido != null)
                {
                    l_mdl_Valor_Devuelto.TipoAccion = G_ENUM_TIPOACCION.MODIFICAR;
                    // Order matters here. The stored values are copied into Destino before Origen
                    // overwrites Obtenido, so Destino keeps the old values and Obtenido gets the
                    // new ones.
                    Funciones.CopiarPropiedadesObjetos(l_mdl_Modelo_Contabilidad_Obtenido, l_mdl_Modelo_Contabilidad_Destino);
                    Funciones.CopiarPropiedadesObjetos(l_mdl_Modelo_Contabilidad_Origen, l_mdl_Modelo_Contabilidad_Obtenido);
                    // Every listed column is rewritten from Obtenido, even the unchanged ones. The
                    // id is used only in the WHERE.
                    String l_str_SQL = $@" UPDATE {ctCTA_Modelo347Cabecera.ctNombreTabla}
                                            SET 
                                                {ctCTA_Modelo347Cabecera.ctCodigo} = @codigo,
                                                {ctCTA_Modelo347Cabecera.ctImporteInmuebles} = @importeInmuebles,
                                                {ctCTA_Modelo347Cabecera.ctNumeroInmuebles} = @numeroInmuebles,
                                                {ctCTA_Modelo347Cabecera.ctImporteOperaciones} = @importeOperaciones,
                                                {ctCTA_Modelo347Cabecera.ctNumeroOperaciones} = @numeroOperaciones,
                                                {ctCTA_Modelo347Cabecera.ctEstado} = @estado,
                                                {ctCTA_Modelo347Cabecera.ctFechaHasta} = @fechaHasta,
                                                {ctCTA_Modelo347Cabecera.ctFechaDesde} = @fechaDesde,
                                                {ctCTA_Modelo347Cabecera.ctFecha} = @fecha,
                                                {ctCTA_Modelo347Cabecera.ctJustificanteAnterior} = @justificanteAnterior,
                                                {ctCTA_Modelo347Cabecera.ctSustitutiva} = @sustitutiva,
                                                {ctCTA_Modelo347Cabecera.ctComplementaria} = @complementaria,
                                                {ctCTA_Modelo347Cabecera.ctJustificante} = @justificante,
                                                {ctCTA_Modelo347Cabecera.ctContacto} = @contacto,
                                                {ctCTA_Modelo347Cabecera.ctTelefono} = @telefono,
                                                {ctCTA_Modelo347Cabecera.ctTipoSoporte} = @tipoSoporte,
                                                {ctCTA_Modelo347Cabecera.ctIdEmpresa} = @idEmpresa,
                                                {ctCTA_Modelo347Cabecera.ctIdEjercicio} = @idEjercicio,
                                                {ctCTA_Modelo347Cabecera.ctEjercicio} = @ejercicio,
                                                {ctCTA_Modelo347Cabecera.ctLimiteTotalFacturas} = @limiteTotalFacturas,
                                                {ctCTA_Modelo347Cabecera.ctLimiteTotalCobros} = @limiteTotalCobros
                                            WHERE
                                                {ctCTA_Modelo347Cabecera.ctID} = @id";

                    // limiteTotalFacturas and limiteTotalCobros are nullable. A SqlParameter whose
                    // Value is null counts as not supplied, so DBNull.Value is passed to store SQL
                    // NULL instead.
                    object[] arr_Parametros = new object[]
                    {
                        new System.Data.SqlClient.SqlParameter("@codigo", l_mdl_Modelo_Contabilidad_Obtenido.codigo),
                        new System.Data.SqlClient.SqlParameter("@importeInmuebles", l_mdl_Modelo_Contabilidad_Obtenido.importeInmuebles),
                        new System.Data.SqlClient.SqlParameter("@numeroInmuebles", l_mdl_Modelo_Contabilidad_Obtenido.numeroInmuebles),
                        new System.Data.SqlClient.SqlParameter("@importeOperaciones", l_mdl_Modelo_Contabilidad_Obtenido.importeOperaciones),
                        new System.Data.SqlClient.SqlParameter("@numeroOperaciones", l_mdl_Modelo_Contabilidad_Obtenido.numeroOperaciones),
                        new System.Data.SqlClient.SqlParameter("@estado", l_mdl_Modelo_Contabilidad_Obtenido.estado),
                        new System.Data.SqlClient.SqlParameter("@fechaHasta", l_mdl_Modelo_Contabilidad_Obtenido.fechaHasta),
                        new System.Data.SqlClient.SqlParameter("@fechaDesde", l_mdl_Modelo_Contabilidad_Obtenido.fechaDesde),
                        new System.Data.SqlClient.SqlParameter("@fecha", l_mdl_Modelo_Contabilidad_Obtenido.fecha),
                        new System.Data.SqlClient.SqlParameter("@justificanteAnterior", l_mdl_Modelo_Contabilidad_Obtenido.justificanteAnterior),
                        new System.Data.SqlClient.SqlParameter("@sustitutiva", l_mdl_Modelo_Contabilidad_Obtenido.sustitutiva),
                        new System.Data.SqlClient.SqlParameter("@complementaria", l_mdl_Modelo_Contabilidad_Obtenido.complementaria),
                        new System.Data.SqlClient.SqlParameter("@justificante", l_mdl_Modelo_Contabilidad_Obtenido.justificante),
                        new System.Data.SqlClient.SqlParameter("@contacto", l_mdl_Modelo_Contabilidad_Obtenido.contacto),
                        new System.Data.SqlClient.SqlParameter("@telefono", l_mdl_Modelo_Contabilidad_Obtenido.telefono),
                        new System.Data.SqlClient.SqlParameter("@tipoSoporte", l_mdl_Modelo_Contabilidad_Obtenido.tipoSoporte),
                        new System.Data.SqlClient.SqlParameter("@idEmpresa", l_mdl_Modelo_Contabilidad_Obtenido.idEmpresa),
                        new System.Data.SqlClient.SqlParameter("@idEjercicio", l_mdl_Modelo_Contabilidad_Obtenido.idEjercicio),
                        new System.Data.SqlClient.SqlParameter("@ejercicio", l_mdl_Modelo_Contabilidad_Obtenido.ejercicio),
                        new System.Data.SqlClient.SqlParameter("@limiteTotalFacturas",l_mdl_Modelo_Contabilidad_Obtenido.limiteTotalFacturas??(object)DBNull.Value),
                        new System.Data.SqlClient.SqlParameter("@limiteTotalCobros", l_mdl_Modelo_Contabilidad_Obtenido.limiteTotalCobros??(object)DBNull.Value),
                        new System.Data.SqlClient.SqlParameter("@id",l_mdl_Modelo_Contabilidad_Obtenido.id)
                    };

                    // The affected-row count isn't read. The row was found just before, so one row
                    // is expected to change.
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQL, arr_Parametros);
                    l_mdl_Valor_Devuelto.Id = l_mdl_Modelo_Contabilidad_Obtenido.id;
                }
                else
                {
                    // A fresh object receives every property from Origen, so the insert and the
                    // audit record both use the caller's values.
                    l_mdl_Modelo_Contabilidad_Obtenido = new CTA_Modelo347Cabecera();
                    l_mdl_Valor_Devuelto.TipoAccion = G_ENUM_TIPOACCION.INSERTAR;
                    Funciones.CopiarPropiedadesObjetos(l_mdl_Modelo_Contabilidad_Origen, l_mdl_Modelo_Contabilidad_Obtenido);

                    // OUTPUT INSERTED returns the id generated for the new row as a one-row result
                    // set, which is why this INSERT runs through SqlQuery<long> rather than
                    // ExecuteSqlCommand.
                    String l_str_SQL = $@" 
                                            INSERT INTO {ctCTA_Modelo347Cabecera.ctNombreTabla}
                                            (
                                                {ctCTA_Modelo347Cabecera.ctCodigo},
                                                {ctCTA_Modelo347Cabecera.ctImporteInmuebles},
                                                {ctCTA_Modelo347Cabecera.ctNumeroInmuebles},
                                                {ctCTA_Modelo347Cabecera.ctImporteOperaciones},
                                                {ctCTA_Modelo347Cabecera.ctNumeroOperaciones},
                                                {ctCTA_Modelo347Cabecera.ctEstado},
                                                {ctCTA_Modelo347Cabecera.ctFechaHasta},
                                                {ctCTA_Modelo347Cabecera.ctFechaDesde},
                                                {ctCTA_Modelo347Cabecera.ctFecha},
                                                {ctCTA_Modelo347Cabecera.ctJustificanteAnterior},
                                                {ctCTA_Modelo347Cabecera.ctSustitutiva},
                                                {ctCTA_Modelo347Cabecera.ctComplementaria},
                                                {ctCTA_Modelo347Cabecera.ctJustificante},
                                                {ctCTA_Modelo347Cabecera.ctContacto},
                                                {ctCTA_Modelo347Cabecera.ctTelefono},
                                                {ctCTA_Modelo347Cabecera.ctTipoSoporte},
                                                {ctCTA_Modelo347Cabecera.ctIdEmpresa},
                                                {ctCTA_Modelo347Cabecera.ctIdEjercicio},
                                                {ctCTA_Modelo347Cabecera.ctEjercicio},
                                                {ctCTA_Modelo347Cabecera.ctLimiteTotalFacturas},
                                                {ctCTA_Modelo347Cabecera.ctLimiteTotalCobros}
                                            )
                                            OUTPUT INSERTED.{ctCTA_Modelo347Cabecera.ctID}
                                            VALUES
                                            (
                                                @codigo,
                                                @importeInmuebles,
                                                @numeroInmuebles,
                                                @importeOperaciones,
                                                @numeroOperaciones,
                                                @estado,
                                                @fechaHasta,
                                                @fechaDesde,
                                                @fecha,
                                                @justificanteAnterior,
                                                @sustitutiva,
                                                @complementaria,
                                                @justificante,
                                                @contacto,
                                                @telefono,
                                                @tipoSoporte,
                                                @idEmpresa,
                                                @idEjercicio,
                                                @ejercicio,
                                                @limiteTotalFacturas,
                                                @limiteTotalCobros
                                            )";
                    // Same parameter set as the update, minus @id, which the database generates.
                    object[] arr_Parametros = new object[]
                    {
                        new System.Data.SqlClient.SqlParameter("@codigo", l_mdl_Modelo_Contabilidad_Obtenido.codigo),
                        new System.Data.SqlClient.SqlParameter("@importeInmuebles", l_mdl_Modelo_Contabilidad_Obtenido.importeInmuebles),
                        new System.Data.SqlClient.SqlParameter("@numeroInmuebles", l_mdl_Modelo_Contabilidad_Obtenido.numeroInmuebles),
                        new System.Data.SqlClient.SqlParameter("@importeOperaciones", l_mdl_Modelo_Contabilidad_Obtenido.importeOperaciones),
                        new System.Data.SqlClient.SqlParameter("@numeroOperaciones", l_mdl_Modelo_Contabilidad_Obtenido.numeroOperaciones),
                        new System.Data.SqlClient.SqlParameter("@estado", l_mdl_Modelo_Contabilidad_Obtenido.estado),
                        new System.Data.SqlClient.SqlParameter("@fechaHasta", l_mdl_Modelo_Contabilidad_Obtenido.fechaHasta),
                        new System.Data.SqlClient.SqlParameter("@fechaDesde", l_mdl_Modelo_Contabilidad_Obtenido.fechaDesde),
                        new System.Data.SqlClient.SqlParameter("@fecha", l_mdl_Modelo_Contabilidad_Obtenido.fecha),
                        new System.Data.SqlClient.SqlParameter("@justificanteAnterior", l_mdl_Modelo_Contabilidad_Obtenido.justificanteAnterior),
                        new System.Data.SqlClient.SqlParameter("@sustitutiva", l_mdl_Modelo_Contabilidad_Obtenido.sustitutiva),
                        new System.Data.SqlClient.SqlParameter("@complementaria", l_mdl_Modelo_Contabilidad_Obtenido.complementaria),
                        new System.Data.SqlClient.SqlParameter("@justificante", l_mdl_Modelo_Contabilidad_Obtenido.justificante),
                        new System.Data.SqlClient.SqlParameter("@contacto", l_mdl_Modelo_Contabilidad_Obtenido.contacto),
                        new System.Data.SqlClient.SqlParameter("@telefono", l_mdl_Modelo_Contabilidad_Obtenido.telefono),
                        new System.Data.SqlClient.SqlParameter("@tipoSoporte", l_mdl_Modelo_Contabilidad_Obtenido.tipoSoporte),
                        new System.Data.SqlClient.SqlParameter("@idEmpresa", l_mdl_Modelo_Contabilidad_Obtenido.idEmpresa),
                        new System.Data.SqlClient.SqlParameter("@idEjercicio", l_mdl_Modelo_Contabilidad_Obtenido.idEjercicio),
                        new System.Data.SqlClient.SqlParameter("@ejercicio", l_mdl_Modelo_Contabilidad_Obtenido.ejercicio),
                        new System.Data.SqlClient.SqlParameter("@limiteTotalFacturas", l_mdl_Modelo_Contabilidad_Obtenido.limiteTotalFacturas??(object)DBNull.Value),
                        new System.Data.SqlClient.SqlParameter("@limiteTotalCobros", l_mdl_Modelo_Contabilidad_Obtenido.limiteTotalCobros??(object)DBNull.Value),
                    };

                    // Single requires exactly one returned row, which matches one inserted row.
                    // The id is written back into Obtenido so the audit record carries it.
                    l_mdl_Valor_Devuelto.Id = _obj_Selsaro_Entities.Database.SqlQuery<long>(l_str_SQL, arr_Parametros).Single();
                    l_mdl_Modelo_Contabilidad_Obtenido.id = l_mdl_Valor_Devuelto.Id;
                }
                // Both branches reach this audit call. For MODIFICAR it gets the old values
                // (Destino) and the new ones (Obtenido); for INSERTAR the old side is the empty
                // Destino. It runs on the same context as the write.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Modelo347Cabecera), l_mdl_Modelo_Contabilidad_Destino, l_mdl_Modelo_Contabilidad_Obtenido, l_mdl_Valor_Devuelto.TipoAccion, _obj_Selsaro_Entities);
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/Grabar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return l_mdl_Valor_Devuelto;
        }

        #endregion Grabar

        #region Borrar

        /// <summary>
        /// Deletes one header by id inside a TransactionScope. When SQL Server rejects the DELETE
        /// with error 547, the row is kept and stamped with fechaBorrado instead. Either path
        /// writes an audit record holding the row as it was read.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo l_mdl_Valor_Devuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_Valor_Devuelto.TodoCorrecto = true;
            l_mdl_Valor_Devuelto.TipoAccion = G_ENUM_TIPOACCION.BORRAR;

            // Becomes true only when the DELETE fails with SQL Server error 547, a constraint
            // conflict, and switches the method to the fechaBorrado update below.
            bool l_bol_Asiento_Con_Referencias = false;

            // Connections opened inside the scope enlist in its transaction, including the one in
            // Obtener_Modelo_Por_Id. Nothing commits unless ts.Complete() is reached; an exception
            // skips that call and the work rolls back.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    _obj_Selsaro_Entities = new Selsaro_Entities();
                    _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    // A missing id skips all writes, yet the method still reports success, with Id
                    // set to _lng_id and the scope completed.
                    CTA_Modelo347Cabecera l_mdl_Modelo_Contabilidad = Obtener_Modelo_Por_Id(_lng_id);
                    if (l_mdl_Modelo_Contabilidad != null)
                    {

                        try
                        {

                            String l_str_SQL = " DELETE FROM  " + ctCTA_Modelo347Cabecera.ctNombreTabla + " WHERE id=@id";

                            object[] arr_Parametros = new object[]
                            {
                                new System.Data.SqlClient.SqlParameter("@id", _lng_id),
                            };


                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQL, arr_Parametros);

                            // The audit record has no new-values object because the row no longer
                            // exists.
                            Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Modelo347Cabecera), null, l_mdl_Modelo_Contabilidad, G_ENUM_TIPOACCION.BORRAR, _obj_Selsaro_Entities);
                        }
                        catch (Exception ex)
                        {
                            // GetBaseException walks to the innermost exception, so a SqlException
                            // is found whether it was thrown directly or wrapped by other layers.
                            var l_obj_SQLException = ex.GetBaseException() as System.Data.SqlClient.SqlException;
                            if (l_obj_SQLException != null)
                            {
                                // Only the first reported error number decides. 547 goes to the
                                // fechaBorrado path; any other number is rethrown and reaches the
                                // outer catch.
                                if (l_obj_SQLException.Errors.Count > 0)
                                {
                                    switch (l_obj_SQLException.Errors[0].Number)
                                    {
                                        case 547: // FK
                                            l_bol_Asiento_Con_Referencias = true;
                                            break;
                                        default:
                                            throw;
                                    }
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }

                        // Still inside the scope, this UPDATE sets fechaBorrado to the local
                        // DateTime.Now and leaves every other column of the row as it was.
                        if (l_bol_Asiento_Con_Referencias)
                        {
                            String l_str_SQL2 = " UPDATE " + ctCTA_Modelo347Cabecera.ctNombreTabla + " SET fechaBorrado=@fechaBorrado " + " WHERE id=@id";

                            object[] arr_Parametros2 = new object[]
                            {
                                new System.Data.SqlClient.SqlParameter("@fechaBorrado", System.DateTime.Now),
                                new System.Data.SqlClient.SqlParameter("@id", _lng_id),
                            };

                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQL2, arr_Parametros2);

                            // Recorded with the same BORRAR action as a real delete, so the audit
                            // record doesn't say which of the two paths ran.
                            Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Modelo347Cabecera), null, l_mdl_Modelo_Contabilidad, G_ENUM_TIPOACCION.BORRAR, _obj_Selsaro_Entities);
                        }
                    }
                    l_mdl_Valor_Devuelto.Id = _lng_id;
                    ts.Complete();
                }
                catch (Control_Errores ex)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/Borrar", true);
                }
                finally
                {
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                    ts.Dispose();
                }
                return l_mdl_Valor_Devuelto;
            }
        }

        /// <summary>
        /// Bulk delete: the argument must be a List&lt;Int64&gt; of header ids. Lines are removed
        /// first through CTA_Modelo347Lineas_Datos.BorrarPorIdsCabecera, then the headers go in one
        /// DELETE with an IN list, all in one TransactionScope. No audit record is written here.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo l_mdl_Valor_Devuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_Valor_Devuelto.TodoCorrecto = true;
            l_mdl_Valor_Devuelto.TipoAccion = G_ENUM_TIPOACCION.BORRAR;

            List<Int64> l_lst_Ids = (List<Int64>)_mdl_obj;
            if (l_lst_Ids != null && l_lst_Ids.Count > 0)
            {
                // The helper's output is placed as text inside the IN ( ) below; the ids aren't
                // passed as SQL parameters.
                string l_str_Ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere(l_lst_Ids);

                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
                {
                    try
                    {
                        _obj_Selsaro_Entities = new Selsaro_Entities();

                        // Primero borramos las lineas y despues las cabeceras
                        CTA_Modelo347Lineas_Datos l_obj_CTA_Modelo347Lineas_Datos = new CTA_Modelo347Lineas_Datos();
                        INTERNO_ValorDevuelto_Modelo l_mdl_Valor_DevueltoLineas = l_obj_CTA_Modelo347Lineas_Datos.BorrarPorIdsCabecera(l_lst_Ids);
                        if (l_mdl_Valor_DevueltoLineas.TodoCorrecto)
                        {
                            try
                            {

                                String l_str_SQL = $@"DELETE FROM {ctCTA_Modelo347Cabecera.ctNombreTabla}
                                                    WHERE {ctCTA_Modelo347Cabecera.ctID} in ( {l_str_Ids} )";
                                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQL);
                            }
                            catch (Exception ex)
                            {
                                throw;
                            }
                        }
                        else
                        {
                            // When the line delete reports a problem, its result becomes this
                            // method's result and the headers stay in place. ts.Complete() still
                            // runs after this branch.
                            l_mdl_Valor_Devuelto = l_mdl_Valor_DevueltoLineas;
                        }

                        ts.Complete();
                    }
                    catch (Control_Errores ex)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        throw new Control_Errores("", ex, "CTA_Conceptos_Datos/Borrar", true);
                    }
                    finally
                    {
                        _obj_Selsaro_Entities.Database.Connection.Close();
                        _obj_Selsaro_Entities.Dispose();
                        ts.Dispose();
                    }
                    // Returning from inside the using still disposes the scope. Because Complete
                    // ran before this point, the disposal commits.
                    return l_mdl_Valor_Devuelto;
                }
            }
            return l_mdl_Valor_Devuelto;
        }

        /// <summary>
        /// Overwrites only the four total columns of one header (amount and count of operaciones
        /// and of inmuebles) and leaves every other column unchanged. Unlike Grabar, it does no
        /// prior read and writes no audit record. The affected-row count isn't read, so the
        /// returned Id is idCabecera whether or not a row matched.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ActualizarOperacionesCabecera(long idCabecera, decimal importeOperacion, long numeroOperaciones, decimal importeInmuebles, long numeroInmuebles)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo l_mdl_Valor_Devuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_Valor_Devuelto.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                l_mdl_Valor_Devuelto.TipoAccion = G_ENUM_TIPOACCION.MODIFICAR;

                String l_str_SQL = $@" UPDATE {ctCTA_Modelo347Cabecera.ctNombreTabla}
                                        SET
                                            {ctCTA_Modelo347Cabecera.ctImporteOperaciones} = @importeOperaciones,
                                            {ctCTA_Modelo347Cabecera.ctNumeroOperaciones} = @numeroOperaciones,
                                            {ctCTA_Modelo347Cabecera.ctImporteInmuebles} = @importeInmuebles,
                                            {ctCTA_Modelo347Cabecera.ctNumeroInmuebles} = @numeroInmuebles
                                        WHERE
                                            {ctCTA_Modelo347Cabecera.ctID} = @id";

                // The parameter names follow the SET clause; the importeOperacion argument is
                // bound to @importeOperaciones.
                object[] arr_Parametros = new object[]
                {
                    new System.Data.SqlClient.SqlParameter("@importeOperaciones", importeOperacion),
                    new System.Data.SqlClient.SqlParameter("@numeroOperaciones", numeroOperaciones),
                    new System.Data.SqlClient.SqlParameter("@importeInmuebles", importeInmuebles),
                    new System.Data.SqlClient.SqlParameter("@numeroInmuebles", numeroInmuebles),
                    new System.Data.SqlClient.SqlParameter("@id", idCabecera)
                };

                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQL, arr_Parametros);
                l_mdl_Valor_Devuelto.Id = idCabecera;
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Modelo347Cabecera_Datos/Grabar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return l_mdl_Valor_Devuelto;
        }

        #endregion Borrar

        #region Obtener_Consulta_Para_Listado

        /// <summary>
        /// Shared SELECT list for the listing, Obtener and Obtener_Modelo_Por_Id queries. It builds
        /// column names from the ctCTA_Modelo347Cabecera constants and ends at FROM with no WHERE,
        /// so each caller appends its own.
        /// </summary>
        private String Obtener_Consulta_Para_Listado()
        {
            // Both SqlQuery target types used with this text, INTERNO_CTA_Modelo347Cabecera_Modelo
            // and CTA_Modelo347Cabecera, are filled from these column names, so renaming a
            // constant changes which property each column fills.
            return $@"
                SELECT
                    {ctCTA_Modelo347Cabecera.ctID},
                    {ctCTA_Modelo347Cabecera.ctIdEjercicio},
                    {ctCTA_Modelo347Cabecera.ctEjercicio},
                    {ctCTA_Modelo347Cabecera.ctIdEmpresa},
                    {ctCTA_Modelo347Cabecera.ctCodigo},
                    {ctCTA_Modelo347Cabecera.ctTipoSoporte},
                    {ctCTA_Modelo347Cabecera.ctTelefono},
                    {ctCTA_Modelo347Cabecera.ctContacto},
                    {ctCTA_Modelo347Cabecera.ctJustificante},
                    {ctCTA_Modelo347Cabecera.ctComplementaria},
                    {ctCTA_Modelo347Cabecera.ctSustitutiva},
                    {ctCTA_Modelo347Cabecera.ctJustificanteAnterior},
                    {ctCTA_Modelo347Cabecera.ctFecha},
                    {ctCTA_Modelo347Cabecera.ctFechaDesde},
                    {ctCTA_Modelo347Cabecera.ctFechaHasta},
                    {ctCTA_Modelo347Cabecera.ctFechaDesde},
                    {ctCTA_Modelo347Cabecera.ctEstado},
                    {ctCTA_Modelo347Cabecera.ctNumeroOperaciones},
                    {ctCTA_Modelo347Cabecera.ctImporteOperaciones},
                    {ctCTA_Modelo347Cabecera.ctNumeroInmuebles},
                    {ctCTA_Modelo347Cabecera.ctImporteInmuebles},
                    {ctCTA_Modelo347Cabecera.ctLimiteTotalFacturas},
                    {ctCTA_Modelo347Cabecera.ctLimiteTotalCobros}
                FROM {ctCTA_Modelo347Cabecera.ctNombreTabla}
            ";
        }

        #endregion Obtener_Consulta_Para_Listado
    }
}
