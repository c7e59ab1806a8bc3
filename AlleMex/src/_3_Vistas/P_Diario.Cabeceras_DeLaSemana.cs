/*
 * Builds and drives the grid of week headers on the P_Diario form. Column creation reads column
 * models from the controller's listing object. It sets each column's visibility, width, format and
 * alignment from the saved screen configuration or from the model's defaults, and it fills the
 * sort-order combo. The sort button, combo, header click and filter dialog handlers all end by
 * asking the controller to refill the grid with the text of the entry-number search box. The flag
 * g_bol_Modificando_Orden_Cabeceras_DeLaSemana keeps the combo handler from refilling while a
 * header click changes the combo's selection, so each header click causes a single refill.
 */
using Selsaro_Aplicacion.General;
using Selsaro_General;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Selsaro_Aplicacion.General.Imagenes;
using static Selsaro_Aplicacion.General.Enumerados;

namespace AlleMex._3_Vistas
{
    public partial class P_Diario : P_Base_Mantenimientos
    {
        #region Cabeceras_DeLaSemana
        /// <summary>
        /// Each call adds columns, combo items and visible names without clearing anything first,
        /// so it expects an empty grid, an empty combo and an empty visible-column list.
        /// </summary>
        private void CrearColumnas_Listado_Cabeceras_DeLaSemana()
        {
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.AutoGenerateColumns = false;
            // Columns are added in the order the dictionary's Values enumerate; any saved display
            // order is applied only after all columns exist.
            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> lst_Columnas = g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELASEMANA.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl in lst_Columnas)
            {
                // Declared dynamic so the same property assignments below work on either the
                // button or the text column type.
                dynamic dgColum = null;
                if (mdl.TipoDato.Equals(G_ENUM_TIPOSDATOS.BUTTON))
                {
                    dgColum = new DataGridViewButtonColumn();
                }
                else
                {
                    dgColum = new DataGridViewTextBoxColumn();
                }
                dgColum.DataPropertyName = mdl.Descripcion_Interna;
                dgColum.Name = mdl.Descripcion_Interna;
                dgColum.HeaderText = mdl.Descripcion_AMostrar;
                // Visibility rule: NoOcultable columns are always shown and Oculto columns are
                // hidden. A non-empty saved list decides the rest; without one,
                // Mostrado_PorDefecto decides. Example: saved list ["Fecha"] and a column "Numero"
                // with neither flag set gives a hidden "Numero".
                bool bol_Mostrar = true;
                if (!mdl.NoOcultable)
                {
                    if (mdl.Oculto)
                    {
                        bol_Mostrar = false;
                    }
                    else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                    {
                        if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_COLUMNASAMOSTRAR.Contains(mdl.Descripcion_Interna))
                        {
                            if (!mdl.NoOcultable)
                            {
                                bol_Mostrar = false;
                            }
                        }
                    }
                    else if (!mdl.Mostrado_PorDefecto)
                    {
                        bol_Mostrar = false;
                    }
                }
                dgColum.Visible = bol_Mostrar;
                if (bol_Mostrar)
                {
                    // Records the visible names in the controller; the filter dialog later
                    // replaces this list wholesale.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELASEMANA.Add(mdl.Descripcion_Interna);
                }
                if (mdl.TipoDato.Equals(G_ENUM_TIPOSDATOS.DATETIME))
                {
                    // "d" is the short date pattern of the current culture, so the time part is
                    // not shown.
                    dgColum.DefaultCellStyle.Format = "d";
                }

                // A saved width for this column wins. Otherwise the model's Ancho is used, and an
                // Ancho of 0 or less keeps the grid's default width.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl.Descripcion_Interna))
                {
                    dgColum.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_COLUMNAS_ANCHO[mdl.Descripcion_Interna];
                }
                else
                {
                    if (mdl.Ancho > 0)
                    {
                        dgColum.Width = mdl.Ancho;
                    }
                }
                dgColum.ReadOnly = true;
                // Numeric types are right-aligned and every other type is left-aligned.
                if (mdl.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMAL) || mdl.TipoDato.Equals(G_ENUM_TIPOSDATOS.INT) || mdl.TipoDato.Equals(G_ENUM_TIPOSDATOS.DOUBLE) || mdl.TipoDato.Equals(G_ENUM_TIPOSDATOS.LONG))
                {
                    dgColum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    dgColum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                ex_dgv_P_Diario_Cabeceras_DeLaSemana.Columns.Add(dgColum);
                // Columns hidden only by configuration still get a combo item, so the list can be
                // sorted by them. The item's identifier equals the column Name, which the
                // header-click handler relies on to find it.
                if (!mdl.Oculto)
                {
                    ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(mdl.Descripcion_Interna, mdl.Descripcion_AMostrar, null));
                }
            }
            // DisplayIndex is set only after all columns are added, because it is relative to the
            // full collection. Saved keys that match no column name are skipped.
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<string, int> dic in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_Diario_Cabeceras_DeLaSemana.Columns.Contains(dic.Key))
                        ex_dgv_P_Diario_Cabeceras_DeLaSemana.Columns[dic.Key].DisplayIndex = dic.Value;
                }
            }
        }

        /// <summary>
        /// A Tag of "1" passes 1 to Cambiar_Imagen_Boton_Orden and any other Tag passes 0. The
        /// refill that follows then applies the resulting order.
        /// </summary>
        private void ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado_Click(object sender, EventArgs e)
        {
            if (ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado.Tag.ToString().Equals("1"))
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado);
            }
            else
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado);
            }
            g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DeLaSemana(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
        }

        private void ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The header-click handler raises this flag while it sets SelectedItem, so that change
            // does not trigger a second refill here.
            if (!g_bol_Modificando_Orden_Cabeceras_DeLaSemana)
            {
                g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DeLaSemana(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
            }
        }

        /// <summary>
        /// Selects the combo item for the clicked column. If that column was already the selected
        /// one, the direction button is updated from the grid's SortOrder. Then the grid is
        /// refilled once.
        /// </summary>
        private void ex_dgv_P_Diario_Cabeceras_DeLaSemana_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                g_bol_Modificando_Orden_Cabeceras_DeLaSemana = true;
                if (e.Button == MouseButtons.Left)
                {//  left mouse was clicked on column header
                    // An empty string when nothing was selected, so a first click never counts as
                    // a repeat and never changes the direction.
                    string str_seleccionBoton = "";
                    if (ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.SelectedItem != null)
                    {
                        str_seleccionBoton = ((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.SelectedItem).Identificador;
                    }

                    // FirstOrDefault yields null when the column has no combo item (an Oculto
                    // column). The cast on the next line then throws, and the catch below handles
                    // it.
                    ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_Diario_Cabeceras_DeLaSemana.Columns[e.ColumnIndex].Name)).FirstOrDefault();
                    if (str_seleccionBoton.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.SelectedItem).Identificador))
                    {
                        // The direction is read from the grid's own SortOrder, not from the
                        // button's Tag.
                        if (ex_dgv_P_Diario_Cabeceras_DeLaSemana.SortOrder == SortOrder.Ascending)
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado);
                        }
                        else
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado);
                        }
                    }
                    g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DeLaSemana(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                }
                // The flag is lowered on the normal path and also in the catch, so later combo
                // changes can refill again even after an exception.
                g_bol_Modificando_Orden_Cabeceras_DeLaSemana = false;
            }
            catch
            {
                g_bol_Modificando_Orden_Cabeceras_DeLaSemana = false;
            }
        }
        #endregion

        #region Cabeceras_DeLaSemana
        private void ex_btn_P_Diario_Cabeceras_DeLaSemana_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Cabeceras_DeLaSemana(ex_btn_P_Diario_Cabeceras_DeLaSemana_Filtros.Location.X, 0);
        }

        private void MostrarOcultar_Columnas_Y_Fitros_Cabeceras_DeLaSemana(int _int_PosicionX, int _int_PosicionY)
        {
            // The dialog receives the listing model, the live grid columns and the current filter
            // dictionary. Nothing is applied unless it is closed with Aceptar.
            PE_Listados_Filtros frm_Listado_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELASEMANA, ex_dgv_P_Diario_Cabeceras_DeLaSemana.Columns, g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELASEMANA);
            frm_Listado_Filtros.ShowDialog();
            if (frm_Listado_Filtros.g_bol_BotonAceptar)
            {
                // The controller's list is replaced by the dialog's list, and every column's
                // visibility is reset from membership in it.
                g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELASEMANA = frm_Listado_Filtros.g_lst_ColumnasAMostrar;
                foreach (DataGridViewColumn lin in ex_dgv_P_Diario_Cabeceras_DeLaSemana.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELASEMANA.Contains(lin.Name))
                    {
                        lin.Visible = true;
                    }
                    else
                    {
                        lin.Visible = false;
                    }
                }

                // ToDictionary builds a new dictionary, so the controller keeps its own copy of
                // the dialog's filters.
                g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELASEMANA = frm_Listado_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                // The red filter icon marks that at least one filter is active; an empty or null
                // dictionary shows the plain icon.
                if (g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELASEMANA != null && g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELASEMANA.Count > 0)
                {
                    ex_btn_P_Diario_Cabeceras_DeLaSemana_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Filtro_Rojo;
                }
                else
                {
                    ex_btn_P_Diario_Cabeceras_DeLaSemana_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Filtro;
                }
                Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(ex_btn_P_Diario_Cabeceras_DeLaSemana_Filtros);
                g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DeLaSemana(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
            }
        }

        private void ex_btn_P_Diario_Cabeceras_DeLaSemana_Add_Click(object sender, EventArgs e)
        {
            Add_Cabecera_DeLaSemana();
        }

        private void Add_Cabecera_DeLaSemana()
        {
            // Cabeceras_Add runs only when Permisos_Comprobar approves this option code against
            // the form's permission list.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_DIARIOCABECERA, g_lst_INTERNO_Permisos_Modelo, 1, true))
            {
                g_obj_Controladora.Cabeceras_Add();
            }
        }

        private void ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete_Click(object sender, EventArgs e)
        {
            Borrar_Cabecera_DeLaSemana();
        }
        #endregion
    }
}
