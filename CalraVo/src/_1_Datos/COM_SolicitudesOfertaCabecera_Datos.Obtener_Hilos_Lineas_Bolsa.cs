/*
 * Loads a header record's related lines, attachments and summary into the shared model
 * g_dnm_Modelo_Obtener, and selects the ids of header records for a bolsa listing. Each loader
 * writes one relation into the model and, in its finally block, sets its own slot in
 * g_bol_Hilos_Terminados_Obtener, so code waiting on those flags sees every relation finish
 * whether or not loading failed. Only the lines loader keeps its error.
 * Obtener_Registros_Para_Bolsa builds a SQL query whose joins depend on the requested relation
 * fields and runs it for the selected company and the companies sharing its data. It then attaches
 * the matching active exercise to each row through Agregar_Ejercicios_Bolsa, filters the rows in
 * memory and returns their ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Selsaro_Aplicacion.General;
using BrireRio;
using CalraVo._0_Modelos;
using System.Data.SqlClient;

namespace CalraVo._1_Datos
{
    public partial class COM_SolicitudesOfertaCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        // The lines' error, kept by their thread for Obtener to raise once every thread is done.
        private Selsaro_Aplicacion.General.Control_Errores g_err_Obtener_Lineas = null;

        /// <summary>
        /// Reads g_dnm_Modelo_Obtener.id, so the model and its id must be set before this runs.
        /// Only Control_Errores is caught, so any other exception leaves the method once the flag
        /// has been set.
        /// </summary>
        private void Obtener_Lineas_Modelo_Obtener()
        {
            try
            {
                COM_SolicitudesOfertaLineas_Datos cls_SolicitudOfertaLineas_Datos = new COM_SolicitudesOfertaLineas_Datos();
                // The loaded list replaces the model's SolicitudOfertaLineas property as a whole
                // rather than being merged into it.
                g_dnm_Modelo_Obtener.SolicitudOfertaLineas = cls_SolicitudOfertaLineas_Datos.Obtener_SolicitudOfertaLinea_PorCabecera(g_dnm_Modelo_Obtener.id);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores tError) { g_err_Obtener_Lineas = tError; }
            finally
            {
                // Set in finally so the lines task is always marked done, even when loading fails.
                // Code waiting on these flags would otherwise wait forever. A Control_Errores is
                // kept for Obtener to raise.
                g_bol_Hilos_Terminados_Obtener[(int)Datos.EN_COM_SolicitudesOfertaCabecera_Relaciones.SolicitudOfertaLineas] = true;
            }
        }
        /// <summary>
        /// Follows the same pattern as the lines loader, except that a Control_Errores is discarded
        /// here. A failed attachment load leaves the model property unchanged and reports nothing.
        /// </summary>
        private void Obtener_Anexos_Modelo_Obtener()
        {
            try
            {
                COM_SolicitudesOfertaCabecera_Anexos_Datos cls_Anexos_Datos = new COM_SolicitudesOfertaCabecera_Anexos_Datos();
                g_dnm_Modelo_Obtener.COM_SolicitudesOfertaCabecera_Anexos = cls_Anexos_Datos.Obtener_ModeloListado_Por_IdSolicitudOfertaCabecera(g_dnm_Modelo_Obtener.id);
            }

            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            finally
            {
                // The slot is indexed by this relation's enum value, so each loader writes only
                // its own flag.
                g_bol_Hilos_Terminados_Obtener[(int)Datos.EN_COM_SolicitudesOfertaCabecera_Relaciones.COM_SolicitudesOfertaCabecera_Anexos] = true;
            }
        }
        /// <summary>
        /// Like the attachments loader, it discards a Control_Errores and still sets its flag in
        /// finally. It also depends on g_dnm_Modelo_Obtener.id being set beforehand.
        /// </summary>
        private void Obtener_Resumen_Modelo_Obtener()
        {
            try
            {
                COM_SolicitudesOfertaCabecera_Resumen_Datos cls_Resumen_Datos = new COM_SolicitudesOfertaCabecera_Resumen_Datos();
                g_dnm_Modelo_Obtener.COM_SolicitudesOfertaCabecera_Resumen = cls_Resumen_Datos.Obtener_ModeloListado_Por_IdSolicitudOfertaCabecera(g_dnm_Modelo_Obtener.id, true);
            }

            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[(int)Datos.EN_COM_SolicitudesOfertaCabecera_Relaciones.COM_SolicitudesOfertaCabecera_Resumen] = true;
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when the query finds no rows or the filters leave none,
        /// so callers must check for null. The names in _lst_CamposConRelacionABuscar choose which
        /// joins run, and _dct_ListadoFiltros is applied afterwards, in memory, to the loaded rows.
        /// </summary>
        public List<long> Obtener_Registros_Para_Bolsa(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, Dictionary<string, Object> _dct_ListadoFiltros)
        {
            List<long> lst_ContenidoIN = null;
            List<INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo> lst_Modelo = null;
            Selsaro_Entities cls_Selsaro_Context = null;
            try
            {
                cls_Selsaro_Context = new Selsaro_Entities();
                cls_Selsaro_Context.Configuration.LazyLoadingEnabled = false;

                // The companies that share data are looked up for the COM_SolicitudesOfertaCabecera file
                // type, and their ids make up the IN list of the WHERE clause. An empty or null
                // result leaves only the selected company.
                List<long> lst_idEmpresasCompartidas = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_SolicitudesOfertaCabecera).Name);
                // The IN string is inserted into the query only when the shared list is non-empty,
                // so an empty list never produces an empty IN clause.
                string _str_ContenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_idEmpresasCompartidas);

                // Each relation is selected either from its joined table or as a constant
                // placeholder under the same alias, so the result always has the same column
                // names. The PedidoCompraCabecera_Codigo placeholder is converted to bigint so the
                // column keeps its type. The PedidoCompraCabecera item has no trailing comma and
                // must stay last before FROM. The provider join runs if any of the three provider
                // fields is requested. The order join also joins GEN_Delegaciones a second time,
                // as AXU1, to get the order's own delegation code. The WHERE clause drops rows
                // that have a deletion date.
                string _str_Query = " SELECT " +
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
(_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion = GEN_Delegaciones.descripcion,Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',") +
(_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = '',") +
(_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = '',") +
(_lst_CamposConRelacionABuscar.Contains("Moneda") ? "Moneda_Codigo = GEN_Monedas.moneda,Moneda_Descripcion = GEN_Monedas.descripcion,Moneda_FechaBorrado = GEN_Monedas.fechaBorrado," : "Moneda_Codigo = '',Moneda_Descripcion = '',Moneda_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo,ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion,ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo,Empleado_Nombre = MAE_Empleados.nombre,Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("PedidoCompraCabecera") ? "PedidoCompraCabecera_Codigo = COM_PedidosComprasCabecera.numeroDocumento,PedidoCompraCabecera_Delegacion = AXU1.codigo,PedidoCompraCabecera_Fecha = COM_PedidosComprasCabecera.fecha,PedidoCompraCabecera_FechaBorrado = COM_PedidosComprasCabecera.fechaBorrado" : "PedidoCompraCabecera_Codigo = convert(bigint,0),PedidoCompraCabecera_Delegacion = '',PedidoCompraCabecera_Fecha = NULL,PedidoCompraCabecera_FechaBorrado = NULL ") +
 " FROM COM_SolicitudesOfertaCabecera" +
(_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON COM_SolicitudesOfertaCabecera.idEmpresa = GEN_Empresas.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON COM_SolicitudesOfertaCabecera.idDelegacion = GEN_Delegaciones.id" : "") +
((_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial")) ? " LEFT JOIN MAE_Proveedores ON COM_SolicitudesOfertaCabecera.idProveedor = MAE_Proveedores.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("Moneda") ? " LEFT JOIN GEN_Monedas ON COM_SolicitudesOfertaCabecera.idMoneda = GEN_Monedas.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_SolicitudesOfertaCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON COM_SolicitudesOfertaCabecera.idEmpleado = MAE_Empleados.id" : "") +
 (_lst_CamposConRelacionABuscar.Contains("PedidoCompraCabecera") ? " LEFT JOIN COM_PedidosComprasCabecera ON COM_SolicitudesOfertaCabecera.idPedidoCompraCabecera = COM_PedidosComprasCabecera.id LEFT JOIN GEN_Delegaciones AS AXU1 ON COM_PedidosComprasCabecera.idDelegacion = AXU1.id" : "") +

" WHERE " +

 " ( COM_SolicitudesOfertaCabecera.fechaBorrado is null ) AND " +

 " ( COM_SolicitudesOfertaCabecera.idEmpresa=@idEmpresa " +(lst_idEmpresasCompartidas != null && lst_idEmpresasCompartidas.Count > 0 ? " OR COM_SolicitudesOfertaCabecera.idEmpresa in (" + _str_ContenidoIN + ") " : " ") + " ) ";

                #region CARGAR SQLPARAMETERS
                List<SqlParameter> lst_SPs = new List<System.Data.SqlClient.SqlParameter>();
                // The selected company id is the only bound parameter, because the shared company
                // ids are written into the query text through the IN string.
                lst_SPs.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // SqlQuery takes its parameters as an object array, so the list is converted here.
                object[] _sprm = lst_SPs.ToArray();
                #endregion

                // SqlQuery maps result columns to the model's properties by name, so every alias
                // in the SELECT must match a property of
                // INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.
                lst_Modelo = cls_Selsaro_Context.Database.SqlQuery<INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo>(_str_Query, _sprm).ToList();

                // AGREGAMOS A LA LISTA EL OBJETO EjerciciosActivos_Empresa (SI EXISTE)
                if (lst_Modelo != null && lst_Modelo.Count > 0)
                {
                    // Runs before filtering, so each row already carries its exercise when the
                    // filter expression is applied.
                    Agregar_Ejercicios_Bolsa(_lng_idEmpresaSeleccionada, ref lst_Modelo);

                    // FILTRADO DE LISTADO BOLSA
                    var lstFiltrado = lst_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo>(_dct_ListadoFiltros, new CalraVo._3_Vistas.Listados.ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa(_lng_idEmpresaSeleccionada)));

                    // ASIGNAMOS LOS ID FILTRADOS
                    if (lstFiltrado != null && lstFiltrado.Count() > 0)
                    {
                        // Only the ids leave the method, and the loaded rows are discarded.
                        lst_ContenidoIN = lstFiltrado.Select(m => m.id).ToList();
                    }
                }
            }
            catch (Control_Errores)
            {
                // An error that is already a Control_Errores passes up unchanged. Any other
                // exception is wrapped with this method's location below.
                throw;
            }
            catch (Exception e_Error)
            {
                // The wrapping records the method path so the error can be traced back to this
                // query.
                throw new Control_Errores("", e_Error, "COM_SolicitudesOfertaCabecera_Datos/Obtener_Registros_Para_Bolsa", true);
            }
            finally
            {
                // CERRAMOS CONEXIÓN
                cls_Selsaro_Context.Database.Connection.Close();
                // Runs on every path, including after an exception, once the connection has been
                // closed.
                cls_Selsaro_Context.Dispose();
            }
            // Still null here unless at least one row passed the filter.
            return lst_ContenidoIN;
        }

        /// <summary>
        /// For each row, picks the first active exercise of the company whose season range contains
        /// the row's fecha. Both bounds are inclusive, so a row dated on a season's last day still
        /// matches, and a row outside every season gets null. The rows are changed in place. If the
        /// exercise list is null, no row is touched.
        /// </summary>
        private void Agregar_Ejercicios_Bolsa(long _lng_idEmpresaSeleccionada, ref List<INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo> _lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo)
        {
            try
            {
                // The list is fetched once and then searched for every row, rather than queried
                // again per row.
                List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo mdl_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo in _lst_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo)
                    {

                        // FirstOrDefault picks the earliest match in list order when several
                        // active exercises overlap the same date.
                        mdl_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_SolicitudesOfertaCabecera_Bolsa_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores is passed on unchanged, and the caller's own catch passes it up
                // again.
                throw;
            }
            catch (Exception e_Error)
            {
                // Any other exception is wrapped with this method's location.
                // Obtener_Registros_Para_Bolsa then passes it up as a Control_Errores.
                throw new Control_Errores("", e_Error, "COM_SolicitudesOfertaCabecera_Datos/Agregar_Ejercicios_Bolsa", true);
            }
        }

    }
}
