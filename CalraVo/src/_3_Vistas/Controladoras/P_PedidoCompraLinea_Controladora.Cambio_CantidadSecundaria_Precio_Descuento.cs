/*
 * Copies recalculated values from the shared calculation object g_obj_VentasCompras_Calculos into
 * the purchase order line form after the user changes packaging, secondary quantity, price,
 * general discount, promotion secondary quantity or the price list/promotion. Most public Cambio_
 * methods follow one order: a _VaciarDatos helper blanks or zeroes the dependent controls, the
 * calculation object receives the new value, and its formatted text properties are written back to
 * the form. Where the price can change, the price-list/promotion grid is cleared, after any
 * running background fill finishes, then refilled, and the per-unit promotion section is emptied
 * and reloaded. Exceptions are logged through Control_Errores and not rethrown, so the form keeps
 * whatever was written before the failure.
 */
#region Referencias
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using System;
using System.Windows.Forms;
#endregion

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraLinea_Controladora
    {
        #region Embalaje
        /// <summary>
        /// Shows the packaging data already computed by the calculation object and rearranges the
        /// panels to fit it. The relational panel is shown or hidden, the price panel is moved just
        /// below it or into its place, and the splitter is set so the upper pane ends just under
        /// the price panel.
        /// </summary>
        private void Embalaje_Seleccion()
        {
            // An id of -1 or less means no packaging is selected; in that case no label, panel or
            // splitter is touched.
            if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id > -1)
            {
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Relacion.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion_Texto;
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion_Calculo_Texto;
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_PrecioPor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor;
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_PrecioPor.Tag = g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_TAG;

                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible = true;
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Tipo_Texto;
                    g_frm_P_PedidoCompraLinea.Selsaro_TextBox_SegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Texto;
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion;
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion_Calculo_Texto;
                    

                    // Puts the price panel 5 pixels below the visible relational panel. For
                    // example, a relational panel at Y=40 with height 60 puts the price panel at
                    // Y=105.
                    g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios.Location = new System.Drawing.Point(g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios.Location.X, g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Location.Y + g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Height + 5);
                }
                else
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible = false;                    
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = "";
                    g_frm_P_PedidoCompraLinea.Selsaro_TextBox_SegundaUnidad.Text = "";
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = "";
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";
                    
                    // The hidden relational panel still keeps its position, so the price panel
                    // takes that Y and closes the gap it leaves.
                    g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios.Location = new System.Drawing.Point(g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios.Location.X, g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Location.Y);
                }

                // Sizes the upper pane to the price panel's bottom edge plus 6 pixels. For
                // example, a price panel at Y=105 with height 80 gives a splitter distance of 191.
                // This runs after the panel has been moved, so it uses the new Y.
                g_frm_P_PedidoCompraLinea.SplitContainer_CantidadPrecios.SplitterDistance = g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios.Location.Y + g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios.Size.Height + 6;
            }
        }
        #endregion

        #region Cantidad secundaria.
        /// <summary>
        /// Handles an edit of the second-unit quantity. The textbox is rewritten with the
        /// calculation's own formatted text, so what the user typed is replaced by the normalised
        /// value.
        /// </summary>
        public void Cambio_CantidadSecundaria(decimal? _dcm_CantidadSecundaria)
        {
            try
            {
                // Clearing comes before the calculation update, so the relational and second-unit
                // flags are read as they were before the new quantity is applied.
                Cambio_CantidadSecundaria_VaciarDatos();
                g_obj_VentasCompras_Calculos.Cambio_CantidadSecundaria(_dcm_CantidadSecundaria);
                g_frm_P_PedidoCompraLinea.Selsaro_TextBox_SegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Texto;

                // Same condition as in Cambio_CantidadSecundaria_VaciarDatos, so only the price,
                // amount and grid that were blanked there are refreshed here. Otherwise only the
                // second-unit calculation label changes.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional && g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad)
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
                    
                    // The grid is refilled before the promotion section is reloaded, matching the
                    // order used in Cambio_TarifaPromocion and Agregar_TarifaPromocion.
                    Rellenar_DataGridView_TarifasPromociones();

                    PromocionPorUnidad_CargarDatos(true, false);
                }

                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion_Calculo_Texto;
            }
            catch (Exception ex)
            {
                // The error is only logged, so if the calculation throws, the price may stay at
                // 0.000 and the grid may stay empty.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/Cambio_CantidadSecundaria");
            }  
        }
        /// <summary>
        /// Always blanks the second-unit calculation label. Price, amount, grid, progress bar and
        /// promotion section are reset only when the packaging is relational and the price is per
        /// second unit.
        /// </summary>
        private void Cambio_CantidadSecundaria_VaciarDatos()
        {
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";

            if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional && g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad)
            {
                // The price placeholder uses three decimals and the amount uses two, the same
                // formats written in Cambio_TarifaPromocion_VaciarDatos.
                g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = "0.000";
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
                // Waits for a running price-list/promotion fill, so its rows do not arrive after
                // this Clear.
                if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
                {
                    while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) Application.DoEvents();
                }
                g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
                // Both grid counters go back to 0, and the progress bar gets its total before its
                // current value, so both read 0 before the refill starts counting.
                g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
                g_int_TotalRegistros_TarifasPromociones = 0;
                g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
                g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;
                // Also saves the current promotion article and supplier code selection into the
                // _OLD fields before blanking it.
                PromocionPorUnidad_Vaciar();
            }
        }
        #endregion

        #region Precio.
        /// <summary>
        /// Only the amount depends on the price here. The price textbox is not rewritten, so the
        /// user's entry stays as typed.
        /// </summary>
        public void Cambio_Precio(decimal? _dcm_Precio)
        {
            try
            {
                // The amount reads 0.00 until the calculation object returns a new amount, and it
                // stays at 0.00 if that call throws.
                Cambio_Precio_VaciarDatos();

                g_obj_VentasCompras_Calculos.Cambio_Precio(_dcm_Precio);

                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/Cambio_Precio");
            }  
        }
        private void Cambio_Precio_VaciarDatos()
        {
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
        }
        #endregion

        #region Descuento GENERAL.
        /// <summary>
        /// Same pattern as Cambio_Precio: the discount is passed to the calculation object and only
        /// the line amount is refreshed.
        /// </summary>
        public void Cambio_DescuentoGeneral(decimal? _dcm_DescuentoGeneral)
        {
            try
            {
                Cambio_DescuentoGeneral_VaciarDatos();
                g_obj_VentasCompras_Calculos.Cambio_DescuentoGeneral(_dcm_DescuentoGeneral);
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/Cambio_DescuentoGeneral");
            }  
        }
        private void Cambio_DescuentoGeneral_VaciarDatos()
        {
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
        }
        #endregion
               
        #region Promoción por unidad.
        /// <summary>
        /// Promotion counterpart of Cambio_CantidadSecundaria. It rewrites the promotion's
        /// second-unit quantity with the calculation's formatted text and always refreshes its
        /// calculation label.
        /// </summary>
        public void Cambio_PromocionPorUnidad_CantidadSecundaria(decimal? _dcm_CantidadSecundaria)
        {
            try
            {
                Cambio_PromocionPorUnidad_CantidadSecundaria_VaciarDatos();
                g_obj_VentasCompras_Calculos.Cambio_PromocionPorUnidad_CantidadSecundaria(_dcm_CantidadSecundaria);
                g_frm_P_PedidoCompraLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Texto;
                // The promotion amount is shown only when a promotion exists, its packaging is
                // relational and it is priced per second unit. These are the same three flags used
                // by the matching _VaciarDatos, so no amount is left at 0.00 without a refill.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_EsRelacional && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad)
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe_Texto;
                }

                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Relacion_Calculo_Texto;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/Cambio_PromocionPorUnidad_CantidadSecundaria");
            }  
        }
        /// <summary>
        /// Blanks the promotion's second-unit calculation label, and zeroes the promotion amount
        /// only under the same three-flag condition used by the caller.
        /// </summary>
        private void Cambio_PromocionPorUnidad_CantidadSecundaria_VaciarDatos()
        {
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = "";

            if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_EsRelacional && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad)
            {
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = "0.00";
            }
        }
        #endregion

        #region TARIFA promoción.
        /// <summary>
        /// Passes nothing to the calculation object. It reads price and amount as they stand, so
        /// the calculation must already reflect the new price list or promotion when this is
        /// called.
        /// </summary>
        public void Cambio_TarifaPromocion()
        {
            try
            {
                Cambio_TarifaPromocion_VaciarDatos();
                g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
                
                Rellenar_DataGridView_TarifasPromociones();

                PromocionPorUnidad_CargarDatos(true, false);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/Cambio_TarifaPromocion");
            }  
        }
        /// <summary>
        /// Unlike the second-quantity version, this always clears price, amount, grid and promotion
        /// section, because a price-list change affects them whatever the packaging is.
        /// </summary>
        private void Cambio_TarifaPromocion_VaciarDatos()
        {
            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = "0.000";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";

            // Waits until any running fill of the price-list/promotion grid has finished before
            // the rows are cleared. Application.DoEvents keeps processing window messages during
            // the wait, so the fill's callbacks on the UI thread can still run and let IsBusy turn
            // false.
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
            {
                while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) Application.DoEvents();
            }
            g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            PromocionPorUnidad_Vaciar();
        }
        #endregion

        #region TARIFAS promociones.
        public void Agregar_TarifaPromocion(long _lng_TarifaPromocion)
        {
            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_Retorno = g_obj_VentasCompras_Calculos.Agregar_TarifaPromocion_PorSeleccion(_lng_TarifaPromocion);
                if (mdl_Retorno.TodoCorrecto)
                {                    
                    // Clearing comes after the calculation has accepted the change, so the price
                    // and amount written next are already the new values.
                    Cambio_TarifaPromocion_VaciarDatos();
                    g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

                    Rellenar_DataGridView_TarifasPromociones();

                    PromocionPorUnidad_CargarDatos(true, false);
                }
                else
                {
                    // On a refusal nothing on the form is cleared. A message is shown only if it
                    // is not blank, so an empty message makes the refusal silent.
                    if (mdl_Retorno.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_Retorno.Mensaje);
                    }
                }

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/Agregar_TarifaPromocion");
            }
        }
        #endregion

        #region Promoción por unidades
        /// <summary>
        /// Resets the per-unit promotion section to an empty state. It saves the previous article,
        /// code id and code in the _OLD fields, detaches the promotion tab page, resets the code,
        /// warehouse and location selectors, and rebuilds the code selector's filter so it holds
        /// only the order header's supplier. It then blanks every promotion label.
        /// </summary>
        private void PromocionPorUnidad_Vaciar()
        {
            try
            {
                // Stores the current free-unit promotion article and supplier code before they are
                // reset to -1 and empty below. The stored values are the only record of what was
                // selected once this method returns. A tariff change updates the calculation
                // before this runs, so the article is read from the filter the supplier code
                // selector got when the promotion was shown.
                INTERNO_Filtro_OpcionPadre_Modelo Filtro_Padre_Articulo_OLD = g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS == null ? null : g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS.Find(m => m.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_ARTICULO));
                // Keeps the article value from the old filter, or -1 if there was no filter or no
                // article entry. For example, an article entry with VALOR 42 stores 42.
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD = Filtro_Padre_Articulo_OLD != null ? Filtro_Padre_Articulo_OLD.VALOR : -1;
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD = g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id;
                g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD = g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo;
                
                // Setting Parent to null takes the promotion tab page out of its tab control, so
                // it is hidden until some other code gives it a parent again.
                g_frm_P_PedidoCompraLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent = null;
                
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;

                System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> PromocionPorUnidad_CodigosArticuloProveedor_Filtro_Padres = new System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo>();
                INTERNO_Filtro_OpcionPadre_Modelo Filtro_Padre_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor);
                PromocionPorUnidad_CodigosArticuloProveedor_Filtro_Padres.Add(Filtro_Padre_Proveedor);
                // This list replaces the previous one and holds only the supplier from the order
                // header, so the article entry read above no longer exists after this assignment.
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = PromocionPorUnidad_CodigosArticuloProveedor_Filtro_Padres;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = -1;

                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo.Text = "";
                
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id = -1;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_FechaBorrado = null;

                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = -1;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = null;
                // The location selector is disabled and loses its relation filter, so no location
                // can be picked while the warehouse is empty.
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Enabled = false;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONADOS = null;

                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text = "";
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalaje.Text = "";
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion.Text = "";
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion_Calculo.Text = "";
                // Price-per is reset to the quantity option, with the description in Text and the
                // code in Tag, the same pair Embalaje_Seleccion sets for the main line.
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad.Text = "";
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = "";
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Text = "";
                g_frm_P_PedidoCompraLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text = "";

                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_NomenclaturaPrecio.Text = "";
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Precio.Text = "";
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Descuento.Text = "";
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = "";
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo.Text = "";
            }
            catch (Exception ex)
            {
                // A failure part-way through leaves the section partly reset; the _OLD fields may
                // already be updated even if the blanking did not finish.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/PromocionPorUnidad_Vaciar");
            }
        }
        #endregion
    }
}
