/*
 * Event handlers for the goods-receipt line form, each forwarding a user edit of the
 * tariff/promotion selection, purchase type, article, packaging, supplier article code,
 * quantities, price, discount or per-unit promotion to g_obj_Controladora. The editable boxes
 * share one pattern: KeyDown raises a per-field flag, LostFocus pushes the trimmed text to the
 * controller as a decimal (or null when empty) only if that flag is set, and TextChanged calls
 * Controlar_Modificaciones once the controller reports that loading has finished. The tariff grid
 * is coloured cell by cell from the column colour conditions of the controller's tariff listing,
 * and typing a price is refused while an active tariff supplies one.
 */
#region Using

using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_General;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {
        /// <summary>
        /// Takes the record chosen in the tariff/promotion listing, reads its public "id" property
        /// by reflection and hands that id to the controller. A null selection does nothing, and
        /// any exception, such as a record without an "id" property, is discarded without logging.
        /// </summary>
        private void Evento_TarifaPromocion_Seleccionada(Object sender, INTERNO_EventArgs_Listado e)
        {
            try
            {
                if (e.REGISTRO_SELECCIONADO != null)
                {
                    // The cast unboxes the reflected value, so it only succeeds when the boxed
                    // "id" is exactly an Int64; a boxed Int32 throws here and is swallowed by the
                    // empty catch.
                    g_obj_Controladora.Agregar_TarifaPromocion((Int64)e.REGISTRO_SELECCIONADO.GetType().GetProperty("id").GetValue(e.REGISTRO_SELECCIONADO, null));
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Colours one cell of the tariff grid. The column being formatted is matched to a column
        /// model by DescripcionInterna_CampoAPintar, the value that is tested is read from the
        /// column named by Descripcion_Interna in the same row, and the first colour condition
        /// whose comparison value equals that text decides the style.
        /// </summary>
        private void ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            String str_NombreColumna = ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Columns[e.ColumnIndex].Name;

            // FirstOrDefault gives null for columns that no model paints, and those cells keep
            // their default style.
            INTERNO_ABS_Listado_ColumnasDatos_Modelo obj_Encaso_ColumnasDatos_Modelo =
                g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_TarifasPromociones.LISTADO_COLUMNAS().Values.Where(m => m.DescripcionInterna_CampoAPintar.Equals(str_NombreColumna)).FirstOrDefault();

            if (obj_Encaso_ColumnasDatos_Modelo != null)
            {
                if (obj_Encaso_ColumnasDatos_Modelo.CondicionesColores != null && obj_Encaso_ColumnasDatos_Modelo.CondicionesColores.Count > 0)
                {
                    Boolean bol_Condicionado = false;
                    // Start from the grid's current style, so a condition that does not change the
                    // background leaves the background as it was.
                    Color col_ForeColor = e.CellStyle.ForeColor;
                    Color col_BackColor = e.CellStyle.BackColor;
                    Font font = e.CellStyle.Font;
                    String str_NombreColumnaCell = "";

                    // The cell text is compared as a string, so a condition must hold the value
                    // exactly as ToString renders it.
                    String str_ValorCelda = ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[obj_Encaso_ColumnasDatos_Modelo.Descripcion_Interna].Value.ToString();

                    // Colours and font are copied from each condition before it is tested; when
                    // the loop breaks, the values held are those of the matching condition.
                    foreach (INTERNO_ABS_Listado_CondicionesColores_Modelo obj_Condiciones in obj_Encaso_ColumnasDatos_Modelo.CondicionesColores)
                    {
                        col_ForeColor = obj_Condiciones.COLOR_LETRA;
                        if (obj_Condiciones.CAMBIARCOLORFONDO)
                        {
                            col_BackColor = obj_Condiciones.COLOR_FONDO;
                        }
                        font = obj_Condiciones.FUENTE;
                        str_NombreColumnaCell = obj_Encaso_ColumnasDatos_Modelo.DescripcionInterna_CampoAPintar;
                        // Ordinal, case-sensitive equality: a cell showing "1" matches a condition
                        // value "1" but not "1.0" or " 1".
                        if (str_ValorCelda.Equals(obj_Condiciones.VALOR_DECOMPRACION))
                        {
                            bol_Condicionado = true;
                            break;
                        }
                    }

                    // With no matching condition nothing is written, and the cell keeps whatever
                    // style it already had.
                    if (bol_Condicionado)
                        if (str_NombreColumnaCell.Trim().Length > 0)
                        {
                            // The style is written to the row's cell rather than to e.CellStyle,
                            // so it stays on that cell. The selection colours mirror the normal
                            // ones so that a selected row still shows the condition's colours.
                            ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_NombreColumnaCell].Style.BackColor = col_BackColor;
                            ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_NombreColumnaCell].Style.SelectionBackColor = col_BackColor; // SelectionBackColor                        
                            ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_NombreColumnaCell].Style.ForeColor = col_ForeColor; // ForeColor
                            ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_NombreColumnaCell].Style.SelectionForeColor = col_ForeColor; // SelectionForeColor                                                        
                            ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_NombreColumnaCell].Style.Font = font;
                            ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Rows[e.RowIndex].Cells[str_NombreColumnaCell].Style.Font = font;
                        }
                }
            }

        }

        /// <summary>
        /// When the purchase-type search ends, the controller is told of the new type only if an id
        /// was chosen; -1 means no selection. Any error is logged under this handler's name.
        /// </summary>
        private void ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(Object sender, EventArgs e)
        {
            try
            {
                if (ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Id > -1)
                {
                    g_obj_Controladora.Cambio_TipoCompraVenta(ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Id);
                    Controlar_Modificaciones();
                }
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea/ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda"); }
        }

        /// <summary>
        /// When the article search ends, the article id is sent with the purchase/sale type id
        /// carried in the search control's first auxiliary data, or null if there is none. There is
        /// no try/catch here, so errors from the controller propagate to the caller.
        /// </summary>
        private void ex_usc_F3_P_EntradaMercanciaLinea_Articulo_Selsaro_F3_Evento_TerminoBusqueda(Object sender, EventArgs e)
        {
            Int64? int_IdTipoCompraVentaSelecionado = null;
            if (ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_DatosAuxiliares_1 != null)
                int_IdTipoCompraVentaSelecionado = (Int64?)ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_DatosAuxiliares_1;

            g_obj_Controladora.Cambio_Articulo(ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Id, int_IdTipoCompraVentaSelecionado, true);
            Controlar_Modificaciones();
        }

        /// <summary>
        /// Forwards a new packaging choice only after the initial load, the data load and the
        /// asynchronous article change have all finished. This keeps the combo being filled by code
        /// from counting as a user change.
        /// </summary>
        private void ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje_SelectedIndexChanged(Object sender, EventArgs e)
        {
            try
            {
                if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial
                    && g_obj_Controladora.g_bol_CargarDatos_Termino && g_obj_Controladora.g_bol_TareaAsincrona_CambioArticulo_Termino)
                {
                    // The selected item's Identificador is parsed as an Int64. A null selection or
                    // text that does not parse throws, and the exception is discarded.
                    g_obj_Controladora.Cambio_Embalaje(Int64.Parse(((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.SelectedItem).Identificador));
                    Controlar_Modificaciones();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A code chosen from the supplier article code search (id above -1) makes the controller
        /// pick the matching article. No other form state is refreshed here.
        /// </summary>
        private void ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda(Object sender, EventArgs e)
        {
            if (ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
            {
                g_obj_Controladora.Seleccionar_Articulo_SegunCodigoArticuloProveedor(ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id);
            }
        }

        /// <summary>
        /// On entering the quantity box, the tab stops of the article description box and the
        /// packaging combo are switched back on.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_Cantidad_Selsaro_TextBox_Evento_GotFocus(Object sender, EventArgs e)
        {
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Descripcion.Selsaro_TextBox_TabStop_Txt = true;
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.TabStop = true;
        }


        /// <summary>
        /// Edits made while the controller is still loading are ignored, so filling the box from
        /// stored data does not mark the line as modified.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_Cantidad_Selsaro_TextBox_Evento_TextChanged(Object sender, EventArgs e)
        {
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial
                && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                Controlar_Modificaciones();
            }
        }

        /// <summary>
        /// Only key presses raise this flag, so text set by code never reaches the controller
        /// through LostFocus.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_Cantidad_Selsaro_TextBox_Evento_KeyDown(Object sender, KeyEventArgs e)
        {
            g_bol_Cambio_Cantidad = true;
        }

        /// <summary>
        /// Leaving the quantity box sends the typed value to the controller. For example, "12,5"
        /// parses as 12.5 under a culture that uses a comma as decimal separator, because
        /// decimal.Parse follows the current culture, while an empty box sends null.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_Cantidad_Selsaro_TextBox_Evento_LostFocus(Object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_Cantidad)
                {
                    // The flag is cleared before parsing, so text that fails to parse is only
                    // logged and is not retried on the next focus loss.
                    g_bol_Cambio_Cantidad = false;
                    if (ex_txt_P_EntradaMercanciaLinea_Cantidad.Text.Trim().Length > 0)
                    {
                        g_obj_Controladora.Cambio_CantidadPrincipal(decimal.Parse(ex_txt_P_EntradaMercanciaLinea_Cantidad.Text.Trim()));
                    }
                    else
                    {
                        g_obj_Controladora.Cambio_CantidadPrincipal(null);
                    }
                }
                // Also cleared when no key was pressed, leaving every exit from this handler with
                // the flag false.
                g_bol_Cambio_Cantidad = false;
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea/ex_txt_P_EntradaMercanciaLinea_Cantidad_Selsaro_TextBox_Evento_LostFocus"); }
        }

        /// <summary>
        /// Same loading guard as the main quantity, applied to the second-unit quantity.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged(Object sender, EventArgs e)
        {
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial
                && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                Controlar_Modificaciones();
            }
        }

        /// <summary>
        /// Marks the second-unit quantity as typed by the user.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_SegundaUnidad_Selsaro_TextBox_Evento_KeyDown(Object sender, KeyEventArgs e)
        {
            g_bol_Cambio_CantidadSecundaria = true;
        }


        /// <summary>
        /// Sends the second-unit quantity, or null when the box is empty, following the same
        /// flag-then-parse order as the main quantity.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus(Object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_CantidadSecundaria)
                {
                    g_bol_Cambio_CantidadSecundaria = false;
                    if (ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Text.Trim().Length > 0)
                    {
                        g_obj_Controladora.Cambio_CantidadSecundaria(decimal.Parse(ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Text.Trim()));
                    }
                    else
                    {
                        g_obj_Controladora.Cambio_CantidadSecundaria(null);
                    }
                }
                g_bol_Cambio_CantidadSecundaria = false;
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea/ex_txt_P_EntradaMercanciaLinea_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus"); }
        }

        /// <summary>
        /// Runs on each key pressed in the price box. With no controller, no calculator or an empty
        /// tariff list, every key is accepted.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_Precio_Selsaro_TextBox_Evento_KeyPress(Object sender, KeyPressEventArgs e)
        {
            Boolean bol_Cancelar = false;

            if (g_obj_Controladora != null && g_obj_Controladora.g_obj_VentasCompras_Calculos != null
                && g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado != null
                && g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.Count > 0)
            {
                // Typing in the price is refused when any tariff or promotion gives a price: an
                // active one with its own price or with a price nomenclature. In both cases the
                // price comes from the tariff and not from the user; a deactivated one gives none.
                if (g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.Where(m => !(m.Desactivado.HasValue && m.Desactivado.Value == true) && (m.TarifaPromocion_Precio.HasValue == true || m.TarifaPromocion_NomenclaturaPrecio_Id.HasValue == true)).Count() > 0)
                {
                    // The message is shown again for each refused key.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_TARIFASPROMOCIONES_VALIDACIONES_TARIFAPROMOCION_CONPRECIO());
                    bol_Cancelar = true;
                }
            }

            // Setting Handled to true discards the character, so the price text stays unchanged.
            e.Handled = bol_Cancelar;
        }

        private void ex_txt_P_EntradaMercanciaLinea_Precio_Selsaro_TextBox_Evento_KeyDown(Object sender, KeyEventArgs e)
        {
            // Marks the price as typed so LostFocus knows to send it.
            g_bol_Cambio_Precio = true;
        }

        /// <summary>
        /// The try/catch wraps only the parsing branch; an exception from the null call when the
        /// box is empty is not caught here.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_Precio_Selsaro_TextBox_Evento_LostFocus(Object sender, EventArgs e)
        {
            if (g_bol_Cambio_Precio)
            {
                g_bol_Cambio_Precio = false;
                if (ex_txt_P_EntradaMercanciaLinea_Precio.Text.Trim().Length > 0)
                {
                    // As in the quantity handlers, text that does not parse as a decimal is logged
                    // and the controller is not updated.
                    try
                    {
                        g_obj_Controladora.Cambio_Precio(decimal.Parse(ex_txt_P_EntradaMercanciaLinea_Precio.Text.Trim()));
                    }
                    catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea/ex_txt_P_EntradaMercanciaLinea_Precio_Selsaro_TextBox_Evento_LostFocus"); }
                }
                else
                {
                    g_obj_Controladora.Cambio_Precio(null);
                }
            }
            g_bol_Cambio_Precio = false;
        }

        private void ex_txt_P_EntradaMercanciaLinea_Descuento_Selsaro_TextBox_Evento_KeyDown(Object sender, KeyEventArgs e)
        {
            // Marks the general discount as typed.
            g_bol_Cambio_Descuento = true;
        }

        private void ex_txt_P_EntradaMercanciaLinea_Descuento_Selsaro_TextBox_Evento_LostFocus(Object sender, EventArgs e)
        {
            if (g_bol_Cambio_Descuento)
            {
                g_bol_Cambio_Descuento = false;
                if (ex_txt_P_EntradaMercanciaLinea_Descuento.Text.Trim().Length > 0)
                {
                    // Same pattern as the price: empty text clears the general discount with null,
                    // and text that does not parse is logged without updating the controller.
                    try
                    {
                        g_obj_Controladora.Cambio_DescuentoGeneral(decimal.Parse(ex_txt_P_EntradaMercanciaLinea_Descuento.Text.Trim()));
                    }
                    catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea/ex_txt_P_EntradaMercanciaLinea_Descuento_Selsaro_TextBox_Evento_LostFocus"); }
                }
                else
                {
                    g_obj_Controladora.Cambio_DescuentoGeneral(null);
                }
            }
            g_bol_Cambio_Descuento = false;
        }

        /// <summary>
        /// The button only delegates to the check-and-deactivate routine below.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar_Click(Object sender, EventArgs e)
        {
            Borrar_PromocionPorUnidad();
        }

        /// <summary>
        /// Deactivates the per-unit promotion only when every check passes, taken in this order: no
        /// administrative closure, no accounting closure, delete-record permission on the
        /// tariff/promotion option, and a document state other than closed. Each failed check
        /// except the permission shows its own message and stops. A failed permission check shows
        /// nothing here.
        /// </summary>
        private void Borrar_PromocionPorUnidad()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // The closure checks come before the permission check, so a user without
                // permission still sees the closure message.
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, (Int32)Enumerados.G_ENUM_PERMISOS_ACCIONES.Borrar_Registro, true))
                {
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

        /// <summary>
        /// Same loading guard as the other quantity boxes, for the per-unit promotion's second-unit
        /// quantity.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged(Object sender, EventArgs e)
        {
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial
                && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                Controlar_Modificaciones();
            }
        }

        /// <summary>
        /// Marks the promotion second-unit quantity as typed.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_KeyDown(Object sender, KeyEventArgs e)
        {
            g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria = true;
        }


        /// <summary>
        /// Sends the promotion's second-unit quantity, or null when the box is empty. Text that
        /// fails to parse is logged, and the flag is already cleared at that point.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus(Object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria)
                {
                    g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria = false;
                    if (ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Text.Trim().Length > 0)
                    {
                        g_obj_Controladora.Cambio_PromocionPorUnidad_CantidadSecundaria(decimal.Parse(ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Text.Trim()));
                    }
                    else
                    {
                        g_obj_Controladora.Cambio_PromocionPorUnidad_CantidadSecundaria(null);
                    }
                }
                g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria = false;
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea/ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus"); }
        }

    }
}
