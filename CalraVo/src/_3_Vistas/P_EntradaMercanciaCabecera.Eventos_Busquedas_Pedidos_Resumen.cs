// P_EntradaMercanciaCabecera: the handlers its designer wires that no piece held yet (supplier and branch look-ups,
// discounts, text changes, summary grid, purchase orders to add, information tree), written after the request-for-offer
// and payment screens.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaCabecera
    {
        #region FOCOS BUSQUEDAS

        /// <summary>
        /// Runs when the supplier search ends. Any id above -1 counts as a chosen supplier and
        /// always reaches the controller's Cambio_Proveedor, with a mode that depends on the loaded
        /// entry.
        /// </summary>
        private void ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // Solo con un proveedor elegido (id > -1).
            if (ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Id > -1)
            {
                // The mode stays NO_ACTUALIZARPROVEEDOR when no entry is loaded in the controller,
                // or when the chosen supplier is the one the entry already has.
                Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR rs_enum_CambioProveedor = Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.NO_ACTUALIZARPROVEEDOR;
                // Con la entrada grabada y otro proveedor, se pregunta si se recalculan tarifas y promociones de las líneas.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor.Equals(ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Id))
                {
                    // Example: an entry with supplier 7, with supplier 9 chosen, asks the
                    // question. Yes gives SI_RECALCULARLINEAS and No gives NO_RECALCULARLINEAS,
                    // and either way the change goes ahead.
                    if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_CAMBIO_RECALCULARTARIFASPROMOCIONES("proveedor")))
                    {
                        rs_enum_CambioProveedor = Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.SI_RECALCULARLINEAS;
                    }
                    else
                    {
                        rs_enum_CambioProveedor = Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.NO_RECALCULARLINEAS;
                    }
                }
                g_obj_Controladora.Cambio_Proveedor(ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Id, rs_enum_CambioProveedor);
            }
        }

        /// <summary>
        /// Unlike the supplier, a branch change reaches the controller only when an entry is loaded
        /// and the chosen branch differs from its own. With no entry loaded, the choice triggers
        /// nothing here, and Cambio_Delegacion is given no id.
        /// </summary>
        private void ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // Con la entrada grabada y otra delegación, se cambia en la cabecera y en los movimientos de las líneas.
            if (ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Id > -1 && g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion.Equals(ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Id))
            {
                g_obj_Controladora.Cambio_Delegacion();
            }
        }

        #endregion

        #region DESCUENTOS

        /// <summary>
        /// Recalculates amounts and taxes when the prompt-payment discount was typed in and its
        /// value differs from the loaded entry's. The flag is set by the box's KeyDown handler, so
        /// leaving the box without a key press does nothing.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_DescuentoProntoPago)
                {
                    // The flag is cleared before parsing, so text that fails to parse does not
                    // leave it set for the next loss of focus.
                    g_bol_Cambio_DescuentoProntoPago = false;
                    // A read-only box never triggers a recalculation, even if keys were pressed in
                    // it.
                    if (!ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_ReadOnly)
                    {
                        decimal? rs_dec_Valor = null;
                        // An empty box stands for no discount (null). decimal.Parse follows the
                        // current culture, and text it rejects throws; that error is logged below
                        // and no recalculation happens.
                        if (ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Text.Trim().Length > 0)
                        {
                            rs_dec_Valor = decimal.Parse(ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Text.Trim());
                        }
                        // With no entry loaded, any typed value recalculates; otherwise only a
                        // changed one does. For example, clearing the box when the stored discount
                        // is 3 gives null, which differs, so amounts are recalculated.
                        if ((g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo == null) || (g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoProntoPago.Equals(rs_dec_Valor)))
                        {
                            g_obj_Controladora.Actualizar_ImportesImpuestos(false, false);
                        }
                    }
                }
                // Cleared again so that every path that does not throw ends with the flag off.
                g_bol_Cambio_DescuentoProntoPago = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera/ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        /// <summary>
        /// Same steps as the prompt-payment handler above, for the final invoice discount and its
        /// own flag.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_DescuentoFinal)
                {
                    g_bol_Cambio_DescuentoFinal = false;
                    if (!ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_ReadOnly)
                    {
                        decimal? rs_dec_Valor = null;
                        if (ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Text.Trim().Length > 0)
                        {
                            rs_dec_Valor = decimal.Parse(ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Text.Trim());
                        }
                        if ((g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo == null) || (g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoFinalFactura.Equals(rs_dec_Valor)))
                        {
                            g_obj_Controladora.Actualizar_ImportesImpuestos(false, false);
                        }
                    }
                }
                g_bol_Cambio_DescuentoFinal = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera/ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        #endregion

        #region MODIFICACIONES

        /// <summary>
        /// Each of these text changes goes through Controlar_Modificaciones. It marks the screen
        /// modified only when the form is enabled and the controller has ended its initial load, so
        /// filling the fields during loading does not count as an edit.
        /// </summary>
        private void ex_usc_P_EntradaMercanciaCabecera_Fecha_Selsaro_FechaSeleccion_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void ex_txt_P_EntradaMercanciaCabecera_Observaciones_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void ex_txt_P_EntradaMercanciaCabecera_Descripcion_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        #endregion

        #region PEDIDOS DE COMPRA

        /// <summary>
        /// Adds lines to the saved entry from the purchase orders in the bag that belong to the
        /// entry's supplier.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra_Click(object sender, EventArgs e)
        {
            try
            {
                // A saved entry is required, because its supplier picks the orders. Without one,
                // the user is told to save first and the bag is not read.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo == null)
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                    return;
                }
                // Los pedidos de compra que el usuario tiene en la bolsa, del proveedor de la entrada.
                List<object> lst_Bolsa = new COM_PedidosComprasCabecera_Bolsa_Datos().Obtener_Listado(P_Base_ValoresGenerales.lng_idEmpresa, P_Base_ValoresGenerales.EjercicioActivo.id, new List<string>(), null, null);
                // The bag is read for the company and active fiscal year with an empty filter
                // list, and a null result gives no ids. Each row must be the bag listing model, or
                // the cast throws and the error is logged below. Example: orders of suppliers 4, 4
                // and 9, with an entry for supplier 4, give the two ids of supplier 4.
                List<long> lst_idsPedidosCompraCabecera = lst_Bolsa == null ? new List<long>() : lst_Bolsa.Cast<INTERNO_COM_PedidosComprasCabecera_Bolsa_Listado_Modelo>()
                    .Where(m => m.idProveedor.Equals(g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor)).Select(m => m.id).ToList();
                // An empty list, such as an empty bag or a bag with no orders from this supplier,
                // adds nothing and shows no message.
                if (lst_idsPedidosCompraCabecera.Count > 0)
                {
                    g_obj_Controladora.Agregar_Lineas_Desde_PedidosCompra(lst_idsPedidosCompraCabecera);
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera/ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra_Click");
            }
        }

        #endregion

        #region ARBOL SECUNDARIO

        private void ex_trv_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion(object sender, EventArgs e)
        {
            // Al elegir un nodo se vuelve a plegar el panel de información.
            spl_P_EntradaMercanciaCabecera_Principal.Panel2Collapsed = true;
        }

        #endregion

        #region RESUMEN

        /// <summary>
        /// The row index check skips header cells, and the column check keeps the handler working
        /// on a grid with no EsLineaTotal column. true.Equals matches only a boxed boolean true, so
        /// null, DBNull or false leave the style unchanged. A new bold Font is created for each
        /// formatted cell of a total row.
        /// </summary>
        private void ex_dgv_P_EntradaMercanciaCabecera_Resumen_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // La fila de totales se muestra en negrita.
            if (e.RowIndex >= 0 && ex_dgv_P_EntradaMercanciaCabecera_Resumen.Columns.Contains("EsLineaTotal") && true.Equals(ex_dgv_P_EntradaMercanciaCabecera_Resumen.Rows[e.RowIndex].Cells["EsLineaTotal"].Value))
            {
                e.CellStyle.Font = new Font(ex_dgv_P_EntradaMercanciaCabecera_Resumen.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Builds the summary grid's columns from the summary listing's column definitions,
        /// applying the saved screen configuration for visibility and width. Automatic columns are
        /// turned off, so the grid shows only the columns added here.
        /// </summary>
        private void CrearColumnas_Listado_EntradaMercanciaResumen()
        {
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.AutoGenerateColumns = false;
            // The list is stored in the controller, so the controller keeps the same definitions
            // the grid was built from.
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_ModeloEntradasMercanciasCabeceraResumen_Columnas = g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasCabecera_Resumen.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_ModeloEntradasMercanciasCabeceraResumen_Columnas)
            {
                DataGridViewTextBoxColumn rs_dgv_DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
                // The internal name serves as both the bound property and the column name, so
                // lookups by name, such as EsLineaTotal in CellFormatting, use it.
                rs_dgv_DataGridViewTextBoxColumn.DataPropertyName = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                rs_dgv_DataGridViewTextBoxColumn.Name = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                rs_dgv_DataGridViewTextBoxColumn.HeaderText = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_AMostrar;
                rs_dgv_DataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Visibility is decided in this order: a column marked Oculto is hidden; otherwise
                // a non-empty saved list shows only the columns it names; otherwise
                // Mostrado_PorDefecto decides. Example: Importe, not Oculto, with a saved list of
                // Importe and Cantidad, is shown even when it is not shown by default.
                bool rs_bol_VisibleColumna = true;
                if (rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Oculto)
                {
                    rs_bol_VisibleColumna = false;
                }
                else if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIARESUMEN != null) && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIARESUMEN.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIARESUMEN.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIARESUMEN.LISTADO_COLUMNASAMOSTRAR.Contains(rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)))
                    {
                        rs_bol_VisibleColumna = false;
                    }
                }
                else if (!rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Mostrado_PorDefecto)
                {
                    rs_bol_VisibleColumna = false;
                }
                rs_dgv_DataGridViewTextBoxColumn.Visible = rs_bol_VisibleColumna;
                if (rs_bol_VisibleColumna)
                {
                    // Visible columns are appended to the controller's list of columns to show, in
                    // listing order.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasCabecera_Resumen.Add(rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna);
                }

                // A saved width for the column wins; otherwise Ancho is used when above 0, and 0
                // or less keeps the grid's default width. Example: a saved 120 overrides an Ancho
                // of 90.
                if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIARESUMEN != null) && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIARESUMEN.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIARESUMEN.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIARESUMEN.LISTADO_COLUMNAS_ANCHO.ContainsKey(rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna))
                {
                    rs_dgv_DataGridViewTextBoxColumn.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIARESUMEN.LISTADO_COLUMNAS_ANCHO[rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna];
                }
                else
                {
                    if (rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Ancho > 0)
                    {
                        rs_dgv_DataGridViewTextBoxColumn.Width = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Ancho;
                    }
                }
                rs_dgv_DataGridViewTextBoxColumn.ReadOnly = true;
                // BYTE, DECIMAL, INT and LONG columns align right, and every other data type
                // aligns left.
                if (rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BYTE) || rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) || rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG))
                {
                    rs_dgv_DataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    rs_dgv_DataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.Columns.Add(rs_dgv_DataGridViewTextBoxColumn);
            }
        }

        #endregion
    }
}
