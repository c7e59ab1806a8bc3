/*
 * Builds and drives the supplier-selection grid on the copy tab of the purchase-order header
 * process form. CrearColumnas_ProveedoresASeleccionar turns the controller's column definitions
 * into grid columns and applies the saved screen configuration for visibility, width and display
 * order. It records the visible column names in a controller list and fills the sort combo with
 * every column not hidden by its definition. The sort button and header-click handlers both set
 * the sort-direction button image and then call
 * Listado_ProveedoresASeleccionar_Ordenar_DataGridView. The handlers match combo items to grid
 * column names, so column creation has to run first.
 */
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Formularios;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using G_ENUM_TIPOSDATOS = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS;

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraCabecera_Procesos : P_Base_Mantenimientos
    {
        private void CrearColumnas_ProveedoresASeleccionar()
        {
            // Columns are bound by DataPropertyName, so turning off auto-generation keeps a bound
            // data source from adding columns beyond those built here.
            ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.AutoGenerateColumns = false;

            // The controller's column list is replaced with the definitions in the order the
            // dictionary enumerates them. That order decides the order in which columns are added
            // and combo items are listed.
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresASeleccionar_Columnas_COPIAR = g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.ToList();

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo column in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresASeleccionar_Columnas_COPIAR)
            {
                // Declaring the column as dynamic lets the check-box and text-box column types
                // share the property-setting code below, with members resolved at runtime.
                dynamic dgvColumn;
                // Boolean columns become editable check boxes. Every other type becomes read-only
                // text.
                if (column.TipoDato.Equals(G_ENUM_TIPOSDATOS.BOOLEAN))
                {
                    dgvColumn = new DataGridViewCheckBoxColumn();
                    dgvColumn.ReadOnly = false;
                }
                else
                {
                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.ReadOnly = true;
                }

                // Name and DataPropertyName both take the internal description. That one string
                // binds the data, keys the saved width and order settings, and matches the combo
                // items' Identificador in the header-click handler.
                dgvColumn.DataPropertyName = column.Descripcion_Interna;
                dgvColumn.Name = column.Descripcion_Interna;
                dgvColumn.HeaderText = column.Descripcion_AMostrar;

                // Columnas a mostrar
                bool bln_Visible = true;

                // Visibility follows this precedence. Oculto always hides the column. Otherwise, a
                // non-empty saved list hides any column missing from it unless NoOcultable is set.
                // With no saved list, Mostrado_PorDefecto decides. For example, with a saved list
                // of {A}, a column B marked NoOcultable stays visible.
                if (column.Oculto)
                {
                    bln_Visible = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR != null &&
                   g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNASAMOSTRAR != null &&
                   g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNASAMOSTRAR.Contains(column.Descripcion_Interna) == false)
                    {
                        if (column.NoOcultable == false)
                        {
                            bln_Visible = false;
                        }
                    }
                }
                else if (column.Mostrado_PorDefecto == false)
                {
                    bln_Visible = false;
                }
                dgvColumn.Visible = bln_Visible;

                // Añadirla al listado columnas a Mostrar
                if (bln_Visible)
                {
                    // Visible column names are collected in the controller's list in creation
                    // order.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR.Add(column.Descripcion_Interna);
                }


                if (column.TipoDato.Equals(G_ENUM_TIPOSDATOS.DATE))
                {
                    // "d" is the current culture's short date pattern. Only DATE columns get it;
                    // DATETIME columns keep the default format.
                    dgvColumn.DefaultCellStyle.Format = "d";
                }

                // Ordenar el ancho de las columnas
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR != null &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ANCHO != null &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ANCHO.Count > 0 &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ANCHO.ContainsKey(column.Descripcion_Interna))
                {
                    // A saved width takes priority over the definition's Ancho. When neither
                    // applies, or Ancho is zero or less, the grid's default width stays.
                    dgvColumn.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ANCHO[column.Descripcion_Interna];
                }
                else
                {
                    if (column.Ancho > 0)
                    {
                        dgvColumn.Width = column.Ancho;
                    }
                }

                // Integer, long, decimal and date-time values are right-aligned. Everything else,
                // including DATE and BOOLEAN, is left-aligned.
                if (column.TipoDato.Equals(G_ENUM_TIPOSDATOS.INTERGER) ||
                    column.TipoDato.Equals(G_ENUM_TIPOSDATOS.DATETIME) ||
                    column.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMALS) ||
                    column.TipoDato.Equals(G_ENUM_TIPOSDATOS.LONG))
                {
                    dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns.Add(dgvColumn);

                if (column.Oculto == false)
                {
                    // Only columns hidden by their definition are left out of the sort combo.
                    // Columns hidden by the saved configuration or by default remain selectable
                    // for sorting.
                    ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(column.Descripcion_Interna, column.Descripcion_AMostrar));
                }
            }



            // Display order is applied only after all columns exist, since DisplayIndex is
            // relative to the full column set. A saved key with no matching column, or a
            // position outside the grid, is skipped.
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR != null &&
                g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ORDEN != null &&
                g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (var item in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns.Contains(item.Key) && item.Value >= 0 &&
                        item.Value < ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns.Count)
                    {
                        // Setting DisplayIndex shifts the other columns. Because entries are
                        // applied in dictionary order, a later entry can move a column placed by
                        // an earlier one.
                        ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns[item.Key].DisplayIndex = item.Value;
                    }
                }
            }
        }

        private void ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado_Click(object sender, EventArgs e)
        {
            // The button's Tag decides the code passed to Funciones.Cambiar_Imagen_Boton_Orden:
            // "1" passes 1 and any other value passes 0. The list is re-sorted after that.
            if (ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
            }
            Listado_ProveedoresASeleccionar_Ordenar_DataGridView();
        }

        private void ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception during the header click is swallowed, and the grid keeps its previous
            // ordering.
            try
            {
                // Only left clicks change the sort.
                if (e.Button == MouseButtons.Left)
                {
                    // The previous combo selection is captured so that a second click on the same
                    // header can be detected.
                    string str_ColumnaAnterior = "";
                    if (ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem != null)
                    {
                        str_ColumnaAnterior = ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador;
                    }
                    // This selects the combo item whose Identificador equals the clicked column's
                    // Name. Columns hidden by their definition have no item, so the selection
                    // becomes null. The cast in the next comparison then throws, and the empty
                    // catch ends the handler without sorting.
                    ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem = (from INTERNO_ComboBox_Modelo m in ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>()
                                        where m.Identificador.Equals(ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns[e.ColumnIndex].Name)
                                        select m).FirstOrDefault();

                    // When the same header is clicked again, the button image is chosen from the
                    // grid's current SortOrder: Ascending passes 1, anything else passes 0.
                    // Clicking a different column leaves the button state as it was.
                    if (str_ColumnaAnterior.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador))
                    {
                        if (ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SortOrder == SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                        }
                    }

                    // Sorting runs on every successful left click, whether the sort column changed
                    // or not.
                    Listado_ProveedoresASeleccionar_Ordenar_DataGridView();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
