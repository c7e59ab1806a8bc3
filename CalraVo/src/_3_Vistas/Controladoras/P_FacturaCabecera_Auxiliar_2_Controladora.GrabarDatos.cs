/*
 * Saves the screen's data on a background worker while a modal waiting form blocks the user.
 * GrabarDatos disables the form, starts the worker and shows the waiting dialog. DoWork runs
 * ValidarDatos and calls GrabarDatos_Final only if validation passes, then hands an
 * INTERNO_ValorDevuelto_Modelo to Completed through e.Result. Completed closes the dialog and
 * re-enables the form. On failure it shows the message and moves focus to the offending control;
 * on success it notifies the origin screen and clears the modified flags. The flag
 * g_bol_GrabarDatos_TerminoCorrectamente starts true and is set false by either error path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Formularios;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_2_Controladora
    {
        #region EVENTOS ASINCRONOS
        public void GrabarDatos()
        {
            try
            {
                // Starts as true; only the catch below and the failure branch in Completed set it
                // to false.
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                // The worker is started before this blocking call, so the waiting dialog stays
                // open while DoWork runs until Completed closes it.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch(Exception ex)
            {
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                // The exception may come before the dialog was built or shown, so it is closed
                // only if it exists.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // The default result means the finally block always has a model to hand over, even if
            // an exception happens before validation finishes.
            ValorDevuelto.TodoCorrecto = true;

            try
            {
                // Validamos datos pantalla. Si esta todo correcto grabamos datos
                INTERNO_ValorDevuelto_Modelo ValorDevuelto_Validacion = ValidarDatos();
                if (ValorDevuelto_Validacion.TodoCorrecto)
                {
                    // Reached only when validation passed; its result replaces the default and
                    // carries the Id and TipoAccion that Completed passes to the origin screen.
                    ValorDevuelto = GrabarDatos_Final();
                }
                else
                {
                    // The validation result is passed on unchanged, with the Mensaje, Objeto and
                    // Valor_Anterior that Completed uses to show the error, move focus and restore
                    // the value.
                    ValorDevuelto = ValorDevuelto_Validacion;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                ValorDevuelto.TodoCorrecto = false;
                ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // Unlike the other branches, this one makes no log call and only sets the generic
                // error message.
                ValorDevuelto.TodoCorrecto = false;
                ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                ValorDevuelto.TodoCorrecto = false;
                ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // Setting the result in finally covers every path, so the cast in Completed always
                // receives a model built here.
                e.Result = ValorDevuelto;
            }
        }

        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed and the form re-enabled before the result is read, so an
            // exception further down cannot leave the screen locked.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;

            try
            {
                // Valor devuelto de la Asincrona;
                INTERNO_ValorDevuelto_Modelo ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!ValorDevuelto.TodoCorrecto)
                {
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    // A failure with a blank message still clears the success flag, but it shows
                    // nothing and moves no focus.
                    if (ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(ValorDevuelto.Mensaje);

                        if (ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_FacturaCabecera_Auxiliar_2, ValorDevuelto.Objeto);

                            // Si antes de entrar la pantalla se pasa un Textbox o Combo, entonces, si se sale con error se desmarca si es un combo o se pone vacio 
                            // si es un textbox, no se puede grabar los datos, por tanto, al entrar de nuevo en la pantalla se viene si tener datos en el objeto                           
                            if (ValorDevuelto.Valor_Anterior != null)
                            {
                                // The load-finished flag is off while the previous value is
                                // written back and turned on again afterwards, so the write
                                // happens with that flag false.
                                g_bol_Termino_CargaDatos_Inicial = false;
                                Funciones.Poner_Valor_Objeto(ValorDevuelto.Objeto, ValorDevuelto.Valor_Anterior);
                                g_bol_Termino_CargaDatos_Inicial = true;
                            }
                        }
                    }
                }
                else
                {
                    // With g_mdl_CTG_Expedientes set, the origin gets a two-item list, the detail
                    // option first and the new Id second. Otherwise the Id goes to the origin
                    // screen or, failing that, to the F3 origin; if neither is set, nothing is
                    // notified.
                    if (g_mdl_CTG_Expedientes != null)
                    {
                        List<object> items = new List<object>();
                        items.Add(g_frm_P_FacturaCabecera_Auxiliar_2.g_mdl_PRV_OpcionesDetalle.opcion);
                        items.Add(ValorDevuelto.Id);

                        // Desde CTG_Expedientes se ha llamado a la P_FacturaCabecera_Auxiliar_2
                        g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(items, ValorDevuelto.TipoAccion);
                    }
                    else
                    {
                        if (g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen != null)
                        {
                            g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(ValorDevuelto.Id, ValorDevuelto.TipoAccion);
                        }
                        else if (g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_F3Origen != null)
                        {
                            g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(ValorDevuelto.Id, ValorDevuelto.TipoAccion);
                        }
                    }

                    // After a successful save, focus goes back to the delegation code box and both
                    // change flags are cleared, so the screen counts as saved.
                    Funciones.Poner_Foco_Objeto(g_frm_P_FacturaCabecera_Auxiliar_2, g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
                    g_bol_ModificacionDatosAfectaLineas = false;
                    g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged; no message is shown, and the form is already
                // enabled again.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }
        #endregion
    }
}
