/*
 * Reads rows of the CTA_PredefinidosConceptos table with hand-built SQL through Entity Framework's
 * Database.SqlQuery, for list grids, single-row F3 lookups and whole entities by id or id list.
 * Each public reader opens its own Selsaro_Entities context, switches lazy loading off, and calls
 * a ConsultaRellenar_* or Ejecutar_* method. That method writes its rows into an instance field.
 * The reader then copies that field into its return value and closes and disposes the context in
 * finally. Because results travel through fields, one instance carries state from call to call.
 * Exceptions other than Control_Errores are wrapped in Control_Errores tagged with the class and
 * method name.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using AlleMex._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity;

namespace AlleMex._1_Datos
{
    //Clases Datos para: CTA_PredefinidosConceptos
    public class CTA_PredefinidosConceptos_Datos : ABS_Datos
    {
        #region INICIO CLASE

        //Modelos
        private List<INTERNO_CTA_PredefinidosConceptos_Listado_Modelo> g_lst_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo = null;
        /// <summary>
        /// Single row found by ConsultaRellenar_F3 (or null when nothing matched); Obtener_F3 and
        /// Obtener_F3_PorId return it.
        /// </summary>
        private INTERNO_CTA_PredefinidosConceptos_Listado_Modelo g_mdl_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo_F3 = null;
        /// <summary>
        /// Entity loaded by Ejecutar_Consulta_Modelo; Obtener_Modelo_Por_Id returns this field, so
        /// the value depends on the last query run on this instance.
        /// </summary>
        private BrireRio.CTA_PredefinidosConceptos g_mdl_CTA_PredefinidosConceptos = null;
        /// <summary>
        /// Entities loaded by Ejecutar_Consulta_Modelo_Listado; Obtener_ModeloListado_Por_Ids
        /// returns it, and if no query runs it keeps its earlier value, null on a fresh instance.
        /// </summary>
        private List<BrireRio.CTA_PredefinidosConceptos> g_lst_CTA_PredefinidosConceptos = null;

        #endregion FIN CLASE


        /// <summary>
        /// Passes -1 as the id and null as the id list, so ConsultaRellenar_Listado writes 1 = 1 in
        /// place of an id condition and returns every non-deleted row that passes the parent
        /// filter.
        /// </summary>
        public override List<Object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<Object> lst_Retorno = null;

            try
            {
                //Inicializar conexión
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Rellenar modelo
                this.ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_PredefinidosConceptos).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // An empty result is turned into null rather than an empty list, so callers must
                // check for null before using the rows.
                if (this.g_lst_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo != null && this.g_lst_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo.Count() > 0) { lst_Retorno = this.g_lst_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo.Cast<Object>().ToList(); }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosConceptos_Datos/Obtener_Listado", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }

            return lst_Retorno;
        }
        /// <summary>
        /// Same query as Obtener_Listado but with an id filter. A _lng_id above -1 wins; otherwise
        /// a non-empty _lst_ids restricts the rows to those ids. The return is a List&lt;Object&gt;
        /// typed as Object, or null when no row matches.
        /// </summary>
        public override Object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object obj_Retorno = null;

            try
            {
                //Inicializar conexión
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Rellenar modelo
                this.ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_PredefinidosConceptos).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (this.g_lst_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo != null && this.g_lst_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo.Count() > 0) { obj_Retorno = this.g_lst_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo.Cast<Object>().ToList(); }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosConceptos_Datos/Obtener_RegistroListado", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }

            return obj_Retorno;
        }
        /// <summary>
        /// Builds one SELECT over CTA_PredefinidosConceptos and stores the rows, mapped to
        /// INTERNO_CTA_PredefinidosConceptos_Listado_Modelo, in the listing field. Both
        /// Obtener_Listado and Obtener_RegistroListado read that field.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                //Filtros padre
                long lng_id_Padre = -1;
                String str_Nombre_Padre = "";
                // Only the first parent filter counts: its VALOR becomes @id_Padre and its
                // NOMBRE_CAMPO decides whether a parent condition is written. With no filters the
                // id stays -1 and the name stays empty.
                if(_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0) { lng_id_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR; str_Nombre_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO; }
                // _lst_CamposConRelacionABuscar must not be null, because Contains is called on
                // it. When it holds "PredefinidosFicheros", the related file's code, description
                // and fechaBorrado come from a LEFT JOIN. Otherwise the same three columns are
                // filled with '' and NULL, so the row shape stays the same. Example: id -1, null
                // id list, no parent gives "WHERE CTA_PredefinidosConceptos.fechaBorrado IS null
                // AND 1 = 1 AND 1 = 1". A parent condition on idPredefinidoFichero is added only
                // when NOMBRE_CAMPO equals Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO.
                String str_SQL = $" " +
                                $" SELECT " +
                                $" id = CTA_PredefinidosConceptos.id, " +
                                $" codigo = CTA_PredefinidosConceptos.codigo, " +
                                $" descripcion = CTA_PredefinidosConceptos.descripcion, " +
                                $" vector = CTA_PredefinidosConceptos.vector, " +
                                $" idPredefinidoFichero = CTA_PredefinidosConceptos.idPredefinidoFichero, " +
                                (_lst_CamposConRelacionABuscar.Contains("PredefinidosFicheros") ? $" PredefinidosFicheros_Codigo = CTA_PredefinidosFicheros.codigo, PredefinidosFicheros_Descripcion = CTA_PredefinidosFicheros.descripcion, PredefinidosFicheros_FechaBorrado = CTA_PredefinidosFicheros.fechaBorrado " : $" PredefinidosFicheros_Codigo = '',PredefinidosFicheros_Descripcion= '', PredefinidosFicheros_FechaBorrado = NULL ") +
                                $" FROM CTA_PredefinidosConceptos " +
                                (_lst_CamposConRelacionABuscar.Contains("PredefinidosFicheros") ? $" LEFT JOIN CTA_PredefinidosFicheros ON CTA_PredefinidosConceptos.idPredefinidoFichero=CTA_PredefinidosFicheros.id" : "") +
                                $" WHERE CTA_PredefinidosConceptos.fechaBorrado IS null AND " +
                                (_lng_id > -1 ? $"CTA_PredefinidosConceptos.id=@id" : (_lst_ids != null && _lst_ids.Count > 0 ? "CTA_PredefinidosConceptos.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ")" : "1 = 1")) + 
                                " AND " + (!str_Nombre_Padre.Equals("") ? (str_Nombre_Padre.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO) ? $"CTA_PredefinidosConceptos.idPredefinidoFichero=@id_Padre" : "1 = 1") : $"1 = 1");
                // Both parameters are always sent, even when the built SQL does not use them; with
                // the defaults both carry -1.
                object[] arr_Parametros =  { 
                                              new SqlParameter("@id", _lng_id),
                                              new SqlParameter("@id_Padre", lng_id_Padre)
                                           };
                // Each call replaces the listing field, so the result of an earlier call does not
                // survive a new query.
                this.g_lst_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo  = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosConceptos_Listado_Modelo>(str_SQL, arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosConceptos_Datos/ConsultaRellenar_Listado", true); }
        }
        /// <summary>
        /// Always returns null without opening a context or querying.
        /// </summary>
        public override List<Object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        /// <summary>
        /// Always returns null without opening a context or querying.
        /// </summary>
        public override Object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }
        /// <summary>
        /// Empty body: no query runs and no field changes.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        /// <summary>
        /// Looks up one non-deleted row whose codigo or descripcion exactly equals _str_filtro,
        /// chosen by _str_CampoBusqueda. It passes -1 as the id so the text branch is used. Returns
        /// the row or null.
        /// </summary>
        public override Object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object obj_Retorno = null;

            try
            {
                //Inicializar conexión
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Rellenar modelo
                this.ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_PredefinidosConceptos).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (this.g_mdl_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo_F3 != null) { obj_Retorno = this.g_mdl_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo_F3; }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosConceptos_Datos/Obtener_F3", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }

            return obj_Retorno;
        }
        /// <summary>
        /// Passes empty search field and filter together with _lng_id. Any id above -1 takes the id
        /// branch and ignores the empty text. With -1 the query falls to descripcion = '' instead.
        /// </summary>
        public override Object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object obj_Retorno = null;

            try
            {
                //Inicializar conexión
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Rellenar modelo
                this.ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_PredefinidosConceptos).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if(this.g_mdl_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo_F3 != null) { obj_Retorno = this.g_mdl_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo_F3; }

            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosConceptos_Datos/Obtener_F3_PorId", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }

            return obj_Retorno;
        }
        /// <summary>
        /// Fills the F3 field with at most one row. Only id, codigo and descripcion are selected,
        /// with DISTINCT.
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                //Filtros padre
                long lng_id_Padre = -1;
                String str_Nombre_Padre = "";
                // Same rule as the listing: only the first parent filter is read, and without one
                // @id_Padre stays -1.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0) { lng_id_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR; str_Nombre_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO; }

                // The id is a long and is written straight into the text, e.g. _lng_id = 25 gives
                // "id=25". With an id of -1 or below, _str_CampoBusqueda equal to "codigo"
                // compares codigo, and any other value compares descripcion. Both are equality
                // tests, not LIKE. The parent condition uses the same field name check as the
                // listing; otherwise " and 1 = 1" keeps the WHERE valid.
                String str_SQL = $" " +
                                $" SELECT distinct " +
                            $" id = id, " +
                            $" codigo = codigo, " +
                            $" descripcion = descripcion " +
                            $" FROM CTA_PredefinidosConceptos " +
                            $" WHERE fechaBorrado IS null AND " +
                            (_lng_id > -1 ? $"id=" + _lng_id : (_str_CampoBusqueda.Equals("codigo") ? $"codigo=@Filtro" : $"descripcion=@Filtro")) +
                            " " + (!str_Nombre_Padre.Equals("") ? (str_Nombre_Padre.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO) ? " AND CTA_PredefinidosConceptos.idPredefinidoFichero=@id_Padre" : " and 1 = 1") : $" and 1 = 1");
                // @Filtro and @id_Padre are both supplied whichever branch was built.
                object[] arr_Parametros =  { 
                                              new SqlParameter("@Filtro", _str_Filtro),
                                              new SqlParameter("@id_Padre", lng_id_Padre)
                                           };
                // FirstOrDefault keeps the first row returned or null, and overwrites the F3 field
                // on every call.
                this.g_mdl_INTERNO_CTA_PredefinidosConceptos_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosConceptos_Listado_Modelo>(str_SQL, arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosConceptos_Datos/ConsultaRellenar_F3", true); }
        }

        //CONSULTA ENTIDAD
        public BrireRio.CTA_PredefinidosConceptos Obtener_Modelo_Por_Id(long _lng_id)
        {
            // The id is bound as @id. The row is read into g_mdl_CTA_PredefinidosConceptos by
            // Ejecutar_Consulta_Modelo, and that field is returned; it is null when no row has
            // that id. This query does not filter on fechaBorrado, so rows with it set are
            // returned as well.
            try
            {
                String str_SQL = Obtener_Consulta_Modelo() + $" WHERE CTA_PredefinidosConceptos.id=@id";
                object[] arr_Parametros =  { 
                                              new SqlParameter("@id", _lng_id)
                                           };
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosConceptos_Datos/Obtener_Modelo_Por_Id", true); }

            return g_mdl_CTA_PredefinidosConceptos;
        }
        /// <summary>
        /// Runs the given SQL on a fresh context and maps the first row, or null, onto the
        /// BrireRio.CTA_PredefinidosConceptos entity. The column names selected by
        /// Obtener_Consulta_Modelo must match that type's properties for the mapping to fill them.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(String _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                //Inicializar conexión
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                this.g_mdl_CTA_PredefinidosConceptos = _obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_PredefinidosConceptos>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosConceptos_Datos/Ejecutar_Consulta_Modelo", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }
        }
        /// <summary>
        /// Loads full entities for a list of ids through one IN condition. A null or empty list
        /// runs no query and returns whatever g_lst_CTA_PredefinidosConceptos already holds.
        /// </summary>
        public List<BrireRio.CTA_PredefinidosConceptos> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                if(_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // The condition is built from table name, column name and the _cIN option by
                    // Funciones.Formar_ContenidoIN_ParaConsultaWhere and placed in the text.
                    // Because no SQL parameters are involved, an empty array is passed below.
                    String str_Condicion = Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_PredefinidosConceptos", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES._cIN, _lst_Ids);

                    String str_SQL = Obtener_Consulta_Modelo() + $" WHERE " + str_Condicion;
                    Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[0]);
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosConceptos_Datos/Obtener_ModeloListado_Por_Ids", true); }

            return g_lst_CTA_PredefinidosConceptos;
        }
        /// <summary>
        /// List counterpart of Ejecutar_Consulta_Modelo: runs the SQL on its own context and
        /// replaces g_lst_CTA_PredefinidosConceptos with every row returned.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(String _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_lst_CTA_PredefinidosConceptos = _obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_PredefinidosConceptos>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosConceptos_Datos/Ejecutar_Consulta_Modelo_Listado", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }
        }
        /// <summary>
        /// Shared SELECT with no WHERE clause, used by both model queries. Callers append " WHERE
        /// ..." themselves. Unlike the listing and F3 queries, it includes fechaBorrado and does
        /// not exclude deleted rows.
        /// </summary>
        private String Obtener_Consulta_Modelo()
        {
            String str_SQL =    $" SELECT " +
                                $" id , " +
                                $" codigo , " +
                                $" descripcion , " +
                                $" vector , " +
                                $" idPredefinidoFichero , " +
                                $" fechaBorrado " +
                                $" FROM CTA_PredefinidosConceptos";

            return str_SQL;
        }
        //GRABAR / BORRAR REGISTROS
        public override INTERNO_ValorDevuelto_Modelo Borrar(Object _mdl_obj)
        {
            // Returns null without touching the database.
            return null;
        }
    }
}
