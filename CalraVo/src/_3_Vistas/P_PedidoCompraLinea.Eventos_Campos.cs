/*
 * Event handlers of the purchase order line form that turn user actions on its fields into calls
 * on the controller g_obj_Controladora, most of them followed by Controlar_Modificaciones so the
 * form records the edit. The quantity, second unit, price, discount and promotion second-unit
 * boxes share one pattern: KeyDown raises a per-field flag, and LostFocus sends the trimmed text
 * to the controller only if that flag is set, then lowers it, so moving focus without typing sends
 * nothing. Several handlers act only once the controller's load flags are true, so values written
 * while the form loads do not count as edits. The tariff and promotion grid is coloured cell by
 * cell from condition lists held in the listing's column definitions.
 */
#region Referencias

using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Formularios;
using System;
using System.Drawing;
using System.Windows.Forms;
using Selsaro_Controles;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_Aplicacion.General.Funciones;
using System.Linq;

#endregion

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraLinea : P_Base_Mantenimientos
    {
        #region Eventos

        /// <summary>
        /// Adds the chosen tariff or promotion to the line. The record's "id" property is read by
        /// reflection, so any record type with such a property works. The unboxing cast needs that
        /// property to hold a long. A missing property or another numeric type throws, and the
        /// catch ends the handler without a message.
        /// </summary>
        private void Evento_TarifaPromocion_Seleccionada(object sender, INTERNO_EventArgs_Listado e)
        {
            try
            {
                // A null record means the listing closed without a selection, so nothing is added.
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
        /// Runs for every cell the grid formats, on each repaint. It finds the column definition
        /// whose DescripcionInterna_CampoAPintar matches this column's name, and the first match
        /// wins. Columns with no definition or no conditions keep their default style.
        /// </summary>
        private void ex_dgv_P_PedidoCompraLinea_TarifasPromociones_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            String str_NombreColumna = ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Columns[e.ColumnIndex].Name;

            Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo obj_INTERNO_ABS_Listado_ColumnasDatos = g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosCompraLineas_TarifasPromociones.LISTADO_COLUMNAS().Values.Where(m => m.DescripcionInterna_CampoAPintar.Equals(str_NombreColumna)).FirstOrDefault();
            if (obj_INTERNO_ABS_Listado_ColumnasDatos != null)
            {
                if (obj_INTERNO_ABS_Listado_ColumnasDatos.CondicionesColores != null && obj_INTERNO_ABS_Listado_ColumnasDatos.CondicionesColores.Count > 0)
                {
                    // The working values start from the cell's current style. A condition that
                    // does not change the background therefore leaves the background it already
                    // has.
                    Boolean bol_CondicionAplicada = false;
                    Color Color_LetraColumna = e.CellStyle.ForeColor;
                    Color Color_FondoColumna = e.CellStyle.BackColor;
                    Font Fuente_LetraColumna = e.CellStyle.Font;

                    String rm_str_ColumnaAModificar = "";
                    // The value compared is read from the column named by Descripcion_Interna,
                    // which can differ from the column being painted. A null cell value is read
                    // as an empty string.
                    String rm_str_ValorDeCampo = Convert.ToString(ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Rows[e.RowIndex].Cells[obj_INTERNO_ABS_Listado_ColumnasDatos.Descripcion_Interna].Value) ?? "";
                    // Each condition overwrites the working colour and font before its value is
                    // tested, so after the break they hold the matched item's values. Example:
                    // conditions "A" (red) then "B" (blue) on value "B": pass one sets red with no
                    // match, pass two sets blue, matches and stops, and blue is applied. A
                    // background set by an earlier item with CAMBIARCOLORFONDO is kept if the
                    // matched item does not change it.
                    foreach (INTERNO_ABS_Listado_CondicionesColores_Modelo item in obj_INTERNO_ABS_Listado_ColumnasDatos.CondicionesColores)
                    {
                        Color_LetraColumna = item.COLOR_LETRA;

                        if (item.CAMBIARCOLORFONDO)
                        {
                            Color_FondoColumna = item.COLOR_FONDO;
                        }

                        Fuente_LetraColumna = item.FUENTE;

                        rm_str_ColumnaAModificar = obj_INTERNO_ABS_Listado_ColumnasDatos.DescripcionInterna_CampoAPintar;

                        // String.Equals here is an ordinal, case-sensitive comparison of the cell
                        // text with the condition value.
                        if (rm_str_ValorDeCampo.Equals(item.VALOR_DECOMPRACION))
                        {
                            bol_CondicionAplicada = true;
                            break;
                        }

                    }

                    // With no matching condition the working values are discarded and the cell
                    // style is left untouched.
                    if (bol_CondicionAplicada == true)
                    {
                        if (rm_str_ColumnaAModificar.Trim().Length > 0)
                        {
                            // The style is written to the cell's own Style, which stays on the
                            // cell after this event. The selection colours are set to the same
                            // values so a selected row still shows the condition colours.
                            ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Rows[e.RowIndex].Cells[rm_str_ColumnaAModificar].Style.BackColor = Color_FondoColumna;
                            ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Rows[e.RowIndex].Cells[rm_str_ColumnaAModificar].Style.SelectionBackColor = Color_FondoColumna;

                            ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Rows[e.RowIndex].Cells[rm_str_ColumnaAModificar].Style.ForeColor = Color_LetraColumna;
                            ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Rows[e.RowIndex].Cells[rm_str_ColumnaAModificar].Style.SelectionForeColor = Color_LetraColumna;

                            ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Rows[e.RowIndex].Cells[rm_str_ColumnaAModificar].Style.Font = Fuente_LetraColumna;
                            ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Rows[e.RowIndex].Cells[rm_str_ColumnaAModificar].Style.Font = Fuente_LetraColumna;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// A search id of -1 or below means nothing was chosen, so the purchase type is left as it
        /// is. Failures are logged with the handler's path.
        /// </summary>
        private void ex_usc_F3_P_PedidoCompraLinea_TipoCompra_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            try
            {
                if (ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Id > -1)
                {
                    g_obj_Controladora.Cambio_TipoCompraVenta(ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Id);
                    Controlar_Modificaciones();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea/ex_usc_F3_P_PedidoCompraLinea_TipoCompra_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda");
            }
        }

        /// <summary>
        /// Sends the chosen article and its auxiliary data to the controller. The auxiliary value
        /// is cast straight to a nullable long, so it must be a boxed long or null. There is no
        /// catch here, so a controller failure reaches the caller.
        /// </summary>
        private void ex_usc_F3_P_PedidoCompraLinea_Articulo_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Int64? nullable_Dato1 = new Int64?();

            if (ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_DatosAuxiliares_1 != null)
            {
                nullable_Dato1 = (Int64?)ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_DatosAuxiliares_1;
            }

            g_obj_Controladora.Cambio_Articulo(ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_Id, nullable_Dato1, true);
            Controlar_Modificaciones();
        }

        /// <summary>
        /// This event also fires when the combo is filled by code. The three controller flags keep
        /// it from reacting during the initial load, a reload, or a pending asynchronous article
        /// change.
        /// </summary>
        private void ex_cbo_P_PedidoCompraLinea_TipoEmbalaje_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (g_obj_Controladora != null)
                {
                    if (g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true && g_obj_Controladora.g_bol_CargarDatos_Termino == true && g_obj_Controladora.g_bol_TareaAsincrona_CambioArticulo_Termino == true)
                    {
                        // The selected item's Identificador must parse as a long. A null selection
                        // or a non-numeric id throws, and the handler ends quietly.
                        g_obj_Controladora.Cambio_Embalaje(long.Parse(((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraLinea_TipoEmbalaje.SelectedItem).Identificador));
                        Controlar_Modificaciones();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only a real selection (id above -1) asks the controller to pick the article for that
        /// supplier code. No modification is recorded here.
        /// </summary>
        private void ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
            {
                g_obj_Controladora.Seleccionar_Articulo_SegunCodigoArticuloProveedor(ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id);
            }
        }

        /// <summary>
        /// Entering the quantity turns TabStop back on for the article description box and the
        /// packaging combo, so tabbing can reach them from here.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_Cantidad_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Descripcion.Selsaro_TextBox_TabStop_Txt = true;

            ex_cbo_P_PedidoCompraLinea_TipoEmbalaje.TabStop = true;
        }

        /// <summary>
        /// Typing only marks the form as modified once loading is finished. The value itself
        /// reaches the controller on LostFocus.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_Cantidad_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null)
            {
                if (g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true && g_obj_Controladora.g_bol_CargarDatos_Termino == true)
                {
                    Controlar_Modificaciones();
                }
            }
        }

        /// <summary>
        /// Any key, navigation keys included, raises the flag. A focus change after such a key
        /// resends the current text.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_Cantidad_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            g_bol_Cambio_Cantidad = true;
        }

        private void ex_txt_P_PedidoCompraLinea_Cantidad_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // The flag is lowered before parsing, so a parse failure does not make the next
                // focus loss resend the same text.
                if (g_bol_Cambio_Cantidad == true)
                {
                    g_bol_Cambio_Cantidad = false;

                    if (ex_txt_P_PedidoCompraLinea_Cantidad.Text.Trim().Length > 0)
                    {
                        // decimal.Parse uses the current culture and throws on text such as "abc".
                        // The catch logs the error and the controller keeps its previous quantity.
                        g_obj_Controladora.Cambio_CantidadPrincipal(decimal.Parse(ex_txt_P_PedidoCompraLinea_Cantidad.Text.Trim()));
                    }
                    else
                    {
                        // A blank box clears the quantity by sending null.
                        g_obj_Controladora.Cambio_CantidadPrincipal(null);
                    }
                }

                // The flag is lowered again on every exit path that reaches here, whether or not a
                // value was sent.
                g_bol_Cambio_Cantidad = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea/ex_txt_P_PedidoCompraLinea_Cantidad_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        /// <summary>
        /// Same rule as the main quantity: edits count only after both load flags are true.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null)
            {
                if (g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true && g_obj_Controladora.g_bol_CargarDatos_Termino == true)
                {
                    Controlar_Modificaciones();
                }
            }
        }

        /// <summary>
        /// Raises the flag that the second-unit LostFocus handler checks.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_SegundaUnidad_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            g_bol_Cambio_CantidadSecundaria = true;
        }

        /// <summary>
        /// Same flow as the main quantity, routed to Cambio_CantidadSecundaria. A blank box sends
        /// null, and unparseable text is logged through the catch.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_CantidadSecundaria == true)
                {
                    g_bol_Cambio_CantidadSecundaria = false;

                    if (ex_txt_P_PedidoCompraLinea_SegundaUnidad.Text.Trim().Length > 0)
                    {
                        g_obj_Controladora.Cambio_CantidadSecundaria(decimal.Parse(ex_txt_P_PedidoCompraLinea_SegundaUnidad.Text.Trim()));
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
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea/ex_txt_P_PedidoCompraLinea_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        /// <summary>
        /// Setting e.Handled to true discards the typed character. The null checks mean the box is
        /// editable until calculations and an offer list exist.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_Precio_Selsaro_TextBox_Evento_KeyPress(object sender, KeyPressEventArgs e)
        {
            Boolean bol_Cancelar = false;
            if (g_obj_Controladora != null)
            {
                if (g_obj_Controladora.g_obj_VentasCompras_Calculos != null)
                {
                    if (g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado != null)
                    {
                        if (g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.Count > 0)
                        {
                            // Typing in the price is blocked while any offer fixes the price: an
                            // active offer with its own price or with a price nomenclature. A
                            // deactivated offer fixes no price.
                            if (g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.Where(m => (m.Desactivado == null || m.Desactivado == false) && (m.TarifaPromocion_Precio != null || m.TarifaPromocion_NomenclaturaPrecio_Id != null)).Count() > 0)
                            {
                                // The message is shown once for each blocked keystroke.
                                Mensajes.MostrarMensaje(Mensajes.G_STR_TARIFASPROMOCIONES_VALIDACIONES_TARIFAPROMOCION_CONPRECIO());
                                bol_Cancelar = true;
                            }
                        }
                    }
                }
            }

            e.Handled = bol_Cancelar;
        }

        /// <summary>
        /// KeyDown fires before KeyPress, so this flag is raised even when KeyPress then blocks the
        /// character. Focus loss then resends the unchanged text.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_Precio_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            g_bol_Cambio_Precio = true;
        }

        /// <summary>
        /// Unlike the quantity handlers there is no try/catch here. TryParse keeps bad text from
        /// throwing, but a controller failure is not caught.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_Precio_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            if (g_bol_Cambio_Precio == true)
            {
                g_bol_Cambio_Precio = false;

                if (ex_txt_P_PedidoCompraLinea_Precio.Text.Trim().Length > 0)
                {
                    // Same edit-flag pattern as the quantity: unparseable price text is ignored.
                    decimal dec_Precio;
                    if (decimal.TryParse(ex_txt_P_PedidoCompraLinea_Precio.Text.Trim(), out dec_Precio))
                    {
                        g_obj_Controladora.Cambio_Precio(dec_Precio);
                    }
                }
                else
                {
                    g_obj_Controladora.Cambio_Precio(null);
                }
            }
            g_bol_Cambio_Precio = false;
        }

        private void ex_txt_P_PedidoCompraLinea_Descuento_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            g_bol_Cambio_Descuento = true;
        }

        /// <summary>
        /// Follows the same KeyDown flag and LostFocus steps as the price, sending the value to
        /// Cambio_DescuentoGeneral.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_Descuento_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            if (g_bol_Cambio_Descuento == true)
            {
                g_bol_Cambio_Descuento = false;

                if (ex_txt_P_PedidoCompraLinea_Descuento.Text.Trim().Length > 0)
                {
                    // Same edit-flag pattern as the price. A blank box clears the general
                    // discount, and bad text is ignored.
                    decimal dec_Descuento;
                    if (decimal.TryParse(ex_txt_P_PedidoCompraLinea_Descuento.Text.Trim(), out dec_Descuento))
                    {
                        g_obj_Controladora.Cambio_DescuentoGeneral(dec_Descuento);
                    }
                }
                else
                {
                    g_obj_Controladora.Cambio_DescuentoGeneral(null);
                }
            }
            g_bol_Cambio_Descuento = false;
        }

        /// <summary>
        /// The button only delegates, so the checks live in Borrar_PromocionPorUnidad.
        /// </summary>
        private void ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar_Click(object sender, EventArgs e)
        {
            Borrar_PromocionPorUnidad();
        }

        /// <summary>
        /// Checks run in order: administrative close, accounting close, permission, then a closed
        /// document state. The per-unit promotion is deactivated only when all four allow it. The
        /// first two cases show their message and stop.
        /// </summary>
        private void Borrar_PromocionPorUnidad()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // The option code, permission list and the arguments 2 and true go to the shared
                // permission check. When it returns false nothing further happens in this method.
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, 2, true))
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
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
        /// Same load-flag rule as the other quantity boxes, applied to the promotion's second unit.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null)
            {
                if (g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true && g_obj_Controladora.g_bol_CargarDatos_Termino == true)
                {
                    Controlar_Modificaciones();
                }
            }
        }

        /// <summary>
        /// The flag raised here on the relational quantity box is the one the promotion second-unit
        /// LostFocus handler reads and lowers.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria = true;
        }

        /// <summary>
        /// Same flow as the quantity boxes, routed to Cambio_PromocionPorUnidad_CantidadSecundaria.
        /// A blank box sends null, and parse failures are logged.
        /// </summary>
        private void ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria == true)
                {
                    g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria = false;

                    if (ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Text.Trim().Length > 0)
                    {
                        g_obj_Controladora.Cambio_PromocionPorUnidad_CantidadSecundaria(decimal.Parse(ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Text.Trim()));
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
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea/ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        #endregion

    }
}
