/*
 * Keeps a per-user "bolsa" of COM_SolicitudesOfertaCabecera headers, stored as rows in
 * COM_SolicitudesOfertaCabecera_Bolsa that pair a header id with the validated user's id. It lists
 * them, adds them and removes them. The two public listing methods each open a fresh context and
 * call ConsultaRellenar_Listado. That method builds raw SQL from the requested relation keys, runs
 * it and leaves the rows in the shared list field. It then calls Agregar_Ejercicios to attach each
 * row's matching active period of the company, and the public method copies the field into its
 * return value. Grabar and Borrar(object) take a List<long> of header ids and insert or delete the
 * user's links. The remaining overrides return null or do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrireRio;
using System.Data.Entity;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using System.Data.SqlClient;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Data-access class for the user's bolsa. Every query and command is scoped to
    /// Variables.G_MDL_USUARIOVALIDADO_MODELO.id, so that global must hold the validated user
    /// before any call.
    /// </summary>
    public class COM_SolicitudesOfertaCabecera_Bolsa_Datos : ABS_Datos
    {
        /// <summary>
        /// Result buffer shared between ConsultaRellenar_Listado, which overwrites it, and the
        /// public listing methods, which read it right after the fill. Two calls on the same
        /// instance at once would share and overwrite this list.
        /// </summary>
        public List<INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo> g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo = new List<INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo>();

        //***********************************************
        #region Listado

        #region Publicos

        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared outside the try so the finally block can close and dispose the same
            // context.
            Selsaro_Entities obj_Selsaro_Entities = null;
            List<object> lst_Listado = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as the id makes the query add no id condition (see the _lng_id > -1
                // checks), so every non-deleted header in the user's bolsa is returned.
                this.ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_SolicitudesOfertaCabecera_Bolsa).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // With no rows the method returns null rather than an empty list, so callers must
                // handle null.
                if (this.g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo != null && this.g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.Count() > 0)
                {
                    lst_Listado = this.g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                // Errors already wrapped as Control_Errores pass through unchanged. Any other
                // exception is wrapped once, tagged with this class/method path.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Bolsa_Datos/Obtener_Listado", true);
            }
            finally
            {
                // Runs on success and on failure: the connection is closed explicitly before the
                // context is disposed.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return lst_Listado;
        }

        /// <summary>
        /// Same fill as Obtener_Listado but filtered to one header id. The result is still a
        /// List&lt;object&gt; boxed as object, not a single row, so callers must cast it back to a
        /// list. Because Grabar skips existing pairs, a given id normally yields at most one row
        /// per user.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_Registro = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Unlike Obtener_Listado, this passes the caller's _lng_id, so any value of 0 or
                // more adds the @id condition. A value of -1 returns the whole bolsa.
                this.ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_SolicitudesOfertaCabecera_Bolsa).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (this.g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo != null && this.g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.Count() > 0)
                {
                    // The row comes back as a one-element list (or null when the header is not in
                    // the user's bolsa or is soft-deleted).
                    obj_Registro = this.g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Bolsa_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj_Registro;
        }

        #endregion

        #region Privados

        /// <summary>
        /// Builds the SELECT so that its column set is identical whatever relations are requested,
        /// because SqlQuery maps the columns by name onto the listing model. Each relation key
        /// either selects the joined columns and adds its LEFT JOIN, or emits constant placeholders
        /// ('', NULL, convert(bigint,0)) with no join. For example, ["Empresa"] joins only
        /// GEN_Empresas, and the Delegacion, Moneda and other columns come back as '' or NULL.
        /// _lst_CamposConRelacionABuscar must not be null, since Contains is called on it directly.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // The three Proveedor keys share one LEFT JOIN, which is added when any of them is
                // present, but each column is filled only if its own key is listed.
                // ["Proveedor_Codigo"] joins MAE_Proveedores yet returns '' for RazonSocial and
                // NombreComercial. The PedidoCompraCabecera fragment is the last select item,
                // hence no trailing comma. Its delegation code comes from a second
                // GEN_Delegaciones join aliased AXU1, separate from the header's own delegation.
                // The INNER JOIN to the bolsa table keeps only headers linked to the user.
                // Soft-deleted headers (fechaBorrado set) are excluded, and "1 = 1" keeps the
                // trailing "and" valid when no id is given.
                string str_Consulta = " SELECT " +
 "id = COM_SolicitudesOfertaCabecera.id," +
 "numeroDocumento = COM_SolicitudesOfertaCabecera.numeroDocumento," +
 "descripcion = COM_SolicitudesOfertaCabecera.descripcion," +
 "fecha = COM_SolicitudesOfertaCabecera.fecha," +
 "estado = COM_SolicitudesOfertaCabecera.estado," +
 "situacion = COM_SolicitudesOfertaCabecera.situacion," +
 "descuentoProntoPago = COM_SolicitudesOfertaCabecera.descuentoProntoPago," +
 "descuentoFinalFactura = COM_SolicitudesOfertaCabecera.descuentoFinalFactura," +
 "recargo = COM_SolicitudesOfertaCabecera.recargo," +
 "total=COM_SolicitudesOfertaCabecera.total," +
 "total_baseImponible=COM_SolicitudesOfertaCabecera.total_baseImponible," +
 "total_bruto=COM_SolicitudesOfertaCabecera.total_bruto," +
 "total_descuentoFinalFactura=COM_SolicitudesOfertaCabecera.total_descuentoFinalFactura," +
 "total_descuentoProntoPago=COM_SolicitudesOfertaCabecera.total_descuentoProntoPago," +
 "total_impuesto=COM_SolicitudesOfertaCabecera.total_impuesto," +
 "total_recargo=COM_SolicitudesOfertaCabecera.total_recargo," +
 "idEmpresa = COM_SolicitudesOfertaCabecera.idEmpresa," +
 "idDelegacion = COM_SolicitudesOfertaCabecera.idDelegacion," +
 "idProveedor = COM_SolicitudesOfertaCabecera.idProveedor," +
 "idMoneda = COM_SolicitudesOfertaCabecera.idMoneda," +
 "idImpuestoCabecera = COM_SolicitudesOfertaCabecera.idImpuestoCabecera," +
 "idEmpleado = COM_SolicitudesOfertaCabecera.idEmpleado," +
 "idPedidoCompraCabecera = COM_SolicitudesOfertaCabecera.idPedidoCompraCabecera," +
 (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo," + "Empresa_Descripcion = GEN_Empresas.descripcion," + "Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_Codigo = ''," + "Empresa_Descripcion = ''," + "Empresa_FechaBorrado = NULL ,") +
 (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo," + "Delegacion_Descripcion = GEN_Delegaciones.descripcion," + "Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = ''," + "Delegacion_Descripcion = ''," + "Delegacion_FechaBorrado = NULL ,") +
 (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = ''," ) +
 (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = ''," ) +
 (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = ''," ) +
 (_lst_CamposConRelacionABuscar.Contains("Moneda") ? "Moneda_Codigo = GEN_Monedas.moneda," + "Moneda_Descripcion = GEN_Monedas.descripcion," + "Moneda_FechaBorrado = GEN_Monedas.fechaBorrado," : "Moneda_Codigo = ''," + "Moneda_Descripcion = ''," + "Moneda_FechaBorrado = NULL ,") +
 (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo," + "ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion," + "ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = ''," + "ImpuestoCabecera_Descripcion = ''," + "ImpuestoCabecera_FechaBorrado = NULL ,") +
 (_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo," + "Empleado_Nombre = MAE_Empleados.nombre," + "Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = ''," + "Empleado_Nombre = ''," + "Empleado_FechaBorrado = NULL ,") +
 (_lst_CamposConRelacionABuscar.Contains("PedidoCompraCabecera") ? "PedidoCompraCabecera_Codigo = COM_PedidosComprasCabecera.numeroDocumento," + "PedidoCompraCabecera_Delegacion = AXU1.codigo," + "PedidoCompraCabecera_Fecha = COM_PedidosComprasCabecera.fecha," + "PedidoCompraCabecera_FechaBorrado = COM_PedidosComprasCabecera.fechaBorrado" : "PedidoCompraCabecera_Codigo = convert(bigint,0)," + "PedidoCompraCabecera_Delegacion = ''," + "PedidoCompraCabecera_Fecha = NULL," + "PedidoCompraCabecera_FechaBorrado = NULL ") +
               " FROM COM_SolicitudesOfertaCabecera" +
 (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON COM_SolicitudesOfertaCabecera.idEmpresa = GEN_Empresas.id" : "") +
 (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON COM_SolicitudesOfertaCabecera.idDelegacion = GEN_Delegaciones.id" : "") +
 ((_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial")) ? " LEFT JOIN MAE_Proveedores ON COM_SolicitudesOfertaCabecera.idProveedor = MAE_Proveedores.id" : "") +
 (_lst_CamposConRelacionABuscar.Contains("Moneda") ? " LEFT JOIN GEN_Monedas ON COM_SolicitudesOfertaCabecera.idMoneda = GEN_Monedas.id" : "") +
 (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_SolicitudesOfertaCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") +
 (_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON COM_SolicitudesOfertaCabecera.idEmpleado = MAE_Empleados.id" : "") +
 (_lst_CamposConRelacionABuscar.Contains("PedidoCompraCabecera") ? " LEFT JOIN COM_PedidosComprasCabecera ON COM_SolicitudesOfertaCabecera.idPedidoCompraCabecera = COM_PedidosComprasCabecera.id LEFT JOIN GEN_Delegaciones AS AXU1 ON COM_PedidosComprasCabecera.idDelegacion = AXU1.id" : "") + 
          " INNER JOIN COM_SolicitudesOfertaCabecera_Bolsa ON COM_SolicitudesOfertaCabecera_Bolsa.idSolicitudOfertaCabecera=COM_SolicitudesOfertaCabecera.id WHERE " +
        " ( COM_SolicitudesOfertaCabecera.fechaBorrado is null ) AND COM_SolicitudesOfertaCabecera_Bolsa.idUsuario=@idUsuario" + " and " + ((_lng_id > -1) ? "COM_SolicitudesOfertaCabecera_Bolsa.idSolicitudOfertaCabecera=@id" : "1 = 1");
                // Only the user id and the optional header id are sent as parameters. Everything
                // else in the query text is fixed fragments chosen by the relation keys.
                List<SqlParameter> lst_SqlParameter = new List<SqlParameter>();
                lst_SqlParameter.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));

                if (_lng_id > -1)
                {
                    // @id is added only when the query text references it, keeping parameters and
                    // placeholders in step.
                    lst_SqlParameter.Add(new SqlParameter("@id", _lng_id));
                }

                // ToList runs the query immediately, so the rows are materialised before the
                // caller's finally block disposes the context.
                this.g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo>(str_Consulta, lst_SqlParameter.ToArray()).ToList();



                // Period lookup is skipped for an empty result, which avoids the extra call to
                // Datos_Generales when nothing was found.
                if (this.g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo != null && this.g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.Count > 0)
                {
                    this.Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Bolsa_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// Loads the company's active periods once, then, for each buffered row, picks the first
        /// period whose temporadaFechaInicio..temporadaFechaFin range contains the row's fecha,
        /// both ends inclusive. A row whose fecha falls in no range gets null. With overlapping
        /// ranges, list order decides.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);

                // If no period list comes back, Ejercicios_Empresa is left untouched on every row.
                if (lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo mdl_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo in this.g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo)
                    {
                        mdl_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(m => mdl_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.fecha <= m.temporadaFechaFin && mdl_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.fecha >= m.temporadaFechaInicio).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Bolsa_Datos/Agregar_Ejercicios", true);
            }
        }

        #endregion

        #endregion

        //***********************************************
        #region Listado_Secundario

        #region Publicos

        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Secondary listing is not provided for the bolsa; callers always get null.
            return null;
        }

        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            // Always null, whatever id or filters are passed.
            return null;
        }

        #endregion

        #region Privados

        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // No secondary query to fill; the buffer is not touched.
            return;
        }

        #endregion

        #endregion

        //***********************************************
        #region F3

        #region Publicos

        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // F3 lookups are not offered for this data; always returns null.
            return null;
        }

        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Always null for any id.
            return null;
        }

        #endregion

        #region Privados

        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Does not run a query or change the buffer.
            return;
        }

        #endregion

        #endregion

        //***********************************************
        #region Registro

        #region Publicos

        public override dynamic Obtener(long _lng_id)
        {
            // Single-record fetch by id is not provided here; always returns null.
            return null;
        }

        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            // Always returns null regardless of the filter and search field.
            return null;
        }

        /// <summary>
        /// Adds the given header ids to the current user's bolsa. _mdl_obj must be a
        /// List&lt;long&gt;; any other type fails the cast, and the InvalidCastException is
        /// rethrown as Control_Errores.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    List<long> lst_ids = (List<long>)_mdl_obj;
                    if (lst_ids != null && lst_ids.Count > 0)
                    {
                        string query = "";
                        foreach (long item in lst_ids)
                        {
                            // One INSERT ... SELECT ... WHERE NOT EXISTS per id, so pairs already
                            // in the bolsa are skipped. The statements run in order within the
                            // batch, so a repeated id is inserted once. For [5, 5, 7] with 7
                            // already linked, only one row (5) is added.
                            query = query + " INSERT COM_SolicitudesOfertaCabecera_Bolsa (idSolicitudOfertaCabecera,idUsuario) "
                            + " SELECT  " + item.ToString() + ", @idUsuario  WHERE  NOT EXISTS  (   SELECT  1  FROM    COM_SolicitudesOfertaCabecera_Bolsa  WHERE   idSolicitudOfertaCabecera = " + item.ToString() + " and   idUsuario = @idUsuario  ) ";
                        }
                        // The whole batch goes in one round trip, and @idUsuario is shared by
                        // every statement in it.
                        obj_Selsaro_Entities.Database.ExecuteSqlCommand(query, new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));
                    }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Bolsa_Datos/Grabar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Removal by a single id is not provided; always returns null.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            return null;
        }

        /// <summary>
        /// Always returns null for any id pair.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            return null;
        }

        /// <summary>
        /// Removes the given header ids from the current user's bolsa. The argument must be a
        /// List&lt;long&gt;, as in Grabar. Ids that are not linked to the user match no rows and
        /// are ignored.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                List<long> lst_ids = (List<long>)_mdl_obj;
                if (lst_ids != null && lst_ids.Count > 0)
                {
                    // The id list is turned into the text placed inside IN ( ... ) by the shared
                    // helper.
                    string contenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_ids);

                    // The idUsuario condition limits deletion to the current user's links, so the
                    // same header in another user's bolsa is kept.
                    string str_Consulta = " DELETE FROM COM_SolicitudesOfertaCabecera_Bolsa WHERE idSolicitudOfertaCabecera in (" + contenidoIN + ") AND idUsuario =@idUsuario ";
                    List<SqlParameter> lst_SqlParameter = new List<SqlParameter>();
                    lst_SqlParameter.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_Consulta, lst_SqlParameter.ToArray());
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Bolsa_Datos/Borrar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        #endregion
    }
}
