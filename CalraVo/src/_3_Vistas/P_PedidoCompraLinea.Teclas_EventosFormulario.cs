/*
 * Handles the keyboard shortcuts and form-level events of the view for purchase order lines, and
 * keeps its screen layout between sessions. ProcessCmdKey maps function keys to save, delete, exit
 * and tariff/promotion actions before the base form handles them. On close, three configuration
 * models are each upserted into the shared dictionary Variables.G_DCT_CONFIGURACIONPANTALLA and
 * passed to Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas: the information panel
 * width, the lines grid columns and sort, and the selected main tab. The two size handlers keep
 * the splitter and the secondary tree in step with g_int_CentroInformacion_Ancho, and the close
 * handler then stores that value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selsaro_Controles;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas
{
    /// <summary>
    /// Vista de Líneas que pertenecen a Pedidos de Compra
    /// </summary>
    public partial class P_PedidoCompraLinea : P_Base_Mantenimientos
    {
        #region Creacion del Mantenimiento

        #region Teclas de Acceso Rápido

        /// <summary>
        /// Each matched key returns true, so the keystroke is consumed and never reaches the
        /// focused control. Keys that match nothing go to the base form. The checks use exact
        /// equality on keyData, which includes modifiers, so Ctrl+F5 does not match the plain F5
        /// (Borrar) branch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F10))
            {
                Salir_P_Base();
                return true;
            }
            if (keyData == (Keys.F2))
            {
                Grabar();
                return true;
            }
            if (keyData == (Keys.F5))
            {
                Borrar();
                return true;
            }
            if (keyData == (Keys.F4))
            {
                Add_TarifaPromocion();
                return true;
            }
            if (keyData == (Keys.F6))
            {
                Ver_TarifaPromocion();
                return true;
            }
            // Ctrl+F5 deletes inside the tariffs/promotions tab control, choosing the action from
            // the Name of the selected page. If no page is selected, or another page is active,
            // nothing is deleted but the key is still swallowed.
            if (keyData == (Keys.F5 | Keys.Control))
            {
                if (ex_tbc_P_PedidoCompraLinea_TarifasPromociones.SelectedTab != null)
                {
                    if (ex_tbc_P_PedidoCompraLinea_TarifasPromociones.SelectedTab.Name.Equals(TabPage_TarifasPromociones_Principal.Name))
                    {
                        Borrar_TarifaPromocion();
                    }
                    else if (ex_tbc_P_PedidoCompraLinea_TarifasPromociones.SelectedTab.Name.Equals(TabPage_TarifasPromociones_ArticuloEnPromocion.Name))
                    {
                        Borrar_PromocionPorUnidad();
                    }
                }
                return true;
            }
            if (keyData == (Keys.F8))
            {
                Buscar_TarifaPromocion();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Sends a Tab keystroke as soon as the button receives focus, so focus moves straight on
        /// to the next control in tab order.
        /// </summary>
        private void btn_ParaFuncionamientoTabulacion_TarifasPromociones_GotFocus(object sender, EventArgs e)
        {
            SendKeys.Send("{TAB}");
        }

        #endregion

        #region Eventos del Formulario

        /// <summary>
        /// Exceptions of type Control_Errores are ignored, and any other exception is logged with
        /// the form/method path. Either way, a failure in one section skips every section after it,
        /// so later settings are not saved.
        /// </summary>
        private void P_PedidoCompraLinea_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                #region Configuración de pantalla

                #region Configuración de pantalla - Mantenimiento

                // Only the information panel width is set on this model; it is stored under the
                // form's own name.
                INTERNO_ConfiguracionPantalla_Modelo _Temp_INTERNO_ConfiguracionPantalla_Modelo = new INTERNO_ConfiguracionPantalla_Modelo();
                _Temp_INTERNO_ConfiguracionPantalla_Modelo.CENTROINFORMACION_Ancho = g_int_CentroInformacion_Ancho;

                // Every section uses the same upsert. If the dictionary is null or empty, it is
                // recreated with this entry. Otherwise the entry is overwritten when the key
                // exists and added when it doesn't.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_PedidoCompraLinea"))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA["P_PedidoCompraLinea"] = _Temp_INTERNO_ConfiguracionPantalla_Modelo;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_PedidoCompraLinea", _Temp_INTERNO_ConfiguracionPantalla_Modelo);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_PedidoCompraLinea", _Temp_INTERNO_ConfiguracionPantalla_Modelo);
                }

                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_MANTENIMIENTO, "P_PedidoCompraLinea", _Temp_INTERNO_ConfiguracionPantalla_Modelo);

                #endregion

                #region Configuración de pantalla - Listado Requerimientos Compras

                INTERNO_ConfiguracionPantalla_Modelo _Temp_INTERNO_ConfiguracionPantalla_Modelo_ListadoRequerimientosCompras = new INTERNO_ConfiguracionPantalla_Modelo();
                Dictionary<string, int> _Temp_Dictionary_Orden = new Dictionary<string, int>();
                Dictionary<string, int> _Temp_Dictionary_Ancho = new Dictionary<string, int>();

                // Only visible columns get entries, so hidden columns keep no saved order or
                // width. DisplayIndex records the on-screen position, which can differ from the
                // column's index in the collection.
                foreach (DataGridViewColumn item in ex_dgv_P_PedidoCompraLinea_Lineas.Columns)
                {
                    if (item.Visible)
                    {
                        _Temp_Dictionary_Orden.Add(item.Name, item.DisplayIndex);
                        _Temp_Dictionary_Ancho.Add(item.Name, item.Width);
                    }
                }
                // The list of columns to show comes unchanged from the controller, while order and
                // width are read from the grid as it is now.
                _Temp_INTERNO_ConfiguracionPantalla_Modelo_ListadoRequerimientosCompras.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas;
                _Temp_INTERNO_ConfiguracionPantalla_Modelo_ListadoRequerimientosCompras.LISTADO_COLUMNAS_ORDEN = _Temp_Dictionary_Orden;
                _Temp_INTERNO_ConfiguracionPantalla_Modelo_ListadoRequerimientosCompras.LISTADO_COLUMNAS_ANCHO = _Temp_Dictionary_Ancho;
                // The default sort column is stored only when the combo has a selection; otherwise
                // the property keeps the model's default.
                if (ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.SelectedItem != null)
                {
                    _Temp_INTERNO_ConfiguracionPantalla_Modelo_ListadoRequerimientosCompras.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.SelectedItem).Descripcion;
                }
                // The sort direction is read from the button's Tag. A null Tag throws here, which
                // is logged, and the tab section below is then not saved.
                _Temp_INTERNO_ConfiguracionPantalla_Modelo_ListadoRequerimientosCompras.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Tag.ToString();

                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // The key is the name returned by the listing object, and the XML call below
                    // uses the same name, so both stores stay keyed alike.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()] = _Temp_INTERNO_ConfiguracionPantalla_Modelo_ListadoRequerimientosCompras;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), _Temp_INTERNO_ConfiguracionPantalla_Modelo_ListadoRequerimientosCompras);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), _Temp_INTERNO_ConfiguracionPantalla_Modelo_ListadoRequerimientosCompras);
                }

                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS, g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), _Temp_INTERNO_ConfiguracionPantalla_Modelo_ListadoRequerimientosCompras);

                #endregion

                #region Configuración de pantalla - Tabulaciones Activas

                // SelectedIndex is -1 when no tab is selected, and that value is stored as is.
                INTERNO_ConfiguracionPantalla_Modelo _Temp_INTERNO_ConfiguracionPantalla_Modelo_TabControlsActivos = new INTERNO_ConfiguracionPantalla_Modelo();
                _Temp_INTERNO_ConfiguracionPantalla_Modelo_TabControlsActivos.P_TAB_ACTIVO = ex_tbc_P_PedidoCompraLinea_Principal.SelectedIndex;

                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(ex_tbc_P_PedidoCompraLinea_Principal.Name))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA[ex_tbc_P_PedidoCompraLinea_Principal.Name] = _Temp_INTERNO_ConfiguracionPantalla_Modelo_TabControlsActivos;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(ex_tbc_P_PedidoCompraLinea_Principal.Name, _Temp_INTERNO_ConfiguracionPantalla_Modelo_TabControlsActivos);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), _Temp_INTERNO_ConfiguracionPantalla_Modelo_TabControlsActivos);
                }

                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS_TAB_ACTIVO, ex_tbc_P_PedidoCompraLinea_Principal.Name, _Temp_INTERNO_ConfiguracionPantalla_Modelo_TabControlsActivos);

                #endregion

                #endregion
            }
            catch (Control_Errores)
            {
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea" + "/" + "P_PedidoCompraLinea_FormClosed");
            }
        }

        /// <summary>
        /// Places the splitter so the information panel keeps its remembered width. For example, a
        /// splitter width of 1000 with a stored width of 250 gives a distance of 750. If the result
        /// is below Panel1MinSize, the splitter is left where it is, so the first panel is never
        /// squeezed below its minimum.
        /// </summary>
        private void P_PedidoCompraLinea_SizeChanged(object sender, EventArgs e)
        {
            int int_DistanciaSeparador = spl_P_PedidoCompraLinea_Principal.Width - g_int_CentroInformacion_Ancho;
            if (int_DistanciaSeparador >= spl_P_PedidoCompraLinea_Principal.Panel1MinSize)
            {
                spl_P_PedidoCompraLinea_Principal.SplitterDistance = int_DistanciaSeparador;
            }
        }

        private void spl_P_PedidoCompraLinea_Principal_Panel2_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the resize when the panel has no width or height, for example when it is
                // collapsed, so the tree never gets a negative size from the subtraction.
                if (spl_P_PedidoCompraLinea_Principal.Panel2.Width > 0 && spl_P_PedidoCompraLinea_Principal.Panel2.Height > 0)
                {
                    // The tree is made 2 pixels smaller than the panel in each direction.
                    ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion.Size = new Size(spl_P_PedidoCompraLinea_Principal.Panel2.Width - 2, spl_P_PedidoCompraLinea_Principal.Panel2.Height - 2);
                }
                // Records the information panel's current width for the next form resize and for
                // saving on close. With a width of 1000 and a splitter distance of 750, 250 is
                // stored. Any error in this handler is ignored.
                g_int_CentroInformacion_Ancho = spl_P_PedidoCompraLinea_Principal.Width - spl_P_PedidoCompraLinea_Principal.SplitterDistance;
            }
            catch (Exception) { }
        }

        #endregion

        #endregion

        /// <summary>
        /// Disposes the designer-created components container, when present, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
