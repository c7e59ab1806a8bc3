/*
 * Reads and writes rows of the CTA_InformesContablesLinea table, the numbered lines of an
 * accounting report that each belong to a report header through idInformeContableCabecera. Each
 * public method that reaches the database creates its own Selsaro_Entities context, directly or
 * through a private helper. It runs hand-written SQL through Database.SqlQuery or
 * ExecuteSqlCommand, then closes and disposes the context in a finally block. Several query
 * helpers store their result in an instance field that the calling method then returns, so the
 * helper must run before the field is read. Deletion is logical: rows get a fechaBorrado value,
 * and most read queries skip rows where it is set. Loading full models can fetch header, breakdown
 * and accumulated rows on up to three worker threads that report back through a shared flag array.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;

namespace AlleMex._1_Datos
    {
    /// <summary>
    /// Data-access class for report lines. It overrides the ABS_Datos members for listings, lookups
    /// by field (the F3 methods), single-row reads, saving and logical deletion. It also adds
    /// helpers that read and shift the linea numbers within one header.
    /// </summary>
    class CTA_InformesContablesLinea_Datos: Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
        {
        /// <summary>
        /// Rows produced by the last ConsultaRellenar_Listado call. Obtener_Listado and
        /// Obtener_RegistroListado read it right after that call, and it keeps its value until the
        /// next listing query on this instance.
        /// </summary>
        private List<AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo> g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo = null;
        /// <summary>
        /// Single row found by the last ConsultaRellenar_F3 call, or null when nothing matched.
        /// Obtener_F3 and Obtener_F3_PorId read it back.
        /// </summary>
        private AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo g_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo_F3 = null;
        /// <summary>
        /// Row loaded by Obtener and returned from it; null when no row has the requested id.
        /// </summary>
        private object g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// Row loaded by Ejecutar_Consulta_Modelo and returned by Obtener_Modelo_Por_Id, which
        /// Grabar and Borrar use to read the current database state.
        /// </summary>
        private BrireRio.CTA_InformesContablesLinea g_mdl_CTA_InformesContablesLinea = null;
        /// <summary>
        /// Returns every non-deleted line that passes the parent-option filters, as a list of
        /// listing models boxed to object. ConsultaRellenar_Listado does the query with no id
        /// restriction; this method only owns the context and converts the field that helper fills.
        /// When no row qualifies the result is null, not an empty list, so callers must test for
        /// null.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;
            List<object> lst_Modelo = null;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                // With lazy loading off, navigation properties are not fetched when touched.
                // Related data in this class is attached by hand in
                // Ejecutar_Consulta_Modelo_Listado instead.
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Shared companies for this entity are looked up by the type name and passed to
                // the query helper along with the selected company.
                List<long> lst_idEmpresaRelacionada = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_InformesContablesLinea).Name);
                // Passing -1 as the id and null as the id list makes the helper emit the 1 = 1
                // branch for the id condition, so only the parent filters narrow the result.
                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, lst_idEmpresaRelacionada, _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if ((g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo != null) && (g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Count() > 0))
                    lst_Modelo = g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Cast<Object>().ToList();
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                // A Control_Errores already carries its origin, so it is rethrown unchanged with
                // throw; this keeps its stack trace and avoids wrapping it a second time.
                throw;
                }
            catch (Exception e)
                {
                // Any other exception is wrapped in Control_Errores with this class and method
                // name as the location tag, the pattern repeated across the file's methods.
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Obtener_Listado");
                }
            finally
                {
                // The context belongs to this call only. Closing the connection and disposing it
                // here releases it both after success and after an exception has been rethrown.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return lst_Modelo;
            }
        /// <summary>
        /// Runs the same query as Obtener_Listado but narrowed to one id or to a list of ids.
        /// _lng_id wins when it is 0 or more; otherwise a non-empty _lst_ids becomes an IN list;
        /// with neither, all filtered rows come back. The return value is a List&lt;object&gt;
        /// typed as object, or null when nothing matched.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_Modelo = null;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                List<long> lst_idEmpresaRelacionada = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_InformesContablesLinea).Name);
                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, lst_idEmpresaRelacionada, _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // Even when a single id is requested, the value handed back is the whole
                // List<object>, not its first element.
                if ((g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo != null) && (g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Count() > 0))
                    obj_Modelo = g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Cast<Object>().ToList();
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Obtener_RegistroListado");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return obj_Modelo;
            }

        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
            {
            try
            {
                //Declaracion de variables
                List<SqlParameter> arr_Parametros = new List<SqlParameter>();
                // The -1 and empty-string values mean a filter was not supplied. Each name string
                // doubles as a flag: it is later compared with its own field name to decide
                // whether the SQL clause and its parameter are added.
                long lng_idInformeContableCabecera = -1;
                string str_idInformeContableCabecera = "";
                long lng_id = -1;
                string str_id = "";
                string str_lineaEspecial = "";
                string str_lineaEspecial_OperadoIgual = "";

            #region Controlar los filtros en las opciones del padre
                // Only the names lineaEspecial, idInformeContableCabecera and id are recognised;
                // other entries are ignored. If a name appears more than once, the last entry wins
                // because each match overwrites the same variables.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                foreach (Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo mdlActual in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                    if (mdlActual.NOMBRE_CAMPO.Equals("lineaEspecial"))
                        {
                        // lineaEspecial is compared as a string, so its value comes from
                        // VALOR_AUXILIAR, while the two id filters use the numeric VALOR.
                        str_lineaEspecial = (string)mdlActual.VALOR_AUXILIAR;
                        str_lineaEspecial_OperadoIgual = mdlActual.NOMBRE_CAMPO;
                        }
                    else if (mdlActual.NOMBRE_CAMPO.Equals("idInformeContableCabecera"))
                        {
                        lng_idInformeContableCabecera = mdlActual.VALOR;
                        str_idInformeContableCabecera = mdlActual.NOMBRE_CAMPO;
                        }
                    else if (mdlActual.NOMBRE_CAMPO.Equals("id"))
                        {
                        // The id parent filter becomes an exclusion, id<>@id, so the row with that
                        // id is left out instead of selected.
                        lng_id = mdlActual.VALOR;
                        str_id = mdlActual.NOMBRE_CAMPO;
                        }
                    }
            #endregion

                //La sql        
                string str_SQL =
" SELECT "
+ " id = CTA_InformesContablesLinea.id"
+ ",idInformeContableCabecera = CTA_InformesContablesLinea.idInformeContableCabecera"
+ ",linea = CTA_InformesContablesLinea.linea"
+ ",descripcion = CTA_InformesContablesLinea.descripcion"
+ ",espacios = CTA_InformesContablesLinea.espacios"
+ ",signo = CTA_InformesContablesLinea.signo"
+ ",lineaEspecial = CTA_InformesContablesLinea.lineaEspecial"
+ ",nivelTitulo = CTA_InformesContablesLinea.nivelTitulo"
+ ",fechaActualizacionInterna = CTA_InformesContablesLinea.fechaActualizacionInterna"
+ ",fechaBorrado =  CTA_InformesContablesLinea.fechaBorrado"
+ " FROM CTA_InformesContablesLinea"
+ " WHERE CTA_InformesContablesLinea.fechaBorrado IS null"
+ " AND (" + ((str_lineaEspecial_OperadoIgual.Equals("lineaEspecial"))? "CTA_InformesContablesLinea.lineaEspecial=@lineaEspecial" : " 1 = 1 ") + ") "
+ " AND (" + ((str_id.Equals("id"))? "CTA_InformesContablesLinea.id<>@id" : " 1 = 1 ") + ") "
+ " AND (" + ((str_idInformeContableCabecera.Equals("idInformeContableCabecera"))? "CTA_InformesContablesLinea.idInformeContableCabecera=@idInformeContableCabecera" : " 1 = 1 ") + ") "
+ " AND ( " + ((_lng_id > -1)? "CTA_InformesContablesLinea.id = " + _lng_id : ((_lst_ids != null && _lst_ids.Count > 0) ? "CTA_InformesContablesLinea.id in (" + Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ") " : " 1 = 1 ")) + " ) "
;

                // Parameters are added under the same tests that chose the SQL branches above.
                // Every @ name in the query therefore has a value, and none is supplied for a
                // clause that was replaced by 1 = 1.
                if(str_id.Equals("id")) arr_Parametros.Add(new SqlParameter("@id", lng_id));
                if(str_lineaEspecial_OperadoIgual.Equals("lineaEspecial")) arr_Parametros.Add(new SqlParameter("@lineaEspecial", str_lineaEspecial));
                if(str_idInformeContableCabecera.Equals("idInformeContableCabecera")) arr_Parametros.Add(new SqlParameter("@idInformeContableCabecera", lng_idInformeContableCabecera));

                //Ejecutamos la sql
                object[] arr_Parametros_Array = arr_Parametros.ToArray();
                // The rows are materialized with ToList while the caller's context is still open;
                // the caller reads them from the field afterwards.
                g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo>(str_SQL, arr_Parametros_Array).ToList();
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/ConsultaRellenar_Listado");
                }
            }
        /// <summary>
        /// Report lines have no secondary listing. This override and the next return null, and
        /// ConsultaRellenar_Listado_Secundario does nothing.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
            {
            return null;
            }
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
            {
            return null;
            }

        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
            {

            }
        /// <summary>
        /// Looks up one line by exact match on a search field. When _str_CampoBusqueda equals
        /// linea, the filter text is compared with the linea column; any other value compares it
        /// with descripcion. Returns the first matching row as object, or null.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_Modelo = null;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                List<long> lst_idEmpresaRelacionada = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_InformesContablesLinea).Name);
                // Passing -1 as the id keeps ConsultaRellenar_F3 on the search-field branch.
                ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, lst_idEmpresaRelacionada, _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo_F3 != null)
                    obj_Modelo = g_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo_F3;
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Obtener_F3");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return obj_Modelo;
            }
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_Modelo = null;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                List<long> lst_idEmpresaRelacionada = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_InformesContablesLinea).Name);
                ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, lst_idEmpresaRelacionada, "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo_F3 != null)
                    obj_Modelo = g_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo_F3;
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Obtener_F3_PorId");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return obj_Modelo;
            }
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
            {
            try
            {
            //Declaracion de variables
            List<SqlParameter> arr_Parametros = new List<SqlParameter>();
            long lng_idInformeContableCabecera = -1;
            string str_idInformeContableCabecera = "";
            long lng_id = -1;
            string str_id = "";
            string str_lineaEspecial = "";
            string str_lineaEspecial_OperadoIgual = "";

            #region Controlar los filtros en las opciones del padre
            // Parent options are parsed the same way as in ConsultaRellenar_Listado: the last
            // duplicate wins and unknown names are skipped.
            if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                foreach (Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo mdlActual in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                    if (mdlActual.NOMBRE_CAMPO.Equals("lineaEspecial"))
                        {
                        str_lineaEspecial = (string)mdlActual.VALOR_AUXILIAR;
                        str_lineaEspecial_OperadoIgual = mdlActual.NOMBRE_CAMPO;
                        }
                    else if (mdlActual.NOMBRE_CAMPO.Equals("idInformeContableCabecera"))
                        {
                        lng_idInformeContableCabecera = mdlActual.VALOR;
                        str_idInformeContableCabecera = mdlActual.NOMBRE_CAMPO;
                        }
                    else if (mdlActual.NOMBRE_CAMPO.Equals("id"))
                        {
                        lng_id = mdlActual.VALOR;
                        str_id = mdlActual.NOMBRE_CAMPO;
                        }
                    }
            #endregion

            //La sql        
            string str_SQL =
" SELECT DISTINCT"
+ " id = id"
+ ",linea = linea"
+ ",descripcion = descripcion"
+ " FROM CTA_InformesContablesLinea"
+ " WHERE CTA_InformesContablesLinea.fechaBorrado IS NULL"
+ " AND ( " + ((_lng_id > -1)? "id = " + _lng_id : ((_str_CampoBusqueda.Equals("linea")) ? "linea=@Filtro" : "descripcion=@Filtro")) + " ) "
+ " AND (" + ((str_id.Equals("id"))? "CTA_InformesContablesLinea.id<>@id" : " 1 = 1 ") + ") "
+ " AND (" + ((str_lineaEspecial_OperadoIgual.Equals("lineaEspecial"))? "CTA_InformesContablesLinea.lineaEspecial=@lineaEspecial" : " 1 = 1 ") + ") "
+ " AND (" + ((str_idInformeContableCabecera.Equals("idInformeContableCabecera"))? "CTA_InformesContablesLinea.idInformeContableCabecera=@idInformeContableCabecera" : " 1 = 1 ") + ") "
;
            // @Filtro is added on every call, even when the id branch is used and the query text
            // never names it.
            arr_Parametros.Add(new SqlParameter("@Filtro", _str_Filtro));
            if(str_id.Equals("id"))arr_Parametros.Add(new SqlParameter("@id", lng_id));
            if(str_lineaEspecial_OperadoIgual.Equals("lineaEspecial"))arr_Parametros.Add(new SqlParameter("@lineaEspecial", str_lineaEspecial));
            if(str_idInformeContableCabecera.Equals("idInformeContableCabecera"))arr_Parametros.Add(new SqlParameter("@idInformeContableCabecera", lng_idInformeContableCabecera));
            //Ejecutamos la sql
            object[] arr_Parametros_Array = arr_Parametros.ToArray();
            // DISTINCT removes repeated id/linea/descripcion triples, and FirstOrDefault keeps one
            // row. With no ORDER BY, the database chooses which matching row comes first.
            g_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo>(str_SQL, arr_Parametros_Array).FirstOrDefault();
            }
catch (Selsaro_Aplicacion.General.Control_Errores e)
            {
            throw;
            }
catch (Exception e)
            {
            throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/ConsultaRellenar_F3");
            }
        }
        /// <summary>
        /// Reads the full row with the given id as a BrireRio.CTA_InformesContablesLinea typed as
        /// dynamic. The WHERE tests only id, so a logically deleted row is returned too, with
        /// fechaBorrado set. Returns null when no row has that id.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                string str_SQL = " SELECT CTA_InformesContablesLinea.id , CTA_InformesContablesLinea.idInformeContableCabecera , CTA_InformesContablesLinea.linea , CTA_InformesContablesLinea.descripcion , CTA_InformesContablesLinea.espacios , CTA_InformesContablesLinea.signo , CTA_InformesContablesLinea.lineaEspecial , CTA_InformesContablesLinea.nivelTitulo , CTA_InformesContablesLinea.fechaActualizacionInterna , CTA_InformesContablesLinea.fechaBorrado FROM CTA_InformesContablesLinea WHERE id=@id ";

                //Esto lo hacemos asi para que la consulta se almacene en la cache
                object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                g_dnm_Modelo_Obtener = obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_InformesContablesLinea>(str_SQL, arr_Parametros).FirstOrDefault();
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Obtener");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return g_dnm_Modelo_Obtener;
            }
        /// <summary>
        /// This entity offers no lookup by an arbitrary field; the method always returns null.
        /// </summary>
        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
            {
            return null;
            }


        public int Obtener_UltimoNumeroLinea(long _lng_idInformeContableCabecera)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;
            int int_Linea = 0;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                string str_SQL = 
" SELECT TOP 1 CTA_InformesContablesLinea.linea " +
" FROM CTA_InformesContablesLinea " +
" WHERE CTA_InformesContablesLinea.fechaBorrado is null and CTA_InformesContablesLinea.idInformeContableCabecera=@idInformeContableCabecera " +
" ORDER BY CTA_InformesContablesLinea.linea DESC ";

            //Esto lo hacemos asi para que la consulta se almacene en la cache
                object[] arr_Parametros = new object[] { new SqlParameter("@idInformeContableCabecera", _lng_idInformeContableCabecera) };
                // FirstOrDefault on an int sequence yields 0 when the query returns no row, which
                // is how an empty header produces 0.
                var int_Linea_Encontrada = obj_Selsaro_Entities.Database.SqlQuery<int>(str_SQL, arr_Parametros).FirstOrDefault();
                if(int_Linea_Encontrada != null)
                    int_Linea = int_Linea_Encontrada;

                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Obtener_UltimoNumeroLinea");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return int_Linea;

            }

        /// <summary>
        /// Tells whether another non-deleted line of the same header already uses a linea number.
        /// The line given in _lng_idInformeContableLinea_Obviar is excluded, so a line being edited
        /// does not collide with itself. For example, if header 7 holds id 3 at linea 2 and id 4 at
        /// linea 5, Existe_NumeroLinea(7, 3, 2) is false and Existe_NumeroLinea(7, 3, 5) is true.
        /// </summary>
        public bool Existe_NumeroLinea(long _lng_idInformeContableCabecera, long _lng_idInformeContableLinea_Obviar, int _int_Linea)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;
            bool bol_Existe = false;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                string str_SQL =
" SELECT TOP 1 CTA_InformesContablesLinea.id " +
" FROM CTA_InformesContablesLinea " +
" WHERE CTA_InformesContablesLinea.fechaBorrado is null and CTA_InformesContablesLinea.id<>@id and CTA_InformesContablesLinea.idInformeContableCabecera=@idInformeContableCabecera and CTA_InformesContablesLinea.linea=@linea ";

                //Esto lo hacemos asi para que la consulta se almacene en la cache
                object[] arr_Parametros = new object[] { 
                    new SqlParameter("@id", _lng_idInformeContableLinea_Obviar), 
                    new SqlParameter("@idInformeContableCabecera", _lng_idInformeContableCabecera), 
                    new SqlParameter("@linea", _int_Linea)};
                // With no matching row, FirstOrDefault gives 0 for long, so only an id above 0
                // counts as a hit.
                var lng_id_Encontrado = obj_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, arr_Parametros).FirstOrDefault();
                if ((lng_id_Encontrado != null) && (lng_id_Encontrado > 0))
                    bol_Existe = true;
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Existe_NumeroLinea");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return bol_Existe;

            }
        /// <summary>
        /// Returns the listing models of all non-deleted lines of one header. The result is an
        /// empty list rather than null when the header has none, because ToList on an empty result
        /// gives an empty list.
        /// </summary>
        public List<AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo> Obtener_Registros_Para_Listado_Por_IdInformeContableCabecera(long _lng_idInformeContableCabecera)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;
            List<AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo> obj_Modelo = null;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL = Obtener_Consulta_Para_Listado();
                string str_Where = "CTA_InformesContablesLinea.fechaBorrado is null and CTA_InformesContablesLinea.idInformeContableCabecera=@idInformeContableCabecera";
                // The placeholder at the end of the shared SELECT is replaced by this WHERE text;
                // without the replacement the query is not valid SQL.
                str_SQL = str_SQL.Replace("XXXXXXXXXX", str_Where);

                //Esto lo hacemos asi para que la consulta se almacene en la cache
                object[] arr_Parametros = new object[] { new SqlParameter("@idInformeContableCabecera", _lng_idInformeContableCabecera)};
                obj_Modelo = obj_Selsaro_Entities.Database.SqlQuery<AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo>(str_SQL, arr_Parametros).ToList();
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Obtener_Registros_Para_Listado_Por_IdInformeContableCabecera");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return obj_Modelo;
            }
        /// <summary>
        /// Returns the lines of one header that have a fechaActualizacionInterna, optionally only
        /// those updated at or after a given moment. There is no fechaBorrado test, so lines
        /// deleted logically in that period come back too, with fechaBorrado filled in. With a null
        /// moment, every stamped line of the header is returned.
        /// </summary>
        public List<AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo> Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(long _lng_idInformeContableCabecera, DateTime? _dtt_Ultima_FechaActualizacion)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;
            List<AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo> obj_Modelo = null;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The fixed part of the WHERE is held in str_Where so the optional date test can
                // be appended before the placeholder is replaced.
                string str_SQL = Obtener_Consulta_Para_Listado();
                List<SqlParameter> arr_Parametros = new List<SqlParameter>();
                arr_Parametros.Add(new SqlParameter("@idInformeContableCabecera", _lng_idInformeContableCabecera));

                string str_Where = " (not CTA_InformesContablesLinea.fechaActualizacionInterna  is null) AND CTA_InformesContablesLinea.idInformeContableCabecera =@idInformeContableCabecera ";
                if(_dtt_Ultima_FechaActualizacion != null)
                    {
                    // CONVERT style 20 renders the stored value as yyyy-mm-dd hh:mi:ss, the same
                    // fixed-width layout as the parameter string, so the string >= comparison
                    // follows time order to the second. Fractions of a second are dropped, so a
                    // row stamped in the same second as the given moment is included.
                    str_Where += " AND convert(varchar, CTA_InformesContablesLinea.fechaActualizacionInterna,20)>=@FechaUltimaFechaActualizacion ";
                    // The HH pattern gives a 24-hour clock, matching the style-20 text; a 12-hour
                    // pattern would no longer sort in time order.
                    arr_Parametros.Add(new SqlParameter("@FechaUltimaFechaActualizacion", ((DateTime)_dtt_Ultima_FechaActualizacion).ToString("yyyy-MM-dd HH:mm:ss")));
                    }
                //Esto lo hacemos asi para que la consulta se almacene en la cache
                str_SQL = str_SQL.Replace("XXXXXXXXXX", str_Where);
                object[] arr_Parametros_Final = arr_Parametros.ToArray();
                obj_Modelo = obj_Selsaro_Entities.Database.SqlQuery<AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo>(str_SQL, arr_Parametros_Final).ToList();
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return obj_Modelo;
            }

        /// <summary>
        /// Shared listing SELECT for the two Obtener_Registros_Para_Listado methods. It ends in
        /// WHERE followed by a placeholder token, which each caller replaces with its own condition
        /// through string Replace before running the query.
        /// </summary>
        private string Obtener_Consulta_Para_Listado()
            {
            return
                " SELECT" +
                "   id = CTA_InformesContablesLinea.id" +
                "   ,idInformeContableCabecera = CTA_InformesContablesLinea.idInformeContableCabecera" +
                "   ,linea = CTA_InformesContablesLinea.linea" +
                "   ,descripcion = CTA_InformesContablesLinea.descripcion" +
                "   ,espacios = CTA_InformesContablesLinea.espacios" +
                "   ,signo = CTA_InformesContablesLinea.signo" +
                "   ,lineaEspecial = CTA_InformesContablesLinea.lineaEspecial" +
                "   ,nivelTitulo = CTA_InformesContablesLinea.nivelTitulo" +
                "   ,fechaActualizacionInterna = CTA_InformesContablesLinea.fechaActualizacionInterna" +
                "   ,fechaBorrado =  CTA_InformesContablesLinea.fechaBorrado" +
                " FROM CTA_InformesContablesLinea WHERE XXXXXXXXXX";
            }
        #region Modelos y listado de modelos
        /// <summary>
        /// Loads the full row for an id through Ejecutar_Consulta_Modelo and returns the field that
        /// helper fills. The query has no fechaBorrado test, so deleted rows are found as well; the
        /// result is null when the id does not exist. Grabar uses that null case to choose between
        /// UPDATE and INSERT.
        /// </summary>
        public BrireRio.CTA_InformesContablesLinea Obtener_Modelo_Por_Id(long _lng_id)
            {
            try
                {
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_InformesContablesLinea.id=@id";
                object[] arr_Parametros = new object[]{new SqlParameter("@id", _lng_id)};
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Obtener_Modelo_Por_Id");
                }

            return g_mdl_CTA_InformesContablesLinea;
            }
        /// <summary>
        /// Runs a full-row SELECT in its own context and keeps the first row in
        /// g_mdl_CTA_InformesContablesLinea, or null when there is none. The caller reads the field
        /// after this returns.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Esto lo hacemos asi para que la consulta se almacene en la cache
                g_mdl_CTA_InformesContablesLinea = obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_InformesContablesLinea>(_str_SQL, _arr_Parametros).FirstOrDefault();
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Ejecutar_Consulta_Modelo");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }
            }
        /// <summary>
        /// Returns the full models of all non-deleted lines of a header, optionally with their
        /// breakdown and accumulated rows attached. The header itself is never loaded here, because
        /// false is passed for that flag. The list comes back through
        /// g_lst_CTA_InformesContablesLinea, which Ejecutar_Consulta_Modelo_Listado fills, and is
        /// empty when the header has no lines.
        /// </summary>
        public List<BrireRio.CTA_InformesContablesLinea> Obtener_ModeloListado_Por_IdInformeContableCabecera(long _lng_idInformeContableCabecera, bool _bol_Cargar_InformeContableDesglose, bool _bol_Cargar_InformeContableAcumulados)
            {
            try
                {
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_InformesContablesLinea.fechaBorrado is null and CTA_InformesContablesLinea.idInformeContableCabecera=@idInformeContableCabecera";
                object[] arr_Parametros = new object[]{new SqlParameter("@idInformeContableCabecera", _lng_idInformeContableCabecera)};
                Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros, false, _bol_Cargar_InformeContableDesglose, _bol_Cargar_InformeContableAcumulados);
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Obtener_ModeloListado_Por_IdInformeContableCabecera");
                }

            return g_lst_CTA_InformesContablesLinea;
            }

        /// <summary>
        /// Loads the line models for the given SQL into g_lst_CTA_InformesContablesLinea. When any
        /// load flag is set and at least one line exists, it fetches related rows on up to three
        /// threads and attaches them to each line. Slot 0 of the flag array belongs to the header
        /// loader, slot 1 to the breakdown loader and slot 2 to the accumulated-rows loader. A slot
        /// whose loader is not requested is marked finished at once, so the wait loop only waits
        /// for threads that were started.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_InformeContableCabecera, bool _bol_Cargar_InformeContableDesglose, bool _bol_Cargar_InformeContableAcumulados)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Esto lo hacemos asi para que la consulta se almacene en la cache
                g_lst_CTA_InformesContablesLinea = obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_InformesContablesLinea>(_str_SQL, _arr_Parametros).ToList();

                //Aqui se meten los agregados desde base de datos
                if (g_lst_CTA_InformesContablesLinea != null && g_lst_CTA_InformesContablesLinea.Count > 0)
                    {
                    // The | operator on bools evaluates all three operands and is true when at
                    // least one kind of related data is requested. The flag reset just below must
                    // happen before any thread starts; otherwise flags left true by a previous
                    // call could end the wait early.
                    if (_bol_Cargar_InformeContableCabecera | _bol_Cargar_InformeContableDesglose | _bol_Cargar_InformeContableAcumulados)
                        {
                        //Ponemos a false los hilos
                        for (int int_Contador = 0; int_Contador < g_int_TotalHilos_Modelo_Listado; int_Contador++) g_bol_Hilos_Terminados_Modelo_Listado[int_Contador] = false;

                        //Lanzamos los hilos
                        if (_bol_Cargar_InformeContableCabecera)
                            {
                            // The workers read g_lst_CTA_InformesContablesLinea to collect ids, so
                            // the list must be filled before any thread starts; the ToList above
                            // ensures this.
                            System.Threading.ThreadStart obj_ThreadStart_Hilo = new System.Threading.ThreadStart(Obtener_InformesContablesCabecera_Modelo_Listado);
                            System.Threading.Thread obj_Thread_Fichero = new System.Threading.Thread(obj_ThreadStart_Hilo);
                            obj_Thread_Fichero.Start();
                            }
                        else
                            g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
                        
                        if (_bol_Cargar_InformeContableDesglose)
                            {
                            System.Threading.ThreadStart obj_ThreadStart_Hilo = new System.Threading.ThreadStart(Obtener_InformesContablesLineaDesglose_Modelo_Listado);
                            System.Threading.Thread obj_Thread_Fichero = new System.Threading.Thread(obj_ThreadStart_Hilo);
                            obj_Thread_Fichero.Start();
                            }
                        else
                            g_bol_Hilos_Terminados_Modelo_Listado[1] = true;
                        
                        if (_bol_Cargar_InformeContableAcumulados)
                            {
                            System.Threading.ThreadStart obj_ThreadStart_Hilo = new System.Threading.ThreadStart(Obtener_InformesContablesLineaAcumulados_Modelo_Listado);
                            System.Threading.Thread obj_Thread_Fichero = new System.Threading.Thread(obj_ThreadStart_Hilo);
                            obj_Thread_Fichero.Start();
                            }
                        else
                            g_bol_Hilos_Terminados_Modelo_Listado[2] = true;

                        //Miramos si los hilos han terminado
                        bool bol_Terminado_Hilos = false;
                        // Polls the flag array until every slot is true. Each worker sets its slot
                        // in a finally block, so the loop ends whether that worker's load
                        // succeeded or not.
                        while (!bol_Terminado_Hilos)
                            {
                            bol_Terminado_Hilos = true;
                            foreach (bool bol_Terminado_Hilos_Actual in g_bol_Hilos_Terminados_Modelo_Listado)
                                if (!bol_Terminado_Hilos_Actual)
                                    {
                                    bol_Terminado_Hilos = false;
                                    break;
                                    }
                            // Pauses 10 ms between checks so the polling thread does not spin at
                            // full speed while the workers query the database.
                            System.Threading.Thread.Sleep(10);
                            }

                        // Once all loaders have finished, related rows are matched in memory: the
                        // header by id, and breakdown and accumulated rows by
                        // idInformeContableLinea. Each lookup scans the whole loaded list, so the
                        // cost grows with the number of lines times the number of related rows.
                        foreach (BrireRio.CTA_InformesContablesLinea mdl_CTA_InformesContablesLinea in g_lst_CTA_InformesContablesLinea)
                            {
                            // When the related list is null or empty, the navigation property is
                            // not assigned at all.
                            if (_bol_Cargar_InformeContableCabecera && g_lst_CTA_InformesContablesCabecera != null && g_lst_CTA_InformesContablesCabecera.Count > 0)
                                mdl_CTA_InformesContablesLinea.CTA_InformesContablesCabecera = g_lst_CTA_InformesContablesCabecera.Where(m => m.id == mdl_CTA_InformesContablesLinea.idInformeContableCabecera).FirstOrDefault();

                            // Where picks every breakdown row whose idInformeContableLinea equals
                            // this line's id. A line with none gets an empty list, provided some
                            // other line had rows.
                            if (_bol_Cargar_InformeContableDesglose && g_lst_CTA_InformesContablesLineaDesglose != null && g_lst_CTA_InformesContablesLineaDesglose.Count > 0)
                                mdl_CTA_InformesContablesLinea.CTA_InformesContablesLineaDesglose = g_lst_CTA_InformesContablesLineaDesglose.Where(m => m.idInformeContableLinea == mdl_CTA_InformesContablesLinea.id).ToList();

                            if (_bol_Cargar_InformeContableAcumulados && g_lst_CTA_InformesContablesLineaAcumulados != null && g_lst_CTA_InformesContablesLineaAcumulados.Count > 0)
                                mdl_CTA_InformesContablesLinea.CTA_InformesContablesLineaAcumulados = g_lst_CTA_InformesContablesLineaAcumulados.Where(m => m.idInformeContableLinea == mdl_CTA_InformesContablesLinea.id).ToList();
                            }
                        }
                    }
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Ejecutar_Consulta_Modelo_Listado");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }
            }
        /// <summary>
        /// Number of related-data loaders and the size of the flag array. Indexes 0 to 2 must match
        /// the slots used in Ejecutar_Consulta_Modelo_Listado and in the three worker methods.
        /// </summary>
        private static int g_int_TotalHilos_Modelo_Listado = 3;
        /// <summary>
        /// One completion flag per loader, shared between the calling thread and the workers, and
        /// reset to false before each threaded load.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[g_int_TotalHilos_Modelo_Listado];
        /// <summary>
        /// Line models from the last Ejecutar_Consulta_Modelo_Listado call. The workers read it for
        /// their id lists, and Obtener_ModeloListado_Por_IdInformeContableCabecera returns it.
        /// </summary>
        private List<BrireRio.CTA_InformesContablesLinea> g_lst_CTA_InformesContablesLinea = null;
        /// <summary>
        /// Header rows loaded by the slot-0 worker, matched to lines by id.
        /// </summary>
        private List<BrireRio.CTA_InformesContablesCabecera> g_lst_CTA_InformesContablesCabecera = null;
        /// <summary>
        /// Accumulated rows loaded by the slot-2 worker, matched to lines by
        /// idInformeContableLinea.
        /// </summary>
        private List<BrireRio.CTA_InformesContablesLineaAcumulados> g_lst_CTA_InformesContablesLineaAcumulados = null;
        /// <summary>
        /// Breakdown rows loaded by the slot-1 worker, matched to lines by idInformeContableLinea.
        /// </summary>
        private List<BrireRio.CTA_InformesContablesLineaDesglose> g_lst_CTA_InformesContablesLineaDesglose = null;
         /// <summary>
         /// Slot-0 worker: loads the headers referenced by the current lines through
         /// CTA_InformesContablesCabecera_Datos and stores them in
         /// g_lst_CTA_InformesContablesCabecera. No Distinct is applied, so when every line belongs
         /// to one header the id list is that id repeated once per line.
         /// </summary>
         private void Obtener_InformesContablesCabecera_Modelo_Listado()
            {
            try
                {
                CTA_InformesContablesCabecera_Datos obj_Datos = new CTA_InformesContablesCabecera_Datos();
                g_lst_CTA_InformesContablesCabecera = obj_Datos.Obtener_ModeloListado_Por_Ids(g_lst_CTA_InformesContablesLinea.Select(m=>m.idInformeContableCabecera ).ToList());
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e) { }
            finally { g_bol_Hilos_Terminados_Modelo_Listado[0] = true; }
            }
         /// <summary>
         /// Slot-1 worker: loads breakdown rows for all current line ids into
         /// g_lst_CTA_InformesContablesLineaDesglose, passing true for both of the loader's flags.
         /// The finally marks slot 1 finished whatever happened in the try.
         /// </summary>
         private void Obtener_InformesContablesLineaDesglose_Modelo_Listado()
            {
            try
                {
                CTA_InformesContablesLineaDesglose_Datos obj_Datos = new CTA_InformesContablesLineaDesglose_Datos();
                g_lst_CTA_InformesContablesLineaDesglose = obj_Datos.Obtener_ModeloListado_Por_IdsInformeContableLinea(g_lst_CTA_InformesContablesLinea.Select(m => m.id).ToList(), true, true);
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e) { }
            finally { g_bol_Hilos_Terminados_Modelo_Listado[1] = true; }
            }
         /// <summary>
         /// Slot-2 worker: loads accumulated rows for all current line ids into
         /// g_lst_CTA_InformesContablesLineaAcumulados, then marks slot 2 finished in the finally.
         /// </summary>
         private void Obtener_InformesContablesLineaAcumulados_Modelo_Listado()
            {
            try
                {
                CTA_InformesContablesLineaAcumulados_Datos obj_Datos = new CTA_InformesContablesLineaAcumulados_Datos();
                g_lst_CTA_InformesContablesLineaAcumulados = obj_Datos.Obtener_ModeloListado_Por_IdsInformeContableLinea(g_lst_CTA_InformesContablesLinea.Select(m => m.id).ToList());
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e) { }
            finally { g_bol_Hilos_Terminados_Modelo_Listado[2] = true; }
            }
        /// <summary>
        /// Full-column SELECT without a WHERE. Obtener_Modelo_Por_Id and
        /// Obtener_ModeloListado_Por_IdInformeContableCabecera append their own WHERE clause to it.
        /// </summary>
        private string Obtener_Consulta_Modelo()
            {
            return
                " SELECT" +
                " CTA_InformesContablesLinea.id" +
                " , CTA_InformesContablesLinea.idInformeContableCabecera" +
                " , CTA_InformesContablesLinea.linea" +
                " , CTA_InformesContablesLinea.descripcion" +
                " , CTA_InformesContablesLinea.espacios" +
                " , CTA_InformesContablesLinea.signo" +
                " , CTA_InformesContablesLinea.lineaEspecial" +
                " , CTA_InformesContablesLinea.nivelTitulo" +
                " , CTA_InformesContablesLinea.fechaActualizacionInterna" +
                " , CTA_InformesContablesLinea.fechaBorrado" +
                " FROM CTA_InformesContablesLinea";
            }
        #endregion

        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo INTERNO_valorDevuelto_modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            INTERNO_valorDevuelto_modelo.TodoCorrecto = true;
            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                BrireRio.CTA_InformesContablesLinea mdl_CTA_InformesContablesLinea_Nueva = (BrireRio.CTA_InformesContablesLinea)_mdl_obj;
                BrireRio.CTA_InformesContablesLinea mdl_CTA_InformesContablesLinea = new BrireRio.CTA_InformesContablesLinea();
                // The existing row is read in a separate context through Obtener_Modelo_Por_Id, so
                // it reflects the stored state. Soft-deleted rows count as existing, so saving one
                // updates it instead of inserting a new row.
                BrireRio.CTA_InformesContablesLinea INTERNO_mdl_CTA_InformesContablesLinea = Obtener_Modelo_Por_Id(mdl_CTA_InformesContablesLinea_Nueva.id);

                if(INTERNO_mdl_CTA_InformesContablesLinea != null)
                    {
                    INTERNO_valorDevuelto_modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificar;
                    // The stored values are copied into mdl_CTA_InformesContablesLinea for the
                    // audit record before the new values are copied over the loaded row. Reversing
                    // the two copies would make both models passed to the audit call identical.
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(INTERNO_mdl_CTA_InformesContablesLinea, mdl_CTA_InformesContablesLinea);
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(mdl_CTA_InformesContablesLinea_Nueva, INTERNO_mdl_CTA_InformesContablesLinea);
                    // Every column except id is rewritten from the merged model, including
                    // fechaBorrado, so saving a model whose fechaBorrado is null clears a logical
                    // deletion.
                    string str_SQL = " UPDATE CTA_InformesContablesLinea SET idInformeContableCabecera=@idInformeContableCabecera, linea=@linea, descripcion=@descripcion, espacios=@espacios, signo=@signo, lineaEspecial=@lineaEspecial, nivelTitulo=@nivelTitulo, fechaActualizacionInterna=getdate(),fechaBorrado=@fechaBorrado " +
                    " WHERE id=@id";
                    // The nullable nivelTitulo and fechaBorrado are sent as DBNull.Value when
                    // empty, because ADO.NET treats a parameter whose Value is null as not
                    // supplied.
                    object[] arr_Parametros = new object[]{
                    new SqlParameter("@idInformeContableCabecera", INTERNO_mdl_CTA_InformesContablesLinea.idInformeContableCabecera),
                    new SqlParameter("@linea", INTERNO_mdl_CTA_InformesContablesLinea.linea),
                    new SqlParameter("@descripcion", INTERNO_mdl_CTA_InformesContablesLinea.descripcion),
                    new SqlParameter("@espacios", INTERNO_mdl_CTA_InformesContablesLinea.espacios),
                    new SqlParameter("@signo", INTERNO_mdl_CTA_InformesContablesLinea.signo),
                    new SqlParameter("@lineaEspecial", INTERNO_mdl_CTA_InformesContablesLinea.lineaEspecial),
                    INTERNO_mdl_CTA_InformesContablesLinea.nivelTitulo != null ? new SqlParameter("@nivelTitulo", (int)INTERNO_mdl_CTA_InformesContablesLinea.nivelTitulo) : new SqlParameter("@nivelTitulo", System.DBNull.Value),
                    INTERNO_mdl_CTA_InformesContablesLinea.fechaBorrado != null ? new SqlParameter("@fechaBorrado", (DateTime)INTERNO_mdl_CTA_InformesContablesLinea.fechaBorrado) : new SqlParameter("@fechaBorrado", System.DBNull.Value),
                    new SqlParameter("@id", INTERNO_mdl_CTA_InformesContablesLinea.id)};
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                    INTERNO_valorDevuelto_modelo.Id = INTERNO_mdl_CTA_InformesContablesLinea.id;
                    }
                else
                    {
                    // No row has this id, so the incoming values are copied onto a fresh model and
                    // inserted. mdl_CTA_InformesContablesLinea is still blank when it is passed to
                    // USR_Trazabilidad_Grabar.
                    INTERNO_mdl_CTA_InformesContablesLinea = new BrireRio.CTA_InformesContablesLinea();
                    INTERNO_valorDevuelto_modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Insertar;
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(mdl_CTA_InformesContablesLinea_Nueva, INTERNO_mdl_CTA_InformesContablesLinea);
                    // OUTPUT INSERTED.id returns the id the database assigned to the new row as a
                    // one-row result. That is why the insert runs through SqlQuery<long> instead
                    // of ExecuteSqlCommand.
                    string str_SQL = " INSERT INTO CTA_InformesContablesLinea "+
                    " (idInformeContableCabecera,linea,descripcion,espacios,signo,lineaEspecial,nivelTitulo,fechaActualizacionInterna,fechaBorrado ) " +
                    " OUTPUT INSERTED.id VALUES "+
                    " ( @idInformeContableCabecera,@linea,@descripcion,@espacios,@signo,@lineaEspecial,@nivelTitulo,getdate(),@fechaBorrado ) ";
                        object[] arr_Parametros = new object[]{
                    new SqlParameter("@idInformeContableCabecera", INTERNO_mdl_CTA_InformesContablesLinea.idInformeContableCabecera),
                    new SqlParameter("@linea", INTERNO_mdl_CTA_InformesContablesLinea.linea),
                    new SqlParameter("@descripcion", INTERNO_mdl_CTA_InformesContablesLinea.descripcion),
                    new SqlParameter("@espacios", INTERNO_mdl_CTA_InformesContablesLinea.espacios),
                    new SqlParameter("@signo", INTERNO_mdl_CTA_InformesContablesLinea.signo),
                    new SqlParameter("@lineaEspecial", INTERNO_mdl_CTA_InformesContablesLinea.lineaEspecial),
                    INTERNO_mdl_CTA_InformesContablesLinea.nivelTitulo != null ? new SqlParameter("@nivelTitulo", (int)INTERNO_mdl_CTA_InformesContablesLinea.nivelTitulo) : new SqlParameter("@nivelTitulo", System.DBNull.Value),
                    INTERNO_mdl_CTA_InformesContablesLinea.fechaBorrado != null ? new SqlParameter("@fechaBorrado", (DateTime)INTERNO_mdl_CTA_InformesContablesLinea.fechaBorrado) : new SqlParameter("@fechaBorrado", System.DBNull.Value)
                    };
                    // Single demands exactly one row back. The new id goes into both the result
                    // and the model, so the audit call sees it.
                    INTERNO_valorDevuelto_modelo.Id = obj_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
                    INTERNO_mdl_CTA_InformesContablesLinea.id = INTERNO_valorDevuelto_modelo.Id;
                    }
                // The audit write runs on this method's context after the INSERT or UPDATE. It
                // receives the prior values, the saved model and the action type.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_InformesContablesLinea), mdl_CTA_InformesContablesLinea, INTERNO_mdl_CTA_InformesContablesLinea, INTERNO_valorDevuelto_modelo.TipoAccion, obj_Selsaro_Entities);
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Grabar");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return INTERNO_valorDevuelto_modelo;
            }
        /// <summary>
        /// Changes only fechaActualizacionInterna, setting it to the server time, so the line falls
        /// inside the window of Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion for any
        /// cut-off up to now.
        /// </summary>
        public void Actualizar_FechaActualizacionInterna(long _lng_id)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL = " UPDATE CTA_InformesContablesLinea SET fechaActualizacionInterna=getdate() " +
                " WHERE id=@id";
                object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id)};
                obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Actualizar_FechaActualizacionInterna");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }
            }
        /// <summary>
        /// Moves every line of the header at position _int_Linea or later down by one, except the
        /// line with id _lng_idInformeContableLinea_Obviar, and stamps each moved row. For example,
        /// with rows at 1, 2 and 3, a call with linea 2 and id 9 turns the other rows at 2 and 3
        /// into 3 and 4, and row 9 is not touched. The WHERE has no fechaBorrado test, so logically
        /// deleted lines are renumbered as well.
        /// </summary>
        public void Actualizar_Lineas(long _lng_idInformeContableCabecera, long _lng_idInformeContableLinea_Obviar, int _int_Linea)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL = 
                " UPDATE CTA_InformesContablesLinea SET linea=(linea + 1), fechaActualizacionInterna=getdate() "
                + " WHERE idInformeContableCabecera=@idInformeContableCabecera AND id<>@id AND linea>=@linea";

                //Esto lo hacemos asi para que la consulta se almacene en la cache
                object[] arr_Parametros = new object[] { 
                    new SqlParameter("@idInformeContableCabecera", _lng_idInformeContableCabecera), 
                    new SqlParameter("@id", _lng_idInformeContableLinea_Obviar),
                    new SqlParameter("@linea", _int_Linea)};

                obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Actualizar_Lineas");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            }
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo INTERNO_valorDevuelto_modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            INTERNO_valorDevuelto_modelo.TodoCorrecto = true;
            INTERNO_valorDevuelto_modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Borrado_Logico;
            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The row is read before the update so the audit record gets its values as they
                // were before deletion.
                BrireRio.CTA_InformesContablesLinea mdl_CTA_InformesContablesLinea = Obtener_Modelo_Por_Id(_lng_id);
                if (mdl_CTA_InformesContablesLinea != null)
                    {
                    string str_SQL = " UPDATE CTA_InformesContablesLinea SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate() "+
                    " WHERE id=@id";
                    object[] arr_Parametros = new object[] { 
                        new SqlParameter("@fechaBorrado", DateTime.Now), 
                        new SqlParameter("@id", _lng_id) 
                    };
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                    // The audit call receives null and the row as read before the update, with the
                    // Borrado_Logico action.
                    Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_InformesContablesLinea), null, mdl_CTA_InformesContablesLinea, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Borrado_Logico, obj_Selsaro_Entities);
                    }
                // The requested id is returned even when no row was found above.
                INTERNO_valorDevuelto_modelo.Id = _lng_id;
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Borrar");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return INTERNO_valorDevuelto_modelo;
            }
        /// <summary>
        /// The overload with an auxiliary id does nothing and returns null.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
            {
            return null;
            }
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
            {
            Selsaro_Entities obj_Selsaro_Entities = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo INTERNO_valorDevuelto_modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            INTERNO_valorDevuelto_modelo.TodoCorrecto = true;

            try
                {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                List<long> lst_Ids = (List<long>)_mdl_obj;
                if((lst_Ids != null) && (lst_Ids.Count > 0))
                    {
                    List<SqlParameter> arr_Parametros = new List<SqlParameter>();
                    // Formar_ContenidoIN_ParaConsultaWhere turns the ids into the text of the IN
                    // list, which goes into the SQL string itself; only the deletion time is
                    // passed as a parameter.
                    string str_Lista_Ids = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_Ids);
                    string str_SQL = " UPDATE CTA_InformesContablesLinea SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate() " +
                    " WHERE id in (" + str_Lista_Ids + ")";
                    arr_Parametros.Add(new SqlParameter("@fechaBorrado", DateTime.Now));
                    object[] arr_Parametros_Array = arr_Parametros.ToArray();
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros_Array);
                    }
                }
            catch (Selsaro_Aplicacion.General.Control_Errores e)
                {
                throw;
                }
            catch (Exception e)
                {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLinea_Datos/Borrar");
                }
            finally
                {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
                }

            return INTERNO_valorDevuelto_modelo;
            }
        }
    }
