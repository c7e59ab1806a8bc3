/*
 * Conditional colouring and two event handlers for the order-line grid of the purchase order form.
 * For each cell the grid formats, the handler finds the column setup whose painted field is that
 * column. It reads the row's value from the setup's source column and turns it into a typed value.
 * It then checks the setup's colour conditions in order and paints the cell with the colours of
 * the first one that matches. The other handlers refill the grid when the price selector changes
 * once the initial load is done, and pass the add-line button to the line-adding routine.
 */
using Selsaro_Aplicacion.General;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_Aplicacion.General.Funciones;
using static Selsaro_Aplicacion.General.Variables;

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraCabecera : Selsaro_Formularios.P_Base_Mantenimientos
    {
        /// <summary>
        /// Runs on every paint of every cell, so work done here repeats often; the column list is
        /// looked up again on each call.
        /// </summary>
        private void ex_dgv_P_PedidoCompraCabecera_Lineas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //esta funcion se ejecuta para cada celda. Guardamos la columna que esta seleccionada y comparamos con la configurada
            string str_NombreColumna = ex_dgv_P_PedidoCompraCabecera_Lineas.Columns[e.ColumnIndex].Name;

            //solo damos formato a lo que sea de la tabla
            INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_listadocolumdatos = g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea.LISTADO_COLUMNAS().Values.Where(m => m.DescripcionInterna_CampoAPintar.Equals(str_NombreColumna)).FirstOrDefault();

            // Columns with no setup keep the grid's default style, and only the first setup whose
            // painted field matches is used.
            if (mdl_listadocolumdatos != null)
            {
                // With no conditions nothing can match, so the cell is left unpainted.
                if (mdl_listadocolumdatos.CondicionesColores != null && mdl_listadocolumdatos.CondicionesColores.Count > 0)
                {
                    //recuperamos los valores a comparar
                    Boolean bol_eliminarcelda = false;
                    // These defaults are overwritten by each condition before it is tested, so
                    // they only matter if no condition runs.
                    var clr_ColorLetra = Color.Black;
                    var clr_CololorFondo = Color.White;
                    string str_Nombre_Columna_Pintar = "";
                    dynamic dyn_Valor_Buscar = null;

                    // The value is read from the setup's source column, which may differ from the
                    // painted column, so one cell can be coloured by another cell's value in the
                    // same row.
                    var val_valorcelda = ex_dgv_P_PedidoCompraCabecera_Lineas.Rows[e.RowIndex].Cells[mdl_listadocolumdatos.Descripcion_Interna].Value;
                    // An empty cell leaves the search value null; the equality checks below then
                    // never match.
                    if (val_valorcelda != null)
                    {
                        if (mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.FECHA)
                        {
                            // The text must be exactly day/month/year, such as "05/03/2024"; any
                            // other form throws a FormatException here.
                            dyn_Valor_Buscar = DateTime.ParseExact(val_valorcelda.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if (mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.DECIMALO)
                        {
                            // A comma is turned into a dot before parsing with the invariant
                            // culture. For example, "12,50" becomes "12.50", which reads as 12.50
                            // whatever the current culture is.
                            dyn_Valor_Buscar = decimal.Parse(val_valorcelda.ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if (mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTERO)
                        {
                            // Parsed with the current culture; text that is not a whole number in
                            // the int range throws.
                            dyn_Valor_Buscar = int.Parse(val_valorcelda.ToString());
                        }
                        else if (mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTEROLARGO)
                        {
                            // Same as the integer case, but for the long range.
                            dyn_Valor_Buscar = long.Parse(val_valorcelda.ToString());
                        }
                        else if (mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTERO_AUTOINCREMENTAL)
                        {
                            // Read as a long, like the long integer type.
                            dyn_Valor_Buscar = long.Parse(val_valorcelda.ToString());
                        }
                        else
                        {
                            // Any other type, including the boolean one, keeps the raw cell value
                            // with no conversion.
                            dyn_Valor_Buscar = ex_dgv_P_PedidoCompraCabecera_Lineas.Rows[e.RowIndex].Cells[mdl_listadocolumdatos.Descripcion_Interna].Value;
                        }

                    }
                    // Conditions are tried in list order, and the first one that matches stops the
                    // loop, so earlier conditions take priority.
                    foreach (INTERNO_ABS_Listado_CondicionesColores_Modelo ItemCondicionesColores in mdl_listadocolumdatos.CondicionesColores)
                    {
                        // The colours are taken before the test, so after a break they belong to
                        // the matching condition.
                        clr_ColorLetra = ItemCondicionesColores.COLOR_LETRA;
                        clr_CololorFondo = ItemCondicionesColores.COLOR_FONDO;
                        str_Nombre_Columna_Pintar = mdl_listadocolumdatos.DescripcionInterna_CampoAPintar;

                        //obtenemos el tipo de busqueda a hacer
                        if (ItemCondicionesColores.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo))
                        {
                            // Boolean columns are matched against the literal "X", not against the
                            // condition's comparison value.
                            if (mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.BOLEANO)
                            {
                                // The raw cell value must equal the string "X"; a cell holding a
                                // real bool or other text does not match.
                                if (dyn_Valor_Buscar != null && dyn_Valor_Buscar.Equals("X"))
                                {
                                    bol_eliminarcelda = true;
                                    break;
                                }
                            }
                            else
                            {
                                // Equals on the typed value is type-sensitive: a long 5 does not
                                // equal an int 5, so the comparison value must have the same
                                // runtime type as the parsed cell.
                                if (dyn_Valor_Buscar != null && dyn_Valor_Buscar.Equals(ItemCondicionesColores.VALOR_DECOMPRACION))
                                {
                                    bol_eliminarcelda = true;
                                    break;
                                }
                            }

                        }
                        else if (ItemCondicionesColores.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORA.Codigo))
                        {
                            // Ordering checks apply only to numeric and date columns; for other
                            // types this condition is skipped and the loop goes on.
                            if (mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTERO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTEROLARGO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTERO_AUTOINCREMENTAL ||
                                mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.DECIMALO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.FECHA)
                            {
                                // With dynamic values the operator is chosen at runtime from the
                                // actual types of both sides, for example a decimal 12.50 against
                                // 20 gives true.
                                if (dyn_Valor_Buscar < ItemCondicionesColores.VALOR_DECOMPRACION)
                                {
                                    bol_eliminarcelda = true;
                                    break;
                                }
                            }
                        }
                        else if (ItemCondicionesColores.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORIGUALA.Codigo))
                        {
                            // The same type filter as the less-than case.
                            if (mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTERO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTEROLARGO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTERO_AUTOINCREMENTAL ||
                                mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.DECIMALO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.FECHA)
                            {
                                // Equal values also match here, for example 20 against 20.
                                if (dyn_Valor_Buscar <= ItemCondicionesColores.VALOR_DECOMPRACION)
                                {
                                    bol_eliminarcelda = true;
                                    break;
                                }
                            }
                        }
                        else if (ItemCondicionesColores.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORA.Codigo))
                        {
                            // The same type filter as the other ordering checks.
                            if (mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTERO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTEROLARGO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTERO_AUTOINCREMENTAL ||
                                mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.DECIMALO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.FECHA)
                            {
                                // Matches only when the cell is strictly greater, so 20 against 20
                                // does not match.
                                if (dyn_Valor_Buscar > ItemCondicionesColores.VALOR_DECOMPRACION)
                                {
                                    bol_eliminarcelda = true;
                                    break;
                                }
                            }
                        }
                        else if (ItemCondicionesColores.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORIGUALA.Codigo))
                        {
                            // The same type filter as the other ordering checks.
                            if (mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTERO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTEROLARGO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.ENTERO_AUTOINCREMENTAL ||
                                mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.DECIMALO || mdl_listadocolumdatos.TipoDato == G_ENUM_TIPOSDATOS.FECHA)
                            {
                                // Matches on greater or equal, so dates on or after the comparison
                                // date are painted.
                                if (dyn_Valor_Buscar >= ItemCondicionesColores.VALOR_DECOMPRACION)
                                {
                                    bol_eliminarcelda = true;
                                    break;
                                }
                            }
                        }
                    }
                    // The style is set through the style of this paint, so a row refilled in place
                    // loses colours it no longer matches. Both the normal and selection colours are
                    // set, so a selected row still shows the rule colours.
                    if (bol_eliminarcelda && str_Nombre_Columna_Pintar.Trim().Length > 0)
                    {
                        //cambiamos los valores a los que correspondan
                        e.CellStyle.BackColor = clr_CololorFondo;
                        // Without the selection colours a selected cell would show the grid's
                        // highlight instead of the rule's colours.
                        e.CellStyle.SelectionBackColor = clr_CololorFondo;
                        e.CellStyle.ForeColor = clr_ColorLetra;
                        e.CellStyle.SelectionForeColor = clr_ColorLetra;

                    }

                }

            }

        }
        /// <summary>
        /// Changing which price is shown rebuilds the whole line grid, and that rebuild formats the
        /// cells again.
        /// </summary>
        private void ex_cbo_P_PedidoCompraCabecera_Lineas_PrecioAMostrar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while the form is still loading are ignored, so filling the selector at
            // startup does not refill the grid early or with no controller.
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true)
            {
                g_obj_Controladora.Rellenar_DataGrid_PedidoCompraLinea();
            }
        }
        /// <summary>
        /// The add-line button only hands the work to the shared add routine, so adding a line
        /// follows a single path.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Lineas_Add_Click(object sender, EventArgs e)
        {
            Add_PedidoCompraLinea();            
        }
    }
}
