/*
 * Builds and drives the Acumulado grid of the accounting report screen. Its columns come from the
 * controller's column definitions, with any saved screen configuration overriding visibility,
 * width and display order, and the names of visible columns go into the controller's
 * g_lst_ColumnasAMostrar_ACUMULADO. The filters button opens a modal dialog over the same
 * definitions, grid columns and current filters. On accept, the chosen columns and filters are
 * copied back into the controller, the button image shows whether filters are active, and the
 * controller refills the grid.
 */
using System;
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_Controles;
using System.Windows.Forms;
using Selsaro_Formularios;
using System.Linq;

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableCabecera : P_Base_Mantenimientos
    {
        #region LISTADO ACUMULADO
        /// <summary>
        /// Columns are added here rather than generated from the data source. Visible names are
        /// only appended to the controller's list and columns only added to the grid, so this
        /// expects both to start empty.
        /// </summary>
        private void CrearColumnas_Listado_Acumulado()
        {
            ex_dgv_P_InformeContableCabecera_Acumulado.AutoGenerateColumns = false;
            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> lst_VLC_List_COLUMNAS = g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.LISTADO_COLUMNAS().Values.ToList<INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo VLC_List_COLUMNAS in lst_VLC_List_COLUMNAS)
            {
                // Declared dynamic so one variable can hold either column type and take the shared
                // property assignments below, resolved at run time.
                dynamic dyn_VLC_ColDgv;
                if (VLC_List_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOTON))
                {
                    dyn_VLC_ColDgv = new DataGridViewButtonColumn();
                }
                else
                {
                    dyn_VLC_ColDgv = new DataGridViewTextBoxColumn();
                }
                dyn_VLC_ColDgv.DataPropertyName = VLC_List_COLUMNAS.Descripcion_Interna;
                dyn_VLC_ColDgv.Name = VLC_List_COLUMNAS.Descripcion_Interna;
                dyn_VLC_ColDgv.HeaderText = VLC_List_COLUMNAS.Descripcion_AMostrar;
                // Visibility precedence: Oculto always hides. Otherwise a non-empty saved list
                // decides, and Mostrado_PorDefecto is used only when no saved list exists.
                // Example: saved list ["A","B"] hides column "C" even if it is shown by default.
                bool bol_Visible = true;
                if (VLC_List_COLUMNAS.Oculto)
                {
                    bol_Visible = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNASAMOSTRAR.Contains(VLC_List_COLUMNAS.Descripcion_Interna))
                    {
                        bol_Visible = false;
                    }
                }
                else if (!VLC_List_COLUMNAS.Mostrado_PorDefecto)
                {
                    bol_Visible = false;
                }
                dyn_VLC_ColDgv.Visible = bol_Visible;
                if (bol_Visible)
                {
                    g_obj_Controladora.g_lst_ColumnasAMostrar_ACUMULADO.Add(VLC_List_COLUMNAS.Descripcion_Interna);
                }
                if (VLC_List_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATE))
                {
                    // "d" is the standard short date pattern of the current culture.
                    dyn_VLC_ColDgv.DefaultCellStyle.Format = "d";
                }
                // A saved width for this column wins. Otherwise the definition's Ancho applies
                // only when positive, and a zero or negative value leaves the grid's default
                // width.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ANCHO.ContainsKey(VLC_List_COLUMNAS.Descripcion_Interna))
                {
                    dyn_VLC_ColDgv.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ANCHO[VLC_List_COLUMNAS.Descripcion_Interna];
                }
                else
                {
                    if (VLC_List_COLUMNAS.Ancho > 0)
                    {
                        dyn_VLC_ColDgv.Width = VLC_List_COLUMNAS.Ancho;
                    }
                }
                dyn_VLC_ColDgv.ReadOnly = true;
                // INT, DECIMAL and DATETIME cells align right. DATE is not in this test, so date
                // columns align left with text.
                if (VLC_List_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) || VLC_List_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || VLC_List_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                {
                    dyn_VLC_ColDgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    dyn_VLC_ColDgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                ex_dgv_P_InformeContableCabecera_Acumulado.Columns.Add(dyn_VLC_ColDgv);
            }
            // Display order is applied after every column exists, so each DisplayIndex is set
            // against the full set. Saved keys with no matching column are skipped.
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<string, int> order in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_InformeContableCabecera_Acumulado.Columns.Contains(order.Key))
                        ex_dgv_P_InformeContableCabecera_Acumulado.Columns[order.Key].DisplayIndex = order.Value;
                }
            }

        }

        private void ex_btn_P_InformeContableCabecera_Acumulado_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Acumulado(ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Location.X, 0);
        }

        private void MostrarOcultar_Columnas_Y_Fitros_Acumulado(int _int_PosicionX, int _int_PosicionY)
        {
            // The dialog gets the live column collection and the controller's current filter
            // dictionary.
            PE_Listados_Filtros frm_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO, ex_dgv_P_InformeContableCabecera_Acumulado.Columns, g_obj_Controladora.g_dct_ListadoFiltros_ACUMULADO);
            frm_Listados_Filtros.ShowDialog();
            // If the dialog is closed without accepting, columns, filters and the grid stay as
            // they were.
            if (frm_Listados_Filtros.g_bol_BotonAceptar)
            {
                // The controller's list is replaced by the dialog's list itself, and every
                // column's visibility is then set only by membership in it.
                g_obj_Controladora.g_lst_ColumnasAMostrar_ACUMULADO = frm_Listados_Filtros.g_lst_ColumnasAMostrar;
                foreach (DataGridViewColumn col_dgv in ex_dgv_P_InformeContableCabecera_Acumulado.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_ACUMULADO.Contains(col_dgv.Name))
                    {
                        col_dgv.Visible = true;
                    }
                    else
                    {
                        col_dgv.Visible = false;
                    }
                }
                // The dialog's filters are cast to Dictionary<string, dynamic> and copied into a
                // new dictionary, so later changes to the dialog's dictionary do not reach the
                // controller. The values themselves are shared, not copied. A different runtime
                // type would throw InvalidCastException.
                g_obj_Controladora.g_dct_ListadoFiltros_ACUMULADO = ((Dictionary<string, dynamic>)frm_Listados_Filtros.g_dct_ListadoFiltros).ToDictionary(
                    entry => entry.Key,
                    entry => entry.Value);
                // A non-empty filter set selects G_FILTRO_OFF and an empty or null one selects
                // FILTROEMBUDO. Asignar_Imagen then applies the chosen image to the button.
                if (g_obj_Controladora.g_dct_ListadoFiltros_ACUMULADO != null && g_obj_Controladora.g_dct_ListadoFiltros_ACUMULADO.Count > 0)
                {
                    this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.G_FILTRO_OFF;
                }
                else
                {
                    this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.FILTROEMBUDO;
                }
                Imagenes.Asignar_Imagen(this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros);
                // Refilling comes last so the controller reads the columns and filters just
                // stored.
                g_obj_Controladora.Rellenar_DataGrid_Acumulado();
            }
        }
        private void ex_btn_P_InformeContableCabecera_Acumulado_Add_Click(object sender, EventArgs e)
        {
            Add_Acumulado();
        }
        #endregion
    }
}
