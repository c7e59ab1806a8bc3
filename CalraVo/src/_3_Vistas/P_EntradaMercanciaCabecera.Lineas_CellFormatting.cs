/*
 * Colours the cells of the goods-receipt lines grid from the colour conditions configured for each
 * listing column, and wires the grid's add button to the line-adding routine. On each
 * CellFormatting event the handler finds the column definition whose painted-field name matches
 * the grid column, reads and parses the source cell of the same row by its declared data type, and
 * tests the column's conditions in order. The first matching condition supplies the fore and back
 * colours; if none matches, the grid's default style is left untouched.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaCabecera : P_Base_Mantenimientos
    {
        /// <summary>
        /// Runs for every cell the grid paints, so it must stay cheap and side-effect free apart
        /// from changing e.CellStyle.
        /// </summary>
        private void ex_dgv_P_EntradaMercanciaCabecera_Lineas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // The grid column name is the key that links the cell being painted to its listing
            // definition.
            string str_NombreColumna = ex_dgv_P_EntradaMercanciaCabecera_Lineas.Columns[e.ColumnIndex].Name;

            // Only the first definition whose painted-field name equals this column is used;
            // columns with no definition get no colouring.
            INTERNO_ABS_Listado_ColumnasDatos_Modelo ColumnaListado =
                g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea.LISTADO_COLUMNAS().Values
               .Where(m => m.DescripcionInterna_CampoAPintar.Equals(str_NombreColumna)).FirstOrDefault();

            if (ColumnaListado != null)
            {
                if (ColumnaListado.CondicionesColores != null)
                {
                    if (ColumnaListado.CondicionesColores.Count > 0)
                    {

                        bool b_Continuar = false;
                        Color obj_ColorLetra = Color.Black;
                        Color obj_ColorFondo = Color.White;
                        string str_CampoPintar = "";


                        dynamic Valor = null;
                        // The tested value comes from the column named by Descripcion_Interna,
                        // which can differ from the painted column, so one cell can be coloured
                        // from another cell of the same row.
                        dynamic valorcampo = ((DataGridView)ex_dgv_P_EntradaMercanciaCabecera_Lineas).Rows[e.RowIndex].Cells[ColumnaListado.Descripcion_Interna].Value;

                        // A null cell leaves Valor null, which stops the condition loop before it
                        // tests anything.
                        if (valorcampo != null)
                        {
                            // Dates must be exactly dd/MM/yyyy, and decimals have a comma swapped
                            // for a dot before an invariant parse, so "12,50" becomes 12.50; a
                            // text in any other shape throws here.
                            if (ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATE)) Valor = DateTime.ParseExact(valorcampo.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            else if (ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL)) Valor = decimal.Parse(valorcampo.ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            else if (ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT)) Valor = int.Parse(valorcampo.ToString());
                            else if (ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG)) Valor = long.Parse(valorcampo.ToString());
                            else if (ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.OBJECT_KEY_CODE)) Valor = long.Parse(valorcampo.ToString());
                            else Valor = ((DataGridView)ex_dgv_P_EntradaMercanciaCabecera_Lineas).Rows[e.RowIndex].Cells[ColumnaListado.Descripcion_Interna].Value;
                        }

                        // Order matters: the loop breaks on the first match, so an earlier
                        // condition overrides any later one that would also match.
                        foreach (INTERNO_ABS_Listado_CondicionesColores_Modelo condicion in ColumnaListado.CondicionesColores)
                        {
                            if ((object)Valor == null) break;
                            // Colours are taken before testing; they only take effect when the
                            // same iteration sets b_Continuar and breaks, so a non-matching
                            // condition's colours are never applied.
                            obj_ColorLetra = condicion.COLOR_LETRA;
                            obj_ColorFondo = condicion.COLOR_FONDO;
                            str_CampoPintar = ColumnaListado.DescripcionInterna_CampoAPintar;

                            // The search-type code chooses the comparison: equal, less,
                            // less-or-equal, greater or greater-or-equal.
                            if (condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo))
                            {

                                // Checkbox columns match only when the cell holds "X", whatever
                                // comparison value the condition carries.
                                if (ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.CHECKBOX))
                                {
                                    if (Valor.Equals("X"))
                                    {
                                        b_Continuar = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    // For other types equality is decided at run time through the
                                    // dynamic value's Equals against the condition's comparison
                                    // value.
                                    if (Valor.Equals(condicion.VALOR_DECOMPRACION))
                                    {
                                        b_Continuar = true;
                                        break;
                                    }
                                }

                            }
                            else
                            if (condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORA.Codigo))
                            {
                                // Ordering comparisons apply only to numeric, key-code and date
                                // types; for any other type the condition never matches and the
                                // loop moves on.
                                if (ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.OBJECT_KEY_CODE) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATE))
                                {
                                    // The comparison is bound at run time, so the comparison value
                                    // must be comparable with the parsed type, e.g. 12.50m < 10 is
                                    // false and the next condition is tried.
                                    if (Valor < condicion.VALOR_DECOMPRACION)
                                    {
                                        b_Continuar = true;
                                        break;
                                    }
                                }
                            }
                            else if (condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORIGUALA.Codigo))
                            {
                                if (ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.OBJECT_KEY_CODE) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATE))
                                {
                                    if (Valor <= condicion.VALOR_DECOMPRACION)
                                    {
                                        b_Continuar = true;
                                        break;
                                    }
                                }
                            }
                            else
                            if (condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORA.Codigo))
                            {
                                if (ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.OBJECT_KEY_CODE) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATE))
                                {
                                    // Example: a DECIMAL cell "12,50" against a greater-than
                                    // condition with value 10 gives 12.50 > 10, so this
                                    // condition's colours are used.
                                    if (Valor > condicion.VALOR_DECOMPRACION)
                                    {
                                        b_Continuar = true;
                                        break;
                                    }
                                }
                            }
                            else
                            if (condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORIGUALA.Codigo))
                            {
                                if (ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.OBJECT_KEY_CODE) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) ||
                                     ColumnaListado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATE))
                                {
                                    if (Valor >= condicion.VALOR_DECOMPRACION)
                                    {
                                        b_Continuar = true;
                                        break;
                                    }
                                }
                            }

                        }

                        // Colours are applied only when a condition matched; the length check also
                        // skips columns whose painted-field name is blank.
                        if (b_Continuar && str_CampoPintar.Trim().Length > 0)
                        {

                            e.CellStyle.BackColor = obj_ColorFondo;
                            // Selection colours are set to the same values so the highlight stays
                            // visible while the row is selected.
                            e.CellStyle.SelectionBackColor = obj_ColorFondo;
                            e.CellStyle.ForeColor = obj_ColorLetra;
                            e.CellStyle.SelectionForeColor = obj_ColorLetra;


                        }

                    }
                }

            }
        }
        /// <summary>
        /// The add button delegates to Add_EntradaMercanciaLinea, keeping line creation in one
        /// routine.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaCabecera_Lineas_Add_Click(object sender, EventArgs e)
        {
            Add_EntradaMercanciaLinea();
        }
    }
}
