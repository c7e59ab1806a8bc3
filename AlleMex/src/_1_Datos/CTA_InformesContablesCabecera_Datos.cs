/*
 * Reads and writes accounting-report header rows (table CTA_InformesContablesCabecera) for the
 * ABS_Datos layer. It does this through raw SQL on a short-lived Selsaro_Entities context that
 * each method opens itself and closes in finally. Query results are stored in instance fields and
 * then returned from them, so each call overwrites what the previous call left there. Listings go
 * through ConsultaRellenar_Listado. Single models go through Obtener_Consulta_Modelo and
 * Ejecutar_Consulta_Modelo, which can load the report lines on a worker thread and waits for it by
 * polling a flag array. Grabar chooses UPDATE or INSERT by first looking the id up, and Borrar
 * tries a physical DELETE inside a TransactionScope, falling back to setting fechaBorrado when SQL
 * Server reports error 547.
 */
#region USING
using Selsaro_Aplicacion.Herencia.Capas;
using BrireRio;
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using System.Linq;
using System;
using System.Data.SqlClient;
using System.Transactions;
using Selsaro_General;
#endregion

namespace AlleMex._1_Datos
{
    /// <summary>
    /// CTA_InformesContablesCabecera_Datos
    /// </summary>
	public class CTA_InformesContablesCabecera_Datos : ABS_Datos
	{		
        #region Variables
		
		/// <summary>
		/// Static, so it is shared by every instance. It sets the size of
		/// g_bol_Hilos_Terminados_Modelo when each instance is built. Slot 0 belongs to the
		/// line-loading thread. If this is raised, each extra thread must set its own slot, or the
		/// wait loop in Ejecutar_Consulta_Modelo never ends.
		/// </summary>
		private static int g_int_TotalHilos_Modelo = 1;
		
		/// <summary>
		/// Filled by ConsultaRellenar_Listado and read back by Obtener_Listado and
		/// Obtener_RegistroListado once that call returns.
		/// </summary>
		private List<_0_Modelos.INTERNO_CTA_InformesContablesCabecera_Listado_Modelo> g_lst_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo = null;
		/// <summary>
		/// Lookup result returned by Obtener_F3 and Obtener_F3_PorId whenever it is not null.
		/// </summary>
		private _0_Modelos.INTERNO_CTA_InformesContablesCabecera_Listado_Modelo g_mdl_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo_F3 = null;
		/// <summary>
		/// Holds the last row found by Obtener. FirstOrDefault sets it to null when no row matches.
		/// </summary>
		private object g_dnm_Modelo_Obtener = null;
		/// <summary>
		/// Set by Ejecutar_Consulta_Modelo and returned by Obtener_Modelo_Por_Id. The line-loading
		/// thread also writes its CTA_InformesContablesLinea property, so the thread must start
		/// only after this field is assigned.
		/// </summary>
		private CTA_InformesContablesCabecera g_mdl_CTA_InformesContablesCabecera = null;
		/// <summary>
		/// One completion flag per worker thread. They are reset to false before threads start, and
		/// Ejecutar_Consulta_Modelo polls them until every one is true.
		/// </summary>
		private bool[] g_bol_Hilos_Terminados_Modelo = new bool[g_int_TotalHilos_Modelo];
		/// <summary>
		/// Set by Ejecutar_Consulta_Modelo_Listado and returned by Obtener_ModeloListado_Por_Ids.
		/// </summary>
		private List<CTA_InformesContablesCabecera> g_lst_CTA_InformesContablesCabecera = null;
		
		#endregion
		
		#region METODOS
		/// <summary>
		/// Full listing with no id restriction. It passes -1 and null, so the id clause becomes "1
		/// = 1". The company filter covers the selected company plus the companies that
		/// Datos_Generales reports as sharing this table.
		/// </summary>
		public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared outside try so that finally can close and dispose it.
            Selsaro_Entities objSelsaro_Entities = null;
            List<object> lstRet = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                // Lazy loading is off, so nothing tries to load related data after the context is
                // disposed in finally. Related data such as lines is filled explicitly.
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //CARGAR TABLA Y DATAGRIPVIEW DEL UC LISTADO CABECERA
                ConsultaRellenar_Listado(objSelsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_InformesContablesCabecera).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // When there are no rows the caller gets null, not an empty list.
                if (g_lst_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo.Count() > 0)
                { lstRet = new List<object>(g_lst_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo.Cast<object>().ToList<object>()); }
            }
            catch (Control_Errores)
            {
                // Errors already wrapped by a lower layer pass through unchanged, so they are not
                // wrapped twice.
                throw;
            }
            catch (Exception ex)
            {
                // Every other exception is wrapped in Control_Errores, tagged with the entity name
                // and method, so callers only deal with that one error type.
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "/Obtener_Listado", true);
            }
            finally
            {
                // Runs on both success and failure. The connection is closed explicitly before the
                // context is disposed.
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
			return lstRet;
        }
        
        /// <summary>
        /// Same query as Obtener_Listado, but narrowed to one id when _lng_id is above -1, or else
        /// to _lst_ids when that list has elements. The result is still a List&lt;object&gt;
        /// returned as object, or null when nothing matches.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            object objRet = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //CARGAR TABLA Y DATAGRIPVIEW DEL UC LISTADO CABECERA
				ConsultaRellenar_Listado(objSelsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_InformesContablesCabecera).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo); 
                // Any number of matching rows, including one, comes back as a list. Zero rows
                // gives null.
                if (g_lst_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo.Count() > 0)
                { objRet = g_lst_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo.Cast<object>().ToList<object>(); }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
			return objRet;
        }		

        /// <summary>
        /// Builds and runs the listing SELECT and stores the rows in
        /// g_lst_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo.
        /// _lst_CamposConRelacionABuscar must not be null, because Contains is called on it
        /// directly. Rows whose fechaBorrado is set are always excluded.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                // Built before the check on the list. It is only placed into the SQL when
                // _lst_idEmpresasRelacionadas has at least one element.
                string IN_Id = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas);

                #region SQL

                // When the list contains "Empresa", GEN_Empresas is LEFT JOINed so that rows with
                // no matching company still appear, with null company columns. Otherwise the same
                // three aliases are filled with '' and NULL, so the result always has the columns
                // the listing model expects. For the id clause, _lng_id = 7 gives "id = 7"
                // (written straight into the text). _lng_id = -1 with ids {4, 9} gives "id in
                // (...)" built by Funciones. -1 with no ids gives "1 = 1". The id clause is
                // checked before the id list.
                string strSQL = " SELECT "
                                    + " id = CTA_InformesContablesCabecera.id"
                                    + ",codigo = CTA_InformesContablesCabecera.codigo"
                                    + ",descripcion = CTA_InformesContablesCabecera.descripcion"
                                    + ",fechaBorrado = CTA_InformesContablesCabecera.fechaBorrado"
									+ ",idEmpresa = CTA_InformesContablesCabecera.idEmpresa"
                                    + (_lst_CamposConRelacionABuscar.Contains("Empresa") ? ",Empresa_Codigo = GEN_Empresas.codigo"
                                                                                         + ",Empresa_Descripcion = GEN_Empresas.descripcion"
                                                                                         + ",Empresa_FechaBorrado = GEN_Empresas.fechaBorrado" : ",Empresa_Codigo = ''"
                                                                                                                                         + ",Empresa_Descripcion= ''"
                                                                                                                                         + ", Empresa_FechaBorrado = NULL ") + " FROM CTA_InformesContablesCabecera"
                                    + (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON CTA_InformesContablesCabecera.idEmpresa=GEN_Empresas.id" : "")
                                    + " WHERE CTA_InformesContablesCabecera.fechaBorrado IS null "
                                    + " AND " + "( CTA_InformesContablesCabecera.idEmpresa=@idEmpresa " + ((_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0) ? " OR CTA_InformesContablesCabecera.idEmpresa in (" + IN_Id + ") " : " ") + ")"
                                    + " AND " + "( " + (_lng_id > -1 ? "CTA_InformesContablesCabecera.id = " + _lng_id : ((_lst_ids != null && _lst_ids.Count > 0) ? "CTA_InformesContablesCabecera.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ") " : " 1 = 1 ")) + " ) " + " ";

                // Only the selected company is passed as a parameter. Every other value is already
                // concatenated into strSQL.
                lstParam.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));

                #endregion

                object[] arrParams = lstParam.ToArray();

                // SqlQuery maps result columns by name onto the listing model's properties. ToList
                // runs the query now, while the context is still open.
                g_lst_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<_0_Modelos.INTERNO_CTA_InformesContablesCabecera_Listado_Modelo>(strSQL, arrParams).ToList();

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "_Datos/ConsultaRellenar_Listado", true);
            }
        }
		
		/// <summary>
		/// No secondary listing is built for this entity, so this returns null.
		/// </summary>
		public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
			return null;
        }
        
        /// <summary>
        /// Like Obtener_Listado_Secundario, this returns null.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
			return null;
        }		

        /// <summary>
        /// Has an empty body, so the secondary fill step does nothing for this entity.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
		
		/// <summary>
		/// Lookup by search field and filter text, with id -1. It returns the F3 field as filled by
		/// ConsultaRellenar_F3, or null.
		/// </summary>
		public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            object objRet = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passes the filter and search field in the opposite order to this method's own
                // parameters, matching ConsultaRellenar_F3's signature.
                ConsultaRellenar_F3(objSelsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_InformesContablesCabecera).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_mdl_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo_F3 != null)
                { objRet = g_mdl_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo_F3; }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "_Datos/Obtener_F3", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
			return objRet;
        }
        
        /// <summary>
        /// Lookup by id. Search field and filter are passed as empty strings, and the result is
        /// read from the same F3 field that Obtener_F3 uses.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            object objRet = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
				
				ConsultaRellenar_F3(objSelsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_InformesContablesCabecera).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_mdl_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo_F3 != null)
                { objRet = g_mdl_INTERNO_CTA_InformesContablesCabecera_Listado_Modelo_F3; }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
			return objRet;
        }
        
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
				
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "_Datos/ConsultaRellenar_F3", true);
            }			
        }
		
		/// <summary>
		/// Returns the row with this id as a CTA_InformesContablesCabecera typed as dynamic. It
		/// returns null when the id does not exist or the row has fechaBorrado set.
		/// </summary>
		public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string strSQL = " SELECT CTA_InformesContablesCabecera.id "
                                            + ", CTA_InformesContablesCabecera.codigo "
                                            + ", CTA_InformesContablesCabecera.descripcion "
                                            + ", CTA_InformesContablesCabecera.idEmpresa "
                                            + ", CTA_InformesContablesCabecera.fechaBorrado "
                                            + " FROM CTA_InformesContablesCabecera "
                                            + " WHERE fechaBorrado IS NULL "
                                            + " AND id=@id ";
                // The id is passed as a parameter rather than concatenated into the SQL text.
                object[] arrParams = new object[] { new SqlParameter("@id", _lng_id) };

                g_dnm_Modelo_Obtener = objSelsaro_Entities.Database.SqlQuery<CTA_InformesContablesCabecera>(strSQL, arrParams).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "_Datos/Obtener", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
            // Returned after finally has closed the context. The object is a plain materialized
            // instance, so it stays usable afterwards.
            return g_dnm_Modelo_Obtener;
        }
		
		/// <summary>
		/// Unlike Obtener, this applies no fechaBorrado filter, so soft-deleted rows are also
		/// returned. Grabar relies on that to UPDATE a soft-deleted row instead of inserting a
		/// duplicate, and Borrar uses it to find the row to remove. When _bol_Cargar_Lineas is true
		/// the lines are attached before the method returns.
		/// </summary>
		public CTA_InformesContablesCabecera Obtener_Modelo_Por_Id(long _lng_id, bool _bol_Cargar_Lineas)
        {
            try
            {
				
                // Obtener_Consulta_Modelo has no WHERE clause, so this call supplies the only
                // condition.
                string strSQL = Obtener_Consulta_Modelo()
                                      + " WHERE CTA_InformesContablesCabecera.id=@id";
				object[] arrParams = new object[] { new SqlParameter("@id", _lng_id) };

                Ejecutar_Consulta_Modelo(strSQL, arrParams, _bol_Cargar_Lineas);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "/Obtener_Modelo_Por_Id", true);
            }
            // When the id is not found, FirstOrDefault has already set this field to null, so null
            // is returned.
            return g_mdl_CTA_InformesContablesCabecera;
        }
		
		/// <summary>
		/// Runs a single-row query into g_mdl_CTA_InformesContablesCabecera. For a found row, it
		/// then blocks until every worker slot in g_bol_Hilos_Terminados_Modelo reports done. The
		/// caller's thread is held here for the whole time the lines take to load.
		/// </summary>
		private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_Lineas)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Must be assigned before the thread starts, because
                // Obtener_InformeContableLineas_Modelo_Listado reads the header id from this
                // field.
                g_mdl_CTA_InformesContablesCabecera = objSelsaro_Entities.Database.SqlQuery<CTA_InformesContablesCabecera>(_str_SQL, _arr_Parametros).FirstOrDefault();

                //Si el modelo es correcto completo los campos 
                if (g_mdl_CTA_InformesContablesCabecera != null)
                {
                    #region HILOS 1

                    // Resetting is required because the flags stay true after a previous call.
                    // Without the reset, the wait loop below would exit before the new thread
                    // finished.
                    for (int i = 0; i < g_int_TotalHilos_Modelo; i++)
                    { g_bol_Hilos_Terminados_Modelo[i] = false; }

                    //Lineas 
                    if (_bol_Cargar_Lineas)
                    {
                        // The worker has no parameter. It reads and writes the shared model field
                        // instead.
                        System.Threading.ThreadStart rThread = new System.Threading.ThreadStart(Obtener_InformeContableLineas_Modelo_Listado);
                        System.Threading.Thread rThreads = new System.Threading.Thread(rThread);
                        rThreads.Start();
                    }
                    else { g_bol_Hilos_Terminados_Modelo[0] = true; }

                    //Espero a que completen todos los hilos de consultas
                    bool bolTodosHilosTerminados = false;
                    // Polls the flags every 10 ms. The loop only ends once a full pass finds no
                    // false flag, and it always sleeps once more before checking that condition.
                    while (!bolTodosHilosTerminados)
                    {
                        bolTodosHilosTerminados = true;
                        foreach (bool bolHiloTerminado in g_bol_Hilos_Terminados_Modelo)
                        {
                            if (!bolHiloTerminado)
                            {
                                bolTodosHilosTerminados = false;
                                break;
                            }
                        }
                        // Each pass waits 10 ms, so the loop adds at least 10 ms even when no
                        // thread was started.
                        System.Threading.Thread.Sleep(10);//Duerme 10 milisegundos mientraas se terminan los hilos
                    }

                    #endregion
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
        }
		
		/// <summary>
		/// Worker for slot 0. It fetches the lines of the current header through the line data
		/// class and attaches them to the shared model. The two true arguments are passed as they
		/// stand.
		/// </summary>
		private void Obtener_InformeContableLineas_Modelo_Listado()
        {
            try
            {
                CTA_InformesContablesLinea_Datos objCTA_InformesContablesLinea_Datos = new CTA_InformesContablesLinea_Datos();
                // Writes directly into the object that Ejecutar_Consulta_Modelo will return. The
                // main thread only reads it after slot 0 is set.
                g_mdl_CTA_InformesContablesCabecera.CTA_InformesContablesLinea = objCTA_InformesContablesLinea_Datos.Obtener_ModeloListado_Por_IdInformeContableCabecera(g_mdl_CTA_InformesContablesCabecera.id, true, true);
            }
            catch (Control_Errores) { }//Se capturan los errores, pero no se gestionan ya que el campo que se esta rellenando en esta consulta puede NO ser obligatorio y por tanto no lsi seria necesario Throw Error
            finally
            {
                //OBLIGATORIO
                g_bol_Hilos_Terminados_Modelo[0] = true;//Posicion dentro de la array del hilo que se completa
            }
        }
		
		/// <summary>
		/// Loads every header whose id is in _lst_Ids, deleted or not. With a null or empty list no
		/// query runs, and the method returns whatever g_lst_CTA_InformesContablesCabecera already
		/// holds: null on a fresh instance, or the previous result.
		/// </summary>
		public List<CTA_InformesContablesCabecera> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
					// Funciones builds the id condition for this table and column with the AND
					// connector. The ids end up in the SQL text, which is why an empty parameter
					// array is passed next.
					string strConsultaWhere_In = Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_InformesContablesCabecera", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.AND, _lst_Ids);

                    string strSQL = Obtener_Consulta_Modelo()
                                              + " WHERE " + strConsultaWhere_In;

                    Ejecutar_Consulta_Modelo_Listado(strSQL, new object[0]);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "_Datos/Obtener_ModeloListado_Por_Ids", true);
            }
            return g_lst_CTA_InformesContablesCabecera;
        }
		
		/// <summary>
		/// Runs a multi-row query into g_lst_CTA_InformesContablesCabecera. No lines are loaded
		/// here, only header columns.
		/// </summary>
		private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // ToList gives an empty list, not null, when nothing matches.
                g_lst_CTA_InformesContablesCabecera = objSelsaro_Entities.Database.SqlQuery<CTA_InformesContablesCabecera>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
        }
		
		/// <summary>
		/// Shared SELECT of the five header columns, with no WHERE and no fechaBorrado filter.
		/// Callers append their own condition, so it ends right after the table name.
		/// </summary>
		private string Obtener_Consulta_Modelo()
        {
            return " SELECT CTA_InformesContablesCabecera.id " 
                            +",CTA_InformesContablesCabecera.codigo " 
                            +",CTA_InformesContablesCabecera.descripcion " 
                            +",CTA_InformesContablesCabecera.idEmpresa "
                            +",CTA_InformesContablesCabecera.fechaBorrado FROM CTA_InformesContablesCabecera";
        }
		
				        
        /// <summary>
        /// Saves a header model, which must be a CTA_InformesContablesCabecera. Any other type
        /// fails the cast and is wrapped in Control_Errores. An id found in the table (even
        /// soft-deleted) gives an UPDATE. Any other id, such as 0 for a new record, gives an
        /// INSERT. Both paths record the change through USR_Trazabilidad_Grabar.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo objDevolver = new INTERNO_ValorDevuelto_Modelo();
            objDevolver.TodoCorrecto = true;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;

                CTA_InformesContablesCabecera objCTA_InformesContablesCabecera = (CTA_InformesContablesCabecera)_mdl_obj;
                // Stays an empty object on the INSERT path, so the audit trail receives a blank
                // "before" state for new rows.
                CTA_InformesContablesCabecera objCTA_InformesContablesCabecera_Antiguo = new CTA_InformesContablesCabecera();
                // Opens its own context and overwrites g_mdl_CTA_InformesContablesCabecera.
                // Passing false means no line thread is started.
                CTA_InformesContablesCabecera objCTA_InformesContablesCabecera_Grabar = Obtener_Modelo_Por_Id(objCTA_InformesContablesCabecera.id, false);
                if (objCTA_InformesContablesCabecera_Grabar != null)
                {////UPDATE
                    //Permite control de trazabilidad
                    objDevolver.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Update;
                    //Cargar modelo antiguo
                    Funciones.CopiarPropiedadesObjetos(objCTA_InformesContablesCabecera_Grabar, objCTA_InformesContablesCabecera_Antiguo);
                    //Cargar modelo a grabar
                    Funciones.CopiarPropiedadesObjetos(objCTA_InformesContablesCabecera, objCTA_InformesContablesCabecera_Grabar);

                    // Writes every column, including fechaBorrado. A model with fechaBorrado null
                    // therefore clears an earlier soft delete.
                    string strSQL = " UPDATE CTA_InformesContablesCabecera SET codigo=@codigo,descripcion=@descripcion,idEmpresa=@idEmpresa,fechaBorrado=@fechaBorrado WHERE id=@id";
                    // The properties are read from the model being saved after the caller's values
                    // were copied onto it.
                    SqlParameter[] arrParametros = new SqlParameter[] { new SqlParameter("@codigo", objCTA_InformesContablesCabecera_Grabar.codigo)
                                                                       ,new SqlParameter("@descripcion", objCTA_InformesContablesCabecera_Grabar.descripcion)
                                                                       ,new SqlParameter("@idEmpresa", objCTA_InformesContablesCabecera_Grabar.idEmpresa)
                                                                       ,objCTA_InformesContablesCabecera_Grabar.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", objCTA_InformesContablesCabecera_Grabar.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", System.DBNull.Value)
                                                                       ,new SqlParameter("@id", objCTA_InformesContablesCabecera_Grabar.id) };

                     // The affected-row count is not checked.
                     objSelsaro_Entities.Database.ExecuteSqlCommand(strSQL, arrParametros);

                    objDevolver.Id = objCTA_InformesContablesCabecera_Grabar.id;
                }
                else
                {////INSERT
                    // A fresh object receives the caller's values, so the caller's instance is not
                    // the one given the new id.
                    objCTA_InformesContablesCabecera_Grabar=new CTA_InformesContablesCabecera();
                    //Permite control de trazabilidad
                    objDevolver.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Insert;
                    //Cargar modelo a grabar
                    Funciones.CopiarPropiedadesObjetos(objCTA_InformesContablesCabecera, objCTA_InformesContablesCabecera_Grabar);

                    // OUTPUT INSERTED.id makes the INSERT return the generated key as a one-row
                    // result, which is why it is run through SqlQuery and not ExecuteSqlCommand.
                    string strSQL = " INSERT INTO CTA_InformesContablesCabecera (codigo,descripcion,idEmpresa,fechaBorrado ) " 
                             + " OUTPUT INSERTED.id VALUES " 
                             + " ( @codigo,@descripcion,@idEmpresa,@fechaBorrado ) ";
                               
                    SqlParameter[] arrParametros = new SqlParameter[] { new SqlParameter("@codigo", objCTA_InformesContablesCabecera_Grabar.codigo)
                                                                       ,new SqlParameter("@descripcion", objCTA_InformesContablesCabecera_Grabar.descripcion)
                                                                       ,new SqlParameter("@idEmpresa", objCTA_InformesContablesCabecera_Grabar.idEmpresa)
                                                                       ,objCTA_InformesContablesCabecera_Grabar.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", objCTA_InformesContablesCabecera_Grabar.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", System.DBNull.Value)  };
                                
                    // Single throws unless exactly one id row comes back. That exception is then
                    // wrapped in Control_Errores below.
                    objDevolver.Id = objSelsaro_Entities.Database.SqlQuery<long>(strSQL, arrParametros).Single<long>();
                    // Setting the id before the trace call lets the audit record hold the new key.
                    objCTA_InformesContablesCabecera_Grabar.id = objDevolver.Id;
                }

                // Uses the same context as the write. The "before" object is either the copy taken
                // before the update or an empty object for inserts.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_InformesContablesCabecera), objCTA_InformesContablesCabecera_Antiguo, objCTA_InformesContablesCabecera_Grabar, objDevolver.TipoAccion, objSelsaro_Entities);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "_Datos/Grabar", true);
            }
            finally
            {
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
            return objDevolver;
        }
		
		/// <summary>
		/// Deletes by id inside a required TransactionScope. It first tries a physical DELETE. When
		/// SQL Server rejects it with error 547 (a constraint conflict), the row is instead marked
		/// with fechaBorrado set to now. Each path writes one audit record, and changes are only
		/// kept when db.Complete is reached.
		/// </summary>
		public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo objDevolver = new INTERNO_ValorDevuelto_Modelo();
            objDevolver.TodoCorrecto = true;
            objDevolver.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Delete;
            // Set only by the 547 branch. It decides whether the soft delete runs.
            bool bolBorradoLogico = false;
            //Indicar la transaccion del ADO.NET
            using (TransactionScope db = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    objSelsaro_Entities = new Selsaro_Entities();
                    objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    // Found even when the row is already soft-deleted, because
                    // Obtener_Modelo_Por_Id does not filter on fechaBorrado.
                    CTA_InformesContablesCabecera objCTA_InformesContablesCabecera_Eliminar = Obtener_Modelo_Por_Id(_lng_id, false);

                    if (objCTA_InformesContablesCabecera_Eliminar != null)
                    {
                        try
                        {
                            //Pasado por transaccion fisica
                            string strSQL = " DELETE FROM  CTA_InformesContablesCabecera"
                                            + " WHERE id=@id";

                            object[] arrParams = new object[] { new SqlParameter("@id", _lng_id) };
                            objSelsaro_Entities.Database.ExecuteSqlCommand(strSQL, arrParams);

                            //Permite control de trazabilidad
                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_InformesContablesCabecera), null, objCTA_InformesContablesCabecera_Eliminar, Enumerados.G_ENUM_TIPOACCION.Delete, objSelsaro_Entities);
                        }
                        catch (Exception ex)
                        {
                            // GetBaseException walks down to the innermost exception, which is
                            // where the SqlException sits when the entity layer wrapped it.
                            SqlException myError = ex.GetBaseException() as SqlException;
                            if (myError != null)
                            {
                                // A SqlException with no errors in its collection is neither
                                // rethrown nor turned into a soft delete, so execution continues
                                // past this block.
                                if (myError.Errors.Count > 0)
                                {
                                    //Obtengo el ultimo error y me fijo en el codigo para controlar que no se trata de un fkey
                                    int i32ErrorNumber = myError.Errors[0].Number;
                                    // Error 547 becomes a soft delete. Any other SQL error number
                                    // is rethrown and then wrapped by the outer catch.
                                    if (i32ErrorNumber == 547) //Foreign-Key Constraint Conflicts error on Deleting [FK_ConstraintsName]
                                    { bolBorradoLogico = true; }
                                    else { throw; }
                                }
                            }
                            else { throw; }
                        }
                    }

                    //En caso de no poder borrar fisicamente realizo el borrado logico
                    if (bolBorradoLogico)
                    {
                        // Local server time from DateTime.Now, not UTC.
                        DateTime fechaBorrado = DateTime.Now;

                        //Pasado por transaccion fisica
                        string strSQL = " UPDATE CTA_InformesContablesCabecera SET fechaBorrado=@fechaBorrado "
                                        +" WHERE id=@id";

                        object[] arrParams = new object[] { new SqlParameter("@fechaBorrado", fechaBorrado)
                                                           ,new SqlParameter("@id", _lng_id) };
                        // Runs in the same transaction scope as the failed DELETE, so both
                        // outcomes are committed or rolled back together.
                        objSelsaro_Entities.Database.ExecuteSqlCommand(strSQL, arrParams);

                        //Permite control de trazabilidad
                        Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_InformesContablesCabecera), null, objCTA_InformesContablesCabecera_Eliminar, Enumerados.G_ENUM_TIPOACCION.Delete, objSelsaro_Entities);
                    }

                    // The id comes from the loaded model, not from the parameter. Both are the
                    // same value when the row exists.
                    objDevolver.Id = objCTA_InformesContablesCabecera_Eliminar.id;

                    //Confirmo en la base de datos los cambios realizados
                    db.Complete();
                }
                catch (Control_Errores)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, typeof(CTA_InformesContablesCabecera).Name + "/Borrar", true);
                }
                finally
                {
                    objSelsaro_Entities.Database.Connection.Close();
                    objSelsaro_Entities.Dispose();
                    // If an exception skipped db.Complete, disposing the scope rolls back the
                    // DELETE or UPDATE and its audit record.
                    db.Dispose();
                }
            }
            return objDevolver;
        }
			
		/// <summary>
		/// Deleting by model is not handled here and this returns null. Use Borrar(long) to delete
		/// a row.
		/// </summary>
		public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }
		
		#endregion
	
	}
}
