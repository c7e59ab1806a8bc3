using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;


namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasCabecera_Datos : ABS_Datos
    {
        #region ESPECIFICO PROYECTO.

        #region METODOS OBTENER_LISTADO.

        #region METODOS OBTENER_LISTADO_PARAAGREGAR.

        /// <summary>
        /// Returns the supplier's purchase order headers for the company that pass every filter
        /// below, each with its matching active fiscal year and annexes, as a list of objects. When
        /// line ids are given, only headers that own at least one of those lines, and that line is
        /// not deleted, are considered. With a null or empty id list, every eligible order of the
        /// supplier and company is listed. The result is also kept in g_lst_ListadoDinamico.
        /// </summary>
        public List<object> Obtener_Listado_ParaAgregar_EnEntradaMercancia(long _lng_idProveedor, long _lng_idEmpresa, List<long> _lst_idsPedidosCompraLinea_YaUtilizadas)
        {
            #region DECLARAR E INICIALIZAR VARIABLES.

            // Sentencia SQL.
            String str_Sql;
            // Parametros SQL.
            Object[] prm_Param;
            // Listado de parametros SQL.
            List<System.Data.SqlClient.SqlParameter> lst_Param;

            // Modelo para crea listado SQL.
            String str_IndicadorSQL_CodigoEstado_CERRADO, str_IndicadorSQL_CodigoEstado_VOLCADO;
            // Situation codes are stored as text in the shared type models but compared as
            // integers in SQL, so they are parsed here.
            Int32 int_IndicadorSQL_CodigoSituacion_PENDIENTE;
            Int32 int_IndicadorSQL_CodigoSituacion_PARTEPENDIENTE;
            // Active fiscal years of the company, loaded once before the query and matched to each
            // header in memory by its date.
            List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa;
            // Holds header ids returned by the first query, not document numbers, and stays empty
            // when no line ids were passed.
            List<Int64> lst_NumerosDocumentos;
            // Stays an empty string when no line ids were passed. The final filter relies on this
            // to tell "no lines given" (1 = 1) apart from "lines given but none matched" (1 = 0).
            String str_CondicionWhere_NumerosDocumento;

            // Contexto para Entity Framework.
            Selsaro_Entities ctx_Contexto = null;

            #endregion

            // Any failure inside is either rethrown as a Control_Errores or wrapped into one, and
            // the finally block closes and disposes the context in every case.
            try
            {
                #region OBTENER LISTADO.

                // Realizamos las conexiones pertinentes.
                ctx_Contexto = new Selsaro_Entities();
                {
                    // Evitamos el LazyLoading por defecto de EntityFramework para evitar posibles bloqueos.
                    // Todas las consultas sobre las entidades se realizan directamente consultando en SQL.
                    ctx_Contexto.Configuration.LazyLoadingEnabled = false;

                    // Obtenemos las traducciones de los codigos de isituacion y estado.
                    str_IndicadorSQL_CodigoEstado_CERRADO = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                    // The two accounting states are compared as strings, so an order qualifies
                    // only when its estado text equals one of them exactly.
                    str_IndicadorSQL_CodigoEstado_VOLCADO = Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO;
                    // Int32.Parse throws a FormatException if a code is not numeric, and the
                    // general catch below turns that into a Control_Errores.
                    int_IndicadorSQL_CodigoSituacion_PENDIENTE = Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo);
                    // An order passes the situation filter when its situacion equals either of
                    // these two parsed codes.
                    int_IndicadorSQL_CodigoSituacion_PARTEPENDIENTE = Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo);

                    // Obtenemos los ejercicios activos de la empresa.
                    lst_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresa);

                    // Creamos la lista de parametros SQL.
                    lst_Param = new List<System.Data.SqlClient.SqlParameter>();

                    // Formamos la condicion where de los numeros de documentos.
                    str_CondicionWhere_NumerosDocumento = "";
                    // The IN text is built only for a non-empty list. A null or empty list leaves
                    // the condition empty and skips the first query entirely.
                    if (_lst_idsPedidosCompraLinea_YaUtilizadas != null && _lst_idsPedidosCompraLinea_YaUtilizadas.Count > 0)
                    {
                        // Formamos el contenido con los datos recibidos.
                        str_CondicionWhere_NumerosDocumento = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idsPedidosCompraLinea_YaUtilizadas);
                    }

                    // Añadimos los parametros SQL necesarios.
                    lst_Param.Add(new System.Data.SqlClient.SqlParameter("@idProveedor", _lng_idProveedor));
                    // The same parameter array is passed to both queries. The header-id query uses
                    // none of its names, and the listing query uses all six.
                    lst_Param.Add(new System.Data.SqlClient.SqlParameter("@idEmpresa", _lng_idEmpresa));
                    // Passed as parameters rather than pasted into the text, so the state strings
                    // need no quoting in the SQL.
                    lst_Param.Add(new System.Data.SqlClient.SqlParameter("@estado_CERRADO", str_IndicadorSQL_CodigoEstado_CERRADO));
                    // Together with the previous parameter, this feeds the OR on estado in the
                    // listing query.
                    lst_Param.Add(new System.Data.SqlClient.SqlParameter("@estado_VOLCADO", str_IndicadorSQL_CodigoEstado_VOLCADO));
                    // Together with the next parameter, this feeds the OR on situacion in the
                    // listing query.
                    lst_Param.Add(new System.Data.SqlClient.SqlParameter("@situacion_PENDIENTE", int_IndicadorSQL_CodigoSituacion_PENDIENTE));
                    // Passed as Int32, so SQL compares situacion as a number.
                    lst_Param.Add(new System.Data.SqlClient.SqlParameter("@situacion_PARTEPENDIENTE", int_IndicadorSQL_CodigoSituacion_PARTEPENDIENTE));

                    // Formamos los parametros.
                    prm_Param = lst_Param.ToArray();

                    #region OBTENEMOS NUMEROS DOCUMENTO A BUSCAR.
                    // SQL. Obtenemos los pedidos de compra validos para ser incluidos en la entrada mercancia.
                    lst_NumerosDocumentos = new List<long>();
                    // Translates the given line ids into the ids of their headers, so the listing
                    // can filter on COM_PedidosComprasCabecera.id.
                    if (_lst_idsPedidosCompraLinea_YaUtilizadas != null && _lst_idsPedidosCompraLinea_YaUtilizadas.Count > 0)
                    {
                        // Creamos la sentencia sql.
                        str_Sql = " SELECT ";
                        str_Sql += "  COM_PedidosComprasLineas.idPedidoCompraCabecera ";
                        // Only the lines table is read here, so a line whose header is deleted
                        // still contributes its header id, and the header is removed later by the
                        // fechaBorrado filter on the header.
                        str_Sql += " FROM COM_PedidosComprasLineas ";
                        str_Sql += " WHERE ";
                        // Deleted lines are dropped, so a given id that only points to a deleted
                        // line adds no header and can lead to the 1 = 0 branch.
                        str_Sql += "  COM_PedidosComprasLineas.fechaBorrado IS null AND ";
                        // The id text is concatenated into the statement, not passed as a
                        // parameter, so it has to be built from the numeric list only.
                        str_Sql += "  COM_PedidosComprasLineas.id in ( " + str_CondicionWhere_NumerosDocumento + " ) ";

                        // Obtenemos el listado.
                        lst_NumerosDocumentos = ctx_Contexto.Database.SqlQuery<Int64>(str_Sql, prm_Param).ToList();
                    }
                    #endregion

                    #region OBTENEMOS LISTADO.
                    // Creamos la sentencia sql.
                    str_Sql = " SELECT ";
                    // SqlQuery matches columns to properties of
                    // INTERNO_COM_PedidosComprasCabecera_Listado_Modelo by name, so each alias
                    // must match a property name, or the property stays at its default value.
                    str_Sql += "  id = COM_PedidosComprasCabecera.id,";
                    // A constant column, so every row comes back with Seleccionar false.
                    str_Sql += "  Seleccionar = convert(bit,0),";

                    // Header columns come first, then the code, description and deletion date of
                    // each referenced master row, flattened into one row per order.
                    str_Sql += "  numeroDocumento = COM_PedidosComprasCabecera.numeroDocumento,";
                    str_Sql += "  descripcion = COM_PedidosComprasCabecera.descripcion,";
                    str_Sql += "  fecha = COM_PedidosComprasCabecera.fecha,";
                    str_Sql += "  estado = COM_PedidosComprasCabecera.estado,";
                    str_Sql += "  situacion = COM_PedidosComprasCabecera.situacion,";
                    str_Sql += "  descuentoProntoPago = COM_PedidosComprasCabecera.descuentoProntoPago,";
                    str_Sql += "  descuentoFinalFactura = COM_PedidosComprasCabecera.descuentoFinalFactura,";
                    str_Sql += "  referencia = COM_PedidosComprasCabecera.referencia,";
                    str_Sql += "  fechaPrevista = COM_PedidosComprasCabecera.fechaPrevista,";
                    str_Sql += "  recargo = COM_PedidosComprasCabecera.recargo,";
                    str_Sql += "  autorizado = COM_PedidosComprasCabecera.autorizado,";
                    // Totals are read as stored on the header and not recomputed here.
                    str_Sql += "  total=COM_PedidosComprasCabecera.total,";
                    str_Sql += "  total_baseImponible=COM_PedidosComprasCabecera.total_baseImponible,";
                    str_Sql += "  total_bruto=COM_PedidosComprasCabecera.total_bruto,";
                    str_Sql += "  total_descuentoFinalFactura=COM_PedidosComprasCabecera.total_descuentoFinalFactura,";
                    str_Sql += "  total_descuentoProntoPago=COM_PedidosComprasCabecera.total_descuentoProntoPago,";
                    str_Sql += "  total_impuesto=COM_PedidosComprasCabecera.total_impuesto,";
                    str_Sql += "  total_recargo=COM_PedidosComprasCabecera.total_recargo,";
                    // The raw foreign keys are returned alongside the joined codes and
                    // descriptions.
                    str_Sql += "  idEmpresa = COM_PedidosComprasCabecera.idEmpresa,";
                    str_Sql += "  idDelegacion = COM_PedidosComprasCabecera.idDelegacion,";
                    str_Sql += "  idProveedor = COM_PedidosComprasCabecera.idProveedor,";
                    str_Sql += "  idMoneda = COM_PedidosComprasCabecera.idMoneda,";
                    str_Sql += "  idImpuestoCabecera = COM_PedidosComprasCabecera.idImpuestoCabecera,";
                    str_Sql += "  idEmpleado = COM_PedidosComprasCabecera.idEmpleado,";
                    str_Sql += "  idPredefinidoCabecera_Pedido = COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido,";
                    str_Sql += "  idPredefinidoCabecera_Cancelacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion,";
                    str_Sql += "  idPredefinidoCabecera_Anulacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion,";
                    str_Sql += "  idClaveAnalitica = COM_PedidosComprasCabecera.idClaveAnalitica,";
                    // Deletion dates of the referenced masters are returned but not filtered on,
                    // so an order that points to a deleted master is still listed.
                    str_Sql += "  Empresa_Codigo = GEN_Empresas.codigo,";
                    str_Sql += "  Empresa_Descripcion = GEN_Empresas.descripcion,";
                    str_Sql += "  Empresa_FechaBorrado = GEN_Empresas.fechaBorrado,";
                    str_Sql += "  Delegacion_Codigo = GEN_Delegaciones.codigo,";
                    str_Sql += "  Delegacion_Descripcion = GEN_Delegaciones.descripcion,";
                    str_Sql += "  Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado,";
                    str_Sql += "  Proveedor_Codigo = MAE_Proveedores.codigo,";
                    str_Sql += "  Proveedor_RazonSocial = MAE_Proveedores.razonSocial,";
                    str_Sql += "  Proveedor_NombreComercial = MAE_Proveedores.nombreComercial,";
                    str_Sql += "  Moneda_Codigo = GEN_Monedas.moneda,";
                    str_Sql += "  Moneda_Descripcion = GEN_Monedas.descripcion,";
                    str_Sql += "  Moneda_FechaBorrado = GEN_Monedas.fechaBorrado,";
                    str_Sql += "  ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo,";
                    str_Sql += "  ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion,";
                    str_Sql += "  ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado,";
                    str_Sql += "  Empleado_Codigo = MAE_Empleados.codigo,";
                    str_Sql += "  Empleado_Nombre = MAE_Empleados.nombre,";
                    str_Sql += "  Empleado_FechaBorrado = MAE_Empleados.fechaBorrado,";
                    // The three AUX aliases join the same predefined-header table for three
                    // different foreign keys, so each alias reads its own row.
                    str_Sql += "  PredefinidoCabeceraPedido_Codigo = AUX1.codigo,";
                    str_Sql += "  PredefinidoCabeceraPedido_Descripcion = AUX1.descripcion,";
                    str_Sql += "  PredefinidoCabeceraPedido_FechaBorrado = AUX1.fechaBorrado,";
                    str_Sql += "  PredefinidoCabeceraCancelacion_Codigo = AUX2.codigo,";
                    str_Sql += "  PredefinidoCabeceraCancelacion_Descripcion = AUX2.descripcion,";
                    str_Sql += "  PredefinidoCabeceraCancelacion_FechaBorrado = AUX2.fechaBorrado,";
                    str_Sql += "  PredefinidoCabeceraAnulacion_Codigo = AUX3.codigo,";
                    str_Sql += "  PredefinidoCabeceraAnulacion_Descripcion = AUX3.descripcion,";
                    str_Sql += "  PredefinidoCabeceraAnulacion_FechaBorrado = AUX3.fechaBorrado,";
                    // This is the last column and has no trailing comma, so any new column must be
                    // added before it or the comma moved.
                    str_Sql += "  ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,";
                    str_Sql += "  ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,";
                    str_Sql += "  ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado ";
                    str_Sql += " FROM ";
                    str_Sql += "  COM_PedidosComprasCabecera ";
                    // LEFT JOINs keep an order whose referenced row is missing or whose key is
                    // null. Those joined columns then come back as null, so the model properties
                    // need to accept nulls.
                    str_Sql += "  LEFT JOIN GEN_Empresas ON COM_PedidosComprasCabecera.idEmpresa = GEN_Empresas.id ";
                    str_Sql += "  LEFT JOIN GEN_Delegaciones ON COM_PedidosComprasCabecera.idDelegacion = GEN_Delegaciones.id ";
                    str_Sql += "  LEFT JOIN MAE_Proveedores ON COM_PedidosComprasCabecera.idProveedor = MAE_Proveedores.id ";
                    str_Sql += "  LEFT JOIN GEN_Monedas ON COM_PedidosComprasCabecera.idMoneda = GEN_Monedas.id ";
                    str_Sql += "  LEFT JOIN GEN_ImpuestosCabecera ON COM_PedidosComprasCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id ";
                    str_Sql += "  LEFT JOIN MAE_Empleados ON COM_PedidosComprasCabecera.idEmpleado = MAE_Empleados.id ";
                    // Pedido, cancellation and anulation keys each get their own alias, or the
                    // joins would clash on the table name.
                    str_Sql += "  LEFT JOIN CTA_PredefinidosCabeceras AS AUX1 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido = AUX1.id ";
                    str_Sql += "  LEFT JOIN CTA_PredefinidosCabeceras AS AUX2 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion = AUX2.id ";
                    str_Sql += "  LEFT JOIN CTA_PredefinidosCabeceras AS AUX3 ON COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion = AUX3.id ";
                    str_Sql += "  LEFT JOIN CTA_ClavesAnaliticas ON COM_PedidosComprasCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id ";
                    str_Sql += " WHERE ";
                    // Deleted headers are excluded here, which also drops headers reached through
                    // the first query whose header row is deleted.
                    str_Sql += "  ( COM_PedidosComprasCabecera.fechaBorrado is null ) ";
                    // Restricts the list to the supplier passed in through @idProveedor.
                    str_Sql += "  AND ( COM_PedidosComprasCabecera.idProveedor=@idProveedor) ";
                    // Restricts the list to the company passed in through @idEmpresa, the same
                    // company used to load the active fiscal years.
                    str_Sql += "  AND ( COM_PedidosComprasCabecera.idEmpresa=@idEmpresa) ";
                    // When lines were passed but none of them is still live, lst_NumerosDocumentos
                    // is empty and the condition becomes 1 = 0, so no order is listed. When it is
                    // not empty, the IN list holds the header ids returned by the first query and
                    // compares them against COM_PedidosComprasCabecera.id.
                    str_Sql += "  AND ( " + ((lst_NumerosDocumentos.Count > 0) ? "COM_PedidosComprasCabecera.id in ( " + Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_NumerosDocumentos) + ")" : ((str_CondicionWhere_NumerosDocumento != "") ? " 1 = 0 " : " 1 = 1 ")) + " ) ";
                    // Only closed or posted accounting states qualify, so orders in any other
                    // estado are not offered.
                    str_Sql += "  AND ( COM_PedidosComprasCabecera.estado=@estado_CERRADO OR COM_PedidosComprasCabecera.estado=@estado_VOLCADO ) ";
                    str_Sql += "  AND (  ";
                    // The equality alone already rejects nulls, so only orders explicitly marked
                    // as authorised pass.
                    str_Sql += "       ( NOT COM_PedidosComprasCabecera.autorizado IS NULL ) AND COM_PedidosComprasCabecera.autorizado=convert(bit,1) ";
                    str_Sql += "  ) ";
                    // Only pending or partly pending orders are offered.
                    str_Sql += "  AND ( COM_PedidosComprasCabecera.situacion=@situacion_PENDIENTE OR COM_PedidosComprasCabecera.situacion=@situacion_PARTEPENDIENTE ) ";

                    // Obtenemos el listado.
                    g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_ParaAgregar = ctx_Contexto.Database.SqlQuery<INTERNO_COM_PedidosComprasCabecera_Listado_Modelo>(str_Sql, prm_Param).ToList();

                    // Recorremos los ejercicios activos y los unimos.
                    g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_ParaAgregar.ForEach(m => m.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(x => x.temporadaFechaInicio <= m.fecha && x.temporadaFechaFin >= m.fecha).FirstOrDefault());

                    // Dependiendo si traemos datos o no.
                    if (g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_ParaAgregar != null && g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_ParaAgregar.Count > 0)
                    {
                        #region PREPARAMOS CARGA DE DATOS ANEXOS.

                        #region REALIZAMOS POR CADA HILO.
                        // Inicializamos modelo.
                        for (int i = 0; i < g_int_TotalHilos_ParaAgregar; i++)
                        {
                            // Flags are reset before the thread starts, because a true left over
                            // from an earlier call would end the wait below at once.
                            g_bol_Hilos_Terminados_ParaAgregar[i] = false;
                        }

                        // Inicializamos hilo.
                        System.Threading.ThreadStart childReferenceA = new System.Threading.ThreadStart(Obtener_Anexos_Modelo_Obtener_ParaAgregar);
                        // The worker reads
                        // g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_ParaAgregar, so
                        // that field must already hold this call's headers when the thread starts.
                        System.Threading.Thread childThreadA = new System.Threading.Thread(childReferenceA);

                        // Empezamos hilo.
                        childThreadA.Start();

                        // Comprobar si todos los procesos han terminado.
                        bool isTime = false;
                        // Blocks the calling thread until every entry in
                        // g_bol_Hilos_Terminados_ParaAgregar is true. The worker sets entry 0 in
                        // its finally block.
                        while (!isTime)
                        {
                            // Assumed done at the start of each pass, then cleared by the first
                            // flag still false.
                            isTime = true;
                            // Scans all flags, not only the worker's own entry.
                            foreach (bool bol in g_bol_Hilos_Terminados_ParaAgregar)
                            {
                                // One pending flag is enough to keep waiting.
                                if (bol == false)
                                {
                                    // Forces another pass of the polling loop.
                                    isTime = false;
                                    // The rest of the flags need not be checked once one is false.
                                    break;
                                }
                            }

                            // Esperamos con delay para no bloquear en exceso y permitir el normal funcionamiento a la app.
                            System.Threading.Thread.Sleep(10);
                        }
                        #endregion

                        #region UNIMOS MODELOS - COM_PedidosComprasCabecera_Anexos.
                        // Runs only after the wait, so the annex field is the one written by this
                        // call's worker.
                        foreach (INTERNO_COM_PedidosComprasCabecera_Listado_Modelo mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo in g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_ParaAgregar)
                        {
                            // Si tiene algún anexo lo relacionamos.
                            if (g_lst_COM_PedidosComprasCabecera_Anexos_ParaAgregar != null && g_lst_COM_PedidosComprasCabecera_Anexos_ParaAgregar.Count > 0)
                            {
                                // Each header gets the annexes whose idPedidoCompraCabecera equals
                                // its id, or an empty list when it has none. If the annex list is
                                // null or empty, the property is left as the query returned it.
                                mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.COM_PedidosComprasCabecera_Anexos =
                                    g_lst_COM_PedidosComprasCabecera_Anexos_ParaAgregar.Where(m => m.idPedidoCompraCabecera == mdl_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo.id).ToList();
                            }
                        }

                        #endregion

                        #endregion
                    }

                    // Lo convertimos a un listado de objetos.
                    g_lst_ListadoDinamico = g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_ParaAgregar.Cast<object>().ToList();
                    #endregion
                }
            }
            catch (Control_Errores exc_Errores)
            {
                #region RETROWS EXCEPCIONES PERSONALIZADAS.

                // A rethrow keeps the Control_Errores and its stack unchanged, so errors from the
                // helpers are not wrapped twice.
                throw;

                #endregion
            }
            catch (Exception exc_Excepcion)
            {
                #region GENERAMOS EXCEPCION.

                // Wraps any other exception with this method's path as text, so callers only need
                // to handle Control_Errores.
                throw new Control_Errores("", exc_Excepcion, "COM_PedidosComprasCabecera_Datos/Obtener_Listado_ParaAgregar_EnEntradaMercancia", true);

                #endregion
            }
            finally
            {
                #region CERRAR CONEXIONES SQL

                // Cerramos la conexion al acabar.
                ctx_Contexto.Database.Connection.Close();
                // If new Selsaro_Entities() throws, ctx_Contexto is still null here, and this
                // finally block throws a NullReferenceException that replaces the original error.
                ctx_Contexto.Dispose();

                #endregion
            }

            // Devolvemos resultado.
            return g_lst_ListadoDinamico;

            #endregion
        }

        /// <summary>
        /// Runs on the worker thread and loads the annexes of every header in the listing field in
        /// one call, passing their ids. If that load raises a Control_Errores, the annex field is
        /// not assigned here, and the caller still carries on because the finally block sets the
        /// flag.
        /// </summary>
        private void Obtener_Anexos_Modelo_Obtener_ParaAgregar()
        {
            // The flag is set in finally so the polling caller is released whether or not the load
            // succeeded.
            try
            {
                // Instanciamos modelo.
                COM_PedidosComprasCabecera_Anexos_Datos obj_COM_PedidosComprasCabecera_Anexos_Datos = new COM_PedidosComprasCabecera_Anexos_Datos();

                // Asignamos modelo con los datos obtenidos.
                g_lst_COM_PedidosComprasCabecera_Anexos_ParaAgregar =
                        obj_COM_PedidosComprasCabecera_Anexos_Datos.Obtener_ModeloListado_Por_IdsPedidoCompraCabecera(g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_ParaAgregar.Select(x => x.id).ToList());
            }
            catch (Control_Errores exc_Errores)
            {
            }
            finally
            {
                // Informamos hilo ha terminado.
                g_bol_Hilos_Terminados_ParaAgregar[0] = true;
            }
        }

        #endregion

        #endregion

        #region METODOS OBTENER_POR_...

        /// <summary>
        /// Returns the headers that own at least one of the given order lines, excluding deleted,
        /// anulled and cancelled headers, each with all of its lines attached. It runs two queries:
        /// first the distinct header ids, then their columns. When no header qualifies, the second
        /// query and the line load are skipped, and the method returns whatever
        /// g_lst_COM_PedidosComprasCabecera_SegunListado_PedidoCompraLinea already holds.
        /// </summary>
        public List<COM_PedidosComprasCabecera> Obtener_Por_PedidosCompraLineas(List<long> _lst_idPedidoCommpraLinea)
        {
            #region DECLARAR E INICIALIZAR VARIABLES.

            // Sentencia SQL.
            String str_Sql;
            // Parametros SQL.
            Object[] prm_Param;
            // Listado de parametros SQL.
            List<System.Data.SqlClient.SqlParameter> lst_Param;
            // Listado de parametros SQL en tipo texto INT.
            List<int> lst_SQL_ParametrosINT;

            // Parametros sql para ser introducidos.
            String str_Propiedades_SQL;

            // Condiciones WHERE.
            string str_CondicionWhere_Situacion;
            // Reused for two IN lists: first the given line ids, then the header ids found by the
            // first query.
            string str_CondicionWhere_Ids;

            // Listado para alamacenar ids.
            List<Int64> lst_ids;

            // Contexto para Entity Framework.
            Selsaro_Entities ctx_Contexto = null;

            #endregion

            // Control_Errores from the line worker, stored and thrown after the wait, reaches the
            // first catch and is rethrown unwrapped.
            try
            {
                #region OBTENER LISTADO.

                // Realizamos las conexiones pertinentes.
                ctx_Contexto = new Selsaro_Entities();
                {
                    // Evitamos el LazyLoading por defecto de EntityFramework para evitar posibles bloqueos.
                    // Todas las consultas sobre las entidades se realizan directamente consultando en SQL.
                    ctx_Contexto.Configuration.LazyLoadingEnabled = false;

                    // Creamos la lista para almacenar parametros.
                    lst_SQL_ParametrosINT = new List<int>();

                    // The anulled and cancelled codes are parsed to integers, so a non-numeric
                    // code raises a FormatException that the general catch wraps.
                    lst_SQL_ParametrosINT.Add(Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Codigo));
                    // These two codes form the NOT IN list that excludes headers in either
                    // situation.
                    lst_SQL_ParametrosINT.Add(Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Codigo));

                    // Cramos la lista para almacenar parametros.
                    lst_Param = new List<System.Data.SqlClient.SqlParameter>();

                    // Formamos el condicionWHERE de la situacion.
                    // Formamos el contenido con los datos recibidos.
                    str_CondicionWhere_Situacion = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_SQL_ParametrosINT);

                    // Convertimos el listado que contiene los ids a un solo string "(12,32,21)" para añadirlo a la sql.
                    str_CondicionWhere_Ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idPedidoCommpraLinea);

                    // Formamos los parametros.
                    prm_Param = lst_Param.ToArray();

                    #region OBTENEMOS LISTADO CON FILTROS.

                    // SQL. Obtenemos los id del pedidocompra que estana asociados a los PedidobCompra_Linea.
                    str_Sql = " SELECT  ";
                    str_Sql += " Distinct COM_PedidosComprasCabecera.id ";
                    // The INNER JOIN keeps only headers that have lines, and the line filter
                    // further down narrows them to the given ones.
                    str_Sql += " FROM COM_PedidosComprasCabecera    ";
                    str_Sql += " INNER JOIN COM_PedidosComprasLineas    ";
                    // Lines are matched to headers through idPedidoCompraCabecera.
                    str_Sql += " ON COM_PedidosComprasCabecera.id=COM_PedidosComprasLineas.idPedidoCompraCabecera    ";
                    str_Sql += " WHERE ";
                    // Only the header's deletion date is checked, so a deleted line still links
                    // its header here.
                    str_Sql += " COM_PedidosComprasCabecera.fechaBorrado IS null ";

                    // Decimos que no tenga el estado del cebecera "anulado" o "cancelado".
                    str_Sql += " AND ( NOT COM_PedidosComprasCabecera.situacion in ( " + str_CondicionWhere_Situacion + ")) ";

                    // Pasamos el listado de ids PedidosCompraLinea de la condicion.
                    str_Sql += " AND COM_PedidosComprasLineas.id in ( " + str_CondicionWhere_Ids + " ) ";

                    // Obtenemos el listado.
                    lst_ids = ctx_Contexto.Database.SqlQuery<Int64>(str_Sql, prm_Param).ToList();

                    // Consultamos los datos si tenemos resultados.
                    if (lst_ids != null && lst_ids.Count() > 0)
                    {
                        // Formamos el condicionWHERE.
                        // Formamos el contenido con los datos recibidos.
                        str_CondicionWhere_Ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_ids);

                        // SQL.
                        str_Propiedades_SQL = "COM_PedidosComprasCabecera.id";
                        // These names must match properties of the COM_PedidosComprasCabecera
                        // entity, since SqlQuery maps by column name.
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.numeroDocumento";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.descripcion";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.fecha";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.estado";
                        // Unlike the listing query, this one returns guid, fechaBorrado and
                        // observaciones, but no joined master data.
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.guid";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.fechaBorrado";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.situacion";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.autorizado";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.descuentoProntoPago";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.descuentoFinalFactura";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.recargo";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.fechaPrevista";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.referencia";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.observaciones";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.total";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.total_baseImponible";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.total_bruto";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.total_descuentoFinalFactura";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.total_descuentoProntoPago";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.total_impuesto";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.total_recargo";
                        // Foreign keys are read as plain values. With lazy loading off, no related
                        // entity is fetched through them.
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.idProveedor";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.idMoneda";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.idImpuestoCabecera";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.idDelegacion";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.idEmpresa";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.idEmpleado";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion";
                        str_Propiedades_SQL += ",COM_PedidosComprasCabecera.idClaveAnalitica";

                        // Columns are selected without aliases, so each one maps to the entity
                        // property of the same name.
                        str_Sql = " SELECT " + str_Propiedades_SQL;
                        str_Sql += " FROM ";
                        str_Sql += "  COM_PedidosComprasCabecera ";
                        // No other filter is needed, because every id here already passed the
                        // deletion and situation checks in the first query.
                        str_Sql += " WHERE ";

                        // Obtenemos solamente entre los ids que traemos.
                        str_Sql += " COM_PedidosComprasCabecera.id in ( " + str_CondicionWhere_Ids + " ) ";

                        // Obtenemos el listado.
                        g_lst_COM_PedidosComprasCabecera_SegunListado_PedidoCompraLinea = ctx_Contexto.Database.SqlQuery<COM_PedidosComprasCabecera>(str_Sql, prm_Param).ToList();

                        // Dependiendo si traemos datos o no.
                        if (g_lst_COM_PedidosComprasCabecera_SegunListado_PedidoCompraLinea != null && g_lst_COM_PedidosComprasCabecera_SegunListado_PedidoCompraLinea.Count > 0)
                        {
                            #region PREPARAMOS CARGA DE DATOS LINEAS.

                            #region REALIZAMOS POR CADA HILO.
                            // Inicializamos modelo.
                            for (int i = 0; i < g_int_TotalHilos_PedidoCompraLinea; i++)
                            {
                                // Flags are reset before the thread starts, so a true left over
                                // from an earlier call cannot end the wait at once.
                                g_bol_Hilos_Terminados_PedidoCompraLinea[i] = false;
                            }

                            // Inicializamos hilo.
                            g_err_Obtener_PedidoCompraLinea_Listado = null;
                            // The worker reads the header field filled just above, and the stored
                            // error is cleared first so a previous call's error is not thrown
                            // again.
                            System.Threading.ThreadStart childReferenceA = new System.Threading.ThreadStart(Obtener_PedidoCompraLinea_Modelo_Listado);
                            // One thread only, so the only flag it sets is entry 0.
                            System.Threading.Thread childThreadA = new System.Threading.Thread(childReferenceA);

                            // Empezamos hilo.
                            childThreadA.Start();

                            // Comprobar si todos los procesos han terminado.
                            bool isTime = false;
                            // Polls all flags every 10 ms, blocking the caller until the worker
                            // flags completion.
                            while (!isTime)
                            {
                                // Assumed done at the start of each pass, then cleared by the
                                // first flag still false.
                                isTime = true;
                                // Scans every entry of g_bol_Hilos_Terminados_PedidoCompraLinea.
                                foreach (bool bol in g_bol_Hilos_Terminados_PedidoCompraLinea)
                                {
                                    // One pending flag is enough to keep waiting.
                                    if (bol == false)
                                    {
                                        // Forces another pass of the polling loop.
                                        isTime = false;
                                        // The remaining flags need not be checked once one is
                                        // false.
                                        break;
                                    }
                                }

                                // Esperamos con delay para no bloquear en exceso y permitir el normal funcionamiento a la app.
                                System.Threading.Thread.Sleep(10);
                            }

                            // Headers whose lines could not be read are not returned without them.
                            if (g_err_Obtener_PedidoCompraLinea_Listado != null)
                            {
                                // Thrown on the calling thread after the wait, so the error
                                // reaches the caller instead of staying on the worker.
                                throw g_err_Obtener_PedidoCompraLinea_Listado;
                            }
                            #endregion

                            #region UNIMOS MODELOS - COM_PedidosComprasLineas.
                            // Runs only after a successful line load, so
                            // g_lst_COM_PedidosComprasLineas belongs to this call.
                            foreach (COM_PedidosComprasCabecera mdl_COM_PedidosComprasCabecera in g_lst_COM_PedidosComprasCabecera_SegunListado_PedidoCompraLinea)
                            {
                                // Si tiene alguna linea la relacionamos.
                                if (g_lst_COM_PedidosComprasLineas != null && g_lst_COM_PedidosComprasLineas.Count > 0)
                                {
                                    // Each header gets the lines whose idPedidoCompraCabecera
                                    // equals its id. These are all of its lines, not only the ids
                                    // passed in.
                                    mdl_COM_PedidosComprasCabecera.COM_PedidosComprasLineas =
                                        g_lst_COM_PedidosComprasLineas.Where(m => m.idPedidoCompraCabecera == mdl_COM_PedidosComprasCabecera.id).ToList();
                                }
                            }
                            #endregion

                            #endregion
                        }
                    }
                    #endregion
                }
            }
            catch (Control_Errores exc_Errores)
            {
                #region RETROWS EXCEPCIONES PERSONALIZADAS.

                // Control_Errores, including the one raised by the line worker, propagates
                // unchanged.
                throw;

                #endregion
            }
            catch (Exception exc_Excepcion)
            {
                #region GENERAMOS EXCEPCION.

                // Any other exception is wrapped with this method's path as text.
                throw new Control_Errores("", exc_Excepcion, "COM_PedidosComprasCabecera_Datos/Obtener_Por_PedidosCompraLineas", true);

                #endregion
            }
            finally
            {
                #region CERRAR CONEXIONES SQL

                // Cerramos la conexion al acabar.
                ctx_Contexto.Database.Connection.Close();
                // Disposed after closing, and only after both queries and the worker have finished
                // with the results.
                ctx_Contexto.Dispose();

                #endregion
            }

            // Devolvemos resultado.
            return g_lst_COM_PedidosComprasCabecera_SegunListado_PedidoCompraLinea;

            #endregion
        }

        // The lines' error, kept by the worker for Obtener_Por_PedidosCompraLineas to raise.
        private Control_Errores g_err_Obtener_PedidoCompraLinea_Listado = null;

        /// <summary>
        /// This runs on the worker thread and reads the header list published by
        /// Obtener_Por_PedidosCompraLineas. A Control_Errores is kept for the caller to raise once
        /// the wait ends, and completion is always flagged so the caller is never left waiting on
        /// an error.
        /// </summary>
        private void Obtener_PedidoCompraLinea_Modelo_Listado()
        {
            // Loads the lines of every header in the shared header field with one call, passing
            // the list of their ids.
            try
            {
                // Instanciamos modelo.
                COM_PedidosComprasLineas_Datos obj_ALM_PedidosComprasLineas_Datos = new COM_PedidosComprasLineas_Datos();

                // Asignamos modelo con los datos obtenidos.
                g_lst_COM_PedidosComprasLineas =
                        obj_ALM_PedidosComprasLineas_Datos.Obtener_PedidoCompraLinea_PorCabecera_Simple(g_lst_COM_PedidosComprasCabecera_SegunListado_PedidoCompraLinea.Select(x => x.id).ToList());
            }
            catch (Control_Errores exc_Errores)
            {
                // Only Control_Errores is captured and handed to the caller.
                g_err_Obtener_PedidoCompraLinea_Listado = exc_Errores;
            }
            finally
            {
                // Informamos hilo ha terminado.
                g_bol_Hilos_Terminados_PedidoCompraLinea[0] = true;
            }
        }
        #endregion

        #endregion
    }
}
