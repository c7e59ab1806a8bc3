/*
 * Handles the end of the background save for a goods-receipt line and holds the checks that run
 * around it. When the save finishes, the completion handler closes the waiting window and
 * re-enables the form. On failure it shows the message and moves focus to the offending control.
 * On success it refreshes the line grid and notifies the screen that opened this one, then
 * optionally clears the form once mandatory traceability is satisfied. The three validators share
 * one pattern: each builds an INTERNO_ValorDevuelto_Modelo, appends message lines, and turns any
 * exception into a generic validation error. They read state held by the controller: the form, the
 * line model, the two traceability lists and the calculation object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;
using System.Windows.Forms;
using CalraVo._0_Modelos;
using System.Transactions;
using System.ComponentModel;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region +++ ASINCRONOS +++
        #region --- TAREA: GRABAR DATOS ---

        /// <summary>
        /// Runs when the background save worker finishes. Its outcome comes back as an
        /// INTERNO_ValorDevuelto_Modelo in e.Result.
        /// </summary>
        void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes the waiting window first and clears the reference, so a later save starts
            // without a leftover window.
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }

            // Re-enables the form before the try block, so it becomes usable again even if reading
            // the result fails.
            g_frm_P_EntradaMercanciaLinea.Enabled = true;
            try
            {
                // If the worker ended with an exception, reading Result throws; the catch below
                // logs it and no message box is shown.
                INTERNO_ValorDevuelto_Modelo v_mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!v_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // Records the failed save in a controller flag, which is not updated on the
                    // success path here.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    // A failure with an empty message is silent: no message, no focus change and
                    // no value restored.
                    if (v_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(v_mdl_ValorDevuelto.Mensaje);
                        if (v_mdl_ValorDevuelto.Objeto != null)
                        {
                            // Moves focus to the control the save reported as wrong, and only when
                            // the result carries one.
                            Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaLinea, v_mdl_ValorDevuelto.Objeto);
                            if (v_mdl_ValorDevuelto.Valor_Anterior != null)
                            {
                                // Restores the control's previous value with the initial-load flag
                                // cleared, then sets the flag to true again afterwards regardless
                                // of what it held before.
                                g_bol_Termino_CargaDatos_Inicial = false;
                                Funciones.Poner_Valor_Objeto(v_mdl_ValorDevuelto.Objeto, v_mdl_ValorDevuelto.Valor_Anterior);
                                g_bol_Termino_CargaDatos_Inicial = true;
                            }
                        }
                    }
                }
                else
                {
                    // Success path: the grid is refreshed before the origin screen is notified and
                    // before any clearing.
                    Rellenar_DataGrid_Lineas(true);
                    List<object> v_lst_Parametros = new List<object>();
                    // The parameter list is positional: the detail option goes first, then the
                    // object returned by the save.
                    v_lst_Parametros.Add(g_frm_P_EntradaMercanciaLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    v_lst_Parametros.Add(v_mdl_ValorDevuelto.Objeto);
                    // Passes the list to the screen that opened this form, tagged with the GRABAR
                    // action.
                    g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(v_lst_Parametros, Enumerados.G_ENUM_TIPOACCION.GRABAR);
                    // Clearing after the save happens only when the controller asked for it;
                    // otherwise the saved data stays on screen.
                    if (g_bol_GrabarDatos_VaciarDatos == true)
                    {
                        // Antes de vaciar lo datos hay que comprobar que la trazabilidad es correcta:
                        INTERNO_ValorDevuelto_Modelo v_mdl_ValorDevuelto_Trazabilidad = new INTERNO_ValorDevuelto_Modelo();
                        // If mandatory traceability does not add up, the message is shown and the
                        // form is not cleared, so the user can still complete the traceability.
                        v_mdl_ValorDevuelto_Trazabilidad = Validar_TrazabilidadObligatoria();
                        if(!v_mdl_ValorDevuelto_Trazabilidad.TodoCorrecto)
                        {
                            Mensajes.MostrarMensaje(v_mdl_ValorDevuelto_Trazabilidad.Mensaje);
                        }
                        else
                        {
                            // After clearing, the packaging-type combo box is taken out of the tab
                            // order.
                            VaciarDatos();
                            g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.TabStop = false;
                        }
                    }
                    // La línea grabada que sigue en pantalla muestra su número, como al abrirla; vacío, la siguiente grabación la numeraba al final otra vez.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null)
                    {
                        g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_NumeroLinea.Text = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.numeroLinea.ToString();
                    }
                    // Both paths that reach here put focus back on the article code box, ready for
                    // the next line.
                    Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaLinea, g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
                    // Clears both modified flags, so the screen no longer counts the just-saved
                    // data as pending changes or as affecting traceability.
                    g_frm_P_EntradaMercanciaLinea.P_Base_SeModificoDatosPantalla = false;
                    g_bol_ModificacionDatosAfectaTrazabilidad = false;
                }
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_GrabarDatos_Completed"); }
        }
        #endregion
        #endregion
        #region +++ FUNCIONES +++
        public INTERNO_ValorDevuelto_Modelo Validar_ParaAvisos()
        {
            INTERNO_ValorDevuelto_Modelo v_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            v_mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                // A blank code with Id -1 is not reported; only text that failed to resolve
                // produces a warning.
                if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id == -1
                    && g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                {
                    v_mdl_ValorDevuelto.TodoCorrecto = false;
                    v_mdl_ValorDevuelto.Mensaje += Mensajes.G_STR_ENTRADASMERCANCIA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR(
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo) + System.Environment.NewLine;
                    // Records the main supplier-code box as the control to focus.
                    v_mdl_ValorDevuelto.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                }
                if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id == -1
                    && g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                {
                    v_mdl_ValorDevuelto.TodoCorrecto = false;
                    v_mdl_ValorDevuelto.Mensaje += Mensajes.G_STR_ENTRADASMERCANCIA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR_ENPROMOCION(
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim()) + System.Environment.NewLine;
                    // Keeps the first failing control. If both codes fail, focus goes to the main
                    // supplier-code box and the message holds both lines.
                    if (v_mdl_ValorDevuelto.Objeto == null) v_mdl_ValorDevuelto.Objeto = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                }
                if (v_mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    // Appends the "are you sure" question only when at least one warning was
                    // added, so a clean result keeps an unset message.
                    v_mdl_ValorDevuelto.Mensaje += Mensajes.G_STR_MENSAJES_GENERAL_ESTASSEGURO();
                }
            }
            catch (Control_Errores)
            {
                v_mdl_ValorDevuelto.TodoCorrecto = false;
                v_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Validar_ParaAvisos");
                v_mdl_ValorDevuelto.TodoCorrecto = false;
                v_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return v_mdl_ValorDevuelto;
        }
        /// <summary>
        /// Checks that traced quantities exactly match the entered quantities for articles with
        /// mandatory traceability. The line's own article and the promotion article are checked
        /// separately.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Validar_TrazabilidadObligatoria()
        {
            INTERNO_ValorDevuelto_Modelo v_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            v_mdl_ValorDevuelto.TodoCorrecto = true;
            // Starts from an empty message so the promotion check below can append to it safely.
            v_mdl_ValorDevuelto.Mensaje = "";
            decimal v_dec_CantidadTrazabilidad, v_dec_CantidadEntradaMercanciaLinea, v_dec_CantidadTraza_Promocion, v_dec_CantidadEntradaMercanciaLinea_Promocion;
            try
            {
                // The main-article check is skipped when no line model is loaded. The promotion
                // check below does not depend on this.
                if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null)
                {
                    if (g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                    {
                        v_dec_CantidadTrazabilidad = decimal.Zero;
                        if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null 
                            && g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Count>0)
                        {
                            // Sums the quantity of every traceability record for the line. With no
                            // list or an empty list the sum stays 0.
                            v_dec_CantidadTrazabilidad = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Sum(m => m.cantidad);
                        }
                        // Turns any dot in the quantity into a comma before parsing, and treats a
                        // blank box as 0. Text that cannot be parsed throws and is reported by the
                        // general catch as a validation error.
                        v_dec_CantidadEntradaMercanciaLinea = g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text.Replace(".", ",")) : decimal.Zero;

                        // Requires an exact match. For example, quantity 10 with traces of 4 and 5
                        // gives 10 - 9 = 1, so the check fails. A blank quantity with no traces
                        // gives 0 - 0, so it passes.
                        if ((v_dec_CantidadEntradaMercanciaLinea - v_dec_CantidadTrazabilidad) != decimal.Zero)
                        {
                            v_mdl_ValorDevuelto.TodoCorrecto = false;
                            // Uses the on-screen quantity label text to name the field in the
                            // message; this assignment replaces the initial empty text.
                            v_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ADVERTENCIA_CANTIDADMOVIMIENTO_NOTRAZADOCORRECTAMENTE(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Cantidad.Text) + System.Environment.NewLine;
                        }
                    }
                }
                // Runs only when a per-unit promotion exists and the promotion article itself has
                // mandatory traceability.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                {
                    v_dec_CantidadTraza_Promocion = decimal.Zero;
                    if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo != null 
                        && g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Count>0)
                    {
                        v_dec_CantidadTraza_Promocion = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Sum(m => m.cantidad);
                    }
                        
                    // Reads the promotion quantity from a label rather than an input box, with the
                    // same dot-to-comma and blank-as-zero handling.
                    v_dec_CantidadEntradaMercanciaLinea_Promocion = g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text.Replace(
                    ".", ",")) : decimal.Zero;

                    if ((v_dec_CantidadEntradaMercanciaLinea_Promocion - v_dec_CantidadTraza_Promocion) != decimal.Zero)
                    {
                        v_mdl_ValorDevuelto.TodoCorrecto = false;
                        // Appends rather than replaces, so both mismatches are listed when the
                        // main and promotion articles both fail.
                        v_mdl_ValorDevuelto.Mensaje += Mensajes.G_STR_ADVERTENCIA_CANTIDADMOVIMIENTO_NOTRAZADOCORRECTAMENTE(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Cantidad.Text + " (Artículo en Promoción)") + System.Environment.NewLine;
                    }
                }
            }
            catch (Control_Errores)
            {
                v_mdl_ValorDevuelto.TodoCorrecto = false;
                v_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Validar_TrazabilidadObligatoria");
                v_mdl_ValorDevuelto.TodoCorrecto = false;
                v_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return v_mdl_ValorDevuelto;
        }
        public INTERNO_ValorDevuelto_Modelo Advertencia_CantidadEntradaMercanciaLinea_Inferior_CantidadEntradaMercanciaTrazabilidad()
        {
            INTERNO_ValorDevuelto_Modelo v_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            v_mdl_ValorDevuelto.TodoCorrecto = true;
            string v_str_Avisos;
            decimal v_dec_CantidadTrazabilidad, v_dec_CantidadEntradaMercanciaLinea, v_dec_CantidadTraza_Promocion, v_dec_CantidadEntradaMercanciaLinea_Promocion;
            try
            {
                v_str_Avisos = "";
                // Only the optional traceability type is checked here; mandatory articles are
                // handled by the exact-match check above.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo))
                {
                    v_dec_CantidadTrazabilidad = decimal.Zero;
                    if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null 
                        && g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Count>0)
                    {
                        v_dec_CantidadTrazabilidad = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Sum(m => m.cantidad);
                    }
                    v_dec_CantidadEntradaMercanciaLinea = g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text.Replace(".", ",")) : decimal.Zero;

                    // Only over-tracing triggers the warning. For example, quantity 3 with 5
                    // traced warns, while quantity 5 with 3 traced, or any equal amounts, does
                    // not.
                    if (v_dec_CantidadEntradaMercanciaLinea < v_dec_CantidadTrazabilidad)
                    {
                        v_mdl_ValorDevuelto.TodoCorrecto = false;
                        // The second argument is empty for the main article; the promotion warning
                        // below passes a suffix instead.
                        v_str_Avisos = Mensajes.G_STR_ADVERTENCIA_CANTIDADMOVIMIENTO_INFERIOR(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Cantidad.Text, "") + System.Environment.NewLine;
                    }
                }
                // Checks the promotion article the same way, only when a per-unit promotion exists
                // and that article's traceability is optional.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo))
                {
                    v_dec_CantidadTraza_Promocion = decimal.Zero;
                    if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo != null 
                        && g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Count>0)
                    {
                        v_dec_CantidadTraza_Promocion = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Sum(m => m.cantidad);
                    }
                    v_dec_CantidadEntradaMercanciaLinea_Promocion = g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text.Replace(".", ",")) : decimal.Zero;

                    if (v_dec_CantidadEntradaMercanciaLinea_Promocion < v_dec_CantidadTraza_Promocion)
                    {
                        v_mdl_ValorDevuelto.TodoCorrecto = false;
                        // Appends the promotion warning after any main-article warning, so both
                        // can appear together.
                        v_str_Avisos += Mensajes.G_STR_ADVERTENCIA_CANTIDADMOVIMIENTO_INFERIOR(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Cantidad.Text, "(Artículo en Promoción)") + System.Environment.NewLine;
                    }
                }
                if (v_str_Avisos.Trim().Length > 0)
                {
                    v_mdl_ValorDevuelto.Mensaje = v_str_Avisos + Mensajes.G_STR_ADVERTENCIA_DESEACONTINUAR();
                }
            }
            catch (Control_Errores)
            {
                // Both catch blocks return a failure with the generic validation-error message,
                // but only unexpected exceptions are logged.
                v_mdl_ValorDevuelto.TodoCorrecto = false;
                v_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Advertencia_CantidadEntradaMercanciaLinea_Inferior_CantidadEntradaMercanciaTrazabilidad");
                v_mdl_ValorDevuelto.TodoCorrecto = false;
                v_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return v_mdl_ValorDevuelto;
        }
        #endregion
    }
}
