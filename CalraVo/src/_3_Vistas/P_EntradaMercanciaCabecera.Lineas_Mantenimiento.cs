/*
 * Handles the lines grid of the goods-receipt header screen: adding, viewing and deleting lines,
 * and keeping the grid order in step with the order combo and the order button. Adding and viewing
 * each ask the controller whether pending header changes allow work on lines. They then rebuild
 * the base class's filtered and full ID lists of top-level lines, with the filtered one sorted
 * like the grid, and open an embedded line screen. Deleting splits the selected rows into
 * top-level IDs and child IDs and passes both lists to the controller. The sort handlers update
 * the button image, the combo or the grid sort before calling
 * Ordenar_DataGridView_EntradaMercanciaLinea.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    /// <summary>
    /// Pantalla de Entradas de Mercancía Cabecera
    /// </summary>
    public partial class P_EntradaMercanciaCabecera : P_Base_Mantenimientos
    {
        #region "Eventos generales pantalla"

        #region "Eventos pantalla"

        /// <summary>
        /// Opens the line screen in new mode (opening type 0). Each guard either shows a message
        /// and stops or, for the permission and change checks, simply does nothing further:
        /// administrative closing, accounting closing, add permission, closed document state and
        /// the controller's change check.
        /// </summary>
        private void Add_EntradaMercanciaLinea()
        {
            // The closing-type checks run before the permission check, so a closed period blocks
            // adding whatever permissions the user has. The early return leaves the lists and
            // screens untouched.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ES_CIERRE_ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());

                return;
            }

            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ES_CIERRE_CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());

                return;
            }

            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA, g_lst_INTERNO_Permisos_Modelo, ((int)Enumerados.G_ENUM_ESTADOREGISTRO.ESTADO_REGISTRO_ALTA), true))
            {
                // A document in the closed accounting state only gets the message. No line screen
                // is built and the base lists keep their previous contents.
                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }
                else
                {
                    // Everything below runs only when the controller reports that the header
                    // changes allow working on lines.
                    if (g_obj_Controladora.ComprobarCambios_AfectaLineas())
                    {
                        INTERNO_OpcionesDetalle_Modelo int_Opcion = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA);

                        // The filtered lines are re-sorted here by the same column and direction
                        // the grid uses. This way the ID list given to the base class follows the
                        // order the user sees.
                        List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> lst_Aux = g_obj_Controladora.Filtrar_EntradaMercanciaLinea();

                        if (lst_Aux != null && lst_Aux.Count > 0)
                        {
                            // Starts from the listing's default sort column and switches to the
                            // combo's Identificador only when an item is selected and its
                            // identifier is not blank.
                            string str_CampoOrdenar = g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();

                            if (ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                            {
                                str_CampoOrdenar = ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem).Identificador;
                            }

                            // The direction is read from the order button's Tag, compared as text
                            // against the integer value of DESCENDENTE. Any other Tag value sorts
                            // ascending.
                            if (ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Tag.ToString().Equals(((int)Enumerados.G_ENUM_CBO_COLUMNA_ORDEN.DESCENDENTE).ToString()))
                            {
                                // Sorting uses reflection, so str_CampoOrdenar must be the exact
                                // name of a public property of the line model. For example, with
                                // "idArticulo" and items whose idArticulo values are 7, 3 and 5,
                                // descending order gives 7, 5, 3.
                                lst_Aux = lst_Aux.OrderByDescending(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                            }
                            else
                            {
                                lst_Aux = lst_Aux.OrderBy(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                            }

                            // Only lines whose idEntradaMercanciaLinea_Padre is null are kept, and
                            // only their id is copied. Child lines never appear in the filtered
                            // list.
                            P_Base_Objetos_Filtrados = (from m in lst_Aux where m.idEntradaMercanciaLinea_Padre == null select new INTERNO_Listado_CamposClave_Modelo() { ID = m.id }).ToList();
                        }
                        else
                        {
                            // An empty or null filter result clears the filtered list rather than
                            // leaving the previous one in place.
                            P_Base_Objetos_Filtrados = null;
                        }

                        // The full list is built from the controller's unfiltered collection in
                        // its own order, without the grid sort, and again only from top-level
                        // lines.
                        if (g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                        {
                            P_Base_Objetos_Listado = (from m in g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo
                                                      where m.idEntradaMercanciaLinea_Padre == null
                                                      select new INTERNO_Listado_CamposClave_Modelo()
                                                      {
                                                          // Besides the id, each entry carries the article id
                                                          // and a label joined as code, " - ", description,
                                                          // e.g. "A01" and "Tornillo" give "A01 - Tornillo".
                                                          ID = m.id,
                                                          ID_Aux1 = m.idArticulo,
                                                          Dato_Auxiliar = m.Articulo_Codigo + " - " + m.Articulo_Descripcion,
                                                      }).ToList();
                        }
                        else
                        {
                            P_Base_Objetos_Listado = null;
                        }

                        // The last argument is the count of all lines in the controller's
                        // collection, children included, or 0 when that collection is null.
                        P_EntradaMercanciaLinea frm_P_EntradaMercanciaLinea = new P_EntradaMercanciaLinea(P_Base_ValoresGenerales, P_Base_FechaTrabajo, int_Opcion,
                            g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo, g_obj_Controladora.g_lst_INTERNO_ImportesImpuestos_Modelo,
                            g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado,
                            g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null ? g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count : 0);
                        // Opening type 0 is used here for a new line; viewing uses 1 together with
                        // P_Base_id. The parent identifier is this screen's Tag as text, and the
                        // breadcrumb title appends " -> Alta" to the upper-cased option title.
                        frm_P_EntradaMercanciaLinea.P_Base_TipoAperturaPantalla = 0;
                        frm_P_EntradaMercanciaLinea.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                        frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen = this;
                        frm_P_EntradaMercanciaLinea.P_Base_TituloPantalla_CaminoHormigas = int_Opcion.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                        Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_EntradaMercanciaLinea, Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA);
                    }
                }
            }
        }

        /// <summary>
        /// The view button and a double-click on the grid both go through
        /// Ver_EntradaMercanciaLinea.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver_Click(object sender, EventArgs e)
        {
            Ver_EntradaMercanciaLinea();
        }

        /// <summary>
        /// The event arguments are ignored, so the line opened is the first selected row rather
        /// than the cell that was clicked.
        /// </summary>
        private void ex_dgv_P_EntradaMercanciaCabecera_Lineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Ver_EntradaMercanciaLinea();
        }

        /// <summary>
        /// Opens the line screen on an existing line. It checks the detail permission but not the
        /// closing type or document state, so viewing is still possible when adding and deleting
        /// are blocked. Without rows or a selection it shows the no-selection message.
        /// </summary>
        private void Ver_EntradaMercanciaLinea()
        {
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA, g_lst_INTERNO_Permisos_Modelo, ((int)Enumerados.G_ENUM_ESTADOREGISTRO.ESTADO_REGISTRO_DETALLE), true))
            {
                if (ex_dgv_P_EntradaMercanciaCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows.Count > 0)
                {
                    if (g_obj_Controladora.ComprobarCambios_AfectaLineas())
                    {
                        INTERNO_OpcionesDetalle_Modelo int_Opcion = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA);

                        // Builds the filtered and full ID lists exactly as
                        // Add_EntradaMercanciaLinea does, so a change to one copy should be made
                        // in both.
                        List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> lst_Aux = g_obj_Controladora.Filtrar_EntradaMercanciaLinea();

                        if (lst_Aux != null && lst_Aux.Count > 0)
                        {
                            string str_CampoOrdenar = g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();

                            if (ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                            {
                                str_CampoOrdenar = ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem).Identificador;
                            }

                            if (ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Tag.ToString().Equals(((int)Enumerados.G_ENUM_CBO_COLUMNA_ORDEN.DESCENDENTE).ToString()))
                            {
                                lst_Aux = lst_Aux.OrderByDescending(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                            }
                            else
                            {
                                lst_Aux = lst_Aux.OrderBy(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                            }

                            P_Base_Objetos_Filtrados = (from m in lst_Aux where m.idEntradaMercanciaLinea_Padre == null select new INTERNO_Listado_CamposClave_Modelo() { ID = m.id }).ToList();
                        }
                        else
                        {
                            P_Base_Objetos_Filtrados = null;
                        }

                        if (g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                        {
                            P_Base_Objetos_Listado = (from m in g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo
                                                      where m.idEntradaMercanciaLinea_Padre == null
                                                      select new INTERNO_Listado_CamposClave_Modelo()
                                                      {
                                                          ID = m.id,
                                                          ID_Aux1 = m.idArticulo,
                                                          Dato_Auxiliar = m.Articulo_Codigo + " - " + m.Articulo_Descripcion,
                                                      }).ToList();
                        }
                        else
                        {
                            P_Base_Objetos_Listado = null;
                        }

                        P_EntradaMercanciaLinea frm_P_EntradaMercanciaLinea = new P_EntradaMercanciaLinea(P_Base_ValoresGenerales, P_Base_FechaTrabajo, int_Opcion,
                            g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo, g_obj_Controladora.g_lst_INTERNO_ImportesImpuestos_Modelo,
                            g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado,
                            g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null ? g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count : 0);

                        long Long_IDLineaCabecera = long.Parse(ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows[0].Cells["id"].Value.ToString());
                        if (ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows[0].Cells["idEntradaMercanciaLinea_Padre"].Value != null
                            && !ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows[0].Cells["idEntradaMercanciaLinea_Padre"].Value.ToString().Equals("-1"))
                        {
                            Long_IDLineaCabecera = long.Parse(ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows[0].Cells["idEntradaMercanciaLinea_Padre"].Value.ToString());
                        }

                        // Opening type 1 together with P_Base_id makes the line screen show that
                        // line instead of starting a new one.
                        frm_P_EntradaMercanciaLinea.P_Base_TipoAperturaPantalla = 1;
                        frm_P_EntradaMercanciaLinea.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                        frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen = this;
                        frm_P_EntradaMercanciaLinea.P_Base_id = Long_IDLineaCabecera;
                        frm_P_EntradaMercanciaLinea.P_Base_TituloPantalla_CaminoHormigas = int_Opcion.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                        Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_EntradaMercanciaLinea, Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA);
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }

        /// <summary>
        /// The delete button delegates straight to Borrar_EntradaMercanciaLinea.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar_Click(object sender, EventArgs e)
        {
            Borrar_EntradaMercanciaLinea();
        }

        /// <summary>
        /// Applies the same two closing-type guards as adding, then the delete permission, a
        /// non-empty selection and an open document. Only after all of these does it hand IDs to
        /// the controller.
        /// </summary>
        private void Borrar_EntradaMercanciaLinea()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ES_CIERRE_ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());

                return;
            }

            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ES_CIERRE_CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());

                return;
            }

            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA, g_lst_INTERNO_Permisos_Modelo, ((int)Enumerados.G_ENUM_ESTADOREGISTRO.ESTADO_REGISTRO_BORRAR), true))
            {
                if (ex_dgv_P_EntradaMercanciaCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows.Count > 0)
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        // Selected rows are split by their parent cell. A value above 0 marks a
                        // child line; null, 0 or -1 marks a top-level line. For example, rows (id
                        // 10, parent -1) and (id 11, parent 10) give lst_Long_IDs [10] and
                        // lst_Long_IDsPadreHijo [11].
                        List<long> lst_Long_IDs = new List<long>();
                        List<long> lst_Long_IDsPadreHijo = new List<long>();

                        foreach (DataGridViewRow row in ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows)
                        {
                            if (row.Cells["idEntradaMercanciaLinea_Padre"].Value != null && long.Parse(row.Cells["idEntradaMercanciaLinea_Padre"].Value.ToString()) > 0)
                            {
                                lst_Long_IDsPadreHijo.Add(long.Parse(row.Cells["id"].Value.ToString()));
                            }
                            else
                            {
                                lst_Long_IDs.Add(long.Parse(row.Cells["id"].Value.ToString()));
                            }
                        }

                        // Both lists go to the controller in one call, even when one of them is
                        // empty. The actual database deletion and the grid refresh happen there.
                        g_obj_Controladora.Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos(lst_Long_IDs, lst_Long_IDsPadreHijo);
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }

        /// <summary>
        /// Passes the direction currently held in the button's Tag to Cambiar_Imagen_Boton_Orden
        /// and then re-sorts. Whatever Tag that helper leaves is what the list-building code and
        /// later handlers read as the direction.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaCabecera_Linea_OrdenListado_Click(object sender, EventArgs e)
        {
            if (ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Tag.ToString().Equals(((int)Enumerados.G_ENUM_CBO_COLUMNA_ORDEN.DESCENDENTE).ToString())) //Descendente
            {
                Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_CBO_COLUMNA_ORDEN.DESCENDENTE, ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_CBO_COLUMNA_ORDEN.ASCENDENTE, ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado);
            }

            Ordenar_DataGridView_EntradaMercanciaLinea();
        }

        /// <summary>
        /// Only left clicks act. Clicking a header selects the combo entry whose Identificador
        /// equals the column's Name, and clicking the same column again flips the direction based
        /// on the grid's current SortOrder.
        /// </summary>
        private void ex_dgv_P_EntradaMercanciaCabecera_Lineas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The previous combo column is remembered before the selection changes, so a
                    // repeated click on the same header can be told apart from a click on a new
                    // one.
                    string Str_NombreColumna_Actual = "";
                    if (ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem != null)
                    {
                        Str_NombreColumna_Actual = ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem).Identificador;
                    }

                    // Assigning SelectedItem raises SelectedIndexChanged when the index actually
                    // changes, and that handler sorts the grid. A column without a matching entry
                    // leaves SelectedItem null, the cast below then fails on Identificador, and
                    // the empty catch ends the handler without re-sorting.
                    ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_EntradaMercanciaCabecera_Lineas.Columns[e.ColumnIndex].Name)).FirstOrDefault();

                    if (Str_NombreColumna_Actual.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem).Identificador))
                    {
                        // When the grid is currently ascending, DESCENDENTE is passed to the
                        // helper, and otherwise ASCENDENTE.
                        if (ex_dgv_P_EntradaMercanciaCabecera_Lineas.SortOrder == SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_CBO_COLUMNA_ORDEN.DESCENDENTE, ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_CBO_COLUMNA_ORDEN.ASCENDENTE, ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado);
                        }
                    }

                    // Runs on every left click, whether the column changed or the same column was
                    // clicked again.
                    Ordenar_DataGridView_EntradaMercanciaLinea();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sorts the grid by the column named by the selected combo entry, in the direction held in
        /// the order button's Tag. Ascending is used unless the Tag holds the DESCENDENTE value.
        /// </summary>
        private void ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSortDirection lsd_Orden = ListSortDirection.Ascending;
            if (ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Tag.ToString().Equals(((int)Enumerados.G_ENUM_CBO_COLUMNA_ORDEN.DESCENDENTE).ToString()))
            {
                lsd_Orden = ListSortDirection.Descending;
            }

            // The selected Identificador must match a grid column's Name, because the column is
            // looked up by that name.
            ex_dgv_P_EntradaMercanciaCabecera_Lineas.Sort(ex_dgv_P_EntradaMercanciaCabecera_Lineas.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem).Identificador], lsd_Orden);

            // After the grid's own sort, the shared ordering routine runs as well, just as it does
            // after button and header clicks.
            Ordenar_DataGridView_EntradaMercanciaLinea();
        }

        #endregion

        #endregion
    }
}
