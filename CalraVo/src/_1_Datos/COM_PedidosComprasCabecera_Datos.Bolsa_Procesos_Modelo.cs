/*
 * Reads purchase-order headers from COM_PedidosComprasCabecera with hand-built SQL run through the
 * data context's Database.SqlQuery, in three ways: as a filtered id list for the batch, as a
 * process list flagged by whether each header has lines, and as one full header by id. Results
 * that worker threads read or fill are kept in instance fields (g_lst_INTERNO_AUX_Procesos_Modelo,
 * g_lst_COM_PedidosComprasLineas_PROCESOS, g_mdl_COM_PedidosComprasCabecera). The caller starts a
 * thread, then polls a shared array of per-slot done flags every 10 ms until all are true.
 * Control_Errores pass through unchanged; any other exception is wrapped in a Control_Errores
 * tagged with the class and method name.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using static Selsaro_Aplicacion.General.Enumerados;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Clase Datos/BBDD.
    /// </summary>
    public partial class COM_PedidosComprasCabecera_Datos : ABS_Datos
    {
        #region Métodos Datos

        #region Bolsa

        /// <summary>
        /// Método Datos/BBDD.
        /// Obtiene los datos que van a ir en la bolsa y formateado como "List<long>".
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_dct_ListadoFiltros"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <returns></returns>
        public List<long> Obtener_Registros_Para_Bolsa(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, Dictionary<string, Object> _dct_ListadoFiltros)
        {
            // Stays null unless at least one row survives the filter, so callers get null rather
            // than an empty list when nothing matches.
            List<long> lst_long_Retorno = null;
            // Declared outside the try so the finally block can close and dispose it.
            Selsaro_Entities u_dbt_Aux = null;
            try
            {
                List<INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo> lstRetorno = null;
                u_dbt_Aux = new Selsaro_Entities();
                // With lazy loading off, objects returned from this context do not try to load
                // related entities after the context is disposed in the finally block.
                u_dbt_Aux.Configuration.LazyLoadingEnabled = false;


                //Relación con Empresas Compartidas
                List<long> lstUltimaEmpresaCompartida = Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_PedidosComprasCabecera).Name);
                // Builds the text placed inside the IN (...) of the WHERE clause; it is only used
                // when the shared-company list is non-null and non-empty.
                string l_queryExpresionEmpresasCopartidas = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lstUltimaEmpresaCompartida);


                // Each related table adds real columns only when its key is in
                // _lst_CamposConRelacionABuscar; otherwise '' and NULL placeholders are selected
                // under the same names, so every row always has the full column set the model
                // maps. The joins use the same keys, and the supplier join is added if any of the
                // three Proveedor keys is present. Example: keys ["Moneda"] give Moneda_* from
                // GEN_Monedas, one LEFT JOIN GEN_Monedas, and blanks for everything else. LEFT
                // JOIN keeps orders that have no related row. The ClaveAnalitica fragment has no
                // trailing comma because it is the last column before FROM.
                string strSQL = " SELECT id = COM_PedidosComprasCabecera.id,Seleccionar = convert(bit,0),numeroDocumento = COM_PedidosComprasCabecera.numeroDocumento,descripcion = COM_PedidosComprasCabecera.descripcion,fecha = COM_PedidosComprasCabecera.fecha,estado = COM_PedidosComprasCabecera.estado,situacion = COM_PedidosComprasCabecera.situacion,descuentoProntoPago = COM_PedidosComprasCabecera.descuentoProntoPago,descuentoFinalFactura = COM_PedidosComprasCabecera.descuentoFinalFactura,referencia = COM_PedidosComprasCabecera.referencia,fechaPrevista = COM_PedidosComprasCabecera.fechaPrevista,recargo = COM_PedidosComprasCabecera.recargo,autorizado = COM_PedidosComprasCabecera.autorizado,total=COM_PedidosComprasCabecera.total,total_baseImponible=COM_PedidosComprasCabecera.total_baseImponible,total_bruto=COM_PedidosComprasCabecera.total_bruto,total_descuentoFinalFactura=COM_PedidosComprasCabecera.total_descuentoFinalFactura,total_descuentoProntoPago=COM_PedidosComprasCabecera.total_descuentoProntoPago,total_impuesto=COM_PedidosComprasCabecera.total_impuesto,total_recargo=COM_PedidosComprasCabecera.total_recargo,idEmpresa = COM_PedidosComprasCabecera.idEmpresa,idDelegacion = COM_PedidosComprasCabecera.idDelegacion,idProveedor = COM_PedidosComprasCabecera.idProveedor,idMoneda = COM_PedidosComprasCabecera.idMoneda,idImpuestoCabecera = COM_PedidosComprasCabecera.idImpuestoCabecera,idEmpleado = COM_PedidosComprasCabecera.idEmpleado,idPredefinidoCabecera_Pedido = COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido,idPredefinidoCabecera_Cancelacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion,idPredefinidoCabecera_Anulacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion,idClaveAnalitica = COM_PedidosComprasCabecera.idClaveAnalitica," +

                                       (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL ,") +
                                       (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion = GEN_Delegaciones.descripcion,Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL ,") +
                                       (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',") +
                                       (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = '',") +
                                       (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = '',") +
                                       (_lst_CamposConRelacionABuscar.Contains("Moneda") ? "Moneda_Codigo = GEN_Monedas.moneda,Moneda_Descripcion = GEN_Monedas.descripcion,Moneda_FechaBorrado = GEN_Monedas.fechaBorrado," : "Moneda_Codigo = '',Moneda_Descripcion = '',Moneda_FechaBorrado = NULL ,") +
                                       (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo,ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion,ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL ,") +
                                       (_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo,Empleado_Nombre = MAE_Empleados.nombre,Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL ,") +
                                       (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraPedido") ? "PredefinidoCabeceraPedido_Codigo = AUX1.codigo,PredefinidoCabeceraPedido_Descripcion = AUX1.descripcion,PredefinidoCabeceraPedido_FechaBorrado = AUX1.fechaBorrado," : "PredefinidoCabeceraPedido_Codigo = '',PredefinidoCabeceraPedido_Descripcion = '',PredefinidoCabeceraPedido_FechaBorrado = NULL ,") +
                                       (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraCancelacion") ? "PredefinidoCabeceraCancelacion_Codigo = AUX2.codigo,PredefinidoCabeceraCancelacion_Descripcion = AUX2.descripcion,PredefinidoCabeceraCancelacion_FechaBorrado = AUX2.fechaBorrado," : "PredefinidoCabeceraCancelacion_Codigo = '',PredefinidoCabeceraCancelacion_Descripcion = '',PredefinidoCabeceraCancelacion_FechaBorrado = NULL ,") +
                                       (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAnulacion") ? "PredefinidoCabeceraAnulacion_Codigo = AUX3.codigo,PredefinidoCabeceraAnulacion_Descripcion = AUX3.descripcion,PredefinidoCabeceraAnulacion_FechaBorrado = AUX3.fechaBorrado," : "PredefinidoCabeceraAnulacion_Codigo = '',PredefinidoCabeceraAnulacion_Descripcion = '',PredefinidoCabeceraAnulacion_FechaBorrado = NULL ,") +
                                       (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado" : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL ") +
                                       " FROM COM_PedidosComprasCabecera" +
                                       (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON COM_PedidosComprasCabecera.idEmpresa = GEN_Empresas.id" : "") +
                                       (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON COM_PedidosComprasCabecera.idDelegacion = GEN_Delegaciones.id" : "") +
                                       (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? " LEFT JOIN MAE_Proveedores ON COM_PedidosComprasCabecera.idProveedor = MAE_Proveedores.id" : "") +
                                       (_lst_CamposConRelacionABuscar.Contains("Moneda") ? " LEFT JOIN GEN_Monedas ON COM_PedidosComprasCabecera.idMoneda = GEN_Monedas.id" : "") +
                                       (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_PedidosComprasCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") +
                                       (_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON COM_PedidosComprasCabecera.idEmpleado = MAE_Empleados.id" : "") +
                                       (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraPedido") ? " LEFT JOIN CTA_PredefinidosCabeceras AS AUX1 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido = AUX1.id" : "") +
                                       (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraCancelacion") ? " LEFT JOIN CTA_PredefinidosCabeceras AS AUX2 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion = AUX2.id" : "") +
                                       (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAnulacion") ? " LEFT JOIN CTA_PredefinidosCabeceras AS AUX3 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion = AUX3.id" : "") +
                                       (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas ON COM_PedidosComprasCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
                                       " WHERE  ( COM_PedidosComprasCabecera.fechaBorrado is null ) AND  ( COM_PedidosComprasCabecera.idEmpresa=@idEmpresa " + ((lstUltimaEmpresaCompartida != null && lstUltimaEmpresaCompartida.Count > 0) ? " OR COM_PedidosComprasCabecera.idEmpresa in (" + l_queryExpresionEmpresasCopartidas + ") " : " ") + " ) ";

                // Only the selected company id is sent as a SQL parameter; the shared-company ids
                // go into the query text itself.
                List<SqlParameter> l_lstSqlParameters = new List<SqlParameter>();
                l_lstSqlParameters.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                object[] l_arrObject = l_lstSqlParameters.ToArray();

                // Columns are mapped to model properties by their aliases, and ToList runs the
                // query at once, while the context is still open.
                lstRetorno = u_dbt_Aux.Database.SqlQuery<INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo>(strSQL, l_arrObject).ToList();


                if (lstRetorno != null && lstRetorno.Count > 0)
                {
                    // Runs before filtering, so the rows the filter expression sees already carry
                    // their Ejercicios_Empresa value.
                    Agregar_Ejercicios_Bolsa(_lng_idEmpresaSeleccionada, ref lstRetorno);

                    // Aplica en arrastre de Filtros mediante el Return Generico Lamda
                    var fil_TipoGenerico = lstRetorno.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo>(_dct_ListadoFiltros, new CalraVo._3_Vistas.Listados.ABS_Listado_COM_PedidosComprasCabecera_Bolsa (_lng_idEmpresaSeleccionada)));


                    // Count() enumerates the filtered query once; the Select below enumerates it
                    // again to take the ids.
                    if (fil_TipoGenerico != null && fil_TipoGenerico.Count() > 0)
                    {
                        // Only the ids leave this method; the full rows built above are discarded.
                        lst_long_Retorno = fil_TipoGenerico.Select(m => m.id).ToList();
                    }

                }
            }
            catch (Control_Errores ex)
            {
                // Rethrows without wrapping so an error raised lower down keeps its original
                // Control_Errores details.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception becomes a Control_Errores naming this class and method, with
                // the original exception kept inside.
                throw new Control_Errores("", ex, this.GetType().Name + "/Obtener_Registros_Para_Bolsa", true);
            }
            finally
            {
                // Runs on success and on error, so the connection is closed and the context
                // released in every case that reaches the finally block.
                u_dbt_Aux.Database.Connection.Close();
                u_dbt_Aux.Dispose();
            }
            return lst_long_Retorno;
        }

        /// <summary>
        /// Método BBDD/Datos.
        /// Asigna a cada registro de la bolsa el ejercicio activo de la empresa que corresponde a su fecha.
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo"></param>
        private void Agregar_Ejercicios_Bolsa(long _lng_idEmpresaSeleccionada, ref List<INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo> _lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo)
        {
            // The rows are changed in place: each element of the list gets its Ejercicios_Empresa
            // set.
            try
            {
                // One read of the company's active fiscal years serves every row, instead of one
                // query per order.
                List<GEN_EjerciciosActivos_Empresa> lstGEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);

                // When no year list comes back, the rows are left unchanged.
                if (lstGEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo mdl_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo in _lst_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo)
                    {
                        // Picks the first active year whose season range holds the order date,
                        // both ends inclusive; null when none does. Example: an order dated 15
                        // March falls in a year running 1 January to 31 December, so that year is
                        // assigned. If ranges overlap, the first in list order wins.
                        mdl_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo.Ejercicios_Empresa = lstGEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, this.GetType().Name + "/Agregar_Ejercicios_Bolsa", true);
            }
        }

        #endregion

        #region Listados

        /// <summary>
        /// Método Datos/BBDD.
        /// Obtiene el listado de PedidosCompras para los procesos, indicando si cada uno tiene líneas.
        /// </summary>
        /// <param name="_lst_id">Ids de los PedidoCabecera.</param>
        /// <param name="_bol_Bolsa">Indica si viene de Bolsa o no.</param>
        /// <returns></returns>
        public List<INTERNO_AUX_Procesos_Modelo> Obtener_Procesos_LISTADO(List<long> _lst_id, bool _bol_Bolsa)
        {
            // Declared outside the try so the finally block can reach it.
            Selsaro_Entities u_dbt_Aux = null;
            try
            {
                u_dbt_Aux = new Selsaro_Entities();
                u_dbt_Aux.Configuration.LazyLoadingEnabled = false;

                // Column aliases match the INTERNO_AUX_Procesos_Modelo property names so SqlQuery
                // can map each row.
                string strSQL = @" SELECT Id=COM_PedidosComprasCabecera.id,IdEmpresa=COM_PedidosComprasCabecera.idEmpresa,Estado=COM_PedidosComprasCabecera.estado,Codigo_Long=COM_PedidosComprasCabecera.numeroDocumento,Fecha=COM_PedidosComprasCabecera.fecha,Situacion=COM_PedidosComprasCabecera.situacion,Total_Consulta=COM_PedidosComprasCabecera.total FROM COM_PedidosComprasCabecera";

                // Set only once a WHERE clause has been added; without the batch flag and with a
                // null or empty id list, no query runs and the method returns whatever
                // g_lst_INTERNO_AUX_Procesos_Modelo already holds.
                bool bol_ComprobacionSql = false;
                List<SqlParameter> l_lstSqlParameters = new List<SqlParameter>();

                // In batch mode, _lst_id is ignored. The rows come from the join with the
                // current user's rows of the COM_PedidosComprasCabecera_Bolsa table instead.
                if (_bol_Bolsa)
                {
                    strSQL += " INNER JOIN COM_PedidosComprasCabecera_Bolsa ON COM_PedidosComprasCabecera_Bolsa.idPedidoCompraCabecera=COM_PedidosComprasCabecera.id AND COM_PedidosComprasCabecera_Bolsa.idUsuario=@idUsuario" +
                              " WHERE  COM_PedidosComprasCabecera.fechaBorrado IS null ";
                    // The user id comes from the global validated-user model, so each user sees
                    // only their own batch rows.
                    l_lstSqlParameters.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));

                    bol_ComprobacionSql = true;
                }
                else
                {
                    if (_lst_id != null && _lst_id.Count > 0)
                    {
                        // The helper builds the id condition from _lst_id; its text is placed
                        // directly before the deletion check in the WHERE clause.
                        string l_strExpresionIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_PedidosComprasCabecera", "id", G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Diferente, _lst_id);

                        strSQL += " WHERE  " + l_strExpresionIN + "COM_PedidosComprasCabecera.fechaBorrado IS null ";

                        bol_ComprobacionSql = true;
                    }
                }

                if (bol_ComprobacionSql)
                {
                    // Stored in an instance field rather than a local because the worker thread
                    // reads the header ids from it.
                    g_lst_INTERNO_AUX_Procesos_Modelo = u_dbt_Aux.Database.SqlQuery<INTERNO_AUX_Procesos_Modelo>(strSQL, l_lstSqlParameters.ToArray()).ToList();

                    if (g_lst_INTERNO_AUX_Procesos_Modelo != null && g_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                    {
                        // Every done flag for this operation is reset to false before the worker
                        // starts; the worker sets slot 0 when it ends.
                        for (int i = 0; i < g_int_TotalHilos_Obtener_PROCESOS_LISTADO; i++)
                        {
                            g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO[i] = false;
                        }

                        // The line lookup runs on its own thread; this thread waits for it in the
                        // loop below before using the lines.
                        ThreadStart delegado = new ThreadStart(Obtener_PedidosComprasLineas_Modelo_Obtener_PROCESOS_LISTADO);
                        Thread t = new Thread(delegado);
                        t.Start();


                        // The flag's name reads backwards: it becomes true only when a full pass
                        // over the done flags finds none still false. Each pass starts it at true
                        // and resets it to false at the first unfinished slot, and the thread
                        // sleeps 10 ms after every pass, including the last one.
                        bool l_bol_HilosNoTerminados = false;
                        while (!l_bol_HilosNoTerminados)
                        {
                            l_bol_HilosNoTerminados = true;
                            foreach (bool bol_HiloNoTerminado in g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO)
                            {
                                //Si alguno está a false ya se queda en el while com más 10 milisegundos de espera
                                if (!bol_HiloNoTerminado)
                                {
                                    l_bol_HilosNoTerminados = false;
                                    break;
                                }
                            }
                            Thread.Sleep(10);
                        }

                        //PedidosCompras
                        List<COM_PedidosComprasLineas> l_lst_COM_PedidosComprasLineas = null;

                        // Matches lines to headers in memory: a header gets TieneLineas = true
                        // when at least one loaded line has its id as idPedidoCompraCabecera.
                        // Example: header 7 with two lines whose idPedidoCompraCabecera is 7 gets
                        // true; a header with no lines gets false. When the line list is null or
                        // empty, every header gets false.
                        foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in g_lst_INTERNO_AUX_Procesos_Modelo)
                        {
                            //COM_PedidosComprasLineas
                            if (g_lst_COM_PedidosComprasLineas_PROCESOS != null && g_lst_COM_PedidosComprasLineas_PROCESOS.Count > 0)
                            {
                                l_lst_COM_PedidosComprasLineas = g_lst_COM_PedidosComprasLineas_PROCESOS.Where(m => m.idPedidoCompraCabecera == mdl_INTERNO_AUX_Procesos_Modelo.Id).ToList();

                                if (l_lst_COM_PedidosComprasLineas != null && l_lst_COM_PedidosComprasLineas.Count > 0)
                                {
                                    mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas = true;
                                }
                                else
                                {
                                    mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas = false;
                                }
                            }
                            else
                            {
                                mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas = false;
                            }
                        }
                    }
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, this.GetType().Name + "/Obtener_Procesos_LISTADO", true);
            }
            finally
            {
                u_dbt_Aux.Database.Connection.Close();
                u_dbt_Aux.Dispose();
            }
            // Returns the instance field, which also keeps this result after the call.
            return g_lst_INTERNO_AUX_Procesos_Modelo;
        }

        /// <summary>
        /// Worker thread body: loads the lines of all headers in one call and stores them in a
        /// shared field for the waiting caller.
        /// </summary>
        private void Obtener_PedidosComprasLineas_Modelo_Obtener_PROCESOS_LISTADO()
        {
            try
            {
                COM_PedidosComprasLineas_Datos l_dat_COM_PedidosComprasLineas_Datos = new COM_PedidosComprasLineas_Datos();
                // The ids come from the header list that the caller stored before starting this
                // thread.
                g_lst_COM_PedidosComprasLineas_PROCESOS = l_dat_COM_PedidosComprasLineas_Datos.Obtener_ModeloListado_Por_IdsPedidoCompraCabecera(g_lst_INTERNO_AUX_Procesos_Modelo.Select(m => m.Id).ToList());
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                // Runs whether or not the load succeeds, so the caller's wait loop can end; on a
                // Control_Errores the lines field is not assigned here.
                g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO[0] = true;
            }
        }

        #endregion

        #region Modelo

        /// <summary>
        /// Método BBDD/Datos.
        /// Obtiene los datos de PedidosCompras relacionado con el Id.
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <param name="_bol_Cargar_Delegacion"></param>
        /// <returns></returns>
        public COM_PedidosComprasCabecera Obtener_Modelo_Por_Id(long _lng_id, bool _bol_Cargar_Delegacion)
        {
            try
            {
                // Appends the id filter to the shared column list; callers of
                // Obtener_Consulta_Modelo add their own WHERE.
                string l_strConsulta = Obtener_Consulta_Modelo() +
                                       " WHERE COM_PedidosComprasCabecera.id=@id";
                object[] l_arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                // Fills g_mdl_COM_PedidosComprasCabecera rather than returning a value; the field
                // is read back just below.
                Ejecutar_Consulta_Modelo(l_strConsulta, l_arr_Parametros, _bol_Cargar_Delegacion);
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, this.GetType().Name + "/Obtener_Modelo_Por_Id", true);
            }
            // Null when no row has that id, since the query uses FirstOrDefault.
            return g_mdl_COM_PedidosComprasCabecera;
        }

        /// <summary>
        /// Ejecuta la consulta del medelo que devuelve el PedidosCompras y lanza las comprobaciones según que tablas tenga relacionadas.
        /// </summary>
        /// <param name="_str_SQL"></param>
        /// <param name="_arr_Parametros"></param>
        /// <param name="_bol_Cargar_Delegacion"></param>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, Object[] _arr_Parametros, bool _bol_Cargar_Delegacion)
        {
            // Declared outside the try so the finally block can close and dispose it.
            Selsaro_Entities u_dbt_Aux = null;
            try
            {
                u_dbt_Aux = new Selsaro_Entities();
                u_dbt_Aux.Configuration.LazyLoadingEnabled = false;

                // Only the first row is kept; with no rows the field becomes null and no related
                // data is loaded.
                g_mdl_COM_PedidosComprasCabecera = u_dbt_Aux.Database.SqlQuery<COM_PedidosComprasCabecera>(_str_SQL, _arr_Parametros).FirstOrDefault();

                if (g_mdl_COM_PedidosComprasCabecera != null)
                {
                    // All done flags are reset before any related load starts, so the wait loop
                    // below waits only for work started in this call.
                    for (int i = 0; i < g_int_TotalHilos_Modelo; i++)
                    {
                        g_bol_Hilos_Terminados_Modelo[i] = false;
                    }

                    #region Delegacion
                    // When the delegation is not requested, its slot is marked done directly, so
                    // the wait loop does not wait on a thread that never started.
                    if (_bol_Cargar_Delegacion)
                    {
                        ThreadStart delegado4 = new ThreadStart(Obtener_Delegacion_Modelo);
                        Thread t4 = new Thread(delegado4);
                        t4.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo[0] = true;
                    }
                    #endregion
                    // Same polling as in the process list: the flag ends true only after a full
                    // pass finds every slot done, with a 10 ms sleep after each pass.
                    bool l_bol_HilosNoTerminados = false;
                    while (!l_bol_HilosNoTerminados)
                    {
                        l_bol_HilosNoTerminados = true;
                        foreach (bool bol_HiloNoTerminado in g_bol_Hilos_Terminados_Modelo)
                        {
                            //Si alguno está a false ya se queda en el while com más 10 milisegundos de espera
                            if (!bol_HiloNoTerminado)
                            {
                                l_bol_HilosNoTerminados = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, this.GetType().Name + "/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                u_dbt_Aux.Database.Connection.Close();
                u_dbt_Aux.Dispose();
            }
        }

        #region Relacionados

        #region Delegacion

        /// <summary>
        /// Modelo para obtener la Delegacion.
        /// </summary>
        private void Obtener_Delegacion_Modelo()
        {
            try
            {
                // Looks up the delegation by the header's idDelegacion and attaches it to the
                // header's GEN_Delegaciones property.
                g_mdl_COM_PedidosComprasCabecera.GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_mdl_COM_PedidosComprasCabecera.idDelegacion);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                // Marks slot 0 done whether or not the lookup succeeded, which releases the
                // waiting loop in Ejecutar_Consulta_Modelo.
                g_bol_Hilos_Terminados_Modelo[0] = true;
            }
        }
        #endregion


        #endregion

        #region Sql

        /// <summary>
        /// Método BBDD/Datos.
        /// Obtiene el String con la consulta para obtener el Modelo.
        /// </summary>
        /// <returns></returns>
        private string Obtener_Consulta_Modelo()
        {
            // An explicit column list, including guid, observaciones and fechaBorrado, so SqlQuery
            // can fill the COM_PedidosComprasCabecera entity by matching names; it has no WHERE,
            // so callers append one.
            string l_strConsulta = " SELECT id,numeroDocumento,descripcion,idDelegacion,idEmpresa,fecha,guid,estado,idProveedor,idMoneda,idImpuestoCabecera,descuentoProntoPago,descuentoFinalFactura,idEmpleado,referencia,fechaPrevista,idPredefinidoCabecera_Pedido,idPredefinidoCabecera_Cancelacion,idPredefinidoCabecera_Anulacion,idClaveAnalitica,recargo,situacion,autorizado,fechaBorrado,observaciones,total,total_baseImponible,total_bruto,total_descuentoFinalFactura,total_descuentoProntoPago,total_impuesto,total_recargo FROM COM_PedidosComprasCabecera";
            return l_strConsulta;
        }
        #endregion



        #endregion

        #endregion
    }
}
