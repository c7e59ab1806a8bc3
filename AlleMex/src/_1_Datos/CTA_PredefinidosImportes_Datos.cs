/*
 * Reads CTA_PredefinidosImportes rows from SQL Server by running raw SQL through an Entity
 * Framework context. It serves a listing grid, an F3 lookup by code, description or id, and
 * whole-row fetches by id or id list. Each public entry point creates its own Selsaro_Entities
 * context with lazy loading off and passes it to a fill method that builds the SQL and stores the
 * result in one of four instance fields. The entry point then returns that field and closes and
 * disposes the context in finally. Because results travel through fields, two calls running at
 * once on one instance would share them, and each field keeps its last value until the next fill
 * replaces it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using AlleMex;
using AlleMex._0_Modelos;
using System.Data.SqlClient;
using Selsaro_General;

namespace AlleMex._1_Datos
{
    public class CTA_PredefinidosImportes_Datos : ABS_Datos
    {
        #region ATRIBUTOS CLASE

        /// <summary>
        /// Filled by ConsultaRellenar_Listado and read by Obtener_Listado and
        /// Obtener_RegistroListado. Each fill replaces it, so it holds only the rows of the last
        /// listing query.
        /// </summary>
        private List<INTERNO_CTA_PredefinidosImportes_Listado_Modelo> g_lst_INTERNO_CTA_PredefinidosImportes_Listado_Modelo = null;
        /// <summary>
        /// Single lookup row written by ConsultaRellenar_F3 with FirstOrDefault, so it is null when
        /// nothing matches. Both F3 entry points return it.
        /// </summary>
        private INTERNO_CTA_PredefinidosImportes_Listado_Modelo g_mdl_INTERNO_CTA_PredefinidosImportes_Listado_Modelo = null;

        /// <summary>
        /// Full-row result of Ejecutar_Consulta_Modelo, returned by Obtener_Modelo_Por_Id.
        /// </summary>
        private CTA_PredefinidosImportes g_mdl_CTA_PredefinidosImportes = null;
        /// <summary>
        /// Full-row list from Ejecutar_Consulta_Modelo_Listado. Obtener_ModeloListado_Por_Ids
        /// returns it even when it skipped the query, so with null or empty ids the caller gets
        /// whatever an earlier call left here, or null on a new instance.
        /// </summary>
        private List<CTA_PredefinidosImportes> g_lst_CTA_PredefinidosImportes = null;

        #endregion

        #region MÉTODOS PÚBLICOS

        #region CTA_PredefinidosImportes_Listado

        /// <summary>
        /// Returns the non-deleted rows that pass the parent filter, as a List&lt;object&gt; of
        /// listing models. It returns null rather than an empty list when nothing is found, because
        /// the field is copied only when Count is above zero. Passing -1 and null for id and ids
        /// collapses the id condition to 1 = 1.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, 
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<object> _lst_retorno = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                // Turned off before any query runs, since the returned objects are used after the
                // context is disposed in finally.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The shared-company list is computed from the table name of
                // CTA_PredefinidosImportes and handed over as the related-companies argument.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosImportes).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_lst_INTERNO_CTA_PredefinidosImportes_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosImportes_Listado_Modelo.Count() > 0)
                {
                    _lst_retorno = g_lst_INTERNO_CTA_PredefinidosImportes_Listado_Modelo.Cast<object>().ToList<object>();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                string _str_NombreFuncion = "CTA_PredefinidosImportes_Datos/Obtener_Listado";
                // Any other exception is wrapped with a "Class/Method" tag, so the failing
                // function travels with the error.
                Control_Errores _obj_Control_Errores = new Control_Errores("", e, _str_NombreFuncion, true);
                throw _obj_Control_Errores;
            }
            finally
            {
                // Runs whether the query succeeded or threw, closing the connection before the
                // context is disposed.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _lst_retorno;
        }

        /// <summary>
        /// Same query as Obtener_Listado, narrowed by _lng_id when it is above -1 and otherwise by
        /// _lst_ids. The result is the whole matching list cast to object, not a single element,
        /// and null when no row matches.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, 
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            object _mdl_retorno = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosImportes).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_lst_INTERNO_CTA_PredefinidosImportes_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosImportes_Listado_Modelo.Count() > 0)
                {
                    _mdl_retorno = g_lst_INTERNO_CTA_PredefinidosImportes_Listado_Modelo.Cast<object>().ToList<object>();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                string _str_NombreFuncion = "CTA_PredefinidosImportes_Datos/Obtener_RegistroListado";
                Control_Errores _obj_Control_Errores = new Control_Errores("", e, _str_NombreFuncion, true);
                throw _obj_Control_Errores;
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_retorno;
        }

        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas,
            List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // An id of -1 and an empty name mean no parent option was given; the empty name
                // makes the parent condition fall back to 1 = 1.
                long _lng_IdOpcionPadre = -1;
                string _str_NombreOpcionPadre = "";
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    _lng_IdOpcionPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                    _str_NombreOpcionPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
                }

                // When "PredefinidosFicheros" is requested, the three PredefinidosFicheros_
                // columns come from a LEFT JOIN, so an import row with no matching file still
                // appears with NULLs. Otherwise the same column names are filled with '' and NULL,
                // keeping one result shape for the listing model. Example: _lng_id = -1 with
                // _lst_ids = [3, 7] gives an id in (...) condition built by
                // Formar_ContenidoIN_ParaConsultaWhere, while _lng_id = 5 gives id=@id and ignores
                // the list. The 1 = 1 fillers keep the fixed AND joins valid when a condition is
                // absent.
                string _str_SQL_Consulta =
                    " SELECT " +
                    "id = CTA_PredefinidosImportes.id," +
                    "codigo = CTA_PredefinidosImportes.codigo," +
                    "descripcion = CTA_PredefinidosImportes.descripcion," +
                    "vector = CTA_PredefinidosImportes.vector," +
                    "vector_AUX_1 = CTA_PredefinidosImportes.vector_AUX_1," +
                    "procesoCalculo = CTA_PredefinidosImportes.procesoCalculo," +
                    "idPredefinidoFichero = CTA_PredefinidosImportes.idPredefinidoFichero," +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidosFicheros") ? "PredefinidosFicheros_Codigo = CTA_PredefinidosFicheros.codigo," + "PredefinidosFicheros_Descripcion = CTA_PredefinidosFicheros.descripcion," + "PredefinidosFicheros_FechaBorrado = CTA_PredefinidosFicheros.fechaBorrado" : "PredefinidosFicheros_Codigo = '',"
                    + "PredefinidosFicheros_Descripcion= '', " + "PredefinidosFicheros_FechaBorrado = NULL ") +
                    " FROM CTA_PredefinidosImportes" +

                    (_lst_CamposConRelacionABuscar.Contains("PredefinidosFicheros") ? " LEFT JOIN CTA_PredefinidosFicheros ON CTA_PredefinidosImportes.idPredefinidoFichero=CTA_PredefinidosFicheros.id" : "") +

                    " WHERE CTA_PredefinidosImportes.fechaBorrado IS null AND " +


                    (_lng_id > -1 ? "CTA_PredefinidosImportes.id=@id" : (_lst_ids != null && _lst_ids.Count > 0 ? "CTA_PredefinidosImportes.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ")" : "1 = 1")) +
                    " AND " +
                    (!_str_NombreOpcionPadre.Equals("") ? ( _str_NombreOpcionPadre.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO) ? "CTA_PredefinidosImportes.idPredefinidoFichero=@id_Padre" : "1 = 1" ) : "1 = 1");

                // Both parameters are passed on every call, even when the SQL text does not
                // reference them. The id list is written into the SQL text itself, so it needs no
                // parameter.
                object[] arr_Parametros = new object[] { 
                                   new SqlParameter("@id", _lng_id), 
                                   new SqlParameter("@id_Padre", _lng_IdOpcionPadre) 
                                    };
                // SqlQuery maps result columns onto listing-model properties by name, which is why
                // the SELECT aliases every column. ToList runs the query while the context is
                // still open.
                g_lst_INTERNO_CTA_PredefinidosImportes_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosImportes_Listado_Modelo>(_str_SQL_Consulta, arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                string _str_NombreFuncion = "CTA_PredefinidosImportes_Datos/ConsultaRellenar_Listado";
                Control_Errores _obj_Control_Errores = new Control_Errores("", e, _str_NombreFuncion, true);
                throw _obj_Control_Errores;
            }
        }

        #endregion

        #region Listado Secundario

        /// <summary>
        /// Returns null for any input; this class builds no secondary listing.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, 
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any input, matching Obtener_Listado_Secundario.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, 
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        /// <summary>
        /// Has an empty body, and neither secondary entry point above calls it.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, 
            List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }

        #endregion

        #region Ayuda

        /// <summary>
        /// Looks up by a typed value. A _str_CampoBusqueda of "codigo" matches the code exactly,
        /// and any other value matches the description exactly. The id is passed as -1 so the id
        /// branch is skipped. Returns the first matching row, or null.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            object _obj_retorno = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosImportes).Name), 
                   _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_mdl_INTERNO_CTA_PredefinidosImportes_Listado_Modelo != null)
                {
                    _obj_retorno = g_mdl_INTERNO_CTA_PredefinidosImportes_Listado_Modelo;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                string _str_NombreFuncion = "CTA_PredefinidosImportes_Datos/Obtener_F3";
                Control_Errores _obj_Control_Errores = new Control_Errores("", e, _str_NombreFuncion, true);
                throw _obj_Control_Errores;
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _obj_retorno;
        }

        /// <summary>
        /// Looks up by id. The search field and filter are passed empty because the id branch of
        /// the SQL takes precedence whenever _lng_id is above -1.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            object _obj_retorno = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosImportes).Name), 
                    "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_mdl_INTERNO_CTA_PredefinidosImportes_Listado_Modelo != null)
                {
                    _obj_retorno = g_mdl_INTERNO_CTA_PredefinidosImportes_Listado_Modelo;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                string _str_NombreFuncion = "CTA_PredefinidosImportes_Datos/Obtener_F3_PorId";
                Control_Errores _obj_Control_Errores = new Control_Errores("", e, _str_NombreFuncion, true);
                throw _obj_Control_Errores;
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _obj_retorno;
        }

        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas,
            string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                long _lng_IdOpcionPadre = -1;
                string _str_NombreOpcionPadre = "";

                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    _lng_IdOpcionPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                    _str_NombreOpcionPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
                }

                // The parent condition carries its own leading AND because it follows the search
                // condition directly. _str_CampoBusqueda is read only when _lng_id is -1 or lower,
                // and must then be non-null.
                string _str_SQL_Consulta =
                   " SELECT distinct " +
                   "id = id," +
                   "codigo = codigo," +
                   "descripcion = descripcion " +
                   " FROM CTA_PredefinidosImportes WHERE fechaBorrado IS null AND " +
                       (_lng_id > -1 ? "id=" + _lng_id : _str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro") +

                   (!_str_NombreOpcionPadre.Equals("") ? (_str_NombreOpcionPadre.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO) ? " AND CTA_PredefinidosImportes.idPredefinidoFichero=@id_Padre" : " and 1 = 1") : " and 1 = 1")

                       ;

                object[] arr_Parametros = new object[] { 
                                   new SqlParameter("@Filtro", _str_Filtro), 
                                   new SqlParameter("@id_Padre", _lng_IdOpcionPadre) 
                                    };
                // With several matches, such as equal descriptions, only one row is kept and no
                // ORDER BY decides which. With no match the field becomes null, which both F3
                // entry points return as a null result.
                g_mdl_INTERNO_CTA_PredefinidosImportes_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosImportes_Listado_Modelo>(_str_SQL_Consulta, arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                string _str_NombreFuncion = "CTA_PredefinidosImportes_Datos/ConsultaRellenar_F3";
                Control_Errores _obj_Control_Errores = new Control_Errores("", e, _str_NombreFuncion, true);
                throw _obj_Control_Errores;
            }
        }

        #endregion

        #region OBTENER

        /// <summary>
        /// Fetches one full row by id through Ejecutar_Consulta_Modelo. Unlike the listing and
        /// lookup queries, this WHERE has no fechaBorrado condition, so a deleted row is returned
        /// too. Returns null when the id does not exist.
        /// </summary>
        public CTA_PredefinidosImportes Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                var _str_Consulta = Obtener_Consulta_Modelo() + " WHERE CTA_PredefinidosImportes.id=@id";
                object[] _arr_Parametros = new object[]{
                                                new SqlParameter("@id",_lng_id)};
                Ejecutar_Consulta_Modelo(_str_Consulta, _arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                string _str_NombreFuncion = "CTA_PredefinidosImportes_Datos/Obtener_Modelo_Por_Id";
                Control_Errores _obj_Control_Errores = new Control_Errores("", e, _str_NombreFuncion, true);
                throw _obj_Control_Errores;
            }

            return g_mdl_CTA_PredefinidosImportes;
        }

        /// <summary>
        /// Opens its own context for the given SQL and parameters and stores the first mapped row
        /// in g_mdl_CTA_PredefinidosImportes. Callers read that field after this method returns.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                //CREA CONEXION CONTEXTO Y COMANDOS
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_mdl_CTA_PredefinidosImportes = _obj_Selsaro_Entities.Database.SqlQuery<CTA_PredefinidosImportes>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                string _str_NombreFuncion = "CTA_PredefinidosImportes_Datos/Ejecutar_Consulta_Modelo";
                Control_Errores _obj_Control_Errores = new Control_Errores("", e, _str_NombreFuncion, true);
                throw _obj_Control_Errores;
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }
        /// <summary>
        /// Fetches full rows for a list of ids, deleted ones included. The ids are written into the
        /// IN clause, so an empty parameter array is passed. With null or empty ids no query runs
        /// and the field is returned as it stands.
        /// </summary>
        public List<CTA_PredefinidosImportes> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    string _str_ContenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_Ids);

                    var _str_Consulta = Obtener_Consulta_Modelo() + " WHERE CTA_PredefinidosImportes.id in (" + _str_ContenidoIN + ")";
                    Ejecutar_Consulta_Modelo_Listado(_str_Consulta, new object[0]);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                string _str_NombreFuncion = "CTA_PredefinidosImportes_Datos/Obtener_ModeloListado_Por_Ids";
                Control_Errores _obj_Control_Errores = new Control_Errores("", e, _str_NombreFuncion, true);
                throw _obj_Control_Errores;
            }

            return g_lst_CTA_PredefinidosImportes;



        }



        /// <summary>
        /// List counterpart of Ejecutar_Consulta_Modelo; it fills g_lst_CTA_PredefinidosImportes
        /// with every row the query maps.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                //CREA CONEXION CONTEXTO Y COMANDOS
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_lst_CTA_PredefinidosImportes = _obj_Selsaro_Entities.Database.SqlQuery<CTA_PredefinidosImportes>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                string _str_NombreFuncion = "CTA_PredefinidosImportes_Datos/Ejecutar_Consulta_Modelo_Listado";
                Control_Errores _obj_Control_Errores = new Control_Errores("", e, _str_NombreFuncion, true);
                throw _obj_Control_Errores;
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Base SELECT for full rows. It ends at the FROM clause so callers can append their own
        /// WHERE. SqlQuery fills CTA_PredefinidosImportes by matching these column names to its
        /// properties.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return
                " SELECT " +
                "id , " +
                "codigo , " +
                "descripcion , " +
                "vector , " +
                "vector_AUX_1 , " +
                "procesoCalculo , " +
                "idPredefinidoFichero , " +
                "fechaBorrado " +
                "FROM CTA_PredefinidosImportes";
        }
        #endregion

        #region BORRAR

        /// <summary>
        /// Returns null for any input; this class performs no deletion.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }

        #endregion

        #endregion

    }
}
