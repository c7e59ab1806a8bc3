/*
 * Keeps a per-user list of goods-entry headers in the COM_EntradasMercanciaCabecera_Bolsa table,
 * and reads that list back with optional related descriptions. The two public listing methods open
 * a fresh context and call ConsultaRellenar_Listado. It runs raw SQL filtered by the current
 * validated user and stores the rows in the shared public list field. It then tags each row with
 * the active fiscal year that contains its date. The listing methods copy that field into their
 * result. Grabar adds header ids for the user, and Borrar(object) removes them. The secondary, F3
 * and single-record overrides return null or do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CalraVo._0_Modelos;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Data-layer class for the user's goods-entry bolsa, plugged into the ABS_Datos contract so
    /// the shared listing screens can call it like any other data class.
    /// </summary>
    public class COM_EntradasMercanciaCabecera_Bolsa_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Holds the rows from the most recent ConsultaRellenar_Listado call on this instance. Each
        /// query replaces it whole, so Obtener_Listado and Obtener_RegistroListado must read it
        /// right after their own query call.
        /// </summary>
        public List<INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo = new List<INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo>();

        /// <summary>
        /// Lists every bolsa header for the current user by passing -1 as the id and null as the id
        /// list, which selects the "1 = 1" branch of the WHERE clause. It returns null, not an
        /// empty list, when the user has no rows.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            List<object> _lst = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();

                // Lazy loading is turned off on this short-lived context, which is closed and
                // disposed in the finally block.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The shared-company id list comes from the general data layer, keyed by the bolsa
                // entity's type name. The requested related fields and filters are passed through
                // unchanged.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_EntradasMercanciaCabecera_Bolsa).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // Only a non-empty result is converted; otherwise _lst stays null, and callers
                // must handle null as "no rows".
                if (g_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.Count() > 0)
                {
                    _lst = g_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores ex)
            {
                // Errors already wrapped as Control_Errores are rethrown as they are, so they are
                // not wrapped a second time. Any other exception is wrapped with this method's
                // location.
                throw;
            }
            catch (Exception excepcion)
            {
                throw new Control_Errores("", excepcion, "COM_EntradasMercanciaCabecera_Bolsa_Datos/Obtener_Listado", true);
            }
            finally
            {
                // Runs on success and on error, so the connection is closed and the context
                // released whatever the query outcome.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _lst;
        }

        /// <summary>
        /// Same flow as Obtener_Listado, but it forwards _lng_id, so a value of 0 or more restricts
        /// the query to that one header. The returned object is still a List&lt;object&gt; (or
        /// null), not a single model.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            object _obj_oReturn = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();

                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_EntradasMercanciaCabecera_Bolsa).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.Count() > 0)
                {
                    _obj_oReturn = g_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception excepcion)
            {
                throw new Control_Errores("", excepcion, "COM_EntradasMercanciaCabecera_Bolsa_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _obj_oReturn;
        }

        /// <summary>
        /// Builds and runs the listing SQL, fills the shared list field, and then attaches fiscal
        /// years. _lst_CamposConRelacionABuscar must not be null, because Contains is called on it
        /// for every optional group.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Each optional group adds real columns plus a LEFT JOIN when its key is
                // requested. Otherwise it adds placeholder columns ('' or NULL), so every result
                // has the same column names for SqlQuery to map by name onto the model. Example:
                // with only "Proveedor_RazonSocial" requested, you get Proveedor_RazonSocial =
                // MAE_Proveedores.razonSocial, Proveedor_Codigo = '' and one provider join,
                // because the join fires for any of the three provider keys. The ClaveAnalitica
                // group has no trailing comma because it is the last column before FROM.
                string _str_sql = " SELECT id = COM_EntradasMercanciaCabecera.id,numeroDocumento = COM_EntradasMercanciaCabecera.numeroDocumento,descripcion = COM_EntradasMercanciaCabecera.descripcion,fecha = COM_EntradasMercanciaCabecera.fecha,fechaAlbaran = COM_EntradasMercanciaCabecera.fechaAlbaran,guid = COM_EntradasMercanciaCabecera.guid,estado = COM_EntradasMercanciaCabecera.estado,fechaBorrado = COM_EntradasMercanciaCabecera.fechaBorrado,descuentoProntoPago = COM_EntradasMercanciaCabecera.descuentoProntoPago,descuentoFinalFactura = COM_EntradasMercanciaCabecera.descuentoFinalFactura,referencia = COM_EntradasMercanciaCabecera.referencia,recargo = COM_EntradasMercanciaCabecera.recargo,total=COM_EntradasMercanciaCabecera.total,total_baseImponible=COM_EntradasMercanciaCabecera.total_baseImponible,total_bruto=COM_EntradasMercanciaCabecera.total_bruto,total_descuentoFinalFactura=COM_EntradasMercanciaCabecera.total_descuentoFinalFactura,total_descuentoProntoPago=COM_EntradasMercanciaCabecera.total_descuentoProntoPago,total_impuesto=COM_EntradasMercanciaCabecera.total_impuesto,total_recargo=COM_EntradasMercanciaCabecera.total_recargo,idEmpresa = COM_EntradasMercanciaCabecera.idEmpresa,idDelegacion = COM_EntradasMercanciaCabecera.idDelegacion,idProveedor = COM_EntradasMercanciaCabecera.idProveedor,idMoneda = COM_EntradasMercanciaCabecera.idMoneda,idImpuestoCabecera = COM_EntradasMercanciaCabecera.idImpuestoCabecera,idEmpleado = COM_EntradasMercanciaCabecera.idEmpleado,idPredefinidoCabecera_EntradaMercancia = COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia,idClaveAnalitica = COM_EntradasMercanciaCabecera.idClaveAnalitica," +
                                            (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo," + "Empresa_Descripcion = GEN_Empresas.descripcion," + "Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL ,") +
                                            (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo," + "Delegacion_Descripcion = GEN_Delegaciones.descripcion," + "Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL ,") +
                                            (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',") +
                                            (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = '',") +
                                            (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = '',") +
                                            (_lst_CamposConRelacionABuscar.Contains("Moneda") ? "Moneda_Codigo = GEN_Monedas.moneda," + "Moneda_Descripcion = GEN_Monedas.descripcion," + "Moneda_FechaBorrado = GEN_Monedas.fechaBorrado," : "Moneda_Codigo = '',Moneda_Descripcion = '',Moneda_FechaBorrado = NULL ,") +
                                            (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo," + "ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion," + "ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL ,") +
                                            (_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo," + "Empleado_Nombre = MAE_Empleados.nombre," + "Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL ,") +
                                            (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraEntradaMercancia") ? "PredefinidoCabeceraEntradaMercancia_Codigo = CTA_PredefinidosCabeceras.codigo," + "PredefinidoCabeceraEntradaMercancia_Descripcion = CTA_PredefinidosCabeceras.descripcion," + "PredefinidoCabeceraEntradaMercancia_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado," : "PredefinidoCabeceraEntradaMercancia_Codigo = '',PredefinidoCabeceraEntradaMercancia_Descripcion = '',PredefinidoCabeceraEntradaMercancia_FechaBorrado = NULL ,") +
                                            (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo," + "ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion," + "ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado" : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL ") +
                                            " FROM COM_EntradasMercanciaCabecera" + (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON COM_EntradasMercanciaCabecera.idEmpresa = GEN_Empresas.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON COM_EntradasMercanciaCabecera.idDelegacion = GEN_Delegaciones.id" : "") + ((_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial")) ? " LEFT JOIN MAE_Proveedores ON COM_EntradasMercanciaCabecera.idProveedor = MAE_Proveedores.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Moneda") ? " LEFT JOIN GEN_Monedas ON COM_EntradasMercanciaCabecera.idMoneda = GEN_Monedas.id" : "") + (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_EntradasMercanciaCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON COM_EntradasMercanciaCabecera.idEmpleado = MAE_Empleados.id" : "") + (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraEntradaMercancia") ? " LEFT JOIN CTA_PredefinidosCabeceras ON COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia = CTA_PredefinidosCabeceras.id" : "") + (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas ON COM_EntradasMercanciaCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "")
                                            + "                             INNER JOIN COM_EntradasMercanciaCabecera_Bolsa ON COM_EntradasMercanciaCabecera_Bolsa.idEntradaMercanciaCabecera=COM_EntradasMercanciaCabecera.id" +
                                            " WHERE " + " ( COM_EntradasMercanciaCabecera.fechaBorrado is null ) AND COM_EntradasMercanciaCabecera_Bolsa.idUsuario=@idUsuario" + " and " + (_lng_id > -1 ? "COM_EntradasMercanciaCabecera_Bolsa.idEntradaMercanciaCabecera=@id" : "1 = 1");

                List<SqlParameter> _lst_Parametros = new List<SqlParameter>();

                // The user id comes from the global validated-user model, so every query and
                // change in this class is scoped to whoever is logged in.
                _lst_Parametros.Add(new SqlParameter { ParameterName = "@idUsuario", Value = Variables.G_MDL_USUARIOVALIDADO_MODELO.id });

                // @id is added only when _lng_id > -1, matching the condition in the SQL above.
                // The two checks must stay in step, or the query will reference a missing
                // parameter.
                if (_lng_id > -1)
                {
                    _lst_Parametros.Add(new SqlParameter { ParameterName = "@id", Value = _lng_id });
                }

                object[] _parametros = _lst_Parametros.ToArray();

                // ToList runs the query now, while the caller's context is still open, and swaps
                // in the new list.
                g_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo>(_str_sql, _parametros).ToList();

                // Fiscal years are looked up only when rows exist, which avoids a needless call
                // for an empty bolsa.
                if (g_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.Count > 0)
                {
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception excepcion)
            {
                throw new Control_Errores("", excepcion, "COM_EntradasMercanciaCabecera_Bolsa_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// For each row, sets Ejercicios_Empresa to the first active fiscal year of the company
        /// whose temporada range contains the row's fecha. Both bounds are inclusive, so a fecha
        /// equal to temporadaFechaFin still matches. If ranges overlap, the one earlier in the
        /// returned list wins. If none match, it gets null.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                List<GEN_EjerciciosActivos_Empresa> _lst_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);

                // When no list comes back, the rows keep whatever Ejercicios_Empresa value they
                // were mapped with.
                if (_lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo)
                    {
                        // The lambda captures the loop variable, but it runs at once through
                        // FirstOrDefault, so each row is compared with its own fecha.
                        _mdl_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.Ejercicios_Empresa = _lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= _mdl_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.fecha && m.temporadaFechaInicio <= _mdl_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception excepcion)
            {
                throw new Control_Errores("", excepcion, "COM_EntradasMercanciaCabecera_Bolsa_Datos/Agregar_Ejercicios", true);
            }
        }

        /// <summary>
        /// The secondary listing has no query here and always returns null.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }
        /// <summary>
        /// No secondary query exists for this class, so this override has an empty body.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        /// <summary>
        /// F3 lookups are not provided here; both F3 overrides return null and ConsultaRellenar_F3
        /// does nothing.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        /// <summary>
        /// Single-record retrieval by id or by field always returns null in this class.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            return null;
        }

        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            return null;
        }

        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            INTERNO_ValorDevuelto_Modelo _obj_oReturn = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true };

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();

                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The model object must be a List<Int64>. Any other type throws
                // InvalidCastException, which the catch below wraps as Control_Errores.
                List<Int64> _lst_ids = (List<Int64>)_mdl_obj;

                if (_lst_ids != null && _lst_ids.Count() > 0)
                {
                    string _str_update = "";

                    // Builds one INSERT ... SELECT ... WHERE NOT EXISTS statement per id, all in a
                    // single batch. Example: ids [5, 7] give two statements, each inserting (id,
                    // @idUsuario) only if that pair is absent. Because the statements run in
                    // order, an id repeated in the input is inserted once. Ids are written as
                    // numeric literals from long.ToString.
                    foreach (Int64 id in _lst_ids)
                    {
                        _str_update = _str_update + " INSERT COM_EntradasMercanciaCabecera_Bolsa (idEntradaMercanciaCabecera,idUsuario) "+
                                                                " SELECT  "+ id.ToString() +", @idUsuario" +
                                                                " WHERE  " +
                                                                " NOT EXISTS  " +
                                                                " (   SELECT  1  FROM    COM_EntradasMercanciaCabecera_Bolsa" +
                                                                "  WHERE   " +
                                                                "  idEntradaMercanciaCabecera = " + id.ToString() + " and " +
                                                                "  idUsuario = @idUsuario" +
                                                                "  ) ";
                    }

                    List<SqlParameter> _lst_Parametros = new List<SqlParameter>();

                    // The single @idUsuario parameter is shared by every statement in the batch.
                    _lst_Parametros.Add(new SqlParameter { ParameterName = "@idUsuario", Value = Variables.G_MDL_USUARIOVALIDADO_MODELO.id });
                    object[] _parametros = _lst_Parametros.ToArray();

                    // The whole batch goes to the server in one ExecuteSqlCommand call.
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_update, _parametros);
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception excepcion)
            {
                throw new Control_Errores("", excepcion, "COM_EntradasMercanciaCabecera_Bolsa_Datos/Grabar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _obj_oReturn;
        }

        /// <summary>
        /// The id-based Borrar overloads are not used for the bolsa and return null. Removal goes
        /// through Borrar(object).
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            return null;
        }
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            return null;
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            INTERNO_ValorDevuelto_Modelo _obj_oReturn = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true };

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();

                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // As in Grabar, the model object must be a List<Int64>, or the cast throws and the
                // error is wrapped.
                List<Int64> _lst_ids = (List<Int64>)_mdl_obj;

                if (_lst_ids != null && _lst_ids.Count() > 0)
                {
                    // The IN list text is built from the ids by the shared helper and inserted
                    // straight into the DELETE statement; only the user id is passed as a
                    // parameter.
                    string _str_ContenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids);


                    string _str_update = " DELETE FROM COM_EntradasMercanciaCabecera_Bolsa WHERE idEntradaMercanciaCabecera in ("+ _str_ContenidoIN + ") AND idUsuario =@idUsuario ";

                    List<SqlParameter> _lst_Parametros = new List<SqlParameter>();

                     _lst_Parametros.Add(new SqlParameter { ParameterName = "@idUsuario", Value = Variables.G_MDL_USUARIOVALIDADO_MODELO.id });
                    object[] _parametros = _lst_Parametros.ToArray();

                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_update,_parametros);
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception excepcion)
            {
                // Wraps unexpected errors with a location string that the error handler carries
                // along with the exception.
                throw new Control_Errores("", excepcion, "COM_EntradasMercanciaCabecera_Bolsa_Datos/Grabar", true);
            }
            finally
            {
                // Closes the connection and disposes the context whether or not the delete
                // succeeded.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _obj_oReturn;
        }
    }
}
