/*
 * Sets up the purchase-order header process screen, which shows one process tab at a time:
 * tbp_Cerrar, tbp_Abrir or tbp_Copiar. On Load it builds the copy tab's two supplier lists, the
 * to-select and selected grids, each with filter items, columns, and a sort direction and column.
 * Saved screen configuration is preferred for the sort settings, then the listing's own defaults.
 * Load also sets a one-second timer for each grid that refreshes it from its search box. Shown
 * runs the controller's initial load only when Load finished without error; otherwise it reports
 * the error and closes. Toolbar buttons check permissions and swap the visible tab, while process
 * buttons and radio buttons hand work to g_obj_Controladora.
 */
using Selsaro_Aplicacion.General;
using Selsaro_General;
using System;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraCabecera_Procesos : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region Control

        #region Constructor

        /// <summary>
        /// The order of steps matters here: the filter combo must be filled before SelectedIndex is
        /// set to 0. Any exception is logged, and the
        /// g_bol_ConstructorPantalla_Terminado_Correctamente flag is cleared so that Shown can
        /// report the failure.
        /// </summary>
        private void P_PedidoCompraCabecera_Procesos_Load(object sender, EventArgs e)
        {
            try
            {
                //Copiar PROVEEDORES-ASeleccionar
                Cargar_Filtros_Textos_ProveedoresASeleccionar();

                CrearColumnas_ProveedoresASeleccionar();

                ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.SelectedIndex = 0;

                #region Configuración de pantalla

                // A saved direction counts only when it is non-null and not blank after trimming.
                // The value "1" gives image 0 and Tag "1". Any other value, such as "0" or "2",
                // gives image 1 and Tag "0", so the Tag always ends up as "1" or "0".
                if(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR != null &&
                      g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null &&
                      g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                        ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                        ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // This is the fallback to the listing's default sort type. Trim is called
                    // directly on the result, so a null return throws into the catch below. If the
                    // result is blank, the button keeps its designer image and Tag.
                    if(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                            ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                            ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag = "0";
                        }
                    }
                }

                // A saved column is matched against each item's Descripcion, while the listing
                // default below is matched against Identificador. These are two different fields,
                // so the saved value must be the display text.
                if(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR != null &&
                      g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null &&
                      g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // Cast throws if any combo item is not an INTERNO_ComboBox_Modelo, which ends
                    // Load in the catch. When no item matches, FirstOrDefault returns null, and
                    // setting SelectedItem to null leaves the combo with no selection.
                    ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // When there is neither a saved column nor a default column, the first
                        // item is chosen. On an empty combo that is null, which also leaves
                        // nothing selected.
                        ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }

                #endregion

                // The Tick handler stops the timer before refreshing, so each start of the timer
                // produces exactly one refresh one second later. That refresh reads the search
                // text as it stands at that moment.
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Interval = 1000;
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Tick += (s, ee) =>
                {
                    g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Stop();
                    g_obj_Controladora.Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Text, true);
                };


                //Copiar PROVEEDORES-Seleccionados
                Cargar_Filtros_Textos_ProveedoresSeleccionados();

                // The selected-suppliers list gets the same column setup as the to-select list
                // above.
                CrearColumnas_ProveedoresSeleccionados();

                // As above, index 0 relies on the filter combo having been filled by the call just
                // before.
                ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.SelectedIndex = 0;

                #region Configuración de pantalla

                // This uses the same precedence as the to-select list: saved direction first, then
                // the listing default, else the designer state. "1" again maps to image 0 and Tag
                // "1".
                if(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR != null &&
                      g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null &&
                      g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                        ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                        ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // The null-return and blank-result rules are the same as for the to-select
                    // listing default.
                    if(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                            ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                            ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag = "0";
                        }
                    }
                }

                // The saved column is matched by Descripcion, and the listing default at the next
                // step is matched by Identificador. A miss in either case clears the selection.
                if(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR != null &&
                      g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null &&
                      g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // If the combo has no items, the selection stays empty.
                        ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }

                #endregion

                // This is the same one-shot, one-second refresh pattern as the to-select grid.
                g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Interval = 1000;
                g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Tick += (s, ee) =>
                {
                    g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
                    // Unlike the to-select refresh, this call passes only the search text.
                    g_obj_Controladora.Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados(ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Text);
                };
            }
            catch(Exception ex)
            {
                // Load only logs the error and records the failure in the flag. The message and
                // the closing of the form happen in Shown, once the form is visible.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos/P_PedidoCompraCabecera_Procesos_Load");

                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Shown fires after Load has completed, so the flag already reflects whether Load
        /// succeeded.
        /// </summary>
        private void P_PedidoCompraCabecera_Procesos_Shown(object sender, EventArgs e)
        {
            try
            {
                if(g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // The initial data load runs only on a successful setup.
                    g_obj_Controladora.Carga_Inicial();
                }
                else
                {
                    // The screen cannot work with a failed setup, so it shows the generic load
                    // error and closes through Salir_P_Base.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                    Salir_P_Base();
                }
            }
            catch(Control_Errores)
            {
                // A Control_Errores exception is not logged in this handler, unlike the general
                // catch below. Both paths show the same message and close the form.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                Salir_P_Base();
            }
            catch(Exception ex)
            {
                // Other exceptions are logged under the Shown location before the user is told and
                // the form is closed.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos/P_PedidoCompraCabecera_Procesos_Shown");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                Salir_P_Base();
            }
        }

        #endregion

        #region Registros

        /// <summary>
        /// CheckedChanged fires for both checking and unchecking, so only the button that became
        /// checked acts. The null test skips the handler while g_obj_Controladora is unset.
        /// </summary>
        private void ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados_CheckedChanged(object sender, EventArgs e)
        {
            if(g_obj_Controladora != null && ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.Checked)
            {
                // The total title and value labels move to this radio button's row and keep their
                // X position, so the count sits beside the chosen option.
                ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo.Location = new System.Drawing.Point(ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo.Location.X, ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.Location.Y);
                ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.Location = new System.Drawing.Point(ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.Location.X, ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.Location.Y);
                // false selects the count for Seleccionados; the Bolsa handler passes true.
                g_obj_Controladora.Mostrar_Registros_Totales(false);
            }
        }

        /// <summary>
        /// This mirrors the Seleccionados handler, placing the labels on the Bolsa row.
        /// </summary>
        private void ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa_CheckedChanged(object sender, EventArgs e)
        {
            if(g_obj_Controladora != null && ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.Checked)
            {
                ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo.Location = new System.Drawing.Point(ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo.Location.X, ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.Location.Y);
                ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.Location = new System.Drawing.Point(ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.Location.X, ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.Location.Y);
                // true selects the count for Bolsa.
                g_obj_Controladora.Mostrar_Registros_Totales(true);
            }
        }

        #endregion

        #region Botonera

        #region Procesos

        /// <summary>
        /// The permission check uses the detail option of g_mdl_INTERNO_OpcionesDetalle_Modelo with
        /// level 8 and names this button. Only on success is the tab swapped.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_Click(object sender, EventArgs e)
        {
            if(Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar"))
            {
                // All three process tabs are removed first, and RemoveByKey does nothing when a
                // key is absent. This keeps only one process tab on the control. Removal finds
                // pages by Name, so the added page must carry its matching key, or repeated clicks
                // would stack copies.
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Cerrar");
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Abrir");
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Copiar");
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.Add(TabPage_Cerrar);
            }
        }

        /// <summary>
        /// This uses the same level-8 check and tab swap as Cerrar, but shows TabPage_Abrir
        /// instead.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_Click(object sender, EventArgs e)
        {
            if(Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_PedidoCompraCabecera_Procesos_Abrir"))
            {
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Cerrar");
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Abrir");
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Copiar");
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.Add(TabPage_Abrir);
            }
        }

        #endregion

        #region Copiar 

        /// <summary>
        /// Unlike Cerrar and Abrir, this button checks the fixed copy option constant at level 1
        /// and passes no control name.
        /// </summary>
        private void selsaro_Button1_Click(object sender, EventArgs e)
        {
            if(Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR, g_lst_INTERNO_Permisos_Modelo, 1, true))
            {
                // The tabs are cleared the same way before TabPage_Copiar is added, so it replaces
                // whichever process tab was showing.
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Cerrar");
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Abrir");
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Copiar");
                ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.Add(TabPage_Copiar);
            }
        }

        #endregion

        #endregion

        #region Procesos

        /// <summary>
        /// This handler does no permission check itself; reaching the button requires the Cerrar
        /// tab, which was only added after a permission check.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso_Click(object sender, EventArgs e)
        {
            g_obj_Controladora.Proceso_Cerrar();
        }

        /// <summary>
        /// As with Cerrar, the check happened when tbp_Abrir was shown.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso_Click(object sender, EventArgs e)
        {
            g_obj_Controladora.Proceso_Abrir();
        }

        #endregion

        #region Copiar

        private void Cargar_Filtros_Textos_ProveedoresASeleccionar()
        {
            ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Items.Clear();
            ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Items.Add(new INTERNO_ComboBox_Modelo("-1", "Todos"));

            foreach(var col in g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.Mostrar_ParaFiltrar && m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS._Texto)).ToList())
            {
                // Each item's identifier is the column's internal description and its text is the
                // display description. The same object goes into both the controller list and the
                // combo, so both hold one shared instance.
                INTERNO_ComboBox_Modelo combotem = new INTERNO_ComboBox_Modelo(col.Descripcion_Interna, col.Descripcion_AMostrar);
                g_obj_Controladora.g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresASeleccionar_COPIAR.Add(combotem);
                ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Items.Add(combotem);
            }
        }

        #endregion

        #endregion
    }
}
