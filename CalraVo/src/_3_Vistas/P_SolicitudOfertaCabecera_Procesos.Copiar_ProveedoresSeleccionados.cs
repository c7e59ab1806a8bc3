/*
 * Builds the columns of the selected-suppliers grid on the copy screen from column definitions
 * held by the controller, and handles how that grid is sorted. The type of each definition decides
 * the column kind, whether it can be edited, its date format and its alignment. A saved screen
 * configuration, when present and not empty, overrides the default visibility, width and display
 * order. Non-hidden columns also become entries in the sort combo box, which the header-click and
 * order-button handlers read before calling Listado_ProveedoresSeleccionados_Ordenar_DataGridView,
 * so column creation needs to run before those handlers.
 */
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera_Procesos : P_Base_Mantenimientos
    {
        #region Listado DataGridView Modelo seleccionado


        /// <summary>
        /// Creates one grid column per definition, in the order the controller's dictionary returns
        /// its values. It appends the name of each visible column to the controller's
        /// visible-columns list.
        /// </summary>
        private void CrearColumnas_ProveedoresSeleccionados()
        {
            // With auto-generation off, the bound data source adds no columns of its own, so only
            // the columns created here are shown, matched by DataPropertyName.
            ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.AutoGenerateColumns = false;

            // The definition list is stored on the controller, so the set used to build this grid
            // stays reachable after this method returns.
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresSeleccionados_Columnas_COPIAR = g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values.ToList();

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo m in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresSeleccionados_Columnas_COPIAR)
            {
                DataGridViewColumn column;

                // Boolean fields get an editable checkbox column; every other type becomes
                // read-only text.
                if (m.TipoDato.Equals(G_ENUM_TIPOSDATOS.Booleano))
                {
                    column = new DataGridViewCheckBoxColumn();
                    
                    column.ReadOnly = false;
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();

                    column.ReadOnly = true;
                }

                // Name and DataPropertyName both use the internal field name, so the same key
                // binds the data and finds the column from saved configuration, combo items and
                // header clicks.
                column.DataPropertyName = m.Descripcion_Interna;
                column.Name = m.Descripcion_Interna;
                column.HeaderText = m.Descripcion_AMostrar;

                // Visibility is decided in priority order. A hidden definition is never shown;
                // otherwise a non-empty saved list of columns to show wins; only without that list
                // does the definition's default apply. Example: if the saved list holds only "X",
                // a column "Y" marked as shown by default stays invisible.
                bool c_visibility = true;

                if (m.Oculto)
                {
                    c_visibility = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR != null &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNASAMOSTRAR != null &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNASAMOSTRAR.Contains(m.Descripcion_Interna))
                    {
                        c_visibility = false;
                    }
                }
                else
                {
                    if (!m.Mostrado_PorDefecto)
                    {
                        c_visibility = false;
                    }
                }

                column.Visible = c_visibility;

                if (c_visibility)
                {
                    // Only visible columns are recorded; columns hidden by any of the three rules
                    // above are left out.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR.Add(m.Descripcion_Interna);
                }

                // "d" is the .NET short-date pattern, so date cells show only the date, in the
                // current culture.
                if (m.TipoDato.Equals(G_ENUM_TIPOSDATOS.Fecha))
                {
                    column.DefaultCellStyle.Format = "d";
                }

                // A saved width for this column takes precedence. Otherwise the definition's width
                // is used only when it is positive, so a width of zero or less leaves the grid's
                // default.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR != null &&
                   g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ANCHO != null &&
                   g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ANCHO.Count > 0 &&
                   g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ANCHO.ContainsKey(m.Descripcion_Interna))
                {
                    column.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ANCHO[m.Descripcion_Interna];
                }
                else
                {
                    if (m.Ancho > 0)
                    {
                        column.Width = m.Ancho;
                    }
                }

                // Integer, decimal, percentage and currency values align right; everything else,
                // dates included, aligns left.
                if (m.TipoDato.Equals(G_ENUM_TIPOSDATOS.Entero) ||
                   m.TipoDato.Equals(G_ENUM_TIPOSDATOS.Decimal) ||
                   m.TipoDato.Equals(G_ENUM_TIPOSDATOS.Porcentaje) ||
                   m.TipoDato.Equals(G_ENUM_TIPOSDATOS.Moneda))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                // Columns are added in definition order, which becomes their initial DisplayIndex
                // until any saved order below changes it.
                ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns.Add(column);

                // The sort combo lists every column that is not marked hidden, even one made
                // invisible by saved configuration or by its default. The internal name is the
                // identifier and the header text is the label.
                if (!m.Oculto)
                {
                    ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(m.Descripcion_Interna, m.Descripcion_AMostrar, null));
                }
            }

            // A saved order is applied only when the configuration has a non-empty order map.
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR != null &&
                g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ORDEN != null &&
                g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<string, int> p in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ORDEN)
                {
                    // Saved display order is applied only after every column exists, because
                    // DisplayIndex is relative to the full column set. A saved key with no
                    // matching column name, or a position outside the grid, is skipped.
                    if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns.Contains(p.Key) && p.Value >= 0 &&
                        p.Value < ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns.Count)
                    {
                        ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[p.Key].DisplayIndex = p.Value;
                    }
                }
            }
        }

        #endregion



        #region Eventos del ordén del DataGridView

        /// <summary>
        /// Reads the button's Tag as the current direction state. A Tag of "1" passes 1 to
        /// Cambiar_Imagen_Boton_Orden and any other value passes 0. The grid is then re-sorted by
        /// the column currently chosen in the combo.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado_Click(object sender, EventArgs e)
        {
            //Según el estado, cambiamos la imagen del botón, y reordenamos la lista
            if (ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
            }
            Listado_ProveedoresSeleccionados_Ordenar_DataGridView();
        }

        /// <summary>
        /// Clicking a header selects that column in the sort combo and re-sorts. When the clicked
        /// column was already the sort field, the button image is first set from the grid's current
        /// SortOrder. A click on a different column changes only the field.
        /// </summary>
        private void ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only left clicks sort; other mouse buttons leave the grid unchanged.
                if (e.Button == MouseButtons.Left)
                {
                    // An empty string means there was no previous selection, so the comparison
                    // below is false on the first click.
                    string c_NombreCampo = "";

                    if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null)
                    {
                        c_NombreCampo = ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador;
                    }

                    // Picks the combo item whose identifier equals the clicked column's Name;
                    // FirstOrDefault yields null when no item matches.
                    ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[e.ColumnIndex].Name)).FirstOrDefault();

                    // Any exception from here onward, including one from a null selection, is
                    // discarded by the empty catch, which ends the handler without sorting.
                    if (c_NombreCampo.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador))
                    {
                        // An ascending order passes 1, and any other order (descending or none)
                        // passes 0.
                        if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SortOrder == SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                        }
                    }

                    // Sorting runs after every successful left click, whether or not the sort
                    // field changed.
                    Listado_ProveedoresSeleccionados_Ordenar_DataGridView();
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
