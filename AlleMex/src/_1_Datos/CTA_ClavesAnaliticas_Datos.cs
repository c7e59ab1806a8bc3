/*
 * Reads and writes rows of the CTA_ClavesAnaliticas table with raw SQL run through a
 * Selsaro_Entities context, and each call that reaches the database opens its own context with
 * lazy loading off, then closes and disposes it in finally. Listing and F3 lookups only see the
 * selected company plus the companies that share this table, and they skip soft-deleted rows.
 * Lookups that return full entities by id or by company do not filter on fechaBorrado. Each query
 * writes its result into an instance field, and the public method that ran it then returns that
 * field. Grabar updates or inserts depending on whether Obtener_Modelo_Por_Id finds the id, Borrar
 * deletes inside a transaction and falls back to stamping fechaBorrado, and both record a trace
 * through USR_Trazabilidad_Grabar.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Overrides the ABS_Datos listing, F3, Obtener, Grabar and Borrar members for this table. The
    /// secondary-listing overrides and Borrar(object) return null or do nothing.
    /// </summary>
    public class CTA_ClavesAnaliticas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Filled by ConsultaRellenar_Listado and read right afterwards by Obtener_Listado and
        /// Obtener_RegistroListado. Results pass through instance fields, so overlapping calls on
        /// one instance can replace each other's result before it is read.
        /// </summary>
        private List<AlleMex._0_Modelos.INTERNO_CTA_ClavesAnaliticas_Listado_Modelo> g_lst_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo = null;
        /// <summary>
        /// Holds the single row found by ConsultaRellenar_F3, or null when no row matched. Both F3
        /// methods read it.
        /// </summary>
        private AlleMex._0_Modelos.INTERNO_CTA_ClavesAnaliticas_Listado_Modelo g_mdl_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo_F3 = null;
        /// <summary>
        /// Set by Obtener to the maintenance-form model or to null. It is typed object so the
        /// dynamic return can carry it.
        /// </summary>
        private object g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// Filled by Ejecutar_Consulta_Modelo and returned by Obtener_Modelo_Por_Id.
        /// </summary>
        private CTA_ClavesAnaliticas g_mdl_CTA_ClavesAnaliticas = null;
        /// <summary>
        /// Filled by Ejecutar_Consulta_Modelo_Listado, and it keeps its last value until the next
        /// listing query on this instance replaces it.
        /// </summary>
        private List<CTA_ClavesAnaliticas> g_lst_CTA_ClavesAnaliticas = null;
        #region Listado
        /// <summary>
        /// Returns every non-deleted key of the company and its sharing companies, boxed as
        /// objects. It passes -1 and null so no id filter applies. A query with no rows comes back
        /// as null, not as an empty list, so callers must check for null.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            List<object> lst_Resultado = null;//A Pasar a la capa de Negocio.
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The sharing companies are looked up by the entity type name, so the visible rows
                // belong to _lng_idEmpresaSeleccionada plus any company that list returns for
                // CTA_ClavesAnaliticas.
                ConsultaRellenar_Listado(objSelsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_ClavesAnaliticas).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_lst_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo != null && g_lst_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo.Count() > 0)
                {
                    lst_Resultado = g_lst_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Obtener_Listado", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
            return lst_Resultado;
        }
        /// <summary>
        /// Runs the same listing query narrowed by _lng_id or _lst_ids. The result is still the
        /// whole matching list boxed as object, not one record. For example, _lng_id 12 yields a
        /// list holding the row with id 12 when it exists and is not soft-deleted, and null
        /// otherwise.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            object mdl_Resultado = null;//A Pasar a la capa de Negocio.
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
                ConsultaRellenar_Listado(objSelsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_ClavesAnaliticas).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_lst_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo != null && g_lst_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo.Count() > 0)
                {
                    mdl_Resultado = g_lst_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
            return mdl_Resultado;
        }
        /// <summary>
        /// Builds the listing SELECT by string concatenation and stores the rows in
        /// g_lst_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo. Company ids and record ids are
        /// written into the SQL text through Formar_ContenidoIN_ParaConsultaWhere. The selected
        /// company and the parent value are sent as parameters.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                // The IN text is built even when the list is empty, but it is only placed in the
                // SQL when the list has items.
                string str_IdNodosHijosCuentasEnCadena = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionas);
                long lng_FiltroOpcionPadre_Valor = -1; string str_FiltroOpcionPadre_NombreCampo = "";
                // Only the first parent filter is read. With none, the value stays -1 and the name
                // stays empty, which makes the parent condition 1 = 1. The filter only narrows
                // rows when NOMBRE_CAMPO equals Variables.G_STR_OPCION_GEN_EMPRESA, and then it
                // adds idEmpresa=@id_Padre.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0) { lng_FiltroOpcionPadre_Valor = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR; str_FiltroOpcionPadre_NombreCampo = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO; }

                // Requesting "Empresa" adds a LEFT JOIN, so keys whose company row is missing
                // still appear with null company columns. Otherwise the same column names are
                // returned as blanks and NULL, so the result maps onto the listing model either
                // way. _lst_CamposConRelacionABuscar must not be null, because Contains is called
                // on it. For the id condition, _lng_id above -1 wins over _lst_ids: _lng_id 8 with
                // ids [1,2] gives "id = 8", while -1 with no ids gives 1 = 1.
                string str_SQL = @" SELECT id = CTA_ClavesAnaliticas.id,codigo = CTA_ClavesAnaliticas.codigo,descripcion = CTA_ClavesAnaliticas.descripcion,presupuesto = CTA_ClavesAnaliticas.presupuesto,idEmpresa = CTA_ClavesAnaliticas.idEmpresa,"
                      + (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado" : "Empresa_Codigo = '',Empresa_Descripcion= '', Empresa_FechaBorrado = NULL ") +
                      " FROM CTA_ClavesAnaliticas" + (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON CTA_ClavesAnaliticas.idEmpresa=GEN_Empresas.id" : "") +
                      " WHERE CTA_ClavesAnaliticas.fechaBorrado IS null AND " +
                      " ( CTA_ClavesAnaliticas.idEmpresa=@idEmpresa " + ((_lst_idEmpresasRelacionas != null && _lst_idEmpresasRelacionas.Count > 0) ? " OR CTA_ClavesAnaliticas.idEmpresa in (" + str_IdNodosHijosCuentasEnCadena + ") " : " ") + " ) AND "
                      + (_lng_id > -1 ? ("CTA_ClavesAnaliticas.id = " + _lng_id) : ((_lst_ids != null && _lst_ids.Count > 0) ? ("CTA_ClavesAnaliticas.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ") ") : " 1 = 1  ")) +
                      " AND " + (!str_FiltroOpcionPadre_NombreCampo.Equals("") ? (str_FiltroOpcionPadre_NombreCampo.Equals(Variables.G_STR_OPCION_GEN_EMPRESA) ? "CTA_ClavesAnaliticas.idEmpresa=@id_Padre" : "1 = 1") : "1 = 1");

                lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // @id_Padre is added in every case. When the parent condition became 1 = 1, its
                // value of -1 is sent but not referenced.
                lst_Parametros.Add(new SqlParameter("@id_Padre", lng_FiltroOpcionPadre_Valor));
                object[] arr_Parametros = lst_Parametros.ToArray();

                // ToList maps the columns by name onto the listing model. An empty result gives an
                // empty list, which both callers turn into null.
                g_lst_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<AlleMex._0_Modelos.INTERNO_CTA_ClavesAnaliticas_Listado_Modelo>(str_SQL, arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/ConsultaRellenar_Listado", true);
            }
        }
        /// <summary>
        /// Always returns null for this table.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        /// <summary>
        /// Always returns null for this table.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }
        /// <summary>
        /// Does nothing, so the secondary fields stay untouched.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids,
                                                           List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        #endregion
        #region F3
        /// <summary>
        /// Passes id -1, so ConsultaRellenar_F3 matches on the search field and the filter text. It
        /// returns the matched row or null. This method has no pass-through catch for
        /// Control_Errores, so an error already wrapped by ConsultaRellenar_F3 is wrapped again
        /// with this method's location.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            object mdl_Resultado = null;//A Pasar a la capa de Negocio.
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
                ConsultaRellenar_F3(objSelsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_ClavesAnaliticas).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_mdl_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo_F3 != null)
                {
                    mdl_Resultado = g_mdl_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo_F3;
                }
            }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Obtener_F3", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
            return mdl_Resultado;
        }
        /// <summary>
        /// Passes the id with an empty search field and filter, so a non-negative _lng_id selects
        /// the id branch of ConsultaRellenar_F3. As in Obtener_F3, an already wrapped
        /// Control_Errores is wrapped a second time here.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            object mdl_Resultado = null;//A Pasar a la capa de Negocio.
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
                ConsultaRellenar_F3(objSelsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_ClavesAnaliticas).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_mdl_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo_F3 != null)
                {
                    mdl_Resultado = g_mdl_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo_F3;
                }
            }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
            return mdl_Resultado;
        }
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id,
                                                    List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // The F3 lookup matches codigo or descripcion exactly, with no wildcards. Any
                // _str_CampoBusqueda other than "codigo" searches descripcion. It takes the first
                // match among the selected company and the companies sharing its keys.
                string str_SQL = " SELECT distinct id = id,codigo = codigo,descripcion = descripcion" +
                     " FROM CTA_ClavesAnaliticas " +
                     "WHERE fechaBorrado IS null AND ( idEmpresa=@idEmpresa " + ((_lst_idEmpresasRelacionas != null && _lst_idEmpresasRelacionas.Count > 0) ? " OR idEmpresa in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionas) + ") " : " ") + " ) AND " + (_lng_id > -1 ? ("id=" + _lng_id) : (_str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro"));

                // Both parameters are sent in every case. When the id branch is used, @Filtro is
                // present but not referenced, and the id is written into the text as a number.
                object[] arr_Parametros = new object[] { new SqlParameter("@Filtro", _str_Filtro), new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada) };

                // FirstOrDefault leaves the field null when nothing matches. The query has no
                // ORDER BY, so when several rows match, the database decides which one comes
                // first.
                g_mdl_INTERNO_CTA_ClavesAnaliticas_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<AlleMex._0_Modelos.INTERNO_CTA_ClavesAnaliticas_Listado_Modelo>(str_SQL, arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/ConsultaRellenar_F3", true);
            }
        }
        #endregion
        #region Obtener
        /// <summary>
        /// Returns the record shaped for the simple maintenance form. presupuesto becomes
        /// varchar(50) text in Auxiliar_1, or '' when it is null, and Cargar_DatosModelo parses it
        /// back on save. Soft-deleted rows are excluded, so their id returns null.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
                string str_SQL = " SELECT distinct id = id,codigo = codigo,descripcion = descripcion,Auxiliar_1 = case when presupuesto is not null then convert(varchar(50),presupuesto) else '' end" +
                                                    " ,fechaBorrado = fechaBorrado,idEmpresa = idEmpresa" +
                                 " FROM CTA_ClavesAnaliticas " +
                                 "WHERE fechaBorrado IS null AND id=@id ";

                object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };

                // FirstOrDefault stores null when the id is absent or deleted, and that null is
                // what Obtener returns.
                g_dnm_Modelo_Obtener = objSelsaro_Entities.Database.SqlQuery<INTERNO_MantenimientoSimple_Modelo>(str_SQL, arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Obtener", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
            return g_dnm_Modelo_Obtener;
        }
        /// <summary>
        /// Unlike Obtener, this adds no fechaBorrado condition, so soft-deleted rows are returned
        /// too. Grabar relies on it to choose between update and insert, and Borrar relies on it to
        /// decide whether there is anything to delete. The query runs in its own context through
        /// Ejecutar_Consulta_Modelo, and the method then returns the field that call filled.
        /// </summary>
        public CTA_ClavesAnaliticas Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_ClavesAnaliticas.id=@id";

                object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };

                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }
            catch (Control_Errores) { throw; }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Obtener_Modelo_Por_Id", true);
            }
            return g_mdl_CTA_ClavesAnaliticas;
        }
        /// <summary>
        /// Maps the columns of Obtener_Consulta_Modelo onto CTA_ClavesAnaliticas by name and keeps
        /// the first row, or null when there are none.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
                g_mdl_CTA_ClavesAnaliticas = objSelsaro_Entities.Database.SqlQuery<CTA_ClavesAnaliticas>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
        }
        #region Modelo Listado
        /// <summary>
        /// Returns full entities for the company and its sharing companies, including soft-deleted
        /// ones, since no fechaBorrado condition is added. When no row matches, ToList gives an
        /// empty list, not null.
        /// </summary>
        public List<CTA_ClavesAnaliticas> Obtener_ModeloListado_Por_idEmpresa(long _lng_idEmpresa)
        {
            try
            {
                var lst_Parametros = new List<SqlParameter>();

                List<long> lst_idEmpresasCompartidas = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresa, typeof(CTA_ClavesAnaliticas).Name);
                string str_CamposIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_idEmpresasCompartidas);
                // With no sharing companies the OR part is dropped, leaving WHERE (
                // CTA_ClavesAnaliticas.idEmpresa =@idEmpresa ).
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE  ( CTA_ClavesAnaliticas.idEmpresa =@idEmpresa " + ((lst_idEmpresasCompartidas != null && lst_idEmpresasCompartidas.Count > 0) ? " OR CTA_ClavesAnaliticas.idEmpresa in (" + str_CamposIN + ") " : "") + " )";

                lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                object[] arr_Parametros = lst_Parametros.ToArray();

                Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros);
            }
            catch (Control_Errores) { throw; }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Obtener_ModeloListado_Por_idEmpresa", true);
            }
            return g_lst_CTA_ClavesAnaliticas;
        }
        /// <summary>
        /// With ids, Formar_ContenidoIN_ParaConsultaWhere builds the whole WHERE condition on
        /// CTA_ClavesAnaliticas.id with COND_NONE, and no parameters are sent. With a null or empty
        /// list no query runs. The method then returns whatever g_lst_CTA_ClavesAnaliticas already
        /// holds: null on a fresh instance, or the previous listing result on this instance.
        /// </summary>
        public List<CTA_ClavesAnaliticas> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    string str_CamposEnIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_ClavesAnaliticas", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.COND_NONE, _lst_Ids);
                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE " + str_CamposEnIN;

                    Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[0]);
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Obtener_ModeloListado_Por_Ids", true);
            }
            return g_lst_CTA_ClavesAnaliticas;
        }
        /// <summary>
        /// Same pattern as Ejecutar_Consulta_Modelo, but it keeps every row, mapped by column name
        /// onto CTA_ClavesAnaliticas.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
                g_lst_CTA_ClavesAnaliticas = objSelsaro_Entities.Database.SqlQuery<CTA_ClavesAnaliticas>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
        }
        #endregion
        /// <summary>
        /// A SELECT with no WHERE, ending at the table name, so callers can append their own WHERE.
        /// The six columns cover the properties that Grabar, Borrar and the trace read.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return @" SELECT CTA_ClavesAnaliticas.id , CTA_ClavesAnaliticas.codigo , CTA_ClavesAnaliticas.descripcion , CTA_ClavesAnaliticas.presupuesto , CTA_ClavesAnaliticas.idEmpresa , CTA_ClavesAnaliticas.fechaBorrado FROM CTA_ClavesAnaliticas";
        }
        #endregion
        #region Grabar
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl_Resultado = new INTERNO_ValorDevuelto_Modelo(); mdl_Resultado.TodoCorrecto = true;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
                INTERNO_MantenimientoSimple_Modelo mdl_INTERNO_MantenimientoSimple = (INTERNO_MantenimientoSimple_Modelo)_mdl_obj;
                CTA_ClavesAnaliticas mdlCopia_Guardar = new CTA_ClavesAnaliticas();
                // This lookup opens a separate context. A soft-deleted id counts as existing, so
                // that row is updated rather than inserted again.
                CTA_ClavesAnaliticas mdl_CTA_ClavesAnaliticas = Obtener_Modelo_Por_Id(mdl_INTERNO_MantenimientoSimple.id);
                if (mdl_CTA_ClavesAnaliticas != null)
                {
                    mdl_Resultado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.MODIFICANDO;
                    // The copy must be taken before Cargar_DatosModelo overwrites the same object.
                    // It is the before image passed to the trace.
                    Funciones.CopiarPropiedadesObjetos<CTA_ClavesAnaliticas, CTA_ClavesAnaliticas>(mdl_CTA_ClavesAnaliticas, mdlCopia_Guardar, false, false);
                    Cargar_DatosModelo(mdl_CTA_ClavesAnaliticas, mdl_INTERNO_MantenimientoSimple);
                    // fechaBorrado is written back from the stored row, because Cargar_DatosModelo
                    // never sets it. Editing a soft-deleted key therefore keeps it deleted.
                    string str_SQL = @" UPDATE CTA_ClavesAnaliticas SET codigo=@codigo,descripcion=@descripcion,idEmpresa=@idEmpresa,presupuesto=@presupuesto,fechaBorrado=@fechaBorrado " +
                              " WHERE id=@id";

                    // A SqlParameter whose value is C# null counts as not supplied, so absent
                    // nullable values are sent as DBNull.Value instead.
                    object[] arr_Parametros = new object[] { new SqlParameter("@codigo", mdl_CTA_ClavesAnaliticas.codigo)
                                                    ,new SqlParameter("@descripcion", mdl_CTA_ClavesAnaliticas.descripcion)
                                                    ,new SqlParameter("@idEmpresa", mdl_CTA_ClavesAnaliticas.idEmpresa)
                                                    ,(mdl_CTA_ClavesAnaliticas.presupuesto != null?new SqlParameter("@presupuesto" ,mdl_CTA_ClavesAnaliticas.presupuesto.Value) : new SqlParameter("@presupuesto", DBNull.Value))
                                                    ,(mdl_CTA_ClavesAnaliticas.fechaBorrado != null?new SqlParameter("@fechaBorrado" ,mdl_CTA_ClavesAnaliticas.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value))
                                                    ,new SqlParameter("@id", mdl_CTA_ClavesAnaliticas.id)
                                                     };


                    objSelsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                    mdl_Resultado.Id = mdl_CTA_ClavesAnaliticas.id;
                }
                else
                {
                    // On the insert path mdlCopia_Guardar stays a blank new object, and the trace
                    // receives it as the before image.
                    mdl_CTA_ClavesAnaliticas = new CTA_ClavesAnaliticas();
                    mdl_Resultado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.CREANDO;
                    Cargar_DatosModelo(mdl_CTA_ClavesAnaliticas, mdl_INTERNO_MantenimientoSimple);
                    // The id copied in by Cargar_DatosModelo is not in the column list, so the
                    // database assigns the key.
                    string str_SQL = @" INSERT INTO CTA_ClavesAnaliticas (codigo,descripcion,idEmpresa,presupuesto,fechaBorrado ) " +
                              " OUTPUT INSERTED.id " +
                              "VALUES " +
                              " ( @codigo,@descripcion,@idEmpresa,@presupuesto,@fechaBorrado ) ";

                    object[] arr_Parametros = new object[] { new SqlParameter("@codigo", mdl_CTA_ClavesAnaliticas.codigo)
                                                    ,new SqlParameter("@descripcion", mdl_CTA_ClavesAnaliticas.descripcion)
                                                    ,new SqlParameter("@idEmpresa", mdl_CTA_ClavesAnaliticas.idEmpresa)
                                                    ,(mdl_CTA_ClavesAnaliticas.presupuesto != null?new SqlParameter("@presupuesto" ,mdl_CTA_ClavesAnaliticas.presupuesto.Value) : new SqlParameter("@presupuesto", DBNull.Value))
                                                    ,(mdl_CTA_ClavesAnaliticas.fechaBorrado != null?new SqlParameter("@fechaBorrado" ,mdl_CTA_ClavesAnaliticas.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value))
                                                     };


                    // OUTPUT INSERTED.id returns the new key as a single row. Single throws when
                    // the result is not exactly one row.
                    mdl_Resultado.Id = objSelsaro_Entities.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
                    // The generated id is stored on the entity, so the trace records the real key
                    // rather than the id that came in from the form.
                    mdl_CTA_ClavesAnaliticas.id = mdl_Resultado.Id;
                }
                // The trace is written after the change has run through its own command, and no
                // transaction covers both. A failing trace therefore raises an error but leaves
                // the saved row in place.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_ClavesAnaliticas), mdlCopia_Guardar, mdl_CTA_ClavesAnaliticas, mdl_Resultado.TipoAccion, objSelsaro_Entities);
            }
            catch (Control_Errores) { throw; }
            catch (Exception obj_excepcion)
            {
                throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Grabar", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
            return mdl_Resultado;
        }
        /// <summary>
        /// Copies the form fields onto the entity: id, codigo, descripcion, the parsed presupuesto
        /// and idEmpresa. fechaBorrado is left untouched. For example, Auxiliar_1 " 250 " is
        /// trimmed to "250" and stored as 250.
        /// </summary>
        private void Cargar_DatosModelo(CTA_ClavesAnaliticas _mdl_CTA_ClavesAnaliticas, INTERNO_MantenimientoSimple_Modelo _mdl_INTERNO_MantenimientoSimple_Modelo)
        {
            _mdl_CTA_ClavesAnaliticas.id = _mdl_INTERNO_MantenimientoSimple_Modelo.id;
            _mdl_CTA_ClavesAnaliticas.codigo = _mdl_INTERNO_MantenimientoSimple_Modelo.codigo;
            _mdl_CTA_ClavesAnaliticas.descripcion = _mdl_INTERNO_MantenimientoSimple_Modelo.descripcion;
            // An empty or blank Auxiliar_1 means no budget: presupuesto is set to null, also on an
            // edit, so an emptied field clears the stored value. Text that is not a number throws a
            // FormatException inside Convert.ToDecimal, which Grabar wraps as Control_Errores. A
            // null Auxiliar_1 throws on Trim.
            if (_mdl_INTERNO_MantenimientoSimple_Modelo.Auxiliar_1.Trim().Length > 0) { _mdl_CTA_ClavesAnaliticas.presupuesto = Convert.ToDecimal(_mdl_INTERNO_MantenimientoSimple_Modelo.Auxiliar_1.Trim()); } else { _mdl_CTA_ClavesAnaliticas.presupuesto = null; }
            _mdl_CTA_ClavesAnaliticas.idEmpresa = _mdl_INTERNO_MantenimientoSimple_Modelo.idEmpresa;
        }
        #endregion
        #region Borrar
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl_Resultado = new INTERNO_ValorDevuelto_Modelo(); mdl_Resultado.TodoCorrecto = true; mdl_Resultado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.BORRANDO;
            bool Enviar_Marcar_Borrado = false;
            using (var tran = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                try
                {
                    objSelsaro_Entities = new Selsaro_Entities();
                    objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    // This lookup has no fechaBorrado filter, so an already soft-deleted row can
                    // still be hard-deleted or stamped again.
                    CTA_ClavesAnaliticas mdl_CTA_ClavesAnaliticas = Obtener_Modelo_Por_Id(_lng_id);
                    if (mdl_CTA_ClavesAnaliticas != null)
                    {
                        try
                        {
                            string str_SQL = @" DELETE FROM  CTA_ClavesAnaliticas " +
                                     "WHERE id=@id";

                            object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };

                            objSelsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                            // The trace follows the DELETE inside the same scope. If the trace
                            // throws, the inner catch rethrows it and the delete is rolled back.
                            Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_ClavesAnaliticas), null, mdl_CTA_ClavesAnaliticas, Enumerados.G_ENUM_TIPOACCION.BORRANDO, objSelsaro_Entities);
                        }
                        catch (Exception obj_excepcion)
                        {
                            // GetBaseException digs through wrapper exceptions to reach the
                            // SqlException raised by SQL Server.
                            System.Data.SqlClient.SqlException obj_SQLException = obj_excepcion.GetBaseException() as System.Data.SqlClient.SqlException;
                            if (obj_SQLException != null)
                            {
                                if (obj_SQLException.Errors.Count > 0)
                                {
                                    int iNumeroError = obj_SQLException.Errors[0].Number;
                                    // Error 547 is the SQL Server constraint-conflict error,
                                    // raised for example when other rows still reference this key.
                                    // In that case the row is soft-deleted instead of removed.
                                    if (iNumeroError == 547)
                                    {
                                        Enviar_Marcar_Borrado = true;
                                    }
                                    else
                                    {
                                        // Any other SQL error is rethrown. The outer catch wraps
                                        // it, and because Complete is never reached, the scope
                                        // rolls back.
                                        throw;
                                    }
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        if (Enviar_Marcar_Borrado)
                        {
                            // The soft delete stamps fechaBorrado with local DateTime.Now. The row
                            // then drops out of the listing, F3 and Obtener, but
                            // Obtener_Modelo_Por_Id and the company model listing still return it.
                            string str_SQL = @" UPDATE CTA_ClavesAnaliticas SET fechaBorrado=@fechaBorrado " +
                                     " WHERE id=@id";

                            object[] arr_Parametros = new object[] { new SqlParameter("@fechaBorrado", DateTime.Now)
                                                    ,new SqlParameter("@id", _lng_id)
                                                     };


                            objSelsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                            // The trace uses BORRANDO here as well, so the trace alone does not
                            // tell a hard delete from a soft delete.
                            Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_ClavesAnaliticas), null, mdl_CTA_ClavesAnaliticas, Enumerados.G_ENUM_TIPOACCION.BORRANDO, objSelsaro_Entities);

                        }
                    }
                    mdl_Resultado.Id = _lng_id;
                    // Complete is only reached when no exception escaped, which commits the delete
                    // or soft delete together with its trace.
                    tran.Complete();
                }
                catch (Control_Errores) { throw; }
                catch (Exception obj_excepcion)
                {
                    throw new Control_Errores("", obj_excepcion, "CTA_ClavesAnaliticas_Datos/Borrar", true);
                }
                finally
                {
                    objSelsaro_Entities.Database.Connection.Close();
                    objSelsaro_Entities.Dispose();
                    tran.Dispose();
                }
            }
            return mdl_Resultado;
        }
        /// <summary>
        /// Always returns null; deletion by model object is not handled here.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }
        #endregion
    }
}
