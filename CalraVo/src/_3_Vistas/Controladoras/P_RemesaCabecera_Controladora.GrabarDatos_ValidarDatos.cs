/*
 * Saves the remittance header screen in the background. GrabarDatos disables the form, opens a
 * modal waiting dialog and starts a BackgroundWorker. Its DoWork runs ValidarDatos and, only if
 * that passes, GrabarDatos_Final, then hands a single INTERNO_ValorDevuelto_Modelo back through
 * e.Result. The Completed handler closes the dialog and re-enables the form. On failure it shows
 * the message and focuses the control at fault; on success it refreshes the screen or F3 list the
 * form came from, clears the unsaved-changes flag and reloads the grids and tab locks. The shared
 * flag g_bol_GrabarDatos_TerminoCorrectamente is set true at the start of each save and cleared on
 * any failure path.
 */
using System;
using system = System.Data;//vista
using sql = System.Data.SqlClient;//vista
using System.Windows.Forms;
using System.Transactions;

using Selsaro_Aplicacion.General;
using SelsaroDB = BrireRio;

using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        #region Acciones Pantallas

        #region Grabar datos -----------------------------------------------------------------------------
        /// <summary>
        /// Entry point for saving; runs on the UI thread and does not return until the waiting
        /// dialog is closed, either by the Completed handler or by its own catch block.
        /// </summary>
        public void GrabarDatos()
        {
            try
            {
                // Reset for every save attempt. Only the failure paths below and in the Completed
                // handler set it to false, so a successful save leaves it true.
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                //Bloqueamos la pantalla.
                g_frm_P_RemesaCabecera.Enabled = false;

                //Iniciamos el formulario de que estamos esperando.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                //Iniciamos la tarea asíncrona.
                g_obj_TareaAsincrona_GrabarDatos = new System.ComponentModel.BackgroundWorker();
                // Both handlers are attached before RunWorkerAsync is called, so completion cannot
                // be raised with no handler attached.
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);
                // DoWork runs on a thread-pool thread. The ShowDialog that follows blocks here,
                // and its message loop lets RunWorkerCompleted run on the UI thread. That handler
                // closes the dialog, so by the time GrabarDatos returns the flag already holds the
                // outcome.
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                //Mostramos el formulario de espera. De esta forma el usuario no podrá acceder ni a esta pantalla ni a al resto de la aplicación por que este formulario es "exclusivo".
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Reached if building the dialog, wiring the worker or showing the dialog throws.
                // It undoes the same UI state that the Completed handler would otherwise restore.
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                //Cerramos el formulario esperando.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    // Clearing the reference makes the null check in the Completed handler skip a
                    // second Close if the worker still finishes after this point.
                    g_frm_PE_Esperando = null;
                }

                //Desbloqueamos la ventana.
                g_frm_P_RemesaCabecera.Enabled = true;

                // The last argument tags the log entry with the method where the failure happened.
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs off the UI thread. It always ends by storing one result model in e.Result, which is
        /// the only data passed to TareaAsincrona_GrabarDatos_Completed.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo log_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // Starts as success. Each branch below then either replaces the whole object or marks
            // it as failed with the general save error message.
            log_ValorDevuelto.TodoCorrecto = true;

            try
            {
                #region VALIDACIONES

                INTERNO_ValorDevuelto_Modelo log_ValorDevuelto_Validaciones = ValidarDatos();
                // Validation comes first, so nothing is written unless every field check passed.
                if (log_ValorDevuelto_Validaciones.TodoCorrecto == true)
                {
                    // The save result, including the Id and TipoAccion used later to refresh the
                    // origin screen, becomes the worker result as is.
                    log_ValorDevuelto = GrabarDatos_Final();
                }
                else
                {
                    // The validation result is passed through unchanged, so its Mensaje and its
                    // Objeto (the control to focus) reach the Completed handler.
                    log_ValorDevuelto = log_ValorDevuelto_Validaciones;
                }
                #endregion
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort gets its own handler. It is logged and reported with the same
                // general save error as any other exception.
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                log_ValorDevuelto.TodoCorrecto = false;
                log_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores log_Errores)
            {
                // Control_Errores is only turned into a failed result here. Unlike the other two
                // handlers, this one writes no log entry.
                log_ValorDevuelto.TodoCorrecto = false;
                log_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                log_ValorDevuelto.TodoCorrecto = false;
                log_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // Runs on every path, so the cast in the Completed handler always receives a model
                // object rather than null.
                e.Result = log_ValorDevuelto;
            }
        }//Fin TareaAsincrona_GrabarDatos_DoWork
        /// <summary>
        /// Runs on the UI thread once DoWork has finished, while GrabarDatos is still blocked
        /// inside ShowDialog.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //Cerramos el formulario esperando.
            if (g_frm_PE_Esperando != null)
            {
                // Closing the dialog ends ShowDialog in GrabarDatos, which then returns to its
                // caller.
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            //Desbloqueamos la ventana.
            g_frm_P_RemesaCabecera.Enabled = true;

            // Everything after the UI has been restored is wrapped, so an error while refreshing
            // is only logged. The form stays enabled in that case.
            try
            {
                //Respuesta de la tarea asíncrona.
                INTERNO_ValorDevuelto_Modelo log_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (log_ValorDevuelto.TodoCorrecto == false)
                {
                    // Marks the save as failed for code that reads the flag after GrabarDatos
                    // returns.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    // A blank message means no popup and no focus change, but the save still
                    // counts as failed.
                    if (log_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(log_ValorDevuelto.Mensaje);

                        // Objeto is the control or date selector that ValidarDatos blamed. Focus
                        // moves to it only after the user has closed the message.
                        if (log_ValorDevuelto.Objeto != null)
                        {
                            //Ponemos el foco en el objeto.
                            Funciones.Poner_Foco_Objeto(g_frm_P_RemesaCabecera, log_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {
                    #region Ha ido bien
                    #region Actualizamos registro de donde vengamos (Pantalla/F3)
                    //De donde viene esta PANTALLA ? - PANTALLA
                    if (g_frm_P_RemesaCabecera.P_Base_PantallaOrigen != null)
                    {
                        // A source screen takes precedence over an F3 list. If neither is set, no
                        // origin is refreshed, but the rest of the success path still runs.
                        g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(log_ValorDevuelto.Id, log_ValorDevuelto.TipoAccion);
                    }
                    //De donde viene esta PANTALLA ? - F3
                    else if (g_frm_P_RemesaCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_RemesaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(log_ValorDevuelto.Id, log_ValorDevuelto.TipoAccion);
                    }
                    #endregion

                    #region Ya no puedo salir sin guardar
                    //Comprobamos si llegamos hasta aquí y el usuario había cambiado algo dentro de la pantalla pero aún no lo había guardado. En este caso no tenemos por que avisar al usuario de que ha cambiado cosas.
                    g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
                    #endregion

                    #region Rellenamos datos ya guardados de forma correcta

                    // The grids and tab locks are reloaded only after a successful save, from the
                    // data that has just been stored.
                    Rellenar_DataGrid_RemesaLinea();
                    Rellenar_DataGrid_RemesaAcumulados();

                    Bloquear_Desbloquear_Tab_Automativo();
                    Bloquear_Desbloquear_Tab_Acumulado();
                    #endregion

                    #endregion
                }

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }


        }//Fin TareaAsincrona_GrabarDatos_Completed
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo log_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            log_ValorDevuelto.TodoCorrecto = true;

            try
            {
                #region 1.- Compañia
                // The region is labelled Compañia, but the selector checked here is the Delegacion
                // one. It is required.
                if (log_ValorDevuelto.TodoCorrecto == true)
                {
                    // Empty means both code and description are blank after trimming. For example,
                    // a code of "  " with an empty description fails here with the empty-field
                    // message.
                    if (g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                    {
                        log_ValorDevuelto.TodoCorrecto = false;
                        log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Titulo);
                        log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (log_ValorDevuelto.TodoCorrecto == true)
                {
                    // Text in either box with an Id of -1 means the typed value was not matched to
                    // a record. That gives the incorrect-selection message instead of the empty
                    // one.
                    if ((g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        log_ValorDevuelto.TodoCorrecto = false;
                        log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Titulo);
                        log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
                #endregion

                #region 2.- Tesoreria
                if (log_ValorDevuelto.TodoCorrecto == true)
                {
                    // The treasury selector follows the same two rules as the Delegacion selector
                    // above: it must not be blank, and any text must resolve to a record.
                    if (g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                    {
                        log_ValorDevuelto.TodoCorrecto = false;
                        log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Titulo);
                        log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (log_ValorDevuelto.TodoCorrecto == true)
                {
                    if ((g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        log_ValorDevuelto.TodoCorrecto = false;
                        log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Titulo);
                        log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
                #endregion

                #region 3.- Fechas
                #region Fecha
                if (log_ValorDevuelto.TodoCorrecto == true)
                {
                    // Spaces and slashes are trimmed from both ends, so a date box holding only
                    // its separators, such as "  /  /    ", reaches Fecha_Validacion as an empty
                    // string. A result of 1 is treated as empty and 2 as an invalid date. Any
                    // other value passes.
                    Int32 int_Resultado = Funciones.Fecha_Validacion(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (int_Resultado == 1)
                    {
                        log_ValorDevuelto.TodoCorrecto = false;
                        log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Fecha;
                    }
                    else if (int_Resultado == 2)
                    {
                        log_ValorDevuelto.TodoCorrecto = false;
                        log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Fecha;
                    }
                }
                #endregion

                #region Fecha pago
                if (log_ValorDevuelto.TodoCorrecto == true)
                {
                    // The payment date is required in the same way as the main date.
                    Int32 int_Resultado = Funciones.Fecha_Validacion(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (int_Resultado == 1)
                    {
                        log_ValorDevuelto.TodoCorrecto = false;
                        log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Descripcion);
                        log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_FechaPago;
                    }
                    else if (int_Resultado == 2)
                    {
                        log_ValorDevuelto.TodoCorrecto = false;
                        log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Descripcion);
                        log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_FechaPago;
                    }
                }
                #endregion

                #region Fecha Emision talon
                if (log_ValorDevuelto.TodoCorrecto == true)
                {
                    // The cheque issue date is optional. A result of 1 (empty) is accepted, and
                    // only an invalid date (2) fails.
                    Int32 int_Resultado = Funciones.Fecha_Validacion(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (int_Resultado == 1)
                    {
                        //Campo no obligatorio.
                    }
                    else if (int_Resultado == 2)
                    {
                        log_ValorDevuelto.TodoCorrecto = false;
                        log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Descripcion);
                        log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision;
                    }
                }
                #endregion

                #region Si es pago tipo ordenBancaria y/o tipo cheque, la FechaEnvioFichero tb es OBLIGATORIO.
                if (log_ValorDevuelto.TodoCorrecto == true)
                {
                    #region OrdenBancaria
                    // When the bank-order payment type is selected, the file sending date becomes
                    // required. It then fails both when empty and when invalid.
                    if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_OrdenBancaria.Checked == true)
                    {
                        Int32 int_Resultado = Funciones.Fecha_Validacion(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                        if (int_Resultado == 1)
                        {
                            log_ValorDevuelto.TodoCorrecto = false;
                            log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Descripcion);
                            log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero;
                        }
                        else if (int_Resultado == 2)
                        {
                            log_ValorDevuelto.TodoCorrecto = false;
                            log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Descripcion);
                            log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero;
                        }
                    }
                    #endregion

                    #region Cheque
                    else if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_Cheque.Checked == true)
                    {
                        // When cheque is selected, the cheque issue date is checked again with the
                        // same rule as above: empty is accepted, an invalid date fails.
                        Int32 int_Resultado = Funciones.Fecha_Validacion(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                        if (int_Resultado == 1)
                        {
                            //Campo no obligatorio.
                        }
                        else if (int_Resultado == 2)
                        {
                            log_ValorDevuelto.TodoCorrecto = false;
                            log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Descripcion);
                            log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision;
                        }
                    }
                    #endregion
                }
                #endregion
                #endregion

                #region 4.- Claves Remesa y PagoManual

                #region Claves Remesa
                if (log_ValorDevuelto.TodoCorrecto == true)
                {
                    // Remittance and manual-payment keys are optional. Blank code and description
                    // pass, and only text that did not resolve to a record (Id -1) fails.
                    if ((g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        log_ValorDevuelto.TodoCorrecto = false;
                        log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Titulo);
                        log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
                #endregion

                #region Claves PagoManual
                if (log_ValorDevuelto.TodoCorrecto == true)
                {
                    // The manual-payment key uses the same rule: leaving it blank passes, while
                    // unresolved text gives the incorrect-selection error.
                    if ((g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        log_ValorDevuelto.TodoCorrecto = false;
                        log_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Titulo);
                        log_ValorDevuelto.Objeto = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
                #endregion

                #endregion
            }
            catch (Control_Errores log_Errores)
            {
                // An error while validating becomes a failed result with the general validation
                // message. Objeto is left as it was, so in most cases no control is focused.
                log_ValorDevuelto.TodoCorrecto = false;
                log_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/ValidarDatos");
                log_ValorDevuelto.TodoCorrecto = false;
                log_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return log_ValorDevuelto;
        }
        #endregion
        #endregion
    }
}
