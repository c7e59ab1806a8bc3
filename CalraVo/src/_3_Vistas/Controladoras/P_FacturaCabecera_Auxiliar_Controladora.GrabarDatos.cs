/*
 * Saves the auxiliary invoice-header screen on a BackgroundWorker while a modal waiting dialog
 * blocks the user. GrabarDatos disables the form, starts the worker and then shows the dialog. The
 * worker runs ValidarDatos and, only if it passes, GrabarDatos_Final, handing the resulting
 * INTERNO_ValorDevuelto_Modelo over through e.Result. The completion handler closes the dialog and
 * re-enables the form. It then either shows the message and returns focus to the failing field, or
 * notifies the origin screen and clears the modified flags. g_bol_GrabarDatos_TerminoCorrectamente
 * holds the outcome and is only set back to false on failure paths.
 */
using System;
using Selsaro_Formularios;
using System.ComponentModel;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        //#########################################################
        //#########################################################
        //PROCEDIMIENTOS

        public void GrabarDatos()
        {
            try
            {
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                // The form stays disabled until the completion handler or the catch re-enables it,
                // so the fields cannot be edited while the worker reads them.
                g_frm_P_FacturaCabecera_Auxiliar.Enabled = false;

                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                g_obj_TareaAsincrona_GrabarDatos = new System.ComponentModel.BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TareaAsincrona_GrabarDatos_Completed);
                // RunWorkerAsync must come before ShowDialog, because ShowDialog blocks this
                // method until the completion handler closes the dialog.
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                // The completion event is posted back to this thread and runs inside the dialog's
                // message loop, so when this returns the save has finished and the flag is final.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e)
            {
                // Undoes the UI state set above so the form is usable again after a setup failure.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;
                Control_Errores.Errores_Log("", e, "P_FacturaCabecera_Auxiliar_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo MensajeDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // Every path below overwrites or adjusts this, so the true default only stands if
            // validation and saving both return success.
            MensajeDevuelto.TodoCorrecto = true;
            try
            {
                //-->Hacemos la validación de los datos
                INTERNO_ValorDevuelto_Modelo P_ValidarDatos = this.ValidarDatos();

                if (P_ValidarDatos.TodoCorrecto)
                {
                    //Grabamos los datos
                    MensajeDevuelto = this.GrabarDatos_Final();
                }
                else
                {
                    // The validation result is passed on unchanged so the completion handler gets
                    // its Objeto and Valor_Anterior for refocusing.
                    MensajeDevuelto = P_ValidarDatos;
                }
            }
            catch (System.Threading.ThreadAbortException eabort)
            {
                Control_Errores.Errores_Log("", eabort, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                MensajeDevuelto.TodoCorrecto = false;
                MensajeDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                MensajeDevuelto.TodoCorrecto = false;
                MensajeDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception eGeneral)
            {
                Control_Errores.Errores_Log("", eGeneral, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                MensajeDevuelto.TodoCorrecto = false;
                MensajeDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                //-->Pasamos del INTERNO_ValorDevuelto_Modelo a la variable global e.Result para que lo podamos usar en el evento de TareaAsincrona_GrabarDatos_Completed
                e.Result = MensajeDevuelto;
            }
        }

        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                // The dialog is closed before any message is shown so the message box is not left
                // behind the modal dialog.
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo P_MensajeDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!P_MensajeDevuelto.TodoCorrecto)
                {
                    this.g_bol_GrabarDatos_TerminoCorrectamente = false;
                    // With an empty message nothing is shown and the focus is not moved, although
                    // the flag is still cleared.
                    if (P_MensajeDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(P_MensajeDevuelto.Mensaje);
                        if (P_MensajeDevuelto.Objeto != null)
                        {
                            //Hacemos que vaya al campo donde ha fallado la validación
                            Funciones.Poner_Foco_Objeto(g_frm_P_FacturaCabecera_Auxiliar, P_MensajeDevuelto.Objeto);
                            if (P_MensajeDevuelto.Valor_Anterior != null)
                            {
                                // The flag is false only while the previous value is written back
                                // into the field, and set true again right after.
                                this.g_bol_Termino_CargaDatos_Inicial = false;
                                //Hacemos que ponga el valor anterior en el campo donde ha fallado la validación
                                Funciones.Poner_Valor_Objeto(P_MensajeDevuelto.Objeto, P_MensajeDevuelto.Valor_Anterior);
                                this.g_bol_Termino_CargaDatos_Inicial = true;
                            }
                        }
                    }
                }
                else
                {
                    // The origin screen takes precedence, so when both are set only
                    // P_Base_PantallaOrigen is told about the saved Id and action.
                    if (g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(P_MensajeDevuelto.Id, P_MensajeDevuelto.TipoAccion);
                    }
                    else if (g_frm_P_FacturaCabecera_Auxiliar.P_Base_F3Origen != null)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(P_MensajeDevuelto.Id, P_MensajeDevuelto.TipoAccion);
                    }

                    Funciones.Poner_Foco_Objeto(g_frm_P_FacturaCabecera_Auxiliar, g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
                    this.g_bol_ModificacionDatosAfectaLineas = false;
                    // Clearing both flags after a successful save marks the screen as having no
                    // pending changes.
                    g_frm_P_FacturaCabecera_Auxiliar.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception error)
            {
                // A failure here is only logged and no message is shown, but the form has already
                // been re-enabled above.
                Control_Errores.Errores_Log("", error, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }
    }
}
