/*
 * Builds listings of COM_SolicitudesOfertaCabecera rows through a raw SQL query whose columns and
 * joins depend on which related groups the caller asks for. Each public method opens a
 * Selsaro_Entities context with lazy loading off and passes in the companies that share this
 * table's data. It then calls a fill method that stores its rows in an instance field, copies that
 * field into a list of objects and disposes the context. ConsultaRellenar_Listado runs the query,
 * sets each row's active exercise and starts a worker thread that loads annexes. It then polls
 * completion flags until every one is set and hands each row its annexes by header id. Results
 * pass through instance fields, so callers read them only after the fill call on the same instance
 * has returned.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CalraVo._1_Datos
{
    public partial class COM_SolicitudesOfertaCabecera_Datos : ABS_Datos
    {
        #region CONSULTAS STANDARD, LISTADO, DATATABLE, ETC 
        /// <summary>
        /// Passes -1 and null as id and id list, so the query has no id filter. Returns null rather
        /// than an empty list when no rows match.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities dbc = null;
            List<object> lst_mdl_Lista = null;
            try
            {
                dbc = new Selsaro_Entities();
                // Lazy loading is off so that rows are plain objects with no pending loads; they
                // are used after the context is disposed in the finally block.
                dbc.Configuration.LazyLoadingEnabled = false;
                // The companies returned for this table name are added to the WHERE clause as an
                // IN list beside the selected company, so rows of companies that share the table
                // also appear.
                this.ConsultaRellenar_Listado(dbc, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_SolicitudesOfertaCabecera).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // Reads the field the fill method just set, not a return value; the fill method
                // has no result of its own.
                if (g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.Count() > 0)
                {
                    lst_mdl_Lista = g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                // Errors already wrapped as Control_Errores pass through unchanged so they are not
                // wrapped twice.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with this method's location string so the error
                // names where it happened.
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Datos/Obtener_Listado",true);
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed and the context
                // released before the method returns or the exception leaves.
                dbc.Database.Connection.Close();
                dbc.Dispose();
            }
            return lst_mdl_Lista;
        }
        /// <summary>
        /// Same flow as Obtener_Listado, but forwards _lng_id and _lst_ids so the query can be
        /// narrowed to one id, a set of ids, or both. The result is typed object but holds a
        /// List&lt;object&gt;, or null when nothing matched.
        /// </summary>
        public override Object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities dbc = null;
            object lst_mdl_Lista = null;
            try
            {
                dbc = new Selsaro_Entities();
                dbc.Configuration.LazyLoadingEnabled = false;
                this.ConsultaRellenar_Listado(dbc, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_SolicitudesOfertaCabecera).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.Count() > 0)
                {
                    lst_mdl_Lista = g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Datos/Obtener_RegistroListado",true);
            }
            finally
            {
                dbc.Database.Connection.Close();
                dbc.Dispose();
            }
            return lst_mdl_Lista;
        }
        /// <summary>
        /// Composes the query from three parts: a select list, a join list and a WHERE clause. Both
        /// the select list and the join list follow the same _lst_CamposConRelacionABuscar entries,
        /// so every selected related column has its table joined. After running the query it
        /// enriches the rows, and it leaves the result in
        /// g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                List<SqlParameter> SqlParameterLista = new List<SqlParameter>();
                // Both IN strings are built up front; each is placed into the query only when its
                // list is non-null and non-empty.
                string stringIN_idsConsulta = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids);
                string stringIN_idEmpresasRelacionasConsulta = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionas);

                bool filtradoPorTemporadaActiva = false;
                DateTime? filtroPorDefectoTemporadaInicio = null;
                DateTime? filtroPorDefectoTemporadaFin = null;
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    foreach (var mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        // Only parent filters named "idEjercicio" are read here; their VALOR is an
                        // exercise id. If several resolve, the last one's season dates win.
                        if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR);
                            // If the exercise lookup returns null, no date range is applied and
                            // the listing covers all dates.
                            if (mdl_GEN_EjerciciosActivos_Empresa != null)
                            {
                                filtradoPorTemporadaActiva = true;
                                filtroPorDefectoTemporadaInicio = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                                filtroPorDefectoTemporadaFin = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                            }
                        }
                    }
                }

                // For each related group, selects the real columns when the group was requested,
                // or placeholders under the same aliases, so the column set always matches the
                // model. For example, a list of ["Moneda"] takes Moneda_* from GEN_Monedas while
                // Empresa_Codigo becomes ''. The purchase-order fragment comes last and has no
                // trailing comma. Its code placeholder is convert(bigint,0) so it still maps to a
                // long.
                string Query_ConsultaFK = (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion = GEN_Delegaciones.descripcion,Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',") +
(_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = '',") +
(_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = '',") +
(_lst_CamposConRelacionABuscar.Contains("Moneda") ? "Moneda_Codigo = GEN_Monedas.moneda,Moneda_Descripcion = GEN_Monedas.descripcion,Moneda_FechaBorrado = GEN_Monedas.fechaBorrado," : "Moneda_Codigo = '',Moneda_Descripcion = '',Moneda_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo,ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion,ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo,Empleado_Nombre = MAE_Empleados.nombre,Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL ,") +
(_lst_CamposConRelacionABuscar.Contains("PedidoCompraCabecera") ? "PedidoCompraCabecera_Codigo = COM_PedidosComprasCabecera.numeroDocumento,PedidoCompraCabecera_Delegacion = AXU1.codigo,PedidoCompraCabecera_Fecha = COM_PedidosComprasCabecera.fecha,PedidoCompraCabecera_FechaBorrado = COM_PedidosComprasCabecera.fechaBorrado" : "PedidoCompraCabecera_Codigo = convert(bigint,0),PedidoCompraCabecera_Delegacion = '',PedidoCompraCabecera_Fecha = NULL,PedidoCompraCabecera_FechaBorrado = NULL ");

                // The bag subquery is always joined and filtered to the logged-in user's id, so
                // Bolsa reflects only that user's bag. The other joins appear only for requested
                // groups. The supplier table is joined once if any of its three fields is
                // requested. The purchase order's delegation uses the alias AXU1 so it does not
                // clash with a GEN_Delegaciones join for the header itself.
                string Query_LeftJoin = " LEFT JOIN ( SELECT COM_SolicitudesOfertaCabecera_Bolsa.id,COM_SolicitudesOfertaCabecera_Bolsa.idUsuario,COM_SolicitudesOfertaCabecera_Bolsa.idSolicitudOfertaCabecera FROM COM_SolicitudesOfertaCabecera_Bolsa WHERE COM_SolicitudesOfertaCabecera_Bolsa.idUsuario=" + Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() + " ) AS COM_SolicitudesOfertaCabecera_Bolsa_Filtrado ON COM_SolicitudesOfertaCabecera_Bolsa_Filtrado.idSolicitudOfertaCabecera=COM_SolicitudesOfertaCabecera.id" +
(_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON COM_SolicitudesOfertaCabecera.idEmpresa = GEN_Empresas.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON COM_SolicitudesOfertaCabecera.idDelegacion = GEN_Delegaciones.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? " LEFT JOIN MAE_Proveedores ON COM_SolicitudesOfertaCabecera.idProveedor = MAE_Proveedores.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("Moneda") ? " LEFT JOIN GEN_Monedas ON COM_SolicitudesOfertaCabecera.idMoneda = GEN_Monedas.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_SolicitudesOfertaCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON COM_SolicitudesOfertaCabecera.idEmpleado = MAE_Empleados.id" : "") +
(_lst_CamposConRelacionABuscar.Contains("PedidoCompraCabecera") ? " LEFT JOIN COM_PedidosComprasCabecera ON COM_SolicitudesOfertaCabecera.idPedidoCompraCabecera = COM_PedidosComprasCabecera.id LEFT JOIN GEN_Delegaciones AS AXU1 ON COM_PedidosComprasCabecera.idDelegacion = AXU1.id" : "");

                // Bolsa is 1 only when the left join found a bag row: a missing row gives a NULL
                // id, the comparison is not true and the CASE yields 0. Deleted headers are
                // excluded. Each optional WHERE clause is replaced by " 1 = 1 " when unused, so
                // the AND chain stays valid. The season range is inclusive at both ends: with a
                // season from 1 Jan to 31 Dec, dates on either boundary are kept.
                string by = @" SELECT id = COM_SolicitudesOfertaCabecera.id,numeroDocumento = COM_SolicitudesOfertaCabecera.numeroDocumento,descripcion = COM_SolicitudesOfertaCabecera.descripcion,fecha = COM_SolicitudesOfertaCabecera.fecha,estado = COM_SolicitudesOfertaCabecera.estado,situacion = COM_SolicitudesOfertaCabecera.situacion,descuentoProntoPago = COM_SolicitudesOfertaCabecera.descuentoProntoPago,descuentoFinalFactura = COM_SolicitudesOfertaCabecera.descuentoFinalFactura,recargo = COM_SolicitudesOfertaCabecera.recargo,total=COM_SolicitudesOfertaCabecera.total,total_baseImponible=COM_SolicitudesOfertaCabecera.total_baseImponible,total_bruto=COM_SolicitudesOfertaCabecera.total_bruto,total_descuentoFinalFactura=COM_SolicitudesOfertaCabecera.total_descuentoFinalFactura,total_descuentoProntoPago=COM_SolicitudesOfertaCabecera.total_descuentoProntoPago,total_impuesto=COM_SolicitudesOfertaCabecera.total_impuesto,total_recargo=COM_SolicitudesOfertaCabecera.total_recargo,Bolsa = (CASE WHEN COM_SolicitudesOfertaCabecera_Bolsa_Filtrado.id > -1 THEN convert(bit,1) ELSE convert(bit,0) END),idEmpresa = COM_SolicitudesOfertaCabecera.idEmpresa,idDelegacion = COM_SolicitudesOfertaCabecera.idDelegacion,idProveedor = COM_SolicitudesOfertaCabecera.idProveedor,idMoneda = COM_SolicitudesOfertaCabecera.idMoneda,idImpuestoCabecera = COM_SolicitudesOfertaCabecera.idImpuestoCabecera,idEmpleado = COM_SolicitudesOfertaCabecera.idEmpleado,idPedidoCompraCabecera = COM_SolicitudesOfertaCabecera.idPedidoCompraCabecera,"
 + Query_ConsultaFK + @" FROM COM_SolicitudesOfertaCabecera"
 + Query_LeftJoin + @" WHERE " +
" ( COM_SolicitudesOfertaCabecera.fechaBorrado is null ) AND " +
" ( COM_SolicitudesOfertaCabecera.idEmpresa=@idEmpresa" + (_lst_idEmpresasRelacionas == null || _lst_idEmpresasRelacionas.Count <= 0 ? " " : " OR COM_SolicitudesOfertaCabecera.idEmpresa in (" + stringIN_idEmpresasRelacionasConsulta + ") ") + " ) AND " +
" ( " + (_lng_id > -1 ? "COM_SolicitudesOfertaCabecera.id=@id " : " 1 = 1 ") + " ) AND " +
" ( " + (_lst_ids != null && _lst_ids.Count > 0 ? "COM_SolicitudesOfertaCabecera.id in ( " + stringIN_idsConsulta + ")" : " 1 = 1 ") + " ) AND " +
" ( " + (filtradoPorTemporadaActiva ? "COM_SolicitudesOfertaCabecera.fecha <=@TemporadaFin AND COM_SolicitudesOfertaCabecera.fecha >=@TemporadaInicio " : " 1 = 1 ") + " ) ";

                // @id and the season parameters are added under exactly the conditions that put
                // them into the query text, which keeps the text and the parameter list in step;
                // @idEmpresa is always present because its clause always is.
                SqlParameterLista.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                if (_lng_id > -1)
                {
                    SqlParameterLista.Add(new SqlParameter("@id", _lng_id));
                }
                if (filtradoPorTemporadaActiva)
                {
                    SqlParameterLista.Add(new SqlParameter("@TemporadaFin", filtroPorDefectoTemporadaFin));
                    SqlParameterLista.Add(new SqlParameter("@TemporadaInicio", filtroPorDefectoTemporadaInicio));
                }

                // Converted to object[] because SqlQuery takes its parameters as a params object
                // array.
                object[] paramList = SqlParameterLista.ToArray();

                // Replaces the shared result field on every call; columns are mapped to model
                // properties by alias name.
                g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo>(by, paramList).ToList();
                if (g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.Count > 0)
                {
                    // Exercises are assigned before the annex thread starts, on the calling
                    // thread. Only non-empty results are enriched; an empty list is stored as is.
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                    // Every completion flag is cleared before the thread starts, so flags left set
                    // by an earlier run cannot end the wait early. The worker sets only index 0,
                    // and the loop below waits for all flags.
                    for (int i = 0; i < g_int_TotalHilos_Listado; i++)
                    {
                        this.g_bol_Hilos_Terminados_Listado[i] = false;
                    }
                    ThreadStart delegado = new ThreadStart(Obtener_Anexos_Modelo_Obtener_Listado);
                    Thread hilo = new Thread(delegado);
                    hilo.Start();
                    bool bTermina = false;
                    // Polls every 10 ms until every flag is true, so the annex list is read only
                    // after the worker's finally block has run.
                    while (!bTermina)
                    {
                        bTermina = true;
                        foreach (var item in this.g_bol_Hilos_Terminados_Listado)
                        {
                            if (!item)
                            {
                                bTermina = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }
                    // Gives each row only the annexes whose idSolicitudOfertaCabecera equals its
                    // id. When the annex list is null or empty, every row's annex collection stays
                    // null.
                    foreach (INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo in g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo)
                    {
                        if (g_lst_COM_SolicitudesOfertaCabecera_Anexos_Listado != null && g_lst_COM_SolicitudesOfertaCabecera_Anexos_Listado.Count > 0)
                        {
                            mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.COM_SolicitudesOfertaCabecera_Anexos = g_lst_COM_SolicitudesOfertaCabecera_Anexos_Listado.Where(m => m.idSolicitudOfertaCabecera == mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.id).ToList();
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Datos/ConsultaRellenar_Listado",true);
            }
        }
        /// <summary>
        /// Loads the company's exercises once, then gives each row the first exercise whose season
        /// start is on or before the row's date and whose end is on or after it. The value is null
        /// when none covers the date; when the lookup returns null, rows are left untouched.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo in g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo)
                    {
                        mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Datos/Agregar_Ejercicios",true);
            }
        }
        /// <summary>
        /// Runs on the worker thread and loads the annexes of every listed header in one call,
        /// using the ids of the current result list. A Control_Errores is swallowed, leaving the
        /// annex field as it was. The finally block sets flag 0 in every exit path, so the waiting
        /// loop is released even after a failure.
        /// </summary>
        private void Obtener_Anexos_Modelo_Obtener_Listado()
        {
            try
            {
                COM_SolicitudesOfertaCabecera_Anexos_Datos dat_COM_SolicitudesOfertaCabecera_Anexos_Datos = new COM_SolicitudesOfertaCabecera_Anexos_Datos();
                g_lst_COM_SolicitudesOfertaCabecera_Anexos_Listado = dat_COM_SolicitudesOfertaCabecera_Anexos_Datos.Obtener_ModeloListado_Por_IdsSolicitudOfertaCabecera(g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.Select(x => x.id).ToList());
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                this.g_bol_Hilos_Terminados_Listado[0] = true;
            }
        }
        #endregion

        #region CONSULTAS STANDARD, LISTADO_SECUNDARIO, DATATABLE, ETC 
        /// <summary>
        /// Same shape as Obtener_Listado, but it fills and reads the _LISTADOSECUNDARIO field
        /// through ConsultaRellenar_Listado_Secundario, so primary and secondary results do not
        /// overwrite each other. Null is returned when no rows match.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities dbc = null;
            List<object> lst_mdl_Lista = null;
            try
            {
                dbc = new Selsaro_Entities();
                dbc.Configuration.LazyLoadingEnabled = false;
                this.ConsultaRellenar_Listado_Secundario(dbc, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_SolicitudesOfertaCabecera).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO.Count() > 0)
                {
                    lst_mdl_Lista = g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Datos/Obtener_Listado",true);
            }
            finally
            {
                dbc.Database.Connection.Close();
                dbc.Dispose();
            }
            return lst_mdl_Lista;
        }
        /// <summary>
        /// Secondary counterpart of Obtener_RegistroListado: it forwards _lng_id and _lst_ids to
        /// ConsultaRellenar_Listado_Secundario and returns the secondary field's rows as a
        /// List&lt;object&gt;, or null when empty.
        /// </summary>
        public override Object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities dbc = null;
            object lst_mdl_Lista = null;
            try
            {
                dbc = new Selsaro_Entities();
                dbc.Configuration.LazyLoadingEnabled = false;
                this.ConsultaRellenar_Listado_Secundario(dbc, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_SolicitudesOfertaCabecera).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO.Count() > 0)
                {
                    lst_mdl_Lista = g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Datos/Obtener_RegistroListado",true);
            }
            finally
            {
                // Same cleanup as the primary methods: the connection is closed and the context
                // disposed whether the fill succeeded or threw.
                dbc.Database.Connection.Close();
                dbc.Dispose();
            }
            return lst_mdl_Lista;
        }
        #endregion
    }
}
