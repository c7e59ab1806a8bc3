/*
 * Drives the panel for copying an order to other suppliers: a grid of suppliers to pick from plus
 * a list of suppliers already picked. A sort combo and a direction button reorder the grid, and
 * changes to the search text, filter column or match checkboxes restart a shared filter timer. A
 * filters dialog sets which columns are visible and may refresh the rows through the controller.
 * Ticking a row's checkbox, or using the mark or unmark buttons, passes supplier ids to the
 * controller. Column definitions and filter state live on g_obj_Controladora, and
 * g_bol_Modificando_ProveedoresASeleccionar_COPIAR keeps the cell-change handler from re-entering
 * itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraCabecera_Procesos : P_Base_Mantenimientos
    {
        #region "Copiar a otros proveedores list..."

        /// <summary>
        /// Sorts by the column whose name is the selected combo item's Identificador, but only when
        /// that id is not blank. It then calls the shared sort method, which sorts again and falls
        /// back to the default column when no id is set.
        /// </summary>
        private void ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSortDirection l_ListSortDirection = ListSortDirection.Ascending;
            // A Tag of "1" on the direction button means descending; any other tag value keeps the
            // ascending order set just above.
            if (ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag.ToString().Equals("1")) { l_ListSortDirection = ListSortDirection.Descending; }

            // Do the sort
            if (ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem != null &&
                !String.IsNullOrWhiteSpace(((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador))
            {
                ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Sort(ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador], l_ListSortDirection);
            }

            //DespuesAplicarOrdenacionLista
            Listado_ProveedoresASeleccionar_Ordenar_DataGridView();
        }

        /// <summary>
        /// Public so other code can re-apply the current order after the rows change. It does
        /// nothing on an empty grid. Any exception, such as a column name that the grid does not
        /// have, is caught and ignored, so the grid keeps its previous order.
        /// </summary>
        public void Listado_ProveedoresASeleccionar_Ordenar_DataGridView()
        {
            try
            {
                if (ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows.Count > 0)
                {
                    ListSortDirection l_ListSortDirection = ListSortDirection.Ascending;
                    if (ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag.ToString().Equals("1")) { l_ListSortDirection = ListSortDirection.Descending; }

                    // Unlike the event handler, this check trims the id itself, so a blank id
                    // takes the default-column branch instead of skipping the sort.
                    if (ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem != null &&
                        ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Sort(ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador], l_ListSortDirection);
                    }
                    else
                    {
                        // The default column name comes from the listing definition on the
                        // controller, so the grid is always sorted by some column once it has
                        // rows.
                        ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Sort(ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], l_ListSortDirection);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Changing the filter column only matters when there is search text. With an empty search
        /// box the timer is left alone and no filtering is scheduled.
        /// </summary>
        private void ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Text.Trim().Length > 0)
            {
                // Stop followed by Start restarts the timer's interval, so several quick changes
                // lead to a single tick.
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Stop();
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Start();
            }
        }

        private void ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            // Typing schedules filtering only once a filter column has been chosen in the combo.
            if (ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.SelectedItem != null)
            {
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Stop();
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Start();
            }
        }

        /// <summary>
        /// Toggling whole-word matching always restarts the timer, even when the search box is
        /// empty.
        /// </summary>
        private void ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta_CheckedChanged(object sender, EventArgs e)
        {
            g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Stop();
            g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Start();
        }

        private void ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas_CheckedChanged(object sender, EventArgs e)
        {
            g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Stop();
            g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Start();
        }

        /// <summary>
        /// Passes the button's X position and 0 as the position arguments of the dialog helper.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Provedores(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Location.X, 0);
        }

        /// <summary>
        /// Opens the columns-and-filters dialog modally with the listing definition, the grid's
        /// columns and the current stored filters. Nothing changes when the dialog is closed
        /// without accepting. On accept, the dialog decides whether a full reload is needed through
        /// g_bol_RecargarListado.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_Provedores(int _int_PosicionX, int _int_PosicionY)
        {
            PE_Listados_Filtros F = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR, ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns, g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR);
            F.ShowDialog();

            if (F.g_bol_BotonAceptar)
            {
                g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR = F.g_lst_ColumnasAMostrar;

                // Visibility is matched by column Name. Any column missing from the chosen list is
                // hidden, so an empty list hides every column.
                foreach (DataGridViewColumn l_DataGridViewColumn in ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR.Contains(l_DataGridViewColumn.Name)) { l_DataGridViewColumn.Visible = true; }
                    else { l_DataGridViewColumn.Visible = false; }
                }

                //IF - Filtros modificados
                if (F.g_bol_RecargarListado)
                {
                    // Same copy-or-empty rule as the branch below, followed by a refill with the
                    // current search text and true as the second argument.
                    g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR = F.g_dct_ListadoFiltros == null ? new Dictionary<string, object>() : F.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                    g_obj_Controladora.Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Text, true);
                }
                else
                {
                    // A refill is skipped only when both the old and the new filters are null or
                    // empty. For example, old {} and new {} means no refill, while one old entry
                    // and new {} refills so that removing the filter takes effect.
                    bool l_bol_RecargarListadoPorFiltros = true;
                    if ((this.g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR == null || this.g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR.Count == 0) && (F.g_dct_ListadoFiltros == null || F.g_dct_ListadoFiltros.Count == 0)) { l_bol_RecargarListadoPorFiltros = false; }

                    // Dictionary is copied with ToDictionary, so later changes made through the
                    // dialog's own dictionary do not reach the stored filters. A null
                    // F.g_dct_ListadoFiltros is stored as an empty dictionary, which the refill
                    // reads without a null check.
                    g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR = F.g_dct_ListadoFiltros == null ? new Dictionary<string, object>() : F.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                    if (l_bol_RecargarListadoPorFiltros)
                    {
                        // This refill passes false where the reload branch passes true.
                        g_obj_Controladora.Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Text, false);
                    }
                }
            }
        }

        /// <summary>
        /// Commits the edit on mouse up, so a checkbox click raises CellValueChanged at once
        /// instead of when the cell loses focus.
        /// </summary>
        private void ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            //VisualizarCeldas
            ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Sends a single row's tick to the controller. The flag stops nested calls while the
        /// controller's update changes cells and raises this event again.
        /// </summary>
        private void ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!g_bol_Modificando_ProveedoresASeleccionar_COPIAR)
                {
                    g_bol_Modificando_ProveedoresASeleccionar_COPIAR = true;

                    //INICIO - Celdas que puede tener el datagridview

                    KeyValuePair<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> l_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Seleccionado =
                        (g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS()).Where(m => m.Key.Equals("Seleccionar")).FirstOrDefault();
                    // Proceeds only if the listing defines a "Seleccionar" column of type
                    // BooleanoColor_Check. FirstOrDefault on the pairs gives a default pair with a
                    // null Value when that key is absent.
                    if (l_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Seleccionado.Value != null && l_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Seleccionado.Value.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BooleanoColor_Check))
                    {
                        // The row's supplier id is read from the cell named "id" and must parse as
                        // a long. A header row index of -1 or a missing value throws and ends in
                        // the catch.
                        long l_int_IdColumna = long.Parse(ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows[e.RowIndex].Cells["id"].Value.ToString());
                        // Reads whichever cell raised the event and parses it as a bool. Text such
                        // as "True" or "False" parses, and anything else throws into the catch.
                        bool l_bol_Valor = bool.Parse(ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado[e.ColumnIndex, e.RowIndex].Value.ToString());

                        g_obj_Controladora.Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Individual(l_int_IdColumna, l_bol_Valor);
                    }

                    //FIN - Script comun
                    g_bol_Modificando_ProveedoresASeleccionar_COPIAR = false;
                }
            }
            catch (Exception)
            {
                // Resets the guard after a failure so that later edits are not ignored for good.
                g_bol_Modificando_ProveedoresASeleccionar_COPIAR = false;
            }
        }

        /// <summary>
        /// Marks every supplier by passing null instead of an id list. Nothing is sent when the
        /// grid is empty.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Copiar_ProveedoresASeleccionar_MarcarTodo_Click(object sender, EventArgs e)
        {
            if (this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows.Count > 0)
            {
                g_obj_Controladora.Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar(true, null);
            }
        }

        /// <summary>
        /// Same as mark-all but with false, which unmarks everything. Again null stands in for an
        /// id list.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Copiar_ProveedoresASeleccionar_DesmarcarTodos_Click(object sender, EventArgs e)
        {
            if (this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows.Count > 0)
            {
                g_obj_Controladora.Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar(false, null);
            }
        }

        /// <summary>
        /// Marks only the highlighted rows, and needs at least one row and one selected row.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Copiar_ProveedoresASeleccionar_MarcarSeleccionados_Click(object sender, EventArgs e)
        {
            if (this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows.Count > 0 && this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SelectedRows.Count > 0)
            {
                String l_str_CampoId = "id";
                // Takes the name of the first column flagged ColumnaClave as the key cell, keeping
                // "id" when no column is flagged.
                INTERNO_ABS_Listado_ColumnasDatos_Modelo l_INTERNO_ABS_Listado_ColumnasDatos_Modelo = ((this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS()).Values).Where(m => m.ColumnaClave == true).FirstOrDefault();
                if (l_INTERNO_ABS_Listado_ColumnasDatos_Modelo != null) { l_str_CampoId = l_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna; }

                System.Collections.Generic.List<long> l_lst_ListadoId = new System.Collections.Generic.List<long>();
                foreach (DataGridViewRow l_DataGridViewRow in this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SelectedRows)
                {
                    // Each selected row's key cell must parse as a long. For example, rows with
                    // keys 10, 12 and 15 give [10, 12, 15], in the order SelectedRows lists them.
                    l_lst_ListadoId.Add(long.Parse(l_DataGridViewRow.Cells[l_str_CampoId].Value.ToString()));
                }

                g_obj_Controladora.Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar(true, l_lst_ListadoId);
            }
        }

        /// <summary>
        /// Mirrors the mark-selected handler but passes false, so the same ids are unmarked.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados_Click(object sender, EventArgs e)
        {
            if (this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows.Count > 0 && this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SelectedRows.Count > 0)
            {
                String l_str_CampoId = "id";
                INTERNO_ABS_Listado_ColumnasDatos_Modelo l_INTERNO_ABS_Listado_ColumnasDatos_Modelo = ((this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS()).Values).Where(m => m.ColumnaClave == true).FirstOrDefault();
                if (l_INTERNO_ABS_Listado_ColumnasDatos_Modelo != null) { l_str_CampoId = l_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna; }

                System.Collections.Generic.List<long> l_lst_ListadoId = new System.Collections.Generic.List<long>();
                foreach (DataGridViewRow l_DataGridViewRow in this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SelectedRows)
                {
                    l_lst_ListadoId.Add(long.Parse(l_DataGridViewRow.Cells[l_str_CampoId].Value.ToString()));
                }

                g_obj_Controladora.Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar(false, l_lst_ListadoId);
            }
        }

        #endregion

        #region "Copiar a otros proveedores list Seleccionados..."

        private void Cargar_Filtros_Textos_ProveedoresSeleccionados()
        {
            //Limpiar Filtros
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Items.Clear();

            //Cargar Filtros TODOS
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Items.Add(new INTERNO_ComboBox_Modelo("-1", "Todos"));

            //Cargar Filtros Columnas
            System.Collections.Generic.List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> l_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo =
                (g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values).Where(m => m.Mostrar_ParaFiltrar == true &&
                                                                                                                                                            m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.String)).ToList();

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo l_INTERNO_ABS_Listado_ColumnasDatos_Modelo in l_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo)
            {
                // Each item holds the column's internal name as its id and its display text as the
                // label. The same object is added to the controller's list and to the combo.
                INTERNO_ComboBox_Modelo l_Mod = new INTERNO_ComboBox_Modelo(l_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna, l_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_AMostrar);
                g_obj_Controladora.g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresSeleccionados_COPIAR.Add(l_Mod);
                this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Items.Add(l_Mod);
            }
        }

        #endregion
    }
}
