/*
 * Runs a screen of accounting utilities. It fills default dates and the company, renumbers the
 * entries of the active year, moves journal and dump lines from one account to another within a
 * date range, and builds the opening, regularisation and closing entries. Each long operation
 * disables the screen, starts a BackgroundWorker and shows a modal waiting dialog. DoWork
 * validates the input, calls the method that does the work and stores an
 * INTERNO_ValorDevuelto_Modelo in e.Result from a finally block. The Completed handler closes the
 * dialog, enables the screen again and shows any message. The form reference, two waiting-dialog
 * fields and three data-access objects are the state shared between calls.
 */
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace AlleMex._3_Vistas.Controladoras
{
    public class P_UtilidadesContables_Controladora
    {
        #region Variables
        /// <summary>
        /// Progress dialog used only by AsentarDiario. It is created before the worker starts and
        /// updated by the ProgressChanged handler. The Completed handler closes it and sets it to
        /// null, and so does the catch in AsentarDiario when starting fails.
        /// </summary>
        PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso;
        /// <summary>
        /// Plain waiting dialog shared by ModificarCuentas and AsientosAutomaticos. Each of them
        /// puts a new dialog here before it starts its worker. The matching Completed handler
        /// closes the dialog and sets the field back to null, so after each run the field is null
        /// again.
        /// </summary>
        PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Form whose controls supply every input and receive every default value. It is set once
        /// in the constructor. Every method uses it without a null check, so the controller cannot
        /// work without a form.
        /// </summary>
        P_UtilidadesContables g_frm_P_UtilidadesContables = null;

        /// <summary>
        /// The data-access objects are created once per controller and reused by every operation,
        /// including the code that runs on the worker thread. This one handles entry headers. It
        /// lists the entries to renumber, updates their numbers, checks for and deletes entries of
        /// a predefined type, and saves new headers.
        /// </summary>
        CTA_DiarioCabecera_Datos g_obj_CTA_DiarioCabecera_Datos = new CTA_DiarioCabecera_Datos();
        /// <summary>
        /// Journal line access. It moves lines between accounts, returns the balance of each
        /// account for the opening, regularisation and closing steps, and inserts the generated
        /// lines.
        /// </summary>
        CTA_DiarioLinea_Datos g_obj_CTA_DiarioLinea_Datos = new CTA_DiarioLinea_Datos();
        /// <summary>
        /// Dump line access. Only ModificarCuentas_Final uses it, to move these lines to the new
        /// account together with the journal lines.
        /// </summary>
        CTA_VolcadoLineas_Datos g_obj_CTA_VolcadoLineas_Datos = new CTA_VolcadoLineas_Datos();
        #endregion

        #region Constructora
        /// <summary>
        /// Only stores the form. Nothing is loaded here; the default values come from
        /// Cargar_DatosPorDefecto.
        /// </summary>
        public P_UtilidadesContables_Controladora(P_UtilidadesContables _frm_P_UtilidadesContables)
        {
            g_frm_P_UtilidadesContables = _frm_P_UtilidadesContables;
        }
        #endregion

        #region General
        /// <summary>
        /// Fills the screen's default values from the general values held by the form. The account
        /// change gets the range of the active year, the opening step gets the working date and the
        /// automatic entries get the current company. Regularisation and closing get the end date
        /// of the previous year. All assignments share one try, so an exception stops the ones
        /// after it, and the modified flag is then not reset.
        /// </summary>
        public void Cargar_DatosPorDefecto()
        {
            try
            {
                // Dates are written as day/month/year text. The worker methods read these
                // selectors back with DateTime.ParseExact and the same "dd/MM/yyyy" pattern. By
                // default the account change covers the whole active year.
                g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Desde.Selsaro_FechaSeleccion_Fecha = g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio.ToString("dd/MM/yyyy");
                g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Hasta.Selsaro_FechaSeleccion_Fecha = g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin.ToString("dd/MM/yyyy");

                // The opening date defaults to the form's working date, not to the start of the
                // active year.
                g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_UtilidadesContables.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");

                // Id, code and description are filled together. ValidarDatos_AsientosAutomaticos
                // treats a selector that has text but an Id of -1 as an unknown company. Setting
                // the Id here means the prefilled text passes that check without a lookup.
                g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id = g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.lng_idEmpresa;
                g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Codigo = g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.str_Empresa_Codigo;
                g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Descripcion = g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.str_Empresa_Descripcion;
                g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

                if (g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.Ejercicios_Listado != null && g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.Ejercicios_Listado.Count > 0)
                {
                    // The year chosen here is the latest one that ends on or before the start of
                    // the active year, which is normally the previous year. Its end date becomes
                    // the default date for regularisation and closing, and its year is added to
                    // the concept text.
                    GEN_EjerciciosActivos_Empresa obj_GEN_EjerciciosActivos_Empresa_Final = g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.Ejercicios_Listado.Where(m => m.temporadaFechaInicio <= g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio
                                                                                                                                                            && m.temporadaFechaFin <= g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio).OrderByDescending(m => m.temporadaFechaFin).FirstOrDefault();
                    // When no year qualifies, the regularisation and closing dates stay empty and
                    // both concepts keep their text without a year. This happens when the list has
                    // no year that ends on or before the start of the active year, for example
                    // when the active year is the earliest one.
                    if (obj_GEN_EjerciciosActivos_Empresa_Final != null)
                    {
                        g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_Fecha = obj_GEN_EjerciciosActivos_Empresa_Final.temporadaFechaFin.ToString("dd/MM/yyyy");
                        g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_Fecha = obj_GEN_EjerciciosActivos_Empresa_Final.temporadaFechaFin.ToString("dd/MM/yyyy");

                        // The year is appended with += to the concept text the box already holds,
                        // after a space. If this method is called a second time, the year is added
                        // again.
                        g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoCierre_Concepto.Text += " " + obj_GEN_EjerciciosActivos_Empresa_Final.anioControl;
                        g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoRegularizacion_Concepto.Text += " " + obj_GEN_EjerciciosActivos_Empresa_Final.anioControl;
                    }
                }

                // Filling in the default values must not count as a user change, so the modified
                // flag is reset afterwards.
                g_frm_P_UtilidadesContables.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                // Control_Errores exceptions are swallowed in the catch above without logging. Any
                // other exception is logged with this method's name, and no message is shown to
                // the user.
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/Cargar_DatosPorDefecto");
            }
        }
        #endregion

        #region AsentarDiario
        /// <summary>
        /// Renumbers the entries of the active year on a BackgroundWorker while a modal progress
        /// dialog is open. The first number comes from the PrimerNumeroAsiento text box. No
        /// validation runs before the worker starts, so a start value that is not a number is only
        /// detected inside AsentarDiario_Final.
        /// </summary>
        public void AsentarDiario()
        {
            try
            {
                // The screen is disabled first, so it cannot be used while the worker changes
                // data. The Completed handler enables it again, or the catch below does if
                // starting fails.
                g_frm_P_UtilidadesContables.Enabled = false;

                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());

                // A new worker is created for each run. ProgressChanged and RunWorkerCompleted are
                // raised on the thread that called RunWorkerAsync when that thread has a
                // synchronization context, as the WinForms UI thread does, so those handlers can
                // touch the forms. WorkerReportsProgress must be true; otherwise the
                // ReportProgress calls in AsentarDiario_Final throw InvalidOperationException.
                BackgroundWorker obj_TareaAsincrona = new BackgroundWorker();
                obj_TareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_AsentarDiario_DoWork);
                obj_TareaAsincrona.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_AsentarDiario_ProgressChanged);
                obj_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_AsentarDiario_Completed);
                obj_TareaAsincrona.WorkerReportsProgress = true;
                obj_TareaAsincrona.WorkerSupportsCancellation = true;
                obj_TareaAsincrona.RunWorkerAsync();

                // ShowDialog blocks until the Completed handler closes the waiting form. The
                // worker is started before this call, so it runs while the dialog is open.
                g_frm_PE_Esperando_BarraProgreso.ShowDialog();
            }
            catch (Exception ex)
            {
                // Only reached if something fails while the worker is being set up or the dialog
                // is being shown. In that case the Completed handler may never run, so this catch
                // closes the dialog and enables the screen itself.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                g_frm_P_UtilidadesContables.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/AsentarDiario");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. It hands the work to AsentarDiario_Final and turns any
        /// exception into a failed result with the general error message. As a result, exceptions
        /// from the work do not reach the worker, and the Completed handler can read e.Result.
        /// </summary>
        private void TareaAsincrona_AsentarDiario_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;
            try
            {
                // AsentarDiario_Final catches its own exceptions as well, so the catches here are
                // a second layer. The result it returns replaces the default correct result
                // created above.
                obj_ValorDevuelto = AsentarDiario_Final((BackgroundWorker)sender);
            }
            catch (System.Threading.ThreadAbortException ex)//Error por clicar en cancelar
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/TareaAsincrona_AsentarDiario_DoWork");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores ex)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/TareaAsincrona_AsentarDiario_DoWork");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                // Setting e.Result in finally means the Completed handler gets a result object on
                // every path, including each catch.
                e.Result = obj_ValorDevuelto;
            }
        }

        /// <summary>
        /// Updates the progress dialog with the values sent by AsentarDiario_Final, and runs on the
        /// UI thread. UserState is unboxed with (int), so the worker must send an int; the list
        /// count and the counter it sends are both int. Any exception here is discarded, so a
        /// display problem does not change the outcome of the run.
        /// </summary>
        private void TareaAsincrona_AsentarDiario_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (!g_frm_P_UtilidadesContables.IsDisposed)
                {
                    // Code 1 sets the maximum of the progress bar, and any other code moves it
                    // forward. If the form has been disposed, the update is skipped.
                    if (e.ProgressPercentage == 1)
                    {
                        // Example: with 250 entries the worker sends (1, 250) once and then (2, 1)
                        // up to (2, 250). The bar's total becomes 250, and its last update is 250.
                        g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = (int)e.UserState;
                    }
                    else
                    {
                        g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = (int)e.UserState;
                    }
                }
            }
            catch (Exception ex)
            {
                //Se ignora porque el proceso sigue
            }

        }

        /// <summary>
        /// Runs on the UI thread after DoWork has finished. It undoes what AsentarDiario set up and
        /// then shows the message of a failed result. A correct result shows nothing.
        /// </summary>
        private void TareaAsincrona_AsentarDiario_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando_BarraProgreso != null)
            {
                g_frm_PE_Esperando_BarraProgreso.Close();
                g_frm_PE_Esperando_BarraProgreso = null;
            }

            // The screen is enabled again and the waiting form closed before the result is
            // checked, so the screen does not stay locked if reading the result fails.
            g_frm_P_UtilidadesContables.Enabled = true;

            try
            {
                // Reading e.Result rethrows the worker's exception if DoWork ended with an error.
                // DoWork catches its own exceptions and sets Result in finally, so the cast
                // normally receives the object stored there.
                INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!obj_ValorDevuelto.TodoCorrecto)
                {
                    // A message is only shown when it is not empty. If the result has a control
                    // attached, the focus goes back to that control.
                    if (obj_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(obj_ValorDevuelto.Mensaje);

                        if (obj_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_UtilidadesContables, obj_ValorDevuelto.Objeto);
                        }
                    }
                }
            }
            catch (Control_Errores ex) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/TareaAsincrona_AsentarDiario_Completed");
            }
        }

        /// <summary>
        /// Renumbers the entries returned for the active year and the company in the form's general
        /// values, one at a time, starting from the number the user typed. The worker is passed in
        /// only so progress can be reported. The result is correct when there are no entries, and
        /// failed with the general error message when anything throws.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo AsentarDiario_Final(BackgroundWorker _obj_BackgroundWorker)
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;
            try
            {
                //Obtenermos el numero mínimo actual de asientos
                long lng_NumeroAsiento = 1;
                // An empty box starts the numbering at 1, and values below 1 are raised to 1. Text
                // that is not a number makes long.Parse throw, which is caught below as a general
                // error.
                if (g_frm_P_UtilidadesContables.Selsaro_TextBox_AsentarDiario_PrimerNumeroAsiento.Text.Trim().Length > 0)
                {
                    // long.Parse also throws OverflowException for a number too large for a long.
                    // That exception is caught by the general catch below, the same way as text
                    // that is not a number.
                    lng_NumeroAsiento = long.Parse(g_frm_P_UtilidadesContables.Selsaro_TextBox_AsentarDiario_PrimerNumeroAsiento.Text.Trim());
                    if (lng_NumeroAsiento < 1)
                    {
                        lng_NumeroAsiento = 1;
                    }
                }

                //Obtenemos los asientos
                List<INTERNO_AsentarDiarioCabecera_Modelo> obj_ListaAux = g_obj_CTA_DiarioCabecera_Datos.Obtener_Registros_Para_AsentarAsiento(g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio, g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin, g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.lng_idEmpresa);
                // The query range is the active year from the general values, not a date range
                // from the screen. The company also comes from the general values, not from the
                // company selector. A null or empty list skips the loop, so no progress is
                // reported and the result stays correct.
                if (obj_ListaAux != null && obj_ListaAux.Count > 0)
                {
                    // Progress code 1 sends the total number of entries, and progress code 2 sends
                    // how many have been processed. The ProgressChanged handler depends on exactly
                    // these codes.
                    _obj_BackgroundWorker.ReportProgress(1, obj_ListaAux.Count);
                    // Counts processed entries from 1 for the progress bar. It is kept apart from
                    // the entry number, which starts at the user's value. Example: starting at
                    // 100, the second entry gets number 101 and sends progress 2.
                    int int_ContadorAsientos = 1;

                    foreach (INTERNO_AsentarDiarioCabecera_Modelo item in obj_ListaAux)
                    {
                        // Entries are numbered one after another in the order the query returns
                        // them. Example: starting at 100 with three entries gives 100, 101 and
                        // 102. These updates are not inside a transaction, so a failure part way
                        // through leaves the entries already processed renumbered.
                        g_obj_CTA_DiarioCabecera_Datos.Actualizar_NumeroAsiento(item.id, lng_NumeroAsiento);

                        // The counter is sent before it is increased. After the last of N entries
                        // the value sent is N, which matches the total sent with code 1.
                        _obj_BackgroundWorker.ReportProgress(2, int_ContadorAsientos);
                        int_ContadorAsientos++;

                        lng_NumeroAsiento++;
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)//Error por clicar en cancelar
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/AsentarDiario_Final");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores ex)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/AsentarDiario_Final");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            // Reached on success and after each catch. The result is correct only if nothing
            // threw.
            return obj_ValorDevuelto;
        }
        #endregion

        #region Modificación de cuenta
        /// <summary>
        /// Moves the lines of one account to another within a date range. It follows the same
        /// pattern as AsentarDiario but uses the plain waiting dialog and reports no progress.
        /// Validation happens inside the worker, so a validation message only appears after the
        /// dialog has closed.
        /// </summary>
        public void ModificarCuentas()
        {
            try
            {
                g_frm_P_UtilidadesContables.Enabled = false;

                // Stored in the shared field so that TareaAsincrona_ModificarCuentas_Completed can
                // close it.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());

                BackgroundWorker obj_TareaAsincrona = new BackgroundWorker();
                obj_TareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_ModificarCuentas_DoWork);
                obj_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ModificarCuentas_Completed);
                // ShowDialog on the next line returns only when the Completed handler closes this
                // dialog. Because of that, ModificarCuentas does not return until the work has
                // finished.
                obj_TareaAsincrona.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Clean-up when starting fails. The dialog is closed if it exists and the screen
                // is enabled again, then the error is logged and the general error message is
                // shown.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_UtilidadesContables.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/ModificarCuentas");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }

        /// <summary>
        /// Runs validation and the update on the worker thread. A failed validation result is
        /// passed on unchanged, so it keeps its message and the control to focus. Only unexpected
        /// exceptions are replaced by the general error message.
        /// </summary>
        private void TareaAsincrona_ModificarCuentas_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo obj_ValorDevueltoAux = ValidarDatos_ModificarCuentas();
                if (obj_ValorDevueltoAux.TodoCorrecto)
                {
                    // The update runs only after every validation check has passed. The Ids and
                    // date texts it reads are therefore the ones ValidarDatos_ModificarCuentas has
                    // just accepted.
                    obj_ValorDevuelto = ModificarCuentas_Final((BackgroundWorker)sender);
                }
                else
                {
                    obj_ValorDevuelto = obj_ValorDevueltoAux;
                }
            }
            catch (System.Threading.ThreadAbortException ex)//Error por clicar en cancelar
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/TareaAsincrona_ModificarCuentas_DoWork");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores ex)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/TareaAsincrona_ModificarCuentas_DoWork");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                e.Result = obj_ValorDevuelto;
            }
        }

        /// <summary>
        /// Follows the same steps as the AsentarDiario handler. It closes the waiting dialog and
        /// enables the screen, then shows the message of a failed result and focuses the control
        /// named in Objeto.
        /// </summary>
        private void TareaAsincrona_ModificarCuentas_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_UtilidadesContables.Enabled = true;

            try
            {
                // In this flow only ValidarDatos_ModificarCuentas sets Objeto. Focus therefore
                // moves only for validation failures; errors from ModificarCuentas_Final carry no
                // control.
                INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!obj_ValorDevuelto.TodoCorrecto)
                {
                    if (obj_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(obj_ValorDevuelto.Mensaje);

                        if (obj_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_UtilidadesContables, obj_ValorDevuelto.Objeto);
                        }
                    }
                }
            }
            catch (Control_Errores ex) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/TareaAsincrona_ModificarCuentas_Completed");
            }
        }

        /// <summary>
        /// Checks the old account, the new account, the from date and the to date, in that order.
        /// It returns the first problem it finds, with a message and the control to focus. Any
        /// exception gives the generic screen-validation error instead.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_ModificarCuentas()
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;
            int int_ControlFecha_Desde = 0;
            int int_ControlFecha_Hasta = 0;

            try
            {
                // Each check only runs if all earlier checks passed. As a result, only the first
                // problem found is reported and focused.
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    // A selector counts as empty only when both code and description are blank
                    // after trimming. Example: a blank code with a typed description is not empty,
                    // so it goes on to the Id check below.
                    if (g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0
                       && g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Titulo);
                        obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    // Text was entered but the selector Id is still -1. This means the code or
                    // description did not match any account.
                    if ((g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                       || g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                       && g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Titulo);
                        obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    // The new account gets the same two checks as the old one: first empty, then
                    // text with no matching Id.
                    if (g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0
                      && g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Titulo);
                        obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    if ((g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                      || g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                      && g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Titulo);
                        obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    // The date validation uses these return codes: 1 means empty and 2 means not a
                    // valid date. Any other value is accepted.
                    int_ControlFecha_Desde = Funciones.Fecha_Validacion(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Desde.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                    // Example: a date selector that shows only its separators trims to an empty
                    // string, because Trim removes both spaces and slashes. That string is passed
                    // to Fecha_Validacion, which is the empty-date case.
                    if (int_ControlFecha_Desde == 1)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Desde.Selsaro_FechaSeleccion_Descripcion);
                        obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Desde;
                    }
                    else if (int_ControlFecha_Desde == 2)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Desde.Selsaro_FechaSeleccion_Descripcion);
                        obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Desde;
                    }
                }
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    // The to date is only checked after the from date has passed. If both dates
                    // are wrong, only the from date is reported.
                    int_ControlFecha_Hasta = Funciones.Fecha_Validacion(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                    if (int_ControlFecha_Hasta == 1)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Hasta.Selsaro_FechaSeleccion_Descripcion);
                        obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Hasta;
                    }
                    else if (int_ControlFecha_Hasta == 2)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Hasta.Selsaro_FechaSeleccion_Descripcion);
                        obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Hasta;
                    }
                }
            }
            catch (Control_Errores ex)
            {
                // Control_Errores is not logged here, while other exceptions are. Both give the
                // same screen-validation message.
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/ValidarDatos_ModificarCuentas");
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return obj_ValorDevuelto;
        }

        /// <summary>
        /// Applies the account change to journal lines and dump lines for the dates on the screen.
        /// The Ids of both selectors are used as they are, and the validation has already rejected
        /// an Id of -1. Each date text is parsed once for each update with the same pattern, so
        /// both updates get the same range.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo ModificarCuentas_Final(BackgroundWorker _obj_BackgroundWorker)
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;
            try
            {
                // Both updates run in one transaction, so journal lines and dump lines are moved
                // together or not at all.
                using (var transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
                {
                    try
                    {
                        //Actualizar Mayor en registros
                        g_obj_CTA_DiarioLinea_Datos.Actualizar_Cuentas(g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Id,
                                                                       g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Id,
                                                                       DateTime.ParseExact(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Desde.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture),
                                                                       DateTime.ParseExact(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Hasta.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture));
                        // The same account change and date range are applied to the dump lines as
                        // to the journal lines, so both stay on the same account.
                        g_obj_CTA_VolcadoLineas_Datos.Actualizar_Cuentas(g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Id,
                                                                         g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Id,
                                                                         DateTime.ParseExact(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Desde.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture),
                                                                         DateTime.ParseExact(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Hasta.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture));

                        // Complete only marks the scope as successful; the commit happens when the
                        // scope is disposed right after. If either update threw, this line is
                        // skipped, and the Dispose in the catch rolls back the work.
                        transactionScope.Complete();
                        transactionScope.Dispose();
                    }
                    catch (Control_Errores ex)
                    {
                        // A Control_Errores from the data layer gives the general error without
                        // logging. The catch below logs other exceptions with their own message
                        // before returning the same result.
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                        transactionScope.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Control_Errores.Errores_Log(ex.Message, ex, "P_UtilidadesContables_Controladora/ModificarCuentas_Final");

                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                        transactionScope.Dispose();
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)//Error por clicar en cancelar
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/ModificarCuentas_Final");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores ex)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/ModificarCuentas_Final");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            return obj_ValorDevuelto;
        }
        #endregion

        #region AsientosAutomaticos
        /// <summary>
        /// Creates the opening, regularisation and closing entries whose boxes are ticked. A quick
        /// warning check runs first on the UI thread. After the user confirms, the full validation
        /// and the work run on a worker. If the user answers no, nothing is disabled and no worker
        /// starts.
        /// </summary>
        public void AsientosAutomaticos()
        {
            try
            {
                // The warning check looks for entries that already exist. If it finds any, the
                // user must confirm before those entries are deleted and created again.
                bool bol_Ejecucion = true;

                INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto_Aviso = ValidarDatos_AsientosAutomaticos_Aviso();
                if (obj_ValorDevuelto_Aviso.Mensaje.Trim().Length > 0)
                {
                    // The warnings and a confirmation question appear in one dialog. Example: if
                    // an opening entry and a closing entry already exist, the text lists both,
                    // each on its own line, followed by the question.
                    if (Mensajes.MostrarMensaje_Pregunta(obj_ValorDevuelto_Aviso.Mensaje + Environment.NewLine + Mensajes.G_STR_UTILIDADESCONTABLES_MENSAJES_PREGUNTA_ESTASEGURO()))
                    {
                        bol_Ejecucion = true;
                    }
                    else
                    {
                        bol_Ejecucion = false;
                    }
                }

                if (bol_Ejecucion)
                {
                    g_frm_P_UtilidadesContables.Enabled = false;

                    // The plain waiting dialog is used because the automatic-entry methods report
                    // no progress.
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());

                    BackgroundWorker obj_TareaAsincrona = new BackgroundWorker();
                    obj_TareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_AsientosAutomaticos_DoWork);
                    obj_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_AsientosAutomaticos_Completed);
                    // The worker starts before ShowDialog, so it runs while the modal dialog
                    // blocks this method. The Completed handler closes the dialog.
                    obj_TareaAsincrona.RunWorkerAsync();

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_UtilidadesContables.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/AsientosAutomaticos");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }

        private void TareaAsincrona_AsientosAutomaticos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;
            try
            {
                // The validation covers every ticked step. A problem in any of them stops all
                // steps before any data changes.
                INTERNO_ValorDevuelto_Modelo obj_ValorDevueltoAux = ValidarDatos_AsientosAutomaticos();
                if (obj_ValorDevueltoAux.TodoCorrecto)
                {
                    // Each selected step runs separately, in the order opening, regularisation and
                    // closing. A failure in one step is added to the summary and does not stop the
                    // steps after it.
                    string str_Temp = "";

                    // Example summary with opening and closing ticked, where opening succeeds and
                    // closing fails: the APERTURA header, then Correcto, then the CIERRE header,
                    // then the closing error message, each on its own line.
                    if (g_frm_P_UtilidadesContables.Selsaro_CheckBox_Ejecutar_Apertura.Checked)
                    {
                        str_Temp += " -- APERTURA -- " + Environment.NewLine;
                        // Each step commits or rolls back its own transaction. A step that fails
                        // later does not undo an earlier step that succeeded.
                        INTERNO_ValorDevuelto_Modelo aux = AsientosAutomaticos_Apertura((BackgroundWorker)sender);
                        if (!aux.TodoCorrecto)
                        {
                            str_Temp += aux.Mensaje + Environment.NewLine;
                        }
                        else
                        {
                            str_Temp += "Correcto" + Environment.NewLine;
                        }
                    }

                    if (g_frm_P_UtilidadesContables.Selsaro_CheckBox_Ejecutar_Regularizacion.Checked)
                    {
                        str_Temp += " -- REGULARIZACION -- " + Environment.NewLine;

                        INTERNO_ValorDevuelto_Modelo aux = AsientosAutomaticos_Regularizacion((BackgroundWorker)sender);
                        if (!aux.TodoCorrecto)
                        {
                            str_Temp += aux.Mensaje + Environment.NewLine;
                        }
                        else
                        {
                            str_Temp += "Correcto" + Environment.NewLine;
                        }
                    }

                    if (g_frm_P_UtilidadesContables.Selsaro_CheckBox_Ejecutar_Cierre.Checked)
                    {
                        str_Temp += " -- CIERRE -- " + Environment.NewLine;

                        INTERNO_ValorDevuelto_Modelo aux = AsientosAutomaticos_Cierre((BackgroundWorker)sender);
                        if (!aux.TodoCorrecto)
                        {
                            str_Temp += aux.Mensaje + Environment.NewLine;
                        }
                        else
                        {
                            str_Temp += "Correcto" + Environment.NewLine;
                        }
                    }

                    // If no box is ticked, the summary stays empty and the Completed handler shows
                    // nothing.
                    obj_ValorDevuelto.Mensaje = str_Temp;
                }
                else
                {
                    // When validation fails, the summary is replaced by the validation result. Its
                    // message and Objeto point at the first invalid control.
                    obj_ValorDevuelto = obj_ValorDevueltoAux;
                }
            }
            catch (System.Threading.ThreadAbortException ex)//Error por clicar en cancelar
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/TareaAsincrona_AsientosAutomaticos_DoWork");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores ex)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/TareaAsincrona_AsientosAutomaticos_DoWork");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                e.Result = obj_ValorDevuelto;
            }
        }

        /// <summary>
        /// Closes the waiting dialog, enables the screen and shows the message. The message is
        /// either the summary of the steps or a validation error.
        /// </summary>
        private void TareaAsincrona_AsientosAutomaticos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_UtilidadesContables.Enabled = true;

            try
            {
                // Only validation failures set Objeto. After a normal run, no control receives the
                // focus.
                INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // Unlike the other Completed handlers, this one shows the message even when the
                // result is correct, because the message holds the summary of each step.
                if (obj_ValorDevuelto.Mensaje.Trim().Length > 0)
                {
                    Mensajes.MostrarMensaje(obj_ValorDevuelto.Mensaje);

                    if (obj_ValorDevuelto.Objeto != null)
                    {
                        Funciones.Poner_Foco_Objeto(g_frm_P_UtilidadesContables, obj_ValorDevuelto.Objeto);
                    }
                }
            }
            catch (Control_Errores ex) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/TareaAsincrona_ModificarCuentas_Completed");
            }
        }
        //Aviso
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_AsientosAutomaticos_Aviso()
        {
            // Builds the warning text shown before the automatic entries run. For each ticked step
            // whose date is valid and inside a known year of the selected company, it checks
            // whether an entry of that type already exists in that year, and adds a line if so. It
            // never stops the run. A missing company or a bad date just skips checks, and an
            // exception returns the text built so far.
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;
            obj_ValorDevuelto.Mensaje = "";

            try
            {
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    if (g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0
                      && g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                    {
                        // If no company is selected, or the company is invalid, no warning is
                        // added. The full validation that runs in the worker reports these
                        // problems later.
                        obj_ValorDevuelto.TodoCorrecto = false;
                    }
                }
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    if ((g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                        || g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                      && g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                    }
                }
                #region

                //******Existe
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    if (g_frm_P_UtilidadesContables.Selsaro_CheckBox_Ejecutar_Apertura.Checked)
                    {
                        //Validamos variables globales
                        bool validarDatosGlobal = true;
                        // An empty or invalid date skips this check without a message. The full
                        // validation in the worker reports it after the user confirms.
                        int int_ControlFecha = Funciones.Fecha_Validacion(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                        if (int_ControlFecha == 1)
                        {
                            validarDatosGlobal = false;
                        }
                        else if (int_ControlFecha == 2)
                        {
                            validarDatosGlobal = false;
                        }

                        if (validarDatosGlobal)
                        {
                            // If ParseExact throws here, the catch at the end of the method stops
                            // all remaining checks and returns the warnings gathered so far.
                            DateTime dtt_Fecha_Apertura = DateTime.ParseExact(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                            // The year that contains the chosen date is the one searched for an
                            // existing entry. If there is no such year, no warning is added.
                            GEN_EjerciciosActivos_Empresa obj_Ejercicio_Final = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(dtt_Fecha_Apertura,
                                                                                                                    g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id);
                            if (obj_Ejercicio_Final != null)//Existe Ejercicio_Activo
                            {
                                //Existe Apertura

                                if (g_obj_CTA_DiarioCabecera_Datos.Existe_DiarioCabecera_Por_PredefinidoFicheroEspecial_Fechas(Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id,
                                                                                                                            obj_Ejercicio_Final.temporadaFechaInicio,
                                                                                                                            obj_Ejercicio_Final.temporadaFechaFin, g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id))
                                {
                                    obj_ValorDevuelto.Mensaje += Mensajes.G_STR_UTILIDADESCONTABLES_VALIDACIONES_EXISTEPREDEFINIDOFICHERO_FEMENINO(Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Descripcion) + Environment.NewLine;
                                }
                            }
                        }
                    }
                }
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    if (g_frm_P_UtilidadesContables.Selsaro_CheckBox_Ejecutar_Regularizacion.Checked)
                    {
                        //Validamos variables globales
                        bool validarDatosGlobal = true;
                        int int_ControlFecha = Funciones.Fecha_Validacion(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                        if (int_ControlFecha == 1)
                        {
                            validarDatosGlobal = false;
                        }
                        else if (int_ControlFecha == 2)
                        {
                            validarDatosGlobal = false;
                        }

                        if (validarDatosGlobal)
                        {
                            DateTime dtt_Fecha_Regulaizacion = DateTime.ParseExact(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                            // Regularisation and closing look up the year from their own dates, so
                            // they may check a different year than opening. With the defaults from
                            // Cargar_DatosPorDefecto, regularisation and closing point at the
                            // previous year, and opening points at the year of the working date.
                            GEN_EjerciciosActivos_Empresa obj_Ejercicio_Final = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(dtt_Fecha_Regulaizacion,
                                                                                                                    g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id);
                            if (obj_Ejercicio_Final != null)//Existe Ejercicio_Activo
                            {
                                //Existe Regularización

                                if (g_obj_CTA_DiarioCabecera_Datos.Existe_DiarioCabecera_Por_PredefinidoFicheroEspecial_Fechas(Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id,
                                                                                                                            obj_Ejercicio_Final.temporadaFechaInicio,
                                                                                                                            obj_Ejercicio_Final.temporadaFechaFin, g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id))
                                {
                                    obj_ValorDevuelto.Mensaje += Mensajes.G_STR_UTILIDADESCONTABLES_VALIDACIONES_EXISTEPREDEFINIDOFICHERO_FEMENINO(Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Descripcion) + Environment.NewLine;
                                }

                                // When regularisation runs without closing, an existing closing
                                // entry causes a warning. That closing entry was calculated from
                                // balances that this regularisation will change.
                                if (!g_frm_P_UtilidadesContables.Selsaro_CheckBox_Ejecutar_Cierre.Checked)
                                {
                                    if (g_obj_CTA_DiarioCabecera_Datos.Existe_DiarioCabecera_Por_PredefinidoFicheroEspecial_Fechas(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id,
                                                                                                                                    obj_Ejercicio_Final.temporadaFechaInicio,
                                                                                                                                    obj_Ejercicio_Final.temporadaFechaFin, g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id))
                                    {
                                        obj_ValorDevuelto.Mensaje += Mensajes.G_STR_UTILIDADESCONTABLES_VALIDACIONES_EXISTECIERRE(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Descripcion) + Environment.NewLine;
                                    }
                                }
                            }
                        }
                    }
                }
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    // The closing check runs whether or not regularisation is ticked. The
                    // regularisation block only warns about closing when closing is not ticked, so
                    // an existing closing entry is warned about once at most.
                    if (g_frm_P_UtilidadesContables.Selsaro_CheckBox_Ejecutar_Cierre.Checked)
                    {
                        //Validamos variables globales
                        bool validarDatosGlobal = true;
                        int int_ControlFecha = Funciones.Fecha_Validacion(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                        if (int_ControlFecha == 1)
                        {
                            validarDatosGlobal = false;
                        }
                        else if (int_ControlFecha == 2)
                        {
                            validarDatosGlobal = false;
                        }

                        if (validarDatosGlobal)
                        {
                            DateTime dtt_Fecha_Cierre = DateTime.ParseExact(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                            GEN_EjerciciosActivos_Empresa obj_Ejercicio_Final = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(dtt_Fecha_Cierre,
                                                                                                           g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id);
                            if (obj_Ejercicio_Final != null)//Existe Ejercicio_Activo
                            {
                                //Existe Cierre
                                if (g_obj_CTA_DiarioCabecera_Datos.Existe_DiarioCabecera_Por_PredefinidoFicheroEspecial_Fechas(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id,
                                                                                                                            obj_Ejercicio_Final.temporadaFechaInicio,
                                                                                                                            obj_Ejercicio_Final.temporadaFechaFin, g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id))
                                {
                                    obj_ValorDevuelto.Mensaje += Mensajes.G_STR_UTILIDADESCONTABLES_VALIDACIONES_EXISTEPREDEFINIDOFICHERO_MASCULINO(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Descripcion) + Environment.NewLine;
                                }
                            }
                        }
                    }
                }
                #endregion

            }
            catch (Control_Errores ex) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/ValidarDatos_AsientosAutomaticos_Aviso");
            }
            // Control_Errores is swallowed and other exceptions are logged. In both cases the
            // warnings collected up to that point are returned.
            return obj_ValorDevuelto;
        }

        /// <summary>
        /// Full validation that runs inside the worker before any step. The company is checked
        /// first. Then, for each ticked step in the order opening, regularisation, closing, it
        /// checks the date and the concept, and for regularisation also the result account. The
        /// first failure is returned with its message and control, and steps that are not ticked
        /// are not checked.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_AsientosAutomaticos()
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;
            int int_ControlFecha = 0;

            try
            {
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    if (g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0
                      && g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Titulo);
                        obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    if ((g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                        || g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                      && g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Titulo);
                        obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
                #region Apertura
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    if (g_frm_P_UtilidadesContables.Selsaro_CheckBox_Ejecutar_Apertura.Checked)
                    {
                        if (obj_ValorDevuelto.TodoCorrecto)
                        {
                            int_ControlFecha = Funciones.Fecha_Validacion(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                            // Example: an opening date made only of slashes fails as empty and
                            // focuses the opening date selector. The opening concept is not
                            // checked in that case.
                            if (int_ControlFecha == 1)
                            {
                                obj_ValorDevuelto.TodoCorrecto = false;
                                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_Descripcion);
                                obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoApertura_Fecha;
                            }
                            else if (int_ControlFecha == 2)
                            {
                                obj_ValorDevuelto.TodoCorrecto = false;
                                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_Descripcion);
                                obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoApertura_Fecha;
                            }
                        }

                        // Each selected process must have a concept, because that text is copied
                        // to every line of its entry.
                        if (obj_ValorDevuelto.TodoCorrecto && g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoApertura_Concepto.Text.Trim().Length == 0)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_Label_AsientoAutomaticoApertura_Concepto.Text);
                            obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoApertura_Concepto;
                        }
                    }
                }
                #endregion
                #region Regularización
                // Regularisation is only validated if opening passed or was not ticked. This keeps
                // the first-failure rule across the steps.
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    if (g_frm_P_UtilidadesContables.Selsaro_CheckBox_Ejecutar_Regularizacion.Checked)
                    {
                        if (obj_ValorDevuelto.TodoCorrecto)
                        {
                            int_ControlFecha = Funciones.Fecha_Validacion(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                            if (int_ControlFecha == 1)
                            {
                                obj_ValorDevuelto.TodoCorrecto = false;
                                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                                obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoRegularizacion_Fecha;
                            }
                            else if (int_ControlFecha == 2)
                            {
                                obj_ValorDevuelto.TodoCorrecto = false;
                                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                                obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoRegularizacion_Fecha;
                            }
                        }
                        // Regularisation needs a valid result account, because the balancing line
                        // is posted to it.
                        if (obj_ValorDevuelto.TodoCorrecto && g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0
                          && g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Titulo);
                            obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;

                        }
                        // The result account follows the same two-step rule as the other
                        // selectors. A blank code and description means empty, and typed text with
                        // an Id of -1 means unknown. Its Id is later posted as the idMayor of the
                        // balancing line.
                        if (obj_ValorDevuelto.TodoCorrecto && (g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                          || g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                          && g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Id == -1)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Titulo);
                            obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                        }

                        if (obj_ValorDevuelto.TodoCorrecto && g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoRegularizacion_Concepto.Text.Trim().Length == 0)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_Label_AsientoAutomaticoRegularizacion_Concepto.Text);
                            obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoRegularizacion_Concepto;
                        }
                    }
                }
                #endregion
                #region Cierre
                // Closing only needs a date and a concept. It has no account selector, because its
                // lines use the accounts returned by Obtener_Cierre.
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    if (g_frm_P_UtilidadesContables.Selsaro_CheckBox_Ejecutar_Cierre.Checked)
                    {
                        if (obj_ValorDevuelto.TodoCorrecto)
                        {
                            int_ControlFecha = Funciones.Fecha_Validacion(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                            if (int_ControlFecha == 1)
                            {
                                obj_ValorDevuelto.TodoCorrecto = false;
                                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_Descripcion);
                                obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoCierre_Fecha;
                            }
                            else if (int_ControlFecha == 2)
                            {
                                obj_ValorDevuelto.TodoCorrecto = false;
                                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_Descripcion);
                                obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoCierre_Fecha;
                            }
                        }

                        if (obj_ValorDevuelto.TodoCorrecto && g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoCierre_Concepto.Text.Trim().Length == 0)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_UtilidadesContables.Selsaro_Label_AsientoAutomaticoCierre_Concepto.Text);
                            obj_ValorDevuelto.Objeto = g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoCierre_Concepto;
                        }
                    }
                }
                #endregion
            }
            catch (Control_Errores ex)
            {
                // Both catches give the generic validation message with no Objeto, so no control
                // is focused.
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/ValidarDatos_AsientosAutomaticos");
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return obj_ValorDevuelto;
        }

        /// <summary>
        /// Creates the opening entry in the year that contains the opening date. In one transaction
        /// it deletes any existing opening entry of that year for the company, reads the balances
        /// of the previous year, and writes a header with the next entry number. It then writes one
        /// line for each non-zero balance. Every early return disposes the scope without Complete,
        /// so the deletion is undone as well.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo AsientosAutomaticos_Apertura(BackgroundWorker _obj_BackgroundWorker)
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;

            try
            {
                //Fecha Inicio
                DateTime dtt_Fecha_Apertura = DateTime.ParseExact(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                //Obtenemos Ejercicios
                GEN_EjerciciosActivos_Empresa obj_Ejercicio_Final = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(dtt_Fecha_Apertura,
                                                                                                        g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id);
                // The previous year is the one whose end date is latest and not after the opening
                // date. The opening entry is built from that year's balances, while it is stored
                // in the year that contains the opening date.
                GEN_EjerciciosActivos_Empresa obj_EjercicioAnterior_Final = g_frm_P_UtilidadesContables.P_Base_ValoresGenerales.Ejercicios_Listado.Where(m => m.temporadaFechaInicio <= dtt_Fecha_Apertura
                                                                                                                                             && m.temporadaFechaFin <= dtt_Fecha_Apertura).OrderByDescending(m => m.temporadaFechaFin).FirstOrDefault();

                // Both years are required. With no earlier year there are no balances to carry
                // forward, so the run stops with the "year does not exist" message.
                if (obj_Ejercicio_Final != null && obj_EjercicioAnterior_Final != null)//Existe Ejercicio_Activo
                {
                    // TransactionScopeOption.Required joins an ambient transaction if there is
                    // one, or starts a new one. No scope is open on the worker thread at this
                    // point, so the delete and all inserts share a new transaction.
                    using (var transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
                    {
                        try
                        {
                            //Eliminamos apertura
                            g_obj_CTA_DiarioCabecera_Datos.Borrar_Por_PredefinidoFichero(obj_Ejercicio_Final.temporadaFechaInicio,
                                                                                    obj_Ejercicio_Final.temporadaFechaFin,
                                                                                    Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id, obj_Ejercicio_Final.idEmpresa);

                            //Obtener Cuentas Balance
                            List<INTERNO_AsientosAutomaticos_Modelo> obj_ListaAux = g_obj_CTA_DiarioLinea_Datos.Obtener_Apertura(obj_EjercicioAnterior_Final.temporadaFechaInicio,
                                                                                                obj_EjercicioAnterior_Final.temporadaFechaFin,
                                                                                                g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id);

                            // The delete and the balance query run before this check. A null or
                            // empty list still lets the transaction complete, which leaves the
                            // year without an opening entry.
                            if (obj_ListaAux != null && obj_ListaAux.Count > 0)
                            {
                                // Accounts with a zero balance would produce lines with amount
                                // zero, so they are left out. If every balance is zero, no entry
                                // is created, but the transaction still completes, so the deletion
                                // of the earlier entry is kept.
                                List<INTERNO_AsientosAutomaticos_Modelo> obj_ListaAux_Final = obj_ListaAux.Where(m => m.Saldo != 0).ToList();//Tiene que haber saldo de cuenta

                                // Example: balances of 0, 300 and −300 leave two accounts, so the
                                // entry gets two lines.
                                if (obj_ListaAux_Final != null && obj_ListaAux_Final.Count > 0)
                                {
                                    //Calcular DiarioCabecera
                                    long lng_idDiarioCabecera_Insertar = -1;
                                    // The header is built in memory and only saved once the entry
                                    // number has been found.
                                    CTA_DiarioCabecera obj_DiarioCabecera_Insertar = new CTA_DiarioCabecera();

                                    //numeroAsiento
                                    string str_CodigoSiguiente = Datos_Generales.Buscar_CodigoSiguiente_Numerico("CTA_DiarioCabecera", "numeroAsiento",
                                                                                                                "idEmpresa", g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id,
                                                                                                                "", -1, true, 15,
                                                                                                                "fecha", obj_Ejercicio_Final.temporadaFechaInicio, obj_Ejercicio_Final.temporadaFechaFin);
                                    // If no number is available, the scope is disposed without
                                    // Complete, so the earlier delete is rolled back before the
                                    // method returns.
                                    if (!str_CodigoSiguiente.Equals("-1"))
                                    {
                                        // The number is searched for the selected company and for
                                        // dates inside the year that will hold the entry. The text
                                        // result is parsed as long, so a value that is neither
                                        // "-1" nor a number throws and ends in the general error
                                        // catch.
                                        obj_DiarioCabecera_Insertar.numeroAsiento = long.Parse(str_CodigoSiguiente);
                                    }
                                    else
                                    {
                                        transactionScope.Dispose();
                                        obj_ValorDevuelto.TodoCorrecto = false;
                                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO("numeroAsiento");
                                        return obj_ValorDevuelto;
                                    }
                                    //fecha
                                    obj_DiarioCabecera_Insertar.fecha = dtt_Fecha_Apertura;

                                    //idPredefinidoFichero_Especial
                                    obj_DiarioCabecera_Insertar.idPredefinidoFichero_Especial = Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id;
                                    //idEmpresa
                                    obj_DiarioCabecera_Insertar.idEmpresa = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id;

                                    //idVolcadoCabecera
                                    obj_DiarioCabecera_Insertar.idVolcadoCabecera = null;
                                    //fechaBorrado
                                    obj_DiarioCabecera_Insertar.fechaBorrado = null;
                                    //fechaActualizacionInterna
                                    obj_DiarioCabecera_Insertar.fechaActualizacionInterna = DateTime.Now;
                                    //punteado
                                    obj_DiarioCabecera_Insertar.punteado = null;
                                    // The header is saved first because every line needs the
                                    // header Id that this call returns.
                                    obj_ValorDevuelto = g_obj_CTA_DiarioCabecera_Datos.Grabar(obj_DiarioCabecera_Insertar);
                                    // Grabar's result replaces obj_ValorDevuelto. On success its
                                    // Id is the key of the new header.
                                    if (obj_ValorDevuelto.TodoCorrecto)
                                    {
                                        lng_idDiarioCabecera_Insertar = obj_ValorDevuelto.Id;
                                    }
                                    else
                                    {
                                        // Returning the failed Grabar result keeps the data
                                        // layer's own message. The summary then shows it under the
                                        // opening header.
                                        transactionScope.Dispose();
                                        return obj_ValorDevuelto;
                                    }

                                    //Diario_Linea
                                    int int_Cuenta = 1;
                                    // Lines are written in account code order and numbered from 1,
                                    // so the line numbers follow the account codes.
                                    foreach (INTERNO_AsientosAutomaticos_Modelo item in obj_ListaAux_Final.OrderBy(m => m.Cuenta_Codigo))
                                    {
                                        // A new line object is created for each account, so no
                                        // field carries over from one line to the next.
                                        CTA_DiarioLinea obj_DiarioLinea_Insertar = new CTA_DiarioLinea();

                                        //idDiarioCabecera
                                        obj_DiarioLinea_Insertar.idDiarioCabecera = lng_idDiarioCabecera_Insertar;
                                        //idMayor
                                        obj_DiarioLinea_Insertar.idMayor = item.idMayor;
                                        //linea
                                        obj_DiarioLinea_Insertar.linea = int_Cuenta;

                                        // A negative balance opens on the credit side and a
                                        // positive one on the debit side, so the new year starts
                                        // with the balances of the previous year. Example: a
                                        // balance of −1200 gives a credit line of 1200.
                                        if (item.Saldo < 0)
                                        {
                                            //importe
                                            obj_DiarioLinea_Insertar.importe = (item.Saldo * -1);
                                            //debeHaber
                                            obj_DiarioLinea_Insertar.debeHaber = "H";
                                        }
                                        else
                                        {
                                            //importe
                                            obj_DiarioLinea_Insertar.importe = item.Saldo;
                                            //debeHaber
                                            obj_DiarioLinea_Insertar.debeHaber = "D";
                                        }
                                        //concepto
                                        obj_DiarioLinea_Insertar.concepto = g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoApertura_Concepto.Text;
                                        //idConcepto
                                        obj_DiarioLinea_Insertar.idConcepto = null;
                                        //idVolcadoLinea
                                        obj_DiarioLinea_Insertar.idVolcadoLinea = null;
                                        //idClaveAnalitica
                                        obj_DiarioLinea_Insertar.idClaveAnalitica = null;
                                        //fechaBorrado
                                        obj_DiarioLinea_Insertar.fechaBorrado = null;
                                        //fechaActualizacionInterna
                                        obj_DiarioLinea_Insertar.fechaActualizacionInterna = DateTime.Now;
                                        //numeroFacturaDocumentoTalon
                                        obj_DiarioLinea_Insertar.numeroFacturaDocumentoTalon = null;
                                        //fechaFacturaDocumentoTalon
                                        obj_DiarioLinea_Insertar.fechaFacturaDocumentoTalon = null;
                                        //punteado
                                        obj_DiarioLinea_Insertar.punteado = null;
                                        //Insertar
                                        obj_ValorDevuelto = g_obj_CTA_DiarioLinea_Datos.Insertar(obj_DiarioLinea_Insertar);
                                        // A failed insert stops the loop at once. The scope is
                                        // disposed without Complete, so the header, the lines
                                        // already inserted and the deletion are all rolled back.
                                        if (!obj_ValorDevuelto.TodoCorrecto)
                                        {
                                            transactionScope.Dispose();
                                            return obj_ValorDevuelto;
                                        }

                                        int_Cuenta++;
                                    }
                                }
                            }
                            // The changes are only committed when this point is reached. Every
                            // early return above disposes the scope without Complete, so the
                            // transaction is rolled back.
                            transactionScope.Complete();
                            transactionScope.Dispose();
                        }
                        catch (Control_Errores ex)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                            transactionScope.Dispose();
                        }
                        catch (Exception ex)
                        {
                            // The inner catches dispose the scope without Complete. The delete and
                            // any inserts made so far are therefore rolled back before the general
                            // error is returned.
                            Control_Errores.Errores_Log(ex.Message, ex, "P_UtilidadesContables_Controladora/AsientosAutomaticos_Apertura");

                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                            transactionScope.Dispose();
                        }
                    }
                }
                else
                {
                    // Reached when the opening date is in no known year of the company, or when no
                    // year ends on or before that date. No data is touched.
                    obj_ValorDevuelto.TodoCorrecto = false;
                    obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_NOEXISTE_EJERCICIO();
                }
            }
            catch (System.Threading.ThreadAbortException ex)//Error por clicar en cancelar
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/AsientosAutomaticos_Apertura");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores ex)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/AsientosAutomaticos_Apertura");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            // The result is whatever the last step set: the result of the last successful insert,
            // a failure from the data layer, or one of the error results above.
            return obj_ValorDevuelto;
        }

        /// <summary>
        /// Creates the regularisation entry for the year that contains the regularisation date.
        /// Balances are read from the start of that year up to that date, and each account gets a
        /// line that brings it to zero. A last line on the chosen result account balances the
        /// entry. The existing regularisation entry of that year is deleted first, inside the same
        /// transaction.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo AsientosAutomaticos_Regularizacion(BackgroundWorker _obj_BackgroundWorker)
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;

            try
            {
                //Fecha Fin
                DateTime dtt_Fecha_Regularizacion = DateTime.ParseExact(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                //Obtenemos el Ejercicio
                GEN_EjerciciosActivos_Empresa obj_Ejercicio_Final = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(dtt_Fecha_Regularizacion,
                                                                                                        g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id);
                // Unlike opening, only the year that contains the date is needed; no earlier year
                // is looked up.
                if (obj_Ejercicio_Final != null)//Existe Ejercicio_Activo
                {
                    using (var transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
                    {
                        try
                        {
                            //Eliminamos regularización
                            g_obj_CTA_DiarioCabecera_Datos.Borrar_Por_PredefinidoFichero(obj_Ejercicio_Final.temporadaFechaInicio,
                                                                                    obj_Ejercicio_Final.temporadaFechaFin,
                                                                                    Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id, obj_Ejercicio_Final.idEmpresa);

                            //Obtener Cuentas Balance
                            List<INTERNO_AsientosAutomaticos_Modelo> obj_ListaAux = g_obj_CTA_DiarioLinea_Datos.Obtener_Regularizacion(obj_Ejercicio_Final.temporadaFechaInicio,
                                                                                                                    dtt_Fecha_Regularizacion,
                                                                                                                    g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id);

                            // The balance query runs from the start of the year to the
                            // regularisation date, not to the end of the year. Entries dated after
                            // the regularisation date in the same year are not included.
                            if (obj_ListaAux != null && obj_ListaAux.Count > 0)
                            {
                                // Accounts with a zero balance are left out. If none remain, the
                                // earlier regularisation entry stays deleted and no new entry is
                                // created.
                                List<INTERNO_AsientosAutomaticos_Modelo> obj_ListaAux_Final = obj_ListaAux.Where(m => m.Saldo != 0).ToList();//Tiene que haber saldo de cuenta

                                if (obj_ListaAux_Final != null && obj_ListaAux_Final.Count > 0)
                                {
                                    //Calcular DiarioCabecera
                                    long lng_idDiarioCabecera_Insertar = -1;
                                    CTA_DiarioCabecera obj_DiarioCabecera_Insertar = new CTA_DiarioCabecera();

                                    //numeroAsiento
                                    string str_CodigoSiguiente = Datos_Generales.Buscar_CodigoSiguiente_Numerico("CTA_DiarioCabecera", "numeroAsiento",
                                                                                                                "idEmpresa", g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id,
                                                                                                                "", -1, true, 15,
                                                                                                                "fecha", obj_Ejercicio_Final.temporadaFechaInicio, obj_Ejercicio_Final.temporadaFechaFin);
                                    // Same numbering rule as the opening entry: the number is
                                    // searched within this year and company. A result of "-1" ends
                                    // the step with a limit-reached message after rolling back the
                                    // deletion.
                                    if (!str_CodigoSiguiente.Equals("-1"))
                                    {
                                        obj_DiarioCabecera_Insertar.numeroAsiento = long.Parse(str_CodigoSiguiente);
                                    }
                                    else
                                    {
                                        transactionScope.Dispose();
                                        obj_ValorDevuelto.TodoCorrecto = false;
                                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO("numeroAsiento");
                                        return obj_ValorDevuelto;
                                    }
                                    //fecha
                                    obj_DiarioCabecera_Insertar.fecha = dtt_Fecha_Regularizacion;

                                    //idPredefinidoFichero_Especial
                                    obj_DiarioCabecera_Insertar.idPredefinidoFichero_Especial = Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id;
                                    //idEmpresa
                                    obj_DiarioCabecera_Insertar.idEmpresa = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id;

                                    //idVolcadoCabecera
                                    obj_DiarioCabecera_Insertar.idVolcadoCabecera = null;
                                    //fechaBorrado
                                    obj_DiarioCabecera_Insertar.fechaBorrado = null;
                                    //fechaActualizacionInterna
                                    obj_DiarioCabecera_Insertar.fechaActualizacionInterna = DateTime.Now;
                                    //punteado
                                    obj_DiarioCabecera_Insertar.punteado = null;
                                    // The header must be saved before any line is inserted,
                                    // because each line stores the Id returned here.
                                    obj_ValorDevuelto = g_obj_CTA_DiarioCabecera_Datos.Grabar(obj_DiarioCabecera_Insertar);
                                    if (obj_ValorDevuelto.TodoCorrecto)
                                    {
                                        lng_idDiarioCabecera_Insertar = obj_ValorDevuelto.Id;
                                    }
                                    else
                                    {
                                        transactionScope.Dispose();
                                        return obj_ValorDevuelto;
                                    }

                                    //Diario_Linea
                                    int int_Cuenta = 1;
                                    // Running net of the lines posted in this entry: each debit
                                    // line adds its amount and each credit line subtracts it. It
                                    // ends as the amount the result account needs to balance the
                                    // entry.
                                    decimal dec_TotalBenefivioPerdida = 0;
                                    foreach (INTERNO_AsientosAutomaticos_Modelo item in obj_ListaAux_Final.OrderBy(m => m.Cuenta_Codigo))
                                    {
                                        CTA_DiarioLinea obj_DiarioLinea_Insertar = new CTA_DiarioLinea();

                                        //idDiarioCabecera
                                        obj_DiarioLinea_Insertar.idDiarioCabecera = lng_idDiarioCabecera_Insertar;
                                        //idMayor
                                        obj_DiarioLinea_Insertar.idMayor = item.idMayor;
                                        //linea
                                        obj_DiarioLinea_Insertar.linea = int_Cuenta;

                                        // A negative balance is posted as a debit and a positive
                                        // one as a credit, which brings each account to zero. The
                                        // opening entry uses the opposite signs, and the closing
                                        // entry uses the same signs as this one.
                                        if (item.Saldo < 0)
                                        {
                                            //importe
                                            obj_DiarioLinea_Insertar.importe = (item.Saldo * -1);
                                            //debeHaber
                                            obj_DiarioLinea_Insertar.debeHaber = "D";

                                            // Example: a balance of −500 becomes a debit line of
                                            // 500 and adds 500 to the running total.
                                            dec_TotalBenefivioPerdida += (item.Saldo * -1);
                                        }
                                        else
                                        {
                                            //importe
                                            obj_DiarioLinea_Insertar.importe = item.Saldo;
                                            //debeHaber
                                            obj_DiarioLinea_Insertar.debeHaber = "H";

                                            // Example: a balance of 800 becomes a credit line of
                                            // 800 and subtracts 800. Together with the −500
                                            // example, the total is −300.
                                            dec_TotalBenefivioPerdida -= item.Saldo;
                                        }
                                        //concepto
                                        obj_DiarioLinea_Insertar.concepto = g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoRegularizacion_Concepto.Text;
                                        //idConcepto
                                        obj_DiarioLinea_Insertar.idConcepto = null;
                                        //idVolcadoLinea
                                        obj_DiarioLinea_Insertar.idVolcadoLinea = null;
                                        //idClaveAnalitica
                                        obj_DiarioLinea_Insertar.idClaveAnalitica = null;
                                        //fechaBorrado
                                        obj_DiarioLinea_Insertar.fechaBorrado = null;
                                        //fechaActualizacionInterna
                                        obj_DiarioLinea_Insertar.fechaActualizacionInterna = DateTime.Now;
                                        //numeroFacturaDocumentoTalon
                                        obj_DiarioLinea_Insertar.numeroFacturaDocumentoTalon = null;
                                        //fechaFacturaDocumentoTalon
                                        obj_DiarioLinea_Insertar.fechaFacturaDocumentoTalon = null;
                                        //punteado
                                        obj_DiarioLinea_Insertar.punteado = null;
                                        //Insertar
                                        obj_ValorDevuelto = g_obj_CTA_DiarioLinea_Datos.Insertar(obj_DiarioLinea_Insertar);
                                        // A failed insert disposes the scope without Complete. The
                                        // deletion, the header and the earlier lines are all
                                        // rolled back.
                                        if (!obj_ValorDevuelto.TodoCorrecto)
                                        {
                                            transactionScope.Dispose();
                                            return obj_ValorDevuelto;
                                        }
                                        int_Cuenta++;
                                    }

                                    // Beneficio - Perdida
                                    CTA_DiarioLinea obj_DiarioLinea_Insertar_BenerficioPerdida = new CTA_DiarioLinea();

                                    //idDiarioCabecera
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.idDiarioCabecera = lng_idDiarioCabecera_Insertar;
                                    //idMayor
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.idMayor = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Id;
                                    //linea
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.linea = int_Cuenta;

                                    // The loop adds debit lines and subtracts credit lines, so a
                                    // negative total means credits outweighed debits and the
                                    // balancing line must be a debit. Example: lines of D 500 and
                                    // H 800 give 500 − 800 = −300, so the balancing line is D 300
                                    // and the entry balances at 800 each side.
                                    if (dec_TotalBenefivioPerdida < 0)
                                    {
                                        //importe
                                        obj_DiarioLinea_Insertar_BenerficioPerdida.importe = (dec_TotalBenefivioPerdida * -1);//En el cálculo va sumando y al ser debe tiene que estar en negativo el valor
                                        //debeHaber
                                        obj_DiarioLinea_Insertar_BenerficioPerdida.debeHaber = "D";
                                    }
                                    else
                                    {
                                        //importe
                                        obj_DiarioLinea_Insertar_BenerficioPerdida.importe = dec_TotalBenefivioPerdida;
                                        //debeHaber
                                        obj_DiarioLinea_Insertar_BenerficioPerdida.debeHaber = "H";
                                    }
                                    //concepto
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.concepto = g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoRegularizacion_Concepto.Text;
                                    //idConcepto
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.idConcepto = null;
                                    //idVolcadoLinea
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.idVolcadoLinea = null;
                                    //idClaveAnalitica
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.idClaveAnalitica = null;
                                    //fechaBorrado
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.fechaBorrado = null;
                                    //fechaActualizacionInterna
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.fechaActualizacionInterna = DateTime.Now;
                                    //numeroFacturaDocumentoTalon
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.numeroFacturaDocumentoTalon = null;
                                    //fechaFacturaDocumentoTalon
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.fechaFacturaDocumentoTalon = null;
                                    //punteado
                                    obj_DiarioLinea_Insertar_BenerficioPerdida.punteado = null;
                                    //Insertar
                                    obj_ValorDevuelto = g_obj_CTA_DiarioLinea_Datos.Insertar(obj_DiarioLinea_Insertar_BenerficioPerdida);
                                    // The balancing line is inserted even when the total is 0. In
                                    // that case the else branch writes a credit line of amount 0
                                    // to the result account. A failure here rolls back everything,
                                    // as in the loop.
                                    if (!obj_ValorDevuelto.TodoCorrecto)
                                    {
                                        transactionScope.Dispose();
                                        return obj_ValorDevuelto;
                                    }
                                }
                            }
                            // Also reached when the balance list is empty or all zero. The scope
                            // then commits the deletion on its own.
                            transactionScope.Complete();
                            transactionScope.Dispose();
                        }
                        catch (Control_Errores ex)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                            transactionScope.Dispose();
                        }
                        catch (Exception ex)
                        {
                            Control_Errores.Errores_Log(ex.Message, ex, "P_UtilidadesContables_Controladora/AsientosAutomaticos_Regularizacion");

                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                            transactionScope.Dispose();
                        }
                    }
                }
                else
                {
                    // Reached when the regularisation date is in no known year of the selected
                    // company. No data is touched.
                    obj_ValorDevuelto.TodoCorrecto = false;
                    obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_NOEXISTE_EJERCICIO();
                }
            }
            catch (System.Threading.ThreadAbortException ex)//Error por clicar en cancelar
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/AsientosAutomaticos_Regularizacion");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores ex)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/AsientosAutomaticos_Regularizacion");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            return obj_ValorDevuelto;
        }

        /// <summary>
        /// Creates the closing entry for the year that contains the closing date. Balances from the
        /// start of the year up to the closing date are read and zero balances are dropped. Each
        /// remaining account is posted on its opposite side, so it ends at zero. No balancing line
        /// is added, so the two sides are equal only when the returned balances add up to zero.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo AsientosAutomaticos_Cierre(BackgroundWorker _obj_BackgroundWorker)
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;

            try
            {
                //Fecha Fin
                DateTime dtt_Fecha_Cierre = DateTime.ParseExact(g_frm_P_UtilidadesContables.Selsaro_FechaSeleccion_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                //Obtenemos el Ejercicio
                GEN_EjerciciosActivos_Empresa obj_Ejercicio_Final = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(dtt_Fecha_Cierre,
                                                                                                        g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id);
                // Only one year is looked up, from the closing date. The previous year plays no
                // part here.
                if (obj_Ejercicio_Final != null)//Existe Ejercicio_Activo
                {
                    using (var transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
                    {
                        try
                        {
                            //Eliminamos Cierre
                            g_obj_CTA_DiarioCabecera_Datos.Borrar_Por_PredefinidoFichero(obj_Ejercicio_Final.temporadaFechaInicio,
                                                                                    obj_Ejercicio_Final.temporadaFechaFin,
                                                                                    Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id, obj_Ejercicio_Final.idEmpresa);

                            //Obtener Cuentas Balance
                            List<INTERNO_AsientosAutomaticos_Modelo> obj_ListaAux = g_obj_CTA_DiarioLinea_Datos.Obtener_Cierre(obj_Ejercicio_Final.temporadaFechaInicio,
                                                                                                                    dtt_Fecha_Cierre,
                                                                                                                    g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id);
                            // Obtener_Cierre gets the same kind of range as regularisation, from
                            // the start of the year to the chosen date. With the default dates,
                            // both steps read balances over the same period.
                            if (obj_ListaAux != null && obj_ListaAux.Count > 0)
                            {
                                // Accounts with a zero balance are left out. If none remain, the
                                // earlier closing entry stays deleted and no new entry is created.
                                List<INTERNO_AsientosAutomaticos_Modelo> obj_ListaAux_Final = obj_ListaAux.Where(m => m.Saldo != 0).ToList();//Tiene que haber saldo de cuenta

                                if (obj_ListaAux_Final != null && obj_ListaAux_Final.Count > 0)
                                {
                                    //Calcular DiarioCabecera
                                    long lng_idDiarioCabecera_Insertar = -1;
                                    CTA_DiarioCabecera obj_DiarioCabecera_Insertar = new CTA_DiarioCabecera();

                                    //numeroAsiento
                                    string str_CodigoSiguiente = Datos_Generales.Buscar_CodigoSiguiente_Numerico("CTA_DiarioCabecera", "numeroAsiento",
                                                                                                                "idEmpresa", g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id,
                                                                                                                "", -1, true, 15,
                                                                                                                "fecha", obj_Ejercicio_Final.temporadaFechaInicio, obj_Ejercicio_Final.temporadaFechaFin);
                                    // As in the other steps, the number is looked up for the
                                    // company within the year's dates, and "-1" ends the step
                                    // before any header is saved.
                                    if (!str_CodigoSiguiente.Equals("-1"))
                                    {
                                        obj_DiarioCabecera_Insertar.numeroAsiento = long.Parse(str_CodigoSiguiente);
                                    }
                                    else
                                    {
                                        transactionScope.Dispose();
                                        obj_ValorDevuelto.TodoCorrecto = false;
                                        obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO("numeroAsiento");
                                        return obj_ValorDevuelto;
                                    }
                                    //fecha
                                    obj_DiarioCabecera_Insertar.fecha = dtt_Fecha_Cierre;

                                    //idPredefinidoFichero_Especial
                                    obj_DiarioCabecera_Insertar.idPredefinidoFichero_Especial = Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id;
                                    //idEmpresa
                                    obj_DiarioCabecera_Insertar.idEmpresa = g_frm_P_UtilidadesContables.Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id;

                                    //idVolcadoCabecera
                                    obj_DiarioCabecera_Insertar.idVolcadoCabecera = null;
                                    //fechaBorrado
                                    obj_DiarioCabecera_Insertar.fechaBorrado = null;
                                    //fechaActualizacionInterna
                                    obj_DiarioCabecera_Insertar.fechaActualizacionInterna = DateTime.Now;
                                    //punteado
                                    obj_DiarioCabecera_Insertar.punteado = null;
                                    // On failure, the data layer's result is returned as it is and
                                    // appears in the summary under the closing header.
                                    obj_ValorDevuelto = g_obj_CTA_DiarioCabecera_Datos.Grabar(obj_DiarioCabecera_Insertar);
                                    if (obj_ValorDevuelto.TodoCorrecto)
                                    {
                                        lng_idDiarioCabecera_Insertar = obj_ValorDevuelto.Id;
                                    }
                                    else
                                    {
                                        transactionScope.Dispose();
                                        return obj_ValorDevuelto;
                                    }

                                    //Diario_Linea
                                    int int_Cuenta = 1;
                                    // Lines follow account code order and start at 1, as in the
                                    // opening entry.
                                    foreach (INTERNO_AsientosAutomaticos_Modelo item in obj_ListaAux_Final.OrderBy(m => m.Cuenta_Codigo))
                                    {
                                        CTA_DiarioLinea obj_DiarioLinea_Insertar = new CTA_DiarioLinea();

                                        //idDiarioCabecera
                                        obj_DiarioLinea_Insertar.idDiarioCabecera = lng_idDiarioCabecera_Insertar;
                                        //idMayor
                                        obj_DiarioLinea_Insertar.idMayor = item.idMayor;
                                        //linea
                                        obj_DiarioLinea_Insertar.linea = int_Cuenta;

                                        // Each account is posted on the side opposite its balance,
                                        // which leaves it at zero at the closing date. Example: a
                                        // balance of 750 gives a credit line of 750.
                                        if (item.Saldo < 0)
                                        {
                                            //importe
                                            obj_DiarioLinea_Insertar.importe = (item.Saldo * -1);
                                            //debeHaber
                                            obj_DiarioLinea_Insertar.debeHaber = "D";
                                        }
                                        else
                                        {
                                            //importe
                                            obj_DiarioLinea_Insertar.importe = item.Saldo;
                                            //debeHaber
                                            obj_DiarioLinea_Insertar.debeHaber = "H";
                                        }
                                        //concepto
                                        obj_DiarioLinea_Insertar.concepto = g_frm_P_UtilidadesContables.Selsaro_TextBox_AsientoAutomaticoCierre_Concepto.Text;
                                        //idConcepto
                                        obj_DiarioLinea_Insertar.idConcepto = null;
                                        //idVolcadoLinea
                                        obj_DiarioLinea_Insertar.idVolcadoLinea = null;
                                        //idClaveAnalitica
                                        obj_DiarioLinea_Insertar.idClaveAnalitica = null;
                                        //fechaBorrado
                                        obj_DiarioLinea_Insertar.fechaBorrado = null;
                                        //fechaActualizacionInterna
                                        obj_DiarioLinea_Insertar.fechaActualizacionInterna = DateTime.Now;
                                        //numeroFacturaDocumentoTalon
                                        obj_DiarioLinea_Insertar.numeroFacturaDocumentoTalon = null;
                                        //fechaFacturaDocumentoTalon
                                        obj_DiarioLinea_Insertar.fechaFacturaDocumentoTalon = null;
                                        //punteado
                                        obj_DiarioLinea_Insertar.punteado = null;
                                        //Insertar
                                        obj_ValorDevuelto = g_obj_CTA_DiarioLinea_Datos.Insertar(obj_DiarioLinea_Insertar);
                                        // A failed line ends the step with the data layer's
                                        // message, shown in the summary under CIERRE. Steps
                                        // committed earlier in the same run stay in place.
                                        if (!obj_ValorDevuelto.TodoCorrecto)
                                        {
                                            transactionScope.Dispose();
                                            return obj_ValorDevuelto;
                                        }

                                        int_Cuenta++;
                                    }
                                }
                            }
                            // The commit covers the deletion together with either nothing or the
                            // new header and all its lines.
                            transactionScope.Complete();
                            transactionScope.Dispose();
                        }
                        catch (Control_Errores ex)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                            transactionScope.Dispose();
                        }
                        catch (Exception ex)
                        {
                            Control_Errores.Errores_Log(ex.Message, ex, "P_UtilidadesContables_Controladora/AsientosAutomaticos_Cierre");

                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                            transactionScope.Dispose();
                        }
                    }
                }
                else
                {
                    // This message goes into the summary under the closing header, and earlier
                    // steps are not affected.
                    obj_ValorDevuelto.TodoCorrecto = false;
                    obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_NOEXISTE_EJERCICIO();
                }
            }
            catch (System.Threading.ThreadAbortException ex)//Error por clicar en cancelar
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/AsientosAutomaticos_Cierre");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores ex)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables_Controladora/AsientosAutomaticos_Cierre");

                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            return obj_ValorDevuelto;
        }
        #endregion
    }
}
