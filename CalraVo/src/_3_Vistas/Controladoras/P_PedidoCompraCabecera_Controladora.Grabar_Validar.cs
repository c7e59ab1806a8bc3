/*
 * Validates the purchase-order header screen and saves it on a BackgroundWorker while a modal
 * waiting dialog keeps the form blocked. GrabarDatos disables the form, shows the dialog and
 * starts the worker. The worker's DoWork runs ValidarDatos and then GrabarDatos_Final, but only if
 * validation passed, and returns the outcome through e.Result. Completed, back on the UI thread,
 * closes the dialog and re-enables the form. On failure it shows the message and focuses the
 * control at fault; on success it rebuilds the tax calculator, refreshes the calling screen and
 * clears the modification flags. g_bol_GrabarDatos_TerminoCorrectamente and g_frm_PE_Esperando are
 * shared across these steps.
 */
using Selsaro_Aplicacion.General;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Controladora
    {
        /// <summary>
        /// Starts the save and returns only after the waiting dialog closes, which Completed does
        /// once the worker ends. Callers can therefore read g_bol_GrabarDatos_TerminoCorrectamente
        /// right after this returns to learn whether the save succeeded.
        /// </summary>
        public void GrabarDatos()
        {
            try
            {
                // Assumed successful up front; Completed or the catch below lower it when
                // validation or saving fails.
                g_bol_GrabarDatos_TerminoCorrectamente = true;

                // Blocks user input while the save runs; Completed, or the catch on a setup
                // failure, turns it back on.
                g_frm_P_PedidoCompraCabecera.Enabled = false;

                // Created before the worker starts so that Completed always finds a dialog to
                // close.
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // A fresh worker per call, with both handlers attached before RunWorkerAsync, so
                // no event can fire before a handler is in place.
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);

                // DoWork runs on a thread-pool thread; RunWorkerCompleted is posted back to the UI
                // thread that called this.
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                // ShowDialog blocks here but keeps pumping messages, which lets the posted
                // Completed handler run and close this dialog, ending the wait.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception Ex)
            {
                // Reached only for exceptions raised on this thread while setting up; it undoes
                // the disabled form and the open dialog itself, because Completed will not run if
                // the worker never started.
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                this.g_frm_P_PedidoCompraCabecera.Enabled = true;

                Control_Errores.Errores_Log("", Ex, "P_PedidoCompraCabecera_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // Validation runs first, and GrabarDatos_Final is reached only when it passes. A
                // failed validation result is passed through unchanged, so its Mensaje, Objeto and
                // Valor_Anterior reach Completed.
                INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo_ValidarDatos = ValidarDatos();
                if (l_mdl_INTERNO_ValorDevuelto_Modelo_ValidarDatos.TodoCorrecto)
                {
                    l_mdl_INTERNO_ValorDevuelto_Modelo = GrabarDatos_Final();
                }
                else
                {
                    l_mdl_INTERNO_ValorDevuelto_Modelo = l_mdl_INTERNO_ValorDevuelto_Modelo_ValidarDatos;
                }
            }
            catch (System.Threading.ThreadAbortException Ex)//Si lo cierran de golpe
            {
                Control_Errores.Errores_Log("", Ex, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally //Siempre se ejecuta
            {
                // In the finally so that Completed always receives a result, even after an
                // exception.
                e.Result = l_mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends. The dialog is closed and the form re-enabled
        /// before the result is examined, so the screen is usable again even if the code below
        /// throws.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            this.g_frm_P_PedidoCompraCabecera.Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // Failure path: the user sees the message and, when Objeto is set, focus moves to
                // the offending control. If a previous value is also supplied, the control gets it
                // back.
                if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    // Nothing is shown for a blank message; the flag is still lowered.
                    if (l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);

                        if (l_mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_PedidoCompraCabecera, l_mdl_INTERNO_ValorDevuelto_Modelo.Objeto);

                            if (l_mdl_INTERNO_ValorDevuelto_Modelo.Valor_Anterior != null)
                            {
                                // The load flag is false only while the old value is written back
                                // and true again afterwards. Any handler that checks it can tell
                                // this write apart from a user edit.
                                g_bol_Termino_CargaDatos_Inicial = false;
                                Funciones.Poner_Valor_Objeto(l_mdl_INTERNO_ValorDevuelto_Modelo.Objeto, l_mdl_INTERNO_ValorDevuelto_Modelo.Valor_Anterior);
                                g_bol_Termino_CargaDatos_Inicial = true;
                            }
                        }
                    }
                }
                else
                {
                    // After a successful save, the tax calculator is rebuilt from the saved
                    // header's provider, date and company, with the code that marks the party as a
                    // provider. Later calculations then match the stored header.
                    g_obj_VentasCompras_Impuestos_Calculos = new Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Impuestos_Calculos(
                        Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO,
                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idProveedor,
                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha,
                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idEmpresa);

                    // Only one caller is notified with the saved Id and action type: the origin
                    // screen takes priority, and the F3 origin is used only when there is no
                    // origin screen.
                    if (this.g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen != null)
                    {
                        this.g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(l_mdl_INTERNO_ValorDevuelto_Modelo.Id, l_mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }
                    else if (this.g_frm_P_PedidoCompraCabecera.P_Base_F3Origen != null)
                    {
                        this.g_frm_P_PedidoCompraCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(l_mdl_INTERNO_ValorDevuelto_Modelo.Id, l_mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }

                    // Puts the cursor back on the delegation code box, the first field checked by
                    // ValidarDatos.
                    Funciones.Poner_Foco_Objeto(g_frm_P_PedidoCompraCabecera, g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                    // Both flags are cleared so the form counts as unmodified until the user edits
                    // it again.
                    g_bol_ModificacionDatosAfectaLineas = false;

                    g_frm_P_PedidoCompraCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception Ex)
            {
                // Errors here are only logged; no message reaches the user, and the form has
                // already been re-enabled above.
                Control_Errores.Errores_Log("", Ex, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_return = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_return.TodoCorrecto = true;
            try
            {
                #region Validaciones

                #region F3.

                #region Delegacion.
                // Delegation is required: it fails as empty only when both code and description
                // are blank after trimming.
                if (l_mdl_return.TodoCorrecto && g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length == 0 && g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length == 0)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                // Text present but Id still -1 means what was typed was never resolved to a
                // record, so it is reported as incorrect rather than empty.
                if (l_mdl_return.TodoCorrecto && (g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id == -1)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region Proveedor.
                // Provider follows the same two-step rule as delegation: blank means empty, and
                // text with Id -1 means unresolved.
                if (l_mdl_return.TodoCorrecto && g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo.Trim().Length == 0 && g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion.Trim().Length == 0)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                if (l_mdl_return.TodoCorrecto && (g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id == -1)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region Moneda.
                // Currency is required and checked the same way.
                if (l_mdl_return.TodoCorrecto && g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                if (l_mdl_return.TodoCorrecto && (g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region ImpuestoCabecera.
                // The header tax selection is checked only for being empty; an unresolved entry
                // with Id -1 passes this check.
                if (l_mdl_return.TodoCorrecto && g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region Empleado.
                // Employee is optional: an empty field passes, and only text that failed to
                // resolve (Id -1) is rejected. The three predefined keys and the analytic key
                // below follow the same rule.
                if (l_mdl_return.TodoCorrecto && (g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region ClavePredefinida_Pedido
                if (l_mdl_return.TodoCorrecto && (g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region ClavePredefinida_Cancelacion
                if (l_mdl_return.TodoCorrecto && (g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region ClavePredefinida_Anulacion
                if (l_mdl_return.TodoCorrecto && (g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region ClaveAnalitica.
                if (l_mdl_return.TodoCorrecto && (g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    l_mdl_return.TodoCorrecto = false;
                    l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo);
                    l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion

                #endregion

                #region Fechas.
                if (l_mdl_return.TodoCorrecto)
                {
                    // Spaces and slashes are trimmed first, so a mask left blank such as "  /  /
                    // " becomes an empty string. Fecha_Validacion's result 1 is then reported as
                    // empty and 2 as an invalid date; any other result passes.
                    int l_int_retorno = Funciones.Fecha_Validacion(g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                    if (l_int_retorno == 1)
                    {
                        l_mdl_return.TodoCorrecto = false;
                        l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha;
                    }
                    else if (l_int_retorno == 2)
                    {
                        l_mdl_return.TodoCorrecto = false;
                        l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha;
                    }
                }
                if (l_mdl_return.TodoCorrecto)
                {
                    // The expected date is optional: result 1 (empty) is accepted by the empty
                    // branch, and only result 2, an invalid date, fails.
                    int l_int_retorno = Funciones.Fecha_Validacion(g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_FechaPrevista.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                    if (l_int_retorno == 1)
                    {
                    }
                    else if (l_int_retorno == 2)
                    {
                        l_mdl_return.TodoCorrecto = false;
                        l_mdl_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_FechaPrevista.Selsaro_FechaSeleccion_Descripcion);
                        l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_FechaPrevista;
                    }
                }
                #endregion

                #region Codigo y Codigos repetidos.
                if (l_mdl_return.TodoCorrecto)
                {
                    // A blank document number is not an error. Buscar_CodigoSiguiente is asked for
                    // the next number, and only its failure stops validation, with focus sent to
                    // the number box.
                    if (g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_NumeroDocumento.Text.Trim().Length == 0)
                    {
                        INTERNO_ValorDevuelto_Modelo l_mdl_return_codigo = Buscar_CodigoSiguiente();

                        if (!l_mdl_return_codigo.TodoCorrecto)
                        {
                            l_mdl_return.TodoCorrecto = false;
                            l_mdl_return.Mensaje = l_mdl_return_codigo.Mensaje;
                            l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_NumeroDocumento;
                        }
                    }
                }
                if (l_mdl_return.TodoCorrecto)
                {
                    // The duplicate check runs after any number generation, so it covers both a
                    // typed number and one just obtained.
                    INTERNO_ValorDevuelto_Modelo l_mdl_return_codigo = Buscar_CodigoRepetido();

                    if (!l_mdl_return_codigo.TodoCorrecto)
                    {
                        l_mdl_return.TodoCorrecto = false;
                        l_mdl_return.Mensaje = l_mdl_return_codigo.Mensaje;
                        l_mdl_return.Objeto = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_NumeroDocumento;
                    }
                }
                #endregion

                #endregion
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged here. Both catches leave Objeto unset, so
                // Completed shows the generic validation message without moving focus.
                l_mdl_return.TodoCorrecto = false;
                l_mdl_return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_PedidoCompraCabecera_Controladora/ValidarDatos");
                l_mdl_return.TodoCorrecto = false;
                l_mdl_return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            // Returned even after an exception, so DoWork always gets a model to test.
            return l_mdl_return;
        }
    }
}
