/*
 * Builds the breakdown grid's columns from the controller's column catalogue and sets each one's
 * type, visibility, width, date format, alignment and display order. Saved screen configuration is
 * used where present, and catalogue defaults are used otherwise. Names of visible columns go into
 * the controller's shared list. The filter button opens a modal dialog built from the grid's
 * current columns. On accept, the controller's visible-column list and filter dictionary are
 * replaced, visibility is re-applied, the button image is swapped and the controller refills the
 * grid.
 */
#region USING

using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#endregion //USING

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableLinea : P_Base_Mantenimientos
    {
        #region DESCRIPCIÓN: Rutina

        private void CrearColumnas_Listado_Desglose()
        {
            // With auto-generation off, binding adds no columns of its own, so only the columns
            // built below appear and each binds through its DataPropertyName.
            ex_dgv_P_InformeContableLinea_Desglose.AutoGenerateColumns = false;

            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> l_lst_ListaColumnas = g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.LISTADO_COLUMNAS().Values.ToList();

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo l_obj_ColumnasDatos in l_lst_ListaColumnas)
            {
                // Declared dynamic so the shared property assignments below work on either column
                // type without a cast.
                dynamic l_dgv_Columna = null;

                #region Imagenes
                // Catalogue entries typed IMAGEN become button columns, and every other type
                // becomes a text column.
                if (l_obj_ColumnasDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.IMAGEN))
                {
                    l_dgv_Columna = new DataGridViewButtonColumn();
                }
                else
                {
                    l_dgv_Columna = new DataGridViewTextBoxColumn();
                }
                #endregion

                // Descripcion_Interna is both the bound property and the column Name, and that
                // Name is the key later matched against the visible-column list and the saved
                // order and width keys.
                l_dgv_Columna.DataPropertyName = l_obj_ColumnasDatos.Descripcion_Interna;
                l_dgv_Columna.Name = l_obj_ColumnasDatos.Descripcion_Interna;
                l_dgv_Columna.HeaderText = l_obj_ColumnasDatos.Descripcion_AMostrar;

                // Visibility precedence: Oculto always hides. Otherwise a non-empty saved list
                // decides by membership, and only with no saved list does Mostrado_PorDefecto
                // apply. Example: a column with Mostrado_PorDefecto true that is absent from a
                // saved list of three names stays hidden.
                bool l_bol_Mostrado = true;

                if (l_obj_ColumnasDatos.Oculto == true)
                {
                    l_bol_Mostrado = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNASAMOSTRAR != null &&
                         g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNASAMOSTRAR.Contains(l_obj_ColumnasDatos.Descripcion_Interna) == false)
                    {
                        l_bol_Mostrado = false;
                    }
                }
                else if (l_obj_ColumnasDatos.Mostrado_PorDefecto == false)
                {
                    l_bol_Mostrado = false;
                }

                l_dgv_Columna.Visible = l_bol_Mostrado;

                if (l_bol_Mostrado == true)
                {
                    // Only visible columns are recorded in the controller's shared list, which the
                    // filter dialog path later replaces.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_DESGLOSE.Add(l_obj_ColumnasDatos.Descripcion_Interna);
                }

                #region Si el tipo es Fecha
                if (l_obj_ColumnasDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                {
                    // The "d" format shows dates in the current culture's short date pattern.
                    l_dgv_Columna.DefaultCellStyle.Format = "d";
                }
                #endregion

                // A saved width for this exact column name wins. Otherwise the catalogue Ancho is
                // used only when positive, so an Ancho of 0 keeps the grid's default width.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ANCHO != null &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ANCHO.Count > 0 &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ANCHO.ContainsKey(l_obj_ColumnasDatos.Descripcion_Interna))
                {
                    l_dgv_Columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ANCHO[l_obj_ColumnasDatos.Descripcion_Interna];

                }
                else
                {
                    if (l_obj_ColumnasDatos.Ancho > 0)
                    {
                        l_dgv_Columna.Width = l_obj_ColumnasDatos.Ancho;
                    }
                }

                // Every column is read-only, whatever its type.
                l_dgv_Columna.ReadOnly = true;

                #region Numéricos
                // DECIMAL, ENTERO and NUMERO columns are right-aligned so digits line up, and all
                // other types are left-aligned.
                if (l_obj_ColumnasDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) ||
                    l_obj_ColumnasDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO) ||
                    l_obj_ColumnasDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NUMERO)
                    )
                {
                    l_dgv_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    l_dgv_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                #endregion

                ex_dgv_P_InformeContableLinea_Desglose.Columns.Add(l_dgv_Columna);
            }


            // Saved display order is applied only after every column has been added, since each
            // DisplayIndex is a position among the grid's full set of columns.
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE != null &&
                g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ORDEN != null &&
                g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<string, int> item in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ORDEN)
                {
                    // A saved key that names no column added above is skipped.
                    if (ex_dgv_P_InformeContableLinea_Desglose.Columns.Contains(item.Key))
                        ex_dgv_P_InformeContableLinea_Desglose.Columns[item.Key].DisplayIndex = item.Value;
                }
            }
        }

        /// <summary>
        /// Evento que salta cuando se hace click en el boton de filtro
        /// </summary>
        private void ex_btn_P_InformeContableLinea_Desglose_Filtros_Click(System.Object sender, System.EventArgs e)
        {
            // The dialog is placed using the button's X position, with Y always 0.
            MostrarOcultar_Columnas_Y_Fitros_Desglose(ex_btn_P_InformeContableLinea_Desglose_Filtros.Location.X, 0);
        }

        private void MostrarOcultar_Columnas_Y_Fitros_Desglose(int _int_PosicionX, int _int_PosicionY)
        {
            // The dialog receives the catalogue, the grid's live column collection and the
            // controller's current filters.
            PE_Listados_Filtros l_frm_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE, ex_dgv_P_InformeContableLinea_Desglose.Columns, g_obj_Controladora.g_dct_ListadoFiltros_DESGLOSE);

            l_frm_Filtros.ShowDialog();

            // If the dialog is closed without accepting, columns, filters and grid data are left
            // unchanged.
            if (l_frm_Filtros.g_bol_BotonAceptar == true)
            {
                g_obj_Controladora.g_lst_ColumnasAMostrar_DESGLOSE = l_frm_Filtros.g_lst_ColumnasAMostrar;

                foreach (DataGridViewColumn l_dgv_Col in ex_dgv_P_InformeContableLinea_Desglose.Columns)
                {
                    // From here on, visibility depends only on the dialog's list, so Oculto and
                    // Mostrado_PorDefecto are not checked again.
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_DESGLOSE.Contains(l_dgv_Col.Name))
                    {
                        l_dgv_Col.Visible = true;
                    }
                    else
                    {
                        l_dgv_Col.Visible = false;
                    }
                }

                // The filters are stored as a new dictionary with the same keys and values, not as
                // the dialog's own dictionary object.
                g_obj_Controladora.g_dct_ListadoFiltros_DESGLOSE = l_frm_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                // The filter button's image reflects whether at least one filter is now active.
                if (g_obj_Controladora.g_dct_ListadoFiltros_DESGLOSE != null && g_obj_Controladora.g_dct_ListadoFiltros_DESGLOSE.Count > 0)
                {
                    ex_btn_P_InformeContableLinea_Desglose_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.SELSARO_FILTRO_ADD;
                }
                else
                {
                    ex_btn_P_InformeContableLinea_Desglose_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.SELSARO_FILTRO;
                }

                // Called after the enum is set, to apply the chosen image to the button.
                Imagenes.Asignar_Imagen(ex_btn_P_InformeContableLinea_Desglose_Filtros);

                // The grid is refilled last, after the new column list and filters are stored on
                // the controller, so the refill uses them.
                g_obj_Controladora.Rellenar_DataGrid_Desglose();
            }
        }


        #endregion //DESCRIPCIÓN: Rutina

        private void ex_btn_P_InformeContableLinea_Desglose_Add_Click(object sender, EventArgs e)
        {
            // The add button only delegates to Add_Desglose.
            Add_Desglose();
        }
    }
}
