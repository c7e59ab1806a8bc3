/*
 * Reads and writes rows of the CTA_AmortizacionesLinea table with raw SQL, opening a new
 * Selsaro_Entities context in each method and closing and disposing it in that method's finally
 * block. Single-row reads return one entity. List reads can also attach the related
 * CTA_Inmovilizados and CTA_AmortizacionesCabecera rows. Those are loaded on worker threads that
 * write into instance fields and set flags in a bool array, which the calling method polls every
 * 10 ms. Grabar reads the row by id to choose between UPDATE and INSERT. Borrar deletes logically
 * by setting fechaBorrado and also calls CTA_Inmovilizados_Datos. Both record a trace entry
 * through Datos_Generales.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.Herencia.Capas;
using BrireRio;
using AlleMex._0_Modelos;
using Selsaro_Aplicacion.General;
using Selsaro_General;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Data class over ABS_Datos for amortization lines. Its listing, secondary-listing and F3
    /// overrides return null or do nothing. The real work is in Obtener, the listing-model queries,
    /// the Obtener_ModeloListado_* family, Grabar and Borrar. Results pass through instance fields,
    /// so each call of a given kind overwrites what the previous call left there.
    /// </summary>
    class CTA_AmortizacionesLinea_Datos : ABS_Datos
    {
        #region "Public"
        #region "Obtener registros de referencia"

        /// <summary>
        /// Returns null whatever filters are passed, so any caller of this override has to cope
        /// with a null list.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            //Se tiene que personalizar para cada clase derivada
            return null;
        }
        /// <summary>
        /// Returns null for every id or id list, so no record is ever produced through this path.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            //Se tiene que personalizar para cada clase derivada
            return null;
        }
        /// <summary>
        /// Empty body: nothing is queried or filled, whatever context or filters are passed.
        /// </summary>
        protected override void ConsultaRellenar_Listado(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        /// <summary>
        /// Returns null for any input, like the primary listing above.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            //Se tiene que personalizar para cada clase derivada
            return null;
        }
        /// <summary>
        /// Returns null for any id or id list.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            //Se tiene que personalizar para cada clase derivada
            return null;
        }
        /// <summary>
        /// Empty body: the secondary listing query is never filled here.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        /// <summary>
        /// Returns null for any filter text or search field, so F3 lookups over this class yield
        /// nothing.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            //Se tiene que personalizar para cada clase derivada
            return null;
        }
        /// <summary>
        /// Returns null for any id.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            //Se tiene que personalizar para cada clase derivada
            return null;
        }
        /// <summary>
        /// Empty body, so no F3 query is built from the given filter.
        /// </summary>
        protected override void ConsultaRellenar_F3(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            //Se tiene que personalizar para cada clase derivada
        }
        
        #endregion "Obtener registros de referencia"
        #region "obtener información básica"
        /// <summary>
        /// Number of worker threads Obtener starts. Being static, it is set before the instance
        /// array below is sized, so that array has length 1. Slot 0 belongs to
        /// Obtener_Inmovilizados_Modelo_Obtener.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 1;
        /// <summary>
        /// Row read by Obtener. Typed dynamic so the worker can read idInmovilizado and assign
        /// CTA_Inmovilizados on it. The field is shared between the calling thread and that worker.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// One completion flag per worker. Obtener clears each flag before starting the thread, and
        /// the worker sets its flag in a finally block.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];
        /// <summary>
        /// Reads one row by id, with no fechaBorrado filter, so deleted lines are found too. When a
        /// row exists, its fixed asset is loaded on a separate thread and Obtener waits for it.
        /// Returns null when no row has that id. The returned object is the instance field the
        /// worker filled.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {    
            BrireRio.Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                // With lazy loading off, navigation properties are not fetched on access.
                // CTA_Inmovilizados is filled only by the explicit worker load below.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The id goes in as the parameter @id rather than as text inside the statement.
                string str_SQL = @" SELECT CTA_AmortizacionesLinea.id , CTA_AmortizacionesLinea.idAmortizacionCabecera , CTA_AmortizacionesLinea.idInmovilizado , CTA_AmortizacionesLinea.linea , CTA_AmortizacionesLinea.tipoAmortizacion , CTA_AmortizacionesLinea.importeAmortizar , CTA_AmortizacionesLinea.fechaCalculoInicio , CTA_AmortizacionesLinea.fechaCalculoFin , CTA_AmortizacionesLinea.fechaActualizacionInterna , CTA_AmortizacionesLinea.fechaBorrado FROM CTA_AmortizacionesLinea WHERE id=@id ";
                // FirstOrDefault yields null when no row matches. That skips the loading block and
                // makes Obtener return null.
                g_dnm_Modelo_Obtener = _obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_AmortizacionesLinea>(str_SQL, new System.Data.SqlClient.SqlParameter("@id", _lng_id)).FirstOrDefault();

                #region "INICIO CARGAR ELEMENTOS INDIVIDUALES"
                // The worker dereferences g_dnm_Modelo_Obtener, so it is started only when a row
                // was found.
                if (g_dnm_Modelo_Obtener != null)
                {
                    // Clears every flag first; otherwise a true left over from an earlier call
                    // would let the wait loop end before the new worker finishes.
                    for (int int_For = 0; int_For < g_int_TotalHilos_Obtener; int_For++)
                        g_bol_Hilos_Terminados_Obtener[int_For] = false;

                    //Obtengo Inmovilizados
                        System.Threading.ThreadStart _obj_Delegado = new System.Threading.ThreadStart(Obtener_Inmovilizados_Modelo_Obtener);
                        System.Threading.Thread _obj_Thread = new System.Threading.Thread(_obj_Delegado);
                        // From here the worker runs alongside this thread and writes into
                        // g_dnm_Modelo_Obtener.
                        _obj_Thread.Start();

                    // Busy-wait: each pass assumes all workers are done, and stops checking at the
                    // first false flag.
                    bool bol_Todos_Procesados = false;
                    while (!bol_Todos_Procesados)
                    {
                        bol_Todos_Procesados = true;
                        foreach (bool bt_T in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!bt_T)
                            {
                                bol_Todos_Procesados = false;
                                break;
                            }
                        }
                        // The sleep runs after every pass, including the one that finds all flags
                        // true. A worker finishing at about 25 ms is seen on the pass at about 30
                        // ms, so Obtener returns at about 40 ms.
                        System.Threading.Thread.Sleep(10);
                    }
                }
                #endregion "FINAL CARGAR ELEMENTOS INDIVIDUALES"
            }
            catch (Control_Errores)
            {
                // Control_Errores is rethrown as it is, so it is not wrapped a second time by the
                // general handler below.
                throw;
            }
            catch (Exception _e)
            {
                // Any other exception is wrapped in Control_Errores, with the class name plus
                // "/Obtener" as its location text.
                throw new Control_Errores("", _e, this.GetType().Name + "/Obtener", true);
            }
            finally
            {
                // Runs on success and on error. On the normal path the wait loop has already
                // ended, so the worker is done before the context goes away. The worker uses its
                // own data object, not this context.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // On success this is the same object the worker filled, or null when no row matched.
            return g_dnm_Modelo_Obtener;
        }
        /// <summary>
        /// Worker thread body. Looks up the fixed asset by the line's idInmovilizado through
        /// CTA_Inmovilizados_Datos.Obtener_Modelo_Por_Id and stores the result on the line's
        /// CTA_Inmovilizados property.
        /// </summary>
        private void Obtener_Inmovilizados_Modelo_Obtener()
        {
            // A Control_Errores from the lookup is swallowed and CTA_Inmovilizados is left
            // unassigned. Other exception types are not caught in this method.
            try
            {
                CTA_Inmovilizados_Datos _obj_CTA_Inmovilizados_Datos = new CTA_Inmovilizados_Datos();
                g_dnm_Modelo_Obtener.CTA_Inmovilizados = _obj_CTA_Inmovilizados_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idInmovilizado);
            }
            catch (Control_Errores)
            { }
            finally
            {
                // Setting slot 0 in finally lets Obtener's wait loop end after a success and after
                // a swallowed Control_Errores.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }
        /// <summary>
        /// Throws NotImplementedException for any input.
        /// </summary>
        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            throw new NotImplementedException();
        }

        public int Obtener_UltimoNumeroLinea(long _lng_idAmortizacionCabecera)
        {
            BrireRio.Selsaro_Entities _obj_Selsaro_Entities = null;
            int _int_TotalReg = 0;
            try
            {
                _obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // TOP 1 combined with ORDER BY linea DESC selects the maximum line number. Rows
                // with fechaBorrado set are excluded before the sort.
                string str_SQL = @" SELECT TOP 1 CTA_AmortizacionesLinea.linea FROM CTA_AmortizacionesLinea WHERE CTA_AmortizacionesLinea.fechaBorrado is null and CTA_AmortizacionesLinea.idAmortizacionCabecera=@idAmortizacionCabecera  ORDER BY CTA_AmortizacionesLinea.linea DESC ";
                // When no row matches, FirstOrDefault on an int sequence yields 0, so a header
                // without live lines returns 0.
                int? int_Prueba = _obj_Selsaro_Entities.Database.SqlQuery<int>(str_SQL, new System.Data.SqlClient.SqlParameter("@idAmortizacionCabecera", _lng_idAmortizacionCabecera)).FirstOrDefault();
                if (int_Prueba.HasValue)
                {
                    _int_TotalReg = int_Prueba.Value;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Obtener_UltimoNumeroLinea", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // Stays 0 when the query found nothing, because the variable starts at 0.
            return _int_TotalReg;
        }
        #endregion

        #region "Listado de modelos"

        /// <summary>
        /// Returns the non-deleted lines of one header as listing models. Each line carries its
        /// fixed asset's numeroOrden, concepto and importeAmortizable through the join in
        /// Obtener_Consulta_Para_Listado. With no lines the result is an empty list.
        /// </summary>
        public List<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo> Obtener_Registros_Para_Listado_Por_IdAmortizacionCabecera(long _lng_idAmortizacionCabecera)
        {
            BrireRio.Selsaro_Entities _obj_Selsaro_Entities = null;
            List<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo> _lst_CTA_AmortizacionesLinea = null;
            try
            {
                _obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL = Obtener_Consulta_Para_Listado();
                // The header id stays a parameter; only fixed condition text is spliced into the
                // template.
                string str_Condicion = "CTA_AmortizacionesLinea.fechaBorrado is null and CTA_AmortizacionesLinea.idAmortizacionCabecera=@idAmortizacionCabecera";
                // Fills the XXXXXXXXXX placeholder that follows WHERE in the template. Without
                // this replacement the statement would not parse.
                str_SQL = str_SQL.Replace("XXXXXXXXXX", str_Condicion);

                // SqlQuery maps result columns onto model properties by name, which is why the
                // template aliases every column.
                _lst_CTA_AmortizacionesLinea = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo>(str_SQL, new System.Data.SqlClient.SqlParameter("@idAmortizacionCabecera", _lng_idAmortizacionCabecera)).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Obtener_Registros_Para_Listado_Por_IdAmortizacionCabecera", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _lst_CTA_AmortizacionesLinea;
        }
        /// <summary>
        /// Returns the lines of one header that have a fechaActualizacionInterna, optionally only
        /// those stamped at or after a given moment. fechaBorrado is not filtered and Borrar stamps
        /// fechaActualizacionInterna, so a line deleted after that moment appears here with
        /// fechaBorrado set.
        /// </summary>
        public List<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo> Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(long _lng_idAmortizacionCabecera, DateTime? _dtt_Ultima_FechaActualizacion)
        {
            BrireRio.Selsaro_Entities _obj_Selsaro_Entities = null;
            List<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo> _lst_CTA_AmortizacionesLinea = null;
            try
            {
                _obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL = Obtener_Consulta_Para_Listado();

                // The parameters are built as a list because @FechaUltimaFechaActualizacion is
                // added only when a date is given.
                List<System.Data.SqlClient.SqlParameter> _lst_Parametros = new List<System.Data.SqlClient.SqlParameter>();
                _lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@idAmortizacionCabecera", _lng_idAmortizacionCabecera));

                // Lines whose fechaActualizacionInterna is null are never returned, whatever date
                // is passed.
                string str_Condicion = " (not CTA_AmortizacionesLinea.fechaActualizacionInterna  is null) AND CTA_AmortizacionesLinea.idAmortizacionCabecera =@idAmortizacionCabecera ";
                // With a null date no lower bound is added, and every stamped line of the header
                // is returned.
                if (_dtt_Ultima_FechaActualizacion != null)
                {
                    // Compares as text. Style 20 produces yyyy-mm-dd hh:mi:ss, the same
                    // fixed-width, zero-padded layout as the format on the next line, so text
                    // order follows time order. Fractional seconds are dropped, so a row stamped
                    // in the same second as the given date still passes the >= test.
                    str_Condicion += " AND convert(varchar, CTA_AmortizacionesLinea.fechaActualizacionInterna,20)>=@FechaUltimaFechaActualizacion ";
                    // HH keeps the hours on a 24-hour clock so they line up with style 20.
                    _lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@FechaUltimaFechaActualizacion", _dtt_Ultima_FechaActualizacion.Value.ToString("yyyy-MM-dd HH:mm:ss")));
                }
                // Placeholder replacement as in the header query; only fixed text and parameter
                // names are spliced.
                str_SQL = str_SQL.Replace("XXXXXXXXXX", str_Condicion);

                // ToArray turns the list into the params argument SqlQuery takes. The same list
                // carries one or two parameters, depending on the date.
                _lst_CTA_AmortizacionesLinea = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo>(str_SQL, _lst_Parametros.ToArray()).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _lst_CTA_AmortizacionesLinea;
        }
        /// <summary>
        /// SELECT template with XXXXXXXXXX after WHERE; every caller must replace it. The INNER
        /// JOIN drops lines whose idInmovilizado matches no CTA_Inmovilizados row. The aliases
        /// match the property names of INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.
        /// </summary>
        private string Obtener_Consulta_Para_Listado()
        {

            return @" SELECT id = CTA_AmortizacionesLinea.id,idAmortizacionCabecera = CTA_AmortizacionesLinea.idAmortizacionCabecera,idInmovilizado = CTA_AmortizacionesLinea.idInmovilizado,linea = CTA_AmortizacionesLinea.linea,tipoAmortizacion = CTA_AmortizacionesLinea.tipoAmortizacion,importeAmortizar = CTA_AmortizacionesLinea.importeAmortizar,fechaCalculoInicio = CTA_AmortizacionesLinea.fechaCalculoInicio , fechaCalculoFin = CTA_AmortizacionesLinea.fechaCalculoFin , fechaActualizacionInterna = CTA_AmortizacionesLinea.fechaActualizacionInterna,fechaBorrado =  CTA_AmortizacionesLinea.fechaBorrado, Inmovilizado_Codigo = CTA_Inmovilizados.numeroOrden,Inmovilizado_Descripcion = CTA_Inmovilizados.concepto,Inmovilizado_ImporteAmortizable = CTA_Inmovilizados.importeAmortizable FROM CTA_AmortizacionesLinea INNER JOIN CTA_Inmovilizados ON CTA_AmortizacionesLinea.idInmovilizado = CTA_Inmovilizados.id WHERE XXXXXXXXXX";
        }
        #endregion "Listado de modelos"
        #region "Get Modelo"
        /// <summary>
        /// Result of the last Ejecutar_Consulta_Modelo call. Obtener_Modelo_Por_Id returns whatever
        /// this holds after the query.
        /// </summary>
        private BrireRio.CTA_AmortizacionesLinea g_mdl_CTA_AmortizacionesLinea = null;
        /// <summary>
        /// Reads one row by id without a fechaBorrado filter, so deleted lines are returned as
        /// well. Yields null when no row matches. Grabar and Borrar use it as their existence
        /// check.
        /// </summary>
        public BrireRio.CTA_AmortizacionesLinea Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // The WHERE clause is appended to the column-only query from
                // Obtener_Consulta_Modelo.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_AmortizacionesLinea.id=@id";
                Ejecutar_Consulta_Modelo(str_SQL, new object[] { new System.Data.SqlClient.SqlParameter("@id", _lng_id ) });
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Obtener_Modelo_Por_Id", true);
            }
            return g_mdl_CTA_AmortizacionesLinea;
        }        
        /// <summary>
        /// Runs the given SQL in its own context and stores the first row, or null, in
        /// g_mdl_CTA_AmortizacionesLinea. The array must hold SqlParameter objects whose names
        /// match the statement.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            BrireRio.Selsaro_Entities _obj_Selsaro_Entities = null;
                    
            try
            {
                _obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                
                // Any further rows the statement returns are ignored.
                g_mdl_CTA_AmortizacionesLinea = _obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_AmortizacionesLinea>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        #endregion "Get Modelo"
        #region "Get Modelo Listado"

        /// <summary>
        /// Lines found by the last Ejecutar_Consulta_Modelo_Listado call. The worker threads read
        /// their ids from this field.
        /// </summary>
        List<BrireRio.CTA_AmortizacionesLinea> g_lst_CTA_AmortizacionesLinea = null;
        /// <summary>
        /// Fixed assets filled by Obtener_Inmovilizados_Modelo_Listado on its thread.
        /// </summary>
        List<BrireRio.CTA_Inmovilizados> g_lst_CTA_Inmovilizados = null;
        /// <summary>
        /// Headers filled by Obtener_AmortizacionesCabecera_Modelo_Listado on its thread.
        /// </summary>
        List<BrireRio.CTA_AmortizacionesCabecera> g_lst_CTA_AmortizacionesCabecera = null;
        /// <summary>
        /// Two worker slots: index 0 for fixed assets and index 1 for headers.
        /// </summary>
        private static int g_int_TotalHilos_Modelo_Listado = 2;
        /// <summary>
        /// Completion flags for the listing workers, sized from the static count above.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[g_int_TotalHilos_Modelo_Listado];
        /// <summary>
        /// All lines of one header, deleted ones included, since there is no fechaBorrado filter.
        /// Headers are never attached here, because false is passed for that load.
        /// </summary>
        public List<BrireRio.CTA_AmortizacionesLinea> Obtener_ModeloListado_Por_IdAmortizacionCabecera(long _lng_idAmortizacionCabecera, bool _bol_Cargar_Inmovilizado)
        {
            try
            {
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_AmortizacionesLinea.idAmortizacionCabecera=@idAmortizacionCabecera";
                Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[] { new System.Data.SqlClient.SqlParameter("@idAmortizacionCabecera", _lng_idAmortizacionCabecera) }, _bol_Cargar_Inmovilizado, false);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Obtener_ModeloListado_Por_IdAmortizacionCabecera", true);
            }
            return g_lst_CTA_AmortizacionesLinea;
        }
        /// <summary>
        /// Non-deleted lines that use one fixed asset, with the asset and the header each attached
        /// on request.
        /// </summary>
        public List<BrireRio.CTA_AmortizacionesLinea> Obtener_ModeloListado_Por_IdInmovilizado(long _lng_idInmovilizado, bool _bol_Cargar_Inmovilizado, bool _bol_Cargar_AmortizacionCabecera)
        {
            try
            {
                // Only lines with fechaBorrado null are returned.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_AmortizacionesLinea.fechaBorrado is null and CTA_AmortizacionesLinea.idInmovilizado=@idInmovilizado";
                Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[] { new System.Data.SqlClient.SqlParameter("@idInmovilizado", _lng_idInmovilizado) }, _bol_Cargar_Inmovilizado, _bol_Cargar_AmortizacionCabecera);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Obtener_ModeloListado_Por_IdInmovilizado", true);
            }
            return g_lst_CTA_AmortizacionesLinea;
        }

        public List<BrireRio.CTA_AmortizacionesLinea> Obtener_ModeloListado_Por_IdInmovilizado(long _lng_idInmovilizado, long _lng_idAmortizacionLinea_Quitar, bool _bol_Cargar_AmortizacionCabecera)
        {
            try
            {
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_AmortizacionesLinea.fechaBorrado is null AND CTA_AmortizacionesLinea.idInmovilizado=@idInmovilizado AND CTA_AmortizacionesLinea.id<>@id";
                // Both values go in as parameters; the second one fills @id in the id<>@id test.
                Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[] { new System.Data.SqlClient.SqlParameter( "@idInmovilizado", _lng_idInmovilizado ), new System.Data.SqlClient.SqlParameter("@id", _lng_idAmortizacionLinea_Quitar) }, false, _bol_Cargar_AmortizacionCabecera);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Obtener_ModeloListado_Por_IdInmovilizado", true);
            }
            return g_lst_CTA_AmortizacionesLinea;
        }

        /// <summary>
        /// Runs the list query into g_lst_CTA_AmortizacionesLinea. When rows exist and at least one
        /// load is requested, it starts one thread per requested load, waits for all flags, then
        /// attaches the related rows to each line by id.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_Inmovilizado, bool _bol_Cargar_AmortizacionCabecera)
        {
            BrireRio.Selsaro_Entities _obj_Selsaro_Entities = null;
                    
            try
            {
                _obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                
                // ToList returns an empty list, not null, when nothing matches. In that case no
                // worker starts and the caller gets the empty list.
                g_lst_CTA_AmortizacionesLinea = _obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_AmortizacionesLinea>(_str_SQL, _arr_Parametros).ToList();
                if (g_lst_CTA_AmortizacionesLinea != null && g_lst_CTA_AmortizacionesLinea.Count > 0)
                {
                    // With neither load requested, no thread is started and the lines come back
                    // without navigation data.
                    if (_bol_Cargar_Inmovilizado || _bol_Cargar_AmortizacionCabecera)
                    {
                        // Both flags are cleared together so a true left by an earlier call does
                        // not end the wait early.
                        for (int int_For = 0; int_For < g_int_TotalHilos_Modelo_Listado; int_For++)
                            g_bol_Hilos_Terminados_Modelo_Listado[int_For] = false;

                        if (_bol_Cargar_Inmovilizado)
                        {
                            System.Threading.ThreadStart _obj_Delegado = new System.Threading.ThreadStart(Obtener_Inmovilizados_Modelo_Listado);
                            System.Threading.Thread _obj_Thread = new System.Threading.Thread(_obj_Delegado);
                            _obj_Thread.Start();
                        }
                        else
                        {
                            // Marks slot 0 done when fixed assets are not requested, so the wait
                            // loop does not wait for a thread that is never started.
                            g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
                        }
                        if (_bol_Cargar_AmortizacionCabecera)
                        {
                            System.Threading.ThreadStart _obj_Delegado = new System.Threading.ThreadStart(Obtener_AmortizacionesCabecera_Modelo_Listado);
                            System.Threading.Thread _obj_Thread = new System.Threading.Thread(_obj_Delegado);
                            _obj_Thread.Start();
                        }
                        else
                        {
                            // Same for slot 1 when headers are not requested.
                            g_bol_Hilos_Terminados_Modelo_Listado[1] = true;
                        }

                        // Busy-wait over both flags, with a 10 ms sleep after each pass. It ends
                        // only when both workers have finished or were skipped.
                        bool bol_Todos_Procesados = false;
                        while (!bol_Todos_Procesados)
                        {
                            bol_Todos_Procesados = true;
                            foreach (bool bt_T in g_bol_Hilos_Terminados_Modelo_Listado)
                            {
                                if (!bt_T)
                                {
                                    bol_Todos_Procesados = false;
                                    break;
                                }
                            }
                            System.Threading.Thread.Sleep(10);
                        }
                        // Attaches by a linear search per line, so n lines and m fixed assets cost
                        // up to n×m comparisons. A line whose asset or header is not in the loaded
                        // list gets null.
                        foreach (BrireRio.CTA_AmortizacionesLinea mdl_CTA_AmortizacionesLinea in g_lst_CTA_AmortizacionesLinea)
                        {
                            // These checks skip the attachment when the asset list is null or
                            // empty.
                            if (_bol_Cargar_Inmovilizado && g_lst_CTA_Inmovilizados != null && g_lst_CTA_Inmovilizados.Count > 0)
                            {
                                mdl_CTA_AmortizacionesLinea.CTA_Inmovilizados = g_lst_CTA_Inmovilizados.Where(m => m.id == mdl_CTA_AmortizacionesLinea.idInmovilizado).FirstOrDefault();
                            }
                            // Same guard for the header list before matching on
                            // idAmortizacionCabecera.
                            if (_bol_Cargar_AmortizacionCabecera && g_lst_CTA_AmortizacionesCabecera != null && g_lst_CTA_AmortizacionesCabecera.Count > 0)
                            {
                                mdl_CTA_AmortizacionesLinea.CTA_AmortizacionesCabecera  = g_lst_CTA_AmortizacionesCabecera.Where(m => m.id == mdl_CTA_AmortizacionesLinea.idAmortizacionCabecera).FirstOrDefault();
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                // Runs after the wait loop on the normal path, so both workers have finished
                // before the context is released.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }
        /// <summary>
        /// Thread body for slot 0. Passes one idInmovilizado per line, repeats included, since no
        /// Distinct is applied. It swallows Control_Errores and sets its flag in finally.
        /// </summary>
        private void Obtener_Inmovilizados_Modelo_Listado()
        {
            try
            {
                CTA_Inmovilizados_Datos _obj_CTA_Inmovilizados_Datos = new CTA_Inmovilizados_Datos();
                // Reads g_lst_CTA_AmortizacionesLinea, which was assigned before this thread
                // started.
                g_lst_CTA_Inmovilizados = _obj_CTA_Inmovilizados_Datos.Obtener_ModeloListado_Por_Ids(g_lst_CTA_AmortizacionesLinea.Select(m => m.idInmovilizado).ToList());
            }
            catch (Control_Errores)
            { }
            finally
            {
                // Setting the flag in finally lets the wait loop in
                // Ejecutar_Consulta_Modelo_Listado end even after a swallowed error.
                g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
            }
        }
        /// <summary>
        /// Thread body for slot 1. Loads the headers for every line's idAmortizacionCabecera,
        /// repeats included, and assigns them to g_lst_CTA_AmortizacionesCabecera.
        /// </summary>
        private void Obtener_AmortizacionesCabecera_Modelo_Listado()
        {
            try
            {
                CTA_AmortizacionesCabecera_Datos _obj_CTA_AmortizacionesCabecera_Datos = new CTA_AmortizacionesCabecera_Datos();
                g_lst_CTA_AmortizacionesCabecera = _obj_CTA_AmortizacionesCabecera_Datos.Obtener_ModeloListado_Por_Ids(g_lst_CTA_AmortizacionesLinea.Select(m => m.idAmortizacionCabecera).ToList());
            }
            catch (Control_Errores)
            { }
            finally
            {
                // Slot 1 is set in finally for the same reason as slot 0.
                g_bol_Hilos_Terminados_Modelo_Listado[1] = true;
            }
        }
        /// <summary>
        /// Column list with no WHERE clause; callers append their own " WHERE ..." text. The
        /// selected names are mapped onto BrireRio.CTA_AmortizacionesLinea by SqlQuery.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {

            return @" SELECT CTA_AmortizacionesLinea.id , CTA_AmortizacionesLinea.idAmortizacionCabecera , CTA_AmortizacionesLinea.idInmovilizado , CTA_AmortizacionesLinea.linea , CTA_AmortizacionesLinea.tipoAmortizacion , CTA_AmortizacionesLinea.importeAmortizar , CTA_AmortizacionesLinea.fechaCalculoInicio , CTA_AmortizacionesLinea.fechaCalculoFin , CTA_AmortizacionesLinea.fechaActualizacionInterna , CTA_AmortizacionesLinea.fechaBorrado FROM CTA_AmortizacionesLinea";
        }
        #endregion "Get Modelo Listado"
        #region "Grabar"

        /// <summary>
        /// Saves a line by reading any existing row with the model's id. If one exists it runs an
        /// UPDATE and marks the action MOD. Otherwise it runs an INSERT, marks the action ADD and
        /// returns the new id. For example, a model with id 0 and no row 0 is inserted and Id
        /// receives the database-generated value. A trace entry is written in both cases.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            BrireRio.Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _obj_Resultado = new INTERNO_ValorDevuelto_Modelo();
            _obj_Resultado.TodoCorrecto = true;
            try
            {          
                _obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // A non-CTA_AmortizacionesLinea argument throws InvalidCastException, which the
                // general catch wraps in Control_Errores.
                BrireRio.CTA_AmortizacionesLinea _mdl_CTA_AmortizacionesLinea = (BrireRio.CTA_AmortizacionesLinea)_mdl_obj;
                // Before-snapshot for the trace. On insert it stays a fresh, empty instance.
                BrireRio.CTA_AmortizacionesLinea _mdl_CTA_AmortizacionesLinea_Antes = new BrireRio.CTA_AmortizacionesLinea();
                // Runs in its own context through Ejecutar_Consulta_Modelo, separate from the
                // context opened above. It also overwrites g_mdl_CTA_AmortizacionesLinea.
                BrireRio.CTA_AmortizacionesLinea _mdl_CTA_AmortizacionesLinea_Real = Obtener_Modelo_Por_Id(_mdl_CTA_AmortizacionesLinea.id);
                if (_mdl_CTA_AmortizacionesLinea_Real != null)
                {
                    _obj_Resultado.TipoAccion  = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.MOD;
                    // Copies the stored row into the snapshot before the incoming values overwrite
                    // it. In the reverse order the trace would record the new values as the old
                    // ones.
                    Funciones.CopiarPropiedadesObjetos(_mdl_CTA_AmortizacionesLinea_Real, _mdl_CTA_AmortizacionesLinea_Antes);
                    // The stored row now carries the incoming values, and the UPDATE parameters
                    // below are read from it.
                    Funciones.CopiarPropiedadesObjetos(_mdl_CTA_AmortizacionesLinea, _mdl_CTA_AmortizacionesLinea_Real);
                    // fechaActualizacionInterna is set by the server's getdate() rather than from
                    // the model. That stamp is what
                    // Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion filters on.
                    string str_SQL = @" UPDATE CTA_AmortizacionesLinea SET idAmortizacionCabecera=@idAmortizacionCabecera,idInmovilizado=@idInmovilizado,linea=@linea,tipoAmortizacion=@tipoAmortizacion,importeAmortizar=@importeAmortizar,fechaCalculoInicio=@fechaCalculoInicio,fechaCalculoFin=@fechaCalculoFin,fechaActualizacionInterna=getdate(),fechaBorrado=@fechaBorrado  WHERE id=@id";
                    // fechaBorrado is passed as DBNull.Value when empty, because an ADO.NET
                    // parameter whose Value is null is not sent as SQL NULL.
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, 
                        new System.Data.SqlClient.SqlParameter("@idAmortizacionCabecera", _mdl_CTA_AmortizacionesLinea_Real.idAmortizacionCabecera), 
                        new System.Data.SqlClient.SqlParameter("@idInmovilizado", _mdl_CTA_AmortizacionesLinea_Real.idInmovilizado), 
                        new System.Data.SqlClient.SqlParameter("@linea", _mdl_CTA_AmortizacionesLinea_Real.linea), 
                        new System.Data.SqlClient.SqlParameter("@tipoAmortizacion", _mdl_CTA_AmortizacionesLinea_Real.tipoAmortizacion), 
                        new System.Data.SqlClient.SqlParameter("@importeAmortizar", _mdl_CTA_AmortizacionesLinea_Real.importeAmortizar), 
                        new System.Data.SqlClient.SqlParameter("@fechaCalculoInicio", _mdl_CTA_AmortizacionesLinea_Real.fechaCalculoInicio), 
                        new System.Data.SqlClient.SqlParameter("@fechaCalculoFin", _mdl_CTA_AmortizacionesLinea_Real.fechaCalculoFin), 
                        _mdl_CTA_AmortizacionesLinea_Real.fechaBorrado.HasValue ?  new System.Data.SqlClient.SqlParameter("@fechaBorrado", _mdl_CTA_AmortizacionesLinea_Real.fechaBorrado.Value): new System.Data.SqlClient.SqlParameter("@fechaBorrado", System.DBNull.Value) , 
                        new System.Data.SqlClient.SqlParameter("@id", _mdl_CTA_AmortizacionesLinea_Real.id)  );
                    // On update the returned Id is the existing row's id.
                    _obj_Resultado.Id = _mdl_CTA_AmortizacionesLinea_Real.id;
                }
                else
                {
                    // On insert the values are copied onto a new object, which the trace records
                    // as the after-state.
                    _mdl_CTA_AmortizacionesLinea_Real = new BrireRio.CTA_AmortizacionesLinea();
                    _obj_Resultado.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.ADD;
                    Funciones.CopiarPropiedadesObjetos(_mdl_CTA_AmortizacionesLinea, _mdl_CTA_AmortizacionesLinea_Real);
                    // OUTPUT INSERTED.id returns the generated key as a one-row result, so the
                    // INSERT runs through SqlQuery<long> and Single.
                    string str_SQL = " INSERT INTO CTA_AmortizacionesLinea (idAmortizacionCabecera,idInmovilizado,linea,tipoAmortizacion,importeAmortizar,fechaCalculoInicio,fechaCalculoFin,fechaActualizacionInterna,fechaBorrado )  OUTPUT INSERTED.id VALUES  ( @idAmortizacionCabecera,@idInmovilizado,@linea,@tipoAmortizacion,@importeAmortizar,@fechaCalculoInicio,@fechaCalculoFin,getdate(),@fechaBorrado ) ";
                    _obj_Resultado.Id = _obj_Selsaro_Entities.Database.SqlQuery<long>(str_SQL,
                        new System.Data.SqlClient.SqlParameter("@idAmortizacionCabecera", _mdl_CTA_AmortizacionesLinea_Real.idAmortizacionCabecera),
                        new System.Data.SqlClient.SqlParameter("@idInmovilizado", _mdl_CTA_AmortizacionesLinea_Real.idInmovilizado),
                        new System.Data.SqlClient.SqlParameter("@linea", _mdl_CTA_AmortizacionesLinea_Real.linea),
                        new System.Data.SqlClient.SqlParameter("@tipoAmortizacion", _mdl_CTA_AmortizacionesLinea_Real.tipoAmortizacion),
                        new System.Data.SqlClient.SqlParameter("@importeAmortizar", _mdl_CTA_AmortizacionesLinea_Real.importeAmortizar),
                        new System.Data.SqlClient.SqlParameter("@fechaCalculoInicio", _mdl_CTA_AmortizacionesLinea_Real.fechaCalculoInicio),
                        new System.Data.SqlClient.SqlParameter("@fechaCalculoFin", _mdl_CTA_AmortizacionesLinea_Real.fechaCalculoFin),
                        _mdl_CTA_AmortizacionesLinea_Real.fechaBorrado.HasValue ? new System.Data.SqlClient.SqlParameter("@fechaBorrado", _mdl_CTA_AmortizacionesLinea_Real.fechaBorrado.Value) : new System.Data.SqlClient.SqlParameter("@fechaBorrado", System.DBNull.Value)  ).Single(); 
                    // Writes the generated id onto the saved object so the trace entry carries it.
                    _mdl_CTA_AmortizacionesLinea_Real.id = _obj_Resultado.Id;
                }
                // Records the action, the before and after objects and the type, using this
                // method's context.
                Datos_Generales.USR_Trazabilidad_Grabar(_mdl_CTA_AmortizacionesLinea_Antes.GetType(), _mdl_CTA_AmortizacionesLinea_Antes, _mdl_CTA_AmortizacionesLinea_Real, _obj_Resultado.TipoAccion, _obj_Selsaro_Entities);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Grabar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _obj_Resultado;
        }
        /// <summary>
        /// Only re-stamps fechaActualizacionInterna with server time. The line then appears in the
        /// date-based listing without any data change.
        /// </summary>
        public void Actualizar_FechaActualizacionInterna(long _lng_id)
        {
            BrireRio.Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;


                string str_SQL = @" UPDATE CTA_AmortizacionesLinea SET fechaActualizacionInterna=getdate()  WHERE id=@id";
                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, new System.Data.SqlClient.SqlParameter("@id", _lng_id));
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Actualizar_FechaActualizacionInterna", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }
        #endregion "Grabar"

        #region "Borrar"
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            BrireRio.Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _obj_Resultado = new INTERNO_ValorDevuelto_Modelo();
            _obj_Resultado.TodoCorrecto = true;
            _obj_Resultado.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.DEL;
            try
            {          
                _obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Runs in its own context. The row is read before the UPDATE, so the trace holds
                // the pre-delete values.
                BrireRio.CTA_AmortizacionesLinea _mdl_CTA_AmortizacionesLinea = Obtener_Modelo_Por_Id(_lng_id);
                if (_mdl_CTA_AmortizacionesLinea != null)
                {
                    string str_SQL = @" UPDATE CTA_AmortizacionesLinea SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate()  WHERE id=@id";
                    // fechaBorrado comes from the application machine's clock, while
                    // fechaActualizacionInterna comes from the server's getdate().
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, new System.Data.SqlClient.SqlParameter("@fechaBorrado", DateTime.Now), new System.Data.SqlClient.SqlParameter("@id", _lng_id));


                    CTA_Inmovilizados_Datos _obj_CTA_Inmovilizados_Datos = new CTA_Inmovilizados_Datos();
                    // Calls CTA_Inmovilizados_Datos with the deleted line's id and false.
                    _obj_CTA_Inmovilizados_Datos.Actualizar_AmortizadoTerminado_Por_idAmortizacionLinea(_lng_id, false);

                    // The before-state is null, and the after-state is the row as read before the
                    // update.
                    Datos_Generales.USR_Trazabilidad_Grabar(_mdl_CTA_AmortizacionesLinea.GetType(), null, _mdl_CTA_AmortizacionesLinea, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.DEL, _obj_Selsaro_Entities);
                }
                // Set even when no row existed.
                _obj_Resultado.Id = _lng_id;
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Borrar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _obj_Resultado;
        }
        /// <summary>
        /// Throws NotImplementedException for any input.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Logical delete of several lines. The argument must be a List&lt;long&gt;; any other type
        /// throws InvalidCastException, which is wrapped in Control_Errores. A null or empty list
        /// runs nothing. TipoAccion and Id are not set in this overload, and no trace entry is
        /// written.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            BrireRio.Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _obj_Resultado = new INTERNO_ValorDevuelto_Modelo();
            _obj_Resultado.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                List<long> _lst_Ids = (List<long>)_mdl_obj;
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // The id list is turned into IN text by
                    // Funciones.Formar_ContenidoIN_ParaConsultaWhere and spliced into the
                    // statement; only @fechaBorrado is a parameter. Every listed id gets the same
                    // timestamp.
                    string str_SQL = @" UPDATE CTA_AmortizacionesLinea SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate()  WHERE id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_Ids) + ")";
                    List<System.Data.SqlClient.SqlParameter> _lst_Parametros = new List<System.Data.SqlClient.SqlParameter>();
                    _lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@fechaBorrado", DateTime.Now));

                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, _lst_Parametros.ToArray());

                    CTA_Inmovilizados_Datos _obj_CTA_Inmovilizados_Datos = new CTA_Inmovilizados_Datos();
                    // Calls CTA_Inmovilizados_Datos with all the given line ids and false, whether
                    // or not each id matched a row.
                    _obj_CTA_Inmovilizados_Datos.Actualizar_AmortizadoTerminado_Por_idsAmortizacionLinea(_lst_Ids, false); 
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _e)
            {
                throw new Control_Errores("", _e, this.GetType().Name + "/Borrar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _obj_Resultado;
        }

        #endregion "Borrar"

        #endregion
    }
}
