/*
 * Reads and writes CTA_Departamentos rows through raw SQL, each database call running on a
 * Selsaro_Entities context that the method running the SQL opens with lazy loading off and closes
 * and disposes in finally. Listing and F3 lookups hand query building to ConsultaRellenar_Listado
 * and ConsultaRellenar_F3, which keep rows of the selected company plus the related companies
 * passed in, and which leave their result in an instance field that the public caller then
 * returns. Model reads fetch one row or a set of rows and can attach department emails loaded by
 * CTA_DepartamentosEmails_Datos on a background thread, while the calling thread polls a bool
 * array until the worker marks its slot done. Grabar updates when the id already exists and
 * inserts otherwise, then writes a trace record. Borrar(long) tries a hard delete and switches to
 * setting fechaBorrado when SQL Server reports a constraint conflict.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._1_Datos;
using BrireRio;
using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_General.Datos_Generales;
using static Selsaro_Aplicacion.General.Variables;
using static Selsaro_Aplicacion.General.Funciones;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Data access for CTA_Departamentos. Every read fills an instance field (the list, the F3
    /// model, g_dnm_Modelo_Obtener, g_mdl_CTA_Departamentos, g_lst_CTA_Departamentos) and then
    /// returns it, so one instance must not serve two calls at once.
    /// </summary>
    public class CTA_Departamentos_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region Variables

        /// <summary>
        /// These counts size the flag arrays below and the reset loops. Being static, they are
        /// shared by every instance. Each slot in a flag array must be set to true by some worker
        /// or by the caller, or the matching wait loop never ends; the shown workers only ever set
        /// slot 0.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 1;
        private static int g_int_TotalHilos_Modelo = 1;
        private static int g_int_TotalHilos_Modelo_Listado = 1;

        /// <summary>
        /// Filled by ConsultaRellenar_Listado and read straight after by Obtener_Listado and
        /// Obtener_RegistroListado, so the fill and the read must stay in that order on the same
        /// instance.
        /// </summary>
        private System.Collections.Generic.List<INTERNO_CTA_Departamentos_Listado_Modelo> g_lst_INTERNO_CTA_Departamentos_Listado_Modelo = null;
        /// <summary>
        /// Set by ConsultaRellenar_F3 to the first matching row, or to null when nothing matches,
        /// on every call, so no earlier lookup's row survives a miss.
        /// </summary>
        private INTERNO_CTA_Departamentos_Listado_Modelo g_mdl_INTERNO_CTA_Departamentos_Listado_Modelo_F3 = null;
        /// <summary>
        /// Declared dynamic so the worker thread can assign CTA_DepartamentosEmails and read id on
        /// whatever object the query in Obtener returned.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// One done-flag per worker started by Obtener; Obtener resets it to false before starting
        /// the thread and the worker sets it back to true in its finally block.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];
        private CTA_Departamentos g_mdl_CTA_Departamentos = null;
        private bool[] g_bol_Hilos_Terminados_Modelo = new bool[g_int_TotalHilos_Modelo];
        private System.Collections.Generic.List<CTA_Departamentos> g_lst_CTA_Departamentos = null;
        /// <summary>
        /// Holds the emails of every department in g_lst_CTA_Departamentos, loaded with one query
        /// and split by idDepartamento in Ejecutar_Consulta_Modelo_Listado.
        /// </summary>
        private System.Collections.Generic.List<CTA_DepartamentosEmails> g_lst_CTA_DepartamentosEmails = null;
        private bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[g_int_TotalHilos_Modelo_Listado];

        #endregion

        #region Listado

        #region Listado

        /// <summary>
        /// Returns every non-deleted department visible to the selected company as a list of
        /// INTERNO_CTA_Departamentos_Listado_Modelo cast to object, or null when the query finds no
        /// rows.
        /// </summary>
        public override System.Collections.Generic.List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<string> _lst_CamposConRelacionABuscar, System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            System.Collections.Generic.List<object> _lst_RetornoConsulta = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as id and null as the id list makes ConsultaRellenar_Listado apply no
                // row filter, so only the company, deletion and parent conditions restrict the
                // result.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Departamentos).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // An empty result is turned into null, not an empty list, so callers must check
                // for null.
                if (g_lst_INTERNO_CTA_Departamentos_Listado_Modelo != null && g_lst_INTERNO_CTA_Departamentos_Listado_Modelo.Count() > 0)
                {
                    _lst_RetornoConsulta = g_lst_INTERNO_CTA_Departamentos_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos/Obtener_Listado", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }

            return _lst_RetornoConsulta;
        }

        /// <summary>
        /// Runs the same listing query limited to _lng_id, or to _lst_ids when _lng_id is -1 or
        /// lower, and returns the resulting list as a single object even when only one row matches;
        /// with no rows it returns null.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<string> _lst_CamposConRelacionABuscar, System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, System.Collections.Generic.List<long> _lst_ids)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            object _mdlRetornoConsulta = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Departamentos).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_CTA_Departamentos_Listado_Modelo != null && g_lst_INTERNO_CTA_Departamentos_Listado_Modelo.Count() > 0)
                {
                    _mdlRetornoConsulta = g_lst_INTERNO_CTA_Departamentos_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos_Datos/Obtener_RegistroListado", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }

            return _mdlRetornoConsulta;
        }

        /// <summary>
        /// Builds and runs the listing SELECT and stores the rows in
        /// g_lst_INTERNO_CTA_Departamentos_Listado_Modelo. _lst_CamposConRelacionABuscar must not
        /// be null, because Contains is called on it directly.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<long> _lst_idEmpresasRelacionadas, System.Collections.Generic.List<string> _lst_CamposConRelacionABuscar, long _lng_id, System.Collections.Generic.List<long> _lst_ids, System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                System.Collections.Generic.List<SqlParameter> _lst_Parameter = new System.Collections.Generic.List<SqlParameter>();
                // The single-argument Formar_ContenidoIN_ParaConsultaWhere gives the text placed
                // inside IN ( ... ); it is only spliced into the SQL when the related-company list
                // has items.
                string _str_INTERNO_CTA_Departamentos_empresasContenido = Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas);

                // -1 and "" mean no parent filter; they only change when a parent option is
                // supplied.
                long _lng_id_Padre = -1;
                string _str_NombreCampoPadre = "";

                // Only the first parent option is read; any further entries in the list are
                // ignored.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    _lng_id_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                    _str_NombreCampoPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
                }

                // Example: with "Empresa" requested, the query LEFT JOINs GEN_Empresas and returns
                // its codigo, descripcion and fechaBorrado; without it the same columns come back
                // as '' and NULL so the same model still maps. Row filter: _lng_id 12 gives
                // "CTA_Departamentos.id = 12" (0 also counts, since 0 > -1); _lng_id -1 with ids
                // [3,5] gives an id condition built from the list; neither gives 1 = 1. The parent
                // clause restricts idEmpresa to @id_Padre only when the parent field name equals
                // G_STR_OPCION_GEN_EMPRESA.
                string _str_SQL = " SELECT id = CTA_Departamentos.id,codigo = CTA_Departamentos.codigo,descripcion = CTA_Departamentos.descripcion,idEmpresa = CTA_Departamentos.idEmpresa," + (_lst_CamposConRelacionABuscar.Contains("Empresa") == true ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado" : "Empresa_Codigo = '',Empresa_Descripcion= '', Empresa_FechaBorrado = NULL ") + " FROM CTA_Departamentos" + (_lst_CamposConRelacionABuscar.Contains("Empresa") == true ? " LEFT JOIN GEN_Empresas ON CTA_Departamentos.idEmpresa=GEN_Empresas.id" : "") + " WHERE CTA_Departamentos.fechaBorrado IS null " +
                " AND  ( CTA_Departamentos.idEmpresa=@idEmpresa " + " " + ((_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0) ? " OR CTA_Departamentos.idEmpresa in (" + _str_INTERNO_CTA_Departamentos_empresasContenido + ") " : " ") + " ) AND " + (_lng_id > -1 ? ("CTA_Departamentos.id = " + _lng_id) : ((_lst_ids != null && _lst_ids.Count > 0) ? " (" + Formar_ContenidoIN_ParaConsultaWhere("CTA_Departamentos", "id", G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Nulo, _lst_ids) + ") " : " 1 = 1  ")) +
                " AND " + (_str_NombreCampoPadre.Equals("") == false ? (_str_NombreCampoPadre.Equals(G_STR_OPCION_GEN_EMPRESA) ? "CTA_Departamentos.idEmpresa=@id_Padre" : "1 = 1") : "1 = 1");

                _lst_Parameter.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // @id_Padre is always added, even when the parent clause resolved to 1 = 1 and the
                // SQL never refers to it.
                _lst_Parameter.Add(new SqlParameter("@id_Padre", _lng_id_Padre));
                object[] _arr_Parametros = _lst_Parameter.ToArray();

                // SqlQuery maps result columns to INTERNO_CTA_Departamentos_Listado_Modelo
                // properties by name, which is why every column in the SELECT carries an alias.
                g_lst_INTERNO_CTA_Departamentos_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Departamentos_Listado_Modelo>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos_Datos/ConsultaRellenar_Listado", true); }
        }

        #endregion

        public override System.Collections.Generic.List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<string> _lst_CamposConRelacionABuscar, System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<string> _lst_CamposConRelacionABuscar, System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, System.Collections.Generic.List<long> _lst_ids)
        {
            return null;
        }

        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<long> _lst_idEmpresasRelacionadas, System.Collections.Generic.List<string> _lst_CamposConRelacionABuscar, long _lng_id, System.Collections.Generic.List<long> _lst_ids, System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }

        #endregion

        #region F3

        /// <summary>
        /// Looks up a single department by an exact match of _str_filtro on codigo or descripcion
        /// and returns it as object, or null when no row matches.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            object _mdlRetornoConsulta = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as the id makes ConsultaRellenar_F3 filter on _str_CampoBusqueda and
                // _str_filtro instead of on id.
                ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Departamentos).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_CTA_Departamentos_Listado_Modelo_F3 != null)
                {
                    _mdlRetornoConsulta = g_mdl_INTERNO_CTA_Departamentos_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos_Datos/Obtener_F3", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }

            return _mdlRetornoConsulta;
        }

        /// <summary>
        /// Looks up a single non-deleted department by id within the visible companies; the empty
        /// search field and filter are ignored because the id takes precedence.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            object _mdlRetornoConsulta = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Departamentos).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_CTA_Departamentos_Listado_Modelo_F3 != null)
                {
                    _mdlRetornoConsulta = g_mdl_INTERNO_CTA_Departamentos_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos_Datos/Obtener_F3_PorId", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }

            return _mdlRetornoConsulta;
        }

        /// <summary>
        /// Builds and runs the F3 lookup and stores the first row in
        /// g_mdl_INTERNO_CTA_Departamentos_Listado_Modelo_F3. _str_CampoBusqueda must not be null
        /// when _lng_id is -1 or lower, because Equals is called on it.
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                System.Collections.Generic.List<SqlParameter> _lst_Parameter = new System.Collections.Generic.List<SqlParameter>();
                string _str_INTERNO_CTA_Departamentos_empresasContenido = Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionas);

                long _lng_id_Padre = -1;
                string _str_NombreCampoPadre = "";

                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    _lng_id_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                    _str_NombreCampoPadre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
                }

                // Only id, codigo and descripcion are selected, so the other model properties keep
                // their defaults. When _lng_id is above -1 the condition is id = value; otherwise
                // "codigo" searches codigo=@Filtro and any other field name searches
                // descripcion=@Filtro. Matching is exact equality, not a prefix search.
                string _str_SQL = " SELECT DISTINCT id = id,codigo = codigo,descripcion = descripcion " +
                " FROM CTA_Departamentos" +
                " WHERE CTA_Departamentos.fechaBorrado IS NULL " +
                " AND  ( CTA_Departamentos.idEmpresa=@idEmpresa " + " " + ((_lst_idEmpresasRelacionas != null && _lst_idEmpresasRelacionas.Count > 0) ? " OR CTA_Departamentos.idEmpresa in (" + _str_INTERNO_CTA_Departamentos_empresasContenido + ") " : " ") + " ) AND " + (_lng_id > -1 ? ("id = " + _lng_id) : (_str_CampoBusqueda.Equals("codigo") ? ("codigo=@Filtro") : "descripcion=@Filtro")) +
                " AND " + (_str_NombreCampoPadre.Equals("") == false ? (_str_NombreCampoPadre.Equals(G_STR_OPCION_GEN_EMPRESA) ? "CTA_Departamentos.idEmpresa=@id_Padre" : "1 = 1") : "1 = 1");

                _lst_Parameter.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // @Filtro is added on every call, including the id path where the SQL never uses
                // it.
                _lst_Parameter.Add(new SqlParameter("@Filtro", _str_Filtro));
                _lst_Parameter.Add(new SqlParameter("@id_Padre", _lng_id_Padre));
                object[] _arr_Parametros = _lst_Parameter.ToArray();

                // FirstOrDefault keeps one row; if several departments in the visible companies
                // share the searched value, which one comes back is not fixed, since the query has
                // no ORDER BY.
                g_mdl_INTERNO_CTA_Departamentos_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Departamentos_Listado_Modelo>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos_Datos/ConsultaRellenar_F3", true); }
        }

        #endregion

        #region Modelo

        #region Obtener

        /// <summary>
        /// Reads one non-deleted department by id and, when found, loads its emails on a worker
        /// thread before returning; returns null when no such row exists.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Unlike Obtener_Consulta_Modelo, this query excludes rows with fechaBorrado set,
                // so a soft-deleted department yields null here.
                string _str_SQL = " SELECT CTA_Departamentos.id , CTA_Departamentos.codigo , CTA_Departamentos.descripcion , CTA_Departamentos.idEmpresa , CTA_Departamentos.fechaBorrado FROM CTA_Departamentos WHERE fechaBorrado IS NULL AND id=@id ";

                object[] _arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };

                // The row goes into a field rather than a local because the worker thread reads
                // its id and writes its emails through this field.
                g_dnm_Modelo_Obtener = _obj_Selsaro_Entities.Database.SqlQuery<CTA_Departamentos>(_str_SQL, _arr_Parametros).FirstOrDefault();

                if (g_dnm_Modelo_Obtener != null)
                {
                    // Resetting the flags is required before each start; otherwise the true left
                    // by a previous call would end the wait loop before the new worker finished.
                    for (int _int_Posicion = 0; _int_Posicion < g_int_TotalHilos_Obtener; _int_Posicion++)
                    {
                        g_bol_Hilos_Terminados_Obtener[_int_Posicion] = false;
                    }

                    // The worker is only started after g_dnm_Modelo_Obtener is set, since it reads
                    // the id from that field.
                    System.Threading.ThreadStart _nhiloObtener_CTA_DepartamentosEmails_Modelo = new System.Threading.ThreadStart(Obtener_DepartamentoEmails_Modelo_Obtener);
                    System.Threading.Thread _hiloObtener_CTA_DepartamentosEmails_Modelo = new System.Threading.Thread(_nhiloObtener_CTA_DepartamentosEmails_Modelo);
                    _hiloObtener_CTA_DepartamentosEmails_Modelo.Start();

                    bool _bol_Terminado = false;

                    // Polls the flag array until every slot is true; each pass sleeps 10 ms, so
                    // even an already finished worker costs at least one 10 ms pause.
                    while (!_bol_Terminado)
                    {
                        _bol_Terminado = true;

                        foreach (bool _bol_Item in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!_bol_Item)
                            {
                                _bol_Terminado = false;
                                break;
                            }
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos_Datos/Obtener", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }

            return g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Worker for Obtener: loads the department's emails by id into
        /// g_dnm_Modelo_Obtener.CTA_DepartamentosEmails. A Control_Errores from the load is
        /// swallowed, so the department is then returned without emails, and the finally block
        /// marks slot 0 done so the waiting loop can end.
        /// </summary>
        private void Obtener_DepartamentoEmails_Modelo_Obtener()
        {
            try
            {
                CTA_DepartamentosEmails_Datos _obj_CTA_DepartamentosEmails_Datos = new CTA_DepartamentosEmails_Datos();

                g_dnm_Modelo_Obtener.CTA_DepartamentosEmails = _obj_CTA_DepartamentosEmails_Datos.Obtener_ModeloListado_Por_IdDepartamento(g_dnm_Modelo_Obtener.id);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[0] = true; }
        }

        /// <summary>
        /// Reads one department by id, soft-deleted rows included, optionally with its emails, and
        /// returns it or null. It opens no context of its own; Ejecutar_Consulta_Modelo does the
        /// database work.
        /// </summary>
        public CTA_Departamentos Obtener_Modelo_Por_Id(long _lng_id, bool _bol_Cargar_Departamento_emails)
        {
            try
            {
                // No fechaBorrado filter, so Grabar and Borrar also find rows that were already
                // soft-deleted.
                string _str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_Departamentos.id=@id";
                object[] _arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };

                Ejecutar_Consulta_Modelo(_str_SQL, _arr_Parametros, _bol_Cargar_Departamento_emails);
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos/Obtener_Modelo_Por_Id", true); }

            // Ejecutar_Consulta_Modelo assigns this field on every run, so a miss returns null
            // rather than the previous call's row.
            return g_mdl_CTA_Departamentos;
        }

        /// <summary>
        /// Runs a single-row query into g_mdl_CTA_Departamentos and, when a row is found, waits for
        /// the email worker if one was requested. With no row the flags are left untouched and
        /// nothing waits.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_Departamento_emails)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_mdl_CTA_Departamentos = _obj_Selsaro_Entities.Database.SqlQuery<CTA_Departamentos>(_str_SQL, _arr_Parametros).FirstOrDefault();

                if (g_mdl_CTA_Departamentos != null)
                {
                    // The flags are reset before either branch so that a true left by an earlier
                    // call cannot end the wait early.
                    for (int _int_Posicion = 0; _int_Posicion < g_int_TotalHilos_Modelo; _int_Posicion++)
                    {
                        g_bol_Hilos_Terminados_Modelo[_int_Posicion] = false;
                    }

                    if (_bol_Cargar_Departamento_emails)
                    {
                        System.Threading.ThreadStart _nhiloObtener_CTA_DepartamentosEmails_Modelo = new System.Threading.ThreadStart(Obtener_DepartamentoEmails_Modelo);
                        System.Threading.Thread _hiloObtener_CTA_DepartamentosEmails_Modelo = new System.Threading.Thread(_nhiloObtener_CTA_DepartamentosEmails_Modelo);
                        _hiloObtener_CTA_DepartamentosEmails_Modelo.Start();
                    }
                    else
                    {
                        // When emails are not wanted no thread starts, so the only slot is marked
                        // done here; the loop below then exits after one pass and a 10 ms sleep.
                        g_bol_Hilos_Terminados_Modelo[0] = true;
                    }

                    bool _bol_Terminado = false;

                    // Same polling scheme as in Obtener, watching g_bol_Hilos_Terminados_Modelo
                    // instead.
                    while (!_bol_Terminado)
                    {
                        _bol_Terminado = true;

                        foreach (bool _bol_Item in g_bol_Hilos_Terminados_Modelo)
                        {
                            if (!_bol_Item)
                            {
                                _bol_Terminado = false;
                                break;
                            }
                        }

                        System.Threading.Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos_Datos/Ejecutar_Consulta_Modelo", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }
        }

        /// <summary>
        /// Worker for Ejecutar_Consulta_Modelo: attaches the emails of g_mdl_CTA_Departamentos,
        /// swallows a Control_Errores from the load, and always marks slot 0 done in finally.
        /// </summary>
        private void Obtener_DepartamentoEmails_Modelo()
        {
            try
            {
                CTA_DepartamentosEmails_Datos _obj_CTA_DepartamentosEmails_Datos = new CTA_DepartamentosEmails_Datos();

                g_mdl_CTA_Departamentos.CTA_DepartamentosEmails = _obj_CTA_DepartamentosEmails_Datos.Obtener_ModeloListado_Por_IdDepartamento(g_mdl_CTA_Departamentos.id);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Modelo[0] = true; }
        }

        /// <summary>
        /// Loads the departments whose id is in _lst_Ids, soft-deleted ones included. With a null
        /// or empty list no query runs and null is returned.
        /// </summary>
        public System.Collections.Generic.List<CTA_Departamentos> Obtener_ModeloListado_Por_Ids(System.Collections.Generic.List<long> _lst_Ids, bool _bol_Cargar_Departamento_emails)
        {
            try
            {
                // Cleared first so that a call with no ids returns null instead of the previous
                // call's list.
                g_lst_CTA_Departamentos = null;
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // The four-argument form returns a whole id condition, which is appended
                    // directly after WHERE; the ids go into the SQL text, so no parameters are
                    // passed below.
                    string _str_INTERNO_CTA_Departamentos_Ids = Formar_ContenidoIN_ParaConsultaWhere("CTA_Departamentos", "id", G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Nulo, _lst_Ids);
                    string _str_SQL = Obtener_Consulta_Modelo() + " WHERE " + _str_INTERNO_CTA_Departamentos_Ids;

                    Ejecutar_Consulta_Modelo_Listado(_str_SQL, new object[] { }, _bol_Cargar_Departamento_emails);
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos_Datos/Obtener_ModeloListado_Por_Ids", true); }

            return g_lst_CTA_Departamentos;
        }

        /// <summary>
        /// Runs a multi-row query into g_lst_CTA_Departamentos and, when emails are requested and
        /// rows exist, loads the emails of all rows with one call on a worker thread, then hands
        /// each department its own emails.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_Departamento_emails)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // ToList on the query gives an empty list, not null, when nothing matches, so the
                // returned list is empty in that case.
                g_lst_CTA_Departamentos = _obj_Selsaro_Entities.Database.SqlQuery<CTA_Departamentos>(_str_SQL, _arr_Parametros).ToList();

                if (g_lst_CTA_Departamentos != null && g_lst_CTA_Departamentos.Count > 0)
                {
                    // Without the email flag the rows are returned exactly as read, with no
                    // thread, flag reset or waiting.
                    if (_bol_Cargar_Departamento_emails)
                    {
                        for (int _int_Posicion = 0; _int_Posicion < g_int_TotalHilos_Modelo_Listado; _int_Posicion++)
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[_int_Posicion] = false;
                        }

                        if (_bol_Cargar_Departamento_emails)
                        {
                            // The worker reads the ids from g_lst_CTA_Departamentos, which is
                            // already filled at this point.
                            System.Threading.ThreadStart _nhiloObtener_CTA_DepartamentosEmails_Modelo_Listado = new System.Threading.ThreadStart(Obtener_DepartamentoEmails_Modelo_Listado);
                            System.Threading.Thread _hiloObtener_CTA_DepartamentosEmails_Modelo_Listado = new System.Threading.Thread(_nhiloObtener_CTA_DepartamentosEmails_Modelo_Listado);
                            _hiloObtener_CTA_DepartamentosEmails_Modelo_Listado.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
                        }

                        bool _bol_Terminado = false;

                        // Waits for the worker, polling every 10 ms as in the single-row path.
                        while (!_bol_Terminado)
                        {
                            _bol_Terminado = true;

                            foreach (bool _bol_Item in g_bol_Hilos_Terminados_Modelo_Listado)
                            {
                                if (!_bol_Item)
                                {
                                    _bol_Terminado = false;
                                    break;
                                }
                            }

                            System.Threading.Thread.Sleep(10);
                        }

                        // Runs only after the wait loop, so g_lst_CTA_DepartamentosEmails holds
                        // what the worker loaded.
                        foreach (CTA_Departamentos _mdl_CTA_Departamentos in g_lst_CTA_Departamentos)
                        {
                            if (_bol_Cargar_Departamento_emails == true)
                            {
                                if (g_lst_CTA_DepartamentosEmails != null && g_lst_CTA_DepartamentosEmails.Count > 0)
                                {
                                    // Example: departments 4 and 7 with emails whose
                                    // idDepartamento is 4, 4 and 7 give department 4 two emails
                                    // and department 7 one; a department with no match gets an
                                    // empty list. When the loaded list is null or empty, the
                                    // departments keep whatever CTA_DepartamentosEmails the query
                                    // left.
                                    _mdl_CTA_Departamentos.CTA_DepartamentosEmails = g_lst_CTA_DepartamentosEmails.Where(m => m.idDepartamento == _mdl_CTA_Departamentos.id).ToList();
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos_Datos/Ejecutar_Consulta_Modelo_Listado", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }
        }

        /// <summary>
        /// Worker for the multi-row path: loads the emails of every listed department with one call
        /// using all their ids, swallows a Control_Errores, and always marks slot 0 done.
        /// </summary>
        private void Obtener_DepartamentoEmails_Modelo_Listado()
        {
            try
            {
                CTA_DepartamentosEmails_Datos _obj_CTA_DepartamentosEmails_Datos = new CTA_DepartamentosEmails_Datos();

                g_lst_CTA_DepartamentosEmails = _obj_CTA_DepartamentosEmails_Datos.Obtener_ModeloListado_Por_IdsDepartamento(g_lst_CTA_Departamentos.Select(m => m.id).ToList());
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Modelo_Listado[0] = true; }
        }

        /// <summary>
        /// Base SELECT with no WHERE clause; callers append their own condition. It does not
        /// exclude soft-deleted rows.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT id , codigo , descripcion , idEmpresa , fechaBorrado FROM CTA_Departamentos";
        }

        #endregion

        #region Grabar

        /// <summary>
        /// Saves a CTA_Departamentos: when a row with the model's id exists, soft-deleted ones
        /// included, it is updated; otherwise a new row is inserted and its generated id returned.
        /// Both paths then write a trace entry with the before and after models.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdlValor_Devuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdlValor_Devuelto.TodoCorrecto = true;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // A model of any other type fails this cast, and the exception is rethrown wrapped
                // in Control_Errores.
                CTA_Departamentos _resultado = (CTA_Departamentos)_mdl_obj;
                // On insert this stays an empty model, so the trace receives an empty previous
                // state.
                CTA_Departamentos _mdlModelo_Anterior = new CTA_Departamentos();
                // Passing false skips loading emails, since only the stored columns are needed to
                // decide between update and insert.
                CTA_Departamentos _mdlModelo_Grabar = Obtener_Modelo_Por_Id(_resultado.id,false);

                if (_mdlModelo_Grabar != null)
                {
                    _mdlValor_Devuelto.TipoAccion = G_ENUM_TIPOACCION.Actualizar;
                    // The stored row is kept in _mdlModelo_Anterior before the incoming values are
                    // applied to _mdlModelo_Grabar; reversing the two calls would give the trace
                    // the new values as the old ones.
                    CopiarPropiedadesObjetos(_mdlModelo_Grabar, _mdlModelo_Anterior,false,false);
                    CopiarPropiedadesObjetos(_resultado, _mdlModelo_Grabar,false,false);

                    // Every column is rewritten, including fechaBorrado, so saving a model whose
                    // fechaBorrado is null clears a previous soft delete.
                    string _str_SQL = " UPDATE CTA_Departamentos SET codigo=@codigo,descripcion=@descripcion,fechaBorrado=@fechaBorrado,idEmpresa=@idEmpresa WHERE id=@id";
                    // A null fechaBorrado is sent as DBNull.Value so the column is set to SQL
                    // NULL.
                    object[] _arr_Parametros = new object[] { new SqlParameter("@codigo", _mdlModelo_Grabar.codigo) , new SqlParameter("@descripcion", _mdlModelo_Grabar.descripcion) , new SqlParameter("@idEmpresa", _mdlModelo_Grabar.idEmpresa) , _mdlModelo_Grabar.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", _mdlModelo_Grabar.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value) , new SqlParameter("@id", _mdlModelo_Grabar.id) };

                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);

                    _mdlValor_Devuelto.Id = _mdlModelo_Grabar.id;
                }
                else
                {
                    _mdlModelo_Grabar = new CTA_Departamentos();
                    _mdlValor_Devuelto.TipoAccion = G_ENUM_TIPOACCION.Insertar;

                    CopiarPropiedadesObjetos(_resultado, _mdlModelo_Grabar,false,false);

                    // OUTPUT INSERTED.id returns the identity value generated for the new row as
                    // the query's single result.
                    string _str_SQL = " INSERT INTO CTA_Departamentos (codigo,descripcion,idEmpresa,fechaBorrado ) " +
                    " OUTPUT INSERTED.id VALUES " +
                    " ( @codigo,@descripcion,@idEmpresa,@fechaBorrado ) ";

                    object[] _arr_Parametros = new object[] { new SqlParameter("@codigo", _mdlModelo_Grabar.codigo) , new SqlParameter("@descripcion", _mdlModelo_Grabar.descripcion) , new SqlParameter("@idEmpresa", _mdlModelo_Grabar.idEmpresa) , _mdlModelo_Grabar.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", _mdlModelo_Grabar.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value) , };
                    // Single expects exactly one returned row, which the single-row INSERT with
                    // OUTPUT provides.
                    _mdlValor_Devuelto.Id = _obj_Selsaro_Entities.Database.SqlQuery<long>(_str_SQL, _arr_Parametros).Single();
                    // The new id is copied onto the saved model so the trace entry below refers to
                    // the inserted row.
                    _mdlModelo_Grabar.id = _mdlValor_Devuelto.Id;
                }

                // Called for both update and insert, using the context that ran the write.
                USR_Trazabilidad_Grabar(typeof(CTA_Departamentos), _mdlModelo_Anterior, _mdlModelo_Grabar, _mdlValor_Devuelto.TipoAccion, _obj_Selsaro_Entities);
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos_Datos/Grabar", true); }
            finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); }

            return _mdlValor_Devuelto;
        }

        #endregion

        #region Borrar

        /// <summary>
        /// Deletes a department by id inside a transaction: a hard delete first, and a soft delete
        /// setting fechaBorrado when SQL Server rejects the delete with a constraint conflict. The
        /// result always reports TipoAccion Borrar and the requested id.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdlValor_Devuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdlValor_Devuelto.TodoCorrecto = true;
            _mdlValor_Devuelto.TipoAccion = G_ENUM_TIPOACCION.Borrar;

            bool _bol_Borrado_Logico = false;

            // TransactionScopeOption.Required joins an ambient transaction when there is one and
            // creates a new one otherwise; the work is only committed if Complete is reached.
            using (TransactionScope _Transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    _obj_Selsaro_Entities = new Selsaro_Entities();
                    _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    CTA_Departamentos _obj_Resultado = Obtener_Modelo_Por_Id(_lng_id, false);

                    if (_obj_Resultado != null)
                    {
                        try
                        {
                            string _str_SQL = " DELETE FROM  CTA_Departamentos WHERE id=@id";
                            object[] _arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);
                            
                            // A successful hard delete is traced with a null previous model and
                            // the deleted row as the current one.
                            Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Departamentos), null, _obj_Resultado, G_ENUM_TIPOACCION.Borrar, _obj_Selsaro_Entities);
                        }
                        catch (Exception _obj_Exception)
                        {
                            // SQL Server error 547 is the constraint-conflict error, raised here
                            // when other rows still reference this department; only that number
                            // switches to the soft delete, and any other SQL error or non-SQL
                            // exception is rethrown.
                            if (_obj_Exception.GetBaseException() is SqlException)
                            {
                                if ((_obj_Exception.GetBaseException() as SqlException).Errors.Count > 0)
                                {
                                    int _int_NumeroError = (_obj_Exception.GetBaseException() as SqlException).Errors[0].Number;

                                    if (_int_NumeroError == 547)
                                    {
                                        _bol_Borrado_Logico = true;
                                    }
                                    else
                                    {
                                        throw;
                                    }
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }

                    // Reached only after the hard delete failed with error 547.
                    if (_bol_Borrado_Logico)
                    {
                        string _str_SQL = " UPDATE CTA_Departamentos SET fechaBorrado=@fechaBorrado " +
                        " WHERE id=@id";
                        // DateTime.Now stamps the soft delete with the server's local time.
                        object[] _arr_Parametros = new object[] { new SqlParameter("@fechaBorrado", DateTime.Now) , new SqlParameter("@id", _lng_id) };

                        _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);

                        // The soft delete is traced with the same arguments as a hard delete, so
                        // the trace entry alone does not show which kind took place.
                        Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Departamentos), null, _obj_Resultado, G_ENUM_TIPOACCION.Borrar, _obj_Selsaro_Entities);
                    }

                    _mdlValor_Devuelto.Id = _lng_id;
                    // Complete is the last step of the try block, so any exception thrown before
                    // it leaves the transaction uncommitted when the scope is disposed.
                    _Transaction.Complete();
                }
                catch (Control_Errores) { throw; }
                catch (Exception ex) { throw new Control_Errores("", ex, "CTA_Departamentos/Borrar", true); }
                finally { _obj_Selsaro_Entities.Database.Connection.Close(); _obj_Selsaro_Entities.Dispose(); _Transaction.Dispose(); }
            }

            return _mdlValor_Devuelto;
        }

        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }

        #endregion

        #endregion
    }
}
