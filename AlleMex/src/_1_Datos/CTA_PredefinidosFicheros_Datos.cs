/*
 * Reads rows of the CTA_PredefinidosFicheros table through raw SQL on a Selsaro_Entities context.
 * It serves a list view, a single-row lookup by code, description or id, and a full model by id.
 * Each public method opens its own context with lazy loading off, then calls a fill method that
 * runs the query and stores the rows in an instance field. The method returns that field and
 * closes and disposes the context in finally. Because results travel through fields, each call
 * overwrites what the previous call left there.
 */
using AlleMex._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Read-only data layer for predefined file entries; the secondary list overrides and Borrar do
    /// no work here and return null.
    /// </summary>
    public class CTA_PredefinidosFicheros_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Rows of the last list query, written by ConsultaRellenar_Listado and read right after by
        /// Obtener_Listado or Obtener_RegistroListado.
        /// </summary>
        List<INTERNO_CTA_PredefinidosFicheros_Listado_Modelo> g_lst_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo = null;
        /// <summary>
        /// Single row of the last F3 lookup, written by ConsultaRellenar_F3; null when that query
        /// matched nothing.
        /// </summary>
        INTERNO_CTA_PredefinidosFicheros_Listado_Modelo g_mdl_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo_F3 = null;
        /// <summary>
        /// Full entity of the last Obtener_Modelo_Por_Id call, written by Ejecutar_Consulta_Modelo.
        /// </summary>
        CTA_PredefinidosFicheros g_mdl_CTA_PredefinidosFicheros = null;

        /// <summary>
        /// Returns every non-deleted row, since it passes -1 as id and no id list, which makes the
        /// WHERE clause end in "1 = 1". Returns null, not an empty list, when there are no rows.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities entities = null;
            List<object> resultado = null;
            try
            {
                entities = new Selsaro_Entities();
                // Lazy loading is off, so nothing is fetched on demand after the context is
                // disposed in finally.
                entities.Configuration.LazyLoadingEnabled = false;
                // Fills g_lst_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo, which is read on
                // the next line; the shared-company list is looked up by the entity's type name.
                ConsultaRellenar_Listado(entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosFicheros).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_lst_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo.Count() > 0)
                {
                    // Copies the rows into a List<object> so the result fits the base class
                    // signature.
                    resultado = g_lst_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo.ToList().Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores is already wrapped, so it is rethrown unchanged rather than
                // wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with this method's location string so the caller
                // sees where it arose.
                throw new Control_Errores("", ex, "CTA_PredefinidosFicheros_Datos/Obtener_Listado", true);
            }
            finally
            {
                // Closes the connection explicitly before disposing the context, on success and on
                // error alike.
                entities.Database.Connection.Close();
                entities.Dispose();
            }
            return resultado;
        }

        /// <summary>
        /// Same as Obtener_Listado but narrows the rows by _lng_id or _lst_ids. The result is still
        /// a List&lt;object&gt; cast to object, or null when nothing matches, not a single row.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities entities = null;
            object resultado = null;
            try
            {
                entities = new Selsaro_Entities();
                entities.Configuration.LazyLoadingEnabled = false;
                ConsultaRellenar_Listado(entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosFicheros).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_lst_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo.Count() > 0)
                {
                    resultado = g_lst_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo.ToList().Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosFicheros_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                entities.Database.Connection.Close();
                entities.Dispose();
            }
            return resultado;
        }

        /// <summary>
        /// Builds the list SQL and stores its rows in the list field; it does not dispose the
        /// context, which stays owned by the caller.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                string aSQL = " SELECT id = CTA_PredefinidosFicheros.id";
                aSQL += ",codigo = CTA_PredefinidosFicheros.codigo";
                aSQL += ",descripcion = CTA_PredefinidosFicheros.descripcion";
                aSQL += ",codigoAuxiliar = CTA_PredefinidosFicheros.codigoAuxiliar";
                aSQL += ",tipo = CTA_PredefinidosFicheros.tipo";
                aSQL += " FROM CTA_PredefinidosFicheros";
                // Rows with a deletion date set are left out of the list.
                aSQL += " WHERE CTA_PredefinidosFicheros.fechaBorrado IS null";
                // Picks one filter in order. With _lng_id = 5 it uses "id=@id". With _lng_id = -1
                // and _lst_ids = [3, 7] it uses an IN clause built by
                // Funciones.Formar_ContenidoIN_ParaConsultaWhere. With -1 and a null or empty list
                // it uses "1 = 1", so all non-deleted rows come back.
                aSQL += " AND " + (_lng_id > -1 ? "CTA_PredefinidosFicheros.id=@id" : (_lst_ids != null && _lst_ids.Count > 0 ? "CTA_PredefinidosFicheros.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ")" : "1 = 1"));
                // @id is always passed, even when the chosen filter does not reference it.
                object[] aParameters = { new System.Data.SqlClient.SqlParameter("@id", _lng_id) };
                // ToList runs the query at once, while the context is still open.
                g_lst_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosFicheros_Listado_Modelo>(aSQL, aParameters).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosFicheros_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// Secondary listing is not used for this table; these three overrides return null or do
        /// nothing.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo) { return null; }
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids) { return null; }
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo) { }

        /// <summary>
        /// Looks up one row whose codigo or descripcion equals _str_filtro exactly, chosen by
        /// _str_CampoBusqueda. Returns the row or null.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities entities = null;
            object resultado = null;
            try
            {
                entities = new Selsaro_Entities();
                entities.Configuration.LazyLoadingEnabled = false;
                // Passes -1 as id so ConsultaRellenar_F3 filters by the search field instead of by
                // id.
                ConsultaRellenar_F3(entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosFicheros).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_mdl_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo_F3 != null)
                {
                    resultado = g_mdl_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosFicheros_Datos/Obtener_F3", true);
            }
            finally
            {
                entities.Database.Connection.Close();
                entities.Dispose();
            }
            return resultado;
        }

        /// <summary>
        /// Looks up one non-deleted row by id for F3. Empty search field and filter strings are
        /// passed, and these are ignored because _lng_id decides the filter first.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities entities = null;
            object resultado = null;
            try
            {
                entities = new Selsaro_Entities();
                entities.Configuration.LazyLoadingEnabled = false;
                ConsultaRellenar_F3(entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosFicheros).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_mdl_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo_F3 != null)
                {
                    resultado = g_mdl_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosFicheros_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                entities.Database.Connection.Close();
                entities.Dispose();
            }
            return resultado;
        }

        /// <summary>
        /// Runs the F3 query and keeps only the first row, or null when none matches. When _lng_id
        /// is -1, _str_CampoBusqueda must not be null, since Equals is called on it.
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Only id, codigo and descripcion are selected, so codigoAuxiliar and tipo stay at
                // their defaults in the returned model.
                string aSQL = " SELECT distinct id = id";
                aSQL += ",codigo = codigo";
                aSQL += ",descripcion = descripcion";
                aSQL += " FROM CTA_PredefinidosFicheros";
                aSQL += " WHERE fechaBorrado IS null";
                // With _lng_id = 12 the clause is "id=12", the number written into the SQL text.
                // Otherwise "codigo" selects codigo=@Filtro, and any other field name, including
                // "descripcion", selects descripcion=@Filtro.
                aSQL += " AND " + (_lng_id > -1 ? "id=" + _lng_id + "" : _str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro");
                // @Filtro is passed even in the id case, where the SQL does not use it.
                object[] aParameters = { new System.Data.SqlClient.SqlParameter("@Filtro", _str_Filtro) };
                g_mdl_INTERNO_CTA_PredefinidosFicheros_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosFicheros_Listado_Modelo>(aSQL, aParameters).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosFicheros_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// Returns the full entity for an id, or null when no row has that id. No fechaBorrado
        /// condition is added, so a row with a deletion date is still returned.
        /// </summary>
        public CTA_PredefinidosFicheros Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // The WHERE clause is appended to the fixed SELECT from Obtener_Consulta_Modelo,
                // which has no WHERE of its own.
                string aSQL = Obtener_Consulta_Modelo() + " WHERE CTA_PredefinidosFicheros.id=@id";
                object[] aParameters = { new System.Data.SqlClient.SqlParameter("@id", _lng_id) };
                Ejecutar_Consulta_Modelo(aSQL, aParameters);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosFicheros_Datos/Obtener_Modelo_Por_Id", true);
            }
            // Reads the field that Ejecutar_Consulta_Modelo has just set; a thrown error never
            // reaches this line.
            return g_mdl_CTA_PredefinidosFicheros;
        }

        /// <summary>
        /// Runs the given SQL on its own short-lived context and stores the first mapped entity in
        /// g_mdl_CTA_PredefinidosFicheros, or null.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities entities = null;
            try
            {
                entities = new Selsaro_Entities();
                entities.Configuration.LazyLoadingEnabled = false;
                g_mdl_CTA_PredefinidosFicheros = entities.Database.SqlQuery<CTA_PredefinidosFicheros>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosFicheros_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                entities.Database.Connection.Close();
                entities.Dispose();
            }
        }

        private string Obtener_Consulta_Modelo()
        {
            // Selects every column the entity maps, including fechaBorrado, so
            // SqlQuery<CTA_PredefinidosFicheros> can fill each property.
            return " SELECT id , codigo , descripcion , codigoAuxiliar , tipo , fechaBorrado FROM CTA_PredefinidosFicheros";
        }

        #region Grabar Borrar
        /// <summary>
        /// Deleting is not done by this class; it always returns null.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj) { return null; }
        #endregion
    }
}
