/*
 * Runs on a BackgroundWorker thread and copies each chosen purchase order to every supplier
 * selected for copying. Each order and supplier pair goes through the same chain: validate taxes
 * for the target date, find the fiscal year, get the next document number, build the header,
 * rebuild the lines with that supplier's prices, compute the summary and totals, save, then close
 * the new document. Progress goes to the UI through ReportProgress, using the report type as the
 * percentage argument. Every result, including failures, ends up in e.Result as one summary text
 * and the list of saved ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrireRio;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        /// <summary>
        /// Handles the DoWork event, so it must not touch UI controls directly; it only reads form
        /// fields and reports through the worker passed as sender. Failures are counted and
        /// described instead of being rethrown, so the completion handler always receives a result
        /// object.
        /// </summary>
        private void TareaAsincrona_ProcesoCopia_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Retorno = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            Retorno.TodoCorrecto = true;
            // Counts order and supplier pairs, not orders: two orders copied to three suppliers
            // can give up to six successes.
            int Procesos_Correctos = 0;
            // Collects the id returned by each successful save and is handed back as
            // Retorno.Objeto.
            List<long> Ids = new List<long>();
            int Procesos_Error = 0;
            // Holds the error report for the whole run; the finally block prefixes it with the two
            // counts.
            string strConErrores = "";
            // Despite its name, this gathers the failure lines for the current order only; it is
            // cleared at the start of each order.
            string strSinErrores = "";
            // Declared outside the try and reset for each supplier; nothing reads it after the
            // loop.
            GEN_EjerciciosActivos_Empresa Ejercicio = null;
            try
            {
                // Checks the form input once before any copying; if it fails, its message becomes
                // the whole report and both counts stay at zero.
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Validacion = this.Procesos_Copiar_ValidarDatos();
                if ((Validacion.TodoCorrecto))
                {
                    List<CalraVo._0_Modelos.INTERNO_AUX_Procesos_Modelo> ListaCopiar = null;
                    // The radio button chooses the source list: the whole bag of records or only
                    // the rows the user selected.
                    if ((g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked))
                    {
                        ListaCopiar = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                    }
                    else
                    {
                        ListaCopiar = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                    }
                    // An empty or null list skips the loop and reports that nothing was selected.
                    if ((ListaCopiar != null) && (ListaCopiar.Count > 0))
                    {
                        ((System.ComponentModel.BackgroundWorker)sender).ReportProgress((int)Selsaro_Aplicacion.General.Validaciones.TrabajadorReportarProgreso_TiposReporteProgreso.Registros_A_Procesar, ListaCopiar.Count);
                        // One-based position sent with each RegistroProcesados_Consecutivo report,
                        // so the first order reports 1 and the last reports ListaCopiar.Count.
                        int i = 1;
                        string strConsejo = "";
                        foreach (CalraVo._0_Modelos.INTERNO_AUX_Procesos_Modelo i_Item in ListaCopiar)
                        {
                            try
                            {
                                // Heading line for this order, reused as the prefix of every
                                // failure message written for it.
                                strConsejo = " ◘ PEDIDO COMPRA (" + i_Item.Codigo_Long.ToString() + ") " + i_Item.Fecha.ToString() + System.Environment.NewLine;
                                strSinErrores = "";

                                ((System.ComponentModel.BackgroundWorker)sender).ReportProgress((int)Selsaro_Aplicacion.General.Validaciones.TrabajadorReportarProgreso_TiposReporteProgreso.Consejos, strConsejo);
                                ((System.ComponentModel.BackgroundWorker)sender).ReportProgress((int)Selsaro_Aplicacion.General.Validaciones.TrabajadorReportarProgreso_TiposReporteProgreso.RegistroProcesados_Consecutivo, i);

                                // Loads the full source order with its lines; a null result counts
                                // one error for the order, and no supplier is tried.
                                CalraVo._0_Modelos.INTERNO_COM_PedidosComprasCabecera_Modelo PedidoCompraCabecera = this.Procesos_Copiar_Obtener_PedidoCompraCabecera(i_Item.Id);
                                if ((PedidoCompraCabecera != null))
                                {
                                    // Each selected supplier id gets its own copy of the same
                                    // source order. A failure for one supplier does not stop the
                                    // next.
                                    foreach (long lng_idProveedor in g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR)
                                    {
                                        // Cleared so that a fiscal year found for the previous
                                        // supplier is not carried into this one.
                                        Ejercicio = null;
                                        // The supplier records are read through reflection on
                                        // their "id" property; the first record whose id equals
                                        // the selected id is used.
                                        var Registro = g_lst_ListadoRegistros_Proveedores_COPIAR.Where(m => m.GetType().GetProperty("id").GetValue(m, null) != null && m.GetType().GetProperty("id").GetValue(m, null) == lng_idProveedor).FirstOrDefault();
                                        if ((Registro != null))
                                        {
                                            // Indented supplier heading that starts each failure
                                            // line for this supplier, built from the record's
                                            // "codigo" and "nombreComercial" properties.
                                            string strConsejo_Proveedor = "       ► PROVEEDOR (" + Registro.GetType().GetProperty("codigo").GetValue(Registro, null) + ") " + Registro.GetType().GetProperty("nombreComercial").GetValue(Registro, null) + System.Environment.NewLine;
                                            // Validar Impuestos //
                                            DateTime Fecha = DateTime.ParseExact(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                                            // Checks the source header's tax, the source lines and
                                            // the supplier's own tax setup against the copy date;
                                            // the returned Mensaje is written to the report when
                                            // the check fails.
                                            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Retorno_Impuestos = Procesos_Copiar_Validar_Impuestos(Fecha, PedidoCompraCabecera.idImpuestoCabecera, PedidoCompraCabecera.PedidoComprasLineas, Registro.GetType().GetProperty("idImpuestoCabecera").GetValue(Registro, null));
                                            if ((Retorno_Impuestos.TodoCorrecto))
                                            {
                                                //Buscar Numero de documento //
                                                Ejercicio = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime.ParseExact(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), g_frm_P_PedidoCompraCabecera_Procesos.P_Base_ValoresGenerales.lng_idEmpresa);
                                                if (Ejercicio != null)
                                                {
                                                    // The next free document number depends on the
                                                    // source order's delegation and on the fiscal year
                                                    // just found; Objeto carries the number and is
                                                    // turned into text for the new header.
                                                    Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Retorno_Buscar_Codigo = this.Procesos_Copiar_Buscar_CodigoSiguiente(PedidoCompraCabecera.idDelegacion, Ejercicio);
                                                    if ((Retorno_Buscar_Codigo.TodoCorrecto))
                                                    {
                                                        // Crear PedidoCompraCabecera //
                                                        Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Retorno_PedidoCompraCabecera_Crear = this.Procesos_Copiar_PedidoCompraCabecera_AGrabar(PedidoCompraCabecera, lng_idProveedor, Retorno_Buscar_Codigo.Objeto.ToString(), Registro, Ejercicio);
                                                        // On success, Objeto holds an unsaved
                                                        // COM_PedidosComprasCabecera built from the source
                                                        // header for this supplier.
                                                        if ((Retorno_PedidoCompraCabecera_Crear.TodoCorrecto))
                                                        {
                                                            BrireRio.COM_PedidosComprasCabecera CompraCabecera_Nueva = ((BrireRio.COM_PedidosComprasCabecera)(Retorno_PedidoCompraCabecera_Crear.Objeto));
                                                            // The copy is saved without the source document's
                                                            // attachments.
                                                            CompraCabecera_Nueva.COM_PedidosComprasCabecera_Anexos = null;
                                                            // Crear CompraLineas //
                                                            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Retorno_PedidoCompraLineas_Crear = this.Procesos_Copiar_Recalcular_TarifasPromociones_PorLineas(Registro, PedidoCompraCabecera);
                                                            if ((Retorno_PedidoCompraLineas_Crear.TodoCorrecto))
                                                            {
                                                                // The rebuilt lines must be attached before the
                                                                // summary step, because that step works from the new
                                                                // header.
                                                                CompraCabecera_Nueva.COM_PedidosComprasLineas = ((List<BrireRio.COM_PedidosComprasLineas>)Retorno_PedidoCompraLineas_Crear.Objeto);
                                                                // Crear CompraResumen //
                                                                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Retorno_CompraResumen = this.Procesos_Copiar_PedidosCompraCabecera_Resumen_AGrabar(CompraCabecera_Nueva);
                                                                // Objeto holds the summary rows, and
                                                                // Objeto_Auxiliar_1 holds the computed totals.
                                                                if ((Retorno_CompraResumen.TodoCorrecto))
                                                                {
                                                                    CompraCabecera_Nueva.COM_PedidosComprasCabecera_Resumen = ((List<BrireRio.COM_PedidosComprasCabecera_Resumen>)Retorno_CompraResumen.Objeto);

                                                                    // When no totals object comes back, the header total
                                                                    // fields are left as the header step set them.
                                                                    Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo Totales = (Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo)Retorno_CompraResumen.Objeto_Auxiliar_1;
                                                                    // Each total field is copied one to one from the
                                                                    // computed amounts: gross, prompt-payment discount,
                                                                    // end-of-invoice discount, tax base, tax, surcharge
                                                                    // and grand total.
                                                                    if ((Totales != null))
                                                                    {
                                                                        CompraCabecera_Nueva.total_bruto = Totales.Bruto;
                                                                        CompraCabecera_Nueva.total_descuentoProntoPago = Totales.DescuentoProntoPago_Calculado;
                                                                        CompraCabecera_Nueva.total_descuentoFinalFactura= Totales.DescuentoFacturaFinal_Calculado;
                                                                        CompraCabecera_Nueva.total_baseImponible = Totales.BaseImponible;
                                                                        CompraCabecera_Nueva.total_impuesto = Totales.Impuesto_Calculado;
                                                                        CompraCabecera_Nueva.total_recargo = Totales.Recargo_Calculado;
                                                                        CompraCabecera_Nueva.total = Totales.Total;
                                                                    }

                                                                    // Grabar Datos Copia //
                                                                    Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Retorno_Grabar = this.Procesos_Copiar_GrabarDatos(CompraCabecera_Nueva);
                                                                    // A successful save counts as a success even if the
                                                                    // later closing step fails; that failure only adds a
                                                                    // note to the report.
                                                                    if ((Retorno_Grabar.TodoCorrecto))
                                                                    {
                                                                        // The id is added only here, so Ids lists saved
                                                                        // copies and never failed attempts.
                                                                        Procesos_Correctos++;
                                                                        Ids.Add(Retorno_Grabar.Id);

                                                                        // Defaults to failure, so a save that returns no
                                                                        // Objeto produces the "could not be closed" note
                                                                        // without calling the close step.
                                                                        Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Retorno_CerrarDocumento = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
                                                                        Retorno_CerrarDocumento.TodoCorrecto = false;
                                                                        // Objeto from the save is cast to long and used as
                                                                        // the key of the document to close.
                                                                        if ((Retorno_Grabar.Objeto != null))
                                                                            Retorno_CerrarDocumento = this.Procesos_Copiar_Cerrar_Documento_COPIAR(((long)(Retorno_Grabar.Objeto)), CompraCabecera_Nueva);
                                                                        // This note goes straight into the run report,
                                                                        // outside this order's failure block, and does not
                                                                        // change either count.
                                                                        if (!Retorno_CerrarDocumento.TodoCorrecto)
                                                                        {
                                                                            strConErrores += "    ◘ PEDIDO COMPRA COPIA (" + CompraCabecera_Nueva.numeroDocumento.ToString() + ") no se pudo cerrar " + System.Environment.NewLine;
                                                                        }

                                                                    }
                                                                    else
                                                                    {
                                                                        // From here outward, each else branch adds one error
                                                                        // and a single reason line under the supplier
                                                                        // heading, so only the first step that fails is
                                                                        // named.
                                                                        Procesos_Error++;
                                                                        strSinErrores += strConsejo_Proveedor + "             - Error al insertar." + System.Environment.NewLine;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    Procesos_Error++;
                                                                    strSinErrores += strConsejo_Proveedor + "             - Error al recalcular los totales e impuestos." + System.Environment.NewLine;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                Procesos_Error++;
                                                                strSinErrores += strConsejo_Proveedor + "             - Error al crear las lineas." + System.Environment.NewLine;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            Procesos_Error++;
                                                            strSinErrores += strConsejo_Proveedor + "             - Error al crear la cabecera." + System.Environment.NewLine;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        Procesos_Error++;
                                                        strSinErrores += strConsejo_Proveedor + "             - No se encontro el nº de documento." + System.Environment.NewLine;
                                                    }
                                                }
                                                else
                                                {
                                                    Procesos_Error++;
                                                    strSinErrores += strConsejo_Proveedor + "             - " + Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS()  + System.Environment.NewLine;
                                                }
                                            }
                                            else
                                            {
                                                Procesos_Error++;
                                                strSinErrores += strConsejo_Proveedor + "             - " + Retorno_Impuestos.Mensaje + System.Environment.NewLine;
                                            }
                                        }
                                        else
                                        {
                                            // A selected id with no matching supplier record still
                                            // counts as one error. The line has no supplier
                                            // heading because no record was found.
                                            Procesos_Error++;
                                            strSinErrores += " ► No se encontro el proveedor." + System.Environment.NewLine;
                                        }
                                    }
                                }
                                else
                                {
                                    // One error for the whole order, whatever the number of
                                    // selected suppliers.
                                    Procesos_Error++;
                                    strSinErrores += Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_NOENCUENTRAREGISTRO() + System.Environment.NewLine;
                                }
                                // The order heading is written to the report only when at least
                                // one supplier failed for this order.
                                if (strSinErrores.Trim().Length > 0)
                                {
                                    strConErrores += strConsejo + strSinErrores;
                                }
                            }
                            catch (Selsaro_Aplicacion.General.Control_Errores)
                            {
                                // An exception ends this order's loop over suppliers. Failure
                                // lines already gathered for the order are dropped, and only this
                                // generic line is written, even if some suppliers were already
                                // saved and counted.
                                Procesos_Error++;
                                strConErrores += strConsejo + ", error interno al copiar." + System.Environment.NewLine;
                            }
                            catch (System.Exception)
                            {
                                // Any other exception is handled the same way, so one bad order
                                // does not stop the rest of the list.
                                Procesos_Error++;
                                strConErrores += strConsejo + ", error interno al copiar." + System.Environment.NewLine;
                            }
                            finally
                            {
                                // Runs on success and on failure, so the progress index always
                                // advances with each order.
                                i++;
                            }
                        }
                    }
                    else
                    {
                        // Replaces the report text instead of appending to it; nothing else was
                        // written to it before this point.
                        strConErrores = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                    
                }
                else
                {
                    // Validation failed, so only its message goes into the report.
                    strConErrores = Validacion.Mensaje;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is logged with this method's location, and the report is replaced
                // by the generic message. Counts gathered before the abort are kept.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCopia_DoWork");
                strConErrores = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // This error type is not logged again here; only the report text is replaced.
                strConErrores = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (System.Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCopia_DoWork");
                strConErrores = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                // Prepending in this order puts the success count on the first line and the error
                // count on the second. For example: "Satisfactorias: 4", then "Con error: 2", then
                // the details.
                strConErrores = "Con error: " + Procesos_Error.ToString() + System.Environment.NewLine + strConErrores;
                strConErrores = "Satisfactorias: " + Procesos_Correctos.ToString() + System.Environment.NewLine + strConErrores;
                // The report always begins with both counts, even when validation failed or the
                // list was empty, in which case both counts are zero.
                Retorno.Mensaje = strConErrores;
                // The list of saved ids, possibly empty. Setting e.Result here makes it available
                // to the worker's completion handler.
                Retorno.Objeto = Ids;
                e.Result = Retorno;
            }
        }

    }
}
