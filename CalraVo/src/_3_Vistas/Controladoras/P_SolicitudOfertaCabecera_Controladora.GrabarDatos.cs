/*
 * Saves the header of the form held in g_frm_P_SolicitudOfertaCabecera without freezing the
 * screen. GrabarDatos disables the form, starts a BackgroundWorker and shows a modal wait dialog.
 * The worker runs ValidarDatos and, only if every check passes, GrabarDatos_Final, then passes its
 * result model on. The completion handler closes the dialog and re-enables the form. On failure it
 * shows the message and focuses the field at fault; on success it rebuilds the tax calculator,
 * notifies whichever screen opened this one and clears the modified flags. Callers read the
 * outcome from g_bol_GrabarDatos_TerminoCorrectamente, which every failure path sets to false.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using Selsaro_Formularios;
using System;
using System.ComponentModel;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        /// <summary>
        /// Returns nothing. Success or failure is reported through
        /// g_bol_GrabarDatos_TerminoCorrectamente and through messages shown to the user.
        /// ShowDialog keeps the caller inside this method while the worker runs.
        /// </summary>
        public void GrabarDatos()
        {
            try
            {
                // Set to true at the start so that a failure left over from an earlier save does
                // not carry into this one. Only the failure paths clear it.
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                // The worker reads the form's fields through ValidarDatos, so the form stays
                // disabled until the completion handler re-enables it.
                g_frm_P_SolicitudOfertaCabecera.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());
                // A new worker is created on every call, so the handlers below are attached once
                // to a fresh instance and never pile up on an old one.
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);
                // The worker must be started before ShowDialog, because ShowDialog does not return
                // until the dialog is closed. In the reverse order the work would not begin while
                // the dialog was up.
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // This handler only covers failures while setting up the worker or the dialog. It
                // undoes the same UI state that the completion handler would undo: it closes the
                // dialog and re-enables the form.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_frm_P_SolicitudOfertaCabecera.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Runs on a worker thread. Every exception is turned into a failed result, and the finally
        /// block always stores a result in e.Result, so the completion handler always gets a model
        /// to read.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_Resultado.TodoCorrecto = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto;
                // Saving is gated on validation. A failed validation result is passed on
                // unchanged, keeping its Mensaje, Objeto and Valor_Anterior for the completion
                // handler.
                l_mdl_ValorDevuelto = ValidarDatos();
                if (l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    l_mdl_Resultado = GrabarDatos_Final();
                }
                else { l_mdl_Resultado = l_mdl_ValorDevuelto; }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                l_mdl_Resultado.TodoCorrecto = false;
                l_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            { l_mdl_Resultado.TodoCorrecto = false;
                // Exceptions of type Control_Errores are not logged here. Unlike the other
                // branches, they only become the general save error message.
                l_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                l_mdl_Resultado.TodoCorrecto = false;
                l_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally { e.Result = l_mdl_Resultado; }
        }
        /// <summary>
        /// Called when DoWork has finished. The dialog is closed and the form re-enabled before the
        /// result is examined, so this happens on both outcomes.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_SolicitudOfertaCabecera.Enabled = true;
            try
            {
                // DoWork always puts an INTERNO_ValorDevuelto_Modelo into e.Result, which makes
                // this cast match what the worker produced.
                INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    // A failure with a blank message is silent: the outcome flag is cleared, but
                    // no message is shown and no field gets focus.
                    if (l_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(l_mdl_ValorDevuelto.Mensaje);
                        if (l_mdl_ValorDevuelto.Objeto != null)
                        {
                            // Objeto is the control that the failing check pointed at, such as a
                            // lookup's code TextBox or the date control.
                            Funciones.Poner_Foco_Objeto(g_frm_P_SolicitudOfertaCabecera, l_mdl_ValorDevuelto.Objeto);

                            if (l_mdl_ValorDevuelto.Valor_Anterior != null)
                            {
                                // g_bol_Termino_CargaDatos_Inicial is false only while
                                // Poner_Valor_Objeto writes the previous value back, and is set
                                // back to true right after. Any code that checks the flag during
                                // that write sees false.
                                g_bol_Termino_CargaDatos_Inicial = false;
                                Funciones.Poner_Valor_Objeto(l_mdl_ValorDevuelto.Objeto, l_mdl_ValorDevuelto.Valor_Anterior);
                                g_bol_Termino_CargaDatos_Inicial = true;
                            }
                        }
                    }
                }
                else
                {
                    // The tax calculator is rebuilt from the saved header's supplier, date and
                    // company, using the supplier party-type code. Later calculations then use the
                    // values that were just saved.
                    g_obj_VentasCompras_Impuestos_Calculos = new Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Impuestos_Calculos
                        (
                        Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO,
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor,
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha,
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idEmpresa
                        );

                    // At most one origin is notified, and the screen origin takes priority over
                    // the F3 origin. If both are null, no other screen is told about the saved Id.
                    if (g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(l_mdl_ValorDevuelto.Id, l_mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (g_frm_P_SolicitudOfertaCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_SolicitudOfertaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(l_mdl_ValorDevuelto.Id, l_mdl_ValorDevuelto.TipoAccion);
                    }
                    // After a successful save, focus goes back to the delegation code box, the
                    // first field that ValidarDatos checks.
                    Funciones.Poner_Foco_Objeto(g_frm_P_SolicitudOfertaCabecera, g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
                    // Both modified flags are cleared only on success. After a failure the screen
                    // still counts as changed.
                    g_bol_ModificacionDatosAfectaLineas = false;
                    g_frm_P_SolicitudOfertaCabecera.P_Base_SeModificoDatosPantalla = false;
                }

            }
            catch (Exception ex)
            {
                // Errors here are only logged. No message is shown, and the dialog and form state
                // were already restored above.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
           
        }
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_Resultado.TodoCorrecto = true;
            try
            {
                #region Delegacion
                // Required lookup, first rule: when both code and description are blank after
                // trimming, the field is reported as empty.
                if(l_mdl_Resultado.TodoCorrecto
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length == 0
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length == 0)
                {
                    l_mdl_Resultado.TodoCorrecto = false;
                    l_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                    l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                // Required lookup, second rule: text in either the code or the description while
                // the Id is still -1 is reported as incorrect rather than empty.
                if (l_mdl_Resultado.TodoCorrecto
                    && (g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length != 0
                    || g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length != 0)
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id == -1)
                {
                    l_mdl_Resultado.TodoCorrecto = false;
                    l_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                    l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region Proveedor
                // Supplier follows the same two rules as delegation.
                if (l_mdl_Resultado.TodoCorrecto
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo.Trim().Length == 0
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion.Trim().Length == 0)
                {
                    l_mdl_Resultado.TodoCorrecto = false;
                    l_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Titulo);
                    l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                if (l_mdl_Resultado.TodoCorrecto
                    && (g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo.Trim().Length != 0
                    || g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion.Trim().Length != 0)
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id == -1)
                {
                    l_mdl_Resultado.TodoCorrecto = false;
                    l_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Titulo);
                    l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region Moneda
                // The selection-only lookups use their own property names but follow the same
                // empty and incorrect rules.
                if (l_mdl_Resultado.TodoCorrecto
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    l_mdl_Resultado.TodoCorrecto = false;
                    l_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                if (l_mdl_Resultado.TodoCorrecto
                    && (g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                    || g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    l_mdl_Resultado.TodoCorrecto = false;
                    l_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region ImpuestoCabecera
                if (l_mdl_Resultado.TodoCorrecto
                   && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0
                   && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    l_mdl_Resultado.TodoCorrecto = false;
                    l_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                if (l_mdl_Resultado.TodoCorrecto
                    && (g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                    || g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    l_mdl_Resultado.TodoCorrecto = false;
                    l_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region Empleado
                // Employee is optional. There is no empty rule, so a blank employee passes, and
                // only text with an Id of -1 fails.
                if (l_mdl_Resultado.TodoCorrecto
                    && (g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                    || g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    l_mdl_Resultado.TodoCorrecto = false;
                    l_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion

                #region Fecha
                if (l_mdl_Resultado.TodoCorrecto)
                {
                    // Spaces and slashes are trimmed from both ends before the date is validated,
                    // so text such as "  /  /" becomes empty. A return of 1 is reported as empty
                    // and 2 as an invalid date; any other value passes.
                    int l_int_Retorno_Fecha = Funciones.Fecha_Validacion(g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                    if (l_int_Retorno_Fecha == 1)
                    {
                        l_mdl_Resultado.TodoCorrecto = false;
                        l_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        // Unlike the lookups, Objeto here is the date control itself, not an inner
                        // TextBox.
                        l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha;
                    }
                    else if (l_int_Retorno_Fecha == 2)
                    {
                        l_mdl_Resultado.TodoCorrecto = false;
                        l_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha;
                    }
                }
                #endregion
                #region Numero documento
                if(l_mdl_Resultado.TodoCorrecto)
                {
                    // Only a blank document number triggers Buscar_CodigoSiguiente. This step
                    // reacts only to its failure, reporting it against the number box; nothing
                    // else from its result is used here.
                    if(g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_NumeroDocumento.Text.Trim().Length==0)
                    {
                        INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = Buscar_CodigoSiguiente();
                        if(!l_mdl_ValorDevuelto.TodoCorrecto)
                        {
                            l_mdl_Resultado.TodoCorrecto = false;
                            l_mdl_Resultado.Mensaje = l_mdl_ValorDevuelto.Mensaje;
                            l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_NumeroDocumento;
                        }
                    }
                }
                #endregion
                #region Buscar Repetidos
                if (l_mdl_Resultado.TodoCorrecto)
                {
                    // The duplicate check runs after the numbering step, whether or not the number
                    // was blank. A failure is again reported against the document number box.
                    INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = Buscar_CodigoRepetido();
                    if (!l_mdl_ValorDevuelto.TodoCorrecto)
                    {
                        l_mdl_Resultado.TodoCorrecto = false;
                        l_mdl_Resultado.Mensaje = l_mdl_ValorDevuelto.Mensaje;
                        l_mdl_Resultado.Objeto = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_NumeroDocumento;
                    }
                }
                #endregion
            }
            catch (Control_Errores)
            {
                // Exceptions of type Control_Errores are not logged here. Objeto stays null in
                // both exception branches, so the completion handler shows the message but focuses
                // no field.
                l_mdl_Resultado.TodoCorrecto = false;
                l_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/ValidarDatos");
                l_mdl_Resultado.TodoCorrecto = false;
                l_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return l_mdl_Resultado;
        }
    }
}
