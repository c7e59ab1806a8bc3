/*
 * Builds the columns of the supplier-selection grid on the copy screen and handles the controls
 * that re-sort it. The list of column models comes from the controller object. Each column is then
 * given its visibility, width and display order, taken from the saved screen configuration when
 * present and from the column model otherwise. Columns not marked hidden are also offered as
 * choices in the ordering combo. The sort button and header clicks set the direction image on the
 * button, keep the combo in step with the clicked column, and then call
 * Listado_ProveedoresSeleccionados_Ordenar_DataGridView.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using Selsaro_Controles;

using CalraVo._3_Vistas.Controladoras;

using G_ENUM_TIPOSDATOS = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS;

#endregion

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraCabecera_Procesos : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region Funciones

        #region Funciones de Inicio

        /// <summary>
        /// Must run once the grid and combo exist and before data is bound. Each column's Name and
        /// the combo item's Identificador both come from Descripcion_Interna, which is what the
        /// event handlers below use to match them.
        /// </summary>
        private void CrearColumnas_ProveedoresSeleccionados()
        {
            // With automatic generation off, binding shows only the columns built here instead of
            // one column per bound property.
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.AutoGenerateColumns = false;
            // Columns are built in the enumeration order of the dictionary's values, and that
            // order is also the default display order.
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresSeleccionados_Columnas_COPIAR = g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values.ToList<INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresSeleccionados_Columnas_COPIAR)
            {
                DataGridViewColumn g_nColumna_Listado;
                // Logical columns become check boxes and are the only editable columns; every
                // other type is a read-only text box.
                if (g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.Logico))
                {
                    g_nColumna_Listado = new DataGridViewCheckBoxColumn() { ReadOnly = false };
                }
                else
                {
                    g_nColumna_Listado = new DataGridViewTextBoxColumn() { ReadOnly = true };
                }

                // Using the internal description as both the bound property and the column name
                // lets the saved width and order dictionaries be looked up by column name.
                g_nColumna_Listado.DataPropertyName = g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Descripcion_Interna;
                g_nColumna_Listado.Name = g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Descripcion_Interna;
                g_nColumna_Listado.HeaderText = g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Descripcion_AMostrar;

                bool g_bool_Columna_Visible = true;

                // A hidden model column is never shown. Otherwise a non-empty saved list decides
                // on its own, and the default flag applies only when no list is saved. For
                // example, a saved list {"A"} hides column "B" even if "B" is shown by default.
                if (g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Oculto)
                {
                    g_bool_Columna_Visible = false;
                }
                else
                {
                    if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR != null) && 
                        (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNASAMOSTRAR != null) && 
                        (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNASAMOSTRAR.Count > 0))
                    {
                        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNASAMOSTRAR.Contains(g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Descripcion_Interna) == false)
                        {
                            g_bool_Columna_Visible = false;
                        }
                    }
                    else if (g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Mostrado_PorDefecto == false)
                    {
                        g_bool_Columna_Visible = false;
                    }
                }

                g_nColumna_Listado.Visible = g_bool_Columna_Visible;
                if (g_bool_Columna_Visible)
                {
                    // Only the names of visible columns are recorded in the controller's list.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR.Add(g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Descripcion_Interna);
                }
                
                if (g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.Fecha))
                {
                    // "d" is the short date pattern of the current culture.
                    g_nColumna_Listado.DefaultCellStyle.Format = "d";
                }

                // A saved width takes priority. Without one, the model's Ancho is used when
                // positive, so zero or a negative value leaves the grid's default width.
                if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR != null) && 
                    (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ANCHO != null) && 
                    (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ANCHO.Count > 0) && 
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ANCHO.ContainsKey(g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Descripcion_Interna))
                {
                    g_nColumna_Listado.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ANCHO[g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Descripcion_Interna];
                }
                else
                {
                    if (g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Ancho > 0)
                    {
                        g_nColumna_Listado.Width = g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Ancho;
                    }
                }

                // Numeric, currency and percentage columns are right-aligned so digits line up,
                // and all others are left-aligned.
                if (g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.Decimal) || 
                    g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.Entero) || 
                    g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.MonedaEconomica) || 
                    g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.Porcentaje))
                {
                    g_nColumna_Listado.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    g_nColumna_Listado.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns.Add(g_nColumna_Listado);

                // This test ignores the saved visibility, so a column hidden only by configuration
                // can still be chosen as the sort key in the combo.
                if (g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Oculto == false)
                {
                    ((ComboBox)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado).Items.Add(new INTERNO_ComboBox_Modelo(g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Descripcion_Interna, g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Columna.Descripcion_AMostrar));
                }
            }

            // Display order is applied only after all columns are added. Each saved key is looked
            // up by column name; keys matching no column or positions outside the grid are skipped.
            if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR != null) && 
                (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ORDEN != null) && 
                (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ORDEN.Count > 0))
            {
                foreach (KeyValuePair<string, int> g_Kvp_LISTADO_COLUMNAS_ORDEN in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_COLUMNAS_ORDEN)
                {
                    if (this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns.Contains(g_Kvp_LISTADO_COLUMNAS_ORDEN.Key) &&
                        (g_Kvp_LISTADO_COLUMNAS_ORDEN.Value >= 0) &&
                        (g_Kvp_LISTADO_COLUMNAS_ORDEN.Value < this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns.Count))
                    {
                        // Setting DisplayIndex shifts the other columns, so a later entry can move
                        // a column placed by an earlier one. The final layout therefore depends on
                        // the order in which the dictionary is enumerated.
                        this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[g_Kvp_LISTADO_COLUMNAS_ORDEN.Key].DisplayIndex = g_Kvp_LISTADO_COLUMNAS_ORDEN.Value;
                    }
                }
            }

        }

        #endregion

        #region Funciones de Eventos

        /// <summary>
        /// A Tag of "1" sends 1 to Cambiar_Imagen_Boton_Orden, and any other Tag sends 0. The list
        /// is then re-sorted by whatever the combo currently selects.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado_Click(object sender, EventArgs e)
        {
            if (ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
            }

            Listado_ProveedoresSeleccionados_Ordenar_DataGridView();
        }

        /// <summary>
        /// A left click on a header makes that column the combo's sort key. The direction image is
        /// changed only when the clicked column was already the key.
        /// </summary>
        private void ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception thrown by the lookup, the casts or the sort is caught and discarded
            // below, so a failed header sort shows the user no error.
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Stays empty when nothing is selected, so a first click never counts as
                    // clicking the same column again.
                    string g_str_NombreComboLetra = "";

                    if (ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null)
                    {
                        g_str_NombreComboLetra = ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador;
                    }

                    // Finds the combo item whose Identificador equals the clicked column's Name.
                    // FirstOrDefault gives null if no item matches.
                    ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem = ((Selsaro_Controles.Selsaro_ComboBox)(ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado)).Items.Cast<INTERNO_ComboBox_Modelo>().Where((INTERNO_ComboBox_Modelo m) => m.Identificador.Equals(ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[e.ColumnIndex].Name)).FirstOrDefault();

                    // Re-clicking the current key sets the image from the grid's existing
                    // SortOrder: Ascending passes 1, while Descending or None passes 0. Clicking a
                    // different column leaves the button image as it is.
                    if (g_str_NombreComboLetra.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador))
                    {
                        if (ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SortOrder == SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                        }
                    }

                    // Runs for every left click, whether or not the column changed, so the sort is
                    // redone with the current combo and button state.
                    Listado_ProveedoresSeleccionados_Ordenar_DataGridView();
                }
            }
            catch
            {
                /*Se ha producido un error al ordenar por la columna seleccionada por lo que no hacemos nada*/
            }
        }

        #endregion

        #endregion
    }
}
