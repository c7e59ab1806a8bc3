/*
 * Reads and writes rows of the CTA_InmovilizadosMotivosBaja table (id, codigo, descripcion,
 * fechaBorrado) with raw SQL run through a Selsaro_Entities context, and overrides the listing,
 * lookup, save and delete methods of the base data layer. Each public method creates its own
 * context with lazy loading off and calls a protected or private query helper. The helper stores
 * its result in an instance field, the public method reads that field back, and the context is
 * closed and disposed in finally. Because results travel through fields, one instance should not
 * serve two calls at once, and a field keeps whatever the last call that set it left there. Grabar
 * looks the id up to choose between UPDATE and INSERT. Borrar tries a physical DELETE inside a
 * TransactionScope and falls back to stamping fechaBorrado when SQL Server refuses it with error
 * 547.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;
using BrireRio;
using System.Data.SqlClient;
using System.Transactions;
using Selsaro_General;
using AlleMex._0_Modelos;
using static Selsaro_Aplicacion.General.Enumerados;

namespace AlleMex._1_Datos
{
    public class CTA_InmovilizadosMotivosBaja_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region Variables
        /// <summary>
        /// Result of ConsultaRellenar_Listado, replaced on every call and read back by
        /// Obtener_Listado and Obtener_RegistroListado after the query helper returns.
        /// </summary>
        private List<INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo> g_lst_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo = null;
        /// <summary>
        /// Result of ConsultaRellenar_F3: the first matching row, or null when nothing matched.
        /// Obtener_F3 and Obtener_F3_PorId read it back.
        /// </summary>
        private INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo g_mdl_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo_F3 = null;
        /// <summary>
        /// Holds the result of Obtener, which is also that method's return value. It keeps the last
        /// looked-up row after the call ends.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// Set by Ejecutar_Consulta_Modelo to the first row found or null, then returned by
        /// Obtener_Modelo_Por_Id.
        /// </summary>
        private CTA_InmovilizadosMotivosBaja g_mdl_CTA_InmovilizadosMotivosBaja = null;
        /// <summary>
        /// Set by Ejecutar_Consulta_Modelo_Listado. Obtener_ModeloListado_Por_Ids does not reset it
        /// when given a null or empty id list, so that call then returns whatever an earlier call
        /// left (null on a fresh instance).
        /// </summary>
        private List<CTA_InmovilizadosMotivosBaja> g_lst_CTA_InmovilizadosMotivosBaja = null;
        #endregion

        #region Listados
        /// <summary>
        /// Passes -1 as the id and null as the id list, so the query takes its " 1 = 1 " branch and
        /// returns every active row. An empty result comes back as null, not as an empty list.
        /// </summary>
        public override List<dynamic> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar,
        List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<dynamic> _lst_Dynamic_Modelo = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The shared-company list is looked up from the table's type name and handed to
                // the query helper as _lst_idEmpresasRelacionas.
                this.ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_InmovilizadosMotivosBaja).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // Only a non-empty result is converted. Otherwise _lst_Dynamic_Modelo keeps its
                // initial null.
                if (this.g_lst_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo != null && this.g_lst_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo.Count() > 0)
                {
                    _lst_Dynamic_Modelo = this.g_lst_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo.Cast<dynamic>().ToList();
                }
            }
            catch (Control_Errores _err_Control_Errores)
            {
                // Errors already wrapped by a helper are rethrown as they are, so they are not
                // wrapped a second time by the Exception catch below.
                throw _err_Control_Errores;
            }
            catch (Exception _exc_Exception)
            {
                // Any other failure is wrapped with this class and method name so callers receive
                // a single error type.
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/Obtener_Listado", true);
            }
            finally
            {
                // The connection is closed before the context is disposed, on success and on error
                // alike.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _lst_Dynamic_Modelo;
        }

        /// <summary>
        /// The id has priority over the id list. For example, _lng_id 5 gives "id = 5" and ignores
        /// _lst_ids. With _lng_id -1 and ids {3, 4}, the query uses an IN list. With -1 and no ids,
        /// it returns all active rows. The result is still a List&lt;dynamic&gt; even for one row,
        /// or null when nothing matched.
        /// </summary>
        public override dynamic Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            dynamic _dnm_Modelo = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                this.ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_InmovilizadosMotivosBaja).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (this.g_lst_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo != null && this.g_lst_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo.Count() > 0)
                {
                    // The whole list is returned through the dynamic return type, not a single
                    // element, so callers must index it.
                    _dnm_Modelo = this.g_lst_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo.Cast<dynamic>().ToList();
                }
            }
            catch (Control_Errores _err_Control_Errores)
            {
                throw _err_Control_Errores;
            }
            catch (Exception _exc_Exception)
            {
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _dnm_Modelo;
        }

        /// <summary>
        /// Consulta que hemos de ejecutar.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Active rows only: rows with a fechaBorrado are excluded. With _lng_id at -1
                // the active rows of the id list are returned, or every active row when no ids are
                // given. The related companies and both filter lists are not applied here.
                string _str_SQL = " SELECT id = CTA_InmovilizadosMotivosBaja.id,codigo = CTA_InmovilizadosMotivosBaja.codigo,descripcion = CTA_InmovilizadosMotivosBaja.descripcion FROM CTA_InmovilizadosMotivosBaja WHERE CTA_InmovilizadosMotivosBaja.fechaBorrado IS NULL AND " + (_lng_id > -1 ? "id = " + _lng_id : ((_lst_ids != null && _lst_ids.Count > 0) ? "id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ") " : " 1 = 1  "));

                // SqlQuery maps the aliased columns id, codigo and descripcion onto the model
                // properties by name. ToList runs the query now, while the context is still open,
                // which matters because the caller closes the connection right after.
                this.g_lst_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo>(_str_SQL).ToList();
            }
            catch (Control_Errores _err_Control_Errores)
            {
                throw _err_Control_Errores;
            }
            catch (Exception _exc_Exception)
            {
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/ConsultaRellenar_Listado", true);
            }
        }

        #endregion

        #region Listados Secundarios
        /// <summary>
        /// Secondary listings are not provided for this table, and callers receive null.
        /// </summary>
        public override List<dynamic> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar,
        List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        /// <summary>
        /// Always returns null. No secondary query runs.
        /// </summary>
        public override dynamic Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        /// <summary>
        /// Intentionally empty, because neither secondary method above calls it.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        #endregion

        #region

        /// <summary>
        /// Looks up one active row whose codigo or descripcion equals _str_filtro exactly. It
        /// passes -1 as the id so ConsultaRellenar_F3 takes its search branch rather than the id
        /// branch.
        /// </summary>
        public override dynamic Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            dynamic _dnm_Modelo = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                this.ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_PredefinidosConceptos).Name)
                    , _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // With no match the F3 field is null and the method returns null.
                if (this.g_mdl_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo_F3 != null)
                {
                    _dnm_Modelo = this.g_mdl_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo_F3;
                }
            }
            catch (Exception _exc_Exception)
            {
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/Obtener_F3", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _dnm_Modelo;
        }

        /// <summary>
        /// Passes the id with empty search strings. Any id of 0 or above makes ConsultaRellenar_F3
        /// use "id=N". With -1 or lower, the empty search field is not "codigo", so the query falls
        /// to descripcion = '' instead.
        /// </summary>
        public override dynamic Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            dynamic _dnm_Modelo = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                this.ConsultaRellenar_F3(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_InmovilizadosMotivosBaja).Name)
                    , "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (this.g_mdl_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo_F3 != null)
                {
                    _dnm_Modelo = this.g_mdl_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo_F3;
                }
            }
            catch (Exception _exc_Exception)
            {
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _dnm_Modelo;
        }

        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                string _str_SQL = " SELECT distinct id = id,codigo = codigo,descripcion = descripcion FROM CTA_InmovilizadosMotivosBaja WHERE fechaBorrado IS NULL AND " + (_lng_id > -1 ? "id=" + _lng_id : _str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro");
                // The @Filtro parameter is sent on every branch, even the id branch, where the SQL
                // text does not reference it.
                object[] _param = new object[1] { new SqlParameter("@Filtro", _str_Filtro) };

                // DISTINCT only merges identical rows. If several different rows match,
                // FirstOrDefault returns one of them, and with no ORDER BY which one is not fixed.
                this.g_mdl_INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo>(_str_SQL,
                    _param).FirstOrDefault();
            }
            catch (Control_Errores _err_Control_Errores)
            {
                throw _err_Control_Errores;
            }
            catch (Exception _exc_Exception)
            {
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/ConsultaRellenar_F3", true);
            }
        }

        #endregion

        #region Obtener - Modificar (MODELOS)

        /// <summary>
        /// Returns the active row with this id as an INTERNO_MantenimientoSimple_Modelo,
        /// fechaBorrado included. A row already marked with fechaBorrado, or a missing id, gives
        /// null.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string _str_SQLExtra = " SELECT distinct "
                + "id = id"
                + ",codigo = codigo"
                + ",descripcion = descripcion"
                + ",fechaBorrado = fechaBorrado"
                 + " FROM CTA_InmovilizadosMotivosBaja"
                 + " WHERE fechaBorrado IS NULL"
                 + " AND id=@id ";
                object[] _param = new object[]{new SqlParameter("@id",_lng_id)};
                // The lookup is parameterised, and FirstOrDefault keeps a missing row as null
                // instead of throwing.
                this.g_dnm_Modelo_Obtener = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_MantenimientoSimple_Modelo>(_str_SQLExtra, _param).FirstOrDefault();

            }
            catch (Control_Errores _err_Control_Errores)
            {
                throw _err_Control_Errores;
            }
            catch (Exception _exc_Exception)
            {
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/Obtener", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return this.g_dnm_Modelo_Obtener;
        }
        /// <summary>
        /// Unlike Obtener, this adds no fechaBorrado filter, so rows marked as deleted are returned
        /// too. Grabar and Borrar rely on that to find any existing row by id. The query runs on
        /// its own context inside Ejecutar_Consulta_Modelo, not on the caller's.
        /// </summary>
        public CTA_InmovilizadosMotivosBaja Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                string _str_SQL = "";
                // Obtener_Consulta_Modelo ends on the FROM clause, so the WHERE condition is
                // appended directly.
                _str_SQL += this.Obtener_Consulta_Modelo() + " WHERE CTA_InmovilizadosMotivosBaja.id=@id";

                object[] _param = new object[] { new SqlParameter("@id", _lng_id) };
                this.Ejecutar_Consulta_Modelo(_str_SQL, _param);
            }
            catch (Control_Errores _err_Control_Errores)
            {
                throw _err_Control_Errores;
            }
            catch (Exception _exc_Exception)
            {
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/Obtener_Modelo_Por_Id", true);
            }

            return this.g_mdl_CTA_InmovilizadosMotivosBaja;
        }
        /// <summary>
        /// Runs a query returning full CTA_InmovilizadosMotivosBaja rows on a private context and
        /// keeps only the first row, or null, in g_mdl_CTA_InmovilizadosMotivosBaja.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_mdl_CTA_InmovilizadosMotivosBaja = _obj_Selsaro_Entities.Database.SqlQuery<CTA_InmovilizadosMotivosBaja>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores _err_Control_Errores)
            {
                throw _err_Control_Errores;
            }
            catch (Exception _exc_Exception)
            {
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Returns every row whose id is in the list, including rows marked as deleted, since no
        /// fechaBorrado condition is added.
        /// </summary>
        public List<CTA_InmovilizadosMotivosBaja> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // This overload builds the complete table.column IN condition from the ids, so
                    // the SQL carries the values inline and needs no parameters.
                    string _str_CondicionFiltro = Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_InmovilizadosMotivosBaja", "id", 0, _lst_Ids);
                    string _str_SQL = "";
                    _str_SQL += this.Obtener_Consulta_Modelo() + " WHERE " + _str_CondicionFiltro;

                    // An empty parameter array is passed because the condition above has no
                    // placeholders.
                    this.Ejecutar_Consulta_Modelo_Listado(_str_SQL, new object[0]);
                }
            }
            catch (Control_Errores _err_Control_Errores)
            {
                throw _err_Control_Errores;
            }
            catch (Exception _exc_Exception)
            {
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/Obtener_ModeloListado_Por_Ids", true);
            }
            return this.g_lst_CTA_InmovilizadosMotivosBaja;
        }
        /// <summary>
        /// Same lifecycle as Ejecutar_Consulta_Modelo, but it materialises every row into
        /// g_lst_CTA_InmovilizadosMotivosBaja.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_lst_CTA_InmovilizadosMotivosBaja = _obj_Selsaro_Entities.Database.SqlQuery<CTA_InmovilizadosMotivosBaja>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores _err_Control_Errores)
            {
                throw _err_Control_Errores;
            }
            catch (Exception _exc_Exception)
            {
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Shared SELECT for the full model with no WHERE clause. Both callers append " WHERE ..."
        /// to it, so it must keep ending on the table name.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT "
           + " CTA_InmovilizadosMotivosBaja.id"
           + " , CTA_InmovilizadosMotivosBaja.codigo"
           + " , CTA_InmovilizadosMotivosBaja.descripcion"
           + " , CTA_InmovilizadosMotivosBaja.fechaBorrado"
            + " FROM CTA_InmovilizadosMotivosBaja";

        }

        #endregion

        #region Acciones
        /// <summary>
        /// Casts the incoming object to INTERNO_MantenimientoSimple_Modelo, and any other type
        /// fails here and is wrapped. If a row with that id exists, even one marked as deleted, it
        /// is updated; otherwise a new row is inserted. For example, an id of 0 that matches no row
        /// leads to an INSERT, and the returned Id is the one the database assigned.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(dynamic _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevueltoModelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevueltoModelo.TodoCorrecto = true;
            try
            {

                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                INTERNO_MantenimientoSimple_Modelo _mdl_INTERNO_MantenimientoSimple_Modelo = (INTERNO_MantenimientoSimple_Modelo)_mdl_obj;
                // For inserts this stays an empty new object and is passed to the trace as the
                // before image.
                CTA_InmovilizadosMotivosBaja _mdl_CTA_InmovilizadosMotivosBaja_Anterior = new CTA_InmovilizadosMotivosBaja();

                CTA_InmovilizadosMotivosBaja _mdl_CTA_InmovilizadosMotivosBaja = this.Obtener_Modelo_Por_Id(_mdl_INTERNO_MantenimientoSimple_Modelo.id);

                if (_mdl_CTA_InmovilizadosMotivosBaja != null)
                {
                    _mdl_ValorDevueltoModelo.TipoAccion = G_ENUM_TIPOACCION.UPDATE;
                    // The old values must be copied before Cargar_DatosModelo overwrites the
                    // loaded row, otherwise the trace would record the new values as the previous
                    // ones.
                    Funciones.CopiarPropiedadesObjetos(_mdl_CTA_InmovilizadosMotivosBaja, _mdl_CTA_InmovilizadosMotivosBaja_Anterior);
                    // Only id, codigo and descripcion are overwritten, so the UPDATE writes back
                    // the stored fechaBorrado. A row marked as deleted stays marked after saving.
                    this.Cargar_DatosModelo(_mdl_CTA_InmovilizadosMotivosBaja, _mdl_INTERNO_MantenimientoSimple_Modelo);

                    string _str_SQL = " UPDATE CTA_InmovilizadosMotivosBaja SET codigo=@codigo,descripcion=@descripcion,fechaBorrado=@fechaBorrado "
                    + " WHERE id=@id";

                    // A SqlParameter whose value is C# null counts as not supplied, so an empty
                    // fechaBorrado is sent as DBNull.Value to store SQL NULL.
                    object[] _param = new object[]{new SqlParameter("@codigo",_mdl_CTA_InmovilizadosMotivosBaja.codigo)
                                    ,new SqlParameter("@descripcion",_mdl_CTA_InmovilizadosMotivosBaja.descripcion)
                                    , _mdl_CTA_InmovilizadosMotivosBaja.fechaBorrado.HasValue ?  new SqlParameter("@fechaBorrado",_mdl_CTA_InmovilizadosMotivosBaja.fechaBorrado.Value) : (SqlParameter)new SqlParameter("@fechaBorrado",DBNull.Value)
                                    ,new SqlParameter("@id",_mdl_CTA_InmovilizadosMotivosBaja.id)};
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _param);

                    _mdl_ValorDevueltoModelo.Id = _mdl_CTA_InmovilizadosMotivosBaja.id;
                }
                else
                {
                    _mdl_CTA_InmovilizadosMotivosBaja = new CTA_InmovilizadosMotivosBaja();
                    _mdl_ValorDevueltoModelo.TipoAccion = G_ENUM_TIPOACCION.INSERT;
                    // fechaBorrado is left unset on the new object, so an inserted row is always
                    // active.
                    this.Cargar_DatosModelo(_mdl_CTA_InmovilizadosMotivosBaja, _mdl_INTERNO_MantenimientoSimple_Modelo);

                    // id is not in the column list. The database assigns it, and OUTPUT
                    // INSERTED.id returns it as a one-row result.
                    string _str_SQL = " INSERT INTO CTA_InmovilizadosMotivosBaja (codigo,descripcion,fechaBorrado ) "
                    + " OUTPUT INSERTED.id VALUES "
                    + " ( @codigo,@descripcion,@fechaBorrado ) ";

                    object[] _param = new object[]{new SqlParameter("@codigo",_mdl_CTA_InmovilizadosMotivosBaja.codigo)
                                    ,new SqlParameter("@descripcion",_mdl_CTA_InmovilizadosMotivosBaja.descripcion)
                                    , _mdl_CTA_InmovilizadosMotivosBaja.fechaBorrado.HasValue ?  new SqlParameter("@fechaBorrado",_mdl_CTA_InmovilizadosMotivosBaja.fechaBorrado.Value) : (SqlParameter)new SqlParameter("@fechaBorrado",DBNull.Value)};
                    // Single expects exactly the one row produced by the OUTPUT clause.
                    _mdl_ValorDevueltoModelo.Id = _obj_Selsaro_Entities.Database.SqlQuery<long>(_str_SQL, _param).Single();
                    // The new id is written to the entity so the trace below records it.
                    _mdl_CTA_InmovilizadosMotivosBaja.id = _mdl_ValorDevueltoModelo.Id;
                }

                // Trace of the change, with before and after images and the chosen action, written
                // through this method's context.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_InmovilizadosMotivosBaja), _mdl_CTA_InmovilizadosMotivosBaja_Anterior, _mdl_CTA_InmovilizadosMotivosBaja, _mdl_ValorDevueltoModelo.TipoAccion, _obj_Selsaro_Entities);
            }
            catch (Control_Errores _err_Control_Errores)
            {
                throw _err_Control_Errores;
            }
            catch (Exception _exc_Exception)
            {
                throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/Grabar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _mdl_ValorDevueltoModelo;

        }
        /// <summary>
        /// Copies the editable fields from the screen model into the entity. fechaBorrado is not
        /// touched.
        /// </summary>
        private void Cargar_DatosModelo(CTA_InmovilizadosMotivosBaja _mdl_CTA_InmovilizadosMotivosBaja, INTERNO_MantenimientoSimple_Modelo _mdl_INTERNO_MantenimientoSimple_Modelo)
        {
            _mdl_CTA_InmovilizadosMotivosBaja.id = _mdl_INTERNO_MantenimientoSimple_Modelo.id;
            _mdl_CTA_InmovilizadosMotivosBaja.codigo = _mdl_INTERNO_MantenimientoSimple_Modelo.codigo;
            _mdl_CTA_InmovilizadosMotivosBaja.descripcion = _mdl_INTERNO_MantenimientoSimple_Modelo.descripcion;
        }


        /// <summary>
        /// Deletes the row by id inside a transaction. When the DELETE hits SQL Server error 547, a
        /// constraint conflict such as another table still referencing the row, it stamps
        /// fechaBorrado instead so the row is hidden from the active-row queries. A missing id does
        /// nothing but still reports success with that id.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevueltoModelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevueltoModelo.TodoCorrecto = true;
            _mdl_ValorDevueltoModelo.TipoAccion = G_ENUM_TIPOACCION.DELETE;
            bool _bln_IntegridadDeDatos = false;
            // Required joins an ambient transaction if there is one. Unless Complete is reached,
            // the DELETE or fallback UPDATE and its trace are rolled back on dispose.
            using (TransactionScope _obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required)) //Inicio de la transaccion
            {
                try
                {
                    _obj_Selsaro_Entities = new Selsaro_Entities();
                    _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    // The lookup includes rows already marked as deleted, so deleting such a row
                    // tries a physical DELETE again.
                    CTA_InmovilizadosMotivosBaja _mdl_CTA_InmovilizadosMotivosBaja = this.Obtener_Modelo_Por_Id(_lng_id);

                    if (_mdl_CTA_InmovilizadosMotivosBaja != null)
                    {
                        try
                        {
                            string _str_SQL = " DELETE FROM  CTA_InmovilizadosMotivosBaja WHERE id=@id";
                            object[] _param = new object[] { new SqlParameter("@id", _lng_id) };
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _param);

                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_InmovilizadosMotivosBaja), null, _mdl_CTA_InmovilizadosMotivosBaja, G_ENUM_TIPOACCION.DELETE, _obj_Selsaro_Entities);
                        }
                        catch (Exception _exc_Exception)
                        {
                            // GetBaseException unwraps to the innermost exception, where the
                            // SqlException from the provider is found.
                            SqlException _batc_SqlException = _exc_Exception.GetBaseException() as SqlException;
                            if (_batc_SqlException != null)
                            {
                                // An SqlException with no entries in Errors is not rethrown and
                                // leaves the flag false, so no fallback update runs.
                                if (_batc_SqlException.Errors.Count > 0)
                                {
                                    // Only the first error entry decides the outcome.
                                    int _int_ExceptionNumber = _batc_SqlException.Errors[0].Number;
                                    switch (_int_ExceptionNumber)
                                    {
                                        case 547:
                                            _bln_IntegridadDeDatos = true;
                                            break;
                                        default:
                                            // A bare throw keeps the original exception, and the
                                            // outer catch then wraps it in Control_Errores.
                                            throw;
                                    }
                                }
                            }
                            else
                            {
                                throw;
                            }
                        }
                        // Fallback when the physical delete was refused for integrity: the row is
                        // kept and marked with the deletion time.
                        if (_bln_IntegridadDeDatos)
                        {
                            string _str_SQL = " UPDATE CTA_InmovilizadosMotivosBaja SET fechaBorrado=@fechaBorrado  WHERE id=@id";
                            // The mark uses the application server's local clock, not the
                            // database's.
                            object[] _param = new object[] { new SqlParameter("@fechaBorrado", DateTime.Now),   new SqlParameter("@id", _lng_id) };
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_SQL, _param);

                            // Traced as DELETE as well, with the row as it was before the mark.
                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_InmovilizadosMotivosBaja), null, _mdl_CTA_InmovilizadosMotivosBaja, G_ENUM_TIPOACCION.DELETE, _obj_Selsaro_Entities);
                        }

                    }

                    // The id is reported back whether the row was removed, marked or not found.
                    _mdl_ValorDevueltoModelo.Id = _lng_id;
                    // Reached only when no exception escaped, which commits everything done in
                    // this scope.
                    _obj_TransactionScope.Complete();
                }
                catch (Control_Errores _err_Control_Errores)
                {
                    throw _err_Control_Errores;
                }
                catch (Exception _exc_Exception)
                {
                    throw new Control_Errores("", _exc_Exception, "CTA_InmovilizadosMotivosBaja_Datos/Borrar", true);
                }
                finally
                {
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                    _obj_TransactionScope.Dispose();
                }
            }//Fin de la transaccion
            return _mdl_ValorDevueltoModelo;
        }

        /// <summary>
        /// The object overload does nothing and returns null. Deletion is done only through the id
        /// overload.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }
        #endregion
    }
}
