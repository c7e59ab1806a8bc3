using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Calculos = Selsaro_Aplicacion.Calculos;
using Modelos_Generales = Selsaro_Aplicacion.Modelos_Generales;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        /*------------------------------------------------ CONVERTIR A PEDIDO COMPRA ------------------------------------------------*/

        /// <summary>
        /// Procesos que recalcula los importes de las lineas
        /// y los guarda en la clase del resumen que servira
        /// para poder crear los registros de resumen.
        /// </summary>
        /// <param name="_mdl_COM_PedidosComprasCabecera">El modelo con los datos del pedido de compra</param>
        /// <returns>El resultado de la operacion</returns>
        INTERNO_ValorDevuelto_Modelo Proceso_ConvertirAPedidoCompra_PedidoCompraCabecera_Resumen_AGrabar(COM_PedidosComprasCabecera _mdl_COM_PedidosComprasCabecera)
        {
            // The result starts as a success with no payloads, so paths that compute nothing still
            // report success; an exception is what turns it into a failure.
            INTERNO_ValorDevuelto_Modelo _return = new INTERNO_ValorDevuelto_Modelo();
            _return.TodoCorrecto = true;
            _return.Objeto = null;
            _return.Objeto_Auxiliar_1 = null;


            // Created before the try so that it can be returned as Objeto even when no tax
            // calculation runs. If an exception occurs before Objeto is set, Objeto stays null.
            List<COM_PedidosComprasCabecera_Resumen> _LST_PedidosComprasCabecera_Resumen = new List<COM_PedidosComprasCabecera_Resumen>();

            try
            {
                // The tax header chosen on the order; it goes to the calculator unchanged.
                GEN_ImpuestosCabecera _mdl_GEN_ImpuestosCabecera = Selsaro_General.Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(_mdl_COM_PedidosComprasCabecera.idImpuestoCabecera);


                //Obtenemos los datos de tidos de impuestos
                List<Modelos_Generales.INTERNO_GEN_ImpuestosTipos_Listado_Modelo> _LST_GEN_ImpuestosTipos_Listado_Modelo = Selsaro_General.Datos_Generales.GEN_ImpuestosTipos_Obtener_Listado();


                // When the tax types list is null, all calculation is skipped and the method
                // returns success with an empty summary list.
                if (_LST_GEN_ImpuestosTipos_Listado_Modelo != null)
                {

                    //Preparamos los datos para recalcular los importes de las lineas y posteriormente con ellos,
                    //poder guardar en el resumen.
                    List<Calculos.VentasCompras.INTERNO_VentasCompras_Calculo_Lineas_Modelo> _LST_LINEAS = new List<Calculos.VentasCompras.INTERNO_VentasCompras_Calculo_Lineas_Modelo>();

                    // Holds the first child line of whichever order line is being read. It is
                    // reassigned only when that line has children, so a leftover value from an
                    // earlier line is never added.
                    COM_PedidosComprasLineas _mdl_COM_PedidosComprasLineas_AntiguaUnidadColumna = null;

                    foreach (COM_PedidosComprasLineas __mdl_COM_PedidosComprasLineas in _mdl_COM_PedidosComprasCabecera.COM_PedidosComprasLineas)
                    {
                        // Each order line becomes one calculation line carrying its article, tax
                        // type and amount, with -1 and false passed as they are. A null importe
                        // counts as 0.
                        _LST_LINEAS.Add(new Calculos.VentasCompras.INTERNO_VentasCompras_Calculo_Lineas_Modelo(__mdl_COM_PedidosComprasLineas.idArticulo, -1, false, __mdl_COM_PedidosComprasLineas.idImpuestoTipo, __mdl_COM_PedidosComprasLineas.importe == null ? 0 : __mdl_COM_PedidosComprasLineas.importe.Value));


                        // Only the first child of COM_PedidosComprasLineas1 is added. An order
                        // line with three children adds two calculation lines in total: itself and
                        // its first child.
                        if (__mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1 != null && __mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1.Count > 0)
                        {
                            _mdl_COM_PedidosComprasLineas_AntiguaUnidadColumna = __mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1.FirstOrDefault();

                            _LST_LINEAS.Add(new Calculos.VentasCompras.INTERNO_VentasCompras_Calculo_Lineas_Modelo(_mdl_COM_PedidosComprasLineas_AntiguaUnidadColumna.idArticulo, -1, false, _mdl_COM_PedidosComprasLineas_AntiguaUnidadColumna.idImpuestoTipo, _mdl_COM_PedidosComprasLineas_AntiguaUnidadColumna.importe == null ? 0 : _mdl_COM_PedidosComprasLineas_AntiguaUnidadColumna.importe.Value));
                        }


                    }


                    //Recalculamos los importes de las lineas mediante nuestro gestor de impuestos
                    Calculos.VentasCompras.VentasCompras_Impuestos_Calculos _obj_VentasCompras_Impuestos_Calculos = new Calculos.VentasCompras.VentasCompras_Impuestos_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, _mdl_COM_PedidosComprasCabecera.idProveedor, _mdl_COM_PedidosComprasCabecera.fecha, _mdl_COM_PedidosComprasCabecera.idEmpresa);
                    // The header's prompt-payment and final-invoice discounts go to the calculator
                    // as they are. The null list is cast to List<VTA_AlbaranesCabecera> to choose
                    // the overload. A null recargo is treated as false, so no surcharge is
                    // applied.
                    INTERNO_ValorDevuelto_Modelo _INT_ValorDevuelto_Modelo = _obj_VentasCompras_Impuestos_Calculos.Calcular_ImportesImpuestos(_mdl_GEN_ImpuestosCabecera, _LST_GEN_ImpuestosTipos_Listado_Modelo, _mdl_COM_PedidosComprasCabecera.descuentoProntoPago, _mdl_COM_PedidosComprasCabecera.descuentoFinalFactura, null, _LST_LINEAS, (List<VTA_AlbaranesCabecera>)null, (_mdl_COM_PedidosComprasCabecera.recargo == null ? false : _mdl_COM_PedidosComprasCabecera.recargo.Value));
                    // On success, Objeto is expected to hold a
                    // List<INTERNO_ImportesImpuestos_Modelo>. The cast on the next line throws
                    // InvalidCastException if it holds another type, and the general catch turns
                    // that into a failure.
                    if (_INT_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        //Recogemos los datos de retorno
                        List<Modelos_Generales.INTERNO_ImportesImpuestos_Modelo> _LST_Resultado = (List<Modelos_Generales.INTERNO_ImportesImpuestos_Modelo>)_INT_ValorDevuelto_Modelo.Objeto;


                        // A null or empty result leaves the summary empty while the method still
                        // reports success.
                        if (_LST_Resultado != null && _LST_Resultado.Count > 0)
                        {

                            // The calculator's auxiliary object is passed through to the caller
                            // unchanged.
                            _return.Objeto_Auxiliar_1 = _INT_ValorDevuelto_Modelo.Objeto_Auxiliar_1;


                            //Guardamos los resultados en la clase resumen
                            foreach (Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo _mdl_INTERNO_ImportesImpuestos_Modelo in _LST_Resultado)
                            {
                                // One summary row is built per result entry. Both id fields are
                                // -1. IdImpuestoTipo and IdImpuestoLinea are read with .Value, so
                                // a null in either throws and the method ends as a logged failure.
                                // Null tax and surcharge percentages are stored as 0.
                                _LST_PedidosComprasCabecera_Resumen.Add(new COM_PedidosComprasCabecera_Resumen
                                {
                                    id = -1,
                                    idPedidoCompraCabecera = -1,
                                    idImpuestoTipo = _mdl_INTERNO_ImportesImpuestos_Modelo.IdImpuestoTipo.Value,
                                    idImpuestoLinea = _mdl_INTERNO_ImportesImpuestos_Modelo.IdImpuestoLinea.Value,
                                    bruto = _mdl_INTERNO_ImportesImpuestos_Modelo.Bruto,
                                    descuentoFinalFactura_Valor = _mdl_INTERNO_ImportesImpuestos_Modelo.DescuentoFacturaFinal_Calculado,
                                    descuentoProntoPago_Valor = _mdl_INTERNO_ImportesImpuestos_Modelo.DescuentoProntoPago_Calculado,
                                    baseImponible = _mdl_INTERNO_ImportesImpuestos_Modelo.BaseImponible,
                                    impuesto_Porcentaje = _mdl_INTERNO_ImportesImpuestos_Modelo.Impuesto_Porcentaje == null ? 0 : _mdl_INTERNO_ImportesImpuestos_Modelo.Impuesto_Porcentaje.Value,
                                    impuesto_Valor = _mdl_INTERNO_ImportesImpuestos_Modelo.Impuesto_Calculado,
                                    recargo_Porcentaje = _mdl_INTERNO_ImportesImpuestos_Modelo.Recargo_Porcentaje == null ? 0 : _mdl_INTERNO_ImportesImpuestos_Modelo.Recargo_Porcentaje.Value,
                                    recargo_Valor = _mdl_INTERNO_ImportesImpuestos_Modelo.Recargo_Calculado,
                                    total = _mdl_INTERNO_ImportesImpuestos_Modelo.Total

                                });

                            }

                        }

                    }
                    else
                    {
                        _return = _INT_ValorDevuelto_Modelo;
                    }
                }
                // Sets the summary list on whichever result object is current, including a
                // replaced failure result.
                _return.Objeto = _LST_PedidosComprasCabecera_Resumen;
            }
            catch (Control_Errores)
            {
                // Control_Errores marks failure without logging here and leaves Mensaje unset.
                _return.TodoCorrecto = false;
            }
            catch (Exception ex)
            {
                _return.TodoCorrecto = false;
                // Any other exception is logged under this method's path and reported as a
                // failure.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_ConvertirAPedidoCompra_PedidoCompraCabecera_Resumen_AGrabar");
            }
            return _return;
        }



        /// <summary>
        /// Proceso que graba los datos en la base de datos.
        /// Tanto el pedido de compra, como el resumen del mismo.
        /// </summary>
        /// <param name="_mdl_COM_PedidosComprasCabecera">El modelo con los datos del pedido de compra</param>
        /// <param name="_lng_idSolicitudOfertaCabecera">El id de la solicitud oferta asociada</param>
        /// <returns>El resultado de la operacion</returns>
        INTERNO_ValorDevuelto_Modelo Proceso_ConvertirAPedidoCompra_GrabarDatos(COM_PedidosComprasCabecera _mdl_COM_PedidosComprasCabecera, long _lng_idSolicitudOfertaCabecera, BackgroundWorker _obj_BackgroundWorker)
        {
            // Starts as a success, but it is overwritten by each data call, so the last call made
            // decides the final state.
            INTERNO_ValorDevuelto_Modelo _return = new INTERNO_ValorDevuelto_Modelo();
            _return.TodoCorrecto = true;

            // TransactionScopeOption.Required joins an existing ambient transaction or starts one.
            // The insert and the request update both run inside it, so they commit together or not
            // at all.
            using (System.Transactions.TransactionScope _transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.MaxValue))
            {
                try
                {
                    //Grabamos los datos de la cabecera
                    _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_AGREGANDODATOS());
                    // On success, the insert result's Id holds the new order header's id, which is
                    // read just below.
                    _return = g_obj_COM_PedidosComprasCabecera_Datos.Insertar(_mdl_COM_PedidosComprasCabecera);
                    // If the insert fails, Complete is never called, so leaving the using block
                    // rolls back whatever the insert did.
                    if (_return.TodoCorrecto)
                    {
                        // ACTUALIZAMOS EL ID CON EL QUE SE HA GUARDADO EL PADRE
                        long _lng_idpadre = _return.Id;

                        //Actualizamos la solicitud de oferta y le asignamos el id del pedido de compra
                        _return = g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Situacion_IdPedidoCompraCabecera(_lng_idSolicitudOfertaCabecera, int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo), _lng_idpadre);
                        // The request is set to the accepted situation and linked to the new order
                        // id. If this update fails, the order insert is rolled back as well.
                        if (_return.TodoCorrecto)
                        {

                            // The caller gets both ids: Id is the quotation request and Objeto is
                            // the new order header. For example, converting request 42 into order
                            // 7 returns Id 42 and Objeto 7.
                            _return.Id = _lng_idSolicitudOfertaCabecera;
                            _return.Objeto = _lng_idpadre;

                            // Complete followed by Dispose commits. The using block's own Dispose
                            // then runs on a scope that is already disposed.
                            _transaction.Complete();
                            _transaction.Dispose();
                        }
                    }
                }
                catch (Control_Errores)
                {
                    // Disposing without Complete rolls the transaction back. No log or message is
                    // written on this path.
                    _return.TodoCorrecto = false;
                    _transaction.Dispose();
                }
                catch (Exception ex)
                {
                    _transaction.Dispose();
                    _return.TodoCorrecto = false;
                    // The exception is logged after the rollback, so the log entry does not depend
                    // on the database work.
                    Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_ConvertirAPedidoCompra_GrabarDatos");
                }
            }
            // On a failure from either data call, Id and Objeto are whatever that data call
            // returned.
            return _return;
        }




        /// <summary>
        /// Proceso que busca el siguiente codigo para el pedido de compra.
        /// </summary>
        /// <param name="_lng_idDelegacion">El id de la delegacion</param>
        /// <param name="_lng_idEmpresa">El id de la empresa</param>
        /// <returns>El resultado de la operacion, incluyendo el siguiente codigo</returns>
        public INTERNO_ValorDevuelto_Modelo Proceso_ConvertirAPedidoCompra_Buscar_CodigoSiguiente_PedidoCompra(long _lng_idDelegacion, long _lng_idEmpresa, GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa)
        {
            // Starts as a success; Objeto is filled only when a number is found.
            INTERNO_ValorDevuelto_Modelo _return = new INTERNO_ValorDevuelto_Modelo();
            _return.TodoCorrecto = true;


            try
            {

                //Obtenemos el siguiente codigo libre
                string _str_numeroDocumentoSiguiente = Selsaro_General.Datos_Generales.Buscar_CodigoSiguiente_Numerico("COM_PedidosComprasCabecera", "numeroDocumento", "idEmpresa", _lng_idEmpresa, "idDelegacion", _lng_idDelegacion, true, 16, "fecha", _mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio, _mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin);

                // The lookup is made in COM_PedidosComprasCabecera.numeroDocumento, filtered by
                // company and branch and limited to fechas inside the active exercise's season
                // start and end dates. The string "-1" is the lookup's answer when no further
                // number is available. A null exercise model throws and is handled by the general
                // catch.
                if (!_str_numeroDocumentoSiguiente.Equals("-1"))
                {
                    // The next number is returned as a string in Objeto.
                    _return.Objeto = _str_numeroDocumentoSiguiente;
                }
                else
                {
                    _return.TodoCorrecto = false;
                    // The limit-reached message names the field "Nº Documento".
                    _return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO("Nº Documento");
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores produces the generic next-code error message without logging;
                // other exceptions get the same message plus a log entry.
                _return.TodoCorrecto = false;
                _return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_ConvertirAPedidoCompra_Buscar_CodigoSiguiente_PedidoCompra");
                _return.TodoCorrecto = false;
                _return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            return _return;
        }



        /// <summary>
        /// Proceso que cierra la solicitud de oferta
        /// </summary>
        /// <param name="_lng_idPedidoCompraCabecera">El id de la solicitud de oferta</param>
        /// <param name="_mdl_COM_PedidosComprasCabecera">El modelo con los datos de la solicitud de oferta</param>
        /// <returns>El resultado de la operacion</returns>
        INTERNO_ValorDevuelto_Modelo Proceso_ConvertirAPedidoCompra_Cerrar_Documento(long _lng_idPedidoCompraCabecera, COM_PedidosComprasCabecera _mdl_COM_PedidosComprasCabecera)
        {
            // Mensaje starts empty, so callers can read it on success as well.
            INTERNO_ValorDevuelto_Modelo _return = new INTERNO_ValorDevuelto_Modelo();
            _return.TodoCorrecto = true;
            _return.Mensaje = "";

            // Uses the default timeout, unlike the save step.
            using (System.Transactions.TransactionScope _transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {

                try
                {
                    // The id received is passed to the quotation-request data object, which sets
                    // that record's state to the closed value. The result of this call becomes the
                    // method's result.
                    _return = g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Estado(_lng_idPedidoCompraCabecera, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO);

                    // Committed only when the state update succeeded; otherwise the Dispose that
                    // follows rolls it back.
                    if (_return.TodoCorrecto)
                    {
                        _transaction.Complete();
                    }

                    _transaction.Dispose();
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    // ThreadAbortException gets the same handling as other errors: the transaction
                    // is rolled back, the error is logged, and the close-document error message is
                    // set.
                    _transaction.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_ConvertirAPedidoCompra_Cerrar_Documento");
                    _return.TodoCorrecto = false;
                    _return.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    // Rolled back, with the close-document error message set but no log entry.
                    _transaction.Dispose();
                    _return.TodoCorrecto = false;
                    _return.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Exception ex)
                {
                    _transaction.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_ConvertirAPedidoCompra_Cerrar_Documento");
                    _return.TodoCorrecto = false;
                    _return.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
            }
            return _return;
        }


        //*************************************************  COPIAR  ************************************************

        /// <summary>
        /// Proceso para rellenar el DataGridView con los datos de los proveedores a seleccionar, que provienen de la hoja COPIAR.
        /// </summary>
        /// <param name="_str_filtro">El texto a filtrar</param>
        /// <param name="_bol_RecargarListado">Opcion a true para que se recargue el listado de los articulos aunque tenga los mismos datos de filtrado. False en otro caso.</param>
        public void Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(string _str_filtro, bool _bol_RecargarListado)
        {
            try
            {

                // An existing worker is reused. The cancel flag is set while waiting for the
                // previous fill to end, then cleared so that the new run does not start out
                // cancelled.
                if (g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR != null)
                {
                    g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = true;

                    // IsBusy turns false only after the worker's completion has been processed on
                    // the UI thread. Pumping messages with DoEvents is what lets this loop end
                    // instead of blocking forever.
                    while (g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.IsBusy)
                        Application.DoEvents();

                    g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = false;
                }
                else
                {
                    // The worker is created and its handlers attached only once. Reusing it on
                    // later calls keeps each handler from being subscribed more than once.
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR = new BackgroundWorker();
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.DoWork += TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_DoWork;
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.ProgressChanged += TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_ProgressChanged;
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.RunWorkerCompleted += TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_Completed;

                    // Progress reporting and cancellation are enabled before the first run, since
                    // both are needed while the grid fills.
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.WorkerReportsProgress = true;
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.WorkerSupportsCancellation = true;
                }

                // The grid, the inserted-row counter and the progress bar are reset before the new
                // run, so rows from an earlier run never mix with new ones.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresASeleccionar_Listado.Rows.Clear();

                g_int_TotalRegistrosInsertados_ProveedoresASeleccionar_COPIAR = 0;
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresASeleccionar_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresASeleccionar_BarraProgreso.Selsaro_BarraProgreso_Actualizar = 0;

                //Asignamos los parametros de entrada del proceso asincrono
                List<Object> _lst_Parametros_Entrada = new List<Object>();
                // The inputs are passed by position: 0 is the filter text, 1 is the selected
                // filter item (which may be null), 2 is match case, 3 is whole word, 4 is the sort
                // column and 5 is the reload flag.
                _lst_Parametros_Entrada.Add(_str_filtro);
                _lst_Parametros_Entrada.Add((INTERNO_ComboBox_Modelo)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_Filtros.SelectedItem);
                _lst_Parametros_Entrada.Add(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_CheckBox_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Checked);
                _lst_Parametros_Entrada.Add(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_CheckBox_Copiar_ProveedoresASeleccionar_PalabraCompleta.Checked);

                // The chosen sort column is used only when an item is selected and its
                // Identificador is not blank after trimming. For example, an Identificador of "  "
                // falls back to the listing's default sort column.
                if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                {
                    _lst_Parametros_Entrada.Add(((INTERNO_ComboBox_Modelo)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador);
                }
                else
                {
                    _lst_Parametros_Entrada.Add(g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO());
                }

                // The waiting loop above ensures the worker is no longer busy when RunWorkerAsync
                // is called, so the call does not throw for a busy worker.
                _lst_Parametros_Entrada.Add(_bol_RecargarListado);

                //Iniciamos la tarea asincrona
                g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.RunWorkerAsync(_lst_Parametros_Entrada);
            }
            catch (Control_Errores ex)
            {
                // Errors are logged and the user is shown a load-error message; nothing is
                // rethrown, so the grid stays cleared.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSLISTADO());
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSLISTADO());
            }
        }
    }
}
