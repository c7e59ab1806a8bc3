/*
 * Reads and writes the CTA_Conceptos table through raw SQL, using a fresh Selsaro_Entities context
 * per public call whose connection is closed and disposed in each finally block. The listing and
 * F3 helpers (ConsultaRellenar_*) store their results in private fields, and the public wrappers
 * read those fields afterwards, so each helper must run before its wrapper reads the field. Reads
 * hide rows whose fechaBorrado is set, except Obtener_Modelo_Por_Id. Grabar uses that method to
 * choose between UPDATE and INSERT, and Borrar uses it to find the row to remove. Borrar deletes
 * inside a transaction scope and falls back to stamping fechaBorrado when SQL Server reports a
 * constraint conflict; both Grabar and Borrar log the change through USR_Trazabilidad_Grabar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using Selsaro_General;
using BrireRio;
using System.Transactions;
using System.Data.Entity;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Datos para CTA_Conceptos.
    /// </summary>
    internal class CTA_Conceptos_Datos : ABS_Datos
    {
		#region Variables globales
		/// <summary>
		/// Rows from the last ConsultaRellenar_Listado run, overwritten by each listing call and
		/// read back by Obtener_Listado and Obtener_RegistroListado.
		/// </summary>
		private List<INTERNO_CTA_Conceptos_Listado_Modelo>          g_lst_INTERNO_CTA_Conceptos_Listado_Modelo           = null;
        /// <summary>
        /// First row matched by the last ConsultaRellenar_F3 run, or null when nothing matched;
        /// both F3 wrappers read it back.
        /// </summary>
        private INTERNO_CTA_Conceptos_Listado_Modelo                g_mdl_INTERNO_CTA_Conceptos_Listado_Modelo_F3        = null;
		/// <summary>
		/// Holds the INTERNO_MantenimientoSimple_Modelo loaded by Obtener, or null when the id has
		/// no visible row.
		/// </summary>
		private object												g_dnm_Modelo_Obtener									 = null;
		/// <summary>
		/// Full table row loaded by Ejecutar_Consulta_Modelo and returned by Obtener_Modelo_Por_Id,
		/// so each lookup replaces the previous one.
		/// </summary>
		private BrireRio.CTA_Conceptos 				g_mdl_CTA_Conceptos 									 = null;
        #endregion

        #region Listado
        /// <summary>
        /// Devuelve el listado completo
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <returns></returns>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<Object> _lst_RetValue = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as the id and a null id list makes the helper take its 1 = 1 branch,
                // listing every concept whose fechaBorrado is null.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Conceptos).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // An empty result leaves _lst_RetValue null, so callers get null rather than an
                // empty list when no concept is visible.
                if (g_lst_INTERNO_CTA_Conceptos_Listado_Modelo != null && g_lst_INTERNO_CTA_Conceptos_Listado_Modelo.Count() > 0)
                {
                    _lst_RetValue = g_lst_INTERNO_CTA_Conceptos_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                // Exceptions already wrapped as Control_Errores pass through the catch above
                // unchanged, keeping the inner method's path; any other exception is wrapped here
                // with this method's path as its location text.
                throw new Control_Errores("", ex, "CTA_Conceptos/Obtener_Listado", true);
            }
            finally
            {
                // Runs after both success and failure, closing the connection before the context
                // is disposed.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _lst_RetValue;
        }


        /// <summary>
        /// Devuelve un registro del listado
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <returns></returns>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object _obj_RetValue = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The same query as the full listing, narrowed to one row when the id is greater
                // than -1, or to the rows of _lst_ids when it holds any.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Conceptos).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_CTA_Conceptos_Listado_Modelo != null && g_lst_INTERNO_CTA_Conceptos_Listado_Modelo.Count() > 0)
                {
                    // The whole matched list is returned cast to objects, not a single element:
                    // with _lng_id 7 it is the list of rows whose id is 7, and with _lst_ids {3,
                    // 7} it holds the rows for both ids. An empty match yields null.
                    _obj_RetValue = g_lst_INTERNO_CTA_Conceptos_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Conceptos_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _obj_RetValue;
        }


        /// <summary>
        /// Consultas el registro listado
        /// </summary>
        /// <param name="_obj_Selsaro_Entities"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_idEmpresasRelacionas"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lng_id"></param>
        /// <param name="_lst_ids"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Rows with fechaBorrado set are concepts kept only because they are still in use,
                // so they are hidden. Any id of -1 or below lists everything, or the rows of _lst_ids.
                string _str_SQL_Select = " SELECT id = id,codigo = codigo,descripcion = descripcion FROM CTA_Conceptos WHERE fechaBorrado IS null AND " + ((_lng_id > -1) ? "id=@id" : (_lst_ids != null && _lst_ids.Count > 0 ? "id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ")" : "1 = 1"));

                #region Parametros
                // @id is bound in every case; when the text takes the IN or 1 = 1 branch the
                // statement simply does not reference it.
                SqlParameter _obj_SqlParameter_id                           = new SqlParameter("@id", _lng_id);
                #endregion

                object[] _parameters = 
                {
                    _obj_SqlParameter_id
                };

                // ToList runs the query at once, so the rows are in memory before the caller's
                // finally block closes the connection.
                g_lst_INTERNO_CTA_Conceptos_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Conceptos_Listado_Modelo>(_str_SQL_Select, _parameters).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Conceptos_Datos/ConsultaRellenar_Listado", true);
            }
        }
        #endregion

        #region Listado secundario
        /// <summary>
        /// Devuelve el listado completo
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <returns></returns>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // This table has no secondary listing: both secondary reads return null and the
            // secondary fill does nothing.
            return null;
        }


        /// <summary>
        /// Devuelve un registro del listado
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }


        /// <summary>
        /// Consulta el registro listado
        /// </summary>
        /// <param name="_obj_Selsaro_Entities"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_idEmpresasRelacionadas"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lng_id"></param>
        /// <param name="_lst_ids"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        #endregion

        #region F3
        /// <summary>
        /// Devuelve el registro para F3
        /// </summary>
        /// <param name="_str_filtro"></param>
        /// <param name="_str_CampoBusqueda"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <returns></returns>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object _obj_RetValue = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // An id of -1 makes the helper search by _str_CampoBusqueda and _str_filtro
                // instead of by id.
                ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Conceptos).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_CTA_Conceptos_Listado_Modelo_F3 != null)
                {
                    _obj_RetValue = g_mdl_INTERNO_CTA_Conceptos_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Conceptos_Datos/Obtener_F3", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _obj_RetValue;
        }



        /// <summary>
        /// Devuelve el registro para F3 por id
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <returns></returns>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            Object _obj_RetValue = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The empty search field and filter are placeholders; with an id above -1 the
                // helper matches on id and never reads them.
                ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Conceptos).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_CTA_Conceptos_Listado_Modelo_F3 != null)
                {
                    _obj_RetValue = g_mdl_INTERNO_CTA_Conceptos_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Conceptos_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _obj_RetValue;
        }


        /// <summary>
        /// Consulta el record
        /// </summary>
        /// <param name="_obj_Selsaro_Entities"></param>
        /// <param name="_str_CampoBusqueda"></param>
        /// <param name="_str_Filtro"></param>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // With _lng_id 12 the text ends in id=12, with the number written straight into
                // the SQL. With -1, a search field equal to exactly "codigo" (ordinal,
                // case-sensitive Equals) gives codigo=@Filtro; any other value, "Codigo" included,
                // gives descripcion=@Filtro. Both branches test equality, not a prefix or a
                // pattern.
                string _str_SQL_Select = " SELECT distinct id = id,codigo = codigo,descripcion = descripcion FROM CTA_Conceptos WHERE fechaBorrado IS null AND " + ((_lng_id > -1) ? ("id="+_lng_id) : (_str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro"));
                #region Parametros
                // @Filtro is bound even on the id branch, where the text does not use it.
                SqlParameter _obj_SqlParameter_Filtro                       = new SqlParameter("@Filtro", _str_Filtro);
                #endregion

                
                object[] _parameters = 
                {
                    _obj_SqlParameter_Filtro
                };

                // Only the first matching row is kept. No match sets the field to null, which both
                // wrappers pass on as a null result.
                g_mdl_INTERNO_CTA_Conceptos_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Conceptos_Listado_Modelo>(_str_SQL_Select, _parameters).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Conceptos_Datos/ConsultaRellenar_F3", true);
            }
        }
        #endregion

        #region Obtener
        /// <summary>
        /// Obtiene el registro a mantener desde el formulario
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public override dynamic Obtener(long _lng_id)
        {
			Selsaro_Entities _obj_Selsaro_Entities = null;

			try
			{
				_obj_Selsaro_Entities = new Selsaro_Entities();
				_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

				// Auxiliar_7 carries saltarCampo for the form, with a stored NULL read as false
				// (bit 0). Because of the fechaBorrado filter, a soft-deleted concept is not
				// found, and fechaBorrado in the result is always null.
				string _str_SQL = " SELECT distinct id = id,codigo = codigo,descripcion = descripcion,Auxiliar_7 = case when not saltarCampo is null then saltarCampo else convert(bit,0) end ,fechaBorrado = fechaBorrado FROM CTA_Conceptos WHERE fechaBorrado IS null AND id=@id ";

				#region Parametros
				SqlParameter _obj_SqlParameter_id							= new SqlParameter("@id", _lng_id);
				#endregion

				object[] _parameters =
				{
					_obj_SqlParameter_id
				};

				// Realizamos la consulta
				g_dnm_Modelo_Obtener = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_MantenimientoSimple_Modelo>(_str_SQL, _parameters).FirstOrDefault();

			}
			catch (Control_Errores) { throw; }
			catch (Exception ex)
			{
				throw new Control_Errores("", ex, "CTA_Conceptos_Datos/Obtener", true);
			}
			finally
			{
				_obj_Selsaro_Entities.Database.Connection.Close();
				_obj_Selsaro_Entities.Dispose();
			}

			// Returns the field, which is null when no row has this id with fechaBorrado IS null.
			return g_dnm_Modelo_Obtener;
		}


        /// <summary>
        /// Obtiene el modelo por id
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public CTA_Conceptos Obtener_Modelo_Por_Id(long _lng_id)
        {

            try
            {
                //Select
                string _str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_Conceptos.id=@id";
                
                #region Parametros
                SqlParameter _obj_SqlParameter_id = new SqlParameter("@id", _lng_id);
                #endregion

                object[] _parameters = 
                {
                    _obj_SqlParameter_id
                };
                
                //Realizamos la consulta
                Ejecutar_Consulta_Modelo(_str_SQL, _parameters);

            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Conceptos_Datos/Obtener_Modelo_Por_Id", true);
            }

            // Null when no row has this id. Unlike Obtener, no fechaBorrado filter applies, so
            // soft-deleted rows are found too; Grabar and Borrar branch on whether this is null.
            return g_mdl_CTA_Conceptos;
        }


        /// <summary>
        /// Ejecuta la consulta del modelo
        /// </summary>
        /// <param name="_str_SQL"></param>
        /// <param name="_arr_Parametros"></param>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // SqlQuery maps the columns selected by Obtener_Consulta_Modelo onto CTA_Conceptos
                // by name; FirstOrDefault leaves the field null when nothing matches.
                g_mdl_CTA_Conceptos = _obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_Conceptos>(_str_SQL, _arr_Parametros).FirstOrDefault();

            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_Conceptos_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Obtiene la consulta del modelo
        /// </summary>
        /// <returns></returns>
        private string Obtener_Consulta_Modelo()
        {
            // Has no WHERE clause of its own; callers append one, as Obtener_Modelo_Por_Id does
            // with the id.
            return " SELECT CTA_Conceptos.id , CTA_Conceptos.codigo , CTA_Conceptos.descripcion , CTA_Conceptos.saltarCampo , CTA_Conceptos.fechaBorrado FROM CTA_Conceptos";
        }
        #endregion


        #region Grabar
        /// <summary>
        /// Graba un registro
        /// </summary>
        /// <param name="_mdl_obj"></param>
        /// <returns></returns>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
			Selsaro_Entities _obj_Selsaro_Entities = null;
			INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
			// Starts as success; failures surface as exceptions, not through this flag.
			_mdl_ValorDevuelto.TodoCorrecto = true;

			try
			{
				_obj_Selsaro_Entities = new Selsaro_Entities();
				_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

				// The cast expects the INTERNO_MantenimientoSimple_Modelo shape that Obtener
				// returns. Any other type throws here and is wrapped as a Control_Errores.
				INTERNO_MantenimientoSimple_Modelo _mdl_INTERNO_MantenimientoSimple_Modelo = (INTERNO_MantenimientoSimple_Modelo)_mdl_obj;
				BrireRio.CTA_Conceptos _mdl_CTA_Conceptos_bak = new BrireRio.CTA_Conceptos();

				// A found row means UPDATE and null means INSERT. The lookup runs on its own
				// context and ignores fechaBorrado, so the id of a soft-deleted row is updated in
				// place.
				BrireRio.CTA_Conceptos _mdl_CTA_Conceptos = Obtener_Modelo_Por_Id(_mdl_INTERNO_MantenimientoSimple_Modelo.id);
				if (_mdl_CTA_Conceptos != null)
				{
					_mdl_ValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.MODIFICACION;
					// The backup copy is taken before Cargar_DatosModelo overwrites the loaded
					// row, so trazabilidad receives the old and the new values. On INSERT the
					// backup stays a blank CTA_Conceptos.
					Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos<BrireRio.CTA_Conceptos, BrireRio.CTA_Conceptos>(_mdl_CTA_Conceptos, _mdl_CTA_Conceptos_bak, false, false);
					// Cargar_DatosModelo leaves fechaBorrado alone, so an update keeps the stored
					// value and the UPDATE below writes it back unchanged.
					Cargar_DatosModelo(_mdl_CTA_Conceptos, _mdl_INTERNO_MantenimientoSimple_Modelo);
					
					string _str_SQL = " UPDATE CTA_Conceptos SET codigo=@codigo,descripcion=@descripcion,saltarCampo=@saltarCampo,fechaBorrado=@fechaBorrado  WHERE id=@id";
					
					#region Parametros
					SqlParameter _obj_SqlParameter_codigo									= new SqlParameter("@codigo", _mdl_CTA_Conceptos.codigo);
					SqlParameter _obj_SqlParameter_descripcion								= new SqlParameter("@descripcion", _mdl_CTA_Conceptos.descripcion);
					// A nullable without a value is bound as DBNull.Value so the column is written
					// as SQL NULL; saltarCampo false and saltarCampo NULL therefore stay distinct.
					SqlParameter _obj_SqlParameter_saltarCampo								= (_mdl_CTA_Conceptos.saltarCampo.HasValue) ? new SqlParameter("@saltarCampo", _mdl_CTA_Conceptos.saltarCampo.Value) : new SqlParameter("@saltarCampo", DBNull.Value);
					SqlParameter _obj_SqlParameter_fechaBorrado								= (_mdl_CTA_Conceptos.fechaBorrado.HasValue) ? new SqlParameter("@fechaBorrado", _mdl_CTA_Conceptos.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value);
					SqlParameter _obj_SqlParameter_id										= new SqlParameter("@id", _mdl_CTA_Conceptos.id);
					#endregion
					
					object[] _parameters = 
					{
                        //Variables
						_obj_SqlParameter_codigo,
						_obj_SqlParameter_descripcion,
						_obj_SqlParameter_saltarCampo,
						_obj_SqlParameter_fechaBorrado,
                        //Condiciones
						_obj_SqlParameter_id
					};

					_obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _parameters);
					_mdl_ValorDevuelto.Id = _mdl_CTA_Conceptos.id;
					
				}
				else
				{
					_mdl_CTA_Conceptos = new BrireRio.CTA_Conceptos();
					
					_mdl_ValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.ALTA;
					Cargar_DatosModelo(_mdl_CTA_Conceptos, _mdl_INTERNO_MantenimientoSimple_Modelo);

					// OUTPUT INSERTED.id returns the id the database gave the new row as a
					// one-column result, which is read below.
					string _str_SQL = " INSERT INTO CTA_Conceptos (codigo,descripcion,saltarCampo,fechaBorrado ) " +
											" OUTPUT INSERTED.id VALUES " +
											" ( @codigo,@descripcion,@saltarCampo,@fechaBorrado ) ";

					
					#region Parametros
					SqlParameter _obj_SqlParameter_codigo									= new SqlParameter("@codigo", _mdl_CTA_Conceptos.codigo);
					SqlParameter _obj_SqlParameter_descripcion								= new SqlParameter("@descripcion", _mdl_CTA_Conceptos.descripcion);
					SqlParameter _obj_SqlParameter_saltarCampo								= (_mdl_CTA_Conceptos.saltarCampo.HasValue) ? new SqlParameter("@saltarCampo", _mdl_CTA_Conceptos.saltarCampo.Value) : new SqlParameter("@saltarCampo", DBNull.Value);
					SqlParameter _obj_SqlParameter_fechaBorrado								= (_mdl_CTA_Conceptos.fechaBorrado.HasValue) ? new SqlParameter("@fechaBorrado", _mdl_CTA_Conceptos.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value);
					#endregion
					
					

					object[] _parameters = 
					{
                        //Variables
						_obj_SqlParameter_codigo,
						_obj_SqlParameter_descripcion,
						_obj_SqlParameter_saltarCampo,
						_obj_SqlParameter_fechaBorrado

					};

					// Single expects exactly one row back from the OUTPUT clause and throws on any
					// other count; the value is read as a long.
					_mdl_ValorDevuelto.Id = _obj_Selsaro_Entities.Database.SqlQuery<long>(_str_SQL, _parameters).Single();
					// The new id is copied into the model so the trazabilidad record names the
					// inserted row.
					_mdl_CTA_Conceptos.id = _mdl_ValorDevuelto.Id;
				}

				// TRAZABILIDAD
				Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Conceptos), _mdl_CTA_Conceptos_bak, _mdl_CTA_Conceptos, _mdl_ValorDevuelto.TipoAccion, _obj_Selsaro_Entities);

			}
			catch (Control_Errores) { throw; }
			catch (Exception ex)
			{
				throw new Control_Errores("", ex, "CTA_Conceptos_Datos/Grabar", true);
			}
			finally
			{
				_obj_Selsaro_Entities.Database.Connection.Close();
				_obj_Selsaro_Entities.Dispose();
			}

			return _mdl_ValorDevuelto;
		}



        /// <summary>
        /// Cargar datos para grabar
        /// </summary>
        /// <param name="_mdl_CTA_Conceptos"></param>
        /// <param name="_mdl_INTERNO_MantenimientoSimple_Modelo"></param>
        private void Cargar_DatosModelo(BrireRio.CTA_Conceptos _mdl_CTA_Conceptos, INTERNO_MantenimientoSimple_Modelo _mdl_INTERNO_MantenimientoSimple_Modelo)
        {
			// On UPDATE this is the id the row was found by. On INSERT the form's id is copied
			// here and later replaced by the database-assigned id.
			_mdl_CTA_Conceptos.id                     					= _mdl_INTERNO_MantenimientoSimple_Modelo.id;
			_mdl_CTA_Conceptos.codigo                 					= _mdl_INTERNO_MantenimientoSimple_Modelo.codigo;
			_mdl_CTA_Conceptos.descripcion            					= _mdl_INTERNO_MantenimientoSimple_Modelo.descripcion;
			// Auxiliar_7 is the form's slot for saltarCampo, matching the alias used in Obtener;
			// fechaBorrado is never taken from the form.
			_mdl_CTA_Conceptos.saltarCampo            					= _mdl_INTERNO_MantenimientoSimple_Modelo.Auxiliar_7;
        }
        #endregion

        #region Borrar
        /// <summary>
        /// Borra un registro
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
			Selsaro_Entities _obj_Selsaro_Entities = null;
			INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
			_mdl_ValorDevuelto.TodoCorrecto = true;
			// BAJA is reported whether the row was deleted, only marked, or not found at all.
			_mdl_ValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BAJA;
			bool _bln_MarcarRegistro = false;

			// Required joins an ambient transaction if there is one and otherwise starts one; work
			// enlisted in the scope is committed only when Complete runs.
			using (System.Transactions.TransactionScope oTransaccion = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
			{
				try
				{
					_obj_Selsaro_Entities = new Selsaro_Entities();
					_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

					// Looked up without the fechaBorrado filter, so an already soft-deleted row
					// goes through the delete attempt again. An unknown id skips both statements
					// but the scope still completes.
					BrireRio.CTA_Conceptos _mdl_CTA_Conceptos = Obtener_Modelo_Por_Id(_lng_id);
					if (_mdl_CTA_Conceptos != null)
					{
						try
						{
							string _str_SQL = " DELETE FROM  CTA_Conceptos WHERE id=@id";

							#region Parametros
							SqlParameter _obj_SqlParameter_id                                   = new SqlParameter("@id", _lng_id);
							#endregion

							object[] _parameters = 
							{
								_obj_SqlParameter_id
							};

							_obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _parameters);
							
							// TRAZABILIDAD
							Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Conceptos), null, _mdl_CTA_Conceptos, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BAJA, _obj_Selsaro_Entities);

						}
						catch (Exception ex)
						{
							// GetBaseException goes down to the innermost exception, so a
							// SqlException wrapped by Entity Framework is still recognised.
							System.Data.SqlClient.SqlException _obj_SqlException = ex.GetBaseException() as System.Data.SqlClient.SqlException;
							if (_obj_SqlException != null)
							{
								if (_obj_SqlException.Errors.Count > 0)
								{
									int _int_CodigoSqlError = _obj_SqlException.Errors[0].Number;
									switch (_int_CodigoSqlError)
									{
										// 547 is SQL Server's constraint-conflict error, raised
										// when a constraint such as a foreign key from another
										// table blocks the DELETE. Instead of failing, the row is
										// kept and marked below.
										case 547:
											// Se marcara el registro como borrado
											_bln_MarcarRegistro = true;
											break;
										default:
											// Any other SQL error, like any non-SQL exception in
											// the else branch, is rethrown with its original stack
											// and reaches the outer catch, which wraps it.
											throw;
									}
								}
							}
							else { throw; }
						}

						// Soft delete: the row stays in place for whatever still references it,
						// and the listing, F3 and Obtener reads stop showing it once fechaBorrado
						// is set.
						if (_bln_MarcarRegistro)
						{
							string _str_SQL = " UPDATE CTA_Conceptos SET fechaBorrado=@fechaBorrado  WHERE id=@id";

							#region Parametros
							// DateTime.Now is the local time of the machine running this code.
							SqlParameter _obj_SqlParameter_fechaBorrado                         = new SqlParameter("@fechaBorrado", DateTime.Now);
							SqlParameter _obj_SqlParameter_id                                   = new SqlParameter("@id", _lng_id);
							#endregion

							object[] _parameters = 
							{
								_obj_SqlParameter_fechaBorrado,
								_obj_SqlParameter_id
							};

							_obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _parameters);
							// TRAZABILIDAD
							Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Conceptos), null, _mdl_CTA_Conceptos, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BAJA, _obj_Selsaro_Entities);
						}

					}

					// Set whether or not a row existed, so the caller always gets back the id it
					// asked to delete.
					_mdl_ValorDevuelto.Id = _lng_id;

					// Reached only when no exception escaped. A rethrown error leaves the scope
					// uncompleted, so enlisted work is rolled back when it is disposed.
					oTransaccion.Complete();
				}
				catch (Control_Errores) { throw; }
				catch (Exception ex)
				{
					throw new Control_Errores("", ex, "CTA_Conceptos_Datos/Borrar", true);
				}
				finally
				{
					_obj_Selsaro_Entities.Database.Connection.Close();
					_obj_Selsaro_Entities.Dispose();
					oTransaccion.Dispose();
				}
			}

			return _mdl_ValorDevuelto;
		}

		/// <summary>
		/// Borra el registro
		/// </summary>
		/// <param name="_mdl_obj"></param>
		/// <returns></returns>
		public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
		{
			// No se implementa
			return null;
		}
	}
	#endregion
}
