/*
 * Reads rows of the CTA_PredefinidosEntidades table for the data layer. It serves listings of id,
 * codigo and descripcion, single-row lookups by id or by codigo/descripcion, and full models
 * fetched by one id or by a list of ids. Each public method opens its own Selsaro_Entities context
 * with lazy loading off, hands it to a query helper, and closes the connection and disposes the
 * context in finally. The helpers build raw SQL, run it through Database.SqlQuery and store the
 * result in a private field, which the caller then reads back, so the helper must run first and
 * every call overwrites the earlier result. Listing and F3 queries skip rows whose fechaBorrado is
 * set, while the model queries return them too.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using BrireRio;
using AlleMex._0_Modelos;
using Selsaro_General;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// The four fields below hold the last result of each kind of query, so an instance keeps state
    /// between calls, and two calls running at once on the same instance would overwrite each
    /// other's result.
    /// </summary>
    public class CTA_PredefinidosEntidades_Datos : ABS_Datos
    {
        #region "Variables globales"

        /// <summary>
        /// Rows from ConsultaRellenar_Listado, read by Obtener_Listado and Obtener_RegistroListado
        /// right after the query runs.
        /// </summary>
        private List<INTERNO_CTA_PredefinidosEntidades_Listado_Modelo> g_lst_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo = null;
        /// <summary>
        /// Single row from ConsultaRellenar_F3, or null when no row matched; read by both F3
        /// methods.
        /// </summary>
        private INTERNO_CTA_PredefinidosEntidades_Listado_Modelo g_mdl_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo_F3 = null;
        /// <summary>
        /// Full model from Ejecutar_Consulta_Modelo, or null when the id was not found; returned by
        /// Obtener_Modelo_Por_Id.
        /// </summary>
        private CTA_PredefinidosEntidades g_mdl_CTA_PredefinidosEntidades = null;
        /// <summary>
        /// Full models from Ejecutar_Consulta_Modelo_Listado; Obtener_ModeloListado_Por_Ids resets
        /// it to null before each call.
        /// </summary>
        private List<CTA_PredefinidosEntidades> g_lst_CTA_PredefinidosEntidades = null;

        #endregion

        #region "Listado"
        /// <summary>
        /// Returns all non-deleted rows as id/codigo/descripcion models boxed as objects, or null
        /// when the query finds none, so callers must handle null and not only an empty list.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            List<object> lst_Listado = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos este parámetro de manera que solo se obtendrá el registro asociado al ID y no de los objetos relacionados. (Habrá que solicitarlo).
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as id and null as the id list makes the helper's WHERE fall through
                // to "1 = 1", so no row is filtered out beyond the fechaBorrado check.
                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, 
                                         Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosEntidades).Name),
                                         _lst_CamposConRelacionABuscar, -1, null,
                                         _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // An empty result is turned into a null return rather than an empty list.
                if (g_lst_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo.Count() > 0)
                {
                    lst_Listado = g_lst_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores already carries its source tag, so it is rethrown unchanged
                // instead of being wrapped a second time by the general catch below.
                throw;
            }
            catch (Exception exc)
            {
                // Any other exception is wrapped with the class/method path so the error handler
                // can tell where it arose.
                throw new Control_Errores("", exc, "CTA_PredefinidosEntidades_Datos/Obtener_Listado", true);
            }
            finally
            {
                //Cerramos la conexión siempre. 
                obj_Selsaro_Entities.Database.Connection.Close();
                // The context is created per call and disposed here, so no query result keeps a
                // live connection after the method returns.
                obj_Selsaro_Entities.Dispose();
            }

            return lst_Listado;
        }

        /// <summary>
        /// Same query as Obtener_Listado but narrowed by _lng_id or _lst_ids. The result is a
        /// List&lt;object&gt; returned as a single object, or null when nothing matches. For
        /// example, _lng_id = 4 yields a one-element list when row 4 exists and is not deleted.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_mdl = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos este parámetro de manera que solo se obtendrá el registro asociado al ID y no de los objetos relacionados. (Habrá que solicitarlo).
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                         Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosEntidades).Name),
                                         _lst_CamposConRelacionABuscar, _lng_id, _lst_ids,
                                         _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo.Count() > 0)
                {
                    // The value is the whole list cast to object, not its first element, so
                    // callers must cast it back to a list.
                    obj_mdl = g_lst_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "CTA_PredefinidosEntidades_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                //Cerramos la conexión siempre. 
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj_mdl;
        }

        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, 
                                                         List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, 
                                                         long _lng_id, List<long> _lst_ids, 
                                                         List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                string str_SQL_Listado;
                object[] arr_parametros;

                // The aliases id, codigo and descripcion must match the property names of
                // INTERNO_CTA_PredefinidosEntidades_Listado_Modelo, since SqlQuery maps columns to
                // properties by name.
                str_SQL_Listado = " SELECT id = CTA_PredefinidosEntidades.id, " +
                                  "        codigo = CTA_PredefinidosEntidades.codigo, " +
                                  "        descripcion = CTA_PredefinidosEntidades.descripcion " +

                                  "   FROM CTA_PredefinidosEntidades " +

                                  "  WHERE CTA_PredefinidosEntidades.fechaBorrado IS null " +
                                  "    AND " + (_lng_id > -1 ? "CTA_PredefinidosEntidades.id=@id" : (_lst_ids != null && _lst_ids.Count > 0 ? "CTA_PredefinidosEntidades.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ")" : "1 = 1"));
                // @id is always supplied. When the WHERE uses the IN list or "1 = 1", the
                // parameter is sent but the text does not reference it.
                arr_parametros = new object[] { new SqlParameter("@id", _lng_id) };
                // ToList runs the query at once while the context is still open; the caller
                // disposes it right after this returns.
                g_lst_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosEntidades_Listado_Modelo>(str_SQL_Listado, arr_parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "CTA_PredefinidosEntidades_Datos/ConsultaRellenar_Listado", true);
            }
        }

        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        #endregion

        #region "Obtener datos .F3"

        /// <summary>
        /// Looks up one non-deleted row whose codigo or descripcion equals _str_filtro exactly. It
        /// returns that row as an object, or null when none matches.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            Object lst_Listado = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos este parámetro de manera que solo se obtendrá el registro asociado al ID y no de los objetos relacionados. (Habrá que solicitarlo).
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as id makes the helper search by field. _str_CampoBusqueda must not
                // be null here, because the helper calls Equals on it in that branch.
                ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                    Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosEntidades).Name),
                                    _str_CampoBusqueda, _str_filtro, -1,
                                    _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo_F3 != null)
                {
                    lst_Listado = g_mdl_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "CTA_PredefinidosEntidades_Datos/Obtener_F3", true);
            }
            finally
            {
                //Cerramos la conexión siempre. 
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return lst_Listado;
        }

        /// <summary>
        /// Looks up one non-deleted row by id and returns it as an object, or null when the id is
        /// not found or the row is deleted.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            Object lst_Listado = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos este parámetro de manera que solo se obtendrá el registro asociado al ID y no de los objetos relacionados. (Habrá que solicitarlo).
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // With empty search field and filter, an id of -1 or below falls into the
                // descripcion branch and matches only a row whose descripcion is the empty string.
                ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                    Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosEntidades).Name),
                                    "", "", _lng_id,
                                    _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo_F3 != null)
                {
                    lst_Listado = g_mdl_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "CTA_PredefinidosEntidades_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                //Cerramos la conexión siempre. 
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return lst_Listado;
        }

        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
                                                    List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id,
                                                    List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                string str_SQL_ConsultaF3;
                object[] arr_parametros;

                // DISTINCT drops repeated identical id/codigo/descripcion rows before the first
                // one is taken.
                str_SQL_ConsultaF3 = " SELECT distinct id = id, " +
                                     "        codigo = codigo, " +
                                     "        descripcion = descripcion " +

                                     "   FROM CTA_PredefinidosEntidades " +
                                     "  WHERE fechaBorrado IS null " +
                                     "    AND " + (_lng_id > -1 ? "id=" + _lng_id : (_str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro"));
                // @Filtro is always sent. It is unused by the text when the lookup is by id,
                // because the id branch short-circuits the conditional.
                arr_parametros = new object[] { new SqlParameter("@Filtro", _str_Filtro) };

                // FirstOrDefault keeps only the first row the server returns when several match
                // and yields null when none do, which the callers test for.
                g_mdl_INTERNO_CTA_PredefinidosEntidades_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosEntidades_Listado_Modelo>(str_SQL_ConsultaF3, arr_parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "CTA_PredefinidosEntidades_Datos/ConsultaRellenar_F3", true);
            }
        }

        #endregion

        #region "Obtener"

        public override dynamic Obtener(long _lng_id)
        {
            throw new NotImplementedException();
        }

        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region "Obtener Modelo"
        /// <summary>
        /// Returns the full CTA_PredefinidosEntidades row with that id, including fechaBorrado, or
        /// null when no row exists. Unlike the listings, deleted rows are also returned, so callers
        /// that care must check fechaBorrado.
        /// </summary>
        public CTA_PredefinidosEntidades Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                string str_SQL;
                object[] arr_parametros;

                str_SQL = Obtener_Consulta_Modelo() +
                          " WHERE CTA_PredefinidosEntidades.id=@id";
                arr_parametros = new object[] { new SqlParameter("@id", _lng_id) };
                // The helper stores its result in g_mdl_CTA_PredefinidosEntidades, which is read
                // back on return; it opens and closes its own context.
                this.Ejecutar_Consulta_Modelo(str_SQL, arr_parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "CTA_PredefinidosEntidades_Datos/Obtener_Modelo_Por_Id", true);
            }
            return this.g_mdl_CTA_PredefinidosEntidades;
        }

        /// <summary>
        /// Runs a parameterised model query in a fresh context and keeps only the first row, or
        /// null, in g_mdl_CTA_PredefinidosEntidades.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos este parámetro de manera que solo se obtendrá el registro asociado al ID y no de los objetos relacionados. (Habrá que solicitarlo).
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // SqlQuery maps the selected columns onto CTA_PredefinidosEntidades by property
                // name, so the SELECT from Obtener_Consulta_Modelo must name columns that exist on
                // that type.
                this.g_mdl_CTA_PredefinidosEntidades = obj_Selsaro_Entities.Database.SqlQuery<CTA_PredefinidosEntidades>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "CTA_PredefinidosEntidades_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                //Cerramos la conexión siempre. 
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
        }
        #endregion

        #region "Obtener Lista Modelos"
        /// <summary>
        /// Returns the full rows for the given ids, deleted ones included, in whatever order the
        /// server returns them. Ids absent from the table are simply missing from the result, and
        /// repeated ids do not add extra rows, since each row is matched once by the WHERE.
        /// </summary>
        public List<CTA_PredefinidosEntidades> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                // With a null or empty list no query runs and the method returns null.
                this.g_lst_CTA_PredefinidosEntidades = null;
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    string str_FormarContenidoIN;
                    string str_SQL;

                    // The ids are written into the SQL text by Funciones using the table and
                    // column names. No SqlParameter is involved, so the call below passes none.
                    str_FormarContenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_PredefinidosEntidades", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NING_CONDICIONANTE, _lst_Ids);
                    str_SQL = Obtener_Consulta_Modelo() + " WHERE " + str_FormarContenidoIN;

                    // With no arguments after the SQL, params supplies an empty parameter array.
                    this.Ejecutar_Consulta_Modelo_Listado(str_SQL);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "CTA_PredefinidosEntidades_Datos/Obtener_ModeloListado_Por_Ids", true);
            }
            return this.g_lst_CTA_PredefinidosEntidades;
        }

        /// <summary>
        /// Runs a model query in a fresh context and stores all its rows in
        /// g_lst_CTA_PredefinidosEntidades, overwriting the value set by the caller.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, params object[] _arr_Parametros)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos este parámetro de manera que solo se obtendrá el registro asociado al ID y no de los objetos relacionados. (Habrá que solicitarlo).
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // ToList materialises every row before the finally block closes the connection and
                // disposes the context.
                g_lst_CTA_PredefinidosEntidades = obj_Selsaro_Entities.Database.SqlQuery<CTA_PredefinidosEntidades>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "CTA_PredefinidosEntidades_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                //Cerramos la conexión siempre. 
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
        }
        #endregion

        #region "Consultas BBDD"

        /// <summary>
        /// Returns the base SELECT for full models with no WHERE clause. Callers append " WHERE
        /// ..." directly, so the text must keep ending at the table name.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            string str_SQL;

            // fechaBorrado is selected so the returned models carry the deletion date, because
            // this query does not filter deleted rows out.
            str_SQL = " SELECT id, " +
                      "        codigo, " +
                      "        descripcion, " +
                      "        fechaBorrado " +

                      "   FROM CTA_PredefinidosEntidades";
            return str_SQL;
        }
        #endregion

        #region "Grabar"

        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region "Borrar"

        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            throw new NotImplementedException();
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            throw new NotImplementedException();
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }
        #endregion
    }
}
