/*
 * Reads CTA_PredefinidosCuentas rows with raw SQL run through a Selsaro_Entities context, for
 * search listings, F3 single-row lookups and full-model loads. Each public method opens its own
 * context with lazy loading off, calls a helper that builds the SQL text and parameters, and reads
 * the result from an instance field that the helper has just written. The context's connection is
 * closed and the context disposed in a finally block. Control_Errores exceptions pass through
 * unchanged, and any other exception is wrapped in a Control_Errores that names the method where
 * it happened. Listing and F3 queries skip rows whose fechaBorrado is set, while the model queries
 * do not filter on it.
 */
using Selsaro_Aplicacion.General;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_General;
using System.Windows.Forms;


// using Selsaro_Formularios;  -- dead: nothing in this file uses it
using AlleMex._0_Modelos;
using BrireRio;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Data-layer class for CTA_PredefinidosCuentas that overrides the ABS_Datos listing and F3
    /// hooks. Query results are kept in instance fields rather than returned by the helpers, so
    /// each field holds the result of the last call on this instance until the next call overwrites
    /// it.
    /// </summary>
    public class CTA_PredefinidosCuentas_Datos : ABS_Datos
    {
        /// <summary>
        /// Objeto de almacenamiento temporal de la consulta del listado
        /// </summary>
        List<INTERNO_CTA_PredefinidosCuentas_Listado_Modelo> g_lst_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo = null;

        /// <summary>
        /// Obtener el listado de CTA_PredefinidosCuentas para poder rellenar el listado de busqueda
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <returns></returns>
        public override List<object> Obtener_Listado(
            long _lng_idEmpresaSeleccionada, 
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared outside the try so that the finally block can close and dispose it.
            Selsaro_Entities _obj_Selsaro_Entities = null;

            // Stays null when the query returns no rows, so callers get null rather than an empty
            // list.
            List<object> lst_resultado = null;
            try
            {
                // A fresh context is made for each call and disposed in finally, so no context is
                // shared between calls.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                // With lazy loading off, nothing is loaded behind the scenes after the query runs.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 and null as the id arguments leaves the WHERE clause with "1 = 1" in
                // place of an id condition, so the whole listing, after the parent filter, is
                // returned.
                ConsultaRellenar_Listado(
                    _obj_Selsaro_Entities, 
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada,
                        typeof (CTA_PredefinidosCuentas).Name),
                    _lst_CamposConRelacionABuscar,
                    -1,
                    null,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                    _lst_INTERNO_Filtro_Modelo);

                // The helper writes its rows into
                // g_lst_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo instead of returning them.
                // That field is read here right after the call.
                if (g_lst_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo != null &&
                    g_lst_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo.Count() > 0)
                {
                    // Cast<object>().ToList() builds a new List<object> that holds the same row
                    // objects, which is the type the override must return.
                    lst_resultado = g_lst_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores obj_Error)
            {
                // Control_Errores thrown by the helper is rethrown as it is, so it is not wrapped
                // a second time by the next catch.
                throw;
            }
            catch (Exception obj_Error)
            {
                // Any other exception is wrapped with this method's location string, and the
                // original exception is kept as the inner one.
                throw new Control_Errores("", obj_Error, "CTA_PredefinidosCuentas_Datos/Obtener_Listado", true);
            }
            finally
            {
                // Runs on success and on failure, so the connection opened by the raw query is
                // released before the context is disposed.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return lst_resultado;
        }



        /// <summary>
        /// Obtener el listado de CTA_PredefinidosCuentas para poder rellenar el listado de busqueda
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <returns></returns>
        public override object Obtener_RegistroListado(
            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
            long _lng_id,
            List<long> _lst_ids)
        {
            // Declared outside the try so that the finally block can dispose it.
            Selsaro_Entities _obj_Selsaro_Entities = null;

            // Stays null when no rows match the id, the id list or the filters.
            object obj_resultado = null;
            try
            {
                // Same per-call context and lazy-loading setup as Obtener_Listado.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // _lng_id narrows the listing to one template when it is -1 or greater. With -1
                // the listing is narrowed to _lst_ids when given, else the whole filtered listing
                // is returned.
                ConsultaRellenar_Listado(
                    _obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada,
                        typeof (CTA_PredefinidosCuentas).Name),
                    _lst_CamposConRelacionABuscar,
                    _lng_id,
                    _lst_ids,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                    _lst_INTERNO_Filtro_Modelo);

                // Same check as in Obtener_Listado: with zero rows the method returns null.
                if (g_lst_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo != null &&
                    g_lst_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo.Count() > 0)
                {
                    // The value returned is the whole List<object>, even when _lng_id picks a
                    // single row. Callers must unwrap the list to get the record.
                    obj_resultado = g_lst_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores obj_Error)
            {
                // Already-wrapped errors pass through unchanged.
                throw;
            }
            catch (Exception obj_Error)
            {
                // Other errors are wrapped with this method's location.
                throw new Control_Errores("", obj_Error, "CTA_PredefinidosCuentas_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                // Releases the connection and the context on every path.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return obj_resultado;
        }



        /// <summary>
        /// consulta para rellenar el listado de CTA_PredefinidosCuentas en función del _lng_id informado ó si se informa el _lng_id en otro parametro
        /// </summary>
        /// <param name="_obj_Selsaro_Entities"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_idEmpresasRelacionas"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lng_id"></param>
        /// <param name="_lst_ids"></param>
        protected override void ConsultaRellenar_Listado(
            Selsaro_Entities _obj_Selsaro_Entities,
            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<long> _lst_idEmpresasRelacionas,
            List<string> _lst_CamposConRelacionABuscar, 
            long _lng_id,
            List<long> _lst_ids,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Fills g_lst_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo for Obtener_Listado and
            // Obtener_RegistroListado. _lst_CamposConRelacionABuscar must not be null, since
            // Contains is called on it directly.
            try
            {
                // -1 and "" mean that no parent filter was given. With those values the parent
                // part of the WHERE clause becomes "1 = 1".
                long int_idFiltroPadre = -1;
                string str_CampoFiltroPadre = "";

                // Only the first entry of the parent-option list is read. Any further entries have
                // no effect on the query.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null &&
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    int_idFiltroPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                    str_CampoFiltroPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
                }
                    
                // If _lst_CamposConRelacionABuscar contains "PredefinidosFicheros", the query LEFT
                // JOINs CTA_PredefinidosFicheros and fills the three PredefinidosFicheros_*
                // columns from it. Otherwise it returns '' and NULL literals under the same names,
                // so the result columns are the same either way. For the id condition: _lng_id = 5
                // gives "id=@id"; _lng_id = -1 with a non-empty _lst_ids gives "id in (...)",
                // using the text that Funciones builds from the list; -1 with a null or empty list
                // gives "1 = 1". The parent condition restricts idPredefinidoFichero only when the
                // field name equals Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO. Any other name
                // also gives "1 = 1".
                string str_consulta =
                    " SELECT id = CTA_PredefinidosCuentas.id," +
                           "codigo = CTA_PredefinidosCuentas.codigo," +
                           "descripcion = CTA_PredefinidosCuentas.descripcion," + 
                           "vector = CTA_PredefinidosCuentas.vector," +
                           "vector_AUX_1 = CTA_PredefinidosCuentas.vector_AUX_1," +
                           "idPredefinidoFichero = CTA_PredefinidosCuentas.idPredefinidoFichero," +
                            (_lst_CamposConRelacionABuscar.Contains("PredefinidosFicheros")
                                ? "PredefinidosFicheros_Codigo = CTA_PredefinidosFicheros.codigo," +
                                  "PredefinidosFicheros_Descripcion = CTA_PredefinidosFicheros.descripcion," +
                                  "PredefinidosFicheros_FechaBorrado = CTA_PredefinidosFicheros.fechaBorrado"
                                : "PredefinidosFicheros_Codigo = '',"+
                                  "PredefinidosFicheros_Descripcion= '', " +
                                  "PredefinidosFicheros_FechaBorrado = NULL ") +
                    " FROM CTA_PredefinidosCuentas " +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidosFicheros")
                        ? " LEFT JOIN CTA_PredefinidosFicheros ON CTA_PredefinidosCuentas.idPredefinidoFichero=CTA_PredefinidosFicheros.id"
                        : "") +
                    " WHERE " +
                        "CTA_PredefinidosCuentas.fechaBorrado IS null AND " +
                        (_lng_id > -1 ? "CTA_PredefinidosCuentas.id=@id" : (_lst_ids != null && _lst_ids.Count > 0 ? "CTA_PredefinidosCuentas.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ")" : "1 = 1")) + " AND " +
                        (!str_CampoFiltroPadre.Equals("")
                            ? (str_CampoFiltroPadre.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO)
                                ? "CTA_PredefinidosCuentas.idPredefinidoFichero=@id_Padre"
                                : "1 = 1") : "1 = 1");


                // Both parameters are always supplied, even when the SQL text does not refer to
                // @id or @id_Padre. In that case they carry -1 or the passed id and have no
                // effect.
                object[] arr_parametros = new object[] {
                                                                    new SqlParameter("@id", _lng_id),
                                                                    new SqlParameter("@id_Padre", int_idFiltroPadre)};
               
                // ToList runs the query right away, so the rows are materialised before the caller
                // disposes the context.
                g_lst_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosCuentas_Listado_Modelo>(str_consulta, arr_parametros).ToList();
            }
            catch (Control_Errores obj_Error)
            {
                // Rethrown unchanged. The public callers also let Control_Errores pass through.
                throw;
            }
            catch (Exception obj_Error)
            {
                // Wrapped with the helper's own location, so the caller's catch for
                // Control_Errores rethrows it without wrapping it again.
                throw new Control_Errores("", obj_Error, "CTA_PredefinidosCuentas_Datos/ConsultaRellenar_Listado", true);
            }
        }

       


        /// <summary>
        /// Obtener el listado de CTA_PredefinidosCuentas para poder rellenar el listado de busqueda secundario
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <returns></returns>
        public override List<object> Obtener_Listado_Secundario(
            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Returns null without building or running any query.
            return null;
        }



        /// <summary>
        /// Obtener el listado de CTA_PredefinidosCuentas para poder rellenar el listado de busqueda secundario
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <returns></returns>
        public override object Obtener_RegistroListado_Secundario(
            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
            long _lng_id,
            List<long> _lst_ids)
            
        {
            // Returns null without building or running any query. _lng_id and _lst_ids are
            // ignored.
            return null;
        }





        /// <summary>
        /// consulta para rellenar el listado de CTA_PredefinidosCuentas secundario en función del _lng_id informado ó si se informa el _lng_id en otro parametro
        /// </summary>
        /// <param name="_obj_Selsaro_Entities"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_idEmpresasRelacionadas"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lng_id"></param>
        /// <param name="_lst_ids"></param>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
           
        }   
        



        /// <summary>
        /// Obtener un modelo de CTA_PredefinidosCuentas en particular
        /// </summary>
        /// <param name="_str_Filtro"></param>
        /// <param name="_str_CampoBusqueda"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <returns></returns>
        public override object Obtener_F3(string _str_filtro,
            string _str_CampoBusqueda,
            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared outside the try so that finally can dispose it.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            // Stays null when no row matches the filter.
            object _obj_F3 = null;

            try
            {
                // Per-call context with lazy loading off, as in the listing methods.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as the id makes the helper match on _str_CampoBusqueda and
                // _str_filtro instead of on an id.
                ConsultaRellenar_F3(
                    _obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada,
                        typeof(CTA_PredefinidosCuentas).Name),
                        _str_CampoBusqueda,
                        _str_filtro,
                        -1,
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                        _lst_INTERNO_Filtro_Modelo);

                // The helper leaves the first matching row, or null, in
                // g_mdl_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo_F3. That field is read
                // here.
                if (g_mdl_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo_F3 != null)
                {
                    _obj_F3 = g_mdl_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores obj_Error)
            {
                // Already-wrapped errors pass through unchanged.
                throw;
            }
            catch (Exception obj_Error)
            {
                // Other errors are wrapped with this method's location.
                throw new Control_Errores("", obj_Error, "CTA_PredefinidosCuentas_Datos/Obtener_F3", true);
            }
            finally
            {
                // Releases the connection and the context on every path.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _obj_F3;
        }

        /// <summary>
        /// Objeto de almacenamiento temporal de la consulta del resultado de la busqueda por F3
        /// </summary>
        INTERNO_CTA_PredefinidosCuentas_Listado_Modelo g_mdl_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo_F3 = null;


        /// <summary>
        /// Obtener un modelo de CTA_PredefinidosCuentas en particular : PORID
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <returns></returns>
        public override object Obtener_F3_PorId(long _lng_id, 
            long _lng_idEmpresaSeleccionada, 
            long _lng_idEjercicioActual,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared outside the try so that finally can dispose it.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            // Stays null when no undeleted row has this id.
            object _obj_F3 = null;

            try
            {
                // Per-call context with lazy loading off.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Empty strings are passed for the search field and filter. Because _lng_id > -1
                // wins in the helper's WHERE clause, these strings only matter if _lng_id is -1 or
                // lower. In that case the query matches descripcion against an empty @Filtro.
                ConsultaRellenar_F3(
                    _obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada,
                        typeof(CTA_PredefinidosCuentas).Name),
                        "",
                        "",
                        _lng_id,
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                        _lst_INTERNO_Filtro_Modelo);

                // Null here means that no row matched, so null is returned.
                if (g_mdl_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo_F3 != null)
                {
                    _obj_F3 = g_mdl_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores obj_Error)
            {
                // Already-wrapped errors pass through unchanged.
                throw;
            }
            catch (Exception obj_Error)
            {
                // Other errors are wrapped with this method's location.
                throw new Control_Errores("", obj_Error, "CTA_PredefinidosCuentas_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                // Releases the connection and the context on every path.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _obj_F3;
        }


       



        /// <summary>
        /// consulta para rellenar el listado de CTA_PredefinidosCuentas en función del _lng_id informado ó si se informa el _lng_id en otro parametro
        /// </summary>
        /// <param name="_obj_Selsaro_Entities"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_idEmpresasRelacionas"></param>
        /// <param name="_str_CampoBusqueda"></param>
        /// <param name="_lng_id"></param>
        /// <param name="_lst_ids"></param>
        protected override void ConsultaRellenar_F3(
            Selsaro_Entities _obj_Selsaro_Entities,
            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<long> _lst_idEmpresasRelacionas,
            string _str_CampoBusqueda,
            string _str_Filtro, 
            long _lng_id,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Fills g_mdl_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo_F3 with one row that has
            // only id, codigo and descripcion selected. _str_CampoBusqueda must not be null when
            // _lng_id is -1 or lower, since Equals is called on it.
            try
            {
                // -1 and "" mean that no parent filter was given.
                long int_idFiltroPadre = -1;
                string str_CampoFiltroPadre = "";

                // As in the listing query, only the first parent-option entry is read.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null &&
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    int_idFiltroPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                    str_CampoFiltroPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
                }

                // Choosing the match condition: _lng_id = 12 puts "id=12" straight into the SQL
                // text. With _lng_id = -1, the search field "codigo" gives "codigo=@Filtro", and
                // any other value, "" included, gives "descripcion=@Filtro". The match is an exact
                // equality, not a LIKE. The parent clause adds an idPredefinidoFichero condition
                // only for the G_STR_OPCION_CTA_PREDEFINIDOFICHERO field name. Otherwise it adds
                // "AND 1 = 1", so the SQL stays valid either way.
                string str_consulta =
                    " SELECT distinct id = id," +
                           "codigo = codigo," +
                           "descripcion = descripcion " +
                    " FROM CTA_PredefinidosCuentas " +
                    " WHERE " +
                        "fechaBorrado IS null AND " +
                        (_lng_id > -1 ? "id=" + _lng_id : _str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro") + " " +
                        (!str_CampoFiltroPadre.Equals("")
                            ? (str_CampoFiltroPadre.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO)
                                ? " AND CTA_PredefinidosCuentas.idPredefinidoFichero=@id_Padre"
                                : " AND 1 = 1") : "AND 1 = 1");

                // Unlike the listing query, parameters are added only as the text needs them.
                List<SqlParameter> lst_SqlParameter_Parametros = new List<SqlParameter>();
                // @Filtro is always added, even when the id branch leaves it out of the SQL text.
                lst_SqlParameter_Parametros.Add(new SqlParameter("@Filtro", _str_Filtro));
            
                // This uses the same test that writes @id_Padre into the SQL, so the parameter is
                // present exactly when the text refers to it.
                if (str_CampoFiltroPadre.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO))
                {
                    lst_SqlParameter_Parametros.Add(new SqlParameter("@id_Padre", int_idFiltroPadre));
                }

                // SqlQuery takes the parameters as an object array.
                object[] arr_parametros = lst_SqlParameter_Parametros.ToArray();
                // FirstOrDefault keeps only the first row and gives null when nothing matches. Any
                // further rows with the same codigo or descripcion are dropped.
                g_mdl_INTERNO_CTA_PredefinidosCuentas_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosCuentas_Listado_Modelo>(str_consulta, arr_parametros).FirstOrDefault();
            }
            catch (Control_Errores obj_Error)
            {
                // Rethrown unchanged.
                throw;
            }
            catch (Exception obj_Error)
            {
                // Wrapped with the helper's location.
                throw new Control_Errores("", obj_Error, "CTA_PredefinidosCuentas_Datos/ConsultaRellenar_F3", true);
            }
        }



        /// <summary>
        /// Obtener un modelo de CTA_PredefinidosCuentas en particular
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public CTA_PredefinidosCuentas Obtener_Modelo_Por_Id(long _lng_id)
        {
            // Loads the full CTA_PredefinidosCuentas row by id, including rows whose fechaBorrado
            // is set, since the model query does not filter on it.
            try
            {

                // The base SELECT from Obtener_Consulta_Modelo has no WHERE clause, so the id
                // condition is added here with a leading " WHERE ".
                string str_Consulta_SQL = this.Obtener_Consulta_Modelo() +
                                          " WHERE " +
                                          "CTA_PredefinidosCuentas.id=@id";

                // The id is passed as a parameter rather than written into the SQL text.
                object[] arr_Parametros = new object[] {new SqlParameter("@id", _lng_id)};


                // The result is not returned. It is left in g_mdl_CTA_PredefinidosCuentas, which
                // is read after the try.
                this.Ejecutar_Consulta_Modelo(str_Consulta_SQL, arr_Parametros);

            }
            catch (Control_Errores obj_Error)
            {
                // Already-wrapped errors, including those from Ejecutar_Consulta_Modelo, pass
                // through unchanged.
                throw;
            }
            catch (Exception obj_Error)
            {
                // Other errors are wrapped with this method's location.
                throw new Control_Errores("", obj_Error, "CTA_PredefinidosCuentas_Datos/Obtener_Modelo_Por_Id", true);
            }


            // Null when no row has this id, because the field is overwritten with the
            // FirstOrDefault result on each successful run.
            return g_mdl_CTA_PredefinidosCuentas;
        }

        /// <summary>
        /// Objeto de almacenamiento temporal de la consulta del modelo
        /// </summary>
        CTA_PredefinidosCuentas g_mdl_CTA_PredefinidosCuentas = null;

        /// <summary>
        /// Rutina encargada de ejecutar la consulta especificada en el _arr_Parametros con los parámetros _arr_Parametros y guardar el resultado en g_mdl_CTA_PredefinidosCuentas
        /// </summary>
        /// <param name="_str_SQL"></param>
        /// <param name="_arr_Parametros"></param>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            // Declared outside the try so that finally can dispose it.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                // This helper opens and disposes its own context, unlike the ConsultaRellenar_*
                // helpers, which are given one by their callers.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // SqlQuery maps the result columns onto CTA_PredefinidosCuentas properties by
                // name, which is why Obtener_Consulta_Modelo aliases each column to its own name.
                // FirstOrDefault gives null when there are no rows.
                g_mdl_CTA_PredefinidosCuentas = _obj_Selsaro_Entities.Database.SqlQuery<CTA_PredefinidosCuentas>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores obj_Error)
            {
                // Rethrown unchanged.
                throw;
            }
            catch (Exception obj_Error)
            {
                // Wrapped with this helper's location.
                throw new Control_Errores("", obj_Error, "CTA_PredefinidosCuentas_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                // Releases the connection and the context on every path.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }


        /// <summary>
        /// Obtener un listado de modelos de CTA_PredefinidosCuentas por un listado de _lst_Ids
        /// </summary>
        /// <param name="_lst_Ids"></param>
        /// <returns></returns>
        public List<CTA_PredefinidosCuentas> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            // Loads full rows for several ids, including rows whose fechaBorrado is set.
            try
            {
                // With a null or empty list no query runs, and the field is returned as it stands:
                // null on a fresh instance, or the list left by the previous call on this
                // instance.
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // The IN list text is built by Funciones and placed straight into the SQL, so
                    // no parameters are passed with this query.
                    string str_ContenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_Ids);

                    // Base SELECT plus "WHERE CTA_PredefinidosCuentas.id in (...)". Ids with no
                    // matching row are simply absent from the result.
                    string str_Consulta_SQL = this.Obtener_Consulta_Modelo() +
                                              " WHERE " +
                                              "CTA_PredefinidosCuentas.id in (" + str_ContenidoIN + ")";


                    // Called with no extra arguments, so the params array is empty.
                    this.Ejecutar_Consulta_Modelo_Listado(str_Consulta_SQL);
                }
            }
            catch (Control_Errores obj_Error)
            {
                // Already-wrapped errors pass through unchanged.
                throw;
            }
            catch (Exception obj_Error)
            {
                // Other errors are wrapped with this method's location.
                throw new Control_Errores("", obj_Error, "CTA_PredefinidosCuentas_Datos/Obtener_ModeloListado_Por_Ids", true);
            }

            // The field written by Ejecutar_Consulta_Modelo_Listado. It is an empty list, not
            // null, when the query ran but matched nothing.
            return g_lst_CTA_PredefinidosCuentas;
        }

        /// <summary>
        /// Objeto de almacenamiento temporal de la consulta del listado de modelo
        /// </summary>
        List<CTA_PredefinidosCuentas> g_lst_CTA_PredefinidosCuentas = null;

        /// <summary>
        /// Rutina encargada de ejecutar la consulta especificada en el _arr_Parametros con los parámetros _arr_Parametros y guardar el resultado en g_lst_CTA_PredefinidosCuentas
        /// </summary>
        /// <param name="_str_SQL"></param>
        /// <param name="_arr_Parametros"></param>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, params object[] _lst_Parametros)
        {
            // Declared outside the try so that finally can dispose it.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                // Each call gets its own context with lazy loading off.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // ToList materialises every row before the context is disposed in finally.
                g_lst_CTA_PredefinidosCuentas = _obj_Selsaro_Entities.Database.SqlQuery<CTA_PredefinidosCuentas>(_str_SQL, _lst_Parametros).ToList();
            }
            catch (Control_Errores obj_Error)
            {
                // Rethrown unchanged.
                throw;
            }
            catch (Exception obj_Error)
            {
                // Wrapped with this helper's location.
                throw new Control_Errores("", obj_Error, "CTA_PredefinidosCuentas_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                // Releases the connection and the context on every path.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }


        /// <summary>
        /// Formar el texto de la consulta por defecto para obtener un modelo
        /// </summary>
        /// <returns></returns>
        private string Obtener_Consulta_Modelo()
        {
            // Every column is aliased to its own name so that SqlQuery can map it onto the
            // matching CTA_PredefinidosCuentas property. The text ends right after the table name,
            // so callers append " WHERE ..." themselves.
            return 
                " SELECT " +
                "id = id," +
                "codigo = codigo," +
                "descripcion = descripcion," +
                "vector = vector," +
                "vector_AUX_1 = vector_AUX_1," +
                "idPredefinidoFichero = idPredefinidoFichero," +
                "fechaBorrado = fechaBorrado" +
                " FROM " +
                "CTA_PredefinidosCuentas";
        }


        #region Handler_Personalizados_Datos


        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            // Returns null without touching the database or the passed model.
            return null;
        }

        #endregion

    }
}
