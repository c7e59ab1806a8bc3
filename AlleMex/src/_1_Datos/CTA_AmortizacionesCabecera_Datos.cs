/*
 * Reads, lists, saves and deletes amortization header rows in CTA_AmortizacionesCabecera, using
 * hand-built SQL run through a Selsaro_Entities context. Most public methods open their own
 * context and close and dispose it in finally. Helper methods hand results back through instance
 * fields rather than return values, so calls on one instance share that state. Obtener loads a
 * header and then starts up to three threads that attach its related delegation, predefined header
 * and ledger account, polling a flag array until all are done. Grabar updates or inserts depending
 * on whether the id already exists, while Borrar tries a physical delete inside a transaction and
 * falls back to a logical delete when SQL Server reports error 547.
 */
#region Using

using Selsaro_Aplicacion.General;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Transactions;
//AÑADIMOS ESTE USING
//paQUETES
using Selsaro_Aplicacion.Herencia.Capas;
//TABLAS
using BrireRio;
//MODÉLOS
using AlleMex._0_Modelos;
//REFERENCIA AISOTRAIZACION
using Selsaro_General;
using System.Runtime.CompilerServices;

#endregion Using

namespace AlleMex._1_Datos
{
    //Añadir herencia de ABS_Datos
    public class CTA_AmortizacionesCabecera_Datos : ABS_Datos
    {
        #region Variables

        //Listado
        private List<INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo> g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo = null;

        //PopUp
        private INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo g_mdl_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo_F3 = null;

        //Obtener
        //Variables Thread
        private static int g_int_TotalHilos_Obtener = 3;
        /// <summary>
        /// Typed dynamic so the three worker methods can write GEN_Delegaciones,
        /// CTA_PredefinidosCabeceras and CTA_Mayor onto the loaded header by late binding; Obtener
        /// fills it and the workers read and extend it from other threads.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// One completion flag per worker thread, sized by g_int_TotalHilos_Obtener (3): index 0 is
        /// the delegation worker, 1 the predefined-header worker and 2 the ledger-account worker;
        /// Obtener waits until every entry is true.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        //Modelo que se devuelve si se encuentra correctamente
        private CTA_AmortizacionesCabecera g_mdl_CTA_AmortizacionesCabecera = null;
        /// <summary>
        /// Filled by Ejecutar_Consulta_Modelo_Listado; Obtener_ModeloListado_Por_Ids returns it as
        /// is when given no ids, so the caller then gets whatever an earlier call left here, or
        /// null on a new instance.
        /// </summary>
        private List<CTA_AmortizacionesCabecera> g_lst_CTA_AmortizacionesCabecera = null;

        #endregion Variables

        #region Métodos Herencia ABS_Datos

        #region Listado

        /// <summary>
        /// Full listing: passes -1 as id and null as the id list so no id condition is added, then
        /// returns the rows as objects, or null rather than an empty list when nothing matches.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared outside the try so the finally block can reach it to close the connection.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<object> _lst_datos_Listado_Devolver = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is switched off; related data comes only from the joins built in
                // ConsultaRellenar_Listado or from explicit lookups.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Rellenamos el Listado
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada,
                typeof(CTA_AmortizacionesCabecera).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                //Devolvemos el resultado en función de los registros obtenidos En caso de que haya alguno nos lo devolverá y el resto devolverá NULL
                if (g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.Count() > 0)
                {
                    // The base class signature works with List<object>, so the typed rows are cast
                    // element by element into a new list.
                    _lst_datos_Listado_Devolver = g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.Cast<Object>().ToList();
                }
            }
            catch (Control_Errores ex)
            {
                // Errors already wrapped as Control_Errores pass through unchanged; any other
                // exception is wrapped once with the method location so callers see a single error
                // type.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera/Obtener_Listado", true);
            }
            finally
            {
                // Runs on success and on failure, closing the connection and disposing the context
                // opened above.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // Null unless the query produced at least one row.
            return _lst_datos_Listado_Devolver;
        }

        /// <summary>
        /// Same query path as Obtener_Listado but restricted by _lng_id or _lst_ids; the result is
        /// a List&lt;object&gt; boxed as Object, so callers must cast it back to a list even when a
        /// single id is asked for.
        /// </summary>
        public override Object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object _obj_Devolver = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Rellenamos el Listado
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada,
                typeof(CTA_AmortizacionesCabecera).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                //Devolvemos el resultado en función de los registros obtenidos En caso de que haya alguno nos lo devolverá y el resto devolverá NULL
                if (g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.Count() > 0)
                {
                    // Still the whole list, not its first element.
                    _obj_Devolver = g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.Cast<Object>().ToList();
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _obj_Devolver;
        }

        /// <summary>
        /// Builds the listing SELECT, runs it into
        /// g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo, then attaches each row's fiscal
        /// year through Agregar_Ejercicios; callers read that field afterwards instead of receiving
        /// a return value.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                List<SqlParameter> _lst_Parametros_SQLClient = new List<SqlParameter>();
                // Comma-separated content for the IN clause of shared companies; it is only placed
                // into the SQL when the list has at least one id.
                string _str_ContenidoIN_IdEmpresasRelacionadas = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas);

                #region Filtro a medida

                // With these defaults the date condition becomes 1 = 1, so no season limit applies
                // unless an idEjercicio filter resolves to a known fiscal year.
                bool _bol_TemporadaIncluida = false;
                DateTime? _dtt_TemporadaFechaInicio = null;
                DateTime? _dtt_TemporadaFechaFin = null;

                // Of the filter lists, only the parent-option list and the id list affect this
                // query. _lst_INTERNO_Filtro_Modelo and _lng_idEjercicioActual are not read here.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    // Every entry is checked; if several carry idEjercicio, the last one whose
                    // fiscal year is found sets the season dates.
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo item in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        if (item.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            //El usuario ha seleccionado un ejercicio en concreto, ahora habrá que obtener la temporada
                            GEN_EjerciciosActivos_Empresa _GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(item.VALOR);
                            // An unknown fiscal year id leaves the season filter as it was, so the
                            // listing is not narrowed by that entry.
                            if (_GEN_EjerciciosActivos_Empresa != null)
                            {
                                _bol_TemporadaIncluida = true;
                                _dtt_TemporadaFechaInicio = _GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                                _dtt_TemporadaFechaFin = _GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                            }
                        }
                    }
                }
                #endregion

                #region Query Creation

                // Each relation name found in _lst_CamposConRelacionABuscar adds its code,
                // description and deleted-date columns plus a LEFT JOIN; absent relations emit ''
                // and NULL under the same aliases so every row still has all the columns the
                // listing model expects. For example, a list holding only "Empresa" joins
                // GEN_Empresas alone and returns Delegacion_Codigo as ''. The list must not be
                // null because Contains is called on it. Only rows with no fechaBorrado are kept,
                // and the season test includes both ends. A given _lng_id above -1 takes
                // precedence over _lst_ids: id 5 with ids [7, 8] selects only id 5.
                string _str_SQL = " " +
                    " SELECT " +
                    " id = CTA_AmortizacionesCabecera.id," +
                    "numeroDocumento = CTA_AmortizacionesCabecera.numeroDocumento,  fecha = CTA_AmortizacionesCabecera.fecha," +
                    " fechaAmortizacion = CTA_AmortizacionesCabecera.fechaAmortizacion, naturaleza = CTA_AmortizacionesCabecera.naturaleza, estado = CTA_AmortizacionesCabecera.estado," +
                    " fechaBorrado = CTA_AmortizacionesCabecera.fechaBorrado, idDelegacion = CTA_AmortizacionesCabecera.idDelegacion, idPredefinidoCabecera = CTA_AmortizacionesCabecera.idPredefinidoCabecera," +
                    " idEmpresa = CTA_AmortizacionesCabecera.idEmpresa, idMayor_CuentaAmortizacionAcumulada = CTA_AmortizacionesCabecera.idMayor_CuentaAmortizacionAcumulada," +
                    (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion = GEN_Delegaciones.descripcion,Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion= '', Delegacion_FechaBorrado = NULL, ") +
(_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera") ? "PredefinidoCabecera_Codigo = CTA_PredefinidosCabeceras.codigo,PredefinidoCabecera_Descripcion = CTA_PredefinidosCabeceras.descripcion,PredefinidoCabecera_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado," : "PredefinidoCabecera_Codigo = '',PredefinidoCabecera_Descripcion= '', PredefinidoCabecera_FechaBorrado = NULL, ") +
(_lst_CamposConRelacionABuscar.Contains("Mayor_CuentaAmortizacionAcumulada") ? "Mayor_CuentaAmortizacionAcumulada_Codigo = CTA_Mayor.codigo,Mayor_CuentaAmortizacionAcumulada_Descripcion = CTA_Mayor.descripcion,Mayor_CuentaAmortizacionAcumulada_FechaBorrado = CTA_Mayor.fechaBorrado," : "Mayor_CuentaAmortizacionAcumulada_Codigo = '',Mayor_CuentaAmortizacionAcumulada_Descripcion= '', Mayor_CuentaAmortizacionAcumulada_FechaBorrado = NULL, ") +
(_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado" : "Empresa_Codigo = '',Empresa_Descripcion= '', Empresa_FechaBorrado = NULL ") +
" FROM CTA_AmortizacionesCabecera" +
(_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON CTA_AmortizacionesCabecera.idDelegacion=GEN_Delegaciones.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera") ? " LEFT JOIN CTA_PredefinidosCabeceras ON CTA_AmortizacionesCabecera.idPredefinidoCabecera=CTA_PredefinidosCabeceras.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("Mayor_CuentaAmortizacionAcumulada") ? " LEFT JOIN CTA_Mayor ON CTA_AmortizacionesCabecera.idMayor_CuentaAmortizacionAcumulada=CTA_Mayor.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON CTA_AmortizacionesCabecera.idEmpresa=GEN_Empresas.id" : "") +
" WHERE CTA_AmortizacionesCabecera.fechaBorrado IS null " +
" AND " +
" ( CTA_AmortizacionesCabecera.idEmpresa=@idEmpresa " + ((_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0) ? " OR CTA_AmortizacionesCabecera.idEmpresa in (" + _str_ContenidoIN_IdEmpresasRelacionadas + ") " : " ") + ") " +
" AND " +
" ( " + (_bol_TemporadaIncluida ? "CTA_AmortizacionesCabecera.fecha <=@TemporadaFin AND CTA_AmortizacionesCabecera.fecha >=@TemporadaInicio " : " 1 = 1 ") + " ) " +
" AND " +
" ( " + (_lng_id > -1 ? "CTA_AmortizacionesCabecera.id = " + _lng_id : ((_lst_ids != null && _lst_ids.Count > 0) ? "CTA_AmortizacionesCabecera.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ") " : " 1 = 1  ")) + " ) " +
" ";

                // The selected company is always a parameter; shared companies are written into
                // the IN list instead.
                _lst_Parametros_SQLClient.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));

                // The season parameters are added only when the SQL text contains @TemporadaFin
                // and @TemporadaInicio, keeping placeholders and parameters in step.
                if (_bol_TemporadaIncluida)
                {
                    _lst_Parametros_SQLClient.Add(new SqlParameter("@TemporadaFin", _dtt_TemporadaFechaFin.Value));
                    _lst_Parametros_SQLClient.Add(new SqlParameter("@TemporadaInicio", _dtt_TemporadaFechaInicio.Value));
                }

                // SqlQuery takes its parameters as an object array, so the list is copied into
                // one.
                object[] _arr_Parametros_SQLClient = _lst_Parametros_SQLClient.ToArray();
                // SqlQuery maps result columns to model properties by name, which is why every
                // column in the SELECT carries an alias.
                g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo>(_str_SQL, _arr_Parametros_SQLClient).ToList();
                #endregion

                //Si estamos cargando todo el listado, una vez rellenado, habrá que revisar si pertenece a algún ejercicio, si es así se rellena el modelo
                //el motivo de realizarlo de esta forma y no a través de la query es que el Entities a la hora de hacer la subquery no hace bien la función between
                if (g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.Count > 0)
                {
                    // Skipped for an empty or missing result, so no fiscal-year lookup is made
                    // when there is nothing to tag.
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// For every row already loaded into the listing field, stores the first active fiscal year
        /// of the company whose season contains the row's fecha, both ends included. For example, a
        /// season running from day 1 to day 365 matches a row dated on day 100, and a row matching
        /// no season gets null.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                // Fiscal years come from the selected company only, even when the listing also
                // included rows of shared companies.
                List<GEN_EjerciciosActivos_Empresa> _lst_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);

                // A null result leaves Ejercicios_Empresa untouched on every row.
                if (_lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo mdl_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo in g_lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo)
                    {
                        // FirstOrDefault picks the earliest match in the order returned, so
                        // overlapping seasons resolve to whichever comes first in that list.
                        mdl_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.Ejercicios_Empresa = _lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/Agregar_Ejercicios", true);
            }
        }

        #endregion Listado

        #region Listado Secundario

        /// <summary>
        /// This class offers no secondary listing; the override returns null.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            //Listado
            return null;
        }

        /// <summary>
        /// Returns null for any id or id list.
        /// </summary>
        public override Object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            //Listado
            return null;
        }

        /// <summary>
        /// Runs no query, so no listing field is changed.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        #endregion Listado Secundario

        #region Popups F3

        /// <summary>
        /// Popup search by text: passes the search field and filter with id -1, then returns
        /// whatever ConsultaRellenar_F3 left in
        /// g_mdl_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo_F3, or null.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object _obj_Devolver = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Rellenamos el Listado
                ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_AmortizacionesCabecera).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                //Devolvemos el resultado en función de los registros obtenidos En caso de que haya alguno nos lo devolverá y el resto devolverá NULL
                if (g_mdl_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo_F3 != null)
                {
                    // The popup field is returned directly, not copied.
                    _obj_Devolver = g_mdl_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/Obtener_F3", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _obj_Devolver;
        }

        /// <summary>
        /// Popup lookup by id: passes empty search field and filter together with the id, then
        /// returns the popup field or null.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object _obj_Devolver = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Rellenamos el Listado
                ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_AmortizacionesCabecera).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                //Devolvemos el resultado en función de los registros obtenidos En caso de que haya alguno nos lo devolverá y el resto devolverá NULL
                if (g_mdl_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo_F3 != null)
                {
                    _obj_Devolver = g_mdl_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _obj_Devolver;
        }

        /// <summary>
        /// The try block holds no statements, so a call here leaves the popup field exactly as it
        /// was; on a new instance it stays null and both popup methods return null.
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/ConsultaRellenar_F3", true);
            }
        }

        #endregion Popups F3

        #region Obtener Registro

        /// <summary>
        /// Loads one non-deleted header by id and attaches its related delegation, predefined
        /// header and ledger account before returning it; returns null when the id does not exist
        /// or the row carries a fechaBorrado.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                #region SQL

                // Unlike Obtener_Consulta_Modelo, this query excludes rows that carry a deletion
                // date.
                string _str_SQL = " " +
                    " SELECT " +
                    " CTA_AmortizacionesCabecera.id " +
                    " , CTA_AmortizacionesCabecera.numeroDocumento " +
                    " , CTA_AmortizacionesCabecera.fecha " +
                    " , CTA_AmortizacionesCabecera.fechaAmortizacion " +
                    " , CTA_AmortizacionesCabecera.naturaleza " +
                    " , CTA_AmortizacionesCabecera.idDelegacion " +
                    " , CTA_AmortizacionesCabecera.idPredefinidoCabecera " +
                    " , CTA_AmortizacionesCabecera.idMayor_CuentaAmortizacionAcumulada " +
                    " , CTA_AmortizacionesCabecera.estado " +
                    " , CTA_AmortizacionesCabecera.idEmpresa " +
                    " , CTA_AmortizacionesCabecera.fechaBorrado " +
                    " FROM CTA_AmortizacionesCabecera WHERE fechaBorrado IS NULL AND id=@id " +
                    " ";
                object[] _arr_Parametros_SQLClient = new object[] { 
                    new SqlParameter("@id", _lng_id)
                };
                #endregion

                // Stored in the shared field rather than a local so the worker methods can read
                // the foreign keys and set navigation properties on the same object.
                g_dnm_Modelo_Obtener = _obj_Selsaro_Entities.Database.SqlQuery<CTA_AmortizacionesCabecera>(_str_SQL, _arr_Parametros_SQLClient).FirstOrDefault();

                if (g_dnm_Modelo_Obtener != null)
                {
                    // Flags are reset before any thread starts, because a previous call leaves all
                    // three set to true and the wait loop would otherwise end at once.
                    for (int i = 0; i < g_int_TotalHilos_Obtener; i++)
                    {
                        g_bol_Hilos_Terminados_Obtener[i] = false;
                    }

                    // A thread starts only when the foreign key has a value; otherwise its flag is
                    // marked done directly so the wait loop does not wait on work that never
                    // begins.
                    if (g_dnm_Modelo_Obtener.idDelegacion != null)
                    {
                        //Creamos un thread para la invocación asíncrona.
                        ThreadStart _thTarea1 = new ThreadStart(Obtener_Delegacion_Modelo_Obtener);
                        Thread _th1 = new Thread(_thTarea1);
                        _th1.Start();
                    }
                    else
                    {
                        // Index 0 belongs to the delegation worker.
                        g_bol_Hilos_Terminados_Obtener[0] = true;
                    }

                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera != null)
                    {
                        //Creamos un thread para la invocación asíncrona.
                        ThreadStart _thTarea2 = new ThreadStart(Obtener_PredefinidoCabecera_Modelo_Obtener);
                        Thread _th2 = new Thread(_thTarea2);
                        _th2.Start();
                    }
                    else
                    {
                        // Index 1 belongs to the predefined-header worker.
                        g_bol_Hilos_Terminados_Obtener[1] = true;
                    }

                    if (g_dnm_Modelo_Obtener.idMayor_CuentaAmortizacionAcumulada != null)
                    {
                        //Creamos un thread para la invocación asíncrona.
                        ThreadStart _thTarea3 = new ThreadStart(Obtener_MayorCuentaAmortizadaAcumulada_Modelo_Obtener);
                        Thread _th3 = new Thread(_thTarea3);
                        _th3.Start();
                    }
                    else
                    {
                        // Index 2 belongs to the ledger-account worker.
                        g_bol_Hilos_Terminados_Obtener[2] = true;
                    }

                    // Polling wait: each pass assumes completion, clears it at the first
                    // unfinished flag and sleeps 10 ms, so the loop ends on the first pass where
                    // all three flags are true.
                    bool _bol_TodoCorrecto = false;
                    while (!_bol_TodoCorrecto)
                    {
                        _bol_TodoCorrecto = true;
                        foreach (bool _bol_Hilo in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!_bol_Hilo)
                            {
                                _bol_TodoCorrecto = false;
                                break;
                            }
                        }
                        // The sleep also runs on the final pass, so a header with no related keys
                        // still waits once for 10 ms.
                        Thread.Sleep(10);
                    }

                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/Obtener", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // The same object the workers have written to; when the lookup found nothing it is
            // null.
            return g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Worker for index 0: loads the delegation by the header's idDelegacion; a Control_Errores
        /// is swallowed, leaving GEN_Delegaciones unset, and the finally block marks the flag
        /// whatever happens so Obtener can stop waiting.
        /// </summary>
        private void Obtener_Delegacion_Modelo_Obtener()
        {
            try
            {
                g_dnm_Modelo_Obtener.GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idDelegacion);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                // Must stay in finally; if it ran only on success, a failed lookup would keep
                // Obtener polling without end.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }

        /// <summary>
        /// Worker for index 1: loads the predefined header through its own data class with three
        /// false option flags; a Control_Errores is swallowed and the flag is still set.
        /// </summary>
        private void Obtener_PredefinidoCabecera_Modelo_Obtener()
        {
            try
            {
                CTA_PredefinidosCabeceras_Datos _obj_CTA_PredefinidosCabeceras_Datos = new CTA_PredefinidosCabeceras_Datos();
                g_dnm_Modelo_Obtener.CTA_PredefinidosCabeceras = _obj_CTA_PredefinidosCabeceras_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPredefinidoCabecera, false, false, false);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                // Marks index 1 as finished on success or failure.
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }

        /// <summary>
        /// Worker for index 2: loads the accumulated-amortization ledger account by
        /// idMayor_CuentaAmortizacionAcumulada, with the same swallow-and-mark pattern as the other
        /// workers.
        /// </summary>
        private void Obtener_MayorCuentaAmortizadaAcumulada_Modelo_Obtener()
        {
            try
            {
                CTA_Mayor_Datos _obj_CTA_Mayor_Datos = new CTA_Mayor_Datos();
                g_dnm_Modelo_Obtener.CTA_Mayor = _obj_CTA_Mayor_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idMayor_CuentaAmortizacionAcumulada);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                // Marks index 2 as finished on success or failure.
                g_bol_Hilos_Terminados_Obtener[2] = true;
            }
        }

        #endregion Obtener Registro

        #region Grabar

        /// <summary>
        /// Saves a header: an existing id is updated, any other id is inserted; returns the action
        /// taken and the row id, and records a traceability entry with the before and after copies.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _int_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            // Set before the try; any failure is thrown as Control_Errores, so this method never
            // returns false here.
            _int_ValorDevuelto.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // An object of another type fails this cast, and the exception is wrapped as
                // Control_Errores below.
                CTA_AmortizacionesCabecera _mdl_Contenido = (CTA_AmortizacionesCabecera)_mdl_obj;

                // Blank instance that will hold the row's previous values for the traceability
                // record; on insert it stays blank.
                CTA_AmortizacionesCabecera _mdl_CTA_AmortizacionesCabecera = new CTA_AmortizacionesCabecera();

                // Obtener_Modelo_Por_Id does not filter on fechaBorrado, so a logically deleted
                // row with this id is updated rather than inserted again; the lookup also replaces
                // g_mdl_CTA_AmortizacionesCabecera.
                CTA_AmortizacionesCabecera _mdl_CTA_AmortizacionesCabecera_Obtenido = Obtener_Modelo_Por_Id(_mdl_Contenido.id);
                if (_mdl_CTA_AmortizacionesCabecera_Obtenido != null)
                {
                    _int_ValorDevuelto.TipoAccion = global::Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.EDITAR;
                    //Copiamos los datos de la BD, para luego revisar metiendo los de la aplicación
                    Funciones.CopiarPropiedadesObjetos(_mdl_CTA_AmortizacionesCabecera_Obtenido, _mdl_CTA_AmortizacionesCabecera, false, false);

                    // The order matters: the database values are snapshotted first, then the
                    // incoming values are copied over the loaded row, which becomes the source of
                    // every parameter below.
                    Funciones.CopiarPropiedadesObjetos(_mdl_Contenido, _mdl_CTA_AmortizacionesCabecera_Obtenido, false, false);

                    #region SQL
                    // Every column is rewritten, including fechaBorrado, so saving a model whose
                    // fechaBorrado is null clears a logical deletion.
                    string _str_SQL = " " +
                        " UPDATE CTA_AmortizacionesCabecera " +
                        " SET numeroDocumento=@numeroDocumento,fecha=@fecha,fechaAmortizacion=@fechaAmortizacion,naturaleza=@naturaleza,idDelegacion=@idDelegacion, idPredefinidoCabecera=@idPredefinidoCabecera,idMayor_CuentaAmortizacionAcumulada=@idMayor_CuentaAmortizacionAcumulada,estado=@estado,idEmpresa=@idEmpresa,fechaBorrado=@fechaBorrado WHERE id=@id" +
                        " ";
                    // ADO.NET sends SQL NULL only for DBNull.Value, so each nullable field is
                    // switched to DBNull when it has no value.
                    object[] _arr_Parametros_SQLClient = new object[] { 
                        new SqlParameter("@numeroDocumento",  _mdl_CTA_AmortizacionesCabecera_Obtenido.numeroDocumento )
                        ,new SqlParameter("@fecha",  _mdl_CTA_AmortizacionesCabecera_Obtenido.fecha )
                        ,new SqlParameter("@fechaAmortizacion",  _mdl_CTA_AmortizacionesCabecera_Obtenido.fechaAmortizacion )
                        ,new SqlParameter("@naturaleza",  _mdl_CTA_AmortizacionesCabecera_Obtenido.naturaleza )
                        ,_mdl_CTA_AmortizacionesCabecera_Obtenido.idDelegacion!=null ?new SqlParameter("@idDelegacion",  _mdl_CTA_AmortizacionesCabecera_Obtenido.idDelegacion.Value ) : new SqlParameter("@idDelegacion",  DBNull.Value)
                        ,_mdl_CTA_AmortizacionesCabecera_Obtenido.idPredefinidoCabecera!=null ?new SqlParameter("@idPredefinidoCabecera",  _mdl_CTA_AmortizacionesCabecera_Obtenido.idPredefinidoCabecera.Value ) : new SqlParameter("@idPredefinidoCabecera",  DBNull.Value)
                        ,_mdl_CTA_AmortizacionesCabecera_Obtenido.idMayor_CuentaAmortizacionAcumulada!=null ?new SqlParameter("@idMayor_CuentaAmortizacionAcumulada",  _mdl_CTA_AmortizacionesCabecera_Obtenido.idMayor_CuentaAmortizacionAcumulada.Value ) : new SqlParameter("@idMayor_CuentaAmortizacionAcumulada",  DBNull.Value)
                        , _mdl_CTA_AmortizacionesCabecera_Obtenido.estado!=null? new SqlParameter("@estado",  _mdl_CTA_AmortizacionesCabecera_Obtenido.estado ) : new SqlParameter("@estado",  DBNull.Value)
                        ,new SqlParameter("@idEmpresa",  _mdl_CTA_AmortizacionesCabecera_Obtenido.idEmpresa )
                        ,_mdl_CTA_AmortizacionesCabecera_Obtenido.fechaBorrado!=null ?new SqlParameter("@fechaBorrado",  _mdl_CTA_AmortizacionesCabecera_Obtenido.fechaBorrado.Value ) : new SqlParameter("@fechaBorrado",  DBNull.Value)
                        ,new SqlParameter("@id",  _mdl_CTA_AmortizacionesCabecera_Obtenido.id)
                    };
                    #endregion

                    // Changes are written immediately with raw SQL; the context tracks no entities
                    // here.
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros_SQLClient);

                    // Update keeps the id it was given.
                    _int_ValorDevuelto.Id = _mdl_CTA_AmortizacionesCabecera_Obtenido.id;
                }
                else
                {
                    // The lookup returned null, so a fresh object receives the incoming values.
                    _mdl_CTA_AmortizacionesCabecera_Obtenido = new CTA_AmortizacionesCabecera();

                    _int_ValorDevuelto.TipoAccion = global::Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.INSERTAR;
                    Funciones.CopiarPropiedadesObjetos(_mdl_Contenido, _mdl_CTA_AmortizacionesCabecera_Obtenido, false, false);

                    #region SQL
                    // OUTPUT INSERTED.id makes the INSERT return the generated key as a one-row
                    // result, read back as a long below.
                    string _str_SQL = " " +
                       " INSERT INTO CTA_AmortizacionesCabecera " +
                       " (numeroDocumento,fecha,fechaAmortizacion,naturaleza,idDelegacion,idPredefinidoCabecera,idMayor_CuentaAmortizacionAcumulada,estado,idEmpresa,fechaBorrado ) " +
                       " OUTPUT INSERTED.id" +
                       " VALUES " +
                       " ( @numeroDocumento,@fecha,@fechaAmortizacion,@naturaleza,@idDelegacion,@idPredefinidoCabecera,@idMayor_CuentaAmortizacionAcumulada,@estado,@idEmpresa,@fechaBorrado ) " +
                       " ";
                    object[] _arr_Parametros_SQLClient = new object[] { 
                      new SqlParameter("@numeroDocumento",  _mdl_CTA_AmortizacionesCabecera_Obtenido.numeroDocumento )
                        ,new SqlParameter("@fecha",  _mdl_CTA_AmortizacionesCabecera_Obtenido.fecha )
                        ,new SqlParameter("@fechaAmortizacion",  _mdl_CTA_AmortizacionesCabecera_Obtenido.fechaAmortizacion )
                        ,new SqlParameter("@naturaleza",  _mdl_CTA_AmortizacionesCabecera_Obtenido.naturaleza )
                        ,_mdl_CTA_AmortizacionesCabecera_Obtenido.idDelegacion!=null ?new SqlParameter("@idDelegacion",  _mdl_CTA_AmortizacionesCabecera_Obtenido.idDelegacion.Value ) : new SqlParameter("@idDelegacion",  DBNull.Value)
                        ,_mdl_CTA_AmortizacionesCabecera_Obtenido.idPredefinidoCabecera!=null ?new SqlParameter("@idPredefinidoCabecera",  _mdl_CTA_AmortizacionesCabecera_Obtenido.idPredefinidoCabecera.Value ) : new SqlParameter("@idPredefinidoCabecera",  DBNull.Value)
                        ,_mdl_CTA_AmortizacionesCabecera_Obtenido.idMayor_CuentaAmortizacionAcumulada!=null ?new SqlParameter("@idMayor_CuentaAmortizacionAcumulada",  _mdl_CTA_AmortizacionesCabecera_Obtenido.idMayor_CuentaAmortizacionAcumulada.Value ) : new SqlParameter("@idMayor_CuentaAmortizacionAcumulada",  DBNull.Value)
                        ,_mdl_CTA_AmortizacionesCabecera_Obtenido.estado!= null ?new SqlParameter("@estado",  _mdl_CTA_AmortizacionesCabecera_Obtenido.estado ) : new SqlParameter("@estado",  DBNull.Value)
                        ,new SqlParameter("@idEmpresa",  _mdl_CTA_AmortizacionesCabecera_Obtenido.idEmpresa )
                        ,_mdl_CTA_AmortizacionesCabecera_Obtenido.fechaBorrado!=null ?new SqlParameter("@fechaBorrado",  _mdl_CTA_AmortizacionesCabecera_Obtenido.fechaBorrado.Value ) : new SqlParameter("@fechaBorrado",  DBNull.Value)
                    };
                    #endregion

                    // Single expects exactly one returned row and throws otherwise, which ends up
                    // wrapped as Control_Errores.
                    _int_ValorDevuelto.Id = _obj_Selsaro_Entities.Database.SqlQuery<long>(_str_SQL, _arr_Parametros_SQLClient).Single();
                    // The new id is copied into the saved model so the traceability record carries
                    // it.
                    _mdl_CTA_AmortizacionesCabecera_Obtenido.id = _int_ValorDevuelto.Id;
                }
                // On insert the "before" copy is the blank object built earlier; on update it
                // holds the values read from the database.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_AmortizacionesCabecera), _mdl_CTA_AmortizacionesCabecera, _mdl_CTA_AmortizacionesCabecera_Obtenido, _int_ValorDevuelto.TipoAccion, _obj_Selsaro_Entities);
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/Grabar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _int_ValorDevuelto;
        }

        #endregion Grabar

        #region Borrar

        /// <summary>
        /// Deletes a header by id inside a transaction: first a physical delete, and if SQL Server
        /// reports a reference conflict (error 547) it instead stamps fechaBorrado on the header
        /// and its lines. When the id is not found nothing is changed, Id stays at its default and
        /// the scope is not completed.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _int_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            _int_ValorDevuelto.TodoCorrecto = true;
            _int_ValorDevuelto.TipoAccion = global::Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR;
            // Set only by the 547 case below; any other delete failure is rethrown.
            bool _bol_Borrado_Logico_Activo = false;
            // Required joins an ambient transaction if one exists or starts a new one, so the
            // resets, deletes and traceability writes commit or roll back together.
            using (TransactionScope _obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    _obj_Selsaro_Entities = new Selsaro_Entities();
                    _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    // This lookup does not filter on fechaBorrado, so an already logically deleted
                    // header can go through the process again.
                    CTA_AmortizacionesCabecera _mdl_CTA_AmortizacionesCabecera = Obtener_Modelo_Por_Id(_lng_id);
                    if (_mdl_CTA_AmortizacionesCabecera != null)
                    {
                        #region Tablas relacionadas borrado

                        #region Borrado Físico
                        try
                        {
                            CTA_Inmovilizados_Datos _lsobj_CTA_Inmovilizados_Datos_InmovilizadosCompra = new CTA_Inmovilizados_Datos();
                            // Resets the amortized/finished state of the linked fixed assets
                            // before the delete, inside the same transaction scope.
                            _lsobj_CTA_Inmovilizados_Datos_InmovilizadosCompra.Actualizar_AmortizadoTerminado_Por_idAmortizacionCabecera(_lng_id, false);
                            
                            #region SQL
                            string _str_SQL = " " +
                            " DELETE FROM  CTA_AmortizacionesCabecera WHERE id=@id";
                            object[] _arr_Parametros_SQLClient = new object[] {
                            new SqlParameter("@id", _lng_id)
                            };
                            #endregion

                            // A row still referenced by other tables makes this statement fail,
                            // which sends control to the catch below.
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros_SQLClient);
                            // The traceability entry records the deleted row as the "before" copy
                            // and null as the "after".
                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_AmortizacionesCabecera), null, _mdl_CTA_AmortizacionesCabecera, global::Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR, _obj_Selsaro_Entities);
                            
                        }
                        catch (Exception ex)
                        {
                            // GetBaseException unwraps any wrapping exception down to the
                            // SqlException so its error number can be read.
                            System.Data.SqlClient.SqlException _obj_SqlException = ex.GetBaseException() as System.Data.SqlClient.SqlException;
                            if (_obj_SqlException != null)
                            {
                                // Only the first SQL error is checked.
                                if (_obj_SqlException.Errors.Count > 0)
                                {
                                    var _obj_SqlError_Number = _obj_SqlException.Errors[0].Number;
                                    switch (_obj_SqlError_Number)
                                    {
                                        // 547 is the SQL Server constraint-conflict number; the
                                        // row cannot be physically removed, so the logical path
                                        // below is taken.
                                        case 547:
                                            //Relacionado con tablas dependientes, por eso saltara al Borrado Lógico
                                            _bol_Borrado_Logico_Activo = true;
                                            break;
                                        default:
                                            // A bare throw rethrows the original exception with
                                            // its stack, which the outer catch then wraps.
                                            throw;
                                    }
                                }
                            }
                            else
                            {
                                // Non-SQL failures, such as a failure while resetting the fixed
                                // assets, are rethrown and abort the whole delete.
                                throw;
                            }
                        }
                        #endregion

                        //Borrado Lógico
                        if (_bol_Borrado_Logico_Activo)
                        {
                            #region Borrar en modelo en cascada

                            // One timestamp is taken so the header and all of its lines carry the
                            // same deletion date.
                            DateTime _dtt_FechaBorrado = DateTime.Now;

                            #region SQL_idAmortizacionCabecera
                            string _str_SQL = " " +
                            " UPDATE CTA_AmortizacionesCabecera SET fechaBorrado=@fechaBorrado  WHERE id=@id";
                            object[] _arr_Parametros_SQLClient = new object[] {
                            new SqlParameter("@fechaBorrado", _dtt_FechaBorrado)
                            ,new SqlParameter("@id", _lng_id)
                            };
                            #endregion

                            // Marks the header itself as deleted.
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros_SQLClient);
                            #region SQL_idCabecera
                            // All lines of the header are marked in one statement, matched by
                            // idAmortizacionCabecera.
                            _str_SQL = " " +
                            " UPDATE CTA_AmortizacionesLinea SET fechaBorrado=@fechaBorrado  WHERE idAmortizacionCabecera=@idAmortizacionCabecera";
                            _arr_Parametros_SQLClient = new object[] {
                            new SqlParameter("@fechaBorrado", _dtt_FechaBorrado)
                            ,new SqlParameter("@idAmortizacionCabecera", _lng_id)
                            };
                            #endregion

                            // Runs after the header update, with both statements inside the same
                            // transaction scope.
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros_SQLClient);

                            CTA_Inmovilizados_Datos _lsobj_CTA_Inmovilizados_Datos_InmovilizadosCompra = new CTA_Inmovilizados_Datos();
                            // The fixed-asset reset is called again on this path, inside the same
                            // scope.
                            _lsobj_CTA_Inmovilizados_Datos_InmovilizadosCompra.Actualizar_AmortizadoTerminado_Por_idAmortizacionCabecera(_lng_id, false);

                            // Traceability is written for the logical delete just as for the
                            // physical one.
                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_AmortizacionesCabecera), null, _mdl_CTA_AmortizacionesCabecera, global::Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR, _obj_Selsaro_Entities);

                            #endregion
                        }
                        #endregion

                        // Reached only after one of the two delete paths finished without an
                        // exception.
                        _int_ValorDevuelto.Id = _mdl_CTA_AmortizacionesCabecera.id;
                        // Complete is skipped whenever an exception escapes, so disposing the
                        // scope then rolls back every change made above.
                        _obj_TransactionScope.Complete();
                    }
                }
                catch (Control_Errores ex)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera/Borrar", true);
                }
                finally
                {
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                    // The scope is disposed here and again when the using block ends.
                    _obj_TransactionScope.Dispose();
                }
            }
            return _int_ValorDevuelto;
        }

        /// <summary>
        /// Deleting by model is not offered here; the override returns null.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            //No TIENE ESTA KEY
            return null;
        }

        #endregion Borrar

        #endregion Métodos Herencia ABS_Datos

        #region Métodos Extras

        #region Obtener_Modelo
        /// <summary>
        /// Returns the estado of a non-deleted header; FirstOrDefault replaces the initial empty
        /// string with null when no row matches.
        /// </summary>
        public string Obtener_Estado(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            string _str_devolver = "";

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                #region SQL

                string _str_SQL = " " +
                    " SELECT " +
                    " CTA_AmortizacionesCabecera.estado " +
                    " FROM CTA_AmortizacionesCabecera WHERE fechaBorrado IS NULL AND id=@id " +
                    " ";
                object[] _arr_Parametros_SQLClient = new object[] { 
                    new SqlParameter("@id", _lng_id)
                };
                #endregion

                // Only one column is selected, so SqlQuery<string> reads it straight into a
                // string.
                _str_devolver = _obj_Selsaro_Entities.Database.SqlQuery<string>(_str_SQL, _arr_Parametros_SQLClient).FirstOrDefault();
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/Obtener_Estado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _str_devolver;
        }
        /// <summary>
        /// Loads a header by id whether or not it carries a fechaBorrado, returning it through
        /// g_mdl_CTA_AmortizacionesCabecera, or null when the id does not exist.
        /// </summary>
        public CTA_AmortizacionesCabecera Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // Obtener_Consulta_Modelo ends with a space, so the WHERE clause can be appended
                // directly.
                string _str_SQL = Obtener_Consulta_Modelo() +
                    " WHERE CTA_AmortizacionesCabecera.id=@id";
                object[] _arr_Parametros_SQLClient = new object[] { 
                                new SqlParameter("@id", _lng_id)
                };
                // The helper opens and closes its own context and stores the row in the shared
                // field read on return.
                Ejecutar_Consulta_Modelo(_str_SQL, _arr_Parametros_SQLClient);
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera/Obtener_Modelo_Por_Id", true);
            }
            return g_mdl_CTA_AmortizacionesCabecera;
        }

        /// <summary>
        /// Runs a single-row query into g_mdl_CTA_AmortizacionesCabecera; no match sets the field
        /// to null.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Columns are mapped by name onto the CTA_AmortizacionesCabecera properties.
                g_mdl_CTA_AmortizacionesCabecera = _obj_Selsaro_Entities.Database.SqlQuery<CTA_AmortizacionesCabecera>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

        }

        /// <summary>
        /// Loads all headers whose id is in the given list, deleted or not, returning them through
        /// g_lst_CTA_AmortizacionesCabecera.
        /// </summary>
        public List<CTA_AmortizacionesCabecera> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // Funciones builds the whole id condition on CTA_AmortizacionesCabecera.id, so
                    // the query below needs no parameters.
                    string _str_WHERE = Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_AmortizacionesCabecera", "id", global::Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NINGUNO, _lst_Ids);
                    string _str_SQL = Obtener_Consulta_Modelo() +
                    " WHERE " + _str_WHERE;

                    // An empty parameter array is passed because the ids are already part of the
                    // SQL text.
                    Ejecutar_Consulta_Modelo_Listado(_str_SQL, new object[0]);
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/Obtener_ModeloListado_Por_Ids", true);
            }
            return g_lst_CTA_AmortizacionesCabecera;
        }

        /// <summary>
        /// Runs a multi-row query into g_lst_CTA_AmortizacionesCabecera; no match gives an empty
        /// list, not null.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // ToList reads every row before the context is disposed in finally.
                g_lst_CTA_AmortizacionesCabecera = _obj_Selsaro_Entities.Database.SqlQuery<CTA_AmortizacionesCabecera>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_AmortizacionesCabecera_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

        }

        /// <summary>
        /// Shared SELECT of every header column with no WHERE clause; callers append their own
        /// condition, and the column list must keep matching the CTA_AmortizacionesCabecera
        /// properties for the name-based mapping.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " " +
                    " SELECT " +
                    " CTA_AmortizacionesCabecera.id " +
                    " , CTA_AmortizacionesCabecera.numeroDocumento " +
                    " , CTA_AmortizacionesCabecera.fecha " +
                    " , CTA_AmortizacionesCabecera.fechaAmortizacion " +
                    " , CTA_AmortizacionesCabecera.naturaleza " +
                    " , CTA_AmortizacionesCabecera.idDelegacion " +
                    " , CTA_AmortizacionesCabecera.idPredefinidoCabecera " +
                    " , CTA_AmortizacionesCabecera.idMayor_CuentaAmortizacionAcumulada " +
                    " , CTA_AmortizacionesCabecera.estado " +
                    " , CTA_AmortizacionesCabecera.idEmpresa " +
                    " , CTA_AmortizacionesCabecera.fechaBorrado " +
                    " FROM CTA_AmortizacionesCabecera" +
                    " ";
        }
        #endregion

        #endregion Métodos Extras
    }
}
