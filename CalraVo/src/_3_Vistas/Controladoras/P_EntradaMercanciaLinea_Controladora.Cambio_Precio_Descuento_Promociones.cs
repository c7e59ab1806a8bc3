/*
 * Keeps the goods-entry line form in step with the shared calculation object
 * g_obj_VentasCompras_Calculos. Each public Cambio_* handler works in three steps: a matching
 * *_VaciarDatos helper resets the fields it will touch to placeholders, the new value goes to the
 * calculation object, and the object's text properties are copied back onto the form. When the
 * price can change, the tariffs and promotions grid is rebuilt and the per-unit promotion block is
 * reloaded. Before the grid is cleared, the code waits until the asynchronous fill task stops
 * reporting busy. Handlers that change quantities or tariffs set
 * g_bol_ModificacionDatosAfectaTrazabilidad, and every handler logs and swallows its exceptions.
 */
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region CAMBIO_EMBALAJE
        /// <summary>
        /// Resets everything that depends on the chosen packaging: relation texts, price ("0.000"),
        /// amount ("0.00"), the price-per label, the tariffs grid with its counters and progress
        /// bar, and the per-unit promotion block. The price-per label goes back to the quantity
        /// default, with the description in Text and the code in Tag. Embalaje_Seleccion uses the
        /// same Text/Tag pair.
        /// </summary>
        private void Cambio_Embalaje_VaciarDatos()
        {
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Relacion.Text = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;
            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = "0.000";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
            // Rows are cleared only after the fill task stops reporting IsBusy.
            // Application.DoEvents keeps the UI message loop running during the wait, so the form
            // stays responsive. If the task never leaves the busy state, this loop never returns.
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null) { while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) { Application.DoEvents(); } }
            g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            // Both counters go to zero and are then pushed to the progress bar, so it shows 0 of 0
            // rather than the previous fill's totals.
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;
            // Runs last. PromocionPorUnidad_Vaciar records the promotion selector's current values
            // before clearing them.
            PromocionPorUnidad_Vaciar();
        }

        /// <summary>
        /// Copies the packaging results from the calculation object onto the form and re-lays out
        /// the panels. When PROPIEDAD_Embalaje_Id is -1 or lower, nothing on the form changes, so
        /// any placeholders left by Cambio_Embalaje_VaciarDatos stay in place.
        /// </summary>
        private void Embalaje_Seleccion()
        {
            if (this.g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id > -1)
            {
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Relacion.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion_Texto;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion_Calculo_Texto;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_PrecioPor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_PrecioPor.Tag = g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_TAG;
                // A relational packaging has a second unit, so its panel is shown and filled.
                // Otherwise the panel is hidden and its fields emptied, so no second-unit text
                // from an earlier packaging remains.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
                {
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible = true;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Tipo_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_SegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion_Calculo_Texto;
                    // Places the prices panel 5 pixels below the relational panel. For example,
                    // with the relational panel at Y=10 and height 80, the prices panel moves to
                    // Y=95.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios.Location = new Point(g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios.Location.X, g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Location.Y + g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Height + 5);
                }
                else
                {
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible = false;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = "";
                    g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_SegundaUnidad.Text = "";
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = "";
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";
                    // With the relational panel hidden, the prices panel takes its top position.
                    // With the same example, it moves to Y=10.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios.Location = new Point(g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios.Location.X, g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Location.Y);
                }
                // Sizes the top splitter area to end 6 pixels below the prices panel. With the
                // prices panel at Y=95 and height 120, SplitterDistance becomes 221.
                g_frm_P_EntradaMercanciaLinea.SplitContainer_CantidadPrecios.SplitterDistance = g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios.Location.Y + g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios.Size.Height + 6;
            }
        }
        #endregion

        #region CAMBIO_CANTIDAD_SIMPLE
        /// <summary>
        /// Handles a new second-unit quantity; the value is nullable and is passed unchanged to the
        /// calculation object. The fields are cleared before the calculation runs, so if it throws,
        /// the form keeps the cleared placeholders and the error is only logged.
        /// </summary>
        public void Cambio_CantidadSecundaria(Decimal? _dcm_CantidadSecundaria)
        {
            try
            {
                //Vaciar Datos
                Cambio_CantidadSecundaria_VaciarDatos();
                //Calcular Datos
                g_obj_VentasCompras_Calculos.Cambio_CantidadSecundaria(_dcm_CantidadSecundaria);
                //Cambiar Datos
                g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_SegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Texto;
                // Uses the same condition as Cambio_CantidadSecundaria_VaciarDatos, so the price,
                // amount, grid and promotion fields cleared there are the ones refilled here. In
                // every other case the price stays as it was.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional && g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad)
                {
                    g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
                    Rellenar_DataGridView_TarifasPromociones();
                    // The grid rebuild runs before the per-unit promotion reload. The same order
                    // is used after a tariff or promotion change.
                    PromocionPorUnidad_CargarDatos(true, false);
                }
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion_Calculo_Texto;
                // Set whether or not the price branch ran. Any second-unit quantity change is
                // flagged.
                g_bol_ModificacionDatosAfectaTrazabilidad = true;
            }
            catch (Exception ex)
            {
                // Nothing is rethrown, so the caller carries on with whatever the form showed when
                // the exception occurred.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Cambio_CantidadSecundaria");
            }
        }

        /// <summary>
        /// The second-unit calculation label is always cleared. Price, amount, the tariffs grid and
        /// the promotion block are reset only when the packaging is relational and priced per
        /// second unit. Like the other resets, it waits for the grid fill task before clearing
        /// rows.
        /// </summary>
        private void Cambio_CantidadSecundaria_VaciarDatos()
        {
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";
            if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional && g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad)
            {
                g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = "0.000";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
                if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null) { while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) { Application.DoEvents(); } }
                g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
                g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
                g_int_TotalRegistros_TarifasPromociones = 0;
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;
                PromocionPorUnidad_Vaciar();
            }
        }
        #endregion

        #region CAMBIO_PRECIO
        /// <summary>
        /// A price change affects only the amount label; the price text box itself is not
        /// rewritten. Unlike quantity and tariff changes, it does not set the traceability flag,
        /// and it leaves the tariffs grid alone.
        /// </summary>
        public void Cambio_Precio(Decimal? _dcm_Precio)
        {
            try
            {
                //Vaciar Datos
                Cambio_Precio_VaciarDatos();
                //Calcular Datos
                g_obj_VentasCompras_Calculos.Cambio_Precio(_dcm_Precio);
                //Cambiar Datos
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Cambio_Precio");
            }
        }

        /// <summary>
        /// Only the amount is reset, because it is the only field Cambio_Precio refills.
        /// </summary>
        private void Cambio_Precio_VaciarDatos()
        {
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
        }
        #endregion

        #region CAMBIO_DESCUENTOGENERAL
        /// <summary>
        /// Follows the same pattern as Cambio_Precio. The general discount only affects the
        /// displayed amount, and the traceability flag is not set.
        /// </summary>
        public void Cambio_DescuentoGeneral(Decimal? _dcm_DescuentoGeneral)
        {
            try
            {
                //Vaciar Datos
                Cambio_DescuentoGeneral_VaciarDatos();
                //Calcular Datos
                g_obj_VentasCompras_Calculos.Cambio_DescuentoGeneral(_dcm_DescuentoGeneral);
                //Cambiar Datos
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Cambio_DescuentoGeneral");
            }
        }

        /// <summary>
        /// Resets only the amount, the single field that Cambio_DescuentoGeneral refills.
        /// </summary>
        private void Cambio_DescuentoGeneral_VaciarDatos()
        {
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
        }
        #endregion

        #region PROMOCIONPORUNIDAD
        /// <summary>
        /// This is the second-unit handler for the promotion article. The promotion's relational
        /// quantity text is always refreshed. Its amount is refreshed only when a per-unit
        /// promotion exists, its packaging is relational, and it is priced per second unit.
        /// </summary>
        public void Cambio_PromocionPorUnidad_CantidadSecundaria(Decimal? _dcm_CantidadSecundaria)
        {
            try
            {
                //Vaciar Datos
                Cambio_PromocionPorUnidad_CantidadSecundaria_VaciarDatos();
                //Calcular Datos
                g_obj_VentasCompras_Calculos.Cambio_PromocionPorUnidad_CantidadSecundaria(_dcm_CantidadSecundaria);
                //Cambiar Datos
                g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Texto;
                // Same three-part condition as in the matching clear helper, so the amount is
                // refilled only when it was reset to "0.00".
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_EsRelacional && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad)
                {
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe_Texto;
                }
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Relacion_Calculo_Texto;
                // Set on every successful pass, whether or not the amount branch ran.
                g_bol_ModificacionDatosAfectaTrazabilidad = true;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Cambio_PromocionPorUnidad_CantidadSecundaria");
            }
        }

        /// <summary>
        /// Always empties the promotion's second-unit calculation label. The amount is zeroed only
        /// under the three-part condition its caller uses to refill it.
        /// </summary>
        private void Cambio_PromocionPorUnidad_CantidadSecundaria_VaciarDatos()
        {
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = "";
            if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_EsRelacional && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad)
            {
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = "0.00";
            }
        }
        #endregion

        #region TARIFAS_PROMOCIONES
        /// <summary>
        /// Takes no value and tells the calculation object nothing. It shows the price and amount
        /// the object already holds, then rebuilds the grid and promotion block from that state.
        /// </summary>
        public void Cambio_TarifaPromocion()
        {
            try
            {
                //Vaciar Datos
                Cambio_TarifaPromocion_VaciarDatos();
                //Cambiar Datos
                g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
                Rellenar_DataGridView_TarifasPromociones();
                PromocionPorUnidad_CargarDatos(true, false);
                g_bol_ModificacionDatosAfectaTrazabilidad = true;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Cambio_TarifaPromocion");
            }
        }

        /// <summary>
        /// Performs the same grid wait-and-reset as Cambio_Embalaje_VaciarDatos, but leaves the
        /// packaging relation labels alone. It is shared by Cambio_TarifaPromocion and
        /// Agregar_TarifaPromocion.
        /// </summary>
        private void Cambio_TarifaPromocion_VaciarDatos()
        {
            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = "0.000";
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null) { while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) { Application.DoEvents(); } }
            g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;
            PromocionPorUnidad_Vaciar();
        }

        public void Agregar_TarifaPromocion(Int64 _lng_TarifaPromocion)
        {
            try
            {
                //Agregar Tarifa Promocion
                INTERNO_ValorDevuelto_Modelo mdl_TarifaPromocionSeleccionada = g_obj_VentasCompras_Calculos.Agregar_TarifaPromocion_PorSeleccion(_lng_TarifaPromocion);
                //Mirar Que Todo Haya Ido Correctamente
                if (mdl_TarifaPromocionSeleccionada.TodoCorrecto)
                {
                    Cambio_TarifaPromocion_VaciarDatos();
                    g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
                    Rellenar_DataGridView_TarifasPromociones();
                    PromocionPorUnidad_CargarDatos(true, false);
                    g_bol_ModificacionDatosAfectaTrazabilidad = true;
                }
                else
                {
                    // A message is shown only when it is not blank after Trim. A failure with an
                    // empty or whitespace message produces no dialog at all. If Mensaje is null,
                    // Trim throws and the catch below logs it.
                    if (mdl_TarifaPromocionSeleccionada.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_TarifaPromocionSeleccionada.Mensaje);
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Agregar_TarifaPromocion");
            }
        }
        #endregion

        #region PROMOCION_POR_UNIDAD
        /// <summary>
        /// Records the promotion selector's current article id, Id and Codigo in the *_OLD fields,
        /// then resets the whole per-unit promotion block. It hides the two promotion tab pages,
        /// empties the selectors and labels, and clears the promotion's traceability grid and
        /// progress bar. It is called by each reset helper that clears the tariffs grid.
        /// </summary>
        private void PromocionPorUnidad_Vaciar()
        {
            try
            {
                //Guardar Datos
                // A tariff change updates the calculation before this runs, so the article is read
                // from the filter the supplier code selector got when the promotion was shown.
                INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo_Articulo_OLD = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS == null ? null : g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS.Find(m => m.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_ARTICULO));
                // -1 when the selector has no filter list or the list has no article entry. Both
                // cases come from the Find and the null check above.
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD = mdl_INTERNO_Filtro_OpcionPadre_Modelo_Articulo_OLD != null ? mdl_INTERNO_Filtro_OpcionPadre_Modelo_Articulo_OLD.VALOR : -1;
                // The Id and Codigo snapshots must be taken here, before the selector's Id and
                // Codigo are cleared below; read later, they would only hold the cleared values.
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id;
                g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo;
                //Vaciar Tabs
                g_frm_P_EntradaMercanciaLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent = null;
                g_frm_P_EntradaMercanciaLinea.TabPage_LineasTrazabilidad_ArticuloEnPromocion.Parent = null;
                //Vaciar Controles
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                List<INTERNO_Filtro_OpcionPadre_Modelo> lst_mdl_F3_OpcionesOpcional = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                // The selector's filters are replaced by a new one-entry list holding only the
                // supplier from the entry header. This drops the article filter, which is why it
                // had to be read at the start of this method.
                INTERNO_Filtro_OpcionPadre_Modelo mdl_OpcionesOpcional = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
                lst_mdl_F3_OpcionesOpcional.Add(mdl_OpcionesOpcional);
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_mdl_F3_OpcionesOpcional;
                // Reset to -1 together with the selector's Id, so no earlier value is carried into
                // the next selection.
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = -1;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id = -1;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_FechaBorrado = null;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = -1;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = null;
                // The location selector is disabled and its related filters are set to null, so it
                // cannot be used until it is set up again.
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Enabled = false;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONADOS = null;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalaje.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion_Calculo.Text = "";
                // The promotion's price-per label gets the same quantity default as the main line,
                // with the description in Text and the code in Tag.
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_NomenclaturaPrecio.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Precio.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Descuento.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo.Text = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoTrazabilidad.Text = "";
                // The promotion traceability grid is cleared directly, with no wait on a
                // background task. Its counters are then zeroed and pushed to its progress bar, as
                // is done for the tariffs grid.
                g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion.Rows.Clear();
                g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = 0;
                g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = 0;
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad_ArticuloEnPromocion.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion;
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad_ArticuloEnPromocion.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion;
            }
            catch (Exception ex)
            {
                // A failure partway through leaves the block partly cleared. The *_OLD fields keep
                // whatever was saved before the exception.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/PromocionPorUnidad_Vaciar");
            }
        }
        #endregion
    }
}
