/*
 * Saves a payment entered on the payment screen. It asks the user about soft amount warnings, then
 * validates the screen's fields and writes a COM_Pagos record through the data object while a
 * waiting dialog blocks the form. GrabarDatos runs Validar_ParaAvisos on the form's thread, then
 * starts a BackgroundWorker whose DoWork hands control back to the form's thread to run
 * ValidarDatos and, only if that passes, GrabarDatos_Final. Every step reports through an
 * INTERNO_ValorDevuelto_Modelo that carries a success flag, a message and the control to focus.
 * The completion handler closes the dialog, shows any message, refreshes the screen that opened
 * this one and may close the form. State shared across these calls lives in the controller's
 * fields: the return-to-list flag, the success flag, the loaded payment and its Vencimiento model.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Transactions;
using Selsaro_Aplicacion.General;
using System.Data.SqlTypes;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using System.Globalization;
using Selsaro_Controles;
using System.Data.Common;
using CalraVo._3_Vistas;
using CalraVo._0_Modelos;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_Pago_Controladora
    {
        /// <summary>
        /// Entry point for saving. Soft warnings are asked about first, and the hard validation and
        /// the save itself run through a background worker, whose DoWork re-sends itself to the
        /// form's thread, while a modal waiting dialog blocks the screen.
        /// </summary>
        public void GrabarDatos(bool _bol_VolverAlListado)
        {
            try
            {
                //Validar Datos pregunta para Avisos
                INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = Validar_ParaAvisos();
                if (l_mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    if (l_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        if (Mensajes.MostrarMensaje_Pregunta(l_mdl_ValorDevuelto.Mensaje) == false)
                        {
                            // Stopping here leaves the form enabled and starts no worker, so a
                            // caller reading this flag sees a save that did not happen.
                            g_bol_GrabarDatos_TerminoCorrectamente = false;
                            if (l_mdl_ValorDevuelto.Objeto != null)
                            {
                                // Moves focus to the control the warning pointed at, which for the
                                // shown warnings is the amount box.
                                Funciones.Poner_Foco_Objeto(g_frm_P_Pago, l_mdl_ValorDevuelto.Objeto);
                            }
                            return;
                        }
                    }
                }

                // Kept in a field because the completion handler and GrabarDatos_Final read it
                // from other methods.
                g_bol_VolverAlListado = _bol_VolverAlListado;
                // Assumed true until the completion handler finds a failed result and sets it back
                // to false.
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                // Disabling the form keeps the user from editing fields while the re-sent DoWork
                // code reads them on this same thread.
                g_frm_P_Pago.Enabled = false;
                // The dialog must exist before RunWorkerAsync, since the completion handler is
                // what closes it.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // A new worker is made for each save. Both handlers are attached before
                // RunWorkerAsync so neither event can be missed.
                g_obj_TareaAsincrona_GrabarDatos = new System.ComponentModel.BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TareaAsincrona_GrabarDatos_Completed);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                // ShowDialog blocks here but keeps pumping messages, which lets the worker's
                // Invoke call and the RunWorkerCompleted event run on this thread. It returns once
                // the completion handler closes the dialog.
                g_frm_PE_Esperando.ShowDialog();          
            }
            catch (Exception ex)
            {
                //Marcar Error
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                // Undoes the setup above if anything in it threw, so the form is not left disabled
                // behind an open dialog.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_Pago.Enabled = true;

                //Error
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/GrabarDatos");
                // Only the generic save error text is shown to the user; the exception details go
                // to the log.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Started on the worker's thread, it re-sends itself to the form's thread. It always puts an
        /// INTERNO_ValorDevuelto_Modelo into e.Result, because the completion handler casts the
        /// result without checking it.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on the worker's thread, but the validation and the save below read the
            // form's controls and enable its delete button, which only the form's thread may touch,
            // so it is re-sent there (as the purchase invoice's Crear_Resumen_Linea is).
            if (g_frm_P_Pago.InvokeRequired)
            {
                // Invoke blocks the worker thread until the re-sent call has finished on the
                // form's thread, including its finally block, so the worker completes only after
                // e.Result has been set.
                g_frm_P_Pago.Invoke(new MethodInvoker(delegate { TareaAsincrona_GrabarDatos_DoWork(sender, e); }));
                // Returning keeps the outer call from running the validation a second time on the
                // worker thread.
                return;
            }
            // Created before the try so that every catch and the finally have a result object to
            // fill.
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                //Validar Datos
                l_mdl_ValorDevuelto.TodoCorrecto = true;

                INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto_Validar = ValidarDatos();
                if (l_mdl_ValorDevuelto_Validar.TodoCorrecto == true)
                {
                    //Grabar Datos
                    l_mdl_ValorDevuelto = GrabarDatos_Final();
                }
                else 
                {
                    // Passes on the validation's message and focus control unchanged, so the
                    // completion handler can point the user at the failing field.
                    l_mdl_ValorDevuelto = l_mdl_ValorDevuelto_Validar;
                }
            }
            catch (ThreadAbortException ex)
            {
                // The exception is logged and turned into the generic save error so the completion
                // handler still gets a usable result.
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores ex)
            {
                // A Control_Errores is not logged again here; only the generic message is set.
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // Assigning in finally covers the normal path and all three catches alike.
                e.Result = l_mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs on the form's thread, because the worker was created and started there. It first
        /// closes the waiting dialog, which lets ShowDialog in GrabarDatos return, and re-enables
        /// the form before any message box so focus can be moved to a control. It then either
        /// reports the failure or, on success, refreshes the calling screen, clears the modified
        /// flag and closes the form when the save was a save-and-return.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Nulling the field after closing marks that no waiting dialog is open any more.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_Pago.Enabled = true;

            try
            {
                //Tratar el Resultado y mostrar el Mensaje
                INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // A failure with a blank message shows nothing, but the success flag is still
                // cleared below.
                if (l_mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    if (l_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(l_mdl_ValorDevuelto.Mensaje);
                        if (l_mdl_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_Pago, l_mdl_ValorDevuelto.Objeto);
                        }
                    }
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                }
                else
                {
                    //Si se ha pasado referencia de formulario, tenemos que recargar los datos de la pantalla anterior
                    if (g_frm_P_Pago.P_Base_PantallaOrigen != null)
                    {
                        // The opening screen takes precedence, and the F3 origin is refreshed only
                        // when no opening screen was set. Both receive the Id and TipoAccion that
                        // Grabar returned through GrabarDatos_Final.
                        g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(l_mdl_ValorDevuelto.Id, l_mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (g_frm_P_Pago.P_Base_F3Origen != null)
                    {
                        g_frm_P_Pago.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(l_mdl_ValorDevuelto.Id, l_mdl_ValorDevuelto.TipoAccion);
                    }

                    //Marcar que ya no se han hecho Modificaciones
                    g_frm_P_Pago.P_Base_SeModificoDatosPantalla = false;

                    //Si se ha tenido que volver al listado, cerrar
                    if (g_bol_VolverAlListado == true)
                    {
                        // Only for save-and-return; otherwise the form stays open on the record
                        // GrabarDatos_Final has just reloaded.
                        g_frm_P_Pago.Salir_P_Base();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while handling the result are only logged, because the dialog is already
                // closed and the form enabled at this point.
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            l_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                //*** Validaciones de datos ***

                //Validacion Factura
                if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                {
                    //Validacion para que se haya introducido
                    if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length == 0)
                    {
                        l_mdl_ValorDevuelto.TodoCorrecto = false;
                        // The message names the selector by its title, and Objeto makes the
                        // completion handler focus the selector's code box.
                        l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                        l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                    }

                    if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                    {
                        //Validacion para que sea correcto
                        if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length != 0)
                        {
                            // Text that did not resolve to a record leaves Id at -1. For example,
                            // a typed code with no match fails here with the incorrect message
                            // rather than the empty one.
                            if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id == -1)
                            {
                                l_mdl_ValorDevuelto.TodoCorrecto = false;
                                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                                l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                            }
                        }
                    }
                }

                //Validacion Vencimiento
                if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                {
                    //Validacion para que se haya introducido
                    if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 &&
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                    {
                        // Vencimiento counts as empty only when both its code and its description
                        // are blank.
                        l_mdl_ValorDevuelto.TodoCorrecto = false;
                        l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Titulo);
                        l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }

                    if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                    {
                        //Validacion para que sea correcto
                        if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 ||
                            g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                        {
                            if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id == -1)
                            {
                                l_mdl_ValorDevuelto.TodoCorrecto = false;
                                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Titulo);
                                l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                            }
                        }
                    }
                }

                //Validacion fecha
                if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                {
                    // Trimming spaces and slashes turns a date field holding only those characters
                    // into an empty string. Going by the messages set below, the code treats
                    // result 1 as empty and 2 as an invalid date; any other result passes.
                    int Estado = Funciones.Fecha_Validacion(g_frm_P_Pago.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    switch (Estado)
                    {
                        case 1:
                            l_mdl_ValorDevuelto.TodoCorrecto = false;
                            l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Pago.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Descripcion);
                            l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_FechaSeleccion_FechaPago;
                            break;
                        case 2:
                            l_mdl_ValorDevuelto.TodoCorrecto = false;
                            l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_Pago.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Descripcion);
                            l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_FechaSeleccion_FechaPago;
                            break;
                    }
                }

                //Validacion Tesoreria
                if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                {
                    //Validacion para que se haya introducido
                    if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 ||
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    {
                        // Tesoreria is optional, so it fails only when a typed code or description
                        // left Id at -1.
                        if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id == -1)
                        {
                            l_mdl_ValorDevuelto.TodoCorrecto = false;
                            l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Titulo);
                            l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                        }
                    }
                }

                //Validacion fechaVto
                if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                {
                    int Estado = Funciones.Fecha_Validacion(g_frm_P_Pago.Selsaro_FechaSeleccion_FechaVtoTalon.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    switch (Estado)
                    {
                        // FechaVtoTalon is optional, so result 1 is accepted here, and
                        // GrabarDatos_Final then stores null for it.
                        case 1:
                            break;
                        case 2:
                            l_mdl_ValorDevuelto.TodoCorrecto = false;
                            l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_Pago.Selsaro_FechaSeleccion_FechaVtoTalon.Selsaro_FechaSeleccion_Descripcion);
                            l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_FechaSeleccion_FechaVtoTalon;
                            break;
                    }
                }

                //Validacion Confirmado
                if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                {
                    int Estado = Funciones.Fecha_Validacion(g_frm_P_Pago.Selsaro_FechaSeleccion_Confirmado.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    switch (Estado)
                    {
                        // Same rule as FechaVtoTalon: an empty Confirmado date is allowed and is
                        // saved as null.
                        case 1:
                            break;
                        case 2:
                            l_mdl_ValorDevuelto.TodoCorrecto = false;
                            l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_Pago.Selsaro_FechaSeleccion_Confirmado.Selsaro_FechaSeleccion_Descripcion);
                            l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_FechaSeleccion_Confirmado;
                            break;
                    }
                }

                //Validacion ClaveAnalitica
                if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                {
                    //Validacion para que sea correcto
                    if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 ||
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    {
                        // ClaveAnalitica is optional and fails only on unresolved text.
                        if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id == -1)
                        {
                            l_mdl_ValorDevuelto.TodoCorrecto = false;
                            l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo);
                            l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                        }
                    }
                }

                //Validacion Clave Predefinida Pago
                if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                {
                    //Validacion para que sea correcto
                    if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 ||
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    {
                        // ClavePredefinida_Pago follows the same optional rule as ClaveAnalitica.
                        if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id == -1)
                        {
                            l_mdl_ValorDevuelto.TodoCorrecto = false;
                            l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Titulo);
                            l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                        }
                    }
                }

                //Validacion Importe Vacío
                if (l_mdl_ValorDevuelto.TodoCorrecto == true && g_frm_P_Pago.Selsaro_TextBox_Importe.Text.Trim().Length == 0)
                {
                    // The empty check must come before the zero check, whose Convert.ToDecimal
                    // throws on blank text.
                    l_mdl_ValorDevuelto.TodoCorrecto = false;
                    l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Pago.Selsaro_Label_Importe.Text);
                    l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_TextBox_Importe;
                }

                //Validacion Importe 0
                if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                {
                    // Convert.ToDecimal parses with the current culture. Text it cannot parse
                    // throws and ends in the generic catch, which logs it and returns the
                    // validation error with no control to focus. Only exactly zero fails here:
                    // 0,00 in a comma-decimal culture fails, while a negative amount passes.
                    if (Convert.ToDecimal(g_frm_P_Pago.Selsaro_TextBox_Importe.Text.Trim()).Equals(decimal.Zero) == true)
                    {
                        l_mdl_ValorDevuelto.TodoCorrecto = false;
                        l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Pago.Selsaro_Label_Importe.Text);
                        l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_TextBox_Importe;
                    }
                }
            }
            catch (Control_Errores ex)
            {
                // Sets a generic message and no Objeto, so the completion handler shows the
                // message but moves no focus.
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/ValidarDatos");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return l_mdl_ValorDevuelto;
        }

        /// <summary>
        /// Builds a COM_Pagos from the form's controls and writes it with
        /// g_obj_COM_Pagos_Datos.Grabar, returning that call's result. It relies on ValidarDatos
        /// having passed, since dates are parsed strictly and the amount is converted without
        /// further checks. When a save succeeds and the form stays open, it reloads the payment
        /// into g_mdl_COM_Pagos, sets the screen's id and enables the delete button. That makes the
        /// next save send this record's id instead of -1.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            l_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                //Cargar datos de la pantalla
                DateTime? l_dat_COM_PagosObtenerDatos = null;

                //Cargar el Modelo con los datos del la pantalla
                COM_Pagos l_mdl_COM_Pagos = new COM_Pagos();

                //Asignar Datos
                l_mdl_COM_Pagos.id = g_mdl_COM_Pagos != null ? g_mdl_COM_Pagos.id : -1;
                l_mdl_COM_Pagos.estado = g_str_Estado;
                // The Vencimiento Id is used as is, because ValidarDatos has already rejected -1.
                l_mdl_COM_Pagos.idVencimiento = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id;
                // ParseExact accepts only a two-digit day and month and a four-digit year
                // separated by slashes, and it throws on anything else.
                l_mdl_COM_Pagos.fecha = DateTime.ParseExact(g_frm_P_Pago.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                // Blank optional amounts here and below are stored as zero instead of being passed
                // to Convert.ToDecimal.
                l_mdl_COM_Pagos.comision = g_frm_P_Pago.Selsaro_TextBox_Comision.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_Pago.Selsaro_TextBox_Comision.Text.Trim()) : Decimal.Zero;
                l_mdl_COM_Pagos.correo = g_frm_P_Pago.Selsaro_TextBox_Correo.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_Pago.Selsaro_TextBox_Correo.Text.Trim()) : Decimal.Zero;
                l_mdl_COM_Pagos.porcentajeComision = g_frm_P_Pago.Selsaro_TextBox_IVAComision.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_Pago.Selsaro_TextBox_IVAComision.Text.Trim()) : Decimal.Zero;
                l_mdl_COM_Pagos.importeComision = g_frm_P_Pago.Selsaro_TextBox_IVAComisionCalculo.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_Pago.Selsaro_TextBox_IVAComisionCalculo.Text.Trim()) : Decimal.Zero;
                l_mdl_COM_Pagos.observaciones = g_frm_P_Pago.Selsaro_TextBox_Observaciones.Text;

                // Default codigo, used for the first payment of a Vencimiento or when no
                // Vencimiento model is loaded.
                long l_ListadoCalculo = 1;

                // An existing payment keeps its codigo. Otherwise the next number after the
                // highest codigo among the Vencimiento's payments is used. For example, payments
                // numbered 1, 2 and 3 give 4.
                if (g_mdl_COM_Pagos != null && g_mdl_COM_Pagos.codigo > 0)
                {
                    l_ListadoCalculo = g_mdl_COM_Pagos.codigo;
                }
                else
                {
                    if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                    {
                        if (g_mdl_INTERNO_COM_Vencimientos_Modelo.COM_Pagos != null)
                        {
                            if (g_mdl_INTERNO_COM_Vencimientos_Modelo.COM_Pagos.Count > 0)
                            {
                                long? l_Codigo;
                                // Sorting descending and taking the first element yields the
                                // highest codigo.
                                l_Codigo = (from l_mdl_PRV_CabeceraEmpresas in g_mdl_INTERNO_COM_Vencimientos_Modelo.COM_Pagos
                                            orderby l_mdl_PRV_CabeceraEmpresas.codigo descending
                                            select l_mdl_PRV_CabeceraEmpresas.codigo).FirstOrDefault();

                                if (l_Codigo.HasValue == true)
                                {
                                    l_ListadoCalculo = l_Codigo.Value + 1;
                                }
                            }
                        }
                    }
                }

                l_mdl_COM_Pagos.codigo = l_ListadoCalculo;

                // A date field holding only spaces and slashes is stored as null, taken from the
                // variable declared above, which stays null.
                l_mdl_COM_Pagos.fechaVencimientoTalon = g_frm_P_Pago.Selsaro_FechaSeleccion_FechaVtoTalon.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "" ? DateTime.ParseExact(g_frm_P_Pago.Selsaro_FechaSeleccion_FechaVtoTalon.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture) : l_dat_COM_PagosObtenerDatos;
                l_mdl_COM_Pagos.confirmado = g_frm_P_Pago.Selsaro_FechaSeleccion_Confirmado.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "" ? DateTime.ParseExact(g_frm_P_Pago.Selsaro_FechaSeleccion_Confirmado.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture) : l_dat_COM_PagosObtenerDatos;
                l_mdl_COM_Pagos.efecto = g_frm_P_Pago.Selsaro_CheckBox_Efecto.Checked;

                // A -1 Id from an empty optional selector becomes null, so no link is stored; the
                // same applies to the two selectors below.
                if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id != -1)
                {
                    l_mdl_COM_Pagos.idTesoreria = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id;
                }
                else
                {
                    l_mdl_COM_Pagos.idTesoreria = null;
                }
                if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id != -1)
                {
                    l_mdl_COM_Pagos.idClaveAnalitica = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id;
                }
                else
                {
                    l_mdl_COM_Pagos.idClaveAnalitica = null;
                }
                if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id != -1)
                {
                    l_mdl_COM_Pagos.idPredefinidoCabecera_Pago = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id;
                }
                else
                {
                    l_mdl_COM_Pagos.idPredefinidoCabecera_Pago = null;
                }
                // Converted without a blank check, relying on ValidarDatos having rejected an
                // empty or zero amount.
                l_mdl_COM_Pagos.importe = Convert.ToDecimal(g_frm_P_Pago.Selsaro_TextBox_Importe.Text.Trim());
                //*** Fin de la preparacion de datos

                //Grabar el modelo con los datos
                l_mdl_ValorDevuelto = g_obj_COM_Pagos_Datos.Grabar(l_mdl_COM_Pagos);

                //Comprobar que se ha grabado correctamente
                if (l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    //Sólo actuamos en este punto, si no es Guardar y salir
                    if (g_bol_VolverAlListado == false)
                    {
                        //Obtenemos el modelo Resultado
                        g_mdl_COM_Pagos = g_obj_COM_Pagos_Datos.Obtener(l_mdl_ValorDevuelto.Id);

                        //Marcamos el Id de la Pantalla Actual
                        g_frm_P_Pago.P_Base_id = g_mdl_COM_Pagos.id;

                        //Llamar a poner imagen de eliminar
                        g_frm_P_Pago.Selsaro_Button_Borrar.Enabled = true;
                    }
                }
            }
            catch (Control_Errores ex)
            {
                // A caught error overrides whatever Grabar returned, so the completion handler
                // reports a failed save.
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/GrabarDatos_Final");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            // On success this carries Grabar's Id and TipoAccion, which the completion handler
            // passes on to the calling screen.
            return l_mdl_ValorDevuelto;
        }

        /// <summary>
        /// Soft checks on the amount, run on the form's thread before the worker starts; a failure
        /// becomes a question to the user rather than a stop. The limit is the Vencimiento's
        /// importe plus, when a payment is loaded, that payment's saved importe. For example, an
        /// importe of 100 and a saved payment of 40 give 140, so typing 150 warns. If the returns
        /// recorded on the payment add up to more than the typed amount, that warning replaces the
        /// first one's message.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Validar_ParaAvisos()
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                //Obtenemos el importe
                Decimal Importe = g_frm_P_Pago.Selsaro_TextBox_Importe.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_Pago.Selsaro_TextBox_Importe.Text.Trim()) : Decimal.Zero;

                //Verificamos que el importe no supera el importe del vencimiento
                Decimal ImporteCalculo = g_mdl_INTERNO_COM_Vencimientos_Modelo != null ? g_mdl_INTERNO_COM_Vencimientos_Modelo.importe : Decimal.Zero;
                if (g_mdl_COM_Pagos != null)
                {
                    ImporteCalculo += g_mdl_COM_Pagos.importe;
                }
                if (ImporteCalculo < Importe)
                {
                    l_mdl_ValorDevuelto.TodoCorrecto = false;
                    // The singular description of the Vencimiento option is inserted into the
                    // warning text.
                    PRV_OpcionesDetalle l_mdl_PRV_OpcionesDetalle = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_VENCIMIENTO);
                    l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_PPAGO_VALIDACION_PENDIENTE_INFERIOR_INPORTE(l_mdl_PRV_OpcionesDetalle.descripcion_Singular);
                    l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_TextBox_Importe;
                }
                if (g_mdl_COM_Pagos != null)
                {
                    if (g_mdl_COM_Pagos.COM_DevolucionesPagos != null && g_mdl_COM_Pagos.COM_DevolucionesPagos.Count > 0)
                    {
                        // Sum of all returns recorded on this payment. For example, returns of 30
                        // and 20 give 50, so an amount of 45 warns.
                        Decimal Devolucion = g_mdl_COM_Pagos.COM_DevolucionesPagos.Sum(m => m.importe);
                        if (Devolucion > Importe)
                        {
                            l_mdl_ValorDevuelto.TodoCorrecto = false;
                            PRV_OpcionesDetalle l_mdl_PRV_OpcionesDetalle = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO);
                            l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_PPAGO_VALIDACION_PENDIENTE_INFERIOR_INPORTE(l_mdl_PRV_OpcionesDetalle.descripcion_Singular);
                            l_mdl_ValorDevuelto.Objeto = g_frm_P_Pago.Selsaro_TextBox_Importe;
                        }
                    }
                }
                // The continue question is appended only when a check failed, because GrabarDatos
                // shows this message as a yes or no question.
                if (l_mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    l_mdl_ValorDevuelto.Mensaje = l_mdl_ValorDevuelto.Mensaje + Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_DESEASCONTINUAR();
                }
            }
            catch (Control_Errores ex)
            {
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/Validar_ParaAvisos");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return l_mdl_ValorDevuelto;
        }
    }
}
