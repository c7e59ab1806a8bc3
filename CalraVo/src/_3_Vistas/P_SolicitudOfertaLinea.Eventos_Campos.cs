/*
 * Event handlers for the P_SolicitudOfertaLinea form pass the user's edits to the line's
 * controller, g_obj_Controladora, and most then call Controlar_Modificaciones. The numeric text
 * boxes share a two-step pattern: KeyDown sets a per-field flag, and LostFocus clears it, parses
 * the trimmed text as a decimal (empty text becomes null) and passes the value to the controller,
 * so leaving a field without typing triggers nothing. TextChanged and combo handlers do nothing
 * until the controller's load-completion flags are true, so values filled in during loading are
 * not counted as edits. The file also colours tariff/promotion grid cells from configured
 * conditions, and blocks typing a price when active tariff/promotion rows fix one. Deleting the
 * per-unit promotion is gated by the closing type, a delete permission and the document state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_General;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaLinea : P_Base_Mantenimientos
    {
        #region Eventos KeyPress

        #region Tarifa Promocion

        /// <summary>
        /// Reads a property named "id" by reflection from the selected record and unboxes it as
        /// long before adding the tariff/promotion. A missing property, a null value or a boxed
        /// type other than long throws, and the empty catch drops the selection with no message.
        /// </summary>
        private void Evento_TarifaPromocion_Seleccionada(object sender, INTERNO_EventArgs_Listado e)
        {
            try
            {
                if (e.REGISTRO_SELECCIONADO != null)
                {
                    g_obj_Controladora.Agregar_TarifaPromocion((long)e.REGISTRO_SELECCIONADO.GetType().GetProperty("id").GetValue(e.REGISTRO_SELECCIONADO, null));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs for every cell the grid paints. It takes the first column model whose
        /// DescripcionInterna_CampoAPintar matches this column's name; if there is none, or the
        /// model has no colour conditions, the cell keeps its style.
        /// </summary>
        private void ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string str_NombreColumna = ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Columns[e.ColumnIndex].Name;
            INTERNO_ABS_Listado_ColumnasDatos_Modelo obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo = g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertasLineas_TarifasPromociones.LISTADO_COLUMNAS().Values.Where(m => m.DescripcionInterna_CampoAPintar.Equals(str_NombreColumna)).FirstOrDefault();

            if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo != null)
            {
                if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.CondicionesColores != null && obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.CondicionesColores.Count > 0)
                {
                    // The working colours and font start from the cell's current style, so a
                    // property that no condition overrides keeps its present look.
                    bool bol_EntraCondicion = false;
                    Color COLOR_LETRA = e.CellStyle.ForeColor;
                    Color COLOR_FONDO = e.CellStyle.BackColor;
                    Font FUENTE = e.CellStyle.Font;
                    string str_Columna_A_Pintar = "";
                    // The value compared is taken from the model's Descripcion_Interna column,
                    // which can differ from the column being painted; a null cell value is
                    // compared as an empty string.
                    string str_DatoValorCelda = Convert.ToString(ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna].Value);

                    // Each condition overwrites the working values before its value is tested, so
                    // after a match the result combines all conditions up to the match. Example: A
                    // sets a red background with CAMBIARCOLORFONDO true, B has CAMBIARCOLORFONDO
                    // false, and the value matches B. The cell then gets B's foreground colour and
                    // font but A's red background.
                    foreach (INTERNO_ABS_Listado_CondicionesColores_Modelo obj_INTERNO_ABS_Listado_CondicionesColores_Modelo in obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.CondicionesColores)
                    {
                        COLOR_LETRA = obj_INTERNO_ABS_Listado_CondicionesColores_Modelo.COLOR_LETRA;

                        if (obj_INTERNO_ABS_Listado_CondicionesColores_Modelo.CAMBIARCOLORFONDO)
                        {
                            COLOR_FONDO = obj_INTERNO_ABS_Listado_CondicionesColores_Modelo.COLOR_FONDO;
                        }

                        FUENTE = obj_INTERNO_ABS_Listado_CondicionesColores_Modelo.FUENTE;
                        str_Columna_A_Pintar = obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.DescripcionInterna_CampoAPintar;

                        // Only an exact Equals match stops the loop; when nothing matches,
                        // bol_EntraCondicion stays false and nothing is painted.
                        if (str_DatoValorCelda.Equals(obj_INTERNO_ABS_Listado_CondicionesColores_Modelo.VALOR_DECOMPRACION))
                        {
                            bol_EntraCondicion = true;
                            break;
                        }
                    }

                    // Styles are written to the row's cell Style and not to e.CellStyle, so they
                    // stay on the cell after later formatting passes. A cell that no longer
                    // matches keeps its earlier colours.
                    if (bol_EntraCondicion && str_Columna_A_Pintar.Trim().Length > 0)
                    {
                        ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_Columna_A_Pintar].Style.BackColor = COLOR_FONDO;
                        ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_Columna_A_Pintar].Style.SelectionBackColor = COLOR_FONDO;
                        ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_Columna_A_Pintar].Style.ForeColor = COLOR_LETRA;
                        ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_Columna_A_Pintar].Style.SelectionForeColor = COLOR_LETRA;
                        ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_Columna_A_Pintar].Style.Font = FUENTE;
                        ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_Columna_A_Pintar].Style.Font = FUENTE;
                    }
                }
            }
        }

        #endregion

        #region Articulo

        /// <summary>
        /// When the article search finishes, the first auxiliary datum (if any) is unboxed as the
        /// selected second unit and passed with the article id to Cambio_Articulo. The modification
        /// check runs after that.
        /// </summary>
        private void ex_usc_F3_P_SolicitudOfertaLinea_Articulo_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            long? l_SegundaUnidad_Seleccionado = null;

            if (ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_DatosAuxiliares_1 != null)
            {
                l_SegundaUnidad_Seleccionado = (long?)ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_DatosAuxiliares_1;
            }

            g_obj_Controladora.Cambio_Articulo(ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_Id, l_SegundaUnidad_Seleccionado, true);

            Controlar_Modificaciones();
        }

        #endregion

        #region Cant. Principal

        /// <summary>
        /// Entering the quantity box turns tab stops back on for the article description and the
        /// packaging combo.
        /// </summary>
        private void ex_txt_P_SolicitudOfertaLinea_Cantidad_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Descripcion.Selsaro_TextBox_TabStop_Txt = true;
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.TabStop = true;
        }

        /// <summary>
        /// Text changes count as modifications only once both load flags are set; while the
        /// controller fills the box during loading they are ignored.
        /// </summary>
        private void ex_txt_P_SolicitudOfertaLinea_Cantidad_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                Controlar_Modificaciones();
            }
        }

        /// <summary>
        /// Any key, including Tab or arrows, marks the quantity as changed, so LostFocus then sends
        /// the current text even if it is unchanged.
        /// </summary>
        private void ex_txt_P_SolicitudOfertaLinea_Cantidad_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            g_bol_Cambio_Cantidad = true;
        }

        private void ex_txt_P_SolicitudOfertaLinea_Cantidad_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_Cantidad)
                {
                    // The flag is cleared before parsing, so a parse failure cannot leave it set
                    // for the next focus loss.
                    g_bol_Cambio_Cantidad = false;
                    if (ex_txt_P_SolicitudOfertaLinea_Cantidad.Text.Trim().Length > 0)
                    {
                        // decimal.Parse follows the current culture's separators; text such as
                        // "1,5" or "abc" may throw, and the catch only logs it, so the box keeps
                        // its text and the controller keeps its previous quantity.
                        g_obj_Controladora.Cambio_CantidadPrincipal(decimal.Parse(ex_txt_P_SolicitudOfertaLinea_Cantidad.Text.Trim()));
                    }
                    else
                    {
                        // Blank or whitespace-only text clears the quantity by sending null.
                        g_obj_Controladora.Cambio_CantidadPrincipal(null);
                    }
                }
                g_bol_Cambio_Cantidad = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea/ex_txt_P_SolicitudOfertaLinea_Cantidad_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        #endregion

        #region TipoEmbalaje

        /// <summary>
        /// Besides the load flags, this waits for the asynchronous article change to finish, so
        /// refilling the combo during an article change does not resend the packaging. A null
        /// selection or a non-numeric Identificador throws and is silently ignored.
        /// </summary>
        private void ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial && g_obj_Controladora.g_bol_CargarDatos_Termino && g_obj_Controladora.g_bol_TareaAsincrona_CambioArticulo_Termino)
                {
                    g_obj_Controladora.Cambio_Embalaje(long.Parse(((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.SelectedItem).Identificador));
                    Controlar_Modificaciones();
                }
            }
            catch
            {
            }
        }

        #endregion

        #region CodigoArticuloProveedor

        /// <summary>
        /// Only ids of zero or more are passed on; -1 or lower means nothing was chosen. Unlike the
        /// article search, this handler does not call Controlar_Modificaciones.
        /// </summary>
        private void ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
            {
                g_obj_Controladora.Seleccionar_Articulo_SegunCodigoArticuloProveedor(ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id);
            }
        }

        #endregion

        #region Segunda Unidad

        #region Cant. Secundaria

        /// <summary>
        /// Same gating as the main quantity: changes during loading are not counted as
        /// modifications.
        /// </summary>
        private void ex_txt_P_SolicitudOfertaLinea_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                Controlar_Modificaciones();
            }
        }

        private void ex_txt_P_SolicitudOfertaLinea_SegundaUnidad_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks the secondary quantity for resending on LostFocus, whatever key was pressed.
            g_bol_Cambio_CantidadSecundaria = true;
        }

        private void ex_txt_P_SolicitudOfertaLinea_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_CantidadSecundaria)
                {
                    // Cleared before parsing; an unparsable value is logged and the controller
                    // keeps its previous secondary quantity, and empty text sends null.
                    g_bol_Cambio_CantidadSecundaria = false;
                    if (ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Text.Trim().Length > 0)
                    {
                        g_obj_Controladora.Cambio_CantidadSecundaria(decimal.Parse(ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Text.Trim()));
                    }
                    else
                    {
                        g_obj_Controladora.Cambio_CantidadSecundaria(null);
                    }
                }
                g_bol_Cambio_CantidadSecundaria = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea/ex_txt_P_SolicitudOfertaLinea_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        #endregion

        #region Modificar Promocion por Unidad

        /// <summary>
        /// Same load gating for the secondary quantity of the per-unit promotion.
        /// </summary>
        private void ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                Controlar_Modificaciones();
            }
        }

        private void ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria = true;
        }

        private void ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria)
                {
                    // Same KeyDown/LostFocus pattern: cleared first, empty text sends null, and
                    // parse errors are only logged.
                    g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria = false;
                    if (ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Text.Trim().Length > 0)
                    {
                        g_obj_Controladora.Cambio_PromocionPorUnidad_CantidadSecundaria(decimal.Parse(ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Text.Trim()));
                    }
                    else
                    {
                        g_obj_Controladora.Cambio_PromocionPorUnidad_CantidadSecundaria(null);
                    }
                }
                g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea/ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        #endregion

        #endregion

        #region Precio

        /// <summary>
        /// Setting e.Handled to true discards the typed character and shows the message on every
        /// key press. KeyDown fires before KeyPress, so g_bol_Cambio_Precio is set even for blocked
        /// keys, and LostFocus resends the unchanged text. The Delete key raises no KeyPress and is
        /// not blocked here.
        /// </summary>
        private void ex_txt_P_SolicitudOfertaLinea_Precio_Selsaro_TextBox_Evento_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Esto es para Tarifas y Promociones:
            bool bol_Cancelar_Evento = false;

            // With no calculation object or an empty tariff/promotion list, typing is always
            // allowed.
            if (g_obj_Controladora != null && g_obj_Controladora.g_obj_VentasCompras_Calculos != null && g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado != null && g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.Count > 0)
            {
                // A manual price is blocked when any active row carries its own price or references
                // a price nomenclature; a deactivated row fixes no price.
                if (g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.Where(m => !(m.Desactivado.HasValue && m.Desactivado.Value) && (m.TarifaPromocion_Precio.HasValue || m.TarifaPromocion_NomenclaturaPrecio_Id.HasValue)).Count() > 0)
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_TARIFASPROMOCIONES_VALIDACIONES_TARIFAPROMOCION_CONPRECIO());
                    bol_Cancelar_Evento = true;
                }
            }
            e.Handled = bol_Cancelar_Evento;
        }

        private void ex_txt_P_SolicitudOfertaLinea_Precio_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            g_bol_Cambio_Precio = true;
        }

        private void ex_txt_P_SolicitudOfertaLinea_Precio_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_Precio)
                {
                    // Cleared before parsing so that a failed parse does not leave the price
                    // marked as changed.
                    g_bol_Cambio_Precio = false;
                    if (ex_txt_P_SolicitudOfertaLinea_Precio.Text.Trim().Length > 0)
                    {
                        // Like the quantity handlers, invalid text is logged and the controller
                        // is not called.
                        g_obj_Controladora.Cambio_Precio(decimal.Parse(ex_txt_P_SolicitudOfertaLinea_Precio.Text.Trim()));
                    }
                    else
                    {
                        // Blank text clears the price by sending null.
                        g_obj_Controladora.Cambio_Precio(null);
                    }
                }
                g_bol_Cambio_Precio = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea/ex_txt_P_SolicitudOfertaLinea_Precio_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        #endregion

        #region Descuento

        private void ex_txt_P_SolicitudOfertaLinea_Descuento_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key marks the general discount for resending when the box loses focus.
            g_bol_Cambio_Descuento = true;
        }

        private void ex_txt_P_SolicitudOfertaLinea_Descuento_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_Descuento)
                {
                    g_bol_Cambio_Descuento = false;
                    if (ex_txt_P_SolicitudOfertaLinea_Descuento.Text.Trim().Length > 0)
                    {
                        // Invalid text is also logged and the controller is not called.
                        g_obj_Controladora.Cambio_DescuentoGeneral(decimal.Parse(ex_txt_P_SolicitudOfertaLinea_Descuento.Text.Trim()));
                    }
                    else
                    {
                        // Blank text clears the general discount.
                        g_obj_Controladora.Cambio_DescuentoGeneral(null);
                    }
                }
                g_bol_Cambio_Descuento = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea/ex_txt_P_SolicitudOfertaLinea_Descuento_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        #endregion

        #region ArticuloEnPromocion

        private void ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar_Click(object sender, EventArgs e)
        {
            Borrar_PromocionPorUnidad();
        }

        #region Metodos

        /// <summary>
        /// The checks run in order: administrative close, then accounting close, then the delete
        /// permission on the tariff/promotion option, then the closed document state. The per-unit
        /// promotion is deactivated only when all of them pass; each failing case shows its own
        /// message and leaves the line unchanged.
        /// </summary>
        private void Borrar_PromocionPorUnidad()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativa))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                //Comprobar Permisos:
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_PERMISOS.Borrar, true))
                {
                    // The state is compared by exact string equality with the closed-state
                    // constant; any other value allows deactivation.
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        g_obj_Controladora.PromocionPorUnidad_Desactivar();
                    }
                }
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
