/*
 * Saves this line-entry form's layout when it closes, checks traceability before it exits, and
 * keeps its right-hand information panel at a fixed width while the form resizes. The close
 * handler builds one INTERNO_ConfiguracionPantalla_Modelo per saved item: the form itself, three
 * grids and the main tab control. Each one is put into the shared dictionary
 * Variables.G_DCT_CONFIGURACIONPANTALLA and is then written to XML through Funciones_FicherosXML.
 * The field g_int_CentroInformacion_Ancho links the handlers: the Panel2 resize handler records
 * it, the form resize handler uses it to place the splitter, and the close handler saves it.
 */
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region Controlador
        /// <summary>
        /// Runs after the form has closed. Each item is saved in two steps, dictionary first and
        /// XML file second, and the items are saved one after another. An exception part-way
        /// through therefore leaves the earlier items saved and skips the later ones.
        /// </summary>
        private void P_EntradaMercanciaLinea_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Control_Errores exceptions are caught and dropped without a log entry. Any other
            // exception is logged by the second catch, and the close goes ahead either way.
            try
            {
                    #region Pantallas
                    //Pantalla: P_EntradaMercanciaLinea
                    //Modelo
                    INTERNO_ConfiguracionPantalla_Modelo m_mod_P_EntradaMercanciaLinea = new INTERNO_ConfiguracionPantalla_Modelo();
                    // Only the information panel width is saved for the form itself. The value is
                    // the one last recorded by
                    // spl_P_EntradaMercanciaLinea_Principal_Panel2_SizeChanged.
                    m_mod_P_EntradaMercanciaLinea.CENTROINFORMACION_Ancho = g_int_CentroInformacion_Ancho;

                    //Guardamos las variables en la variable global.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                    {
                        // Upsert rule: an existing key has its model replaced, and a new key is
                        // added. Using the indexer instead of Add for an existing key avoids the
                        // ArgumentException that Add throws on a duplicate key.
                        if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_EntradaMercanciaLinea"))
                        {
                            Variables.G_DCT_CONFIGURACIONPANTALLA["P_EntradaMercanciaLinea"] = m_mod_P_EntradaMercanciaLinea;
                        }
                        else
                        {
                            Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_EntradaMercanciaLinea", m_mod_P_EntradaMercanciaLinea);
                        }
                    }
                    else
                    {
                        // Runs when the dictionary is null or empty. An empty dictionary is
                        // replaced by a new instance rather than reused, so anything still holding
                        // the old reference will not see this entry.
                        Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_EntradaMercanciaLinea", m_mod_P_EntradaMercanciaLinea);
                    }

                    //Guardamos las variables en el fichero.
                    Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_MANTENIMIENTO, "P_EntradaMercanciaLinea", m_mod_P_EntradaMercanciaLinea);

                    ///Listado: Listado_EntradasMercanciasLineas_Trazabilidad.
                    INTERNO_ConfiguracionPantalla_Modelo m_mod_Listado_EntradasMercanciasLineas_Trazabilidad = new INTERNO_ConfiguracionPantalla_Modelo();
                    // The two dictionaries are keyed by column Name and hold the position and
                    // width of each column. Hidden columns are skipped by the loop, so they get no
                    // stored position or width.
                    Dictionary<string, int> m_dct_CodigosUd_Orden = new Dictionary<string, int>();
                    Dictionary<string, int> m_dct_CodigosUd_Ancho = new Dictionary<string, int>();
                    //Recorremos el grid para guardar las propiedades de las columnas.
                    foreach (DataGridViewColumn item in ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Columns)
                    {
                        if (item.Visible)
                        {
                            // DisplayIndex is the position shown on screen, which changes when the
                            // user drags a column header. For example, a column that is third in
                            // the Columns collection but was dragged to the front is stored with
                            // 0.
                            m_dct_CodigosUd_Orden.Add(item.Name, item.DisplayIndex);
                            m_dct_CodigosUd_Ancho.Add(item.Name, item.Width);
                        }
                    }
                    // The list of columns to show comes from the controller, not from the grid.
                    // Only order and width are read from the grid itself.
                    m_mod_Listado_EntradasMercanciasLineas_Trazabilidad.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad;
                    m_mod_Listado_EntradasMercanciasLineas_Trazabilidad.LISTADO_COLUMNAS_ORDEN = m_dct_CodigosUd_Orden;
                    m_mod_Listado_EntradasMercanciasLineas_Trazabilidad.LISTADO_COLUMNAS_ANCHO = m_dct_CodigosUd_Ancho;

                    //Ordenación
                    if (ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem != null)
                    {
                        // The Descripcion of the chosen sort item is stored. When no item is
                        // selected, the property keeps whatever value a new model starts with.
                        m_mod_Listado_EntradasMercanciasLineas_Trazabilidad.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)(ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem)).Descripcion;
                    }
                    // The sort direction is read from the sort button's Tag. A null Tag makes
                    // ToString throw; that exception is logged by the generic catch, and every
                    // section after this one goes unsaved.
                    m_mod_Listado_EntradasMercanciasLineas_Trazabilidad.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Tag.ToString();

                    //Guardamos las variables en la variable global.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                    {
                        // The dictionary key is the storage name given by the listing object. The
                        // same name is used as the entry name in the XML file, under the listings
                        // screen type, so the two stores stay matched.
                        if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        {
                            Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.NOMBRELISTADO_ALMACENARCONFIGURACION()] = m_mod_Listado_EntradasMercanciasLineas_Trazabilidad;
                        }
                        else
                        {
                            Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.NOMBRELISTADO_ALMACENARCONFIGURACION(), m_mod_Listado_EntradasMercanciasLineas_Trazabilidad);
                        }
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.NOMBRELISTADO_ALMACENARCONFIGURACION(), m_mod_Listado_EntradasMercanciasLineas_Trazabilidad);
                    }

                    //Guardamos las variables en el fichero.
                    Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS,
                                                                               g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.NOMBRELISTADO_ALMACENARCONFIGURACION(), m_mod_Listado_EntradasMercanciasLineas_Trazabilidad);

                    ///Listado: Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.
                    INTERNO_ConfiguracionPantalla_Modelo m_mod_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = new INTERNO_ConfiguracionPantalla_Modelo();
                    // Second grid, the promotional-article traceability lines. It is saved exactly
                    // like the first grid, with its own dictionaries, combo box, sort button and
                    // listing object.
                    Dictionary<string, int> m_dct_CodigosUd_ArticuloEnPromocion_Orden = new Dictionary<string, int>();
                    Dictionary<string, int> m_dct_CodigosUd_ArticuloEnPromocion_Ancho = new Dictionary<string, int>();
                    //Recorremos el grid para guardar las propiedades de las columnas.
                    foreach (DataGridViewColumn item in ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Columns)
                    {
                        if (item.Visible)
                        {
                            m_dct_CodigosUd_ArticuloEnPromocion_Orden.Add(item.Name, item.DisplayIndex);
                            m_dct_CodigosUd_ArticuloEnPromocion_Ancho.Add(item.Name, item.Width);
                        }
                    }
                    // The columns to show come from the controller's list for the
                    // promotional-article listing, not from the first grid's list.
                    m_mod_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion;
                    m_mod_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.LISTADO_COLUMNAS_ORDEN = m_dct_CodigosUd_ArticuloEnPromocion_Orden;
                    m_mod_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.LISTADO_COLUMNAS_ANCHO = m_dct_CodigosUd_ArticuloEnPromocion_Ancho;

                    //Ordenación
                    if (ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem != null)
                    {
                        // The sort item is read from this grid's own combo box. If nothing is
                        // selected, the default left by the new model is kept.
                        m_mod_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)(ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem)).Descripcion;
                    }
                    // The direction is read from this grid's own sort button Tag, with the same
                    // null behaviour as the first grid.
                    m_mod_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Tag.ToString();

                    //Guardamos las variables en la variable global.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                    {
                        // The key comes from the promotional-article listing object, so this
                        // grid's entry is stored apart from the first grid's entry.
                        if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        {
                            Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.NOMBRELISTADO_ALMACENARCONFIGURACION()] = m_mod_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion;
                        }
                        else
                        {
                            Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.NOMBRELISTADO_ALMACENARCONFIGURACION(), m_mod_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion);
                        }
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.NOMBRELISTADO_ALMACENARCONFIGURACION(), m_mod_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion);
                    }

                    //Guardamos las variables en el fichero.
                    Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS,
                                                                               g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.NOMBRELISTADO_ALMACENARCONFIGURACION(), m_mod_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion);

                    ///Listado: EntradasMercanciasLineas.
                    INTERNO_ConfiguracionPantalla_Modelo m_mod_Listado_EntradasMercanciasLineas = new INTERNO_ConfiguracionPantalla_Modelo();
                    // Third grid, the main lines grid, saved with the same pattern as the first
                    // two grids.
                    Dictionary<string, int> m_dct_Listado_EntradasMercanciasLineas_Orden = new Dictionary<string, int>();
                    Dictionary<string, int> m_dct_Listado_EntradasMercanciasLineas_Ancho = new Dictionary<string, int>();
                    //Recorremos el grid para guardar las propiedades de las columnas.
                    foreach (DataGridViewColumn item in ex_dgv_P_EntradaMercanciaLinea_Lineas.Columns)
                    {
                        if (item.Visible)
                        {
                            m_dct_Listado_EntradasMercanciasLineas_Orden.Add(item.Name, item.DisplayIndex);
                            m_dct_Listado_EntradasMercanciasLineas_Ancho.Add(item.Name, item.Width);
                        }
                    }
                    // For this grid the columns to show come from the controller's
                    // g_lst_ColumnasAMostrar_Lineas.
                    m_mod_Listado_EntradasMercanciasLineas.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas;
                    m_mod_Listado_EntradasMercanciasLineas.LISTADO_COLUMNAS_ORDEN = m_dct_Listado_EntradasMercanciasLineas_Orden;
                    m_mod_Listado_EntradasMercanciasLineas.LISTADO_COLUMNAS_ANCHO = m_dct_Listado_EntradasMercanciasLineas_Ancho;

                    //Ordenación
                    if (ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.SelectedItem != null)
                    {
                        // The sort column is saved only when this grid's combo box has a
                        // selection.
                        m_mod_Listado_EntradasMercanciasLineas.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)(ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.SelectedItem)).Descripcion;
                    }
                    // The direction again comes from the sort button Tag.
                    m_mod_Listado_EntradasMercanciasLineas.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Tag.ToString();

                    //Guardamos las variables en la variable global.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                    {
                        // The key is the storage name of the main lines listing object. The same
                        // name is used for the XML entry below.
                        if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        {
                            Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()] = m_mod_Listado_EntradasMercanciasLineas;
                        }
                        else
                        {
                            Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), m_mod_Listado_EntradasMercanciasLineas);
                        }
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), m_mod_Listado_EntradasMercanciasLineas);
                    }

                    //Guardamos las variables en el fichero.
                    Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS,
                                                                               g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), m_mod_Listado_EntradasMercanciasLineas);

                    ///TAB: tbc_Listados.
                    INTERNO_ConfiguracionPantalla_Modelo m_mod_tbc_Listados = new INTERNO_ConfiguracionPantalla_Modelo();
                    // The model saves only the selected tab index of the main tab control.
                    // TabControl.SelectedIndex is -1 when no tab is selected, and that value is
                    // saved as it is.
                    m_mod_tbc_Listados.P_TAB_ACTIVO = ex_tbc_P_EntradaMercanciaLinea_Principal.SelectedIndex;

                    //Guardamos las variables en la variable global.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                    {
                        // The key for the tab entry is the tab control's Name. It is saved to XML
                        // under the active-tab screen type rather than the listings type.
                        if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(ex_tbc_P_EntradaMercanciaLinea_Principal.Name))
                        {
                            Variables.G_DCT_CONFIGURACIONPANTALLA[ex_tbc_P_EntradaMercanciaLinea_Principal.Name] = m_mod_tbc_Listados;
                        }
                        else
                        {
                            Variables.G_DCT_CONFIGURACIONPANTALLA.Add(ex_tbc_P_EntradaMercanciaLinea_Principal.Name, m_mod_tbc_Listados);
                        }
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), m_mod_tbc_Listados);
                    }

                    //Guardamos las variables en el fichero.
                    Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS_TAB_ACTIVO,
                                                                               ex_tbc_P_EntradaMercanciaLinea_Principal.Name, m_mod_tbc_Listados);
                    #endregion
            }
            catch (Control_Errores)
            {
            }
            catch (Exception error)
            {
                // The exception is written to the error log along with a text that names the
                // handler.
                Control_Errores.Errores_Log("", error, "P_EntradaMercanciaCabecera/P_EntradaMercanciaLinea_FormClosed");
            }
        }
        /// <summary>
        /// Runs before the form exits and checks that traceability is complete through the
        /// controller. The outcome is left in the base form flag
        /// P_Base_MensajeAdvertenciaError_SeguirEjecutandose.
        /// </summary>
        private void P_EntradaMercanciaLinea_P_Base_Evento_AntesSalir(object sender, EventArgs e)
        {
            //Validaciones del Objeto Padre
            INTERNO_ValorDevuelto_Modelo m_res_ValorDevuelto = g_obj_Controladora.Validar_TrazabilidadObligatoria();
            if (m_res_ValorDevuelto.TodoCorrecto == false)
            {
                // The message is shown before the flag is set to false.
                Mensajes.MostrarMensaje(m_res_ValorDevuelto.Mensaje);
                P_Base_MensajeAdvertenciaError_SeguirEjecutandose = false;
            }
            else
            {
                // The flag is set on both paths. Without this branch, a false left by an earlier
                // failed check would stay in place after a later check passed.
                P_Base_MensajeAdvertenciaError_SeguirEjecutandose = true;
            }
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Puts the splitter back so the right-hand panel keeps its recorded width while the left
        /// panel takes up any change in size. For example, with a splitter 1000 wide and a stored
        /// width of 250, SplitterDistance becomes 750.
        /// </summary>
        private void P_EntradaMercanciaLinea_SizeChanged(object sender, EventArgs e)
        {
            int m_int_DistanciaSeparador = spl_P_EntradaMercanciaLinea_Principal.Width - g_int_CentroInformacion_Ancho;
            // The splitter is moved only when the left panel would keep at least its minimum size.
            // For example, with Panel1MinSize 25, a splitter 260 wide and a stored width of 250,
            // the result is 10, so the splitter is left where it is.
            if (m_int_DistanciaSeparador >= spl_P_EntradaMercanciaLinea_Principal.Panel1MinSize)
            {
                // Setting SplitterDistance resizes Panel2, which runs the Panel2 handler. That
                // handler then records Width minus SplitterDistance, which is the same width used
                // here.
                spl_P_EntradaMercanciaLinea_Principal.SplitterDistance = m_int_DistanciaSeparador;
            }
        }
        /// <summary>
        /// Runs when the right-hand panel changes size, whether the splitter was dragged or the
        /// form was resized. It fits the tree view to the panel and records the new width for the
        /// resize and close handlers.
        /// </summary>
        private void spl_P_EntradaMercanciaLinea_Principal_Panel2_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // A panel with zero width or height is skipped, so the tree view is never given a
                // size computed from an empty panel.
                if (spl_P_EntradaMercanciaLinea_Principal.Panel2.Width > 0 && spl_P_EntradaMercanciaLinea_Principal.Panel2.Height > 0)
                {
                    // The tree view is made 2 pixels smaller than the panel in each direction. For
                    // example, a panel 250 by 400 gives a tree view 248 by 398.
                    ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion.Size = new Size(spl_P_EntradaMercanciaLinea_Principal.Panel2.Width - 2, spl_P_EntradaMercanciaLinea_Principal.Panel2.Height - 2);
                }
                // The stored width is Width minus SplitterDistance, which counts the splitter bar
                // as well as Panel2. P_EntradaMercanciaLinea_SizeChanged reverses this same sum,
                // so the two handlers agree.
                g_int_CentroInformacion_Ancho = spl_P_EntradaMercanciaLinea_Principal.Width - spl_P_EntradaMercanciaLinea_Principal.SplitterDistance;
            }
            catch (Exception)
            {
            }
        }
        #endregion
        /// <summary>
        /// Standard dispose pattern: when disposing is true, the components container is released
        /// first, then the base form disposes its own resources. When disposing is false, only the
        /// base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
