/*
 * Manages the lines grid of this form: a column-and-filter dialog, a refresh action, and
 * conditional cell colouring. The chosen column list and the filter dictionary are kept on the
 * shared controller object (g_obj_Controladora), which also reloads the grid rows. The colouring
 * rules come from the controller's listing definition: LISTADO_COLUMNAS supplies each column's
 * data type and its list of colour conditions. The filter dialog must be accepted before anything
 * is changed, and each reload goes through Rellenar_DataGrid_Lineas.
 */
#region Using

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Formularios;

#endregion

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region Métodos generales

        /// <summary>
        /// Opens the column-and-filter dialog for the lines grid and, on acceptance, applies the
        /// choices to the grid, the controller and the filter button, then reloads the rows.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_Lineas(int _int_PosicionX, int _int_PosicionY)
        {
            // The dialog receives the listing definition, the grid's live column collection and
            // the controller's current filters, so it opens showing the present state.
            PE_Listados_Filtros l_obj_ColumnasYFiltros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea,
                ex_dgv_P_EntradaMercanciaLinea_Lineas.Columns,
                g_obj_Controladora.g_dct_ListadoFiltros_Lineas);
            // ShowDialog blocks until the dialog closes. If the dialog is cancelled, the visible
            // columns, the filters, the button image and the grid rows are all left as they were.
            l_obj_ColumnasYFiltros.ShowDialog();
            if (l_obj_ColumnasYFiltros.g_bol_BotonAceptar)
            {
                g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas = l_obj_ColumnasYFiltros.g_lst_ColumnasAMostrar;
                // A column is visible only if its Name appears in the accepted list. A column
                // missing from the list is hidden, so an empty list hides every column.
                foreach (DataGridViewColumn l_obj_Columna in ex_dgv_P_EntradaMercanciaLinea_Lineas.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas.Contains(l_obj_Columna.Name))
                    {
                        l_obj_Columna.Visible = true;
                    }
                    else
                    {
                        l_obj_Columna.Visible = false;
                    }
                }
                // ToDictionary builds a new dictionary. Later additions to or removals from the
                // dialog's dictionary therefore do not change the controller's set of filter keys.
                g_obj_Controladora.g_dct_ListadoFiltros_Lineas = l_obj_ColumnasYFiltros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key,
                                                   entry => entry.Value);

                // The button shows the filled filter icon while at least one filter is active. It
                // shows the plain icon when the dictionary is null or empty.
                if (g_obj_Controladora.g_dct_ListadoFiltros_Lineas != null && g_obj_Controladora.g_dct_ListadoFiltros_Lineas.Count > 0)
                {
                    ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Filtro_Relleno_48X48;
                }
                else
                {
                    ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Filtro_48X48;
                }
                // Setting Selsaro_Button_Imagen only records the chosen image; Asignar_Imagen is
                // the call that applies it to the button.
                Imagenes.Asignar_Imagen(ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros);
                // This path passes false to the reload, while the refresh button path in
                // Actualizar_Lineas passes true.
                g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
            }
        }
        #endregion

        #region Eventos
        private void ex_btn_P_PedidoLinea_Lineas_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar_Lineas();
        }

        /// <summary>
        /// If no controller has been assigned yet, a refresh does nothing instead of dereferencing
        /// null.
        /// </summary>
        private void Actualizar_Lineas()
        {
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Rellenar_DataGrid_Lineas(true);
            }
        }

        /// <summary>
        /// Runs for each cell as it is formatted. It looks up the column definition whose
        /// DescripcionInterna_CampoAPintar equals this column's name, so the cell being drawn is
        /// the cell that may be painted. The value that is tested, however, is read from the column
        /// named by Descripcion_Interna in the same row. For example, with Descripcion_Interna "A"
        /// and paint column "B", formatting a B cell tests A's value and colours B.
        /// </summary>
        private void ex_dgv_P_EntradaMercanciaLinea_Lineas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string l_str_NombreColumna = ex_dgv_P_EntradaMercanciaLinea_Lineas.Columns[e.ColumnIndex].Name;

            // FirstOrDefault means that when several definitions share one paint column, only the
            // first one's conditions are used.
            INTERNO_ABS_Listado_ColumnasDatos_Modelo l_obj_COM_VentasRemisionesHistorico =
                g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.LISTADO_COLUMNAS().Values.Where(m => m.DescripcionInterna_CampoAPintar.Equals(l_str_NombreColumna)).FirstOrDefault();
            // Columns with no matching definition, or whose definition has no colour conditions,
            // keep their default style.
            if (l_obj_COM_VentasRemisionesHistorico != null)
            {
                if (l_obj_COM_VentasRemisionesHistorico.CondicionesColores != null && l_obj_COM_VentasRemisionesHistorico.CondicionesColores.Count > 0)
                {
                    bool l_bol_CumpleCondicion = false;
                    Color l_obj_ColorLetra = Color.Black;
                    Color l_obj_ColorFondo = Color.White;
                    string l_str_NombreCampoAPintar = "";
                    // This stays null when the cell is empty; an equality condition then does
                    // not match.
                    dynamic l_obj_ValorACompatar = null;
                    object l_obj_Valor = ex_dgv_P_EntradaMercanciaLinea_Lineas.Rows[e.RowIndex].Cells[l_obj_COM_VentasRemisionesHistorico.Descripcion_Interna].Value;
                    if (l_obj_Valor != null)
                    {
                        // The raw cell value is converted according to the definition's data type,
                        // so the later runtime-bound comparisons act on typed values. A value in
                        // the wrong format makes Parse or ParseExact throw from inside this event
                        // handler.
                        if (l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_Fecha))
                        {
                            // Dates must match "dd/MM/yyyy" exactly: two-digit day and month, a
                            // four-digit year, and slashes as separators.
                            l_obj_ValorACompatar = DateTime.ParseExact(l_obj_Valor.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if (l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_DecimalConPuntoPorMilesYComaPorDecimales))
                        {
                            // Commas become dots before parsing, for example "12,5" becomes
                            // "12.5".
                            l_obj_ValorACompatar = decimal.Parse(l_obj_Valor.ToString().Replace(",", "."));
                        }
                        else if (l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroEnteroInt))
                        {
                            l_obj_ValorACompatar = int.Parse(l_obj_Valor.ToString());
                        }
                        else if (l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroEnteroLong))
                        {
                            l_obj_ValorACompatar = long.Parse(l_obj_Valor.ToString());
                        }
                        else if(l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroTelefono))
                        {
                            // Phone-number columns are parsed as long, the same as long integers,
                            // so they can take part in the ordering comparisons below.
                            l_obj_ValorACompatar = long.Parse(l_obj_Valor.ToString());
                        }
                        else
                        {
                            // Any other data type, Boolean included, keeps the raw cell object
                            // unconverted.
                            l_obj_ValorACompatar = ex_dgv_P_EntradaMercanciaLinea_Lineas.Rows[e.RowIndex].Cells[l_obj_COM_VentasRemisionesHistorico.Descripcion_Interna].Value;
                        }

                    }
                    // Conditions are tried in list order and the loop stops at the first match, so
                    // earlier conditions take priority. The colours are overwritten on each pass
                    // but are only used after a match, at which point they hold the matching
                    // condition's colours.
                    foreach(INTERNO_ABS_Listado_CondicionesColores_Modelo l_obj_CondicionColor in l_obj_COM_VentasRemisionesHistorico.CondicionesColores)
                    {
                        l_obj_ColorLetra = l_obj_CondicionColor.COLOR_LETRA;
                        l_obj_ColorFondo = l_obj_CondicionColor.COLOR_FONDO;
                        l_str_NombreCampoAPintar = l_obj_COM_VentasRemisionesHistorico.DescripcionInterna_CampoAPintar;
                        // The operator is selected by comparing the condition's search-type Codigo
                        // with the shared constants for equal, less, less-or-equal, greater and
                        // greater-or-equal. Any other code leaves the condition unmatched.
                        if (l_obj_CondicionColor.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo))
                        {
                            // A Boolean column matches an equality condition when its value equals
                            // the string "X", whatever VALOR_DECOMPRACION holds.
                            if (l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_Boolean))
                            {
                                if (l_obj_ValorACompatar != null && l_obj_ValorACompatar.Equals("X"))
                                {
                                    l_bol_CumpleCondicion = true;
                                    break;
                                }
                            }
                            else
                            {
                                // Because the value is dynamic, Equals is resolved at runtime on
                                // the converted value and compared against VALOR_DECOMPRACION.
                                if (l_obj_ValorACompatar != null && l_obj_ValorACompatar.Equals(l_obj_CondicionColor.VALOR_DECOMPRACION))
                                {
                                    l_bol_CumpleCondicion = true;
                                    break;
                                }
                            }
                        }
                        else if (l_obj_CondicionColor.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORA.Codigo))
                        {
                            // The ordering operators apply only to numeric, phone and date types.
                            // For any other type these conditions never match.
                            if (l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroEnteroInt)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroEnteroLong)
                               || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroTelefono)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_DecimalConPuntoPorMilesYComaPorDecimales)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_Fecha))
                            {
                                // The less-than operator binds at runtime between the converted
                                // value and VALOR_DECOMPRACION. For example, an int value of 3
                                // against a condition value of 5 matches.
                                if (l_obj_ValorACompatar < l_obj_CondicionColor.VALOR_DECOMPRACION)
                                {                                   
                                    l_bol_CumpleCondicion = true;
                                    break;
                                }
                            }
                        }
                        else if (l_obj_CondicionColor.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORIGUALA.Codigo))
                        {
                            if (l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroEnteroInt)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroEnteroLong)
                               || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroTelefono)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_DecimalConPuntoPorMilesYComaPorDecimales)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_Fecha))
                            {
                                if (l_obj_ValorACompatar <= l_obj_CondicionColor.VALOR_DECOMPRACION)
                                {
                                    l_bol_CumpleCondicion = true;
                                    break;
                                }
                            }
                        }
                        else if (l_obj_CondicionColor.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORA.Codigo))
                        {
                            if (l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroEnteroInt)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroEnteroLong)
                               || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroTelefono)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_DecimalConPuntoPorMilesYComaPorDecimales)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_Fecha))
                            {
                                if (l_obj_ValorACompatar > l_obj_CondicionColor.VALOR_DECOMPRACION)
                                {
                                    l_bol_CumpleCondicion = true;
                                    break;
                                }
                            }
                        }
                        else if (l_obj_CondicionColor.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORIGUALA.Codigo))
                        {
                            if (l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroEnteroInt)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroEnteroLong)
                               || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_NumeroTelefono)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_DecimalConPuntoPorMilesYComaPorDecimales)
                                || l_obj_COM_VentasRemisionesHistorico.TipoDato.Equals(G_ENUM_TIPOSDATOS.TipoDato_Fecha))
                            {
                                if (l_obj_ValorACompatar >= l_obj_CondicionColor.VALOR_DECOMPRACION)
                                {
                                    l_bol_CumpleCondicion = true;
                                    break;
                                }
                            }
                        }
                    }
                    // Painting happens only after a match and only when the target column name is
                    // not blank.
                    if (l_bol_CumpleCondicion && l_str_NombreCampoAPintar.Trim().Length > 0)
                    {
                        // Both the normal and the selection colours are set, so a selected row
                        // still shows the condition's colours.
                        this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Rows[e.RowIndex].Cells[l_str_NombreCampoAPintar].Style.BackColor = l_obj_ColorFondo;
                        this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Rows[e.RowIndex].Cells[l_str_NombreCampoAPintar].Style.SelectionBackColor = l_obj_ColorFondo;
                        this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Rows[e.RowIndex].Cells[l_str_NombreCampoAPintar].Style.ForeColor = l_obj_ColorLetra;
                        this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Rows[e.RowIndex].Cells[l_str_NombreCampoAPintar].Style.SelectionForeColor = l_obj_ColorLetra;
                    }
                }
            }
        }
        #endregion
    }
}
