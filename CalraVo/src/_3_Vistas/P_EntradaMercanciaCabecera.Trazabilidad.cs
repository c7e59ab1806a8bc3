/*
 * Adds, opens and deletes the traceability records of the selected goods-entry line, and shows,
 * hides and sorts the traceability grid beside the lines grid. Add and view check the permission
 * and the selected row, then fetch the line data and its traceability list from the shared
 * controller g_obj_Controladora. They then embed a P_EntradaMercanciaLinea_Trazabilidad screen in
 * the main panel, with opening type 0 and an "Alta" breadcrumb or type 1 and a "Modificacion" one.
 * Add and delete are refused first when the controller reports an administrative or accounting
 * closure, and again when the document state is closed. Grid sorting depends on two pieces of
 * shared UI state: the order combo's Identificador, which must match a grid column name and a
 * model property name, and the order button's Tag, where "1" means descending.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaCabecera : P_Base_Mantenimientos
    {
        #region Metodos

        #region TRAZABILIDAD

        /// <summary>
        /// Añadir trazabilidad de la linea
        /// </summary>
        private void Add_EntradaMercanciaLinea_Trazabilidad()
        {
            // Any exception raised below, such as a failed id parse or a failed cast, is logged
            // with the form name and method name and not rethrown, so the user sees no message in
            // that case.
            try
            {
                #region Validar

                // The closure checks come before everything else, including the permission check,
                // so a closed period stops the action even for users who have the permission; the
                // administrative closure is tested before the accounting one.
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreAdministrativo))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                    return;
                }
                else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreContable))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                    return;
                }

                // A null header model means the entry header has not been saved yet, and
                // traceability needs an existing header; the message names the entity with its
                // singular description.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo == null)
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                    return;
                }

                // Permission level 1 is checked here, 3 when viewing and 4 when deleting; the
                // method does nothing if the check fails.
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD, g_lst_INTERNO_Permisos_Modelo, 1, true))
                {
                    // Both counts must be positive, but only the first selected row is used even
                    // if several are selected.
                    if (ex_dgv_P_EntradaMercanciaCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows.Count > 0)
                    {
                        // The closed-document check only runs after permission and selection pass,
                        // so a user without permission gets no closed-document message.
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                            return;
                        }

                        #endregion Validar

                        #region Variables

                        // The line id comes from the "id" cell of the lines grid; an empty or
                        // non-numeric cell makes long.Parse throw, which the outer catch logs.
                        var l_lng_id = long.Parse(ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows[0].Cells["id"].Value.ToString());
                        // Option details give the title text used for the breadcrumb and are
                        // passed on to the child screen.
                        var l_mdl_OpercionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                        // The existing traceability records for this line are loaded so the child
                        // screen receives them along with the line.
                        var l_lst_Listado = g_obj_Controladora.Obtener_EntradasMercanciasLineas_Trazabilidad_Listado_PorLinea(l_lng_id);
                        // The returned object is indexable, and its element 0 is expected to be
                        // the line model including its article.
                        var objeto = g_obj_Controladora.Obtener_Datos_ParaTrazabilidad(long.Parse(ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows[0].Cells["id"].Value.ToString()));

                        #endregion Variables

                        #region Controladora

                        // A null result and a null first element both show the same line-not-found
                        // message and stop.
                        if (objeto != null)
                        {
                            if (objeto[0] == null)
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_ENTRADASMERCANCIA_VALIDACION_ENTRADASMERCANCIALINEA_NOEXISTE());
                                return;
                            }

                            // The child screen only opens when the article's entry traceability
                            // type matches the optional or the mandatory code; any other code,
                            // such as an article without traceability, shows the no-traceability
                            // message instead.
                            if (((INTERNO_COM_EntradasMercanciaLineas_Modelo)objeto[0]).MAE_Articulos.tipoTrazabilidad_Entradas.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo) || ((INTERNO_COM_EntradasMercanciaLineas_Modelo)objeto[0]).MAE_Articulos.tipoTrazabilidad_Entradas.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                            {
                                #region Variables

                                // The last argument is true when the line has a parent line id, so
                                // the child screen can tell derived lines from top-level ones; the
                                // header model, closure type and document state are passed as they
                                // are now.
                                var l_vnt_P_EntradaMercanciaLinea_Trazabilidad = new P_EntradaMercanciaLinea_Trazabilidad(P_Base_ValoresGenerales, P_Base_FechaTrabajo, l_mdl_OpercionesDetalle, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo, (INTERNO_COM_EntradasMercanciaLineas_Modelo)objeto[0], l_lst_Listado, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, ((((INTERNO_COM_EntradasMercanciaLineas_Modelo)objeto[0])).idEntradaMercanciaLinea_Padre.HasValue == true));
                                // Opening type 0 together with the "Alta" breadcrumb is used for a
                                // new record; the view path uses 1 and also sets P_Base_id.
                                l_vnt_P_EntradaMercanciaLinea_Trazabilidad.P_Base_TipoAperturaPantalla = 0;
                                // The parent's Tag and a reference to this form are handed to the
                                // child, presumably so it can find and return to this screen.
                                l_vnt_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                                l_vnt_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen = this;
                                l_vnt_P_EntradaMercanciaLinea_Trazabilidad.P_Base_TituloPantalla_CaminoHormigas = l_mdl_OpercionesDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                                #endregion Variables

                                // The child screen is embedded in the main panel under the
                                // traceability option key, not shown as a separate window.
                                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(l_vnt_P_EntradaMercanciaLinea_Trazabilidad, Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                            }
                            else
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_TRAZABILIDAD_SINTRAZABILIDAD());
                                return;
                            }
                        }
                        else
                        {
                            // Reached when the controller returns no data at all for the selected
                            // line id.
                            Mensajes.MostrarMensaje(Mensajes.G_STR_ENTRADASMERCANCIA_VALIDACION_ENTRADASMERCANCIALINEA_NOEXISTE());
                            return;
                        }

                        #endregion Controladora
                    }
                    else
                    {
                        // Shown when the lines grid is empty or has no selected row.
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, this.Name + "/" + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Ver trazabilidad entrada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver_Click(object sender, EventArgs e)
        {
            // The button and the double-click on the traceability grid share the same logic.
            Ver_EntradaMercanciaLinea_Trazabilidad();
        }

        /// <summary>
        /// Ver la trazabilidad dandole dos veces en la celdas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The double-click fires for any cell, including header cells, and runs the same
            // checks as the button.
            Ver_EntradaMercanciaLinea_Trazabilidad();
        }

        /// <summary>
        /// Ver la trazabilidad de una linea
        /// </summary>
        private void Ver_EntradaMercanciaLinea_Trazabilidad()
        {
            // Exceptions here, including those from reflection-based sorting, are logged and not
            // shown to the user.
            try
            {
                // Viewing needs permission level 3, but unlike add and delete it does not check
                // the closure state or the document state, so records can still be opened in a
                // closed period.
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD, g_lst_INTERNO_Permisos_Modelo, 3, true))
                {
                    // The selection checked here is in the traceability grid, while the id read
                    // below comes from the lines grid.
                    if (ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.SelectedRows.Count > 0)
                    {
                        #region Variables

                        var l_mdl_OpercionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                        // This is the selected entry line, the parent of the traceability records,
                        // so the list and line data loaded next belong to that line; the
                        // traceability record itself is identified later through P_Base_id.
                        var l_lng_id = long.Parse(ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows[0].Cells["id"].Value.ToString());
                        var l_lst_Listado = g_obj_Controladora.Obtener_EntradasMercanciasLineas_Trazabilidad_Listado_PorLinea(l_lng_id);

                        #region Ordenar

                        // An empty or null list skips sorting and clears
                        // P_Base_Objetos_Filtrados_AUX1, so the child screen receives no ordered
                        // id list.
                        if (l_lst_Listado != null && l_lst_Listado.Count > 0)
                        {
                            // The listing definition's default column is the fallback; a combo
                            // item that is missing or has a blank Identificador keeps this
                            // default.
                            string l_str_CampoOrdenar = g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciasLineas_Trazabilidad.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                            if ((ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem != null) && (((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador.Trim().Length > 0))
                            {
                                l_str_CampoOrdenar = ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador;
                            }

                            // The order button's Tag "1" means descending here, the same
                            // convention EntradaMercanciaLinea_Trazabilidad_Ordenar_DataGridView
                            // uses, so the list matches the grid order the user sees.
                            if (ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Tag.ToString().Equals("1"))
                            {//desc
                                // The sort key is read by reflection, so the field name must be a
                                // public property of the model; an unknown name makes GetProperty
                                // return null, and the call on it throws into the catch below.
                                l_lst_Listado = l_lst_Listado.OrderByDescending(m => m.GetType().GetProperty(l_str_CampoOrdenar).GetValue(m, null)).ToList();
                            }
                            else
                            {//asc
                                l_lst_Listado = l_lst_Listado.OrderBy(m => m.GetType().GetProperty(l_str_CampoOrdenar).GetValue(m, null)).ToList();
                            }

                            // Only the ids are kept, in the sorted order, in the base-class field;
                            // for example, records with ids 7, 3 and 5 sorted descending by a
                            // field might be stored as 5, 7, 3.
                            P_Base_Objetos_Filtrados_AUX1 = l_lst_Listado.Select(m => new INTERNO_Listado_CamposClave_Modelo { ID = m.id }).ToList();
                        }
                        else
                        {
                            P_Base_Objetos_Filtrados_AUX1 = null;
                        }

                        #endregion Ordenar

                        // The line id from the lines grid is used here, so this returns the same
                        // parent-line data that the add path loads.
                        var objeto = g_obj_Controladora.Obtener_Datos_ParaTrazabilidad(l_lng_id);

                        #endregion Variables

                        #region Controladora

                        if (objeto != null)
                        {
                            if (objeto[0] == null)
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_ENTRADASMERCANCIA_VALIDACION_ENTRADASMERCANCIALINEA_NOEXISTE());
                                return;
                            }

                            // The article's traceability type must be optional or mandatory, as in
                            // the add path; otherwise no screen opens.
                            if (((INTERNO_COM_EntradasMercanciaLineas_Modelo)objeto[0]).MAE_Articulos.tipoTrazabilidad_Entradas.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo) || ((INTERNO_COM_EntradasMercanciaLineas_Modelo)objeto[0]).MAE_Articulos.tipoTrazabilidad_Entradas.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                            {
                                #region Variables

                                var l_vnt_P_EntradaMercanciaLinea_Trazabilidad = new P_EntradaMercanciaLinea_Trazabilidad(P_Base_ValoresGenerales, P_Base_FechaTrabajo, l_mdl_OpercionesDetalle, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo, (INTERNO_COM_EntradasMercanciaLineas_Modelo)objeto[0], l_lst_Listado, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, ((((INTERNO_COM_EntradasMercanciaLineas_Modelo)objeto[0])).idEntradaMercanciaLinea_Padre.HasValue == true));
                                // Opening type 1 with the "Modificacion" breadcrumb marks this as
                                // editing an existing record.
                                l_vnt_P_EntradaMercanciaLinea_Trazabilidad.P_Base_TipoAperturaPantalla = 1;
                                l_vnt_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                                l_vnt_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen = this;
                                // P_Base_id is the id of the selected row in the traceability
                                // grid, so the child screen receives both the parent line and the
                                // specific traceability record.
                                l_vnt_P_EntradaMercanciaLinea_Trazabilidad.P_Base_id = long.Parse(ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.SelectedRows[0].Cells["id"].Value.ToString());
                                l_vnt_P_EntradaMercanciaLinea_Trazabilidad.P_Base_TituloPantalla_CaminoHormigas = l_mdl_OpercionesDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Modificacion";

                                #endregion Variables

                                // The child screen is embedded in the main panel under the same
                                // option key that the add path uses.
                                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(l_vnt_P_EntradaMercanciaLinea_Trazabilidad, Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                            }
                            else
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_TRAZABILIDAD_SINTRAZABILIDAD());
                                return;
                            }
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_ENTRADASMERCANCIA_VALIDACION_ENTRADASMERCANCIALINEA_NOEXISTE());
                            return;
                        }

                        #endregion Controladora
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, this.Name + "/" + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Borrar trazabilidad linea
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar_Click(object sender, EventArgs e)
        {
            // The click only delegates; all checks are inside the delete method.
            Borrar_EntradaMercanciaLinea_Trazabilidad();
        }

        /// <summary>
        /// Borrar la trazabilidad de una linea
        /// </summary>
        private void Borrar_EntradaMercanciaLinea_Trazabilidad()
        {
            #region Validar

            // There is no try/catch in this method, so a failed id parse or a failure in the
            // controller call propagates to the caller.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreAdministrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                return;
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreContable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                return;
            }

            // Deletion needs permission level 4; the closure checks above run before it.
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD, g_lst_INTERNO_Permisos_Modelo, 4, true))
            {
                if (ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.SelectedRows.Count > 0)
                {
                    // A closed document state blocks deletion even when a row is selected and
                    // permission is granted.
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                        return;
                    }

                    #endregion Validar

                    #region Controladora

                    // Every selected traceability row is collected, so one click can remove
                    // several records in a single controller call; a row whose "id" cell is not
                    // numeric stops the whole operation before anything is sent.
                    var l_lst_id = new List<long>();
                    foreach (DataGridViewRow rw in ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.SelectedRows)
                    {
                        l_lst_id.Add(long.Parse(rw.Cells["id"].Value.ToString()));
                    }
                    // Refreshing the grid after deletion is left to the controller; this form does
                    // not reload it here.
                    g_obj_Controladora.BorrarDatos_EntradaMercanciaLineaTrazabilidad(l_lst_id);

                    #endregion Controladora
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                    return;
                }
            }
        }

        /// <summary>
        /// Mostrar trazabilidad en una segunda ventana
        /// </summary>
        /// <param name="sender">
        /// Boton Ocultar
        /// </param>
        /// <param name="Tag">
        /// 1 - Muestra los datos de trazabilidad
        /// 0 - Oculta los datos de trazabilidad
        /// </param>
        /// <param name="e"></param>
        private void ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad_Click(object sender, EventArgs e)
        {
            #region Ocultar

            // Tag "1" means the traceability panel is currently visible, so this branch collapses
            // it; the Tag, text and tooltip are switched together, so each click flips between the
            // two states.
            if (ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Tag.ToString().Equals("1"))
            {
                spc_P_EntradaMercanciaCabecera_Lineas.Panel2Collapsed = true;
                // The button text and tooltip change together with the panel state, and the
                // tooltip then describes the next action.
                ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Text = "5";
                ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Selsaro_Button_ToolTip = "Mostrar trazabilidad";
                ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Tag = "0";
            }
            else
            {
                spc_P_EntradaMercanciaCabecera_Lineas.Panel2Collapsed = false;
                ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Text = "6";
                ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Selsaro_Button_ToolTip = "Ocultar trazabilidad";
                ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Tag = "1";
            }

            #endregion Ocultar
        }

        /// <summary>
        /// Ordenación de datos ASC o DESC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado_Click(object sender, EventArgs e)
        {
            // The current Tag chooses the argument passed to Cambiar_Imagen_Boton_Orden: 1 when
            // the Tag is "1", otherwise 0.
            if (ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Tag.ToString().Equals("1"))
            {//asc
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado);
            }
            else
            {//desc
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado);
            }
            // The re-sort reads the button Tag after Cambiar_Imagen_Boton_Orden has run, so the
            // grid follows whatever state that call leaves.
            EntradaMercanciaLinea_Trazabilidad_Ordenar_DataGridView();
        }

        /// <summary>
        /// Ordenación dandole al encabezado de la columna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Errors in this handler are silently ignored, so a header click that cannot be
            // resolved leaves the grid unchanged.
            try
            {
                // Only left clicks sort; right or middle clicks on a header are ignored.
                if (e.Button == MouseButtons.Left)
                {
                    #region Encontrar el objeto

                    // The previously chosen field is saved first so that a repeated click on the
                    // same column can be told apart from choosing a new one.
                    var l_str_Campo = "";
                    if (ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem != null)
                    {
                        l_str_Campo = ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador;
                    }
                    // The combo item whose Identificador equals the clicked column's Name is
                    // selected, so column names must match the combo identifiers; this assignment
                    // can also raise the combo's SelectedIndexChanged handler, which sorts by
                    // itself.
                    ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Columns[e.ColumnIndex].Name)).FirstOrDefault();

                    #endregion Encontrar el objeto

                    #region Cambiar el boton del orden

                    // The order button image is only changed when the same column is clicked
                    // again, based on the grid's current SortOrder: Ascending passes 1 and
                    // anything else passes 0; a new column keeps the current direction.
                    if (l_str_Campo.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador))
                    {
                        if (ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.SortOrder == SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado);
                        }
                    }

                    #endregion Cambiar el boton del orden

                    // The final sort uses the combo selection and the button Tag as they stand
                    // after the steps above.
                    EntradaMercanciaLinea_Trazabilidad_Ordenar_DataGridView();
                }
            }
            catch { }
        }

        /// <summary>
        /// Cambiar el orden de la columna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The direction defaults to ascending and becomes descending only when the order
            // button Tag is "1".
            var l_wnt_Orden = ListSortDirection.Ascending;
            if (ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Tag.ToString().Equals("1"))
            {
                l_wnt_Orden = ListSortDirection.Descending;
            }
            //Ordenacion por defecto o por campo elegido
            ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Sort(ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador], l_wnt_Orden);

            // The grid is sorted directly by the chosen column and then again through the shared
            // method, which applies the same column and direction or falls back to the default
            // column when the identifier is blank.
            EntradaMercanciaLinea_Trazabilidad_Ordenar_DataGridView();
        }

        /// <summary>
        /// Ordenar datos
        /// </summary>
        public void EntradaMercanciaLinea_Trazabilidad_Ordenar_DataGridView()
        {
            // Any failure while sorting is ignored, leaving the grid in its previous order.
            try
            {
                // An empty grid is left alone, so no column lookup happens when there is nothing
                // to sort.
                if (ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Rows.Count > 0)
                {
                    var l_wnt_Orden = ListSortDirection.Ascending;

                    if (ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        l_wnt_Orden = ListSortDirection.Descending;
                    }

                    #region Orden

                    // A missing combo selection or a blank identifier falls back to the listing's
                    // default column; otherwise the chosen column is used, looked up by its Name
                    // in the grid's columns.
                    if ((ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem != null) && (((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador.Trim().Length > 0))
                    {
                        //Ordenacion por defecto o por campo elegido
                        ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Sort(ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador], l_wnt_Orden);
                    }
                    else
                    {
                        ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Sort(ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Columns[g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciasLineas_Trazabilidad.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], l_wnt_Orden);
                    }

                    #endregion Orden
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs when the header tax lookup control finishes a search, and asks the controller to
        /// apply the change only when the control's selected id is above -1, so a search ending
        /// without a selection does nothing.
        /// </summary>
        private void ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                g_obj_Controladora.Cambio_ImpuestoCabecera();
            }
        }

        #endregion TRAZABILIDAD

        #endregion Metodos
    }
}
