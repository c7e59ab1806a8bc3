/*
 * Reads and writes rows of the CTA_PlanGeneralContable table, which has the columns id, codigo,
 * descripcion and fechaBorrado, using raw SQL through an Entity Framework context. Most methods
 * create their own Selsaro_Entities context with lazy loading off, run one query, then close the
 * connection and dispose the context in a finally block. Results pass through instance fields:
 * each ConsultaRellenar_ or Ejecutar_ helper stores its rows in a field, and the public method
 * that called it reads that field afterwards, so the fields are shared state that every call
 * overwrites. Grabar updates a row whose id exists and otherwise inserts one. Borrar deletes a
 * row, but when SQL Server reports a constraint conflict it stamps fechaBorrado instead. Errors
 * other than Control_Errores are wrapped in Control_Errores tagged with the class and method path.
 */
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Data layer for the table, built on ABS_Datos, whose abstract listing, lookup, save and
    /// delete members it overrides; Obtener_Grupos and the Obtener_Modelo methods are extra public
    /// members.
    /// </summary>
    public class CTA_PlanGeneralContable_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Holds the rows from the last ConsultaRellenar_Listado call. Obtener_Listado and
        /// Obtener_RegistroListado read it right after calling that method, and it is replaced only
        /// when the query succeeds.
        /// </summary>
        List<INTERNO_CTA_PlanGeneralContable_Listado_Modelo> g_lst_INTERNO_CTA_PlanGeneralContable_Listado_Modelo = null;
        /// <summary>
        /// Lists live rows, meaning rows with a null fechaBorrado. Passing -1 as the id and null as
        /// the id list makes the query take its "1 = 1" branch, so every live row is returned. When
        /// no row matches, the result is null, not an empty list.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            List<object> lst_obj = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                // With lazy loading off, the context never loads related data on demand after the
                // query has run.
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The shared-company list comes from
                // GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero, keyed by the selected
                // company and the entity type name "CTA_PlanGeneralContable".
                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PlanGeneralContable).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // An empty result leaves lst_obj null, so callers must check for null rather than
                // for an empty list.
                if (g_lst_INTERNO_CTA_PlanGeneralContable_Listado_Modelo != null && g_lst_INTERNO_CTA_PlanGeneralContable_Listado_Modelo.Count() > 0)
                {
                    lst_obj = g_lst_INTERNO_CTA_PlanGeneralContable_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Obtener_Listado", true); }
            finally
            {
                // Runs on success and on failure, so the connection is closed and the context
                // disposed before the exception leaves the method.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return lst_obj;
        }
        /// <summary>
        /// Same as Obtener_Listado, but it forwards the given id and id list. An id above -1
        /// selects that single live row, and otherwise the list narrows the result. The returned
        /// object is the List&lt;object&gt; of matching rows, or null when there are none, not a
        /// single row.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PlanGeneralContable).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_CTA_PlanGeneralContable_Listado_Modelo != null && g_lst_INTERNO_CTA_PlanGeneralContable_Listado_Modelo.Count() > 0)
                {
                    // The whole list is cast and returned even when only one row matched, for
                    // example when _lng_id is 7.
                    obj = g_lst_INTERNO_CTA_PlanGeneralContable_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Obtener_RegistroListado", true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj;
        }
        /// <summary>
        /// Fills g_lst_INTERNO_CTA_PlanGeneralContable_Listado_Modelo using the caller's context.
        /// It does not open or close the context, so the caller owns its lifetime.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // An id of -1 or lower lists the live entries in the id list, or every live entry
                // when no ids are given. The @id parameter is always passed,
                // even when the query does not use it.
                string str_SQL = " SELECT id = id,codigo = codigo,descripcion = descripcion FROM CTA_PlanGeneralContable WHERE fechaBorrado IS null AND " + (_lng_id > -1 ? "id=@id" : (_lst_ids != null && _lst_ids.Count > 0 ? "(" + Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_PlanGeneralContable", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NADA, _lst_ids) + ")" : "1 = 1"));

                // SqlQuery sends the parameter whether or not @id appears in the SQL text.
                object[] arr_Parametros = { new SqlParameter("@id", _lng_id) };

                // SqlQuery maps each column onto the model property of the same name. The aliases
                // id = id, codigo = codigo and descripcion = descripcion keep those names fixed.
                g_lst_INTERNO_CTA_PlanGeneralContable_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PlanGeneralContable_Listado_Modelo>(str_SQL, arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/ConsultaRellenar_Listado", true); }
        }
        /// <summary>
        /// This table has no secondary listing; callers always receive null.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        /// <summary>
        /// This returns null for every input, like Obtener_Listado_Secundario.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }
        /// <summary>
        /// Fills no field, so no secondary listing state exists for this table.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }


        /// <summary>
        /// Holds the single row found by the last ConsultaRellenar_F3 call, or null when nothing
        /// matched.
        /// </summary>
        private INTERNO_CTA_PlanGeneralContable_Listado_Modelo g_mdl_INTERNO_CTA_PlanGeneralContable_Listado_Modelo_F3 = null;
        /// <summary>
        /// Looks up one live row by an exact match on the search field. Passing -1 as the id forces
        /// the filter branch, so _str_CampoBusqueda decides which column is compared with
        /// _str_filtro. The result is the row model, or null when nothing matches.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // For example, with _str_CampoBusqueda "codigo" and _str_filtro "570", the query
                // compares codigo with @Filtro = '570'.
                ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PlanGeneralContable).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_CTA_PlanGeneralContable_Listado_Modelo_F3 != null)
                {
                    obj = g_mdl_INTERNO_CTA_PlanGeneralContable_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Obtener_F3", true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj;
        }
        /// <summary>
        /// Looks up one live row by id. Because the id is above -1 for any real row, the id branch
        /// is taken and the empty search field and filter are never compared.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // If _lng_id is -1 or lower, the empty search field is not "codigo", so the query
                // falls back to descripcion = ''.
                ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PlanGeneralContable).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_CTA_PlanGeneralContable_Listado_Modelo_F3 != null)
                {
                    obj = g_mdl_INTERNO_CTA_PlanGeneralContable_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Obtener_F3_PorId", true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj;
        }
        /// <summary>
        /// Stores the first matching live row in
        /// g_mdl_INTERNO_CTA_PlanGeneralContable_Listado_Modelo_F3, using the caller's context.
        /// When the id is -1 or lower, _str_CampoBusqueda must not be null, because Equals is
        /// called on it. The comparison with "codigo" is case-sensitive, and any other value, such
        /// as "Codigo", selects the descripcion column.
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // In the id branch the id is written into the SQL text as a number. In the other
                // branches the value comes through @Filtro. FirstOrDefault takes the first row,
                // and with no ORDER BY the database decides which row that is when several match.
                string str_SQL = " SELECT distinct id = id,codigo = codigo,descripcion = descripcion FROM CTA_PlanGeneralContable WHERE fechaBorrado IS null AND " + (_lng_id > -1 ? "id=" + _lng_id : (_str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro"));

                // The @Filtro parameter is sent in every branch, including the id branch where the
                // SQL does not use it.
                object[] arr_Parametros = { new SqlParameter("@Filtro", _str_Filtro) };

                g_mdl_INTERNO_CTA_PlanGeneralContable_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PlanGeneralContable_Listado_Modelo>(str_SQL, arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/ConsultaRellenar_F3", true); }
        }

        /// <summary>
        /// Holds the entity found by the last Obtener call, or null.
        /// </summary>
        private object g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// Returns the live row with the given id as a CTA_PlanGeneralContable, typed as dynamic
        /// for the base class, or null when no live row has that id. Rows with fechaBorrado set are
        /// not returned, unlike Obtener_Modelo_Por_Id.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // All four columns are selected so that SqlQuery can fill every property of the
                // CTA_PlanGeneralContable entity.
                string str_SQL = " SELECT distinct CTA_PlanGeneralContable.id,CTA_PlanGeneralContable.codigo,CTA_PlanGeneralContable.descripcion,CTA_PlanGeneralContable.fechaBorrado FROM CTA_PlanGeneralContable WHERE fechaBorrado IS null AND id=@id ";

                object[] arr_Parametros = { new SqlParameter("@id", _lng_id) };

                g_dnm_Modelo_Obtener = obj_Selsaro_Entities.Database.SqlQuery<CTA_PlanGeneralContable>(str_SQL, arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Obtener", true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return g_dnm_Modelo_Obtener;
        }


        public List<INTERNO_Contabilidad_GruposSimple_Modelo> Obtener_Grupos(string _str_Cuenta)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            List<INTERNO_Contabilidad_GruposSimple_Modelo> mdl_INTERNO_Contabilidad_GruposSimple_Modelo = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Trim is used only for this check. The prefixes below come from the untrimmed
                // string, so " 43" yields ' ', ' 4' and ' 43'.
                if (_str_Cuenta.Trim().Length > 0)
                {
                    List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                    string lst_Grupo = "";

                    for (int i = 1; i <= _str_Cuenta.Length; i++)
                    {
                        // One parameter per prefix length keeps every prefix out of the SQL text
                        // itself.
                        lst_Parametros.Add(new SqlParameter("@Grupo" + i, _str_Cuenta.Substring(0, i)));
                        lst_Grupo = lst_Grupo + "@Grupo" + i + ",";
                    }
                    // Drops the trailing comma left by the loop. The loop runs at least once here,
                    // because the string is non-empty.
                    lst_Grupo = lst_Grupo.Substring(0, lst_Grupo.Length - 1);

                    string _str_SQL = " SELECT Grupo_Codigo = CTA_PlanGeneralContable.codigo,Grupo_Descripcion = CTA_PlanGeneralContable.descripcion " +
                                     " FROM CTA_PlanGeneralContable" +
                                     " WHERE CTA_PlanGeneralContable.fechaBorrado is null AND CTA_PlanGeneralContable.codigo in (" + lst_Grupo + ")";

                    // No ORDER BY is given, so rows come back in whatever order the database
                    // returns.
                    mdl_INTERNO_Contabilidad_GruposSimple_Modelo = obj_Selsaro_Entities.Database.SqlQuery<INTERNO_Contabilidad_GruposSimple_Modelo>(_str_SQL, lst_Parametros.ToArray()).ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Obtener_Grupos", true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return mdl_INTERNO_Contabilidad_GruposSimple_Modelo;
        }


        /// <summary>
        /// Holds the row found by the last Ejecutar_Consulta_Modelo call, and Obtener_Modelo_Por_Id
        /// and Obtener_Modelo_Por_Codigo return it.
        /// </summary>
        private CTA_PlanGeneralContable g_mdl_CTA_PlanGeneralContable = null;
        /// <summary>
        /// Finds a row by id with no fechaBorrado filter, so soft-deleted rows are returned too.
        /// Grabar and Borrar use this to find the existing row.
        /// </summary>
        public CTA_PlanGeneralContable Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_PlanGeneralContable.id=@id";

                object[] arr_Parametros = { new SqlParameter("@id", _lng_id) };
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }

            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Obtener_Modelo_Por_Id", true); }


            return g_mdl_CTA_PlanGeneralContable;
        }
        /// <summary>
        /// Finds a row by exact codigo, deleted or not. If several rows share the code, the first
        /// row returned by the database wins.
        /// </summary>
        public CTA_PlanGeneralContable Obtener_Modelo_Por_Codigo(string _str_Codigo)
        {
            try
            {
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_PlanGeneralContable.codigo=@codigo";

                object[] arr_Parametros = { new SqlParameter("@codigo", _str_Codigo) };
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }

            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Obtener_Modelo_Por_Codigo", true); }


            return g_mdl_CTA_PlanGeneralContable;
        }
        /// <summary>
        /// Runs a single-row query in its own context and stores the first row, or null, in
        /// g_mdl_CTA_PlanGeneralContable.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;


                g_mdl_CTA_PlanGeneralContable = obj_Selsaro_Entities.Database.SqlQuery<CTA_PlanGeneralContable>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Ejecutar_Consulta_Modelo", true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Holds the rows from the last Ejecutar_Consulta_Modelo_Listado call.
        /// </summary>
        List<CTA_PlanGeneralContable> g_lst_CTA_PlanGeneralContable = null;
        /// <summary>
        /// Returns every row of the table, soft-deleted ones included. An empty table gives an
        /// empty list, because ToList never yields null.
        /// </summary>
        public List<CTA_PlanGeneralContable> Obtener_ModeloListado()
        {
            try
            {
                string str_SQL = Obtener_Consulta_Modelo();
                Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[0]);
            }

            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Obtener_ModeloListado", true); }


            return g_lst_CTA_PlanGeneralContable;
        }
        /// <summary>
        /// Returns the rows whose ids are in the list, deleted or not. For a null or empty list no
        /// query runs, and the method returns whatever g_lst_CTA_PlanGeneralContable holds from an
        /// earlier call on this instance, or null if there was none.
        /// </summary>
        public List<CTA_PlanGeneralContable> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    var lst_WhereCondiciones = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_PlanGeneralContable", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NADA, _lst_Ids);
                    // The helper's text becomes the whole WHERE condition, and no SQL parameters
                    // are passed with it.
                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE " + lst_WhereCondiciones;
                    Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[0]);
                }
            }

            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Obtener_ModeloListado_Por_Ids", true); }


            return g_lst_CTA_PlanGeneralContable;
        }
        /// <summary>
        /// Runs a multi-row query in its own context and stores all rows in
        /// g_lst_CTA_PlanGeneralContable.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;


                g_lst_CTA_PlanGeneralContable = obj_Selsaro_Entities.Database.SqlQuery<CTA_PlanGeneralContable>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Ejecutar_Consulta_Modelo_Listado", true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Base SELECT with no WHERE clause. Callers append their own condition, each starting with
        /// " WHERE".
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT CTA_PlanGeneralContable.id , CTA_PlanGeneralContable.codigo , CTA_PlanGeneralContable.descripcion , CTA_PlanGeneralContable.fechaBorrado FROM CTA_PlanGeneralContable";
        }

        /// <summary>
        /// Saves a CTA_PlanGeneralContable. The model's id decides the action: a row found by
        /// Obtener_Modelo_Por_Id, even a soft-deleted one, is updated, and otherwise a new row is
        /// inserted. A model of any other type fails the cast and is wrapped in Control_Errores.
        /// The returned model carries the action and the row id, and the change is recorded through
        /// USR_Trazabilidad_Grabar.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;


                CTA_PlanGeneralContable mdl = (CTA_PlanGeneralContable)_mdl_obj;
                // This stays empty on insert, so the trace gets a blank "before" record for new
                // rows.
                CTA_PlanGeneralContable mdl_Antiguo = new CTA_PlanGeneralContable();

                // This lookup opens and closes its own context, separate from
                // obj_Selsaro_Entities.
                CTA_PlanGeneralContable mdl_Obj = Obtener_Modelo_Por_Id(mdl.id);

                if (mdl_Obj != null)
                {
                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.MODIFICAR;
                    // Order matters: the stored values are copied into mdl_Antiguo before mdl_Obj
                    // is overwritten with the incoming values. Swapping these two lines would make
                    // the trace's "before" record equal the new values.
                    Funciones.CopiarPropiedadesObjetos(mdl_Obj, mdl_Antiguo, false, false);
                    Funciones.CopiarPropiedadesObjetos(mdl, mdl_Obj, false, false);

                    // fechaBorrado is written from the model, so saving a model whose fechaBorrado
                    // is null clears the stamp on a soft-deleted row.
                    string str_UPDATE = " UPDATE CTA_PlanGeneralContable SET codigo=@codigo,descripcion=@descripcion,fechaBorrado=@fechaBorrado  WHERE id=@id";

                    object[] arr_Parametros = { 
                                                  new SqlParameter("@codigo",mdl_Obj.codigo),
                                                  new SqlParameter("@descripcion",mdl_Obj.descripcion),
                                                  mdl_Obj.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado",mdl_Obj.fechaBorrado.Value) : new SqlParameter("@fechaBorrado",DBNull.Value),
                                                  new SqlParameter("@id", mdl_Obj.id) 
                                               };

                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_UPDATE, arr_Parametros);
                    obj_INTERNO_ValorDevuelto_Modelo.Id = mdl_Obj.id;
                }
                else
                {
                    mdl_Obj = new CTA_PlanGeneralContable();
                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.AGREGAR;
                    Funciones.CopiarPropiedadesObjetos(mdl, mdl_Obj, false, false);

                    // OUTPUT INSERTED.id returns the new identity as a one-row result, which
                    // SqlQuery<long> reads.
                    string str_INSERT = " INSERT INTO CTA_PlanGeneralContable (codigo,descripcion,fechaBorrado )  OUTPUT INSERTED.id VALUES  ( @codigo,@descripcion,@fechaBorrado ) ";

                    object[] arr_Parametros = {
                                                  new SqlParameter("@codigo",mdl_Obj.codigo),
                                                  new SqlParameter("@descripcion",mdl_Obj.descripcion),
                                                  mdl_Obj.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado",mdl_Obj.fechaBorrado.Value) : new SqlParameter("@fechaBorrado",DBNull.Value)
                                              };

                    // Single throws unless exactly one row comes back.
                    obj_INTERNO_ValorDevuelto_Modelo.Id = obj_Selsaro_Entities.Database.SqlQuery<long>(str_INSERT, arr_Parametros).Single();
                    // The new id is copied onto mdl_Obj so the trace records the inserted row with
                    // its key.
                    mdl_Obj.id = obj_INTERNO_ValorDevuelto_Modelo.Id;
                }
                // The trace uses the same context as the write, passing the old and new models and
                // the chosen action.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_PlanGeneralContable), mdl_Antiguo, mdl_Obj, obj_INTERNO_ValorDevuelto_Modelo.TipoAccion, obj_Selsaro_Entities);
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Grabar", true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR;
            // Set only when the DELETE fails with error 547, and it switches the method to the
            // soft-delete branch.
            bool ForeignKey = false;

            // TransactionScopeOption.Required joins an ambient transaction if one exists and
            // otherwise starts one. The work is committed only if Complete is reached.
            using (TransactionScope tns = new TransactionScope(TransactionScopeOption.Required))
            {

                try
                {
                    obj_Selsaro_Entities = new Selsaro_Entities();
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    // This lookup ignores fechaBorrado, so deleting an already soft-deleted row is
                    // attempted again.
                    CTA_PlanGeneralContable mdl_Obj = Obtener_Modelo_Por_Id(_lng_id);

                    if (mdl_Obj != null)
                    {
                        try
                        {
                            string str_DELETE = " DELETE FROM  CTA_PlanGeneralContable WHERE id=@id";

                            object[] arr_Parametros = { new SqlParameter("@id", _lng_id) };

                            obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_DELETE, arr_Parametros);
                            Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_PlanGeneralContable), null, mdl_Obj, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR, obj_Selsaro_Entities);
                        }
                        catch (Exception ex)
                        {
                            // GetBaseException walks to the innermost exception, where the
                            // SqlException sits when the error surfaces wrapped.
                            SqlException sqlEx = ex.GetBaseException() as SqlException;
                            if (sqlEx != null)
                            {
                                if (sqlEx.Errors.Count > 0)
                                {
                                    // Only the first error's number is checked.
                                    switch (sqlEx.Errors[0].Number)
                                    {
                                        // 547 is the SQL Server error number for a statement that
                                        // conflicts with a constraint.
                                        case 547:
                                            ForeignKey = true;
                                            break;
                                        default:
                                            // Any other SQL error leaves the method through the
                                            // outer catch and is wrapped in Control_Errores, so
                                            // the transaction is not completed.
                                            throw;
                                    }
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }

                        if (ForeignKey)
                        {
                            // The row is kept and marked deleted. The readers that filter on
                            // fechaBorrado IS null stop returning it, while Obtener_Modelo_Por_Id
                            // still finds it.
                            string str_UPDATE = " UPDATE CTA_PlanGeneralContable SET fechaBorrado=@fechaBorrado  WHERE id=@id";

                            // DateTime.Now is the server's local time, not UTC.
                            object[] arr_Parametros = { 
                                                          new SqlParameter("@fechaBorrado",DateTime.Now),
                                                          new SqlParameter("@id", _lng_id) 
                                                       };

                            obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_UPDATE, arr_Parametros);
                            // Both branches log the action as BORRAR with no "before" model and
                            // mdl_Obj as the record.
                            Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_PlanGeneralContable), null, mdl_Obj, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR, obj_Selsaro_Entities);
                        }
                    }
                    // The id is returned even when no row existed.
                    obj_INTERNO_ValorDevuelto_Modelo.Id = _lng_id;
                    // This is reached only when no exception escaped, so a failed delete or soft
                    // delete leaves the transaction uncompleted and rolled back.
                    tns.Complete();
                }
                catch (Control_Errores) { throw; }
                catch (Exception ex) { throw new Control_Errores("", ex, "CTA_PlanGeneralContable_Datos/Borrar", true); }
                finally
                {
                    obj_Selsaro_Entities.Database.Connection.Close();
                    obj_Selsaro_Entities.Dispose();
                    tns.Dispose();
                }
            }

            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// The overload that takes a model returns null for every input.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }
    }
}
