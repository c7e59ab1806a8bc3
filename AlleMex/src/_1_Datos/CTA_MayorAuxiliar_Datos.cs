/*
 * Reads, saves and deletes sub-ledger account rows with hand-built SQL run through
 * Selsaro_Entities. The listing and lookup methods collect the selected company plus the companies
 * that share this table, and pass them to a ConsultaRellenar_* method that builds the WHERE clause
 * and stores its rows in an instance field. The public caller then copies that field into its
 * return value. Grabar finds the row by id to choose between UPDATE and INSERT, and Borrar tries a
 * physical DELETE before falling back to stamping fechaBorrado. Results sit in instance fields
 * between calls, so one instance should not serve two calls at the same time.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using AlleMex._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Data access for the sub-ledger account register (CTA_MayorAuxiliar). Reads go through raw
    /// SQL on Selsaro_Entities. Writes are audited through USR_Trazabilidad_Grabar. Every public
    /// method opens and disposes its own context, so no context is shared between calls.
    /// </summary>
    public class CTA_MayorAuxiliar_Datos : ABS_Datos
    {
        /// <summary>
        /// Returns every live row visible to the selected company, or null rather than an empty
        /// list when the query finds nothing. The rows are cast to object so the shape fits the
        /// shared ABS_Datos contract.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared outside the try so that the finally block can close and dispose the
            // context.
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            List<object> l_lst_Salida = null;

            try
            {
                l_obj_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is switched off because the results are plain projection models and
                // the context is disposed before the caller reads them.
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 and a null id list sends the query down its "1 = 1" branch, so no id
                // filter is applied. The shared company list comes from Datos_Generales, keyed by
                // the entity type name.
                ConsultaRellenar_Listado(l_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_MayorAuxiliar).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // An empty result is turned into null, so callers must check for null and not only
                // for Count.
                if (g_lst_INTERNO_CTA_MayorAuxiliar_Listado_Modelo != null && g_lst_INTERNO_CTA_MayorAuxiliar_Listado_Modelo.Count() > 0)
                {
                    l_lst_Salida = g_lst_INTERNO_CTA_MayorAuxiliar_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                // Errors that are already Control_Errores pass through unchanged. Any other
                // exception is wrapped once, below, with this method's location.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar_Datos/Obtener_Listado", true);
            }
            finally
            {
                // The connection is closed explicitly before Dispose, so it is released even if
                // the raw SQL calls opened it outside the context's own tracking.
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }

            return l_lst_Salida;
        }

        /// <summary>
        /// Filters by a single id, or by a list of ids when _lng_id is -1. Despite its name, it
        /// returns a List&lt;object&gt; boxed as object, not a single record, and returns null when
        /// nothing matches.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            object l_obj_Salida = null;

            try
            {
                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Unlike Obtener_Listado, this passes the caller's id and id list on to the query
                // builder.
                ConsultaRellenar_Listado(l_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_MayorAuxiliar).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_CTA_MayorAuxiliar_Listado_Modelo != null && g_lst_INTERNO_CTA_MayorAuxiliar_Listado_Modelo.Count() > 0)
                {
                    l_obj_Salida = g_lst_INTERNO_CTA_MayorAuxiliar_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }

            return l_obj_Salida;
        }

        /// <summary>
        /// Builds and runs the listing SELECT and stores the rows in
        /// g_lst_INTERNO_CTA_MayorAuxiliar_Listado_Modelo. It returns nothing, so the public
        /// wrappers read that field right after calling it.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<String> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                List<System.Data.SqlClient.SqlParameter> l_lst_SqlParameter = new List<System.Data.SqlClient.SqlParameter>();
                // Turns the shared-company ids into the text that goes inside an SQL IN (...).
                // This string is only used when the list is non-empty.
                String l_str_idEmpresasRelacionadas = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas);

                long l_lng_FiltroFijo_Padre = -1;
                String l_str_NombreFiltroFijo = "";

                // Only the first parent-filter entry is read. Any further entries in the list are
                // ignored.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    l_lng_FiltroFijo_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                    l_str_NombreFiltroFijo = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
                }

                // With "Empresa" requested, GEN_Empresas is left-joined and its code, description
                // and deletion date are selected. Without it, constant '' and NULL columns keep
                // the result shape the same, so INTERNO_CTA_MayorAuxiliar_Listado_Modelo maps
                // either way. The id clause is chosen in order: with _lng_id = 5 it becomes
                // "CTA_MayorAuxiliar.id = 5"; with _lng_id = -1 and ids {3, 7} it becomes an IN
                // list; otherwise "1 = 1". The parent filter only restricts idEmpresa when its
                // field name equals Variables.G_STR_OPCION_GEN_EMPRESA.
                String l_str_SQL = " SELECT id = CTA_MayorAuxiliar.id,codigo = CTA_MayorAuxiliar.codigo,descripcion = CTA_MayorAuxiliar.descripcion,idEmpresa = CTA_MayorAuxiliar.idEmpresa," +
                                        (_lst_CamposConRelacionABuscar.Contains("Empresa")
                                        ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado" : "Empresa_Codigo = '',Empresa_Descripcion= '', Empresa_FechaBorrado = NULL ")
                                        + " FROM CTA_MayorAuxiliar" +
                                        (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON CTA_MayorAuxiliar.idEmpresa=GEN_Empresas.id" : "") +
                                        " WHERE CTA_MayorAuxiliar.fechaBorrado IS null AND " +
                                        " ( CTA_MayorAuxiliar.idEmpresa=@idEmpresa " +
                                        ((_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count() > 0) ? " OR CTA_MayorAuxiliar.idEmpresa in (" + l_str_idEmpresasRelacionadas + ") " : " ")
                                        + " ) AND " + (_lng_id > -1 ? "CTA_MayorAuxiliar.id = " + _lng_id : ((_lst_ids != null && _lst_ids.Count > 0) ? " ( " + Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_MayorAuxiliar", "id", 0, _lst_ids) + " ) " : " 1 = 1  ")) + " AND " +
                                        (!l_str_NombreFiltroFijo.Equals("") ? (l_str_NombreFiltroFijo.Equals(Variables.G_STR_OPCION_GEN_EMPRESA) ? "CTA_MayorAuxiliar.idEmpresa=@id_Padre" : "1 = 1") : "1 = 1"); ;

                // Both parameters are always added, even when the SQL text does not reference
                // @id_Padre. In that case @id_Padre carries the default -1.
                l_lst_SqlParameter.Add(new System.Data.SqlClient.SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                l_lst_SqlParameter.Add(new System.Data.SqlClient.SqlParameter("@id_Padre", l_lng_FiltroFijo_Padre));

                object[] l_arr_Parametros = l_lst_SqlParameter.ToArray();

                // ToList runs the query at once, so the rows are read while the caller's context
                // is still open. A deferred query would fail once the caller disposes the context.
                g_lst_INTERNO_CTA_MayorAuxiliar_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_MayorAuxiliar_Listado_Modelo>(l_str_SQL, l_arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar/ConsultaRellenar_Listado", true);
            }
        }

        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<String> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        { }

        /// <summary>
        /// Quick lookup of one record by an exact match on either codigo or descripcion. Returns
        /// the first match, or null when none matches.
        /// </summary>
        public override object Obtener_F3(String _str_filtro, String _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            object l_obj_Salida = null;

            try
            {
                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as the id makes ConsultaRellenar_F3 filter on the search field
                // against _str_filtro.
                ConsultaRellenar_F3(l_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_MayorAuxiliar).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_CTA_MayorAuxiliar_Listado_Modelo_F3 != null)
                {
                    l_obj_Salida = g_mdl_INTERNO_CTA_MayorAuxiliar_Listado_Modelo_F3;
                }
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar_Datos/Obtener_F3", true);
            }
            finally
            {
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }

            return l_obj_Salida;
        }

        /// <summary>
        /// Same lookup as Obtener_F3, but by primary key. The search field and filter are passed as
        /// empty strings because the id branch takes priority in the SQL.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            object l_obj_Salida = null;

            try
            {
                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Only an id above -1 selects the id branch. If -1 were passed here, the query
                // would compare descripcion with an empty string.
                ConsultaRellenar_F3(l_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_MayorAuxiliar).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_CTA_MayorAuxiliar_Listado_Modelo_F3 != null)
                {
                    l_obj_Salida = g_mdl_INTERNO_CTA_MayorAuxiliar_Listado_Modelo_F3;
                }
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar_Datos/Obtener_F3", true);
            }
            finally
            {
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }

            return l_obj_Salida;
        }

        /// <summary>
        /// Builds the SELECT DISTINCT used by the F3 lookups and stores the first row in
        /// g_mdl_INTERNO_CTA_MayorAuxiliar_Listado_Modelo_F3. Only id, codigo and descripcion are
        /// selected.
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, String _str_CampoBusqueda, String _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                List<System.Data.SqlClient.SqlParameter> l_lst_SqlParameter = new List<System.Data.SqlClient.SqlParameter>();
                String l_str_idEmpresasRelacionadas = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas);

                long l_lng_FiltroFijo_Padre = -1;
                String l_str_NombreFiltroFijo = "";

                // As in the listing query, only the first parent-filter entry can restrict the
                // company.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    l_lng_FiltroFijo_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                    l_str_NombreFiltroFijo = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
                }

                // The match is exact equality, not LIKE. Any _str_CampoBusqueda other than
                // "codigo" searches descripcion, so "codigo" is the only value that changes the
                // branch. Soft-deleted rows, those with fechaBorrado set, are excluded, and the
                // company clause allows the selected company or any shared one.
                String l_str_SQL = " SELECT distinct id = id,codigo = codigo,descripcion = descripcion FROM CTA_MayorAuxiliar WHERE CTA_MayorAuxiliar.fechaBorrado IS null AND " +
                                        " ( CTA_MayorAuxiliar.idEmpresa=@idEmpresa " +
                                        ((_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count() > 0) ? " OR CTA_MayorAuxiliar.idEmpresa in (" + l_str_idEmpresasRelacionadas + ") " : " ")
                                        + " ) AND " + (_lng_id > -1 ? "id = " + _lng_id : (_str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro")) + " AND " +
                                        (!l_str_NombreFiltroFijo.Equals("") ? (l_str_NombreFiltroFijo.Equals(Variables.G_STR_OPCION_GEN_EMPRESA) ? "CTA_MayorAuxiliar.idEmpresa=@id_Padre" : "1 = 1") : "1 = 1");

                l_lst_SqlParameter.Add(new System.Data.SqlClient.SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // @Filtro is sent as a parameter, so the search text is never spliced into the SQL
                // string.
                l_lst_SqlParameter.Add(new System.Data.SqlClient.SqlParameter("@Filtro", _str_Filtro));
                l_lst_SqlParameter.Add(new System.Data.SqlClient.SqlParameter("@id_Padre", l_lng_FiltroFijo_Padre));

                object[] l_arr_Parametros = l_lst_SqlParameter.ToArray();

                // FirstOrDefault gives null when no row matches. That null is what makes the
                // public wrappers return null.
                g_mdl_INTERNO_CTA_MayorAuxiliar_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_MayorAuxiliar_Listado_Modelo>(l_str_SQL, l_arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar_Datos/ConsultaRellenar_F3", true);
            }
        }

        /// <summary>
        /// Loads one live row by id into the generic maintenance model. It returns null when the id
        /// does not exist or the row has a deletion date.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;

            try
            {
                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Column aliases match the property names of INTERNO_MantenimientoSimple_Modelo,
                // which is how SqlQuery maps the columns onto that model.
                String l_str_SQL = " SELECT distinct id = id,codigo = codigo,descripcion = descripcion,idEmpresa = idEmpresa,fechaBorrado = fechaBorrado FROM CTA_MayorAuxiliar WHERE fechaBorrado IS NULL AND id=@id ";

                object[] l_arr_Parametros = new object[] { new System.Data.SqlClient.SqlParameter("@id", _lng_id) };

                // The result is kept in g_dnm_Modelo_Obtener, and that field is also what the
                // method returns.
                g_dnm_Modelo_Obtener = l_obj_Selsaro_Entities.Database.SqlQuery<INTERNO_MantenimientoSimple_Modelo>(l_str_SQL, l_arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar_Datos/Obtener", true);
            }
            finally
            {
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }

            return g_dnm_Modelo_Obtener;
        }

        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            return null;
        }

        /// <summary>
        /// Loads the full entity by id without a fechaBorrado filter, so soft-deleted rows are
        /// found too. Grabar and Borrar rely on this to detect an existing row. It returns null
        /// when no row has that id.
        /// </summary>
        public CTA_MayorAuxiliar Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // Appends the id condition to the shared column list from Obtener_Consulta_Modelo,
                // so this query and the list-by-ids query map the same columns.
                String l_str_SQL = Obtener_Consulta_Modelo() + @" WHERE CTA_MayorAuxiliar.id=@id";

                object[] l_arr_Parametros = new object[] { new System.Data.SqlClient.SqlParameter("@id", _lng_id) };
                // The query runs in its own short-lived context inside Ejecutar_Consulta_Modelo.
                // The result comes back through g_mdl_CTA_MayorAuxiliar, not as a return value.
                Ejecutar_Consulta_Modelo(l_str_SQL, l_arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar_Datos/Obtener_Modelo_Por_Id", true);
            }

            return g_mdl_CTA_MayorAuxiliar;
        }

        /// <summary>
        /// Opens a private context, runs the given SQL and keeps the first mapped
        /// CTA_MayorAuxiliar, or null, in g_mdl_CTA_MayorAuxiliar.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(String _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            try
            {
                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // FirstOrDefault silently takes only the first row if the SQL matches several.
                g_mdl_CTA_MayorAuxiliar = l_obj_Selsaro_Entities.Database.SqlQuery<CTA_MayorAuxiliar>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Loads the full entities for a set of ids. When the list is null or empty, no query runs
        /// and the method returns whatever g_lst_CTA_MayorAuxiliar already holds, which is null on
        /// a new instance.
        /// </summary>
        public List<CTA_MayorAuxiliar> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // The ids are written into the SQL text through Funciones rather than sent as
                    // parameters, which is why the call below passes an empty parameter array.
                    String l_str_FiltroIds = Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_MayorAuxiliar", "id", 0, _lst_Ids);
                    String l_str_SQL = Obtener_Consulta_Modelo() + @" WHERE " + l_str_FiltroIds;

                    Ejecutar_Consulta_Modelo_Listado(l_str_SQL, new object[0]);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar_Datos/Obtener_ModeloListado_Por_Ids", true);
            }

            return g_lst_CTA_MayorAuxiliar;
        }

        /// <summary>
        /// List counterpart of Ejecutar_Consulta_Modelo. It fills g_lst_CTA_MayorAuxiliar with
        /// every matching row, and the list is empty when none match.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(String _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            try
            {
                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_lst_CTA_MayorAuxiliar = l_obj_Selsaro_Entities.Database.SqlQuery<CTA_MayorAuxiliar>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Holds the base SELECT shared by both entity queries. Its columns match the
        /// CTA_MayorAuxiliar properties that SqlQuery fills. Callers add their own WHERE clause.
        /// </summary>
        private String Obtener_Consulta_Modelo()
        {
            return @" SELECT CTA_MayorAuxiliar.id , CTA_MayorAuxiliar.codigo , CTA_MayorAuxiliar.descripcion , CTA_MayorAuxiliar.idEmpresa , CTA_MayorAuxiliar.fechaBorrado FROM CTA_MayorAuxiliar";
        }

        /// <summary>
        /// Saves a maintenance model. If a row with its id exists, that row is updated; otherwise a
        /// new row is inserted and its generated id is returned. Either way the before and after
        /// values are then written to the audit trail.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo l_obj_DevuelveLoGrabado = new INTERNO_ValorDevuelto_Modelo();
            l_obj_DevuelveLoGrabado.TodoCorrecto = true;

            try
            {
                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The argument must be an INTERNO_MantenimientoSimple_Modelo. Any other type fails
                // the cast, and that failure is wrapped in Control_Errores.
                INTERNO_MantenimientoSimple_Modelo l_obj_INTERNO_MantenimientoSimple_Modelo = (INTERNO_MantenimientoSimple_Modelo)_mdl_obj;

                // On the insert path this stays a blank entity, so the audit records an empty
                // "before" state.
                CTA_MayorAuxiliar l_obj_CTA_MayorAuxiliar_Anterior = new CTA_MayorAuxiliar();

                // The lookup also finds soft-deleted rows. An id of 0, or any id with no row,
                // leads to the insert branch.
                CTA_MayorAuxiliar l_obj_CTA_MayorAuxiliar = Obtener_Modelo_Por_Id(l_obj_INTERNO_MantenimientoSimple_Modelo.id);

                if (l_obj_CTA_MayorAuxiliar != null)
                {
                    l_obj_DevuelveLoGrabado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Modificar;

                    // The stored values are copied into the "before" snapshot before
                    // Cargar_DatosModelo overwrites the entity. Reversing these two steps would
                    // make the audit show the new values twice.
                    Funciones.CopiarPropiedadesObjetos(l_obj_CTA_MayorAuxiliar, l_obj_CTA_MayorAuxiliar_Anterior, false, false);

                    Cargar_DatosModelo(l_obj_CTA_MayorAuxiliar, l_obj_INTERNO_MantenimientoSimple_Modelo);
                    // Every editable column is rewritten. fechaBorrado keeps the value read from
                    // the database because Cargar_DatosModelo does not touch it.
                    String l_str_SQL = @" UPDATE CTA_MayorAuxiliar SET codigo=@codigo,descripcion=@descripcion,idEmpresa=@idEmpresa,fechaBorrado=@fechaBorrado " +
                                        @" WHERE id=@id";

                    // A null fechaBorrado has to be sent as DBNull.Value. A SqlParameter whose
                    // value is plain null is not sent as SQL NULL.
                    object[] l_arr_Parametros = new object[] {  new System.Data.SqlClient.SqlParameter("@codigo", l_obj_CTA_MayorAuxiliar.codigo),
                                                                new System.Data.SqlClient.SqlParameter("@descripcion", l_obj_CTA_MayorAuxiliar.descripcion),
                                                                new System.Data.SqlClient.SqlParameter("@idEmpresa", l_obj_CTA_MayorAuxiliar.idEmpresa),
                                                                l_obj_CTA_MayorAuxiliar.fechaBorrado.HasValue ? new System.Data.SqlClient.SqlParameter("@fechaBorrado", l_obj_CTA_MayorAuxiliar.fechaBorrado.Value) : new System.Data.SqlClient.SqlParameter("@fechaBorrado", System.DBNull.Value),
                                                                new System.Data.SqlClient.SqlParameter("@id", l_obj_CTA_MayorAuxiliar.id) };

                    l_obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQL, l_arr_Parametros);

                    l_obj_DevuelveLoGrabado.Id = l_obj_CTA_MayorAuxiliar.id;
                }
                else
                {
                    l_obj_CTA_MayorAuxiliar = new CTA_MayorAuxiliar();

                    l_obj_DevuelveLoGrabado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Nuevo;

                    Cargar_DatosModelo(l_obj_CTA_MayorAuxiliar, l_obj_INTERNO_MantenimientoSimple_Modelo);

                    // OUTPUT INSERTED.id makes the INSERT return the generated key as a one-row
                    // result, so it is run with SqlQuery<long> instead of ExecuteSqlCommand.
                    String l_str_SQL = @" INSERT INTO CTA_MayorAuxiliar (codigo,descripcion,idEmpresa,fechaBorrado ) " +
                         @" OUTPUT INSERTED.id VALUES " +
                         @" ( @codigo,@descripcion,@idEmpresa,@fechaBorrado ) ";

                    object[] l_arr_Parametros = new object[] { new System.Data.SqlClient.SqlParameter("@codigo", l_obj_CTA_MayorAuxiliar.codigo),
                                                                new System.Data.SqlClient.SqlParameter("@descripcion", l_obj_CTA_MayorAuxiliar.descripcion),
                                                                new System.Data.SqlClient.SqlParameter("@idEmpresa", l_obj_CTA_MayorAuxiliar.idEmpresa),
                                                                l_obj_CTA_MayorAuxiliar.fechaBorrado.HasValue ? new System.Data.SqlClient.SqlParameter("@fechaBorrado", l_obj_CTA_MayorAuxiliar.fechaBorrado.Value) : new System.Data.SqlClient.SqlParameter("@fechaBorrado", System.DBNull.Value)
                                                                       };

                    // Single expects exactly one returned row, which the one-row VALUES insert
                    // produces.
                    l_obj_DevuelveLoGrabado.Id = l_obj_Selsaro_Entities.Database.SqlQuery<long>(l_str_SQL, l_arr_Parametros).Single();
                    // The new key is copied onto the entity so the audit entry refers to the
                    // inserted row.
                    l_obj_CTA_MayorAuxiliar.id = l_obj_DevuelveLoGrabado.Id;
                }

                // The audit goes through the same context that ran the write, once for either
                // branch. The action type recorded comes from the branch taken.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_MayorAuxiliar),
                    l_obj_CTA_MayorAuxiliar_Anterior,
                    l_obj_CTA_MayorAuxiliar,
                    l_obj_DevuelveLoGrabado.TipoAccion,
                    l_obj_Selsaro_Entities);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_MayorAuxiliar/Grabar", true);
            }
            finally
            {
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }

            return l_obj_DevuelveLoGrabado;
        }

        /// <summary>
        /// Copies only id, codigo, descripcion and idEmpresa from the form model. fechaBorrado is
        /// left as it was: the stored value on update, and the entity default on insert.
        /// </summary>
        private void Cargar_DatosModelo(CTA_MayorAuxiliar _mdl_CTA_MayorAuxiliar, INTERNO_MantenimientoSimple_Modelo _mdl_INTERNO_MantenimientoSimple_Modelo)
        {
            _mdl_CTA_MayorAuxiliar.id = _mdl_INTERNO_MantenimientoSimple_Modelo.id;
            _mdl_CTA_MayorAuxiliar.codigo = _mdl_INTERNO_MantenimientoSimple_Modelo.codigo;
            _mdl_CTA_MayorAuxiliar.descripcion = _mdl_INTERNO_MantenimientoSimple_Modelo.descripcion;
            _mdl_CTA_MayorAuxiliar.idEmpresa = _mdl_INTERNO_MantenimientoSimple_Modelo.idEmpresa;
        }

        /// <summary>
        /// Deletes a row by id inside a transaction scope. It first tries a physical DELETE and,
        /// when SQL Server rejects it for a constraint conflict, marks the row with a deletion date
        /// instead. Both paths write an audit entry, and an id with no row completes without
        /// changes.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo l_obj_DevuelveLoGrabado = new INTERNO_ValorDevuelto_Modelo();
            l_obj_DevuelveLoGrabado.TodoCorrecto = true;
            l_obj_DevuelveLoGrabado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar;

            // Set only when the DELETE fails with a constraint conflict. It switches the method to
            // the logical-delete step below.
            Boolean l_bol_CreoYNOBorro = false;

            // TransactionScopeOption.Required joins an ambient transaction if one exists and
            // otherwise starts a new one. The connections opened here and inside
            // Obtener_Modelo_Por_Id take part in it.
            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    l_obj_Selsaro_Entities = new Selsaro_Entities();
                    l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    // Soft-deleted rows are found too, so deleting an already-marked row is
                    // attempted again.
                    CTA_MayorAuxiliar l_obj_CTA_MayorAuxiliar = Obtener_Modelo_Por_Id(_lng_id);

                    // When no row has this id, both steps are skipped, the id is still returned
                    // and the scope completes.
                    if (l_obj_CTA_MayorAuxiliar != null)
                    {
                        //Gestión de Borrado
                        try
                        {
                            String l_str_SQL = @" DELETE FROM  CTA_MayorAuxiliar WHERE id=@id";

                            object[] l_arr_Parametros = new object[] { new System.Data.SqlClient.SqlParameter("@id", _lng_id) };

                            l_obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQL, l_arr_Parametros);

                            // A null "before" state plus the deleted entity records the physical
                            // removal.
                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_MayorAuxiliar),
                                null,
                                l_obj_CTA_MayorAuxiliar,
                                Enumerados.G_ENUM_TIPOACCION.Borrar,
                                l_obj_Selsaro_Entities);
                        }
                        catch (Exception ex)
                        {
                            // GetBaseException digs through wrapper exceptions so that the SQL
                            // Server error number can be inspected.
                            System.Data.SqlClient.SqlException SQLException = ex.GetBaseException() as System.Data.SqlClient.SqlException;

                            if (SQLException != null)
                            {
                                // If an SqlException carries no errors, nothing is rethrown and no
                                // logical delete runs, so the method still reports success.
                                if (SQLException.Errors.Count > 0)
                                {
                                    // Only the first SQL error number decides the outcome. 547 is
                                    // SQL Server's constraint-conflict error, such as a row still
                                    // referenced elsewhere; any other number is rethrown.
                                    switch (SQLException.Errors[0].Number)
                                    {
                                        case 547: l_bol_CreoYNOBorro = true; break; //Lo marcaré con fecha de borrado para que no aparezca la próxima vez 
                                        default: throw;
                                    }
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }

                    //Gestión Borrado Lógico
                    if (l_bol_CreoYNOBorro)
                    {
                        // The logical delete stamps fechaBorrado with the local server time. Every
                        // listing and lookup query filters on fechaBorrado IS null, so the row
                        // drops out of them.
                        String l_str_SQL = @" UPDATE CTA_MayorAuxiliar SET fechaBorrado=@fechaBorrado " +
                                            @" WHERE id=@id";

                        object[] l_arr_Parametros = new object[] { new System.Data.SqlClient.SqlParameter("@fechaBorrado", DateTime.Now),
                                                                    new System.Data.SqlClient.SqlParameter("@id", _lng_id) };

                        l_obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQL, l_arr_Parametros);

                        // The same Borrar action is audited whether the row was removed or only
                        // marked.
                        Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_MayorAuxiliar),
                            null,
                            l_obj_CTA_MayorAuxiliar,
                            Enumerados.G_ENUM_TIPOACCION.Borrar,
                            l_obj_Selsaro_Entities);
                    }

                    //Actualizar obj de devolver
                    l_obj_DevuelveLoGrabado.Id = _lng_id;

                    // Complete is reached only when nothing threw. Without it, disposing the scope
                    // rolls back the DELETE or UPDATE and the audit entries.
                    scope.Complete();
                }
                catch (Control_Errores)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "CTA_MayorAuxiliar_Datos/Borrar", true);
                }
                finally
                {
                    // Cleanup closes the context before the scope is disposed, so the connection
                    // is released before the transaction ends.
                    l_obj_Selsaro_Entities.Database.Connection.Close();
                    l_obj_Selsaro_Entities.Dispose();
                    scope.Dispose();
                }
            }

            return l_obj_DevuelveLoGrabado;
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            return null;
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }

        #region INTERNO
        /// <summary>
        /// Listing rows left by ConsultaRellenar_Listado and read by the two listing methods
        /// straight after the call.
        /// </summary>
        private List<AlleMex._0_Modelos.INTERNO_CTA_MayorAuxiliar_Listado_Modelo> g_lst_INTERNO_CTA_MayorAuxiliar_Listado_Modelo = null;
        /// <summary>
        /// The single F3 lookup result left by ConsultaRellenar_F3. It is null when nothing
        /// matched.
        /// </summary>
        private AlleMex._0_Modelos.INTERNO_CTA_MayorAuxiliar_Listado_Modelo g_mdl_INTERNO_CTA_MayorAuxiliar_Listado_Modelo_F3 = null;
        /// <summary>
        /// The last row loaded by Obtener, kept as object because the method returns dynamic.
        /// </summary>
        private Object g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// The full entity from the last Ejecutar_Consulta_Modelo call. It feeds
        /// Obtener_Modelo_Por_Id and, through it, Grabar and Borrar.
        /// </summary>
        private CTA_MayorAuxiliar g_mdl_CTA_MayorAuxiliar = null;
        /// <summary>
        /// The entity list from the last Ejecutar_Consulta_Modelo_Listado call.
        /// Obtener_ModeloListado_Por_Ids returns it again when it is given no ids.
        /// </summary>
        private List<CTA_MayorAuxiliar> g_lst_CTA_MayorAuxiliar = null;
        #endregion
    }
}
