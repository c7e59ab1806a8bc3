using System;
using System.Collections.Generic;
using System.Linq;
using BrireRio;
using System.Data.SqlClient;
using AlleMex._0_Modelos;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_General;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Clase del tipo "Datos" que ejecutará las operaciones necesarias sobre la tabla CTA_PredefinidosAuxiliares
    /// </summary> 
    public class CTA_PredefinidosAuxiliares_Datos : ABS_Datos
    {
        #region Variables Globales
        /// <summary>
        /// These fields hold the result of the last query run by this instance. The public methods
        /// return them after a helper fills them, so calls on one shared instance overwrite each
        /// other's results.
        /// </summary>
        private List<INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo> g_lst_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo = null;
        /// <summary>
        /// This field holds the single row found by the last F3 lookup, or null.
        /// </summary>
        private INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo g_mdl_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo_F3 = null;
        /// <summary>
        /// This field holds the row loaded by the last call to Ejecutar_Consulta_Modelo, or null
        /// when no row matched.
        /// </summary>
        private CTA_PredefinidosAuxiliares g_mdl_CTA_PredefinidosAuxiliares = null;
        /// <summary>
        /// This field holds the rows loaded by the last call to Ejecutar_Consulta_Modelo_Listado.
        /// </summary>
        private List<CTA_PredefinidosAuxiliares> g_lst_CTA_PredefinidosAuxiliares = null;
        #endregion

        #region Métodos Públicos Heredados de Datos
        /// <summary>
        /// Método que obtendrá el listado B.D.
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">long: Id de la empresa sobre la que trabjamos</param>
        /// <param name="_lng_idEjercicioActual">long: Id del ejercicio sobre el que trabajamos</param>
        /// <param name="_lst_CamposConRelacionABuscar">List de string: Lista de los campos que queremos buscar y que tienen relación</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">List de INTERNO_Filtro_OpcionPadre_Modelo que contiene los parámetros a filtrar</param>
        /// <returns>Object: Lista de registros</returns>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities Selsaro_Entities = null;
            List<object> lst_Listado = null;

            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is off because the context is disposed in finally. Navigation
                // properties touched after that could not load.
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as the id runs the query in list mode, returning every active row
                // that passes the parent filter.
                ConsultaRellenar_Listado(Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                             Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_PredefinidosAuxiliares).Name),
                                             _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // When there are no rows the method returns null, not an empty list, so callers
                // must check for null.
                if (g_lst_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo.Count() > 0)
                {
                    lst_Listado = g_lst_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped in Control_Errores, with the method path as its
                // location.
                throw new Control_Errores("", ex, "CTA_PredefinidosAuxiliares_Datos/Obtener_Listado", true);
            }
            finally
            {
                // The connection is closed and the context disposed on both the success path and
                // the error path.
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }

            return lst_Listado;
        }

        /// <summary>
        /// Metodo que obtendrá un registro del listado B.D.
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">long: Id de la empresa sobre la que trabjamos</param>
        /// <param name="_lng_idEjercicioActual">long: Id del ejercicio sobre el que trabajamos</param>
        /// <param name="_lst_CamposConRelacionABuscar">List de string: Lista de los campos que queremos buscar y que tienen relación</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">List de INTERNO_Filtro_OpcionPadre_Modelo que contiene los parámetros a filtrar</param>
        /// <param name="_lng_id">long que contiene el id del registro a cargar</param>
        /// <returns>Object que contiene el registro sacado</returns>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
                                                              long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities Selsaro_Entities = null;
            object obj_Listado = null;

            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // When _lng_id is greater than -1 the query is restricted to that single id. The
                // parent filter still applies on top of it.
                ConsultaRellenar_Listado(Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                             Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_PredefinidosAuxiliares).Name),
                                             _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo.Count() > 0)
                {
                    // A List<object> is returned as an object, not a single model. With _lng_id at
                    // -1 it may hold many rows. Null means no rows.
                    obj_Listado = g_lst_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores is rethrown unchanged to avoid wrapping it twice.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosAuxiliares_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }

            return obj_Listado;
        }

        /// <summary>
        /// Método que define la consulta a realizar para obtener el Listado de la B.D.
        /// </summary>
        /// <param name="_obj_Selsaro_Entities">Selsaro_Entities: Contiene las entidades</param>
        /// <param name="_lng_idEmpresaSeleccionada">long: Contiene el Id de la empresa</param>
        /// <param name="_lng_idEjercicioActual">long: Contiene el Id del ejercicio</param>
        /// <param name="_lst_CamposConRelacionABuscar">List de string: Lista con los campos que queremos buscar y que tienen relación</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">List de INTERNO_Filtro_OpcionPadre_Modelo: Contiene el padre sobre el que filtramos</param>
        protected override void ConsultaRellenar_Listado(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
                                                         List<long> _lst_idEmpresasRelacionas,
                                                         List<string> _lst_CamposConRelacionABuscar,
                                                         long _lng_id, List<long> _lst_ids,
                                                         List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                //COMPROBACIONES SI LLEGAN OPCIONES A FILTRAR
                long _lng_OpcionPadre = -1;
                // An empty string means no parent filter, and the SQL below tests for exactly that
                // value.
                string _str_OpcionPadre = "";
                // Only the first entry of the parent filter list is read; any further entries are
                // ignored. An entry whose NOMBRE_CAMPO is not G_STR_OPCION_CTA_PREDEFINIDOFICHERO
                // adds no condition.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    _lng_OpcionPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                    _str_OpcionPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
                }

                // SqlQuery maps each column to a property of
                // INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo by its alias. Both branches
                // therefore return the same set of column names. When "PredefinidosFicheros" is
                // not requested, the parent columns come back as '' and NULL instead of joined
                // values. Renaming an alias here requires the same rename on the model property.
                // Because the check calls Contains directly, _lst_CamposConRelacionABuscar must
                // not be null.
                string str_SQL = " SELECT id = CTA_PredefinidosAuxiliares.id," +
                                        "codigo = CTA_PredefinidosAuxiliares.codigo," +
                                        "descripcion = CTA_PredefinidosAuxiliares.descripcion," +
                                        "vector = CTA_PredefinidosAuxiliares.vector," +
                                        "idPredefinidoFichero = CTA_PredefinidosAuxiliares.idPredefinidoFichero," +

                                        (_lst_CamposConRelacionABuscar.Contains("PredefinidosFicheros") ? "PredefinidosFicheros_Codigo = CTA_PredefinidosFicheros.codigo," +
                                                                                                            "PredefinidosFicheros_Descripcion = CTA_PredefinidosFicheros.descripcion," +
                                                                                                            "PredefinidosFicheros_FechaBorrado = CTA_PredefinidosFicheros.fechaBorrado"
                                                                                                          : "PredefinidosFicheros_Codigo = ''," +
                                                                                                            "PredefinidosFicheros_Descripcion= ''," +
                                                                                                            " PredefinidosFicheros_FechaBorrado = NULL ") +
                                      " FROM CTA_PredefinidosAuxiliares" +

                                             (_lst_CamposConRelacionABuscar.Contains("PredefinidosFicheros") ? 
                                                " LEFT JOIN CTA_PredefinidosFicheros ON CTA_PredefinidosAuxiliares.idPredefinidoFichero=CTA_PredefinidosFicheros.id" : "") +

                                     //CONDICIONES WHERE
                                     " WHERE CTA_PredefinidosAuxiliares.fechaBorrado IS null AND " + (_lng_id > -1 ? "CTA_PredefinidosAuxiliares.id=@id" : (_lst_ids != null && _lst_ids.Count > 0 ? "CTA_PredefinidosAuxiliares.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ")" : "1 = 1")) + " AND " +
                                     //COMPROBACIONES CUANDO OPCIONES PADRE
                                     (!_str_OpcionPadre.Equals("") ? 
                                        (_str_OpcionPadre.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO) ? "CTA_PredefinidosAuxiliares.idPredefinidoFichero=@id_Padre" : "1 = 1") : "1 = 1");

                // Both parameters are always sent, even when the SQL does not reference them. @id
                // carries -1 in list mode and @id_Padre carries -1 when there is no parent filter.
                object[] arr_Parameter = { new System.Data.SqlClient.SqlParameter("@id", _lng_id),
                                           new System.Data.SqlClient.SqlParameter("@id_Padre", _lng_OpcionPadre) };
                // The result is stored in the instance field rather than returned. Obtener_Listado
                // and Obtener_RegistroListado read it back right after this call. A later call on
                // the same instance overwrites it.
                g_lst_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo>(str_SQL, arr_Parameter).ToList();
            }
            catch (Control_Errores)
            {
                // This rethrow keeps errors already wrapped by an inner call as they are.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosAuxiliares_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// Método para el listado B.D. de la tabla secundaria, que no se usa y devuelve null
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">long: Id de la empresa sobre la que trabjamos</param>
        /// <param name="_lng_idEjercicioActual">long: Id del ejercicio sobre el que trabajamos</param>
        /// <param name="_lst_CamposConRelacionABuscar">List de string: Lista de los campos que queremos buscar y que tienen relación</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">List de INTERNO_Filtro_OpcionPadre_Modelo que contiene los parámetros a filtrar</param>
        /// <returns>Object: null</returns>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The secondary listing is not used for this table, so this method always returns
            // null.
            return null;
        }

        /// <summary>
        /// Metodo para un registro del listado B.D. secundario, que no se usa y devuelve null
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">long: Id de la empresa sobre la que trabjamos</param>
        /// <param name="_lng_idEjercicioActual">long: Id del ejercicio sobre el que trabajamos</param>
        /// <param name="_lst_CamposConRelacionABuscar">List de string: Lista de los campos que queremos buscar y que tienen relación</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">List de INTERNO_Filtro_OpcionPadre_Modelo que contiene los parámetros a filtrar</param>
        /// <param name="_lng_id">long que contiene el id del registro a cargar</param>
        /// <returns>Object: null</returns>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
                                                                     long _lng_id, List<long> _lst_ids)
        {
            // The secondary record lookup is not used for this table, so this method always
            // returns null.
            return null;
        }

        /// <summary>
        /// Método para la consulta del Listado secundario de la B.D., que no se usa
        /// </summary>
        /// <param name="_obj_Selsaro_Entities">Selsaro_Entities: Contiene las entidades</param>
        /// <param name="_lng_idEmpresaSeleccionada">long: Contiene el Id de la empresa</param>
        /// <param name="_lng_idEjercicioActual">long: Contiene el Id del ejercicio</param>
        /// <param name="_lst_CamposConRelacionABuscar">List de string: Lista con los campos que queremos buscar y que tienen relación</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">List de INTERNO_Filtro_OpcionPadre_Modelo: Contiene el padre sobre el que filtramos</param>
        protected override void ConsultaRellenar_Listado_Secundario(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
                                                            List<long> _lst_idEmpresasRelacionadas,
                                                            List<string> _lst_CamposConRelacionABuscar,
                                                            long _lng_id, List<long> _lst_ids,
                                                            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        /// <summary>
        /// Método que obtendrá el registro B.D. de tipo F3 en función del filtro pasado por parámetros
        /// </summary>
        /// <param name="_str_filtro">string: Contiene el filtro a busar</param>
        /// <param name="_str_CampoBusqueda">string: Contiene el campo sobre el que se realizará el filtro</param>
        /// <param name="_lng_idEmpresaSeleccionada">long: Id de la empresa sobre la que trabjamos</param>
        /// <param name="_lng_idEjercicioActual">long: Id del ejercicio sobre el que trabajamos</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">List de INTERNO_Filtro_OpcionPadre_Modelo que contiene los parámetros a filtrar</param>
        /// <returns>Object: Registro encontrado</returns>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities Selsaro_Entities = null;
            object obj_Listado = null;

            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as the id sends the lookup down the text path, using
                // _str_CampoBusqueda and _str_filtro.
                ConsultaRellenar_F3(Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                        Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_PredefinidosAuxiliares).Name),
                                        _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // The method returns null when no active row matches.
                if (g_mdl_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo_F3 != null)
                {
                    obj_Listado = g_mdl_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo_F3;
                }
            }
            catch (Exception ex)
            {
                // Every exception, including one that is already a Control_Errores, is wrapped
                // again here.
                throw new Control_Errores("", ex, "CTA_PredefinidosAuxiliares_Datos/Obtener_F3", true);
            }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }

            return obj_Listado;
        }

        /// <summary>
        /// Método que obtendrá el registro B.D. de tipo F3 en función del id pasado por parámetros
        /// </summary>
        /// <param name="_lng_id">long: Id del registro que vamos a buscar</param>
        /// <param name="_lng_idEmpresaSeleccionada">long: Id de la empresa sobre la que trabjamos</param>
        /// <param name="_lng_idEjercicioActual">long: Id del ejercicio sobre el que trabajamos</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">List de INTERNO_Filtro_OpcionPadre_Modelo que contiene los parámetros a filtrar</param>
        /// <returns>Object: Registro encontrado</returns>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities Selsaro_Entities = null;
            object obj_Listado = null;

            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The empty field and filter are never read, because a _lng_id greater than -1
                // selects the id path. A negative _lng_id would instead search descripcion for "".
                ConsultaRellenar_F3(Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                        Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_PredefinidosAuxiliares).Name),
                                        "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // The method returns null when the id does not exist or the row has fechaBorrado
                // set.
                if (g_mdl_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo_F3 != null)
                {
                    obj_Listado = g_mdl_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo_F3;
                }
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosAuxiliares_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }

            return obj_Listado;
        }

        /// <summary>
        /// Método que define la consulta a realizar para obtener el registro F3 de la B.D.
        /// </summary>
        /// <param name="_obj_Selsaro_Entities">Selsaro_Entities: Contiene las entidades</param>
        /// <param name="_lng_idEmpresaSeleccionada">long: Contiene el Id de la empresa</param>
        /// <param name="_lng_idEjercicioActual">long: Contiene el Id del ejercicio</param>
        /// <param name="_str_CampoBusqueda">string: Contiene el campo sobre el que se realizará el filtro</param>
        /// <param name="_lng_id">long: Id que vamos a buscar</param>
        /// <param name="_str_Filtro">string: Filtro a realizar</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Lista de INTERNO_Filtro_OpcionPadre_Modelo: Lista con los parámetros a filtrar</param> 
        protected override void ConsultaRellenar_F3(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas,
                                                    string _str_CampoBusqueda, string _str_Filtro, long _lng_id, 
                                                    List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            //COMPROBACIONES SI LLEGAN OPCIONES A FILTRAR
            long _lng_OpcionPadre = -1;
            string _str_OpcionPadre = "";
            // Only the first parent filter entry is used, the same rule as in the listing query.
            if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
            {
                _lng_OpcionPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                _str_OpcionPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
            }
            
            // The lookup always returns at most one row, because the caller takes only the first
            // result. When _lng_id is greater than -1 the search is by id and both text arguments
            // are ignored. Otherwise the search is an exact match on codigo when
            // _str_CampoBusqueda is "codigo", and on descripcion for any other value, including
            // "". DISTINCT removes duplicates that differ in no selected column. The parent
            // condition is appended after the main condition, and " and 1 = 1" keeps the string
            // well formed when there is no parent filter.
            string str_SQL = " SELECT distinct id = id," +
                                           "codigo = codigo," +
                                           "descripcion = descripcion" +
                                   " FROM CTA_PredefinidosAuxiliares " +
                                   " WHERE fechaBorrado IS null AND " + (_lng_id > -1 ? "id=" + _lng_id :
                                                                        (_str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro")) +
                                   (!_str_OpcionPadre.Equals("") ? (_str_OpcionPadre.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO) ? " AND CTA_PredefinidosAuxiliares.idPredefinidoFichero=@id_Padre" : " and 1 = 1") : " and 1 = 1");

            List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter>();
            parameters.Add(new System.Data.SqlClient.SqlParameter("@Filtro", _str_Filtro));
            // The @id_Padre parameter is added only when the parent field matches
            // G_STR_OPCION_CTA_PREDEFINIDOFICHERO. That is the same test that puts @id_Padre into
            // the SQL above, so the parameter and its reference always appear together. @Filtro is
            // always added, even on the id path where the SQL does not use it.
            if (_str_OpcionPadre.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO))
            {
                parameters.Add(new System.Data.SqlClient.SqlParameter("@id_Padre", _lng_OpcionPadre));
            }
            object[] arr_Parameter = parameters.ToArray();

            // SqlQuery maps columns to INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo by name.
            // Only id, codigo and descripcion are filled here. FirstOrDefault leaves the field
            // null when nothing matches.
            g_mdl_INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo>(str_SQL, arr_Parameter).FirstOrDefault();
        }

        #region"Métodos de lectura Simple"
        /// <summary>
        /// Metodo que devolverá el modelo CTA_PredefinidosAuxiliares según el id pasado por parámetros
        /// </summary>
        /// <param name="_lng_id">long con el id del registro a buscar</param>
        /// <returns>CTA_PredefinidosAuxiliares con el registro sacado</returns>
        public CTA_PredefinidosAuxiliares Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // This query has no fechaBorrado condition, so rows marked as deleted are returned
                // too.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_PredefinidosAuxiliares.id=@id";
                object[] arr_Parametros = { new SqlParameter("@id", _lng_id) };

                // The helper opens and disposes its own context and leaves the result in
                // g_mdl_CTA_PredefinidosAuxiliares.
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosAuxiliares_Datos/Obtener_Modelo_Por_Id", true);
            }

            // The method returns null when no row has this id.
            return g_mdl_CTA_PredefinidosAuxiliares;
        }

        /// <summary>
        /// Método de la capa de DATOS que lanza la consulta que devolverá el modelo CTA_PredefinidosAuxiliares
        /// </summary>
        /// <param name="_str_SQL">string con la consulta SQL a ejecuta</param>
        /// <param name="_arr_Parametros">object[] con los parámetros necesarios a pasar por parámetro en la consulta</param>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities Selsaro_Entities = null;

            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // FirstOrDefault returns null when there is no match. Because id is filtered by
                // equality, at most one row is expected.
                g_mdl_CTA_PredefinidosAuxiliares = Selsaro_Entities.Database.SqlQuery<CTA_PredefinidosAuxiliares>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosAuxiliares_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Metodo que devolverá el listado de modelos CTA_PredefinidosAuxiliares encontrados por las ids pasadas por parámetros
        /// </summary>
        /// <param name="_lst_Ids">List de long con las ids de los registros a buscar</param>
        /// <returns>List de CTA_PredefinidosAuxiliares con los registros sacados</returns>
        public List<CTA_PredefinidosAuxiliares> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                // With a null or empty list no query runs, and the method returns whatever the
                // field already holds. That is null if nothing has been loaded on this instance.
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // The WHERE content is built from the table name, the column name and the ids,
                    // so the query itself needs no SQL parameters.
                    string str_ContenidoBusqueda = Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_PredefinidosAuxiliares", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES_NADA, _lst_Ids);
                    string str_SQL = Obtener_Consulta_Modelo() +
                                     " WHERE " + str_ContenidoBusqueda;

                    // An empty parameter array is passed because the ids are already part of the
                    // SQL text.
                    Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[0]);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosAuxiliares_Datos/Obtener_ModeloListado_Por_Ids", true);
            }

            // The method returns the rows loaded by the helper. Deleted rows are included, since
            // no fechaBorrado condition is added.
            return g_lst_CTA_PredefinidosAuxiliares;
        }

        /// <summary>
        /// This method runs the given SQL and stores every mapped row in
        /// g_lst_CTA_PredefinidosAuxiliares. It opens and disposes its own context.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities Selsaro_Entities = null;

            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // SqlQuery maps the selected columns onto CTA_PredefinidosAuxiliares by name. The
                // entity is not tracked by the context.
                g_lst_CTA_PredefinidosAuxiliares = Selsaro_Entities.Database.SqlQuery<CTA_PredefinidosAuxiliares>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosAuxiliares_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Método que devolverá la cadena de consulta sql para la obtención del modelo CTA_PredefinidosAuxiliares
        /// </summary>
        /// <returns>string con la consulta sql para obtener el modelo</returns>
        private string Obtener_Consulta_Modelo()
        {
            // The column list must keep matching the CTA_PredefinidosAuxiliares properties that
            // SqlQuery fills. The query has no WHERE clause so that callers can append their own.
            return " SELECT id , codigo , descripcion , vector , idPredefinidoFichero , fechaBorrado FROM CTA_PredefinidosAuxiliares";
        }
        #endregion

        #region"Métodos de escritura Simple"
        /// <summary>
        /// Metodo de borrado por modelo, que no realiza ningún borrado y devuelve null
        /// </summary>
        /// <param name="_mdl_obj">Object que contiene el modelo a borrar</param>
        /// <returns>INTERNO_ValorDevuelto_Modelo: null</returns>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            // No record is deleted here; the method always returns null.
            return null;
        }
        #endregion
        #endregion
    }
}
