/*
 * Saves and deletes a goods-receipt header for the entry screen, and loads that header's lines
 * into the grid. GrabarDatos_Final copies the form's fields into a header row, writes it through
 * the data object inside a transaction, and then reloads the saved record into the form.
 * BorrarDatos asks for confirmation and runs the delete on a BackgroundWorker behind a modal
 * waiting dialog. Its DoWork always hands an INTERNO_ValorDevuelto_Modelo to the Completed
 * handler, which either reports the error or notifies the calling screen and closes.
 * Rellenar_DataGrid_EntradaMercanciaLinea cancels and waits for any running load, then streams
 * rows to the grid one at a time through progress events that share two counters with the worker.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using System.Globalization;
using Selsaro_Aplicacion.Modelos_Generales;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        /// <summary>
        /// Returns the data layer's result, or a failed result with the generic save-error message
        /// when any step throws. That includes a non-numeric document number or a date not in
        /// dd/MM/yyyy form. On success it also updates the form's id and description and enables
        /// the delete button.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            // The header write happens inside a Required scope, so it joins an ambient transaction
            // if one exists. The changes are kept only if Complete runs before the scope is
            // disposed.
            using (TransactionScope g_obj_transacion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    COM_EntradasMercanciaCabecera g_tbl_COM_EntradasMercanciaCabecera = new COM_EntradasMercanciaCabecera();
                    // Stays -1 unless Grabar succeeds; it holds the id that is read back after the
                    // scope ends.
                    long g_lng_idRegistro_InsertarModificar = -1;

                    // -1 when no header model is loaded on the controller.
                    g_tbl_COM_EntradasMercanciaCabecera.id = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null ? g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id : -1;

                    // An existing record keeps its own company. Otherwise the company comes from
                    // the shared lookup, which is given the screen's company and this table's
                    // name.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null
                        && g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpresa != -1)
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.idEmpresa = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpresa;
                    }
                    else
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.idEmpresa = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "COM_EntradasMercanciaCabecera");
                    }

                    // long.Parse throws on empty or non-numeric text. That lands in the general
                    // catch below, so the save fails with the generic message.
                    g_tbl_COM_EntradasMercanciaCabecera.numeroDocumento = long.Parse(g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_NumeroDocumento.Text);
                    g_tbl_COM_EntradasMercanciaCabecera.observaciones = g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_Observaciones.Text.Trim();

                    // A blank discount box is stored as null, not zero. A non-empty value that
                    // decimal.Parse cannot read under the current culture throws and fails the
                    // save.
                    if (g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoProntoPago.Text.Trim().Length > 0)
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.descuentoProntoPago = decimal.Parse(g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoProntoPago.Text.Trim());
                    }
                    else
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.descuentoProntoPago = null;
                    }

                    if (g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim().Length > 0)
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.descuentoFinalFactura = decimal.Parse(g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim());
                    }
                    else
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.descuentoFinalFactura = null;
                    }
                    
                    // Both date controls must yield exactly dd/MM/yyyy text. The invariant culture
                    // keeps the parse independent of the machine's regional settings.
                    g_tbl_COM_EntradasMercanciaCabecera.fecha = DateTime.ParseExact(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    g_tbl_COM_EntradasMercanciaCabecera.fechaAlbaran = DateTime.ParseExact(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlbaran.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    
                    // When no description is typed, one is built as company code, anioControl of
                    // the exercise active on the warehouse date, delegation code and document
                    // number, joined by slashes. With no active exercise that part is empty, so
                    // codes A and D1 with number 15 give "A//D1/15".
                    if (g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                    {
                        GEN_EjerciciosActivos_Empresa g_tbl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_tbl_COM_EntradasMercanciaCabecera.fecha, g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.lng_idEmpresa);

                        g_tbl_COM_EntradasMercanciaCabecera.descripcion = g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.str_Empresa_Codigo + "/"
                                                                           + (g_tbl_GEN_EjerciciosActivos_Empresa != null ? g_tbl_GEN_EjerciciosActivos_Empresa.anioControl : "") + "/"
                                                                           + g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo + "/"
                                                                           + g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_NumeroDocumento.Text;
                    }
                    else
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.descripcion = g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_Descripcion.Text.Trim();
                    }

                    g_tbl_COM_EntradasMercanciaCabecera.referencia = g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_Referencia.Text;
                    g_tbl_COM_EntradasMercanciaCabecera.idDelegacion = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id;
                    g_tbl_COM_EntradasMercanciaCabecera.idProveedor = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id;
                    g_tbl_COM_EntradasMercanciaCabecera.idMoneda = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id;
                    g_tbl_COM_EntradasMercanciaCabecera.idImpuestoCabecera = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id;
                    g_tbl_COM_EntradasMercanciaCabecera.recargo = g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked;

                    // The selector reports -1 for no selection. That value is stored as null in
                    // each of the three optional keys set below.
                    if (g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.idEmpleado = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.idEmpleado = null;
                    }

                    if (g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia = null;
                    }

                      if (g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.idClaveAnalitica = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.idClaveAnalitica = null;
                    }

                    // The status comes from the controller's g_str_Estado field, not from a form
                    // control.
                    g_tbl_COM_EntradasMercanciaCabecera.estado = g_str_Estado;
                    
                    // Totals come from the last computed tax totals model. When none has been
                    // computed, every stored total is zero.
                    if (g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES != null)
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.total_bruto = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Bruto;
                        g_tbl_COM_EntradasMercanciaCabecera.total_descuentoProntoPago = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.DescuentoProntoPago_Calculado;
                        g_tbl_COM_EntradasMercanciaCabecera.total_descuentoFinalFactura = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.DescuentoFacturaFinal_Calculado;
                        g_tbl_COM_EntradasMercanciaCabecera.total_baseImponible = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.BaseImponible;
                        g_tbl_COM_EntradasMercanciaCabecera.total_impuesto = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Impuesto_Calculado;
                        g_tbl_COM_EntradasMercanciaCabecera.total_recargo = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Recargo_Calculado;
                        g_tbl_COM_EntradasMercanciaCabecera.total = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Total;
                    }
                    else
                    {
                        g_tbl_COM_EntradasMercanciaCabecera.total_bruto = 0;
                        g_tbl_COM_EntradasMercanciaCabecera.total_descuentoProntoPago = 0;
                        g_tbl_COM_EntradasMercanciaCabecera.total_descuentoFinalFactura = 0;
                        g_tbl_COM_EntradasMercanciaCabecera.total_baseImponible = 0;
                        g_tbl_COM_EntradasMercanciaCabecera.total_impuesto = 0;
                        g_tbl_COM_EntradasMercanciaCabecera.total_recargo = 0;
                        g_tbl_COM_EntradasMercanciaCabecera.total = 0;
                    }

                    mdl_ValorDevuelto = g_obj_COM_EntradasMercanciaCabecera_Datos.Grabar(g_tbl_COM_EntradasMercanciaCabecera);

                    if (mdl_ValorDevuelto.TodoCorrecto)
                    {
                        g_lng_idRegistro_InsertarModificar = mdl_ValorDevuelto.Id;

                        // Complete only marks the scope as successful; the commit happens when the
                        // scope is disposed.
                        g_obj_transacion.Complete();
                    }

                    // Disposing here ends the scope before the record is read back, so Obtener and
                    // the form updates run outside the transaction. When Complete was not called,
                    // this dispose rolls the write back.
                    g_obj_transacion.Dispose();

                    if (mdl_ValorDevuelto.TodoCorrecto)
                    {
                        // Reloading from the store puts the persisted values, including any built
                        // description, into the controller's model and the form.
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo = g_obj_COM_EntradasMercanciaCabecera_Datos.Obtener(g_lng_idRegistro_InsertarModificar);
                        g_frm_P_EntradaMercanciaCabecera.P_Base_id = g_lng_idRegistro_InsertarModificar;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_Descripcion.Text = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descripcion;
                        // The record now exists in the store, so the delete button is enabled for
                        // it.
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_Button_Borrar.Enabled = true;
                    }
                }
                catch (Control_Errores ex_Control_Errores)
                {
                    // A Control_Errores exception is not logged here; it only becomes a failed
                    // result with the generic message. Any other exception is logged first in the
                    // next catch.
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();

                    g_obj_transacion.Dispose();
                }
                catch (Exception ex_Exception)
                {
                    Control_Errores.Errores_Log("", ex_Exception, "P_EntradaMercanciaCabecera_Controladora/GrabarDatos_Final");

                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();

                    g_obj_transacion.Dispose();
                }
                finally
                {
                    // The finally block disposes the scope on every path, and the using block
                    // disposes it once more on exit.
                    g_obj_transacion.Dispose();
                }
            }

            return mdl_ValorDevuelto;
        }

        /// <summary>
        /// Asks for confirmation; on yes, it locks the form, starts the delete on a background
        /// worker and shows the waiting dialog modally. The worker must start before ShowDialog,
        /// because ShowDialog blocks this thread until the Completed handler closes the dialog.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_EntradaMercanciaCabecera.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += TareaAsincrona_BorrarDatos_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Completed;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // If creating or starting the worker fails, the dialog and the disabled form are
                // restored here, since the Completed handler may never run.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_EntradaMercanciaCabecera.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/BorrarDatos");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on the worker thread. Every failure becomes a failed result with the generic
        /// delete-error message. The finally block stores the result in e.Result, so the Completed
        /// handler always receives a model rather than an exception.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // Starts as a success so the finally block has a usable result even if
            // BorrarDatos_Final never returns.
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                mdl_ValorDevuelto = BorrarDatos_Final();
            }
            catch (Control_Errores ex_Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex_Exception)
            {
                Control_Errores.Errores_Log("", ex_Exception, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs on the UI thread once the worker ends. The dialog is closed and the form re-enabled
        /// before the result is read, so an exception later in this handler still leaves the screen
        /// usable.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_EntradaMercanciaCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    // A failed result whose message is blank is not shown to the user.
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    // On success, the screen that opened this one is told which id changed and
                    // with which action, so it can update its own row. If there is no such screen,
                    // the F3 selector that opened it is told instead. The screen then exits.
                    if (g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (g_frm_P_EntradaMercanciaCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_EntradaMercanciaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }

                    // Cleared before exiting, so Salir_P_Base sees no pending changes on the
                    // deleted record.
                    g_frm_P_EntradaMercanciaCabecera.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_EntradaMercanciaCabecera.Salir_P_Base();
                }


            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Passes the loaded header's id to the data object's Borrar, or -1 when none is loaded,
        /// and returns its result. Exceptions become a failed result; only those that are not
        /// Control_Errores are logged.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                mdl_ValorDevuelto = g_obj_COM_EntradasMercanciaCabecera_Datos.Borrar(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null ? g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id : -1);
            }
            catch (Control_Errores ex_Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex_Exception)
            {
                Control_Errores.Errores_Log("", ex_Exception, "P_EntradaMercanciaCabecera_Controladora/BorrarDatos_Final");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mdl_ValorDevuelto;
        }

        /// <summary>
        /// Restarts the line load. The worker is created on the first call only, and its handlers
        /// are attached then, so reusing it adds no duplicate subscriptions.
        /// </summary>
        public void Rellenar_DataGrid_EntradaMercanciaLinea()
        {
            try
            {
                if(g_TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea != null)
                {
                    // RunWorkerAsync throws on a busy worker, so a running load is cancelled and
                    // waited for first. DoEvents keeps UI messages flowing so the old worker's
                    // queued progress and Completed events can run while waiting.
                    g_TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea.CancelAsync();

                    while (g_TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea.IsBusy)
                    {
                        Application.DoEvents();
                    }
                }
                else
                {
                    g_TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea = new BackgroundWorker();
                    g_TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea.DoWork += TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea_DoWork;
                    g_TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea.ProgressChanged += TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea_ProgressChanged;
                    g_TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea.RunWorkerCompleted += TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea_Completed;
                    // Progress reporting carries each built row to the UI thread, and cancellation
                    // lets a new call stop the previous load.
                    g_TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea.WorkerSupportsCancellation = true;
                }

                // The grid, counters, progress bar and total label are reset on the UI thread
                // before the worker starts, because the worker and the progress handler both use
                // the two counters.
                g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();

                g_int_TotalRegistrosInsertados_EntradaMercanciaLinea = 0;
                g_int_TotalRegistros_EntradaMercanciaLinea = 0;

                g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradaMercanciaLinea;
                g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradaMercanciaLinea;

                g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_SinColor_TotalImporte_Valor.Text = "0,00";

                // The same worker object is started again on every call.
                g_TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Rellenar_DataGrid_EntradaMercanciaLinea");
            }
        }

        /// <summary>
        /// Runs on the worker thread. It fetches the filtered lines, adjusts the column types, then
        /// sends one built row per line to the UI thread through ReportProgress.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = Filtrar_EntradaMercanciaLinea();

                // Read by the progress handler to set the progress bar's total.
                g_int_TotalRegistros_EntradaMercanciaLinea = lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Count;
                
                // A column declared as left-aligned text keeps that type only while every non-null
                // value in it passes IsNumeric on its ToString(). One failing value switches it to
                // normal text, both in the local column list and in the listing's own column map.
                foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradaMercanciaLineas_Columnas.Where(m => m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.G_ENUM_TIPOSDATOS_TEXTO_IZQ)).ToList())
                {
                    // A property missing from the line model makes GetProperty return null and
                    // throws here, ending the load through the general catch below with no rows
                    // shown. Null property values are skipped in the numeric check.
                    if (lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Select(m => m.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(m)).ToList().Where(m => m != null && !m.ToString().IsNumeric()).Count() > 0)
                    {
                        mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.G_ENUM_TIPOSDATOS_TEXTO_NORMAL;

                        g_obj_ABS_Listado_EntradaMercanciaLinea.LISTADO_COLUMNAS().Where(m => m.Key.Equals(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)).FirstOrDefault().Value.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.G_ENUM_TIPOSDATOS_TEXTO_NORMAL;
                    }
                }
                
                foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo in lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo)
                {
                    // Checked before each row, so a new Rellenar call can stop this load. Setting
                    // e.Cancel tells the Completed handler not to sort the partial grid.
                    if (((BackgroundWorker)sender).CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The counter is incremented on the worker thread and read by the progress
                    // handler. The row itself is built here but added to the grid only on the UI
                    // thread. The percentage passed to ReportProgress is fixed at 2 and is not
                    // read by the handler.
                    g_int_TotalRegistrosInsertados_EntradaMercanciaLinea += 1;
                    
                    ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_EntradaMercanciaLinea(mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, null));
                    // The short sleep gives the UI thread time to process each queued progress
                    // event.
                    System.Threading.Thread.Sleep(1);
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort and a Control_Errores exception both mark the run as cancelled,
                // so no sort follows; only the abort is logged.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea_DoWork");
                e.Cancel = true;
            }
            catch (Control_Errores ex_Control_Errores)
            {
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                // Any other failure is logged but not marked as cancelled, so the Completed
                // handler still sorts whatever rows arrived.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea_DoWork");
            }
        }
        /// <summary>
        /// Runs on the UI thread for each reported row: it adds the row and moves the bar using the
        /// shared counters, which may already be ahead of the rows added. Exceptions are ignored,
        /// so a row that fails to add is skipped.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);
                g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradaMercanciaLinea;
                g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradaMercanciaLinea;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sorts the grid only after a load that finished without being cancelled.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                g_frm_P_EntradaMercanciaCabecera.Ordenar_DataGridView_EntradaMercanciaLinea();
            }
        }

    }

}
