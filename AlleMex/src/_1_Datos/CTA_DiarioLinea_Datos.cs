/*
 * Reads and writes journal lines of the CTA_DiarioLinea table with hand-written SQL, and builds
 * the aggregates behind account extracts, balances, year-end entries and the official journal,
 * ledger and trial-balance reports. Each method that opens a Selsaro_Entities context builds SQL
 * text and a SqlParameter array, runs it with SqlQuery or ExecuteSqlCommand, rethrows
 * Control_Errores unchanged, wraps other exceptions with the class and method name, and closes and
 * disposes the context in finally. Soft deletion works through fechaBorrado, which most reads
 * filter out. Obtener and the line listing loader pass data to worker threads through instance
 * fields and poll shared flag arrays.
 */
namespace AlleMex._1_Datos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Data.SqlClient;
    using BrireRio;
    using Selsaro_Aplicacion.General;
    using Selsaro_General;
    using AlleMex._0_Modelos;
    using Selsaro_Aplicacion.Modelos_Informes;

    /// <summary>
    /// Clase para gestionar los datos del modelo CTA_DiarioLinea
    /// </summary>
    internal class CTA_DiarioLinea_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {


        #region Metodos de Listado


        #region Obtener_Listado
        /// <summary>
        /// Obtenemos el Listado
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">idEmpresa seleccionada</param>
        /// <param name="_lng_idEjercicioActual">idEjercicio actual</param>
        /// <param name="_lst_CamposConRelacionABuscar">Lista de los campos que tendran que realizar inner join para buscar</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Filtros Opciones padre</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista el LookUp</param>
        /// <returns>lst_lstRegistros</returns>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        #endregion
        #region Obtener_RegistroListado
		/// <summary>
		/// Obtenemos el registro Listado
		/// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">idEmpresa seleccionada</param>
        /// <param name="_lng_idEjercicioActual">idEjercicio actual</param>
		/// <param name="_lst_CamposConRelacionABuscar">Lista de los campos que tendran que realizar inner join para buscar</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Filtros Opciones padre</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista el LookUp</param>
        /// <param name="_lng_id">Id a obtener</param>
        /// <param name="_lst_ids">ids</param>
        /// <returns>modeloListado</returns>		
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {

            return null;
        }
        #endregion
        #region ConsultaRellenar_Listado
        /// <summary>
        /// ConsultaRellenar_Listado
        /// </summary>
        /// <param name="_obj_Selsaro_Entities">Context de BD</param>
        /// <param name="_lng_idEmpresaSeleccionada">idEmpresa seleccionada</param>
        /// <param name="_lng_idEjercicioActual">idEjercicio actual</param>
        /// <param name="_lst_idEmpresasRelacionas">Lista de las idEmpresaQueSeVen</param>
        /// <param name="_lst_CamposConRelacionABuscar">Lista de los campos que tendran que realizar inner join para buscar</param>
        /// <param name="_lng_id">id a mostrar</param>
        /// <param name="_lst_id">Lista de ids a mostrar</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Filtros Opciones padre</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista el LookUp</param>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        #endregion
        #region Obtener_Listado Secundario
        /// <summary>
        /// Obtenemos el Listado Secundario
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">idEmpresa seleccionada</param>
        /// <param name="_lng_idEjercicioActual">idEjercicio actual</param>
        /// <param name="_lst_CamposConRelacionABuscar">Lista de los campos que tendran que realizar inner join para buscar</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Filtros Opciones padre</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista el LookUp</param>
        /// <returns>lst_lstRegistros</returns>
		public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        #endregion
        #region Obtener_RegistroListado Secundario
        /// <summary>
        /// Obtenemos el registro Listado Secundario
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">idEmpresa seleccionada</param>
        /// <param name="_lng_idEjercicioActual">idEjercicio actual</param>
        /// <param name="_lst_CamposConRelacionABuscar">Lista de los campos que tendran que realizar inner join para buscar</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Filtros Opciones padre</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista el LookUp</param>
        /// <param name="_lng_id">Id a obtener</param>
        /// <param name="_lst_ids">ids</param>
        /// <returns>modeloListado</returns>
	    public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }
        #endregion
        #region ConsultaRellenar_Listado Secundario
        /// <summary>
        /// ConsultaRellenar_Listado Secundario
        /// </summary>
        /// <param name="_obj_Selsaro_Entities">Context de BD</param>
        /// <param name="_lng_idEmpresaSeleccionada">idEmpresa seleccionada</param>
        /// <param name="_lng_idEjercicioActual">idEjercicio actual</param>
        /// <param name="_lst_idEmpresasRelacionadas">Lista de las idEmpresaQueSeVen</param>
        /// <param name="_lst_CamposConRelacionABuscar">Lista de los campos que tendran que realizar inner join para buscar</param>
        /// <param name="_lng_id">id a mostrar</param>
        /// <param name="_lst_ids">Lista de ids a mostrar</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Filtros Opciones padre</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista el LookUp</param>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion


        #region Obtener_F3
        /// <summary>
        /// Obtenemos el registro por busqueda F3
        /// </summary>
        /// <param name="_str_filtro">Filtro a aplicar filtro</param>
        /// <param name="_str_CampoBusqueda">Campo a buscar</param>
        /// <param name="_lng_idEmpresaSeleccionada">idEmpresa seleccionada</param>
        /// <param name="_lng_idEjercicioActual">idEjercicio actual</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Filtros Opciones padre</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista el LookUp F3</param>        
        /// <returns>modeloListado</returns>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        #endregion
        #region Obtener_F3_PorId

        /// <summary>
        /// Obtener_F3_PorId
        /// </summary>
        /// <param name="_lng_id">id a obtener</param>
        /// <param name="_lng_idEmpresaSeleccionada">idEmpresa seleccionada</param>
        /// <param name="_lng_idEjercicioActual">idEjercicio actual</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Filtros Opciones padre</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista el LookUp F3</param>        
        /// <returns>modeloListado</returns>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        #endregion
        #region ConsultaRellenar_F3

        /// <summary>
        /// ConsultaRellenar_F3
        /// </summary>
        /// <param name="_obj_Selsaro_Entities">Context de BD</param>
        /// <param name="_lng_idEmpresaSeleccionada">idEmpresa seleccionada</param>
        /// <param name="_lng_idEjercicioActual">idEjercicio actual</param>
        /// <param name="_lst_idEmpresasRelacionadas">Lista de las idEmpresaQueSeVen</param>
        /// <param name="_str_CampoBusqueda">Campo a buscar</param>
        /// <param name="_str_Filtro">Filtro a aplicar filtro</param>
        /// <param name="_lng_id">id a mostrar</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Filtros Opciones padre</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Lista el LookUp F3</param>
        protected override void ConsultaRellenar_F3(
            Selsaro_Entities _obj_Selsaro_Entities,
            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<long> _lst_idEmpresasRelacionadas,
            string _str_CampoBusqueda,
            string _str_Filtro,
            long _lng_id,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        #endregion
        #endregion


        #region Obtener
        /// <summary>
        /// One field per instance holds the result, and the worker threads started by Obtener fill
        /// it in. Calls on the same instance at the same time overwrite each other.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;

        /// <summary>
        /// Sets the length of the flag array below, so it has to stay at least 3. The workers write
        /// to the fixed indexes 0, 1 and 2, and a smaller value would make one of those writes
        /// throw IndexOutOfRangeException inside the worker thread.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 3;

        /// <summary>
        /// One flag per worker: 0 for the ledger account, 1 for the concept, 2 for the analytic
        /// key. Obtener waits until all three are true.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[CTA_DiarioLinea_Datos.g_int_TotalHilos_Obtener];

        /// <summary>
        /// Obtenemos el registro por Id con Mayor, Concepto y Clave Analitica
        /// </summary>
        /// <param name="_lng_id">Id a Obtener</param>
        /// <returns>g_dnm_Modelo_Obtener</returns>
        public override dynamic Obtener(long _lng_id)
        {
            // Declared outside the try so that the finally block can close and dispose the same
            // context. Each call creates its own context, and the worker threads never use it,
            // because each worker creates its own Datos object for its lookup.
            Selsaro_Entities db = null;
            try
            {
                db = new Selsaro_Entities();
                // With lazy loading off, the CTA_Mayor, CTA_Conceptos and CTA_ClavesAnaliticas
                // properties of the returned line are only set by the assignments the worker
                // threads make below. Nothing is fetched on first access.
                db.Configuration.LazyLoadingEnabled = false;

                // The selected columns are bound to CTA_DiarioLinea properties by name, so a
                // column renamed here has to match a property of the model. Unlike the listing
                // queries, this one has no fechaBorrado filter, so a soft-deleted line is still
                // returned by id.
                string str_SQL =
                    @" SELECT CTA_DiarioLinea.id , CTA_DiarioLinea.idDiarioCabecera , CTA_DiarioLinea.idMayor , CTA_DiarioLinea.linea , CTA_DiarioLinea.importe , CTA_DiarioLinea.concepto , CTA_DiarioLinea.debeHaber , CTA_DiarioLinea.punteado , CTA_DiarioLinea.idConcepto , CTA_DiarioLinea.idVolcadoLinea , CTA_DiarioLinea.idClaveAnalitica , CTA_DiarioLinea.fechaBorrado , CTA_DiarioLinea.fechaActualizacionInterna , CTA_DiarioLinea.numeroFacturaDocumentoTalon , CTA_DiarioLinea.fechaFacturaDocumentoTalon FROM CTA_DiarioLinea WHERE id=@id ";

                object[] arr_Parametros =
                {
                    new SqlParameter("@id", _lng_id)
                };

                // FirstOrDefault leaves null when no line has this id. The thread block is then
                // skipped and the method returns null. The workers read idMayor, idConcepto and
                // idClaveAnalitica from this same object, so it must be stored before any thread
                // starts, and this assignment comes first for that reason.
                g_dnm_Modelo_Obtener = db.Database.SqlQuery<CTA_DiarioLinea>(str_SQL, arr_Parametros).FirstOrDefault();
                if (g_dnm_Modelo_Obtener != null)
                {
                    #region Hilos

                    // Flags are reset on every call so that a finished flag from an earlier call
                    // cannot end the wait early.
                    for (int i = 0; i < g_int_TotalHilos_Obtener; i++)
                    {
                        g_bol_Hilos_Terminados_Obtener[i] = false;
                    }

                    // The ledger account worker is always started, with no null test on idMayor,
                    // unlike the concept and analytic key workers below. Flag 0 therefore only
                    // ever becomes true inside that worker's finally block, never directly here.
                    ThreadStart ts_Obtener_Mayor_Modelo_Obtener_RefThreadStart = new ThreadStart(Obtener_Mayor_Modelo_Obtener);
                    Thread hilo_Obtener_Mayor_Modelo_Obtener = new Thread(ts_Obtener_Mayor_Modelo_Obtener_RefThreadStart);
                    // Start returns at once. The up to three lookups then run alongside each other
                    // and alongside the wait loop below, so their times overlap instead of adding
                    // up one after another.
                    hilo_Obtener_Mayor_Modelo_Obtener.Start();

                    // A null idConcepto starts no thread and its flag is set at once, so the wait
                    // loop still ends. The same applies to the analytic key below.
                    if (g_dnm_Modelo_Obtener.idConcepto != null)
                    {
                        // Started only when idConcepto has a value. The worker writes
                        // CTA_Conceptos onto the shared model and sets flag 1 when it ends,
                        // whether or not its lookup succeeded.
                        ThreadStart ts_Obtener_Conceptos_Modelo_Obtener_RefThreadStart = new ThreadStart(Obtener_Conceptos_Modelo_Obtener);
                        Thread hilo_Obtener_Conceptos_Modelo_Obtener = new Thread(ts_Obtener_Conceptos_Modelo_Obtener_RefThreadStart);
                        hilo_Obtener_Conceptos_Modelo_Obtener.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[1] = true;
                    }

                    if (g_dnm_Modelo_Obtener.idClaveAnalitica != null)
                    {
                        // Same pattern for the analytic key: the worker writes
                        // CTA_ClavesAnaliticas onto the shared model and sets flag 2 in its
                        // finally block.
                        ThreadStart ts_Obtener_ClaveAnalitica_Modelo_Obtener_RefThreadStart = new ThreadStart(Obtener_ClaveAnalitica_Modelo_Obtener);
                        Thread hilo_Obtener_ClaveAnalitica_Modelo_Obtener = new Thread(ts_Obtener_ClaveAnalitica_Modelo_Obtener_RefThreadStart);
                        hilo_Obtener_ClaveAnalitica_Modelo_Obtener.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[2] = true;
                    }

                    // Starts false so that the loop body runs at least once, even when both
                    // optional workers were skipped and only the ledger account worker is running.
                    bool bol_FinHilos_Obtener = false;
                    // Polls every 10 ms until every flag is true. Each worker sets its flag in
                    // finally, so the loop ends even when its load fails.
                    while (!bol_FinHilos_Obtener)
                    {
                        // Each pass assumes every worker is done, then clears the assumption at
                        // the first flag still false. The break stops the scan there, because one
                        // unfinished worker is enough to need another pass.
                        bol_FinHilos_Obtener = true;
                        foreach (bool bol_TemporalHilo_Obtener in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!bol_TemporalHilo_Obtener)
                            {
                                bol_FinHilos_Obtener = false;
                                break;
                            }
                        }

                        // The sleep also runs on the pass that finds every flag set, so each call
                        // that finds a row waits at least 10 ms. If all workers finish after 25
                        // ms, the checks run at 0, 10, 20 and 30 ms, and the last one succeeds.
                        // After its sleep the method continues at about 40 ms.
                        Thread.Sleep(10);
                    }

                    #endregion
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                // Any error other than Control_Errores is wrapped with the class and method name.
                // Errors already of that type pass through unchanged.
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener"
                    , true);
            }
            finally
            {
                // Because this sits in finally, the connection is closed and the context disposed
                // both on success and after any thrown error, before the model or the wrapped
                // error reaches the caller.
                db.Database.Connection.Close();
                db.Dispose();
            }
            // The caller receives the object that is stored in g_dnm_Modelo_Obtener at this
            // moment. A later call on the same instance replaces the field with a new object, but
            // it does not change the object this caller already holds.
            return g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Obtenemos_Mayor_Modelo_Obtener
        /// </summary>
        private void Obtener_Mayor_Modelo_Obtener()
        {
            // Runs on its own thread. Its finally block is the only place where flag 0 becomes
            // true, so the wait loop in Obtener cannot end until this method has exited one way or
            // the other.
            try
            {
                // A separate CTA_Mayor_Datos object is created for each lookup. The id comes from
                // the shared model, which Obtener has already stored before starting this thread.
                CTA_Mayor_Datos cls_CTA_Mayor_Datos = new CTA_Mayor_Datos();
                // A Control_Errores thrown while loading is swallowed, and CTA_Mayor stays unset.
                // Any other exception type is not caught here.
                g_dnm_Modelo_Obtener.CTA_Mayor = cls_CTA_Mayor_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idMayor);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }

        /// <summary>
        /// Obtenemos_Conceptos_Modelo_Obtener
        /// </summary>
        private void Obtener_Conceptos_Modelo_Obtener()
        {
            try
            {
                // Reads idConcepto from the shared model. Obtener only starts this worker when
                // that value is not null, so this path never passes a null id to the concept
                // lookup.
                CTA_Conceptos_Datos cls_CTA_Conceptos_Datos = new CTA_Conceptos_Datos();
                // As with the ledger account, a Control_Errores leaves CTA_Conceptos unset instead
                // of failing the whole Obtener.
                g_dnm_Modelo_Obtener.CTA_Conceptos = cls_CTA_Conceptos_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idConcepto);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Flag 1 is the same slot that Obtener sets directly when idConcepto is null, so
                // each call makes exactly one of the two writes: this one or the direct one.
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }

        /// <summary>
        /// Obtenemos_ClaveAnalitica_Modelo_Obtener
        /// </summary>
        private void Obtener_ClaveAnalitica_Modelo_Obtener()
        {
            try
            {
                // Started only when idClaveAnalitica is not null. The result is written onto the
                // shared model that Obtener returns once every flag is true.
                CTA_ClavesAnaliticas_Datos cls_CTA_ClavesAnaliticas_Datos = new CTA_ClavesAnaliticas_Datos();
                // As with the ledger account, a Control_Errores leaves CTA_ClavesAnaliticas unset.
                g_dnm_Modelo_Obtener.CTA_ClavesAnaliticas = cls_CTA_ClavesAnaliticas_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idClaveAnalitica);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Flag 2 is shared with the branch in Obtener that sets it directly when the
                // analytic key is null. That branch sets it instead of starting this thread.
                g_bol_Hilos_Terminados_Obtener[2] = true;
            }
        }
        #endregion


        #region Metodos GET

        /// <summary>
        /// Obtenemos el ultimo numero de linea de un asiento
        /// </summary>
        /// <param name="_lng_idDiarioCabecera">id DiarioCabecera</param>
        /// <returns>Ultimo numero de linea</returns>
        public int Obtener_UltimoNumeroLinea(long _lng_idDiarioCabecera)
        {
            Selsaro_Entities db = null;
            int int_UltimoNumeroLinea = 0;

            try
            {
                // A fresh context per call. The query reads only the linea column, ordered
                // descending with TOP 1, so at most one value comes back.
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // Soft-deleted lines are ignored. With no live line the query is empty and the
                // method returns 0, so the next line number starts at 1.
                string str_SQL =
                    @" SELECT TOP 1 CTA_DiarioLinea.linea FROM CTA_DiarioLinea WHERE CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioLinea.idDiarioCabecera=@idDiarioCabecera  ORDER BY CTA_DiarioLinea.linea DESC ";

                object[] arr_Parametros =
                {
                    new SqlParameter("@idDiarioCabecera", _lng_idDiarioCabecera)
                };

                // int? lets an empty result show up as "no value" instead of a thrown error.
                int? int_Linea = db.Database.SqlQuery<int>(str_SQL, arr_Parametros).FirstOrDefault();
                if (int_Linea.HasValue)
                {
                    int_UltimoNumeroLinea = int_Linea.Value;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_UltimoNumeroLinea"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return int_UltimoNumeroLinea;
        }

        /// <summary>
        /// Obtenemos los registros para el listado por idDiarioCabecera
        /// </summary>
        /// <param name="_lng_idDiarioCabecera">id DiarioCabecera</param>
        /// <returns>lst_INTERNO_CTA_DiarioLinea_Listado_Modelo</returns>
        public List<INTERNO_CTA_DiarioLinea_Listado_Modelo> Obtener_Registros_Para_Listado_Por_IdDiarioCabecera(long _lng_idDiarioCabecera)
        {
            Selsaro_Entities db = null;
            List<INTERNO_CTA_DiarioLinea_Listado_Modelo> lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // The shared listing SELECT ends in "WHERE XXXXXXXXXX", so the filter built next
                // has to be one complete condition, with no leading WHERE or AND of its own.
                string str_SQL = Obtener_Consulta_Para_Listado();
                // Only live lines of one entry are kept here. The incremental listing method below
                // uses a different filter that keeps deleted rows, so that callers can see
                // deletions.
                string str_Where = @"CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioLinea.idDiarioCabecera=@idDiarioCabecera";
                // "XXXXXXXXXX" in the listing query is the marker where the WHERE clause goes.
                // Both listing methods replace it.
                str_SQL = str_SQL.Replace("XXXXXXXXXX", str_Where);

                object[] arr_Parametros =
                {
                    new SqlParameter("@idDiarioCabecera", _lng_idDiarioCabecera)
                };

                // Rows are bound to INTERNO_CTA_DiarioLinea_Listado_Modelo by the column aliases
                // of the listing SELECT, so Debe, Haber and the Mayor_ and Concepto_ fields come
                // from the CASE expressions and the joins. There is no ORDER BY, so the row order
                // is whatever SQL Server returns.
                lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = db.Database.SqlQuery<INTERNO_CTA_DiarioLinea_Listado_Modelo>(str_SQL, arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_Registros_Para_Listado_Por_IdDiarioCabecera"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_INTERNO_CTA_DiarioLinea_Listado_Modelo;
        }

        /// <summary>
        /// Obtenemos los registros para el listado modificados desde la ultima fecha de actualizacion
        /// </summary>
        /// <param name="_lng_idDiarioCabecera">id DiarioCabecera</param>
        /// <param name="_dtt_Ultima_FechaActualizacion">Ultima fecha de actualizacion</param>
        /// <returns>lst_INTERNO_CTA_DiarioLinea_Listado_Modelo</returns>
        public List<INTERNO_CTA_DiarioLinea_Listado_Modelo> Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(long _lng_idDiarioCabecera, DateTime? _dtt_Ultima_FechaActualizacion)
        {
            Selsaro_Entities db = null;
            List<INTERNO_CTA_DiarioLinea_Listado_Modelo> lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                string str_SQL = Obtener_Consulta_Para_Listado();

                // A list is used because the date parameter is only added when a last refresh date
                // is given. SQL that names @FechaUltimaFechaActualizacion without a matching
                // parameter would fail, so the condition and its parameter are always added
                // together.
                List<SqlParameter> lst_arr_Parametros = new List<SqlParameter>();
                lst_arr_Parametros.Add(new SqlParameter("@idDiarioCabecera", _lng_idDiarioCabecera));

                // Rows with a null fechaActualizacionInterna never appear here. Deleted lines do
                // appear, because this filter does not check fechaBorrado, so callers can see
                // deletions.
                string str_Where = @" (not CTA_DiarioLinea.fechaActualizacionInterna  is null) AND CTA_DiarioLinea.idDiarioCabecera =@idDiarioCabecera ";
                // With no last refresh date, every stamped line of the entry comes back, deleted
                // ones included, which works as a full reload of the entry.
                if (_dtt_Ultima_FechaActualizacion.HasValue)
                {
                    // The comparison is between text strings. Style 20 and the "yyyy-MM-dd
                    // HH:mm:ss" format both sort by time order and are precise to the second. The
                    // >= means rows stamped in the same second as the last refresh come back
                    // again.
                    str_Where += @" AND convert(varchar, CTA_DiarioLinea.fechaActualizacionInterna,20)>=@FechaUltimaFechaActualizacion ";
                    // ToString drops the milliseconds, just as style 20 does. A last refresh at
                    // 10:15:30.900 is sent with the time text 10:15:30, and a line stamped at
                    // 10:15:30.100 converts to the same text. It passes the >= test even though it
                    // was stamped before the refresh.
                    lst_arr_Parametros.Add(new SqlParameter("@FechaUltimaFechaActualizacion", _dtt_Ultima_FechaActualizacion.Value.ToString("yyyy-MM-dd HH:mm:ss")));
                }

                // The marker is replaced only after the optional date test has been appended, so
                // that test ends up inside the WHERE clause together with the entry filter.
                str_SQL = str_SQL.Replace("XXXXXXXXXX", str_Where);

                object[] arr_Parametros = lst_arr_Parametros.ToArray();
                // ToList returns an empty list when nothing matches, so once the query has run the
                // caller never receives null, even for an entry with no stamped lines.
                lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = db.Database.SqlQuery<INTERNO_CTA_DiarioLinea_Listado_Modelo>(str_SQL, arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_INTERNO_CTA_DiarioLinea_Listado_Modelo;
        }

        /// <summary>
        /// Obtenemos la consulta para el listado
        /// </summary>
        /// <returns>Consulta a realizar</returns>
        private string Obtener_Consulta_Para_Listado()
        {
            // LEFT JOINs keep lines whose account or concept is missing, and the joined columns
            // come back null. Debe and Haber split importe by debeHaber, and any value other than
            // 'D' or 'H' counts as 0 in both.
            string str_Consulta =
                @" SELECT id = CTA_DiarioLinea.id,idDiarioCabecera = CTA_DiarioLinea.idDiarioCabecera,linea = CTA_DiarioLinea.linea,importe = CTA_DiarioLinea.importe,concepto = CTA_DiarioLinea.concepto,debeHaber = CTA_DiarioLinea.debeHaber,punteado = CTA_DiarioLinea.punteado,idClaveAnalitica = CTA_DiarioLinea.idClaveAnalitica,idVolcadoLinea = CTA_DiarioLinea.idVolcadoLinea,idMayor = CTA_DiarioLinea.idMayor,idConcepto = CTA_DiarioLinea.idConcepto,fechaActualizacionInterna = CTA_DiarioLinea.fechaActualizacionInterna,fechaBorrado =  CTA_DiarioLinea.fechaBorrado, numeroFacturaDocumentoTalon = CTA_DiarioLinea.numeroFacturaDocumentoTalon,  fechaFacturaDocumentoTalon = CTA_DiarioLinea.fechaFacturaDocumentoTalon,  Debe = case when CTA_DiarioLinea.debeHaber='D' then CTA_DiarioLinea.importe else convert(decimal(14,2),0) end ,Haber = case when CTA_DiarioLinea.debeHaber='H' then CTA_DiarioLinea.importe else convert(decimal(14,2),0) end ,Mayor_Codigo = CTA_Mayor.codigo,Mayor_Descripcion = CTA_Mayor.descripcion,Mayor_FechaBorrado = CTA_Mayor.fechaBorrado,Mayor_idEjercicio_Baja = CTA_Mayor.idEjercicio_Baja,Concepto_Codigo = CTA_Conceptos.codigo,Concepto_FechaBorrado = CTA_Conceptos.fechaBorrado FROM CTA_DiarioLinea LEFT JOIN CTA_Mayor ON CTA_DiarioLinea.idMayor = CTA_Mayor.id LEFT JOIN CTA_Conceptos ON CTA_DiarioLinea.idConcepto = CTA_Conceptos.id WHERE XXXXXXXXXX";

            // Returns the template with the XXXXXXXXXX marker still in place. Each caller has to
            // replace it, or SQL Server would read the marker as an unknown name. As an example of
            // the split, a line with importe 250.00 and debeHaber 'H' yields Debe 0.00 and Haber
            // 250.00.
            return str_Consulta;
        }

        /// <summary>
        /// Obtenemos los extractos de una cuenta
        /// </summary>
        /// <param name="_lng_idMayor">id Mayor (-1 para buscar por codigo)</param>
        /// <param name="_str_MayorCodigo">Codigo del Mayor</param>
        /// <param name="_dtt_Ejercicio_TemporadaInicio">Inicio del ejercicio</param>
        /// <param name="_dtt_Ejercicio_TemporadaFin">Fin del ejercicio</param>
        /// <param name="_dtt_FechaDesde">Fecha Desde</param>
        /// <param name="_dtt_FechaHasta">Fecha Hasta</param>
        /// <returns>lst_INTERNO_Contabilidad_Extracto_Modelo</returns>
        public List<INTERNO_Contabilidad_Extracto_Modelo> Obtener_Extractos(long _lng_idMayor, string _str_MayorCodigo, DateTime _dtt_Ejercicio_TemporadaInicio, DateTime _dtt_Ejercicio_TemporadaFin, DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta)
        {
            Selsaro_Entities db = null;
            List<INTERNO_Contabilidad_Extracto_Modelo> lst_INTERNO_Contabilidad_Extracto_Modelo = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // An idMayor of -1 or lower switches to a prefix search on the account code. Both
                // parameters are always sent, and SQL Server ignores the one the chosen filter
                // does not use.
                string str_Filtro_Mayor = (_lng_idMayor > -1 ? "CTA_Mayor.id=@idMayor " : "CTA_Mayor.codigo like @CodigoMayor ");

                //Saldo anterior
                INTERNO_Contabilidad_Extracto_Modelo mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior = null;
                // The previous balance is only computed when the fiscal year starts on or before
                // FechaDesde. It sums the lines from the start of the year up to the day before
                // FechaDesde.
                if (_dtt_Ejercicio_TemporadaInicio <= _dtt_FechaDesde)
                {
                    // The inner SELECT uses SUM with no GROUP BY, so it always yields exactly one
                    // row, even when no line matches. Debe_AUX and Haber_AUX are then null, and
                    // the outer CASE turns both into 0, so Saldo is 0. With Debe 150.00 and Haber
                    // 40.00 before FechaDesde, Saldo is 110.00.
                    string str_SQL_Anterior =
                        @" SELECT idDiarioCabecera = AUX_1.idDiarioCabecera, idDiarioLinea = AUX_1.idDiarioLinea, Anterior = AUX_1.Anterior, Asiento = AUX_1.Asiento, Fecha = AUX_1.Fecha, Concepto = AUX_1.Concepto, Debe_AUX = AUX_1.Debe_AUX, Haber_AUX = AUX_1.Haber_AUX, Saldo = ((case when AUX_1.Debe_AUX is null then convert(decimal(14,2),0) else AUX_1.Debe_AUX end) - ( case when AUX_1.Haber_AUX is null then convert(decimal(14,2),0) else AUX_1.Haber_AUX end ))  FROM  (  SELECT idDiarioCabecera = null,idDiarioLinea = null,Anterior = convert(bit,1), Asiento = null,Fecha = null,Concepto = 'Anterior',Debe_AUX = sum(case when CTA_DiarioLinea.debeHaber = 'D' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end), Haber_AUX = sum(case when CTA_DiarioLinea.debeHaber = 'H' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end)  FROM CTA_DiarioLinea INNER JOIN CTA_DiarioCabecera ON CTA_DiarioLinea.idDiarioCabecera = CTA_DiarioCabecera.id INNER JOIN CTA_Mayor ON CTA_Mayor.id = CTA_DiarioLinea.idMayor WHERE "
                        + str_Filtro_Mayor
                        + @" AND CTA_DiarioLinea.fechaBorrado is null AND CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioCabecera.fecha>=@Ejercicio_TemporadaInicio AND CTA_DiarioCabecera.fecha<=@Ejercicio_TemporadaFin AND CTA_DiarioCabecera.fecha<@FechaDesde  ) AS AUX_1 ";

                    // With a code of "43" the pattern becomes "43%", which matches 430 and
                    // 4300000. A null code becomes "%" through C# string concatenation, which
                    // matches every account whenever the code filter is the one in use.
                    object[] arr_Parametros_Anterior =
                    {
                        new SqlParameter("@idMayor", _lng_idMayor)
                        ,new SqlParameter("@CodigoMayor", _str_MayorCodigo + "%")
                        ,new SqlParameter("@Ejercicio_TemporadaInicio", _dtt_Ejercicio_TemporadaInicio)
                        ,new SqlParameter("@Ejercicio_TemporadaFin", _dtt_Ejercicio_TemporadaFin)
                        ,new SqlParameter("@FechaDesde", _dtt_FechaDesde)
                    };

                    // FirstOrDefault takes the single aggregate row. Anterior is true and Concepto
                    // is 'Anterior', the same markers that the zeroed fallback row below carries,
                    // so callers see one shape for the previous balance in both cases.
                    mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior = db.Database.SqlQuery<INTERNO_Contabilidad_Extracto_Modelo>(str_SQL_Anterior, arr_Parametros_Anterior).FirstOrDefault();
                }

                //Movimientos del periodo
                string str_SQL =
                    @" SELECT idDiarioCabecera = AUX_1.idDiarioCabecera, idDiarioLinea = AUX_1.idDiarioLinea, Anterior = AUX_1.Anterior, Asiento = AUX_1.Asiento, Fecha = AUX_1.Fecha, Concepto = AUX_1.Concepto, Debe_AUX = AUX_1.Debe_AUX, Haber_AUX = AUX_1.Haber_AUX, Saldo = ((case when AUX_1.Debe_AUX is null then convert(decimal(14,2),0) else AUX_1.Debe_AUX end) - ( case when AUX_1.Haber_AUX is null then convert(decimal(14,2),0) else AUX_1.Haber_AUX end ))  FROM  (  SELECT idDiarioCabecera = CTA_DiarioCabecera.id,idDiarioLinea = CTA_DiarioLinea.id,Anterior = convert(bit,0), Asiento = CTA_DiarioCabecera.numeroAsiento,Fecha = CTA_DiarioCabecera.fecha, Concepto = CTA_DiarioLinea.concepto,Debe_AUX = sum(case when CTA_DiarioLinea.debeHaber = 'D' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end), Haber_AUX = sum(case when CTA_DiarioLinea.debeHaber = 'H' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end)  FROM CTA_DiarioLinea INNER JOIN CTA_DiarioCabecera ON CTA_DiarioLinea.idDiarioCabecera = CTA_DiarioCabecera.id INNER JOIN CTA_Mayor ON CTA_Mayor.id = CTA_DiarioLinea.idMayor WHERE "
                    + str_Filtro_Mayor
                    + @" AND CTA_DiarioLinea.fechaBorrado is null AND CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioCabecera.fecha>=@Ejercicio_TemporadaInicio AND CTA_DiarioCabecera.fecha<=@Ejercicio_TemporadaFin AND CTA_DiarioCabecera.fecha>=@FechaDesde AND CTA_DiarioCabecera.fecha<=@FechaHasta  GROUP BY CTA_DiarioCabecera.id,CTA_DiarioLinea.id,CTA_DiarioCabecera.numeroAsiento,CTA_DiarioCabecera.fecha, CTA_DiarioLinea.concepto ) AS AUX_1 ";

                // The movement query groups by the line id, so each live line in the range is its
                // own row, and its SUM covers only that line. A line with importe 75.00 and
                // debeHaber 'D' gives Debe_AUX 75.00, Haber_AUX 0.00 and Saldo 75.00. Saldo is
                // computed per row and is not a running total.
                object[] arr_Parametros =
                {
                    new SqlParameter("@idMayor", _lng_idMayor)
                    ,new SqlParameter("@CodigoMayor", _str_MayorCodigo + "%")
                    ,new SqlParameter("@Ejercicio_TemporadaInicio", _dtt_Ejercicio_TemporadaInicio)
                    ,new SqlParameter("@Ejercicio_TemporadaFin", _dtt_Ejercicio_TemporadaFin)
                    ,new SqlParameter("@FechaDesde", _dtt_FechaDesde)
                    ,new SqlParameter("@FechaHasta", _dtt_FechaHasta)
                };

                // Both the fiscal-year bounds and the period bounds apply together, so a
                // FechaDesde before the year start is clipped to the year start, and a FechaHasta
                // after the year end is clipped to the year end. There is no ORDER BY, so the
                // movements are not sorted here.
                lst_INTERNO_Contabilidad_Extracto_Modelo = db.Database.SqlQuery<INTERNO_Contabilidad_Extracto_Modelo>(str_SQL, arr_Parametros).ToList();
                if (lst_INTERNO_Contabilidad_Extracto_Modelo == null)
                {
                    lst_INTERNO_Contabilidad_Extracto_Modelo = new List<INTERNO_Contabilidad_Extracto_Modelo>();
                }

                // A zeroed "Anterior" row stands in when the previous balance was not queried.
                if (mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior == null)
                {
                    mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior = new INTERNO_Contabilidad_Extracto_Modelo();
                    mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior.idDiarioCabecera = null;
                    mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior.idDiarioLinea = null;
                    mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior.Anterior = true;
                    mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior.Asiento = null;
                    mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior.Fecha = null;
                    mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior.Concepto = "Anterior";
                    mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior.Debe_AUX = 0;
                    mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior.Haber_AUX = 0;
                    mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior.Saldo = 0;
                }
                // The previous-balance row is always appended last, after the period movements.
                // Callers that want it first must reorder the list.
                lst_INTERNO_Contabilidad_Extracto_Modelo.Add(mdl_INTERNO_Contabilidad_Extracto_Modelo_Anterior);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_Extractos"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_INTERNO_Contabilidad_Extracto_Modelo;
        }

        /// <summary>
        /// Obtenemos el saldo de una cuenta por meses y por asientos especiales
        /// </summary>
        /// <param name="_lng_idMayor">id Mayor</param>
        /// <param name="_dtt_Ejercicio_TemporadaInicio">Inicio del ejercicio</param>
        /// <param name="_dtt_Ejercicio_TemporadaFin">Fin del ejercicio</param>
        /// <returns>lst_INTERNO_Contabilidad_Saldo_Modelo</returns>
        public List<INTERNO_Contabilidad_Saldo_Modelo> Obtener_Saldo(long _lng_idMayor, DateTime _dtt_Ejercicio_TemporadaInicio, DateTime _dtt_Ejercicio_TemporadaFin)
        {
            Selsaro_Entities db = null;
            List<INTERNO_Contabilidad_Saldo_Modelo> lst_INTERNO_Contabilidad_Saldo_Modelo = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                //Asientos especiales (Apertura, Regularizacion, Cierre)
                List<INTERNO_Contabilidad_Saldo_Modelo> lst_INTERNO_Contabilidad_Saldo_Modelo_Especiales = null;

                // Opening, regularisation and closing are summed per entry type, with Mes and Anyo
                // set to 0, so callers can tell them from the monthly rows.
                string str_SQL_Especiales =
                    @" SELECT idPredefinidoFichero = CTA_DiarioCabecera.idPredefinidoFichero_Especial,Mes = convert(int,0),Anyo = convert(int,0), Debe = sum(case when CTA_DiarioLinea.debeHaber = 'D' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end), Haber = sum(case when CTA_DiarioLinea.debeHaber = 'H' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end)  FROM CTA_DiarioLinea INNER JOIN CTA_DiarioCabecera ON CTA_DiarioLinea.idDiarioCabecera = CTA_DiarioCabecera.id WHERE CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.idMayor=@idMayor AND CTA_DiarioCabecera.fecha>=@Ejercicio_TemporadaInicio AND CTA_DiarioCabecera.fecha<=@Ejercicio_TemporadaFin AND ( not CTA_DiarioCabecera.idPredefinidoFichero_Especial is null) AND CTA_DiarioCabecera.idPredefinidoFichero_Especial in (@Predefinido_1,@Predefinido_2,@Predefinido_3)  GROUP BY CTA_DiarioCabecera.idPredefinidoFichero_Especial";

                // The same three predefined ids appear negated in the monthly query, so each live
                // line of the account falls into exactly one of the two result sets. Lines with a
                // null type, or any other type, go to the monthly rows.
                object[] arr_Parametros_Especiales =
                {
                    new SqlParameter("@idMayor", _lng_idMayor)
                    ,new SqlParameter("@Ejercicio_TemporadaInicio", _dtt_Ejercicio_TemporadaInicio)
                    ,new SqlParameter("@Ejercicio_TemporadaFin", _dtt_Ejercicio_TemporadaFin)
                    ,new SqlParameter("@Predefinido_1", Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id)
                    ,new SqlParameter("@Predefinido_2", Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id)
                    ,new SqlParameter("@Predefinido_3", Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id)
                };

                // GROUP BY on the entry type gives at most one row per special type, so this list
                // has up to three rows: opening, regularisation and closing, each summed over the
                // fiscal year.
                lst_INTERNO_Contabilidad_Saldo_Modelo_Especiales = db.Database.SqlQuery<INTERNO_Contabilidad_Saldo_Modelo>(str_SQL_Especiales, arr_Parametros_Especiales).ToList();

                //Resto de asientos por meses
                string str_SQL_Meses =
                    @" SELECT idPredefinidoFichero = convert(bigint,-1), Mes = Month(CTA_DiarioCabecera.fecha) ,Anyo= Year(CTA_DiarioCabecera.fecha) ,Debe = sum(case when CTA_DiarioLinea.debeHaber = 'D' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end), Haber = sum(case when CTA_DiarioLinea.debeHaber = 'H' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end)  FROM CTA_DiarioLinea INNER JOIN CTA_DiarioCabecera ON CTA_DiarioLinea.idDiarioCabecera = CTA_DiarioCabecera.id WHERE CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.idMayor=@idMayor AND CTA_DiarioCabecera.fecha>=@Ejercicio_TemporadaInicio AND CTA_DiarioCabecera.fecha<=@Ejercicio_TemporadaFin AND  (  ( ( not CTA_DiarioCabecera.idPredefinidoFichero_Especial is null) AND CTA_DiarioCabecera.idPredefinidoFichero_Especial not in (@Predefinido_1,@Predefinido_2,@Predefinido_3)  ) OR  ( CTA_DiarioCabecera.idPredefinidoFichero_Especial is null  )  )  GROUP BY  Month(CTA_DiarioCabecera.fecha) , Year(CTA_DiarioCabecera.fecha)";

                // Monthly rows carry idPredefinidoFichero -1. Special rows carry the real
                // predefined id, so either field tells the two kinds of row apart.
                object[] arr_Parametros_Meses =
                {
                    new SqlParameter("@idMayor", _lng_idMayor)
                    ,new SqlParameter("@Ejercicio_TemporadaInicio", _dtt_Ejercicio_TemporadaInicio)
                    ,new SqlParameter("@Ejercicio_TemporadaFin", _dtt_Ejercicio_TemporadaFin)
                    ,new SqlParameter("@Predefinido_1", Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id)
                    ,new SqlParameter("@Predefinido_2", Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id)
                    ,new SqlParameter("@Predefinido_3", Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id)
                };

                // Grouping by month and year keeps the same month of different calendar years
                // apart when the fiscal year crosses a year end. Two lines dated in March, one D
                // 100.00 and one H 30.00, give one row with Mes 3, Debe 100.00 and Haber 30.00. A
                // month with no lines produces no row.
                lst_INTERNO_Contabilidad_Saldo_Modelo = db.Database.SqlQuery<INTERNO_Contabilidad_Saldo_Modelo>(str_SQL_Meses, arr_Parametros_Meses).ToList();
                if (lst_INTERNO_Contabilidad_Saldo_Modelo == null)
                {
                    lst_INTERNO_Contabilidad_Saldo_Modelo = new List<INTERNO_Contabilidad_Saldo_Modelo>();
                }

                if (lst_INTERNO_Contabilidad_Saldo_Modelo_Especiales != null && lst_INTERNO_Contabilidad_Saldo_Modelo_Especiales.Count > 0)
                {
                    // Monthly rows come first in the result and special-entry rows after them.
                    lst_INTERNO_Contabilidad_Saldo_Modelo.AddRange(lst_INTERNO_Contabilidad_Saldo_Modelo_Especiales);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_Saldo"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_INTERNO_Contabilidad_Saldo_Modelo;
        }

        /// <summary>
        /// Obtenemos el saldo por grupos de una cuenta
        /// </summary>
        /// <param name="_str_Cuenta">Codigo de la cuenta</param>
        /// <param name="_dtt_Ejercicio_TemporadaInicio">Inicio del ejercicio</param>
        /// <param name="_dtt_Ejercicio_TemporadaFin">Fin del ejercicio</param>
        /// <returns>lst_INTERNO_Contabilidad_Grupos_Modelo</returns>
        public List<INTERNO_Contabilidad_Grupos_Modelo> Obtener_Saldo_PorGrupos(string _str_Cuenta, DateTime _dtt_Ejercicio_TemporadaInicio, DateTime _dtt_Ejercicio_TemporadaFin)
        {
            Selsaro_Entities db = null;
            List<INTERNO_Contabilidad_Grupos_Modelo> lst_INTERNO_Contabilidad_Grupos_Modelo = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // An empty or blank code returns null, not an empty list.
                if (_str_Cuenta.Trim().Length > 0)
                {
                    // Every prefix length of the code is queried. For "4300" the prefixes are 4,
                    // 43, 430 and 4300, which means 8 queries. A prefix only yields rows when the
                    // chart of accounts has that exact code as a group.
                    int int_LongitudCuenta = _str_Cuenta.Length;

                    // Special and monthly rows are collected in separate lists across all prefix
                    // lengths. The final order is therefore every monthly row of every group
                    // first, then every special row, and not grouped by prefix.
                    List<INTERNO_Contabilidad_Grupos_Modelo> lst_INTERNO_Contabilidad_Grupos_Modelo_Especiales = new List<INTERNO_Contabilidad_Grupos_Modelo>();
                    List<INTERNO_Contabilidad_Grupos_Modelo> lst_INTERNO_Contabilidad_Grupos_Modelo_Meses = new List<INTERNO_Contabilidad_Grupos_Modelo>();

                    for (int int_Longitud = 1; int_Longitud <= int_LongitudCuenta; int_Longitud++)
                    {
                        //Asientos especiales (Apertura, Regularizacion, Cierre)
                        string str_SQL_Especiales =
                            @" SELECT idPredefinidoFichero = CTA_DiarioCabecera.idPredefinidoFichero_Especial,Mes = convert(int,0),Anyo = convert(int,0), Debe = sum(case when CTA_DiarioLinea.debeHaber = 'D' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end), Haber = sum(case when CTA_DiarioLinea.debeHaber = 'H' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end), Grupo_Codigo = PGC_Grupo.codigo,Grupo_Descripcion = PGC_Grupo.descripcion  FROM CTA_DiarioLinea INNER JOIN CTA_DiarioCabecera ON CTA_DiarioLinea.idDiarioCabecera = CTA_DiarioCabecera.id INNER JOIN CTA_Mayor ON CTA_DiarioLinea.idMayor = CTA_Mayor.id INNER JOIN CTA_PlanGeneralContable as PGC_Grupo ON substring(CTA_Mayor.codigo, 1, "
                            + int_Longitud
                            + @") = PGC_Grupo.codigo WHERE CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.fechaBorrado is null and CTA_Mayor.codigo like @grupo AND CTA_DiarioCabecera.fecha>=@Ejercicio_TemporadaInicio AND CTA_DiarioCabecera.fecha<=@Ejercicio_TemporadaFin AND ( not CTA_DiarioCabecera.idPredefinidoFichero_Especial is null) AND CTA_DiarioCabecera.idPredefinidoFichero_Especial in (@Predefinido_1,@Predefinido_2,@Predefinido_3)  GROUP BY CTA_DiarioCabecera.idPredefinidoFichero_Especial,PGC_Grupo.codigo,PGC_Grupo.descripcion";

                        // Because codigo must also start with the same prefix, substring(codigo,
                        // 1, L) always equals that prefix. The join therefore matches only the
                        // plan entry whose code is the prefix itself. The length is an int written
                        // into the SQL text, while the prefix goes in as @grupo.
                        object[] arr_Parametros_Especiales =
                        {
                            new SqlParameter("@grupo", _str_Cuenta.Substring(0, int_Longitud) + "%")
                            ,new SqlParameter("@Ejercicio_TemporadaInicio", _dtt_Ejercicio_TemporadaInicio)
                            ,new SqlParameter("@Ejercicio_TemporadaFin", _dtt_Ejercicio_TemporadaFin)
                            ,new SqlParameter("@Predefinido_1", Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id)
                            ,new SqlParameter("@Predefinido_2", Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id)
                            ,new SqlParameter("@Predefinido_3", Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id)
                        };

                        // Each row carries Grupo_Codigo and Grupo_Descripcion, so rows from
                        // different prefix lengths can still be told apart after they are merged
                        // into one list.
                        List<INTERNO_Contabilidad_Grupos_Modelo> lst_Especiales = db.Database.SqlQuery<INTERNO_Contabilidad_Grupos_Modelo>(str_SQL_Especiales, arr_Parametros_Especiales).ToList();
                        if (lst_Especiales != null && lst_Especiales.Count > 0)
                        {
                            lst_INTERNO_Contabilidad_Grupos_Modelo_Especiales.AddRange(lst_Especiales);
                        }

                        //Resto de asientos por meses
                        string str_SQL_Meses =
                            @" SELECT idPredefinidoFichero = convert(bigint,-1), Mes = Month(CTA_DiarioCabecera.fecha) ,Anyo= Year(CTA_DiarioCabecera.fecha) ,Debe = sum(case when CTA_DiarioLinea.debeHaber = 'D' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end), Haber = sum(case when CTA_DiarioLinea.debeHaber = 'H' then CTA_DiarioLinea.importe else convert(decimal(14, 2), 0) end), Grupo_Codigo = PGC_Grupo.codigo,Grupo_Descripcion = PGC_Grupo.descripcion  FROM CTA_DiarioLinea INNER JOIN CTA_DiarioCabecera ON CTA_DiarioLinea.idDiarioCabecera = CTA_DiarioCabecera.id INNER JOIN CTA_Mayor ON CTA_DiarioLinea.idMayor = CTA_Mayor.id INNER JOIN CTA_PlanGeneralContable as PGC_Grupo ON substring(CTA_Mayor.codigo, 1, "
                            + int_Longitud
                            + @") = PGC_Grupo.codigo WHERE CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.fechaBorrado is null and CTA_Mayor.codigo like @grupo AND CTA_DiarioCabecera.fecha>=@Ejercicio_TemporadaInicio AND CTA_DiarioCabecera.fecha<=@Ejercicio_TemporadaFin AND  (  ( ( not CTA_DiarioCabecera.idPredefinidoFichero_Especial is null) AND CTA_DiarioCabecera.idPredefinidoFichero_Especial not in (@Predefinido_1,@Predefinido_2,@Predefinido_3)  ) OR  ( CTA_DiarioCabecera.idPredefinidoFichero_Especial is null  )  )  GROUP BY  Month(CTA_DiarioCabecera.fecha) , Year(CTA_DiarioCabecera.fecha),PGC_Grupo.codigo,PGC_Grupo.descripcion";

                        object[] arr_Parametros_Meses =
                        {
                            new SqlParameter("@grupo", _str_Cuenta.Substring(0, int_Longitud) + "%")
                            ,new SqlParameter("@Ejercicio_TemporadaInicio", _dtt_Ejercicio_TemporadaInicio)
                            ,new SqlParameter("@Ejercicio_TemporadaFin", _dtt_Ejercicio_TemporadaFin)
                            ,new SqlParameter("@Predefinido_1", Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id)
                            ,new SqlParameter("@Predefinido_2", Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id)
                            ,new SqlParameter("@Predefinido_3", Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id)
                        };

                        // Same split as in Obtener_Saldo: the monthly rows leave out the three
                        // special types and are grouped by month, year and group, so each group
                        // gets its own row for each month.
                        List<INTERNO_Contabilidad_Grupos_Modelo> lst_Meses = db.Database.SqlQuery<INTERNO_Contabilidad_Grupos_Modelo>(str_SQL_Meses, arr_Parametros_Meses).ToList();
                        if (lst_Meses != null && lst_Meses.Count > 0)
                        {
                            lst_INTERNO_Contabilidad_Grupos_Modelo_Meses.AddRange(lst_Meses);
                        }
                    }

                    // With no monthly rows and no special rows, the method returns null.
                    if (lst_INTERNO_Contabilidad_Grupos_Modelo_Meses.Count > 0)
                    {
                        // The monthly list itself becomes the result, so the special rows are
                        // appended to that same list and not to a copy.
                        lst_INTERNO_Contabilidad_Grupos_Modelo = lst_INTERNO_Contabilidad_Grupos_Modelo_Meses;
                    }

                    if (lst_INTERNO_Contabilidad_Grupos_Modelo_Especiales.Count > 0)
                    {
                        // If there are no monthly rows, the special rows make up the whole list.
                        if (lst_INTERNO_Contabilidad_Grupos_Modelo == null)
                        {
                            lst_INTERNO_Contabilidad_Grupos_Modelo = new List<INTERNO_Contabilidad_Grupos_Modelo>();
                        }
                        lst_INTERNO_Contabilidad_Grupos_Modelo.AddRange(lst_INTERNO_Contabilidad_Grupos_Modelo_Especiales);
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_Saldo_PorGrupos"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_INTERNO_Contabilidad_Grupos_Modelo;
        }

        /// <summary>
        /// Obtenemos los totales del debe y del haber de un asiento
        /// </summary>
        /// <param name="_lng_idDiarioCabecera">id DiarioCabecera</param>
        /// <returns>mdl_INTERNO_CuadrarAsiento_Modelo</returns>
        public INTERNO_CuadrarAsiento_Modelo Cuadrar_Asiento(long _lng_idDiarioCabecera)
        {
            Selsaro_Entities db = null;
            INTERNO_CuadrarAsiento_Modelo mdl_INTERNO_CuadrarAsiento_Modelo = new INTERNO_CuadrarAsiento_Modelo(0, 0);

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // SUM returns null when the entry has no live lines. The model then receives
                // nulls, not the 0 set in the constructor, unless its fields handle that.
                string str_SQL =
                    @" SELECT Total_Debe= sum(case when debeHaber= 'D' then importe else 0 end), Total_Haber= sum(case when debeHaber = 'H' then importe else 0 end)  FROM CTA_DiarioLinea WHERE idDiarioCabecera =@idDiarioCabecera and (fechaBorrado is null) ";

                object[] arr_Parametros =
                {
                    new SqlParameter("@idDiarioCabecera", _lng_idDiarioCabecera)
                };

                // FirstOrDefault replaces the zeroed model built above with what the query
                // returns.
                mdl_INTERNO_CuadrarAsiento_Modelo = db.Database.SqlQuery<INTERNO_CuadrarAsiento_Modelo>(str_SQL, arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Cuadrar_Asiento"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            // For an entry with lines D 100.00, D 50.00 and H 150.00, Total_Debe and Total_Haber
            // are both 150.00. Equal totals are the balanced case that the caller compares. The
            // model's own field types decide how a null total is read.
            return mdl_INTERNO_CuadrarAsiento_Modelo;
        }

        /// <summary>
        /// Obtenemos los saldos de las cuentas de los grupos 6 y 7 para la regularizacion
        /// </summary>
        /// <param name="_dtt_FechaDesde">Fecha Desde</param>
        /// <param name="_dtt_FechaHasta">Fecha Hasta</param>
        /// <param name="_lng_idEmpresa">id Empresa</param>
        /// <returns>lst_INTERNO_AsientosAutomaticos_Modelo</returns>
        public List<INTERNO_AsientosAutomaticos_Modelo> Obtener_Regularizacion(DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long _lng_idEmpresa)
        {
            Selsaro_Entities db = null;
            // Starts as an empty list and is replaced by the query result. ToList never yields
            // null, so callers get a list even when no account in groups 6 or 7 has lines in the
            // range.
            List<INTERNO_AsientosAutomaticos_Modelo> lst_INTERNO_AsientosAutomaticos_Modelo = new List<INTERNO_AsientosAutomaticos_Modelo>();

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                List<SqlParameter> lst_arr_Parametros = new List<SqlParameter>();

                // Regularisation and closing entries are left out, so running the regularisation
                // again does not count its own earlier lines.
                List<long> lst_lng_idsPredefinidos = new List<long>();
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id);
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id);
                // Whatever the helper returns is placed between the parentheses of an IN clause,
                // so the predefined ids become part of the SQL text and are not parameters.
                string str_idsPredefinidos = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_lng_idsPredefinidos);

                List<string> lst_str_Grupos = new List<string>();
                // Only accounts whose code starts with 6 or 7 are included.
                lst_str_Grupos.Add("6");
                lst_str_Grupos.Add("7");
                // The group list goes through the same helper. substring(codigo, 1, 1) compares
                // only the first character, so 600, 629 and 705 all match, while 560 does not.
                string str_Grupos = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_str_Grupos);

                string str_SQL =
                    @" SELECT idMayor = CTA_DiarioLinea.idMayor,Cuenta_Codigo = CTA_Mayor.codigo,Debe =  sum(case when CTA_DiarioLinea.debeHaber = 'D' then CTA_DiarioLinea.importe else 0 end), Haber =  sum(case when CTA_DiarioLinea.debeHaber = 'H' then CTA_DiarioLinea.importe else 0 end)  FROM CTA_DiarioLinea INNER JOIN CTA_Mayor on CTA_DiarioLinea.idMayor = CTA_Mayor.id INNER JOIN CTA_DiarioCabecera on CTA_DiarioLinea.idDiarioCabecera = CTA_DiarioCabecera.id WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioCabecera.idEmpresa =@idEmpresa and CTA_DiarioLinea.fechaBorrado is null and  substring(CTA_Mayor.codigo,1,1) in ("
                    + str_Grupos
                    + @") and CTA_DiarioCabecera.fecha >=@FechaDesde and CTA_DiarioCabecera.fecha <=@FechaHasta and  ( CTA_DiarioCabecera.idPredefinidoFichero_Especial is null or (not CTA_DiarioCabecera.idPredefinidoFichero_Especial in ("
                    + str_idsPredefinidos
                    + @"))  )  GROUP BY CTA_DiarioLinea.idMayor,CTA_Mayor.codigo";

                // Only the company and the two dates are parameters. Both date bounds use >= and
                // <=, so an entry dated exactly on FechaDesde or FechaHasta is counted.
                lst_arr_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                lst_arr_Parametros.Add(new SqlParameter("@FechaDesde", _dtt_FechaDesde));
                lst_arr_Parametros.Add(new SqlParameter("@FechaHasta", _dtt_FechaHasta));

                object[] arr_Parametros = lst_arr_Parametros.ToArray();
                // One row per account. Account 600 with lines D 500.00 and H 20.00 in the range
                // gives Debe 500.00 and Haber 20.00. The net figure is not computed here, and
                // opening entries are included because only regularisation and closing are
                // excluded.
                lst_INTERNO_AsientosAutomaticos_Modelo = db.Database.SqlQuery<INTERNO_AsientosAutomaticos_Modelo>(str_SQL, arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_Regularizacion"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_INTERNO_AsientosAutomaticos_Modelo;
        }

        /// <summary>
        /// Obtenemos los saldos de las cuentas para el cierre
        /// </summary>
        /// <param name="_dtt_FechaDesde">Fecha Desde</param>
        /// <param name="_dtt_FechaHasta">Fecha Hasta</param>
        /// <param name="_lng_idEmpresa">id Empresa</param>
        /// <returns>lst_INTERNO_AsientosAutomaticos_Modelo</returns>
        public List<INTERNO_AsientosAutomaticos_Modelo> Obtener_Cierre(DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long _lng_idEmpresa)
        {
            Selsaro_Entities db = null;
            List<INTERNO_AsientosAutomaticos_Modelo> lst_INTERNO_AsientosAutomaticos_Modelo = new List<INTERNO_AsientosAutomaticos_Modelo>();

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                List<SqlParameter> lst_arr_Parametros = new List<SqlParameter>();

                // Only the closing entry is left out here. Regularisation lines count, so the
                // balances reflect the year after regularising.
                List<long> lst_lng_idsPredefinidos = new List<long>();
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id);
                string str_idsPredefinidos = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_lng_idsPredefinidos);

                // This query has no account-group filter, so every account with live lines in the
                // range gets a row, groups 6 and 7 included.
                string str_SQL =
                    @" SELECT idMayor = CTA_DiarioLinea.idMayor,Cuenta_Codigo = CTA_Mayor.codigo,Debe =  sum(case when CTA_DiarioLinea.debeHaber = 'D' then CTA_DiarioLinea.importe else 0 end), Haber =  sum(case when CTA_DiarioLinea.debeHaber = 'H' then CTA_DiarioLinea.importe else 0 end)  FROM CTA_DiarioLinea INNER JOIN CTA_Mayor on CTA_DiarioLinea.idMayor = CTA_Mayor.id INNER JOIN CTA_DiarioCabecera on CTA_DiarioLinea.idDiarioCabecera = CTA_DiarioCabecera.id WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha >=@FechaDesde and CTA_DiarioCabecera.fecha <=@FechaHasta and  ( CTA_DiarioCabecera.idPredefinidoFichero_Especial is null or (not CTA_DiarioCabecera.idPredefinidoFichero_Especial in ("
                    + str_idsPredefinidos
                    + @"))  )  GROUP BY CTA_DiarioLinea.idMayor,CTA_Mayor.codigo";

                lst_arr_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                lst_arr_Parametros.Add(new SqlParameter("@FechaDesde", _dtt_FechaDesde));
                lst_arr_Parametros.Add(new SqlParameter("@FechaHasta", _dtt_FechaHasta));

                object[] arr_Parametros = lst_arr_Parametros.ToArray();
                // Opening entries count here too, since only the closing id is excluded. Each row
                // holds the raw Debe and Haber sums of one account, without netting.
                lst_INTERNO_AsientosAutomaticos_Modelo = db.Database.SqlQuery<INTERNO_AsientosAutomaticos_Modelo>(str_SQL, arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_Cierre"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_INTERNO_AsientosAutomaticos_Modelo;
        }

        /// <summary>
        /// Obtenemos los saldos de las cuentas para la apertura
        /// </summary>
        /// <param name="_dtt_FechaDesde">Fecha Desde</param>
        /// <param name="_dtt_FechaHasta">Fecha Hasta</param>
        /// <param name="_lng_idEmpresa">id Empresa</param>
        /// <returns>lst_INTERNO_AsientosAutomaticos_Modelo</returns>
        public List<INTERNO_AsientosAutomaticos_Modelo> Obtener_Apertura(DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long _lng_idEmpresa)
        {
            Selsaro_Entities db = null;
            List<INTERNO_AsientosAutomaticos_Modelo> lst_INTERNO_AsientosAutomaticos_Modelo = new List<INTERNO_AsientosAutomaticos_Modelo>();

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                List<SqlParameter> lst_arr_Parametros = new List<SqlParameter>();

                // Same filter as the closing figures: the closing entry is excluded and everything
                // else in the range counts.
                List<long> lst_lng_idsPredefinidos = new List<long>();
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id);
                string str_idsPredefinidos = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_lng_idsPredefinidos);

                // The SQL text is the same as in Obtener_Cierre. Apart from the method name
                // written into a wrapped error, the two methods behave the same for the same
                // arguments.
                string str_SQL =
                    @" SELECT idMayor = CTA_DiarioLinea.idMayor,Cuenta_Codigo = CTA_Mayor.codigo,Debe =  sum(case when CTA_DiarioLinea.debeHaber = 'D' then CTA_DiarioLinea.importe else 0 end), Haber =  sum(case when CTA_DiarioLinea.debeHaber = 'H' then CTA_DiarioLinea.importe else 0 end)  FROM CTA_DiarioLinea INNER JOIN CTA_Mayor on CTA_DiarioLinea.idMayor = CTA_Mayor.id INNER JOIN CTA_DiarioCabecera on CTA_DiarioLinea.idDiarioCabecera = CTA_DiarioCabecera.id WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha >=@FechaDesde and CTA_DiarioCabecera.fecha <=@FechaHasta and  ( CTA_DiarioCabecera.idPredefinidoFichero_Especial is null or (not CTA_DiarioCabecera.idPredefinidoFichero_Especial in ("
                    + str_idsPredefinidos
                    + @"))  )  GROUP BY CTA_DiarioLinea.idMayor,CTA_Mayor.codigo";

                lst_arr_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                lst_arr_Parametros.Add(new SqlParameter("@FechaDesde", _dtt_FechaDesde));
                lst_arr_Parametros.Add(new SqlParameter("@FechaHasta", _dtt_FechaHasta));

                object[] arr_Parametros = lst_arr_Parametros.ToArray();
                // Returns per-account Debe and Haber sums for the range, without netting them into
                // one balance per account.
                lst_INTERNO_AsientosAutomaticos_Modelo = db.Database.SqlQuery<INTERNO_AsientosAutomaticos_Modelo>(str_SQL, arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_Apertura"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_INTERNO_AsientosAutomaticos_Modelo;
        }

        #endregion


        #region Informes

        /// <summary>
        /// Obtenemos las lineas para el informe contable por fechas y empresa
        /// </summary>
        /// <param name="_lng_idEmpresa">id Empresa</param>
        /// <param name="_dtt_Fecha_Desde">Fecha Desde</param>
        /// <param name="_dtt_Fecha_Hasta">Fecha Hasta</param>
        /// <param name="_bol_Apertura">Incluir apertura</param>
        /// <param name="_bol_Regularizacion">Incluir regularizacion</param>
        /// <param name="_bol_Cierre">Incluir cierre</param>
        /// <returns>lst_INTERNO_CTA_DiarioLinea_AUX_Modelo</returns>
        public List<INTERNO_CTA_DiarioLinea_AUX_Modelo> Obtener_ParaInformeContable_Por_FechasIdEmpresa(long _lng_idEmpresa, DateTime _dtt_Fecha_Desde, DateTime _dtt_Fecha_Hasta, bool _bol_Apertura, bool _bol_Regularizacion, bool _bol_Cierre)
        {
            // Starts null. After the main ToList it holds a list, possibly empty, and the optional
            // blocks append to that list.
            List<INTERNO_CTA_DiarioLinea_AUX_Modelo> lst_INTERNO_CTA_DiarioLinea_AUX_Modelo = null;
            Selsaro_Entities db = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                List<SqlParameter> lst_arr_Parametros = new List<SqlParameter>();

                List<long> lst_lng_idsPredefinidos = new List<long>();
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id);
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id);
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id);
                // The three special ids are excluded as text inside IN. The optional blocks below
                // bring each type back through its own @idPredefinidoFichero_Especial parameter.
                string str_idsPredefinidos = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_lng_idsPredefinidos);

                // The main query leaves out all three special entry types. They come back only
                // through the optional blocks below, each limited to a single entry, so a repeated
                // special entry is never counted twice.
                string str_SQL = Consulta_ParaInformeContable()
                    + @" WHERE CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idEmpresa=@idEmpresa and  ( CTA_DiarioCabecera.idPredefinidoFichero_Especial is null or ( not CTA_DiarioCabecera.idPredefinidoFichero_Especial in ("
                    + str_idsPredefinidos
                    + @") ) )";

                lst_arr_Parametros.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                lst_arr_Parametros.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                lst_arr_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));

                object[] arr_Parametros = lst_arr_Parametros.ToArray();
                // ToList returns an empty list when nothing matches, so from here on the result is
                // never null, even if every optional block is switched off.
                lst_INTERNO_CTA_DiarioLinea_AUX_Modelo = db.Database.SqlQuery<INTERNO_CTA_DiarioLinea_AUX_Modelo>(str_SQL, arr_Parametros).ToList();

                //Apertura
                if (_bol_Apertura)
                {
                    // Each optional block builds its own parameter list, because it needs
                    // @idPredefinidoFichero_Especial, which the main query does not use.
                    List<SqlParameter> lst_arr_Parametros_Apertura = new List<SqlParameter>();

                    // The inner TOP 1 is filtered by company as well as the outer query, so the
                    // earliest opening entry of the requested company is chosen.
                    string str_SQL_Apertura = Consulta_ParaInformeContable()
                        + @" WHERE CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.id in  ( SELECT TOP 1 CTA_DiarioCabecera.id FROM CTA_DiarioCabecera WHERE CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial  ORDER BY CTA_DiarioCabecera.fecha asc  ) ";

                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id));

                    object[] arr_Parametros_Apertura = lst_arr_Parametros_Apertura.ToArray();
                    // TOP 1 picks a single header, so at most one opening entry's lines are added,
                    // even when several fall in the range. If two opening entries share the
                    // earliest date, SQL Server decides which one is returned.
                    List<INTERNO_CTA_DiarioLinea_AUX_Modelo> lst_Apertura = db.Database.SqlQuery<INTERNO_CTA_DiarioLinea_AUX_Modelo>(str_SQL_Apertura, arr_Parametros_Apertura).ToList();
                    if (lst_Apertura != null && lst_Apertura.Count > 0)
                    {
                        if (lst_INTERNO_CTA_DiarioLinea_AUX_Modelo == null)
                        {
                            lst_INTERNO_CTA_DiarioLinea_AUX_Modelo = new List<INTERNO_CTA_DiarioLinea_AUX_Modelo>();
                        }
                        // Special lines are appended after the normal ones, in this order:
                        // opening, then regularisation, then closing. This method does not sort
                        // the combined list.
                        lst_INTERNO_CTA_DiarioLinea_AUX_Modelo.AddRange(lst_Apertura);
                    }
                }

                //Regularizacion
                if (_bol_Regularizacion)
                {
                    List<SqlParameter> lst_arr_Parametros_Regularizacion = new List<SqlParameter>();

                    // The latest regularisation entry within the dates is chosen.
                    string str_SQL_Regularizacion = Consulta_ParaInformeContable()
                        + @" WHERE CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.id in  ( SELECT TOP 1 CTA_DiarioCabecera.id FROM CTA_DiarioCabecera WHERE CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial  ORDER BY CTA_DiarioCabecera.fecha desc  ) ";

                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id));

                    object[] arr_Parametros_Regularizacion = lst_arr_Parametros_Regularizacion.ToArray();
                    List<INTERNO_CTA_DiarioLinea_AUX_Modelo> lst_Regularizacion = db.Database.SqlQuery<INTERNO_CTA_DiarioLinea_AUX_Modelo>(str_SQL_Regularizacion, arr_Parametros_Regularizacion).ToList();
                    if (lst_Regularizacion != null && lst_Regularizacion.Count > 0)
                    {
                        if (lst_INTERNO_CTA_DiarioLinea_AUX_Modelo == null)
                        {
                            lst_INTERNO_CTA_DiarioLinea_AUX_Modelo = new List<INTERNO_CTA_DiarioLinea_AUX_Modelo>();
                        }
                        // Regularisation lines follow the opening lines. Its header is chosen by
                        // TOP 1 with fecha desc, the same rule the closing block uses.
                        lst_INTERNO_CTA_DiarioLinea_AUX_Modelo.AddRange(lst_Regularizacion);
                    }
                }

                //Cierre
                if (_bol_Cierre)
                {
                    List<SqlParameter> lst_arr_Parametros_Cierre = new List<SqlParameter>();

                    // The latest closing entry within the dates is chosen.
                    string str_SQL_Cierre = Consulta_ParaInformeContable()
                        + @" WHERE CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.id in  ( SELECT TOP 1 CTA_DiarioCabecera.id FROM CTA_DiarioCabecera WHERE CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial  ORDER BY CTA_DiarioCabecera.fecha desc  ) ";

                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id));

                    object[] arr_Parametros_Cierre = lst_arr_Parametros_Cierre.ToArray();
                    List<INTERNO_CTA_DiarioLinea_AUX_Modelo> lst_Cierre = db.Database.SqlQuery<INTERNO_CTA_DiarioLinea_AUX_Modelo>(str_SQL_Cierre, arr_Parametros_Cierre).ToList();
                    if (lst_Cierre != null && lst_Cierre.Count > 0)
                    {
                        if (lst_INTERNO_CTA_DiarioLinea_AUX_Modelo == null)
                        {
                            lst_INTERNO_CTA_DiarioLinea_AUX_Modelo = new List<INTERNO_CTA_DiarioLinea_AUX_Modelo>();
                        }
                        lst_INTERNO_CTA_DiarioLinea_AUX_Modelo.AddRange(lst_Cierre);
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_ParaInformeContable_Por_FechasIdEmpresa"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            // The result holds the normal lines plus the lines of up to three special entries. The
            // selected columns include no entry type, so a caller can only tell special lines
            // apart through idDiarioCabecera.
            return lst_INTERNO_CTA_DiarioLinea_AUX_Modelo;
        }

        /// <summary>
        /// Obtenemos la consulta para el informe contable
        /// </summary>
        /// <returns>Consulta a realizar</returns>
        private string Consulta_ParaInformeContable()
        {
            string str_Consulta =
                @" SELECT id=CTA_DiarioLinea.id , idDiarioCabecera=CTA_DiarioLinea.idDiarioCabecera , idMayor=CTA_DiarioLinea.idMayor , linea=CTA_DiarioLinea.linea , importe=CTA_DiarioLinea.importe , concepto=CTA_DiarioLinea.concepto , debeHaber=CTA_DiarioLinea.debeHaber , punteado=CTA_DiarioLinea.punteado , idConcepto=CTA_DiarioLinea.idConcepto , idVolcadoLinea=CTA_DiarioLinea.idVolcadoLinea , idClaveAnalitica=CTA_DiarioLinea.idClaveAnalitica , fechaBorrado=CTA_DiarioLinea.fechaBorrado , fechaActualizacionInterna=CTA_DiarioLinea.fechaActualizacionInterna , fechaFacturaDocumentoTalon=CTA_DiarioLinea.fechaFacturaDocumentoTalon , numeroFacturaDocumentoTalon=CTA_DiarioLinea.numeroFacturaDocumentoTalon , Mayor_Codigo=CTA_Mayor.codigo , Mayor_Descripcion=CTA_Mayor.descripcion , Mayor_idEjercicio_Baja=CTA_Mayor.idEjercicio_Baja FROM CTA_DiarioLinea INNER JOIN CTA_DiarioCabecera on CTA_DiarioLinea.idDiarioCabecera=CTA_DiarioCabecera.id INNER JOIN CTA_Mayor on CTA_DiarioLinea.idMayor=CTA_Mayor.id";

            // Ends after the joins with no WHERE, so every caller appends its own " WHERE …". The
            // INNER JOIN to CTA_Mayor drops lines whose account row does not exist, unlike the
            // LEFT JOIN in the listing query.
            return str_Consulta;
        }

        /// <summary>
        /// Obtenemos los datos para el informe oficial del Libro Diario
        /// </summary>
        /// <param name="_lng_idEmpresa">id Empresa</param>
        /// <param name="_dtt_Fecha_Desde">Fecha Desde</param>
        /// <param name="_dtt_Fecha_Hasta">Fecha Hasta</param>
        /// <param name="_lng_NumeroAsiento_Desde">Numero de asiento desde</param>
        /// <param name="_lng_NumeroAsiento_Hasta">Numero de asiento hasta</param>
        /// <param name="_str_Cuenta_Desde">Cuenta desde</param>
        /// <param name="_str_Cuenta_Hasta">Cuenta hasta</param>
        /// <returns>lst_INTERNO_InformeOficial_LibroDiario_Modelo</returns>
        public List<INTERNO_InformeOficial_LibroDiario_Modelo> Obtener_ParaInformeOficialLibroDiario(long _lng_idEmpresa, DateTime _dtt_Fecha_Desde, DateTime _dtt_Fecha_Hasta, long? _lng_NumeroAsiento_Desde, long? _lng_NumeroAsiento_Hasta, string _str_Cuenta_Desde, string _str_Cuenta_Hasta)
        {
            // Starts as an empty list, so the method returns an empty list, never null, when no
            // block matches.
            List<INTERNO_InformeOficial_LibroDiario_Modelo> lst_INTERNO_InformeOficial_LibroDiario_Modelo = new List<INTERNO_InformeOficial_LibroDiario_Modelo>();
            Selsaro_Entities db = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                List<long> lst_lng_idsPredefinidos = new List<long>();
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id);
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id);
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id);
                string str_idsPredefinidos = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_lng_idsPredefinidos);

                // Empty account bounds and missing entry-number bounds turn into "1=1" so the
                // clause stays valid. The matching parameter is added below only when its
                // condition is added here, and the four blocks repeat that same rule.
                string str_Filtro_Rangos =
                    " and  ( " + (_lng_NumeroAsiento_Desde.HasValue ? "CTA_DiarioCabecera.numeroAsiento>=@numeroAsiento_Desde " : " 1=1 ")
                    + " ) AND  ( " + (_lng_NumeroAsiento_Hasta.HasValue ? "CTA_DiarioCabecera.numeroAsiento<=@numeroAsiento_Hasta " : " 1=1 ")
                    + " ) AND  ( " + (_str_Cuenta_Desde.Trim().Length > 0 ? "CTA_Mayor.codigo>=@cuenta_Desde " : " 1=1 ")
                    + " ) AND  ( " + (_str_Cuenta_Hasta.Trim().Length > 0 ? "CTA_Mayor.codigo<=@cuenta_Hasta " : " 1=1 ")
                    + " ) ";

                //Asientos normales
                List<SqlParameter> lst_arr_Parametros = new List<SqlParameter>();

                // The number passed in becomes the orden column used by the final sort: 2 for
                // normal entries, 1 opening, 3 regularisation, 4 closing.
                string str_SQL = Consulta_ParaInformeOficial_LibroDiario(2)
                    + @" WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idEmpresa=@idEmpresa and  ( CTA_DiarioCabecera.idPredefinidoFichero_Especial is null or ( not CTA_DiarioCabecera.idPredefinidoFichero_Especial in ("
                    + str_idsPredefinidos
                    + @") ) )"
                    + str_Filtro_Rangos;

                lst_arr_Parametros.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                lst_arr_Parametros.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                lst_arr_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                // The entry-number bounds are inclusive: Desde 10 and Hasta 20 keep entries 10
                // through 20. Either bound may be missing on its own.
                if (_lng_NumeroAsiento_Desde.HasValue)
                {
                    lst_arr_Parametros.Add(new SqlParameter("@numeroAsiento_Desde", _lng_NumeroAsiento_Desde.Value));
                }
                if (_lng_NumeroAsiento_Hasta.HasValue)
                {
                    lst_arr_Parametros.Add(new SqlParameter("@numeroAsiento_Hasta", _lng_NumeroAsiento_Hasta.Value));
                }
                // Account bounds compare codes as text. With Desde '43' and Hasta '47', code
                // '4300001' passes because it sorts after '43', while '47000' fails because it
                // sorts after '47'.
                if (_str_Cuenta_Desde.Trim().Length > 0)
                {
                    lst_arr_Parametros.Add(new SqlParameter("@cuenta_Desde", _str_Cuenta_Desde));
                }
                if (_str_Cuenta_Hasta.Trim().Length > 0)
                {
                    lst_arr_Parametros.Add(new SqlParameter("@cuenta_Hasta", _str_Cuenta_Hasta));
                }

                object[] arr_Parametros = lst_arr_Parametros.ToArray();
                // Normal entries get orden 2 from the SELECT text. The final in-memory sort uses
                // this value as its second key.
                List<INTERNO_InformeOficial_LibroDiario_Modelo> lst_Normales = db.Database.SqlQuery<INTERNO_InformeOficial_LibroDiario_Modelo>(str_SQL, arr_Parametros).ToList();

                //Apertura
                List<SqlParameter> lst_arr_Parametros_Apertura = new List<SqlParameter>();

                // Only one opening entry is taken: the earliest by date within the range. Its
                // lines still have to pass the entry-number and account filters.
                string str_SQL_Apertura = Consulta_ParaInformeOficial_LibroDiario(1)
                    + @" WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.id in  ( SELECT TOP 1 CTA_DiarioCabecera.id FROM CTA_DiarioCabecera WHERE CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial  ORDER BY CTA_DiarioCabecera.fecha asc  )"
                    + str_Filtro_Rangos;

                lst_arr_Parametros_Apertura.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                lst_arr_Parametros_Apertura.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                lst_arr_Parametros_Apertura.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                // Unlike in the normal query, the date range applies only inside the TOP 1
                // subquery, which picks the header. The outer WHERE then needs only the company,
                // the soft-delete tests and the range filters.
                lst_arr_Parametros_Apertura.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id));
                if (_lng_NumeroAsiento_Desde.HasValue)
                {
                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@numeroAsiento_Desde", _lng_NumeroAsiento_Desde.Value));
                }
                if (_lng_NumeroAsiento_Hasta.HasValue)
                {
                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@numeroAsiento_Hasta", _lng_NumeroAsiento_Hasta.Value));
                }
                if (_str_Cuenta_Desde.Trim().Length > 0)
                {
                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@cuenta_Desde", _str_Cuenta_Desde));
                }
                if (_str_Cuenta_Hasta.Trim().Length > 0)
                {
                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@cuenta_Hasta", _str_Cuenta_Hasta));
                }

                object[] arr_Parametros_Apertura = lst_arr_Parametros_Apertura.ToArray();
                List<INTERNO_InformeOficial_LibroDiario_Modelo> lst_Apertura = db.Database.SqlQuery<INTERNO_InformeOficial_LibroDiario_Modelo>(str_SQL_Apertura, arr_Parametros_Apertura).ToList();

                //Regularizacion
                List<SqlParameter> lst_arr_Parametros_Regularizacion = new List<SqlParameter>();

                // Regularisation and closing take the latest matching entry in the range (fecha
                // desc), while opening takes the earliest.
                string str_SQL_Regularizacion = Consulta_ParaInformeOficial_LibroDiario(3)
                    + @" WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.id in  ( SELECT TOP 1 CTA_DiarioCabecera.id FROM CTA_DiarioCabecera WHERE CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial  ORDER BY CTA_DiarioCabecera.fecha desc  )"
                    + str_Filtro_Rangos;

                lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id));
                if (_lng_NumeroAsiento_Desde.HasValue)
                {
                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@numeroAsiento_Desde", _lng_NumeroAsiento_Desde.Value));
                }
                if (_lng_NumeroAsiento_Hasta.HasValue)
                {
                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@numeroAsiento_Hasta", _lng_NumeroAsiento_Hasta.Value));
                }
                if (_str_Cuenta_Desde.Trim().Length > 0)
                {
                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@cuenta_Desde", _str_Cuenta_Desde));
                }
                if (_str_Cuenta_Hasta.Trim().Length > 0)
                {
                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@cuenta_Hasta", _str_Cuenta_Hasta));
                }

                object[] arr_Parametros_Regularizacion = lst_arr_Parametros_Regularizacion.ToArray();
                List<INTERNO_InformeOficial_LibroDiario_Modelo> lst_Regularizacion = db.Database.SqlQuery<INTERNO_InformeOficial_LibroDiario_Modelo>(str_SQL_Regularizacion, arr_Parametros_Regularizacion).ToList();

                //Cierre
                List<SqlParameter> lst_arr_Parametros_Cierre = new List<SqlParameter>();

                // Closing rows get orden 4, the highest value, so when a closing entry shares its
                // number with another block its lines sort after the others.
                string str_SQL_Cierre = Consulta_ParaInformeOficial_LibroDiario(4)
                    + @" WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.id in  ( SELECT TOP 1 CTA_DiarioCabecera.id FROM CTA_DiarioCabecera WHERE CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial  ORDER BY CTA_DiarioCabecera.fecha desc  )"
                    + str_Filtro_Rangos;

                lst_arr_Parametros_Cierre.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                lst_arr_Parametros_Cierre.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                lst_arr_Parametros_Cierre.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                lst_arr_Parametros_Cierre.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id));
                if (_lng_NumeroAsiento_Desde.HasValue)
                {
                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@numeroAsiento_Desde", _lng_NumeroAsiento_Desde.Value));
                }
                if (_lng_NumeroAsiento_Hasta.HasValue)
                {
                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@numeroAsiento_Hasta", _lng_NumeroAsiento_Hasta.Value));
                }
                if (_str_Cuenta_Desde.Trim().Length > 0)
                {
                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@cuenta_Desde", _str_Cuenta_Desde));
                }
                if (_str_Cuenta_Hasta.Trim().Length > 0)
                {
                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@cuenta_Hasta", _str_Cuenta_Hasta));
                }

                object[] arr_Parametros_Cierre = lst_arr_Parametros_Cierre.ToArray();
                List<INTERNO_InformeOficial_LibroDiario_Modelo> lst_Cierre = db.Database.SqlQuery<INTERNO_InformeOficial_LibroDiario_Modelo>(str_SQL_Cierre, arr_Parametros_Cierre).ToList();

                //Unimos todo
                if (lst_Normales != null && lst_Normales.Count > 0)
                {
                    lst_INTERNO_InformeOficial_LibroDiario_Modelo.AddRange(lst_Normales);
                }
                if (lst_Apertura != null && lst_Apertura.Count > 0)
                {
                    lst_INTERNO_InformeOficial_LibroDiario_Modelo.AddRange(lst_Apertura);
                }
                if (lst_Regularizacion != null && lst_Regularizacion.Count > 0)
                {
                    lst_INTERNO_InformeOficial_LibroDiario_Modelo.AddRange(lst_Regularizacion);
                }
                if (lst_Cierre != null && lst_Cierre.Count > 0)
                {
                    lst_INTERNO_InformeOficial_LibroDiario_Modelo.AddRange(lst_Cierre);
                }

                if (lst_INTERNO_InformeOficial_LibroDiario_Modelo != null && lst_INTERNO_InformeOficial_LibroDiario_Modelo.Count > 0)
                {
                    // The four blocks are merged and then reordered here, so the order in which
                    // they were queried does not matter. Entries sort by numeroAsiento first and
                    // then by the constant orden (1 opening, 2 normal, 3 regularisation, 4
                    // closing). Only entries that share a number fall back to orden, fecha and
                    // linea.
                    lst_INTERNO_InformeOficial_LibroDiario_Modelo = lst_INTERNO_InformeOficial_LibroDiario_Modelo
                        .OrderBy(m => m.numeroAsiento)
                        .ThenBy(m => m.orden)
                        .ThenBy(m => m.fecha)
                        .ThenBy(m => m.linea)
                        .ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_ParaInformeOficialLibroDiario"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_INTERNO_InformeOficial_LibroDiario_Modelo;
        }

        /// <summary>
        /// Obtenemos la consulta para el informe oficial del Libro Diario
        /// </summary>
        /// <param name="_int_Orden">Orden del bloque de asientos</param>
        /// <returns>Consulta a realizar</returns>
        private string Consulta_ParaInformeOficial_LibroDiario(int _int_Orden)
        {
            string str_Consulta =
                @" SELECT concepto=CTA_DiarioLinea.concepto , importeDebe= case when CTA_DiarioLinea.debeHaber='D' then CTA_DiarioLinea.importe else 0 end , importeHaber=case when CTA_DiarioLinea.debeHaber='H' then CTA_DiarioLinea.importe else 0 end , linea=CTA_DiarioLinea.linea , orden="
                + _int_Orden
                + @",numeroAsiento=CTA_DiarioCabecera.numeroAsiento , fecha=CTA_DiarioCabecera.fecha , cuentaCodigo=CTA_Mayor.codigo , cuentaDescripcion=CTA_Mayor.descripcion FROM CTA_DiarioLinea INNER JOIN CTA_DiarioCabecera on CTA_DiarioLinea.idDiarioCabecera=CTA_DiarioCabecera.id INNER JOIN CTA_Mayor on CTA_DiarioLinea.idMayor=CTA_Mayor.id";

            // The orden value is written into the SQL as an integer literal, so each block's rows
            // carry the constant its caller passed. The alias has to stay orden for the value to
            // bind to the model.
            return str_Consulta;
        }

        /// <summary>
        /// Obtenemos los datos para el informe oficial del Libro Mayor
        /// </summary>
        /// <param name="_lng_idEmpresa">id Empresa</param>
        /// <param name="_dtt_Fecha_Desde">Fecha Desde</param>
        /// <param name="_dtt_Fecha_Hasta">Fecha Hasta</param>
        /// <param name="_str_Cuenta_Desde">Cuenta desde</param>
        /// <param name="_str_Cuenta_Hasta">Cuenta hasta</param>
        /// <returns>lst_INTERNO_InformeOficial_LibroMayor_Modelo</returns>
        public List<INTERNO_InformeOficial_LibroMayor_Modelo> Obtener_ParaInformeOficialLibroMayor(long _lng_idEmpresa, DateTime _dtt_Fecha_Desde, DateTime _dtt_Fecha_Hasta, string _str_Cuenta_Desde, string _str_Cuenta_Hasta)
        {
            List<INTERNO_InformeOficial_LibroMayor_Modelo> lst_INTERNO_InformeOficial_LibroMayor_Modelo = new List<INTERNO_InformeOficial_LibroMayor_Modelo>();
            Selsaro_Entities db = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                List<SqlParameter> lst_arr_Parametros = new List<SqlParameter>();

                // The special entry types are not filtered here, so every opening, regularisation
                // and closing entry in the range is included, and not just one of each as in the
                // Libro Diario.
                string str_SQL = Consulta_ParaInformeOficial_LibroMayor()
                    + @" WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idEmpresa=@idEmpresa and  ( "
                    + (_str_Cuenta_Desde.Trim().Length > 0 ? "CTA_Mayor.codigo>=@cuenta_Desde " : " 1=1 ")
                    + " ) AND  ( "
                    + (_str_Cuenta_Hasta.Trim().Length > 0 ? "CTA_Mayor.codigo<=@cuenta_Hasta " : " 1=1 ")
                    + " ) ";

                lst_arr_Parametros.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                lst_arr_Parametros.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                lst_arr_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                // Parameters are added under the same tests that build the SQL, so @cuenta_Desde
                // and @cuenta_Hasta exist exactly when the SQL names them.
                if (_str_Cuenta_Desde.Trim().Length > 0)
                {
                    lst_arr_Parametros.Add(new SqlParameter("@cuenta_Desde", _str_Cuenta_Desde));
                }
                if (_str_Cuenta_Hasta.Trim().Length > 0)
                {
                    lst_arr_Parametros.Add(new SqlParameter("@cuenta_Hasta", _str_Cuenta_Hasta));
                }

                object[] arr_Parametros = lst_arr_Parametros.ToArray();
                lst_INTERNO_InformeOficial_LibroMayor_Modelo = db.Database.SqlQuery<INTERNO_InformeOficial_LibroMayor_Modelo>(str_SQL, arr_Parametros).ToList();

                if (lst_INTERNO_InformeOficial_LibroMayor_Modelo != null && lst_INTERNO_InformeOficial_LibroMayor_Modelo.Count > 0)
                {
                    // Sorted in memory by account code, then entry date, then entry number. Lines
                    // of the same entry and account have no further key. LINQ's OrderBy is stable,
                    // so they keep the order SQL Server returned, and the query has no ORDER BY.
                    lst_INTERNO_InformeOficial_LibroMayor_Modelo = lst_INTERNO_InformeOficial_LibroMayor_Modelo
                        .OrderBy(m => m.cuentaCodigo)
                        .ThenBy(m => m.fecha)
                        .ThenBy(m => m.numeroAsiento)
                        .ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_ParaInformeOficialLibroMayor"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_INTERNO_InformeOficial_LibroMayor_Modelo;
        }

        /// <summary>
        /// Obtenemos la consulta para el informe oficial del Libro Mayor
        /// </summary>
        /// <returns>Consulta a realizar</returns>
        private string Consulta_ParaInformeOficial_LibroMayor()
        {
            string str_Consulta =
                @" SELECT concepto=CTA_DiarioLinea.concepto , importeDebe= case when CTA_DiarioLinea.debeHaber='D' then CTA_DiarioLinea.importe else 0 end , importeHaber=case when CTA_DiarioLinea.debeHaber='H' then CTA_DiarioLinea.importe else 0 end , linea=CTA_DiarioLinea.linea , numeroAsiento=CTA_DiarioCabecera.numeroAsiento , fecha=CTA_DiarioCabecera.fecha , cuentaCodigo=CTA_Mayor.codigo , cuentaDescripcion=CTA_Mayor.descripcion FROM CTA_DiarioLinea INNER JOIN CTA_DiarioCabecera on CTA_DiarioLinea.idDiarioCabecera=CTA_DiarioCabecera.id INNER JOIN CTA_Mayor on CTA_DiarioLinea.idMayor=CTA_Mayor.id";

            // Same projection as the Libro Diario query, minus the orden column. The caller
            // appends its own WHERE.
            return str_Consulta;
        }

        /// <summary>
        /// Obtenemos los datos para el informe oficial del Balance de Sumas y Saldos
        /// </summary>
        /// <param name="_lng_idEmpresa">id Empresa</param>
        /// <param name="_dtt_Fecha_Desde">Fecha Desde</param>
        /// <param name="_dtt_Fecha_Hasta">Fecha Hasta</param>
        /// <param name="_str_Cuenta_Desde">Cuenta desde</param>
        /// <param name="_str_Cuenta_Hasta">Cuenta hasta</param>
        /// <param name="_bol_Acumular_Apertura">Acumular apertura</param>
        /// <param name="_bol_Acumular_Regularizacion">Acumular regularizacion</param>
        /// <param name="_bol_Acumular_Cierre">Acumular cierre</param>
        /// <returns>lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo</returns>
        public List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> Obtener_ParaInformeOficialBalanceSumaSaldo(long _lng_idEmpresa, DateTime _dtt_Fecha_Desde, DateTime _dtt_Fecha_Hasta, string _str_Cuenta_Desde, string _str_Cuenta_Hasta, bool _bol_Acumular_Apertura, bool _bol_Acumular_Regularizacion, bool _bol_Acumular_Cierre)
        {
            List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo = new List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo>();
            Selsaro_Entities db = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                List<long> lst_lng_idsPredefinidos = new List<long>();
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id);
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id);
                lst_lng_idsPredefinidos.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id);
                string str_idsPredefinidos = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_lng_idsPredefinidos);

                // The GROUP BY sits at the end of this shared tail, so every query that appends it
                // must end its WHERE clause right before it. When a bound is empty, "1=1" keeps
                // the AND chain valid.
                string str_Filtro_Cuentas =
                    " and  ( " + (_str_Cuenta_Desde.Trim().Length > 0 ? "CTA_Mayor.codigo>=@cuenta_Desde " : " 1=1 ")
                    + " ) AND  ( " + (_str_Cuenta_Hasta.Trim().Length > 0 ? "CTA_Mayor.codigo<=@cuenta_Hasta " : " 1=1 ")
                    + " )  GROUP BY CTA_Mayor.codigo,CTA_Mayor.descripcion";

                //Periodo
                List<SqlParameter> lst_arr_Parametros = new List<SqlParameter>();

                // Period block: all live lines of normal entries of the company within the range,
                // grouped per account by the shared tail.
                string str_SQL = Consulta_ParaInformeOficial_BalanceSumaSaldo()
                    + @" WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and  ( CTA_DiarioCabecera.idPredefinidoFichero_Especial is null or ( not CTA_DiarioCabecera.idPredefinidoFichero_Especial in ("
                    + str_idsPredefinidos
                    + @") ) )"
                    + str_Filtro_Cuentas;

                lst_arr_Parametros.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                lst_arr_Parametros.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                lst_arr_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                if (_str_Cuenta_Desde.Trim().Length > 0)
                {
                    lst_arr_Parametros.Add(new SqlParameter("@cuenta_Desde", _str_Cuenta_Desde));
                }
                if (_str_Cuenta_Hasta.Trim().Length > 0)
                {
                    lst_arr_Parametros.Add(new SqlParameter("@cuenta_Hasta", _str_Cuenta_Hasta));
                }

                object[] arr_Parametros = lst_arr_Parametros.ToArray();
                // Yields one row per account with periodo_D and periodo_H. The opening columns are
                // not selected by this query.
                List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> lst_Periodo = db.Database.SqlQuery<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo>(str_SQL, arr_Parametros).ToList();

                //Apertura
                List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> lst_Apertura = null;
                // Each special block runs only when its flag is set. Otherwise its list stays null
                // and the merge below skips it.
                if (_bol_Acumular_Apertura)
                {
                    List<SqlParameter> lst_arr_Parametros_Apertura = new List<SqlParameter>();

                    // Only the opening block uses the apertura projection, which keeps its amounts
                    // separate from the period columns when the rows are grouped.
                    string str_SQL_Apertura = Consulta_ParaInformeOficial_BalanceSumaSaldo_Apertura()
                        + @" WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.id in  ( SELECT TOP 1 CTA_DiarioCabecera.id FROM CTA_DiarioCabecera WHERE CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial  ORDER BY CTA_DiarioCabecera.fecha asc  )"
                        + str_Filtro_Cuentas;

                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                    // The company test appears only inside the TOP 1 subquery. The outer WHERE
                    // then filters on that one header id, which already belongs to the company.
                    lst_arr_Parametros_Apertura.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id));
                    if (_str_Cuenta_Desde.Trim().Length > 0)
                    {
                        lst_arr_Parametros_Apertura.Add(new SqlParameter("@cuenta_Desde", _str_Cuenta_Desde));
                    }
                    if (_str_Cuenta_Hasta.Trim().Length > 0)
                    {
                        lst_arr_Parametros_Apertura.Add(new SqlParameter("@cuenta_Hasta", _str_Cuenta_Hasta));
                    }

                    object[] arr_Parametros_Apertura = lst_arr_Parametros_Apertura.ToArray();
                    lst_Apertura = db.Database.SqlQuery<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo>(str_SQL_Apertura, arr_Parametros_Apertura).ToList();
                }

                //Regularizacion
                List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> lst_Regularizacion = null;
                if (_bol_Acumular_Regularizacion)
                {
                    List<SqlParameter> lst_arr_Parametros_Regularizacion = new List<SqlParameter>();

                    // Regularisation and closing reuse the period projection rather than the
                    // opening one, so their amounts land in periodo_D and periodo_H.
                    string str_SQL_Regularizacion = Consulta_ParaInformeOficial_BalanceSumaSaldo()
                        + @" WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.id in  ( SELECT TOP 1 CTA_DiarioCabecera.id FROM CTA_DiarioCabecera WHERE CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial  ORDER BY CTA_DiarioCabecera.fecha desc  )"
                        + str_Filtro_Cuentas;

                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                    lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id));
                    if (_str_Cuenta_Desde.Trim().Length > 0)
                    {
                        lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@cuenta_Desde", _str_Cuenta_Desde));
                    }
                    if (_str_Cuenta_Hasta.Trim().Length > 0)
                    {
                        lst_arr_Parametros_Regularizacion.Add(new SqlParameter("@cuenta_Hasta", _str_Cuenta_Hasta));
                    }

                    object[] arr_Parametros_Regularizacion = lst_arr_Parametros_Regularizacion.ToArray();
                    lst_Regularizacion = db.Database.SqlQuery<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo>(str_SQL_Regularizacion, arr_Parametros_Regularizacion).ToList();
                }

                //Cierre
                List<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> lst_Cierre = null;
                if (_bol_Acumular_Cierre)
                {
                    List<SqlParameter> lst_arr_Parametros_Cierre = new List<SqlParameter>();

                    string str_SQL_Cierre = Consulta_ParaInformeOficial_BalanceSumaSaldo()
                        + @" WHERE CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioLinea.fechaBorrado is null and CTA_DiarioCabecera.id in  ( SELECT TOP 1 CTA_DiarioCabecera.id FROM CTA_DiarioCabecera WHERE CTA_DiarioCabecera.idEmpresa=@idEmpresa and CTA_DiarioCabecera.fecha>=@fechaDesde and CTA_DiarioCabecera.fecha<=@fechaHasta and CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial  ORDER BY CTA_DiarioCabecera.fecha desc  )"
                        + str_Filtro_Cuentas;

                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@fechaDesde", _dtt_Fecha_Desde));
                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@fechaHasta", _dtt_Fecha_Hasta));
                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                    lst_arr_Parametros_Cierre.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id));
                    if (_str_Cuenta_Desde.Trim().Length > 0)
                    {
                        lst_arr_Parametros_Cierre.Add(new SqlParameter("@cuenta_Desde", _str_Cuenta_Desde));
                    }
                    if (_str_Cuenta_Hasta.Trim().Length > 0)
                    {
                        lst_arr_Parametros_Cierre.Add(new SqlParameter("@cuenta_Hasta", _str_Cuenta_Hasta));
                    }

                    object[] arr_Parametros_Cierre = lst_arr_Parametros_Cierre.ToArray();
                    // With all three flags off, only the period rows reach the merge, and specials
                    // of every type are left out of the balance.
                    lst_Cierre = db.Database.SqlQuery<INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo>(str_SQL_Cierre, arr_Parametros_Cierre).ToList();
                }

                //Unimos todo
                if (lst_Periodo != null && lst_Periodo.Count > 0)
                {
                    lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.AddRange(lst_Periodo);
                }
                if (lst_Apertura != null && lst_Apertura.Count > 0)
                {
                    lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.AddRange(lst_Apertura);
                }
                if (lst_Regularizacion != null && lst_Regularizacion.Count > 0)
                {
                    lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.AddRange(lst_Regularizacion);
                }
                if (lst_Cierre != null && lst_Cierre.Count > 0)
                {
                    lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.AddRange(lst_Cierre);
                }

                // Example: account 430 has a period row with periodo_D 100.00 and periodo_H 40.00,
                // and an opening row with apertura_D 20.00. Grouping gives one row with apertura_D
                // 20.00, periodo_D 100.00 and periodo_H 40.00. A closing row with periodo_H 60.00
                // would raise periodo_H to 100.00.
                if (lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo != null && lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.Count > 0)
                {
                    // Opening rows carry only apertura_D/H and the other blocks carry only
                    // periodo_D/H. Grouping by code and description folds them into one row per
                    // account. Regularisation and closing totals are added into the periodo
                    // columns, not kept apart.
                    lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo = lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo
                        .GroupBy(m => new { m.cuentaCodigo, m.cuentaDescripcion })
                        .Select(s => new INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo()
                        {
                            cuentaCodigo = s.Key.cuentaCodigo,
                            cuentaDescripcion = s.Key.cuentaDescripcion,
                            apertura_D = s.Sum(m => m.apertura_D),
                            apertura_H = s.Sum(m => m.apertura_H),
                            periodo_D = s.Sum(m => m.periodo_D),
                            periodo_H = s.Sum(m => m.periodo_H)
                        })
                        .ToList();

                    // Sorted by account code as text after grouping, so '4300' comes before '57'.
                    lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo = lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.OrderBy(m => m.cuentaCodigo).ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_ParaInformeOficialBalanceSumaSaldo"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo;
        }

        /// <summary>
        /// Obtenemos la consulta para el Balance de Sumas y Saldos (periodo)
        /// </summary>
        /// <returns>Consulta a realizar</returns>
        private string Consulta_ParaInformeOficial_BalanceSumaSaldo()
        {
            // SUM pairs with the GROUP BY in the appended tail. For special blocks, which are
            // limited to one header, this gives that entry's totals per account.
            string str_Consulta =
                @" SELECT periodo_D= sum(case when CTA_DiarioLinea.debeHaber='D' then CTA_DiarioLinea.importe else 0 end) , periodo_H= sum(case when CTA_DiarioLinea.debeHaber='H' then CTA_DiarioLinea.importe else 0 end) , cuentaCodigo=CTA_Mayor.codigo , cuentaDescripcion=CTA_Mayor.descripcion FROM CTA_DiarioLinea INNER JOIN CTA_DiarioCabecera on CTA_DiarioLinea.idDiarioCabecera=CTA_DiarioCabecera.id INNER JOIN CTA_Mayor on CTA_DiarioLinea.idMayor=CTA_Mayor.id";

            return str_Consulta;
        }

        /// <summary>
        /// Obtenemos la consulta para el Balance de Sumas y Saldos (apertura)
        /// </summary>
        /// <returns>Consulta a realizar</returns>
        private string Consulta_ParaInformeOficial_BalanceSumaSaldo_Apertura()
        {
            string str_Consulta =
                @" SELECT apertura_D= sum(case when CTA_DiarioLinea.debeHaber='D' then CTA_DiarioLinea.importe else 0 end) , apertura_H= sum(case when CTA_DiarioLinea.debeHaber='H' then CTA_DiarioLinea.importe else 0 end) , cuentaCodigo=CTA_Mayor.codigo , cuentaDescripcion=CTA_Mayor.descripcion FROM CTA_DiarioLinea INNER JOIN CTA_DiarioCabecera on CTA_DiarioLinea.idDiarioCabecera=CTA_DiarioCabecera.id INNER JOIN CTA_Mayor on CTA_DiarioLinea.idMayor=CTA_Mayor.id";

            // Differs from the period projection only in the names of the two sum columns. The
            // grouping in the caller relies on those names to keep opening amounts in their own
            // columns.
            return str_Consulta;
        }

        #endregion


        #region Modelo

        /// <summary>
        /// Holds the last single-line result. Ejecutar_Consulta_Modelo fills it and
        /// Obtener_Modelo_Por_Id returns it, so the value is shared by every call on the instance.
        /// </summary>
        private CTA_DiarioLinea g_mdl_CTA_DiarioLinea = null;

        /// <summary>
        /// Obtenemos el registro del modelo CTA_DiarioLinea por Id
        /// </summary>
        /// <param name="_lng_id">Id a Obtener</param>
        /// <returns>g_mdl_CTA_DiarioLinea</returns>
        public CTA_DiarioLinea Obtener_Modelo_Por_Id(long _lng_id)
        {
            // This method opens no context of its own. The query runs inside
            // Ejecutar_Consulta_Modelo, which opens and disposes one.
            try
            {
                // The row is found by id whether or not it is soft-deleted. Grabar and Borrar rely
                // on this to see deleted rows.
                string str_SQL = Obtener_Consulta_Modelo() + @" WHERE CTA_DiarioLinea.id=@id";

                object[] arr_Parametros =
                {
                    new SqlParameter("@id", _lng_id)
                };

                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_Modelo_Por_Id"
                    , true);
            }
            return g_mdl_CTA_DiarioLinea;
        }

        /// <summary>
        /// Ejecutamos la consulta del modelo
        /// </summary>
        /// <param name="_str_SQL">SQL a ejecutar</param>
        /// <param name="_arr_Parametros">Parametros para los valores dinamicos</param>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities db = null;
            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // The result is kept in an instance field, and Obtener_Modelo_Por_Id returns it;
                // null when no row matches.
                g_mdl_CTA_DiarioLinea = db.Database.SqlQuery<CTA_DiarioLinea>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Ejecutar_Consulta_Modelo"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
        }

        #endregion


        #region Modelo_Listado
        /// <summary>
        /// Holds the list from the last call to Obtener_ModeloListado_Por_IdDiarioCabecera. The
        /// account worker reads it to collect the idMayor values.
        /// </summary>
        private List<CTA_DiarioLinea> g_lst_CTA_DiarioLinea = null;

        /// <summary>
        /// Sets the length of the listing flag array. Index 0 is the only one used.
        /// </summary>
        private static int g_int_TotalHilos_Modelo_Listado = 1;

        /// <summary>
        /// Only one worker exists (index 0), which loads the ledger accounts for the whole list in
        /// one call.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[CTA_DiarioLinea_Datos.g_int_TotalHilos_Modelo_Listado];

        /// <summary>
        /// Obtenemos el registro listado por id DiarioCabecera
        /// </summary>
        /// <param name="_lng_idDiarioCabecera">id DiarioCabecera</param>
        /// <param name="_bol_Cargar_Mayor">Cargamos el Mayor</param>
        /// <returns>g_lst_CTA_DiarioLinea</returns>
        public List<CTA_DiarioLinea> Obtener_ModeloListado_Por_IdDiarioCabecera(long _lng_idDiarioCabecera, bool _bol_Cargar_Mayor)
        {
            try
            {
                // This filter does not check fechaBorrado, so soft-deleted lines of the entry are
                // returned too.
                string str_SQL = Obtener_Consulta_Modelo() + @" WHERE CTA_DiarioLinea.idDiarioCabecera=@idDiarioCabecera";

                object[] arr_Parametros =
                {
                    new SqlParameter("@idDiarioCabecera", _lng_idDiarioCabecera)
                };

                // The Mayor flag is passed through unchanged. With false, the lines come back with
                // CTA_Mayor unset and no thread is started.
                Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros, _bol_Cargar_Mayor);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Obtener_ModeloListado_Por_IdDiarioCabecera"
                    , true);
            }
            return g_lst_CTA_DiarioLinea;
        }

        /// <summary>
        /// Cargamos_Modelo_Por_Id_Listado
        /// </summary>
        /// <param name="_str_SQL">SQL a ejecutar</param>
        /// <param name="_arr_Parametros">Parametros para los valores dinamicos</param>
        /// <param name="_bol_Cargar_Mayor">Cargamos todo</param>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_Mayor)
        {
            Selsaro_Entities db = null;
            try
            {


                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // ToList gives an empty list when the entry has no lines, and the thread block is
                // then skipped.
                g_lst_CTA_DiarioLinea = db.Database.SqlQuery<CTA_DiarioLinea>(_str_SQL, _arr_Parametros).ToList();
                if (g_lst_CTA_DiarioLinea != null && g_lst_CTA_DiarioLinea.Count > 0)
                {
                    if (_bol_Cargar_Mayor)
                    {
                        #region Hilos

                        for (int i = 0; i < g_int_TotalHilos_Modelo_Listado; i++)
                        {
                            // The flag is reset so that a true value left by an earlier call on
                            // this instance does not end the wait at once.
                            g_bol_Hilos_Terminados_Modelo_Listado[i] = false;
                        }

                        if (_bol_Cargar_Mayor)
                        {
                            ThreadStart ts_Obtener_Mayor_Modelo_Listado_RefThreadStart = new ThreadStart(Obtener_Mayor_Modelo_Listado);
                            Thread hilo_Obtener_Mayor_Modelo_Listado = new Thread(ts_Obtener_Mayor_Modelo_Listado_RefThreadStart);
                            // This thread does no other work while it waits, so the poll below
                            // adds at least one 10 ms sleep to every call that loads accounts.
                            hilo_Obtener_Mayor_Modelo_Listado.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
                        }


                        bool bol_FinHilos_Modelo_Listado = false;
                        while (!bol_FinHilos_Modelo_Listado)
                        {
                            bol_FinHilos_Modelo_Listado = true;
                            foreach (bool bol_TemporalHilo_Modelo_Listado in g_bol_Hilos_Terminados_Modelo_Listado)
                            {
                                if (!bol_TemporalHilo_Modelo_Listado)
                                {
                                    bol_FinHilos_Modelo_Listado = false;
                                    break;
                                }
                            }

                            Thread.Sleep(10);
                        }

                        #endregion

                        //Combinar ModelosGenerales
                        foreach (CTA_DiarioLinea mdl_CTA_DiarioLinea in g_lst_CTA_DiarioLinea)
                        {
                            // Each line gets the account whose id matches idMayor. If the batch
                            // load failed or returned nothing, CTA_Mayor stays null.
                            if (_bol_Cargar_Mayor && g_lst_CTA_Mayor != null && g_lst_CTA_Mayor.Count > 0)
                            {
                                // Lines are matched to accounts by id. With accounts 7 and 9
                                // loaded, a line with idMayor 9 gets account 9. Each lookup scans
                                // the whole account list.
                                mdl_CTA_DiarioLinea.CTA_Mayor = g_lst_CTA_Mayor.Where(m => m.id == mdl_CTA_DiarioLinea.idMayor).FirstOrDefault();
                            }
                        }
                    }
                }
            }

            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Ejecutar_Consulta_Modelo_Listado"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
        }

        /// <summary>
        /// Filled by the listing worker with the accounts for the idMayor values of the last list.
        /// It is read when those accounts are attached to the lines.
        /// </summary>
        private List<CTA_Mayor> g_lst_CTA_Mayor = null;

        /// <summary>
        /// Obtenemos_Mayor_Modelo_Listado
        /// </summary>
        private void Obtener_Mayor_Modelo_Listado()
        {
            try
            {
                // The idMayor values are passed as they are, so repeats are included when several
                // lines share an account.
                CTA_Mayor_Datos CTA_Mayor_Datos = new CTA_Mayor_Datos();
                // Depends on g_lst_CTA_DiarioLinea already being filled, which is why the thread
                // starts only after the main query.
                g_lst_CTA_Mayor = CTA_Mayor_Datos.Obtener_ModeloListado_Por_Ids(g_lst_CTA_DiarioLinea.Select(m => m.idMayor).ToList());
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Set in finally so that the listing wait loop ends even when the account load
                // throws.
                g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
            }
        }
        #endregion Modelo_Listado



        /// <summary>
        /// Obtenemos la consulta del POST para el Modelo
        /// </summary>
        /// <returns>Consulta a realizar</returns>
        private string Obtener_Consulta_Modelo()
        {

            string str_Consulta =
                @" SELECT CTA_DiarioLinea.id , CTA_DiarioLinea.idDiarioCabecera , CTA_DiarioLinea.idMayor , CTA_DiarioLinea.linea , CTA_DiarioLinea.importe , CTA_DiarioLinea.concepto , CTA_DiarioLinea.debeHaber , CTA_DiarioLinea.punteado , CTA_DiarioLinea.idConcepto , CTA_DiarioLinea.idVolcadoLinea , CTA_DiarioLinea.idClaveAnalitica , CTA_DiarioLinea.fechaBorrado , CTA_DiarioLinea.fechaActualizacionInterna , CTA_DiarioLinea.fechaFacturaDocumentoTalon , CTA_DiarioLinea.numeroFacturaDocumentoTalon FROM CTA_DiarioLinea";

            // Returns the SELECT without a WHERE. Obtener_Modelo_Por_Id and the listing method
            // each append their own. Its column list is the same set of fields that Grabar and
            // Insertar write, plus id.
            return str_Consulta;
        }

        #region Metodos POST
        #region Grabar (POST, PUT)
        /// <summary>
        /// Metodo que realizara un Grabar o Actualizar  de una linea en la tabla definida
        /// </summary>
        /// <param name="_mdl_obj">Modelo a guardar</param>
        /// <returns>INTERNO_ValorDevuelto_Modelo</returns>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities db = null;

            INTERNO_ValorDevuelto_Modelo intEntero_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            intEntero_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {

                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // The cast requires a CTA_DiarioLinea. Any other object throws
                // InvalidCastException, which the second catch wraps.
                CTA_DiarioLinea mdl_CTA_DiarioLinea_Nuevo_Modificar = (CTA_DiarioLinea)_mdl_obj;
                // Stays empty on insert, so the audit call gets a blank old model for new lines
                // and a copy of the stored row for updates.
                CTA_DiarioLinea mdl_CTA_DiarioLinea_Antiguo = new CTA_DiarioLinea();

                // An id not found in the database, such as 0 for a new line, takes the insert
                // path. The copy step decides which fields end up in the row that is saved.
                CTA_DiarioLinea mdl_CTA_DiarioLinea_BBDD = Obtener_Modelo_Por_Id(mdl_CTA_DiarioLinea_Nuevo_Modificar.id);
                if (mdl_CTA_DiarioLinea_BBDD != null)
                {
                    intEntero_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.ACTUALIZAR;

                    //Cargamos anteriores
                    Funciones.CopiarPropiedadesObjetos(mdl_CTA_DiarioLinea_BBDD, mdl_CTA_DiarioLinea_Antiguo, false, false);
                    // Order matters here. The stored row is first copied into the old copy and
                    // only then overwritten with the incoming values. Swapping the two calls would
                    // record the new values as the old ones in the audit.
                    Funciones.CopiarPropiedadesObjetos(mdl_CTA_DiarioLinea_Nuevo_Modificar, mdl_CTA_DiarioLinea_BBDD, false, false);

                    // Every column is rewritten, not only the ones that changed.
                    // fechaActualizacionInterna takes the server's getdate(), so the incremental
                    // listing picks up the line.
                    string str_SQL =
                        @" UPDATE CTA_DiarioLinea SET idDiarioCabecera=@idDiarioCabecera,idMayor=@idMayor,linea=@linea,importe=@importe,concepto=@concepto,debeHaber=@debeHaber,punteado=@punteado,idConcepto=@idConcepto,idVolcadoLinea=@idVolcadoLinea,idClaveAnalitica=@idClaveAnalitica,fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate(), numeroFacturaDocumentoTalon=@numeroFacturaDocumentoTalon, fechaFacturaDocumentoTalon=@fechaFacturaDocumentoTalon  WHERE id=@id";

                    // Nullable columns get DBNull.Value when they are null, because a SqlParameter
                    // whose value is a plain null is not sent as SQL NULL.
                    object[] arr_Parametros =
                    {
                     new SqlParameter("@idDiarioCabecera", mdl_CTA_DiarioLinea_BBDD.idDiarioCabecera)
                     ,new SqlParameter("@idMayor", mdl_CTA_DiarioLinea_BBDD.idMayor)
                     ,new SqlParameter("@linea", mdl_CTA_DiarioLinea_BBDD.linea)
                     ,new SqlParameter("@importe", mdl_CTA_DiarioLinea_BBDD.importe)
                     ,new SqlParameter("@concepto", mdl_CTA_DiarioLinea_BBDD.concepto)
                     ,new SqlParameter("@debeHaber", mdl_CTA_DiarioLinea_BBDD.debeHaber)
                     , (mdl_CTA_DiarioLinea_BBDD.punteado != null) ? new SqlParameter("@punteado", mdl_CTA_DiarioLinea_BBDD.punteado) : new SqlParameter("@punteado", System.DBNull.Value)
                     , mdl_CTA_DiarioLinea_BBDD.idConcepto != null ? new SqlParameter("@idConcepto", mdl_CTA_DiarioLinea_BBDD.idConcepto) : new SqlParameter("@idConcepto", System.DBNull.Value)
                     , mdl_CTA_DiarioLinea_BBDD.idVolcadoLinea != null ? new SqlParameter("@idVolcadoLinea", mdl_CTA_DiarioLinea_BBDD.idVolcadoLinea) : new SqlParameter("@idVolcadoLinea", System.DBNull.Value)
                     , mdl_CTA_DiarioLinea_BBDD.idClaveAnalitica != null ? new SqlParameter("@idClaveAnalitica", mdl_CTA_DiarioLinea_BBDD.idClaveAnalitica) : new SqlParameter("@idClaveAnalitica", System.DBNull.Value)
                     , mdl_CTA_DiarioLinea_BBDD.fechaBorrado != null ? new SqlParameter("@fechaBorrado", mdl_CTA_DiarioLinea_BBDD.fechaBorrado) : new SqlParameter("@fechaBorrado", System.DBNull.Value)
                     ,(mdl_CTA_DiarioLinea_BBDD.numeroFacturaDocumentoTalon != null) ? new SqlParameter("@numeroFacturaDocumentoTalon", mdl_CTA_DiarioLinea_BBDD.numeroFacturaDocumentoTalon) : new SqlParameter("@numeroFacturaDocumentoTalon", System.DBNull.Value)
                     , mdl_CTA_DiarioLinea_BBDD.fechaFacturaDocumentoTalon != null ? new SqlParameter("@fechaFacturaDocumentoTalon", mdl_CTA_DiarioLinea_BBDD.fechaFacturaDocumentoTalon) : new SqlParameter("@fechaFacturaDocumentoTalon", System.DBNull.Value)
                     ,new SqlParameter("@id", mdl_CTA_DiarioLinea_BBDD.id)
                    };
                    db.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                    intEntero_ValorDevuelto_Modelo.Id = mdl_CTA_DiarioLinea_BBDD.id;

                }
                else
                {
                    // A new model receives the incoming values. Its id is set from the database
                    // after the insert.
                    mdl_CTA_DiarioLinea_BBDD = new CTA_DiarioLinea();
                    intEntero_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.INSERTAR;

                    Funciones.CopiarPropiedadesObjetos(mdl_CTA_DiarioLinea_Nuevo_Modificar, mdl_CTA_DiarioLinea_BBDD, false, false);

                    // OUTPUT INSERTED.id makes the INSERT return the new identity as a one-row
                    // result, which is why it runs through SqlQuery<long> and not
                    // ExecuteSqlCommand.
                    string str_SQL =
                                @" INSERT INTO CTA_DiarioLinea (idDiarioCabecera,idMayor,linea,importe,concepto,debeHaber,punteado,idConcepto,idVolcadoLinea,idClaveAnalitica,fechaBorrado,fechaActualizacionInterna,numeroFacturaDocumentoTalon,fechaFacturaDocumentoTalon ) "
                             + @" OUTPUT INSERTED.id VALUES "
                             + @" ( @idDiarioCabecera,@idMayor,@linea,@importe,@concepto,@debeHaber,@punteado,@idConcepto,@idVolcadoLinea,@idClaveAnalitica,@fechaBorrado,getdate(),@numeroFacturaDocumentoTalon,@fechaFacturaDocumentoTalon ) ";


                    object[] arr_Parametros =
                    {
                     new SqlParameter("@idDiarioCabecera", mdl_CTA_DiarioLinea_BBDD.idDiarioCabecera)
                     ,new SqlParameter("@idMayor", mdl_CTA_DiarioLinea_BBDD.idMayor)
                     ,new SqlParameter("@linea", mdl_CTA_DiarioLinea_BBDD.linea)
                     ,new SqlParameter("@importe", mdl_CTA_DiarioLinea_BBDD.importe)
                     ,new SqlParameter("@concepto", mdl_CTA_DiarioLinea_BBDD.concepto)
                     ,new SqlParameter("@debeHaber", mdl_CTA_DiarioLinea_BBDD.debeHaber)
                     , (mdl_CTA_DiarioLinea_BBDD.punteado != null) ? new SqlParameter("@punteado", mdl_CTA_DiarioLinea_BBDD.punteado) : new SqlParameter("@punteado", System.DBNull.Value)
                     , mdl_CTA_DiarioLinea_BBDD.idConcepto != null ? new SqlParameter("@idConcepto", mdl_CTA_DiarioLinea_BBDD.idConcepto) : new SqlParameter("@idConcepto", System.DBNull.Value)
                     , mdl_CTA_DiarioLinea_BBDD.idVolcadoLinea != null ? new SqlParameter("@idVolcadoLinea", mdl_CTA_DiarioLinea_BBDD.idVolcadoLinea) : new SqlParameter("@idVolcadoLinea", System.DBNull.Value)
                     , mdl_CTA_DiarioLinea_BBDD.idClaveAnalitica != null ? new SqlParameter("@idClaveAnalitica", mdl_CTA_DiarioLinea_BBDD.idClaveAnalitica) : new SqlParameter("@idClaveAnalitica", System.DBNull.Value)
                     , mdl_CTA_DiarioLinea_BBDD.fechaBorrado != null ? new SqlParameter("@fechaBorrado", mdl_CTA_DiarioLinea_BBDD.fechaBorrado) : new SqlParameter("@fechaBorrado", System.DBNull.Value)
                     ,(mdl_CTA_DiarioLinea_BBDD.numeroFacturaDocumentoTalon != null) ? new SqlParameter("@numeroFacturaDocumentoTalon", mdl_CTA_DiarioLinea_BBDD.numeroFacturaDocumentoTalon) : new SqlParameter("@numeroFacturaDocumentoTalon", System.DBNull.Value)
                     , mdl_CTA_DiarioLinea_BBDD.fechaFacturaDocumentoTalon != null ? new SqlParameter("@fechaFacturaDocumentoTalon", mdl_CTA_DiarioLinea_BBDD.fechaFacturaDocumentoTalon) : new SqlParameter("@fechaFacturaDocumentoTalon", System.DBNull.Value)
                    };

                    // Single expects exactly one row, which a single inserted row produces. The id
                    // is then copied onto the model so that the audit record carries it.
                    intEntero_ValorDevuelto_Modelo.Id = db.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
                    mdl_CTA_DiarioLinea_BBDD.id = intEntero_ValorDevuelto_Modelo.Id;

                }

                //-------- Guardar en auditoria
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_DiarioLinea), mdl_CTA_DiarioLinea_Antiguo, mdl_CTA_DiarioLinea_BBDD, intEntero_ValorDevuelto_Modelo.TipoAccion, db);

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (System.Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Grabar"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            // The result carries TipoAccion INSERTAR or ACTUALIZAR together with the row id, so
            // callers can tell which path ran.
            return intEntero_ValorDevuelto_Modelo;
        }


        /// <summary>
        /// Insertamos del modelo CTA_DiarioLinea
        /// </summary>
        /// <param name="_mdl_CTA_DiarioLinea">Modelo a Insertar</param>
        /// <returns>INTERNO_ValorDevuelto_Modelo</returns>
        public INTERNO_ValorDevuelto_Modelo Insertar(CTA_DiarioLinea _mdl_CTA_DiarioLinea)
        {
            Selsaro_Entities db = null;

            INTERNO_ValorDevuelto_Modelo intEntero_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            intEntero_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {


                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;


                intEntero_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.INSERTAR;

                // Unlike Grabar, this writes no audit record and does not return the new id. Id
                // stays at its default.
                string str_SQL =
                @" INSERT INTO CTA_DiarioLinea (idDiarioCabecera,idMayor,linea,importe,concepto,debeHaber,punteado,idConcepto,idVolcadoLinea,idClaveAnalitica,fechaBorrado,fechaActualizacionInterna,numeroFacturaDocumentoTalon,fechaFacturaDocumentoTalon ) "
                             + @" VALUES "
                             + @" ( @idDiarioCabecera,@idMayor,@linea,@importe,@concepto,@debeHaber,@punteado,@idConcepto,@idVolcadoLinea,@idClaveAnalitica,@fechaBorrado,getdate(),@numeroFacturaDocumentoTalon,@fechaFacturaDocumentoTalon ) ";


                // Parameters are read straight from the caller's model and there is no lookup by
                // id. Because id is not in the column list, this always adds a new row, whatever
                // id the model carries.
                object[] arr_Parametros =
                    {
                     new SqlParameter("@idDiarioCabecera", _mdl_CTA_DiarioLinea.idDiarioCabecera)
                     ,new SqlParameter("@idMayor", _mdl_CTA_DiarioLinea.idMayor)
                     ,new SqlParameter("@linea", _mdl_CTA_DiarioLinea.linea)
                     ,new SqlParameter("@importe", _mdl_CTA_DiarioLinea.importe)
                     ,new SqlParameter("@concepto", _mdl_CTA_DiarioLinea.concepto)
                     ,new SqlParameter("@debeHaber", _mdl_CTA_DiarioLinea.debeHaber)
                     , (_mdl_CTA_DiarioLinea.punteado != null) ? new SqlParameter("@punteado", _mdl_CTA_DiarioLinea.punteado) : new SqlParameter("@punteado", System.DBNull.Value)
                     , _mdl_CTA_DiarioLinea.idConcepto != null ? new SqlParameter("@idConcepto", _mdl_CTA_DiarioLinea.idConcepto) : new SqlParameter("@idConcepto", System.DBNull.Value)
                     , _mdl_CTA_DiarioLinea.idVolcadoLinea != null ? new SqlParameter("@idVolcadoLinea", _mdl_CTA_DiarioLinea.idVolcadoLinea) : new SqlParameter("@idVolcadoLinea", System.DBNull.Value)
                     , _mdl_CTA_DiarioLinea.idClaveAnalitica != null ? new SqlParameter("@idClaveAnalitica", _mdl_CTA_DiarioLinea.idClaveAnalitica) : new SqlParameter("@idClaveAnalitica", System.DBNull.Value)
                     , _mdl_CTA_DiarioLinea.fechaBorrado != null ? new SqlParameter("@fechaBorrado", _mdl_CTA_DiarioLinea.fechaBorrado) : new SqlParameter("@fechaBorrado", System.DBNull.Value)
                     ,(_mdl_CTA_DiarioLinea.numeroFacturaDocumentoTalon != null) ? new SqlParameter("@numeroFacturaDocumentoTalon", _mdl_CTA_DiarioLinea.numeroFacturaDocumentoTalon) : new SqlParameter("@numeroFacturaDocumentoTalon", System.DBNull.Value)
                     , _mdl_CTA_DiarioLinea.fechaFacturaDocumentoTalon != null ? new SqlParameter("@fechaFacturaDocumentoTalon", _mdl_CTA_DiarioLinea.fechaFacturaDocumentoTalon) : new SqlParameter("@fechaFacturaDocumentoTalon", System.DBNull.Value)
                    };
                db.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (System.Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Insertar"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return intEntero_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Actualizamos_FechaActualizacionInterna
        /// </summary>
        /// <param name="_lng_id">id a Actualizar</param>
        public void Actualizar_FechaActualizacionInterna(long _lng_id)
        {
            Selsaro_Entities db = null;

            try
            {


                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;


                // Only the stamp changes, and it uses the database clock, so the line reappears in
                // Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion for any caller whose
                // last refresh is earlier. An id that does not exist updates nothing and raises no
                // error.
                string str_SQL =
                @" UPDATE CTA_DiarioLinea SET fechaActualizacionInterna=getdate()  WHERE id=@id";

                object[] arr_Parametros =
                {
                    new SqlParameter("@id", _lng_id)
                };


                db.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (System.Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Actualizar_FechaActualizacionInterna"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return;
        }

        /// <summary>
        /// Actualizamos_Punteo
        /// </summary>
        /// <param name="_lng_id">id a Actualizar</param>
        /// <param name="_str_Punteado">valor a poner</param>
        public void Actualizar_Punteo(long _lng_id, string _str_Punteado)
        {
            Selsaro_Entities db = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // Changes only punteado. fechaActualizacionInterna stays as it was, so the
                // incremental listing does not pick up this change on its own, and no audit record
                // is written.
                string str_SQL =
                @" UPDATE CTA_DiarioLinea SET punteado=@punteado  WHERE id=@id";

                // The parameters bind by name, so their order in the array does not matter.
                object[] arr_Parametros =
                {
                    new SqlParameter("@id", _lng_id),
                    new SqlParameter("@punteado", _str_Punteado)
                };


                db.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (System.Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Actualizar_Punteo"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return;
        }

        /// <summary>
        /// Actualizamos_Punteo
        /// </summary>
        /// <param name="_lng_idDiarioCabecera">id a Actualizar</param>
        /// <param name="_str_Punteado">valor a poner</param>
        public void Actualizar_Punteo_Por_idDiarioCabecera(long _lng_idDiarioCabecera, string _str_Punteado)
        {
            Selsaro_Entities db = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // Every line of the entry is ticked, deleted ones included.
                string str_SQL =
                @" UPDATE CTA_DiarioLinea SET punteado=@punteado  WHERE idDiarioCabecera=@idDiarioCabecera";

                // Same binding by name. The stamp is left untouched here as well, and no audit
                // record is written for the entry's lines.
                object[] arr_Parametros =
                {
                    new SqlParameter("@idDiarioCabecera", _lng_idDiarioCabecera),
                    new SqlParameter("@punteado", _str_Punteado)
                };


                db.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (System.Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Actualizar_Punteo_Por_idDiarioCabecera"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return;
        }
        /// <summary>
        /// Actualizamos_Cuentas
        /// </summary>
        /// <param name="_lng_idMayor_Antigua">idCuentaAntigua</param>
        /// <param name="_lng_idMayor_Nueva">idCuentaNueva</param>
        /// <param name="_dtt_FechaDesde">Fecha Desde</param>
        /// <param name="_dtt_FechaHasta">Fecha Hasta</param>
        public void Actualizar_Cuentas(
            long _lng_idMayor_Antigua,
            long _lng_idMayor_Nueva,
            DateTime _dtt_FechaDesde,
            DateTime _dtt_FechaHasta)
        {
            Selsaro_Entities db = null;


            try
            {

                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // The account is moved only on lines whose entry date falls within the range, both
                // ends included. Soft-deleted lines and entries are moved as well, and
                // fechaActualizacionInterna is not touched.
                string str_SQL =
                @" UPDATE CTA_DiarioLinea SET idMayor=@idMayor_Nueva " +
                @" FROM CTA_DiarioLinea "+
                @" INNER JOIN CTA_DiarioCabecera " +
                @" ON CTA_DiarioLinea.idDiarioCabecera = CTA_DiarioCabecera.id" +
                @" WHERE CTA_DiarioLinea.idMayor=@idMayor_Antigua " +
                @" and CTA_DiarioCabecera.fecha>=@fechaDesde " +
                @" and CTA_DiarioCabecera.fecha<=@fechaHasta ";

                // Example: moving idMayor 12 to 15 between two dates rewrites every line on
                // account 12 whose entry date lies in the range. Lines on 12 outside the dates
                // keep 12. No audit record is written.
                object[] arr_Parametros =
                {
                    new SqlParameter("@idMayor_Nueva", _lng_idMayor_Nueva)
                    ,new SqlParameter("@idMayor_Antigua", _lng_idMayor_Antigua)
                    ,new SqlParameter("@fechaDesde", _dtt_FechaDesde)
                    ,new SqlParameter("@fechaHasta", _dtt_FechaHasta)
                };


                db.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (System.Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Actualizar_Cuentas"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return;
        }

        #endregion
        #region Borrar

        /// <summary>
        /// Metodo que Borrara un registro en concreto
        /// </summary>
        /// <param name="_lng_id">Id a Borrar</param>
        /// <returns>INTERNO_ValorDevuelto_Modelo</returns>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities db = null;

            INTERNO_ValorDevuelto_Modelo intEntero_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            intEntero_ValorDevuelto_Modelo.TodoCorrecto = true;
            // TipoAccion is set before the lookup, so the result reads BORRAR even when the id is
            // not found.
            intEntero_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // The lookup does not filter on fechaBorrado, so a line that is already deleted is
                // found and marked again with a new date.
                CTA_DiarioLinea mdl_CTA_DiarioLinea = Obtener_Modelo_Por_Id(_lng_id);
                if (mdl_CTA_DiarioLinea != null)
                {

                    //--------- Creamos el SQL
                    string str_SQL = @" UPDATE CTA_DiarioLinea SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate()  WHERE id=@id";

                    // fechaBorrado takes DateTime.Now from the application's clock, while
                    // fechaActualizacionInterna takes getdate() from the database, so the two
                    // times differ whenever the two clocks differ.
                    object[] arr_Parametros =
                    {
                          new SqlParameter("@fechaBorrado", DateTime.Now)
                        , new SqlParameter("@id", _lng_id)
                    };

                    // The audit call after this update receives null as the old model and the row
                    // as it was read before the update, so the recorded model still holds its
                    // earlier fechaBorrado.
                    db.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                    //-------- Guardar en auditoria
                    Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_DiarioLinea), null, mdl_CTA_DiarioLinea, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR, db);


                }
                intEntero_ValorDevuelto_Modelo.Id = _lng_id;
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (System.Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Borrar"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return intEntero_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Metodo que Borrara un registro en concreto
        /// </summary>
        /// <param name="_mdl_obj">Modelo a Borrar</param>
        /// <returns>INTERNO_ValorDevuelto_Modelo</returns>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            Selsaro_Entities db = null;

            INTERNO_ValorDevuelto_Modelo intEntero_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            // Id is never set in this overload, so the result does not tell callers which lines
            // were marked.
            intEntero_ValorDevuelto_Modelo.TodoCorrecto = true;


            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;


                // The object must be a List<long>; any other type makes the cast throw, and the
                // error is wrapped as Control_Errores. This overload writes no audit record and
                // sets no TipoAccion.
                List<long> lst_lng_idCTA_DiarioLinea = (List<long>)_mdl_obj;
                if (lst_lng_idCTA_DiarioLinea != null && lst_lng_idCTA_DiarioLinea.Count > 0)
                {


                    List<SqlParameter> lst_arr_Parametros = new List<SqlParameter>();

                    // The ids are written straight into the IN list. Only fechaBorrado goes as a
                    // parameter. An empty or null list does nothing.
                    string str_idCTA_DiarioLinea = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_lng_idCTA_DiarioLinea);

                    //--------- Creamos el SQL
                    string str_SQL =
                    @" UPDATE CTA_DiarioLinea SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate()  WHERE id in ("
                    + str_idCTA_DiarioLinea + ")";

                    // One timestamp is used for every id, so all lines deleted in this call share
                    // the same fechaBorrado. Ids 4, 7 and 9 give one UPDATE that marks all three.
                    lst_arr_Parametros.Add(new SqlParameter("@fechaBorrado", DateTime.Now));


                    object[] arr_Parametros = lst_arr_Parametros.ToArray();
                    db.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (System.Exception Excepcion)
            {
                throw new Control_Errores("", Excepcion, this.GetType().Name + @"/Borrar"
                    , true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return intEntero_ValorDevuelto_Modelo;
        }
        #endregion


        #endregion
    }
}
