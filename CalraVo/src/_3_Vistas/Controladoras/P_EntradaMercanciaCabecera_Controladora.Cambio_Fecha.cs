/*
 * Changes the date of a goods-receipt header and keeps its lines and stock movements in step with
 * it; a separate routine rewrites the header's supplier data and each line's supplier article
 * code. Cambio_Fecha runs on the UI thread: it prepares or cancels a BackgroundWorker, packs the
 * new date and the recalculation choice into a list, starts the worker and then blocks on a modal
 * progress dialog. DoWork first checks that every line's tax type is valid on the new date. It
 * then either recalculates the lines and streams their ids back, or moves each line's stock
 * movement to the new date inside one transaction. Progress comes back through ReportProgress
 * codes, which TareaAsincrona_Cambio_Fecha_ProgressChanged maps to the dialog's maximum, position
 * and message, or to a grid row. The header model, the in-memory line list and the wait-dialog
 * field are shared, and in-memory header values change only after a transaction commits.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo.General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using CalraVo._0_Modelos;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using CalraVo._3_Vistas.Controladoras;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        private INTERNO_ValorDevuelto_Modelo Actualizar_Proveedor_Y_CodigoArticuloProveedor(MAE_Proveedores _mdl_MAE_Proveedores, BackgroundWorker _obj_BackgroundWorker)
        {
            INTERNO_ValorDevuelto_Modelo l_obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            l_obj_INTERNO_ValorDevuelto_Modelo.Objeto = null;
            try
            {
                // The header update and every line update share this scope; leaving the block
                // without Complete, through the failure branch or an exception, rolls all of them
                // back.
                using (TransactionScope l_obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
                {
                    // Null supplier discounts are stored as 0 and a null recargo as false; the
                    // header keeps its current fecha because only the supplier data changes here.
                    l_obj_INTERNO_ValorDevuelto_Modelo = g_obj_COM_EntradasMercanciaCabecera_Datos.Actualizar_VariosCampos(
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id,
                        _mdl_MAE_Proveedores.id,
                        _mdl_MAE_Proveedores.idImpuestoCabecera,
                        _mdl_MAE_Proveedores.idMoneda,
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha,
                        _mdl_MAE_Proveedores.descuentoProntoPago.HasValue ? _mdl_MAE_Proveedores.descuentoProntoPago.Value : 0,
                        _mdl_MAE_Proveedores.descuentoFinalFactura.HasValue ? _mdl_MAE_Proveedores.descuentoFinalFactura.Value : 0,
                        _mdl_MAE_Proveedores.recargo.HasValue ? _mdl_MAE_Proveedores.recargo.Value : false);

                    // When the header write fails, the scope is disposed without Complete and that
                    // failing result is returned unchanged.
                    if (l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        //Primero recalculamos el codigo del artículo proveedor de las líneas
                        if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                        {
                            // The dialog expects this order: message first, position reset to 0,
                            // then the maximum set to the line count. With 5 lines, the bar gets a
                            // maximum of 5 and then positions 1 to 5, one per line.
                            _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_RECALCULANDO_REGISTROSLISTADO());
                            _obj_BackgroundWorker.ReportProgress(2, 0);
                            _obj_BackgroundWorker.ReportProgress(1, g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count); //Máximo de la barra de herramientas
                            int l_int_Barra = 0;
                            MAE_Articulos l_mdl_MAE_Articulos = null;
                            foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.OrderBy(m => m.numeroLinea))
                            {
                                l_mdl_MAE_Articulos = g_obj_VentasCompras_Impuestos_Calculos.Articulo_Obtener_Simple(l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idArticulo);
                                // Stays null when the article is not found, has no code
                                // collection, or has no live code for this supplier; the line is
                                // then updated with null.
                                long? l_mdl_IdCodArtProveedor = null;
                                if (l_mdl_MAE_Articulos != null && l_mdl_MAE_Articulos.MAE_Proveedores_CodigosArticuloProveedor != null)
                                {
                                    // Only codes without fechaBorrado that belong to the new
                                    // supplier qualify; when several qualify, the first one in the
                                    // collection's order is used.
                                    List<MAE_Proveedores_CodigosArticuloProveedor> l_mdl_MAE_Proveedores_CodigosArticuloProveedor = l_mdl_MAE_Articulos.MAE_Proveedores_CodigosArticuloProveedor.Where(m => m.fechaBorrado == null && m.idProveedor.Equals(_mdl_MAE_Proveedores.id)).ToList();

                                    if (l_mdl_MAE_Proveedores_CodigosArticuloProveedor != null && l_mdl_MAE_Proveedores_CodigosArticuloProveedor.Count > 0)
                                    {
                                        l_mdl_IdCodArtProveedor = l_mdl_MAE_Proveedores_CodigosArticuloProveedor.FirstOrDefault().id;
                                    }
                                }

                                // One write per line, by the line's own id, inside the shared
                                // scope.
                                g_obj_COM_EntradasMercanciaLineas_Datos.Actualizar_IdProveedorCodigoArticuloProveedor(l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.id, l_mdl_IdCodArtProveedor);

                                l_int_Barra += 1;
                                _obj_BackgroundWorker.ReportProgress(2, l_int_Barra);
                            }

                            // The caller gets the ids of all lines in the list's own order, not
                            // the numeroLinea order used for the writes above.
                            l_obj_INTERNO_ValorDevuelto_Modelo.Objeto = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Select(m => m.id).ToList();
                        }

                        // Committed before the in-memory header is touched, so a rollback never
                        // leaves the model showing a supplier the database does not hold.
                        l_obj_TransactionScope.Complete();
                        l_obj_TransactionScope.Dispose();

                        // Mirrors the stored values onto the header model, but keeps the nullable
                        // discounts and recargo exactly as the supplier holds them rather than the
                        // 0 and false substitutes written to the database.
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor = _mdl_MAE_Proveedores.id;
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idImpuestoCabecera = _mdl_MAE_Proveedores.idImpuestoCabecera;
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idMoneda = _mdl_MAE_Proveedores.idMoneda;
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoFinalFactura = _mdl_MAE_Proveedores.descuentoFinalFactura;
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoProntoPago = _mdl_MAE_Proveedores.descuentoProntoPago;
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.recargo = _mdl_MAE_Proveedores.recargo;
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;

                        // The navigation objects are swapped too, so code that reads the supplier,
                        // tax header or currency through the model sees the new ones.
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores = _mdl_MAE_Proveedores;
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_ImpuestosCabecera = _mdl_MAE_Proveedores.GEN_ImpuestosCabecera;
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Monedas = _mdl_MAE_Proveedores.GEN_Monedas;
                    }
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions become the generic save-error result without a log
                // entry here, unlike the other exceptions below.
                l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                l_obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception l_exc_Error)
            {
                l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                l_obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                // Any other exception is logged with the class and method name as its location
                // before the same generic result is returned.
                Control_Errores.Errores_Log("", l_exc_Error, "P_EntradaMercanciaCabecera_Controladora" + "/" + "Actualizar_Proveedor_Y_CodigoArticuloProveedor");
            }

            return l_obj_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Starts the date change for the loaded header, using the date text from the warehouse
        /// date selector. The argument decides whether lines are recalculated or only their stock
        /// movements are moved. The method returns only after the modal wait dialog closes, and any
        /// exception is logged rather than thrown.
        /// </summary>
        public void Cambio_Fecha(Enumerados_Compras.G_ENUM_CAMBIOFECHA _obj_ENUM_CAMBIOFECHA)
        {
            try
            {
                // One worker instance is kept in the field and reused. An existing one is asked to
                // cancel, and the UI thread pumps messages until it stops, because RunWorkerAsync
                // throws InvalidOperationException on a worker that is still busy. The first call
                // creates the worker and wires its three handlers once.
                if (g_obj_TareaAsincrona_Cambio_Fecha != null)
                {
                    g_obj_TareaAsincrona_Cambio_Fecha.CancelAsync();
                    while (g_obj_TareaAsincrona_Cambio_Fecha.IsBusy)
                    {
                        // IsBusy only clears once the worker's completion callback runs on this
                        // thread, and DoEvents is what lets that callback and any pending progress
                        // reports be delivered while the loop waits.
                        Application.DoEvents();
                    }
                }
                else
                {
                    g_obj_TareaAsincrona_Cambio_Fecha = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_Fecha.DoWork += new DoWorkEventHandler(TareaAsincrona_Cambio_Fecha_DoWork);
                    g_obj_TareaAsincrona_Cambio_Fecha.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Cambio_Fecha_ProgressChanged);
                    g_obj_TareaAsincrona_Cambio_Fecha.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cambio_Fecha_Completed);
                    // Both flags are needed: ReportProgress throws without the first, and
                    // CancelAsync throws without the second.
                    g_obj_TareaAsincrona_Cambio_Fecha.WorkerReportsProgress = true;
                    g_obj_TareaAsincrona_Cambio_Fecha.WorkerSupportsCancellation = true;
                }

                // Nothing runs without a loaded header; by this point the worker has already been
                // prepared or cancelled.
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo == null) return;
                // Compares only the day. The stored date is formatted as dd/MM/yyyy and matched as
                // text against the selector, so a time of day on the stored date never counts as a
                // change, and an unchanged day does no work at all.
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha.ToString("dd/MM/yyyy").Equals(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Fecha)) return;

                // For a recalculation, the grid rows, the line counters and the lines progress bar
                // are reset first, because the worker sends every recalculated line back as a
                // progress report and each report adds a row.
                if (_obj_ENUM_CAMBIOFECHA.Equals(Enumerados_Compras.G_ENUM_CAMBIOFECHA.SI_RECALCULARLINEAS))
                {
                    ((DataGridView)g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas).Rows.Clear();
                    g_int_TotalRegistrosInsertados_EntradaMercanciaLinea = 0;
                    g_int_TotalRegistros_EntradaMercanciaLinea = 0;
                    // The bar takes total 0 and position 0 from the counters just cleared.
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradaMercanciaLinea;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradaMercanciaLinea;
                }

                // DoWork reads this list by position: index 0 must be the DateTime and index 1 the
                // enum, or its casts fail.
                List<object> l_lst_DatosEnviar = new List<object>();
                // Parsed with the exact dd/MM/yyyy pattern and invariant culture, the same pattern
                // used in the comparison above; text in any other shape throws FormatException,
                // which the catch below logs.
                l_lst_DatosEnviar.Add(DateTime.ParseExact(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                l_lst_DatosEnviar.Add(_obj_ENUM_CAMBIOFECHA);

                g_obj_TareaAsincrona_Cambio_Fecha.RunWorkerAsync(l_lst_DatosEnviar);
                // True only while the wait dialog below is open for this run; it returns to false
                // when ShowDialog returns, or in the catch.
                g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = true;

                // A new dialog is created for every run and stored in the field that the
                // ProgressChanged handler writes to.
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                // ShowDialog blocks here until the dialog is closed, while the worker keeps
                // reporting into it.
                g_frm_PE_Esperando_BarraProgreso.ShowDialog();
                g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = false;
            }
            catch (Exception l_exc_Error)
            {
                // On failure, the dialog is closed if it was created and the field is cleared, so
                // the next call does not find a stale dialog.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = false;
                Control_Errores.Errores_Log("", l_exc_Error, "P_EntradaMercanciaCabecera_Controladora" + "/" + "Cambio_Fecha");
            }
        }

        /// <summary>
        /// Runs on the worker thread with the list built by Cambio_Fecha, and always leaves an
        /// INTERNO_ValorDevuelto_Modelo in e.Result through the finally block. It first validates
        /// tax types for the new date; only when all of them pass does it give the calculator the
        /// new date. It then either recalculates the lines or moves their stock movements in one
        /// transaction.
        /// </summary>
        private void TareaAsincrona_Cambio_Fecha_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo l_obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            // Success is the default; the tax check, the recalculation or the movement pass can
            // replace it with a failing result.
            l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            l_obj_INTERNO_ValorDevuelto_Modelo.Objeto = null;
            try
            {
                List<Object> l_lst_Object = (List<Object>)e.Argument;

                DateTime l_dtm_Datetime = (DateTime)l_lst_Object[0];
                Enumerados_Compras.G_ENUM_CAMBIOFECHA l_mdl_ENUM_CAMBIOFECHA = (Enumerados_Compras.G_ENUM_CAMBIOFECHA)l_lst_Object[1];

                // Each line's tax type is checked against the header tax selected on the form, for
                // the new date. The first line whose check is not true stops the loop, so the
                // message names only that article, as "(code) description", with the date in
                // dd/MM/yyyy. A null line list skips the check and counts as valid.
                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null)
                {
                    foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo m in g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo)
                    {
                        if (Selsaro_General.Datos_Generales.GEN_ImpuestosLineas_Existe(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id, m.idImpuestoTipo.Value, l_dtm_Datetime) != true)
                        {
                            l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                            String l_str_Articulo = "(" + m.Articulo_Codigo + ") " + m.Articulo_Descripcion;
                            l_obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA(l_str_Articulo, l_dtm_Datetime.ToString("dd/MM/yyyy"));
                            break;
                        }
                    }
                }

                if (l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (g_obj_VentasCompras_Impuestos_Calculos != null)
                    {
                        // The shared calculator receives the new date before either branch runs; a
                        // null calculator is skipped.
                        g_obj_VentasCompras_Impuestos_Calculos.Cambio_Fecha(l_dtm_Datetime);
                    }

                    // With recalculation, Actualizar_LineasRecalculadas receives the header's
                    // supplier, its descuentoGeneral (or 0 when null), the new date and this
                    // worker. On success its Objeto is cast to a list of line ids, so it must hold
                    // a List<long> or null.
                    if (l_mdl_ENUM_CAMBIOFECHA.Equals(Enumerados_Compras.G_ENUM_CAMBIOFECHA.SI_RECALCULARLINEAS))
                    {
                        //Recalculamos las líneas
                        INTERNO_ValorDevuelto_Modelo l_obj_INTERNO_ValorDevuelto_Modelo_Recalculo = Actualizar_LineasRecalculadas(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.descuentoGeneral.HasValue ? g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.descuentoGeneral.Value : 0, l_dtm_Datetime, (BackgroundWorker)sender);
                        List<long> l_lst_Ids = new List<long>();
                        if (l_obj_INTERNO_ValorDevuelto_Modelo_Recalculo.TodoCorrecto)
                        {
                            l_lst_Ids = (List<long>)l_obj_INTERNO_ValorDevuelto_Modelo_Recalculo.Objeto;
                            // The in-memory line list is replaced with an empty one before the ids
                            // go out, so entries from before the recalculation are not kept.
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo = new List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>();
                            // Refrescamos las líneas de la entrada de mercancía.
                            if (l_lst_Ids != null)
                            {
                                (sender as BackgroundWorker).ReportProgress(3, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROSLISTADO());
                                (sender as BackgroundWorker).ReportProgress(2, 0);
                                (sender as BackgroundWorker).ReportProgress(1, l_lst_Ids.Count); //Máximo de la barra de herramientas
                                // Follows the same sequence as the other progress passes: message,
                                // position 0, maximum equal to the id count, then one code-4
                                // report and one position report per id. With 3 ids, the dialog
                                // sees a maximum of 3 and positions 1, 2 and 3.
                                int l_int_Barra = 0;
                                foreach (long l in l_lst_Ids)
                                {
                                    // Cancellation is checked once per id; on cancel the loop
                                    // stops with e.Cancel set, and the finally block still stores
                                    // the current result, which at this point is the success
                                    // default.
                                    if ((sender as BackgroundWorker).CancellationPending)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }

                                    // Recuperar datos.
                                    (sender as BackgroundWorker).ReportProgress(4, l);

                                    l_int_Barra += 1;
                                    (sender as BackgroundWorker).ReportProgress(2, l_int_Barra);
                                    System.Threading.Thread.Sleep(1);
                                }
                            }
                        }
                        else
                        {
                            // A failed recalculation's own result, with its message, becomes the
                            // worker's result, and no ids are reported.
                            l_obj_INTERNO_ValorDevuelto_Modelo = l_obj_INTERNO_ValorDevuelto_Modelo_Recalculo;
                        }
                    }
                    else
                    {
                        // Without recalculation, lines keep their values and only their
                        // stock-diary movements change date; the success default lets a null or
                        // empty line list go straight to the date update.
                        INTERNO_ValorDevuelto_Modelo l_obj_INTERNO_ValorDevuelto_Modelo_Movimientos = new INTERNO_ValorDevuelto_Modelo();
                        l_obj_INTERNO_ValorDevuelto_Modelo_Movimientos.TodoCorrecto = true;
                        l_obj_INTERNO_ValorDevuelto_Modelo_Movimientos.Mensaje = "";
                        // Movements and the date update commit together; any failure or exception
                        // before Complete rolls every movement back.
                        using (TransactionScope l_obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
                        {
                        if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                        {
                            // Lines without idEntradaMercanciaLinea_Padre are treated as parents;
                            // each is processed before the lines whose
                            // idEntradaMercanciaLinea_Padre equals its id.
                            foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.idEntradaMercanciaLinea_Padre == null))
                            {
                                if (l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null)
                                {
                                    // Both sides of the update are copied from the same line, so
                                    // the article, warehouse, location, quantities, relation and
                                    // operation match. The only field that differs is the date:
                                    // Fecha_Actual is the new date and Fecha_Anterior is the
                                    // header's current one, with Modificacion set.
                                    INTERNO_ArticuloDiarioActualizar_Documentos_Modelo l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdArticulo_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idArticulo;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Fecha_Actual = l_dtm_Datetime;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdAlmacen_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idAlmacen;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdUbicacion_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idUbicacion;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.cantidad;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_cantidad;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.TipoCompraVenta_Opcion;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Relacion_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.relacion;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Operacion_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.operacion;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Modificacion = true;
                                    // Datos actuales que se necesitan recuperar
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdArticuloComodin_Anterior = null;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdArticulo_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idArticulo;
                                    // Relies on the header model still holding the old date, which
                                    // is why the model's fecha changes only after the commit
                                    // further down.
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdAlmacen_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idAlmacen;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdUbicacion_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idUbicacion;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.TipoCompraVenta_Opcion;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.cantidad;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_cantidad;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Relacion_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.relacion;
                                    l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Operacion_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.operacion;
                                    // A failing result ends the parent loop at once and is later
                                    // returned as the worker's result.
                                    l_obj_INTERNO_ValorDevuelto_Modelo_Movimientos = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo);
                                    if (l_obj_INTERNO_ValorDevuelto_Modelo_Movimientos.TodoCorrecto == false)
                                    {
                                        break;
                                    }

                                    if (l_obj_INTERNO_ValorDevuelto_Modelo_Movimientos.TodoCorrecto)
                                    {
                                        // Children of this parent get the same date move, built
                                        // the same way from their own values.
                                        List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> l_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.idEntradaMercanciaLinea_Padre == l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.id).ToList();
                                        if (l_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null && l_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Count > 0)
                                        {
                                            foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo in l_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo)
                                            {
                                                INTERNO_ArticuloDiarioActualizar_Documentos_Modelo l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.IdArticulo_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.idArticulo;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.Fecha_Actual = l_dtm_Datetime;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.IdAlmacen_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.idAlmacen;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.IdUbicacion_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.idUbicacion;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.Cantidad_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.cantidad;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.Cantidad_SegundaUnidad_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.segundaUnidad_cantidad;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.TipoCompraVentaOpcion_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.TipoCompraVenta_Opcion;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.Relacion_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.relacion;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.Operacion_Actual = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.operacion;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.Modificacion = true;
                                                // Datos actuales que se necesitan recuperar
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.IdArticuloComodin_Anterior = null;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.IdArticulo_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.idArticulo;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.IdAlmacen_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.idAlmacen;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.IdUbicacion_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.idUbicacion;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.TipoCompraVentaOpcion_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.TipoCompraVenta_Opcion;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.Cantidad_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.cantidad;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.Cantidad_SegundaUnidad_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.segundaUnidad_cantidad;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.Relacion_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.relacion;
                                                l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo.Operacion_Anterior = l_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Hijo.operacion;
                                                l_obj_INTERNO_ValorDevuelto_Modelo_Movimientos = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(l_mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo_Hijo);
                                                if (l_obj_INTERNO_ValorDevuelto_Modelo_Movimientos.TodoCorrecto == false)
                                                {
                                                    break;
                                                }
                                            }

                                            // A child failure breaks the child loop, and this
                                            // check carries the break out of the parent loop too,
                                            // so nothing is processed after the first failure.
                                            if (l_obj_INTERNO_ValorDevuelto_Modelo_Movimientos.TodoCorrecto == false)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (l_obj_INTERNO_ValorDevuelto_Modelo_Movimientos.TodoCorrecto)
                        {
                            // When the line list was null or empty, the loop above was skipped and
                            // this is the only write in the scope.
                            INTERNO_ValorDevuelto_Modelo l_obj_INTERNO_ValorDevuelto_Modelo_Fecha = Actualizar_Fecha(l_dtm_Datetime);
                            if (l_obj_INTERNO_ValorDevuelto_Modelo_Fecha.TodoCorrecto)
                            {
                                l_obj_TransactionScope.Complete();
                                l_obj_TransactionScope.Dispose();
                                // The in-memory date changes only after the commit, so the model
                                // never shows a date that was rolled back.
                                g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha = l_dtm_Datetime;
                            }
                            else
                            {
                                // The date update's failing result, with its message, is what the
                                // completion handler receives.
                                l_obj_INTERNO_ValorDevuelto_Modelo = l_obj_INTERNO_ValorDevuelto_Modelo_Fecha;
                            }
                        }
                        else
                        {
                            // The first failing movement result, with its message, is what the
                            // completion handler receives.
                            l_obj_INTERNO_ValorDevuelto_Modelo = l_obj_INTERNO_ValorDevuelto_Modelo_Movimientos;
                        }
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException l_exc_Error)
            {
                // A thread abort is logged and turned into the generic save error; the runtime
                // rethrows it when this block ends, but the finally block still runs and stores
                // the result.
                l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                l_obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", l_exc_Error, "P_EntradaMercanciaCabecera_Controladora" + "/" + "TareaAsincrona_Cambio_Fecha_DoWork");
            }
            catch (Control_Errores)
            {
                // Control_Errores gives the generic save error without a log entry here.
                l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                l_obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception l_exc_Error)
            {
                l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                l_obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", l_exc_Error, "P_EntradaMercanciaCabecera_Controladora" + "/" + "TareaAsincrona_Cambio_Fecha_DoWork");
            }
            finally
            {
                // Always set, so the completion handler receives a result on success, failure,
                // cancellation and exception alike.
                e.Result = l_obj_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Runs on the UI thread. Codes 1 and 2 carry integers, code 3 carries a message, and any
        /// other code carries a line id to add. Errors are ignored so one bad report does not
        /// stop the others.
        /// </summary>
        private void TareaAsincrona_Cambio_Fecha_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Codes are matched by their text form. Code 1 sets the dialog's maximum from
                // UserState parsed as Int32; for example, 12 lines reported as 12 give a maximum
                // of 12.
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    // Code 2 carries the running count, so after the third line the position is 3
                    // of the maximum set by code 1; the passes send 0 first to reset it.
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    // Code 3 replaces the dialog's text with the message sent, which each pass
                    // does before its count starts.
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
                else
                {
                    // The row of the line stored under this id is added; the grid was emptied before the lines came back.
                    Actualizar_Registro_EntradaMercanciaLinea(Convert.ToInt64(e.UserState), Enumerados.G_ENUM_TIPOACCION.Insercion, true, false);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
