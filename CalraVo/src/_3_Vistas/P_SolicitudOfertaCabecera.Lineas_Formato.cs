/*
 * Colours the cells of the offer-request lines grid from per-column colour conditions, refreshes
 * that grid when the price-to-show selection changes, and adds a line when the add button is
 * clicked. For each painted cell, the formatting handler looks up the column's settings in the
 * line listing's column dictionary and reads a source value from the same row. It converts that
 * value to the column's declared data type and tests the colour conditions in order. The first
 * condition that matches supplies the colours for this paint. The combo handler refills the grid
 * only after the controller reports that its initial load has finished.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using Selsaro_Formularios;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using G_ENUM_TIPOSDATOS = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera : P_Base_Mantenimientos
    {
        /// <summary>
        /// Runs for every cell the grid paints. The painted column and the column the value is read
        /// from can differ, so one column's value can colour another column.
        /// </summary>
        private void ex_dgv_P_SolicitudOfertaCabecera_Lineas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string l_str_NombreColumna = ex_dgv_P_SolicitudOfertaCabecera_Lineas.Columns[e.ColumnIndex].Name;
            // The painted column is matched against DescripcionInterna_CampoAPintar. If several
            // entries share that name, only the first in dictionary order is used; if none does,
            // the cell keeps its default style.
            INTERNO_ABS_Listado_ColumnasDatos_Modelo l_obj_DatosColumna = g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea.LISTADO_COLUMNAS().Values.Where(m => m.DescripcionInterna_CampoAPintar.Equals(l_str_NombreColumna)).FirstOrDefault();
            if (l_obj_DatosColumna != null)
            {
                // A null or empty condition list leaves the cell unstyled.
                if (l_obj_DatosColumna.CondicionesColores != null && l_obj_DatosColumna.CondicionesColores.Count > 0)
                {
                    bool l_bol_Encontrado = false;
                    // These starting colours are overwritten inside the loop and are applied only
                    // when a condition matches.
                    Color COL_A_LETRA = Color.Black;
                    Color COL_A_FONDO = Color.White;
                    string l_str_DescripcionInterna = "";
                    dynamic l_obj_Valor_Origen = null;
                    // The value comes from the column named by Descripcion_Interna in the current
                    // row, not necessarily from the cell being painted. When it is null, the
                    // converted value stays null.
                    object l_obj_Valor = ex_dgv_P_SolicitudOfertaCabecera_Lineas.Rows[e.RowIndex].Cells[l_obj_DatosColumna.Descripcion_Interna].Value;
                    if (l_obj_Valor != null)
                    {
                        // Formateo tipos origen y destino
                        if (l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DATETIME))
                        {
                            // The text must match dd/MM/yyyy exactly, or ParseExact throws a
                            // FormatException inside the paint handler.
                            l_obj_Valor_Origen = DateTime.ParseExact(l_obj_Valor.ToString(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        }
                        else if (l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMAL))
                        {
                            // A comma is turned into a point before parsing so that "12,5" reads
                            // as 12.5 whatever the current culture's decimal separator is.
                            l_obj_Valor_Origen = Decimal.Parse(l_obj_Valor.ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                        }
                        else if (l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.INT))
                        {
                            // int.Parse uses the current culture, and text that is not an integer
                            // throws.
                            l_obj_Valor_Origen = int.Parse(l_obj_Valor.ToString());
                        }
                        else if (l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.LONG))
                        {
                            l_obj_Valor_Origen = long.Parse(l_obj_Valor.ToString());
                        }
                        else if (l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.INT_Porcentaje))
                        {
                            // Percentage columns are converted to long, the same as LONG, so their
                            // comparison values are checked against a long.
                            l_obj_Valor_Origen = long.Parse(l_obj_Valor.ToString());
                        }
                        else
                        {
                            // Any other type, including BOOL, keeps the raw cell value, so
                            // matching relies on that object's own Equals.
                            l_obj_Valor_Origen = ex_dgv_P_SolicitudOfertaCabecera_Lineas.Rows[e.RowIndex].Cells[l_obj_DatosColumna.Descripcion_Interna].Value;
                        }
                    }
                    // Filtro
                    foreach (INTERNO_ABS_Listado_CondicionesColores_Modelo item in l_obj_DatosColumna.CondicionesColores)
                    {
                        // The colours are copied before each condition is tested, so after a break
                        // they hold the matching condition's colours. With no match they hold the
                        // last condition's colours, but those are not applied.
                        COL_A_LETRA = item.COLOR_LETRA;
                        COL_A_FONDO = item.COLOR_FONDO;
                        l_str_DescripcionInterna = l_obj_DatosColumna.DescripcionInterna_CampoAPintar;

                        // The kind of test is chosen by comparing Codigo with the shared
                        // search-type codes in Variables. A code that matches none of them makes
                        // the condition match nothing.
                        if (item.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo))
                        {
                            if (l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.BOOL))
                            {
                                // A BOOL column matches only when the raw value equals the string
                                // "X", and VALOR_DECOMPRACION is ignored.
                                if (l_obj_Valor_Origen != null && l_obj_Valor_Origen.Equals("X"))
                                {
                                    l_bol_Encontrado = true;
                                    break;
                                }
                            }
                            else
                            {
                                // Equals compares runtime types too, so a converted decimal 5 does
                                // not equal an int 5. The comparison value must have the same type
                                // the conversion produced.
                                if (l_obj_Valor_Origen != null && l_obj_Valor_Origen.Equals(item.VALOR_DECOMPRACION))
                                {
                                    l_bol_Encontrado = true;
                                    break;
                                }
                            }
                        }
                        else if (item.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORA.Codigo))
                        {
                            // Ordering tests apply only to numeric and date columns. For any other
                            // type the condition is skipped and the loop moves on to the next one.
                            if (l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.INT) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.LONG) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.INT_Porcentaje) ||
                                l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMAL) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DATETIME))
                            {
                                // Because the value is dynamic, the operator is bound at run time
                                // between the converted value and VALOR_DECOMPRACION. For example,
                                // a value of 3 against 5 gives 3 < 5, which is a match.
                                if (l_obj_Valor_Origen < item.VALOR_DECOMPRACION)
                                {
                                    l_bol_Encontrado = true;
                                    break;
                                }
                            }
                        }
                        else if (item.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORIGUALA.Codigo))
                        {
                            if (l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.INT) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.LONG) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.INT_Porcentaje) ||
                                l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMAL) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DATETIME))
                            {
                                // For example, 5 against 5 matches here but would not match the
                                // strict less-than test.
                                if (l_obj_Valor_Origen <= item.VALOR_DECOMPRACION)
                                {
                                    l_bol_Encontrado = true;
                                    break;
                                }
                            }
                        }
                        else if (item.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORA.Codigo))
                        {
                            if (l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.INT) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.LONG) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.INT_Porcentaje) ||
                                l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMAL) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DATETIME))
                            {
                                // For example, 7 against 5 gives 7 > 5, which is a match. Equal
                                // values do not match.
                                if (l_obj_Valor_Origen > item.VALOR_DECOMPRACION)
                                {
                                    l_bol_Encontrado = true;
                                    break;
                                }
                            }
                        }
                        else if (item.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORIGUALA.Codigo))
                        {
                            if (l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.INT) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.LONG) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.INT_Porcentaje) ||
                                l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMAL) || l_obj_DatosColumna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DATETIME))
                            {
                                // Equal values match here, unlike the strict greater-than test.
                                if (l_obj_Valor_Origen >= item.VALOR_DECOMPRACION)
                                {
                                    l_bol_Encontrado = true;
                                    break;
                                }
                            }
                        }
                    }


                    // The cell is only restyled on a match with a non-blank target column, through
                    // the style of this paint; otherwise it is painted with the grid's default style.
                    if (l_bol_Encontrado && l_str_DescripcionInterna.Trim().Length > 0)
                    {
                        e.CellStyle.BackColor = COL_A_FONDO;
                        // The selection colour is set to the same value so that a selected row
                        // still shows the condition's background.
                        e.CellStyle.SelectionBackColor = COL_A_FONDO;

                        e.CellStyle.ForeColor = COL_A_LETRA;
                        // Likewise, the text colour stays the condition's colour while the row is
                        // selected.
                        e.CellStyle.SelectionForeColor = COL_A_LETRA;
                    }
                }
            }
        }

        /// <summary>
        /// Changing which price is shown reloads all grid lines.
        /// </summary>
        private void ex_cbo_P_SolicitudOfertaCabecera_Lineas_PrecioAMostrar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips the refill while the controller is missing or still loading, because
            // the combo can fire this event while it is being filled during start-up.
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                g_obj_Controladora.Rellenar_DataGrid_SolicitudOfertaLinea();
            }
        }

        /// <summary>
        /// Adding a line is handed entirely to Add_SolicitudOfertaLinea. The click itself passes no
        /// data.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Lineas_Add_Click(object sender, EventArgs e)
        {
            Add_SolicitudOfertaLinea();
        }
    }
}
