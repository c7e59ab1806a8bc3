/*
 * Reads and writes rows of the CTA_VolcadoLineas table with raw SQL over a Selsaro_Entities
 * context. Each method that queries creates its own context, turns lazy loading off, passes values
 * as SqlParameter objects, and closes and disposes the context in a finally block. Rows are
 * fetched whole, as listing rows joined to CTA_Mayor, or with their related Mayor, Concepto and
 * ClaveAnalitica records, which Obtener loads on three worker threads coordinated through an
 * instance array of done flags. Grabar updates or inserts depending on whether the id already
 * exists, writes a trace entry and reloads the row through Obtener. Borrar tries a hard DELETE and
 * falls back to stamping fechaBorrado when SQL Server reports error 547. Some methods hand their
 * results back through instance fields, so one instance should not serve overlapping calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Selsaro_Aplicacion.General;
using EF = BrireRio;
using System.Threading;
using BrireRio;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_General;
using AlleMex._0_Modelos;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Inherits ABS_Datos and overrides its members, but the general listing, secondary listing, F3
    /// and by-field lookups are stubs that return null or do nothing.
    /// </summary>
    public class CTA_VolcadoLineas_Datos : ABS_Datos
    {
        #region Obtener_Listado

        /// <summary>
        /// Returns null for any arguments; none of the filter lists are read.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any id or id list.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        /// <summary>
        /// Empty body, so no listing query is built for this table.
        /// </summary>
        protected override void ConsultaRellenar_Listado(EF.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        /// <summary>
        /// Returns null whatever filters are passed.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        /// <summary>
        /// Empty body, like ConsultaRellenar_Listado.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(EF.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        #endregion

        #region Obtener_F3

        /// <summary>
        /// Returns null for any search text or field, so F3 lookups on this table yield nothing.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        /// <summary>
        /// Empty body; no F3 query is composed here.
        /// </summary>
        protected override void ConsultaRellenar_F3(EF.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {            
        }

        #endregion

        #region Obtener

        /// <summary>
        /// Loads one row by id, including rows with fechaBorrado set, because the SQL has no
        /// fechaBorrado filter. It then fills its CTA_Mayor, CTA_Conceptos and CTA_ClavesAnaliticas
        /// navigation properties in parallel and blocks until all three slots report done. Returns
        /// null when no row has that id.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            // Starts as null so the finally block refers to a variable that is always assigned.
            EF.Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                _obj_Selsaro_Entities = new EF.Selsaro_Entities();
                // With lazy loading off, the navigation properties stay empty until the worker
                // threads set them explicitly.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Selects the same columns as Obtener_Consulta_Modelo. SqlQuery maps them onto
                // CTA_VolcadoLineas properties by column name.
                string _str_SQL =
                    " SELECT CTA_VolcadoLineas.id , CTA_VolcadoLineas.idVolcadoCabecera , CTA_VolcadoLineas.idMayor , CTA_VolcadoLineas.importe , CTA_VolcadoLineas.concepto , CTA_VolcadoLineas.debeHaber , CTA_VolcadoLineas.idConcepto , CTA_VolcadoLineas.idClaveAnalitica , CTA_VolcadoLineas.observaciones , CTA_VolcadoLineas.fechaBorrado FROM CTA_VolcadoLineas WHERE id=@id ";
                object[] _arr_Parametros =
                {
                    new SqlParameter("@id", _lng_id)
               };

                // The row is kept in an instance field because the worker threads read idMayor,
                // idConcepto and idClaveAnalitica from it and write the related records back into
                // it.
                g_dnm_Modelo_Obtener = _obj_Selsaro_Entities.Database.SqlQuery<CTA_VolcadoLineas>(_str_SQL, _arr_Parametros).FirstOrDefault();

                if (g_dnm_Modelo_Obtener != null)
                {
                    // Resets every flag first. Flags left true by an earlier call on this instance
                    // would otherwise end the wait loop before the new threads finish.
                    for (int _int_ContadorHilos = 0; _int_ContadorHilos < g_int_TotalHilos_Obtener; _int_ContadorHilos++) { g_bol_Hilos_Terminados_Obtener[_int_ContadorHilos] = false; }

                    // Slot 0 belongs to the Mayor lookup. A thread is started only when the line
                    // has an account id.
                    if (g_dnm_Modelo_Obtener.idMayor != null)
                    {
                        ThreadStart _obj_ThreadStart = new ThreadStart(Obtener_Mayor_Modelo_Obtener);
                        var _obj_Thread = new Thread(_obj_ThreadStart);
                        _obj_Thread.Start();
                    }
                    else
                    {
                        // With no idMayor there is nothing to load, so the slot is marked done
                        // here; otherwise the wait loop below would never end.
                        g_bol_Hilos_Terminados_Obtener[0] = true;
                    }

                    // Slot 1 belongs to the Conceptos lookup, handled the same way as slot 0.
                    if (g_dnm_Modelo_Obtener.idConcepto != null)
                    {
                        ThreadStart _obj_ThreadStart = new ThreadStart(Obtener_Conceptos_Modelo_Obtener);
                        var _obj_Thread = new Thread(_obj_ThreadStart);
                        _obj_Thread.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[1] = true;
                    }

                    // Slot 2 belongs to the ClavesAnaliticas lookup, again marked done directly
                    // when the id is null.
                    if (g_dnm_Modelo_Obtener.idClaveAnalitica != null)
                    {
                        ThreadStart _obj_ThreadStart = new ThreadStart(Obtener_ClavesAnaliticas_Modelo_Obtener);
                        var _obj_Thread = new Thread(_obj_ThreadStart);
                        _obj_Thread.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[2] = true;
                    }

                    // Example: idMayor set while idConcepto and idClaveAnalitica are null gives
                    // flags [false, true, true]. The loop keeps polling until the Mayor thread's
                    // finally block sets slot 0 to true.
                    bool _bol_TodoTerminado = false;

                    while (_bol_TodoTerminado == false)
                    {
                        // Each pass first assumes everything is done; the scan below clears this
                        // at the first slot still false.
                        _bol_TodoTerminado = true;

                        foreach (bool hilo in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (hilo == false)
                            {
                                _bol_TodoTerminado = false;
                                break;
                            }
                        }

                        // Runs after every pass, including the one that finds all slots done, so
                        // each call with a row waits at least 10 ms.
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores passes through unchanged. Any other exception is wrapped below
                // with the method tag, a pattern every method here repeats.
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_VolcadoLineas_Datos/Obtener", true);
            }
            finally
            {
                // Runs on success and on failure alike, so the context is closed and released
                // before the result or exception leaves.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            // Returned as dynamic, carrying whatever related records the threads managed to set.
            return g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Runs on its own thread. A Control_Errores from the lookup is dropped, which leaves
        /// CTA_Mayor unset. The finally block marks slot 0 done whether or not the lookup
        /// succeeded, so Obtener stops waiting either way.
        /// </summary>
        private void Obtener_Mayor_Modelo_Obtener()
        {
            try
            {
                CTA_Mayor_Datos _obj_Datos = new CTA_Mayor_Datos();
                // A fresh CTA_Mayor_Datos is created per call, so this thread shares no
                // data-access instance with the others.
                g_dnm_Modelo_Obtener.CTA_Mayor = _obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idMayor);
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
        /// Same pattern for slot 1: a failed lookup leaves CTA_Conceptos unset, but the slot is
        /// still marked done.
        /// </summary>
        private void Obtener_Conceptos_Modelo_Obtener()
        {
            try
            {
                CTA_Conceptos_Datos _obj_Datos = new CTA_Conceptos_Datos();
                g_dnm_Modelo_Obtener.CTA_Conceptos = _obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idConcepto);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }

        /// <summary>
        /// Same pattern for slot 2, filling CTA_ClavesAnaliticas.
        /// </summary>
        private void Obtener_ClavesAnaliticas_Modelo_Obtener()
        {
            try
            {
                CTA_ClavesAnaliticas_Datos _obj_Datos = new CTA_ClavesAnaliticas_Datos();
                g_dnm_Modelo_Obtener.CTA_ClavesAnaliticas = _obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idClaveAnalitica);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[2] = true;
            }
        }

        #endregion

        #region Obtener_Registro_PorCampo

        /// <summary>
        /// Returns null for any filter and field.
        /// </summary>
        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            return null;
        }

        #endregion

        #region Obtener_Registro_Para_Listado_Por_Id

        /// <summary>
        /// Returns one listing row with its Mayor code and description, or null when the id does
        /// not exist or the row has fechaBorrado set.
        /// </summary>
        public INTERNO_CTA_VolcadoLinea_Listado_Modelo Obtener_Registro_Para_Listado_Por_Id(long _lng_id)
        {
            EF.Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_CTA_VolcadoLinea_Listado_Modelo _mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo = null;

            try
            {
                _obj_Selsaro_Entities = new EF.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Takes the shared listing template, whose WHERE clause is only a placeholder, and
                // swaps in this method's condition.
                string _str_SQL = Obtener_Consulta_Para_Listado();
                string _str_Where = "CTA_VolcadoLineas.fechaBorrado is null and CTA_VolcadoLineas.id=@id";
                // For id 42 the query ends in WHERE CTA_VolcadoLineas.fechaBorrado is null and
                // CTA_VolcadoLineas.id=@id, with @id bound to 42.
                _str_SQL = _str_SQL.Replace("XXXXXXXXXX", _str_Where);

                object[] _arr_Parametros =
                {
                    new SqlParameter("@id", _lng_id)
               };

                // FirstOrDefault yields null when the filter matches nothing.
                _mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_VolcadoLinea_Listado_Modelo>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_VolcadoLineas_Datos/Obtener_Registro_Para_Listado_Por_Id", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo;
        }

        #endregion

        #region Obtener_Registros_Para_Listado_Por_IdVolcadoCabecera

        /// <summary>
        /// Returns the non-deleted lines of one header as listing rows with Mayor data. ToList
        /// gives an empty list, not null, when the header has no lines.
        /// </summary>
        public List<INTERNO_CTA_VolcadoLinea_Listado_Modelo> Obtener_Registros_Para_Listado_Por_IdVolcadoCabecera(long _lng_idVolcadoCabecera)
        {
            EF.Selsaro_Entities _obj_Selsaro_Entities = null;
            List<INTERNO_CTA_VolcadoLinea_Listado_Modelo> _lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo = null;

            try
            {
                _obj_Selsaro_Entities = new EF.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //  Consulta
                string _str_SQL = Obtener_Consulta_Para_Listado();
                // Excludes lines with fechaBorrado set, unlike
                // Obtener_ModeloListado_Por_IdVolcadoCabecera, which returns them too.
                string _str_Where = "CTA_VolcadoLineas.fechaBorrado is null and CTA_VolcadoLineas.idVolcadoCabecera=@idVolcadoCabecera";
                _str_SQL = _str_SQL.Replace("XXXXXXXXXX", _str_Where);

                //  Parámetros
                object[] _arr_Parametros =
                {
                    new SqlParameter("@idVolcadoCabecera", _lng_idVolcadoCabecera)
               };

                //  Ejecutar
                _lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_VolcadoLinea_Listado_Modelo>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_VolcadoLineas_Datos/Obtener_Registros_Para_Listado_Por_IdVolcadoCabecera", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo;
        }

        #endregion

        #region Métodos generales

        /// <summary>
        /// The column aliases match the property names that SqlQuery fills on
        /// INTERNO_CTA_VolcadoLinea_Listado_Modelo. The LEFT JOIN keeps lines whose idMayor is null
        /// or has no CTA_Mayor row; their Mayor_ columns come back null. Callers must replace the
        /// XXXXXXXXXX placeholder with a condition before running it.
        /// </summary>
        private string Obtener_Consulta_Para_Listado()
        {
            return
                " SELECT id = CTA_VolcadoLineas.id ,idVolcadoCabecera = CTA_VolcadoLineas.idVolcadoCabecera ,idMayor = CTA_VolcadoLineas.idMayor ,importe = CTA_VolcadoLineas.importe ,concepto = CTA_VolcadoLineas.concepto ,debeHaber = CTA_VolcadoLineas.debeHaber ,idConcepto = CTA_VolcadoLineas.idConcepto ,idClaveAnalitica = CTA_VolcadoLineas.idClaveAnalitica ,observaciones = CTA_VolcadoLineas.observaciones ,Mayor_Codigo = CTA_Mayor.codigo ,Mayor_Descripcion = CTA_Mayor.descripcion ,Mayor_FechaBorrado = CTA_Mayor.fechaBorrado FROM CTA_VolcadoLineas LEFT JOIN CTA_Mayor ON CTA_VolcadoLineas.idMayor = CTA_Mayor.id WHERE XXXXXXXXXX";
        }

        #endregion

        #region Obtener_Modelo_Por_Id

        /// <summary>
        /// Returns the entity by id with no fechaBorrado filter, so soft-deleted rows are found as
        /// well. Grabar and Borrar use it to decide whether a row exists and to capture its old
        /// values.
        /// </summary>
        public EF.CTA_VolcadoLineas Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // The base query has no WHERE clause, so the condition is appended with a leading
                // space.
                string _str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_VolcadoLineas.id=@id";
                object[] _arr_Parametros = { new SqlParameter("@id", _lng_id) };
                Ejecutar_Consulta_Modelo(_str_SQL, _arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_VolcadoLineas_Datos/Obtener_Modelo_Por_Id", true);
            }

            // The helper stores its result in this field instead of returning it, so the field is
            // read only after the helper has run.
            return this.g_mdl_CTA_VolcadoLineas;
        }

        /// <summary>
        /// Runs the query on its own context and leaves the first row, or null, in
        /// g_mdl_CTA_VolcadoLineas for the caller to read.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            EF.Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                _obj_Selsaro_Entities = new EF.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                this.g_mdl_CTA_VolcadoLineas = _obj_Selsaro_Entities.Database.SqlQuery<EF.CTA_VolcadoLineas>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_VolcadoLineas_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        #endregion

        #region Obtener_ModeloListado_Por_IdVolcadoCabecera

        /// <summary>
        /// Returns every line of a header as entities, including soft-deleted ones.
        /// </summary>
        public List<EF.CTA_VolcadoLineas> Obtener_ModeloListado_Por_IdVolcadoCabecera(long _lng_idVolcadoCabecera)
        {
            try
            {
                string _str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_VolcadoLineas.idVolcadoCabecera=@idVolcadoCabecera";
                object[] _arr_Parametros = { new SqlParameter("@idVolcadoCabecera", _lng_idVolcadoCabecera) };
                Ejecutar_Consulta_Modelo_Listado(_str_SQL, _arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_VolcadoLineas_Datos/Obtener_ModeloListado_Por_IdVolcadoCabecera", true);
            }

            // Filled by Ejecutar_Consulta_Modelo_Listado just above; an empty list when the header
            // has no lines.
            return this.g_lst_CTA_VolcadoLineas;
        }

        /// <summary>
        /// Counterpart of Ejecutar_Consulta_Modelo that keeps all matching rows in
        /// g_lst_CTA_VolcadoLineas.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            EF.Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                _obj_Selsaro_Entities = new EF.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                this.g_lst_CTA_VolcadoLineas = _obj_Selsaro_Entities.Database.SqlQuery<EF.CTA_VolcadoLineas>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_VolcadoLineas_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        #endregion

        #region Métodos generales

        /// <summary>
        /// Base SELECT with no WHERE clause. Callers append their own condition, as
        /// Obtener_Modelo_Por_Id and Obtener_ModeloListado_Por_IdVolcadoCabecera do.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {

            return
                " SELECT CTA_VolcadoLineas.id , CTA_VolcadoLineas.idVolcadoCabecera , CTA_VolcadoLineas.idMayor , CTA_VolcadoLineas.importe , CTA_VolcadoLineas.concepto , CTA_VolcadoLineas.debeHaber , CTA_VolcadoLineas.idConcepto , CTA_VolcadoLineas.idClaveAnalitica , CTA_VolcadoLineas.observaciones , CTA_VolcadoLineas.fechaBorrado FROM CTA_VolcadoLineas";
        }

        #endregion

        #region Grabar

        /// <summary>
        /// Saves a CTA_VolcadoLineas entity. The id is looked up first: a match leads to an UPDATE
        /// of every column, and no match leads to an INSERT that returns the new identity. A trace
        /// entry follows either way, and the saved row is reloaded with its related records as the
        /// returned Objeto.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            EF.Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _dnm_Listado = new INTERNO_ValorDevuelto_Modelo();
            // Set before any work and never changed afterwards, so a failure reaches the caller
            // only as a thrown Control_Errores.
            _dnm_Listado.TodoCorrecto = true;

            try
            {
                _obj_Selsaro_Entities = new EF.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // A model of any other type throws here, and the outer catch wraps that exception
                // in Control_Errores.
                EF.CTA_VolcadoLineas _mdl_CTA_VolcadoLineas = (EF.CTA_VolcadoLineas)_mdl_obj;
                // Stays empty on the insert path, so the trace then receives a blank object as the
                // old values.
                EF.CTA_VolcadoLineas _mdl_CTA_VolcadoLineas_ValoresAntiguos = new EF.CTA_VolcadoLineas();
                // An id not present in the table, such as that of an unsaved entity, finds nothing
                // and leads to the insert branch.
                EF.CTA_VolcadoLineas _mdl_CTA_VolcadoLineas_Buscar = Obtener_Modelo_Por_Id(_mdl_CTA_VolcadoLineas.id);

                #region Modificar/Insertar

                if (_mdl_CTA_VolcadoLineas_Buscar != null)
                {
                    //  Al haber encontrado un registro asignamos a TipoAccion el valor Modificar(1)
                    _dnm_Listado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Modificar;

                    // The order matters: the stored values are copied aside before the incoming
                    // values overwrite the loaded object. Reversed, the trace would record the new
                    // values as the old ones.
                    Funciones.CopiarPropiedadesObjetos(_mdl_CTA_VolcadoLineas_Buscar, _mdl_CTA_VolcadoLineas_ValoresAntiguos);
                    Funciones.CopiarPropiedadesObjetos(_mdl_CTA_VolcadoLineas, _mdl_CTA_VolcadoLineas_Buscar);

                    string _str_SQL =
                        " UPDATE CTA_VolcadoLineas SET idVolcadoCabecera=@idVolcadoCabecera, idMayor=@idMayor, importe=@importe, concepto=@concepto, debeHaber=@debeHaber, idConcepto=@idConcepto, idClaveAnalitica=@idClaveAnalitica, observaciones=@observaciones, fechaBorrado=@fechaBorrado  WHERE id=@id";
                    // The nullable columns get DBNull.Value when empty, because a SqlParameter
                    // whose value is null is treated as not supplied. idVolcadoCabecera, importe,
                    // concepto and debeHaber are passed as they are.
                    object[] _arr_Parametros =
                    {
                            new SqlParameter("@idVolcadoCabecera", _mdl_CTA_VolcadoLineas_Buscar.idVolcadoCabecera)
                            , _mdl_CTA_VolcadoLineas_Buscar.idMayor != null ? new SqlParameter("@idMayor", _mdl_CTA_VolcadoLineas_Buscar.idMayor) : new SqlParameter("@idMayor", DBNull.Value)
                            , new SqlParameter("@importe", _mdl_CTA_VolcadoLineas_Buscar.importe)
                            , new SqlParameter("@concepto", _mdl_CTA_VolcadoLineas_Buscar.concepto)
                            , new SqlParameter("@debeHaber", _mdl_CTA_VolcadoLineas_Buscar.debeHaber)
                            , _mdl_CTA_VolcadoLineas_Buscar.idConcepto != null ? new SqlParameter("@idConcepto", _mdl_CTA_VolcadoLineas_Buscar.idConcepto) : new SqlParameter("@idConcepto", DBNull.Value)
                            , _mdl_CTA_VolcadoLineas_Buscar.idClaveAnalitica != null ? new SqlParameter("@idClaveAnalitica", _mdl_CTA_VolcadoLineas_Buscar.idClaveAnalitica) : new SqlParameter("@idClaveAnalitica", DBNull.Value)
                            ,  _mdl_CTA_VolcadoLineas_Buscar.observaciones!= null ? new SqlParameter("@observaciones", _mdl_CTA_VolcadoLineas_Buscar.observaciones) : new SqlParameter("@observaciones", DBNull.Value)
                            , _mdl_CTA_VolcadoLineas_Buscar.fechaBorrado != null ? new SqlParameter("@fechaBorrado", _mdl_CTA_VolcadoLineas_Buscar.fechaBorrado) : new SqlParameter("@fechaBorrado", DBNull.Value)
                            , new SqlParameter("@id", _mdl_CTA_VolcadoLineas_Buscar.id)
                        };
                    // Rewrites every column from the merged object, including fechaBorrado, so
                    // saving a model with fechaBorrado cleared also clears it in the table.
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);

                    //  Asignamos el id Devuelto
                    _dnm_Listado.Id = _mdl_CTA_VolcadoLineas_Buscar.id;
                }
                else
                {
                    // A fresh entity receives the incoming values, so the trace gets a separate
                    // new-values object.
                    _mdl_CTA_VolcadoLineas_Buscar = new EF.CTA_VolcadoLineas();

                    //  Al no haber encontrado ningún registro asignamos a TipoAccion el valor Insertar(0)
                    _dnm_Listado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Nuevo;

                    // Copies the incoming model, including its id; the database assigns the real
                    // id below.
                    Funciones.CopiarPropiedadesObjetos(_mdl_CTA_VolcadoLineas, _mdl_CTA_VolcadoLineas_Buscar);
                    string _str_SQL =
                        " INSERT INTO CTA_VolcadoLineas (idVolcadoCabecera,idMayor,importe,concepto,debeHaber,idConcepto,idClaveAnalitica,observaciones,fechaBorrado )  OUTPUT INSERTED.id VALUES  ( @idVolcadoCabecera,@idMayor,@importe,@concepto,@debeHaber,@idConcepto,@idClaveAnalitica,@observaciones,@fechaBorrado ) ";
                    // The INSERT has no id column and uses OUTPUT INSERTED.id, so the query
                    // returns the identity as a single long.
                    object[] _arr_Parametros =
                    {
                        new SqlParameter("@idVolcadoCabecera", _mdl_CTA_VolcadoLineas_Buscar.idVolcadoCabecera)
                        , _mdl_CTA_VolcadoLineas_Buscar.idMayor != null ? new SqlParameter("@idMayor", _mdl_CTA_VolcadoLineas_Buscar.idMayor) : new SqlParameter("@idMayor", DBNull.Value)
                        , new SqlParameter("@importe", _mdl_CTA_VolcadoLineas_Buscar.importe)
                        , new SqlParameter("@concepto", _mdl_CTA_VolcadoLineas_Buscar.concepto)
                        , new SqlParameter("@debeHaber", _mdl_CTA_VolcadoLineas_Buscar.debeHaber)
                        , _mdl_CTA_VolcadoLineas_Buscar.idConcepto != null ? new SqlParameter("@idConcepto", _mdl_CTA_VolcadoLineas_Buscar.idConcepto) : new SqlParameter("@idConcepto", DBNull.Value)
                        , _mdl_CTA_VolcadoLineas_Buscar.idClaveAnalitica != null ? new SqlParameter("@idClaveAnalitica", _mdl_CTA_VolcadoLineas_Buscar.idClaveAnalitica) : new SqlParameter("@idClaveAnalitica", DBNull.Value)
                        , _mdl_CTA_VolcadoLineas_Buscar.observaciones!= null ? new SqlParameter("@observaciones", _mdl_CTA_VolcadoLineas_Buscar.observaciones) : new SqlParameter("@observaciones", DBNull.Value)
                        , _mdl_CTA_VolcadoLineas_Buscar.fechaBorrado != null ? new SqlParameter("@fechaBorrado", _mdl_CTA_VolcadoLineas_Buscar.fechaBorrado) : new SqlParameter("@fechaBorrado", DBNull.Value)
                    };

                    //  Asignamos el id Devuelto
                    _dnm_Listado.Id = _obj_Selsaro_Entities.Database.SqlQuery<long>(_str_SQL, _arr_Parametros).Single();
                    // Writes the generated id back so the trace records the inserted row under its
                    // real id.
                    _mdl_CTA_VolcadoLineas_Buscar.id = _dnm_Listado.Id;
                }

                // Runs on this method's context with old values, new values and the action chosen
                // above.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_VolcadoLineas), _mdl_CTA_VolcadoLineas_ValoresAntiguos, _mdl_CTA_VolcadoLineas_Buscar, _dnm_Listado.TipoAccion, _obj_Selsaro_Entities);

                #endregion

                // Obtener opens its own context and adds the Mayor, Concepto and ClaveAnalitica
                // records to the returned row.
                _dnm_Listado.Objeto = Obtener(_dnm_Listado.Id);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_VolcadoLineas_Datos/Grabar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _dnm_Listado;
        }

        /// <summary>
        /// Moves lines from one Mayor account to another, limited to lines whose header fecha falls
        /// in the inclusive range. Soft-deleted lines are moved as well, and no trace entry is
        /// written.
        /// </summary>
        public void Actualizar_Cuentas(long _lng_idMayor_Antigua, long _lng_idMayor_Nueva, DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta)
        {
            EF.Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                _obj_Selsaro_Entities = new EF.Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Example: old account 10 and new account 20 change every line with idMayor 10
                // whose CTA_VolcadoCabecera.fecha lies between the two dates. If fechaHasta
                // carries midnight, headers timed later that day fall outside.
                string _str_SQL = " UPDATE CTA_VolcadoLineas SET idMayor=@idMayor_Nueva  FROM CTA_VolcadoLineas INNER JOIN CTA_VolcadoCabecera ON CTA_VolcadoLineas.idVolcadoCabecera = CTA_VolcadoCabecera.id WHERE CTA_VolcadoLineas.idMayor=@idMayor_Antigua and CTA_VolcadoCabecera.fecha>=@fechaDesde and CTA_VolcadoCabecera.fecha<=@fechaHasta ";
                object[] _arr_Parametros =
                {
                    new SqlParameter("@idMayor_Nueva", _lng_idMayor_Nueva)
                    , new SqlParameter("@idMayor_Antigua", _lng_idMayor_Antigua)
                    , new SqlParameter("@fechaDesde", _dtt_FechaDesde)
                    , new SqlParameter("@fechaHasta", _dtt_FechaHasta)
                };
                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_VolcadoLineas_Datos/Actualizar_Cuentas", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        #endregion

        #region Borrar

        /// <summary>
        /// Deletes a line by id inside a transaction scope. When the DELETE fails with SQL error
        /// 547, the row is kept and fechaBorrado is set to now instead. An id that does not exist
        /// changes nothing, but the result still reports that id with action Borrar.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            EF.Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _dnm_Listado = new INTERNO_ValorDevuelto_Modelo();
            _dnm_Listado.TodoCorrecto = true;
            _dnm_Listado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar;

            // Set only by the error 547 branch; it switches the method from the hard delete to the
            // fechaBorrado update.
            bool _bol_Actualizar = false;

            // Required joins an ambient transaction if one exists. The delete or update and its
            // trace entry are committed only when Complete is reached.
            using (var _obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    _obj_Selsaro_Entities = new EF.Selsaro_Entities();
                    _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    // The lookup runs on its own context inside the same scope. Because the query
                    // has no fechaBorrado filter, a row that is already soft-deleted is found and
                    // processed again.
                    EF.CTA_VolcadoLineas _mdl_CTA_VolcadoLineas_ValoresAntiguos = this.Obtener_Modelo_Por_Id(_lng_id);

                    if (_mdl_CTA_VolcadoLineas_ValoresAntiguos != null)
                    {
                        //  Intentamos borrar por bbdd
                        try
                        {
                            // When this delete fails, the trace call below it is skipped, so the
                            // trace is written only once per path.
                            string _str_SQL = " DELETE FROM  CTA_VolcadoLineas WHERE id=@id";
                            object[] _arr_Parametros =
                            {
                                new SqlParameter("@id", _lng_id)
                            };
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);

                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_VolcadoLineas), null, _mdl_CTA_VolcadoLineas_ValoresAntiguos, Enumerados.G_ENUM_TIPOACCION.Borrar, _obj_Selsaro_Entities);
                        }
                        catch (Exception _obj_Exception)
                        {
                            // GetBaseException unwraps to the innermost exception, which reaches
                            // the SqlException even when Entity Framework has wrapped it.
                            var _obj_Exception_Sql = _obj_Exception.GetBaseException() as System.Data.SqlClient.SqlException;

                            if (_obj_Exception_Sql != null)
                            {
                                if (_obj_Exception_Sql.Errors.Count > 0)
                                {
                                    // Only the first error in the collection decides the outcome.
                                    int _int_ErrorNumber = _obj_Exception_Sql.Errors[0].Number;

                                    switch (_int_ErrorNumber)
                                    {
                                        case 547:
                                            _bol_Actualizar = true;
                                            break;
                                        default:
                                            // Any other SQL error number is rethrown, and the
                                            // outer catch wraps it in Control_Errores, which also
                                            // stops Complete from being called.
                                            throw;
                                    }
                                }
                            }
                            else
                            {
                                // Failures that are not SqlException propagate the same way.
                                throw;
                            }
                        }

                        //  Si hay un error, el registro se actualiza para indicarle la fecha de borrado
                        if (_bol_Actualizar)
                        {
                            // DateTime.Now gives the server's local time for the fechaBorrado
                            // stamp.
                            string _str_SQL = " UPDATE CTA_VolcadoLineas SET fechaBorrado=@fechaBorrado  WHERE id=@id";
                            object[] _arr_Parametros =
                            {
                                new SqlParameter("@fechaBorrado", DateTime.Now)
                                , new SqlParameter("@id", _lng_id)
                            };
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);

                            // Records the same Borrar action as a hard delete, with the old values
                            // as the stored row.
                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_VolcadoLineas), null, _mdl_CTA_VolcadoLineas_ValoresAntiguos, Enumerados.G_ENUM_TIPOACCION.Borrar, _obj_Selsaro_Entities);
                        }
                    }

                    _dnm_Listado.Id = _lng_id;
                    // Reached only when no exception escaped, so the delete or the fechaBorrado
                    // update commits here and is rolled back otherwise.
                    _obj_TransactionScope.Complete();
                }
                catch (Control_Errores)
                {
                    throw;
                }
                catch (Exception _obj_Exception)
                {
                    throw new Control_Errores("", _obj_Exception, "CTA_VolcadoLineas_Datos/Borrar", true);
                }
                finally
                {
                    // The context is closed and disposed before the transaction scope itself.
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                    _obj_TransactionScope.Dispose();
                }
            }

            return _dnm_Listado;
        }

        /// <summary>
        /// Returns null for any model; deletion works only through the id overload.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }

        #endregion

        #region Variables

        /// <summary>
        /// The row under construction in Obtener. The worker threads read its foreign keys from it
        /// and write its navigation properties into it.
        /// </summary>
        dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// Number of lookup slots: index 0 is Mayor, 1 is Conceptos and 2 is ClavesAnaliticas.
        /// </summary>
        private static int g_int_TotalHilos_Obtener=3;
        /// <summary>
        /// Per-instance done flags sized from the static count. Each worker thread sets its own
        /// slot, and Obtener polls all of them.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];
        /// <summary>
        /// Carries the result of Ejecutar_Consulta_Modelo back to Obtener_Modelo_Por_Id.
        /// </summary>
        EF.CTA_VolcadoLineas g_mdl_CTA_VolcadoLineas = null;
        /// <summary>
        /// Carries the result of Ejecutar_Consulta_Modelo_Listado back to
        /// Obtener_ModeloListado_Por_IdVolcadoCabecera.
        /// </summary>
        List<EF.CTA_VolcadoLineas> g_lst_CTA_VolcadoLineas = null;

        #endregion
    }
}
