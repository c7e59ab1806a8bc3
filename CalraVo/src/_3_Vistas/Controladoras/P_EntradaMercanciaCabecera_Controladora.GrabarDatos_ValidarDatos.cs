/*
 * Saves a goods-entry header on a background thread while a modal waiting dialog blocks the
 * screen. GrabarDatos disables the form, starts a BackgroundWorker and shows the dialog with
 * ShowDialog. The worker runs ValidarDatos and calls GrabarDatos_Final only if validation passes,
 * then hands one result model to the completion handler through e.Result. That handler closes the
 * dialog and re-enables the form. On success it refreshes the calling screen and clears the
 * modified flags; on failure it shows the message, focuses the offending control and can restore
 * its previous value. g_bol_GrabarDatos_TerminoCorrectamente reports the outcome to whoever called
 * GrabarDatos.
 */
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using Selsaro_Formularios;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        #region GRABAR DATOS

        /// <summary>
        /// Starts the save and returns when the waiting dialog closes. The completion handler
        /// closes it on the normal path and the catch block closes it on the error path, so the
        /// caller can read g_bol_GrabarDatos_TerminoCorrectamente afterwards.
        /// </summary>
        public void GrabarDatos()
        {
            try
            {
                // Set to true up front. Only the catch below and the failure branch of the
                // completion handler set it to false, so it must be reset here on every call, or a
                // failure from an earlier save would carry over.
                g_bol_GrabarDatos_TerminoCorrectamente = true;

                // Blocks user input on the screen while the save runs. It is re-enabled in
                // TareaAsincrona_GrabarDatos_Completed or in the catch below; any new exit path
                // must do the same or the screen stays locked.
                g_frm_P_EntradaMercanciaCabecera.Enabled = false;

                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // A new worker is created on each call, so the handlers below are attached once
                // per instance and do not pile up across repeated saves.
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += TareaAsincrona_GrabarDatos_DoWork;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += TareaAsincrona_GrabarDatos_Completed;
                // Called before ShowDialog because ShowDialog does not return until the dialog is
                // closed. When this runs on the UI thread, the completion event arrives through
                // the message loop that ShowDialog pumps, so the dialog is already showing when
                // the handler closes it.
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Error path for failures while setting up the worker or the dialog. It repeats
                // the cleanup that the completion handler normally does: close and drop the
                // dialog, re-enable the form, then log and show the generic save error.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_EntradaMercanciaCabecera.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on the worker thread. It always returns an INTERNO_ValorDevuelto_Modelo through
        /// e.Result: the validation failure, the outcome of GrabarDatos_Final, or a generic save
        /// error when an exception is caught.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_respuesta = new INTERNO_ValorDevuelto_Modelo();
            mdl_respuesta.TodoCorrecto = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_validarDatos = ValidarDatos();
                // Saving only happens when every validation passes. Otherwise the validation model
                // is passed through unchanged, keeping its Mensaje, Objeto and any Valor_Anterior
                // for the completion handler.
                if (mdl_validarDatos.TodoCorrecto)
                {
                    mdl_respuesta = GrabarDatos_Final();
                }
                else
                {
                    mdl_respuesta = mdl_validarDatos;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mdl_respuesta.TodoCorrecto = false;
                mdl_respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_respuesta.TodoCorrecto = false;
                mdl_respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mdl_respuesta.TodoCorrecto = false;
                mdl_respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // Assigned in finally, so each caught path still gives the completion handler a
                // model to cast instead of a null result.
                e.Result = mdl_respuesta;
            }
        }

        /// <summary>
        /// Runs after DoWork has finished. Closing the dialog first lets GrabarDatos return, and
        /// re-enabling the form before any message or focus change lets the controls take focus.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_EntradaMercanciaCabecera.Enabled = true;

            try
            {
                // Expects the model set by DoWork. Any exception from reading or casting the
                // result, or from the steps below, is only logged by the catch at the end, and
                // g_bol_GrabarDatos_TerminoCorrectamente keeps the true value set in GrabarDatos.
                INTERNO_ValorDevuelto_Modelo mdl_respuesta = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_respuesta.TodoCorrecto)
                {
                    // Rebuilds the tax calculator from the provider id, date and company now
                    // stored in the header model, together with the provider type code. Later
                    // calculations then use the saved header values rather than those from before
                    // the save.
                    g_obj_VentasCompras_Impuestos_Calculos =
                        new VentasCompras_Impuestos_Calculos
                        (
                            Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO,
                            g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor,
                            g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha,
                            g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpresa
                        );

                    // Tells whoever opened this screen which record changed and what kind of
                    // action was done, using the Id and TipoAccion returned by the save. A calling
                    // screen takes priority over an F3 origin; if there is neither, no refresh
                    // happens.
                    if (g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(mdl_respuesta.Id, mdl_respuesta.TipoAccion);
                    }
                    else
                    {
                        if (g_frm_P_EntradaMercanciaCabecera.P_Base_F3Origen != null)
                        {
                            g_frm_P_EntradaMercanciaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(mdl_respuesta.Id, mdl_respuesta.TipoAccion);
                        }
                    }

                    Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaCabecera, g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                    // Both modified flags are cleared only after a successful save, so the screen
                    // is no longer treated as having unsaved changes or line-affecting changes.
                    g_bol_ModificacionDatosAfectaLineas = false;
                    g_frm_P_EntradaMercanciaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
                else
                {
                    // Failure path. An empty or blank Mensaje shows nothing and leaves focus
                    // unchanged; a message without Objeto is shown without moving focus.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    if (mdl_respuesta.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_respuesta.Mensaje);
                        if (mdl_respuesta.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaCabecera, mdl_respuesta.Objeto);
                            // Valor_Anterior is compared as dynamic. A previous value is written
                            // back only when the model carries one, which puts the control back to
                            // its last accepted value.
                            if (mdl_respuesta.Valor_Anterior != (dynamic)null)
                            {
                                // g_bol_Termino_CargaDatos_Inicial is false only while the
                                // previous value is written and is set back to true right after.
                                // Code that checks this flag sees the write as part of loading
                                // rather than a normal edit.
                                g_bol_Termino_CargaDatos_Inicial = false;
                                Funciones.Poner_Valor_Objeto(mdl_respuesta.Objeto, mdl_respuesta.Valor_Anterior);
                                g_bol_Termino_CargaDatos_Inicial = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo mdl_respuesta = new INTERNO_ValorDevuelto_Modelo();
            mdl_respuesta.TodoCorrecto = true;

            try
            {
                // A selector counts as empty only when both its code and its description are blank
                // after trimming. Delegation, provider, currency and header tax are required this
                // way.
                if
                (
                    mdl_respuesta.TodoCorrecto
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length == 0
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length == 0
                )
                {
                    mdl_respuesta.TodoCorrecto = false;
                    mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                    mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                // Something was typed, but Selsaro_F3_Id is still -1, so no record was resolved.
                // For example, code "12" with Id -1 gives the incorrect-value message. An empty
                // code and description never reach this check, because the emptiness check above
                // has already failed.
                if
                (
                    mdl_respuesta.TodoCorrecto
                    &&
                    (
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length != 0
                        ||
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length != 0
                    )
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id == -1
                )
                {
                    mdl_respuesta.TodoCorrecto = false;
                    mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                    mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                // Same pair of checks as for the delegation, applied to the provider selector:
                // empty first, then typed but unresolved.
                if
                (
                    mdl_respuesta.TodoCorrecto
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo.Trim().Length == 0
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion.Trim().Length == 0
                )
                {
                    mdl_respuesta.TodoCorrecto = false;
                    mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Titulo);
                    mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                if
                (
                    mdl_respuesta.TodoCorrecto
                    &&
                    (
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo.Trim().Length != 0
                        ||
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion.Trim().Length != 0
                    )
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id == -1
                )
                {
                    mdl_respuesta.TodoCorrecto = false;
                    mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Titulo);
                    mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                // Currency uses the same empty and unresolved checks, but through the
                // selection-only control and its own property names.
                if
                (
                    mdl_respuesta.TodoCorrecto
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0
                )
                {
                    mdl_respuesta.TodoCorrecto = false;
                    mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                if
                (
                    mdl_respuesta.TodoCorrecto
                    &&
                    (
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                        ||
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0
                    )
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id == -1
                )
                {
                    mdl_respuesta.TodoCorrecto = false;
                    mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                // The header tax is only checked for being empty. Unlike the other required
                // fields, no check for an unresolved Id follows.
                if
                (
                    mdl_respuesta.TodoCorrecto
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0
                )
                {
                    mdl_respuesta.TodoCorrecto = false;
                    mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                // The employee is optional: blank passes, and only typed text left with Id -1
                // fails. The predefined key and the analytic key below follow the same rule.
                if
                (
                    mdl_respuesta.TodoCorrecto
                    &&
                    (
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                        ||
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0
                    )
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id == -1
                )
                {
                    mdl_respuesta.TodoCorrecto = false;
                    mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                if
                (
                    mdl_respuesta.TodoCorrecto
                    &&
                    (
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                        ||
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0
                    )
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Id == -1
                )
                {
                    mdl_respuesta.TodoCorrecto = false;
                    mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                if
                (
                    mdl_respuesta.TodoCorrecto
                    &&
                    (
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                        ||
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0
                    )
                    &&
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id == -1
                )
                {
                    mdl_respuesta.TodoCorrecto = false;
                    mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                if
                (
                    mdl_respuesta.TodoCorrecto
                )
                {
                    // Spaces and slashes are trimmed from both ends, so a date mask that holds
                    // only separators, such as " / / ", reaches Fecha_Validacion as an empty
                    // string. A result of 1 is reported as empty and 2 as an incorrect date; any
                    // other value passes. Objeto here is the date control itself, not a text box.
                    int int_respuesta = Funciones.Fecha_Validacion(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (int_respuesta == 1)
                    {
                        mdl_respuesta.TodoCorrecto = false;
                        mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Descripcion);
                        mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen;
                    }
                    else
                    {
                        if (int_respuesta == 2)
                        {
                            mdl_respuesta.TodoCorrecto = false;
                            mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Descripcion);
                            mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen;
                        }
                    }
                }
                if
                (
                    mdl_respuesta.TodoCorrecto
                )
                {
                    // Same date check as above, applied to the delivery note date.
                    int int_respuesta = Funciones.Fecha_Validacion(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlbaran.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (int_respuesta == 1)
                    {
                        mdl_respuesta.TodoCorrecto = false;
                        mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlbaran.Selsaro_FechaSeleccion_Descripcion);
                        mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlbaran;
                    }
                    else
                    {
                        if (int_respuesta == 2)
                        {
                            mdl_respuesta.TodoCorrecto = false;
                            mdl_respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlbaran.Selsaro_FechaSeleccion_Descripcion);
                            mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlbaran;
                        }
                    }
                }
                if
                (
                    mdl_respuesta.TodoCorrecto
                )
                {
                    // Only a blank document number triggers Buscar_CodigoSiguiente, and only its
                    // failure is used here. Its message is copied as is, and focus goes to the
                    // document number box.
                    if (g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_NumeroDocumento.Text.Trim().Length == 0)
                    {
                        INTERNO_ValorDevuelto_Modelo mdl_validarNumeroAutomatico = Buscar_CodigoSiguiente();

                        if (mdl_validarNumeroAutomatico.TodoCorrecto == false)
                        {
                            mdl_respuesta.TodoCorrecto = false;
                            mdl_respuesta.Mensaje = mdl_validarNumeroAutomatico.Mensaje;
                            mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_NumeroDocumento;
                        }
                    }
                }
                if
                (
                    mdl_respuesta.TodoCorrecto
                )
                {
                    // Runs whenever all earlier checks passed, including right after the automatic
                    // number search. A failure copies Buscar_CodigoRepetido's message and points
                    // at the document number box.
                    INTERNO_ValorDevuelto_Modelo mdl_validarCodigo = Buscar_CodigoRepetido();

                    if (mdl_validarCodigo.TodoCorrecto == false)
                    {
                        mdl_respuesta.TodoCorrecto = false;
                        mdl_respuesta.Mensaje = mdl_validarCodigo.Mensaje;
                        mdl_respuesta.Objeto = g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_NumeroDocumento;
                    }
                }
            }
            catch (global::Selsaro_Aplicacion.General.Control_Errores)
            {
                mdl_respuesta.TodoCorrecto = false;
                mdl_respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/ValidarDatos");
                mdl_respuesta.TodoCorrecto = false;
                mdl_respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return mdl_respuesta;
        }

        #endregion GRABAR DATOS
    }
}
