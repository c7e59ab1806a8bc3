/*
 * Colours the cells of the remittance lines grid from configured colour conditions, and confirms
 * or unconfirms the payments behind the selected grid rows. While a cell is being formatted, the
 * handler looks up column metadata in the controller's line listing, converts the value of that
 * metadata's source column in the same row according to its data type, and tests it against the
 * column's conditions in order. The first matching condition sets the cell's normal and selected
 * colours. The two button handlers collect the payment ids of the selected rows and pass them to
 * the controller, with the current time to confirm or with null to clear the confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using CalraVo._3_Vistas.Controladoras;


using Selsaro_Controles;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas
{
    public partial class P_RemesaCabecera : P_Base_Mantenimientos
    {
        #region "Modificar Color DatagridView"

        /// <summary>
        /// Runs for every cell the grid paints, so it is only a lookup and a comparison, and
        /// formatting stays unchanged when no metadata or condition applies.
        /// </summary>
        private void ex_dgv_P_RemesaCabecera_Lineas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string str_NombreColumna = ex_dgv_P_RemesaCabecera_Lineas.Columns[e.ColumnIndex].Name;

            // Matches on the column to be painted (DescripcionInterna_CampoAPintar), not on the
            // column whose value is tested. A column can therefore be coloured from another
            // column's value. If no entry matches, nothing is changed. If several match, the first
            // one in the dictionary's enumeration is used.
            INTERNO_ABS_Listado_ColumnasDatos_Modelo o_ColumnaDatos = g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.LISTADO_COLUMNAS().Values.Where(m => m.DescripcionInterna_CampoAPintar.Equals(str_NombreColumna)).FirstOrDefault();
            if (o_ColumnaDatos != null)
            {
                if (o_ColumnaDatos.CondicionesColores != null && o_ColumnaDatos.CondicionesColores.Count > 0)
                {
                    bool b_Modificar = false;
                    Color o_Color_Letra = Color.Black;
                    Color o_Color_Celda = Color.White;
                    string str_Nombre_Columna_Pintar = "";
                    // Declared dynamic so that the <, <=, > and >= comparisons below are bound at
                    // run time between the converted value and VALOR_DECOMPRACION. The configured
                    // value must therefore be comparable with the converted type, for example a
                    // DateTime for a FECHA column.
                    dynamic o_ValorComprobar = null;

                    // The value comes from the metadata's source column (Descripcion_Interna) in
                    // the row being formatted. If it is null, o_ValorComprobar stays null and the
                    // loop below exits at once.
                    object o_Valor_DGV = ex_dgv_P_RemesaCabecera_Lineas.Rows[e.RowIndex].Cells[o_ColumnaDatos.Descripcion_Interna].Value;
                    if (o_Valor_DGV != null)
                    {
                        if (o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                        {
                            // Cadena de fecha en formato dd/MM/yyyy
                            o_ValorComprobar = DateTime.ParseExact(o_Valor_DGV.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if (o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                        {
                            // Commas become dots before an invariant-culture parse, so a displayed
                            // "12,50" is read as 12.50m whatever the machine's culture is.
                            o_ValorComprobar = decimal.Parse(o_Valor_DGV.ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if (o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INTEGER))
                        {
                            // int.Parse and long.Parse use the current culture and expect plain
                            // integer text.
                            o_ValorComprobar = int.Parse(o_Valor_DGV.ToString());
                        }
                        else if (o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG))
                        {
                            o_ValorComprobar = long.Parse(o_Valor_DGV.ToString());
                        }
                        else
                        {
                            // BOOL, text and any other types keep the raw cell object, so the
                            // equality test below compares it as it is stored in the grid.
                            o_ValorComprobar = ex_dgv_P_RemesaCabecera_Lineas.Rows[e.RowIndex].Cells[o_ColumnaDatos.Descripcion_Interna].Value;
                        }
                    }

                    // Conditions are evaluated in order and the loop stops at the first one that
                    // matches.
                    foreach (INTERNO_ABS_Listado_CondicionesColores_Modelo o_CondicionColor in o_ColumnaDatos.CondicionesColores)
                    {
                        // An empty source cell ends the evaluation, so no condition can paint it.
                        if ((object)o_ValorComprobar == null) break;
                        // The colours and target name are taken before the test. A break on a
                        // match leaves them holding that condition's values. When nothing matches,
                        // b_Modificar stays false and these leftovers are ignored.
                        o_Color_Letra = o_CondicionColor.COLOR_LETRA;
                        o_Color_Celda = o_CondicionColor.COLOR_FONDO;
                        str_Nombre_Columna_Pintar = o_ColumnaDatos.DescripcionInterna_CampoAPintar;

                        // Conditions are chosen by comparing the type code with the global codes.
                        // A condition whose code matches none of the five branches is passed over
                        // without effect.
                        if (o_CondicionColor.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo))
                        {
                            if (o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOOL))
                            {
                                // For BOOL columns the configured comparison value is not used.
                                // The cell matches only when its raw value equals the string "X".
                                if (o_ValorComprobar.Equals("X"))
                                {
                                    b_Modificar = true;
                                }
                            }
                            else
                            {
                                // Equals on a boxed value is type-sensitive: a decimal 10.00m does
                                // not equal an int 10. The configured value therefore has to hold
                                // the same type as the converted cell value.
                                if (o_ValorComprobar.Equals(o_CondicionColor.VALOR_DECOMPRACION))
                                {
                                    b_Modificar = true;
                                }
                            }
                            if (b_Modificar) break;
                        }
                        else if (o_CondicionColor.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORA.Codigo))
                        {
                            // Ordering conditions apply only to numeric and date columns. For any
                            // other data type the branch does not paint.
                            if (o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INTEGER) || o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) ||
                                o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                            {
                                // For example, with a FECHA column showing "01/03/2024" and a
                                // configured DateTime of 15/03/2024, the cell value is earlier, so
                                // the condition matches.
                                if (o_ValorComprobar < o_CondicionColor.VALOR_DECOMPRACION)
                                {
                                    b_Modificar = true;
                                }
                            }
                            if (b_Modificar) break;
                        }
                        else if (o_CondicionColor.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORIGUALA.Codigo))
                        {
                            // Same type gate as the strictly-less branch, but here equal values
                            // also match.
                            if (o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INTEGER) || o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) ||
                                o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                            {
                                if (o_ValorComprobar <= o_CondicionColor.VALOR_DECOMPRACION)
                                {
                                    b_Modificar = true;
                                }
                            }
                            if (b_Modificar) break;
                        }
                        else if (o_CondicionColor.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORA.Codigo))
                        {
                            if (o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INTEGER) || o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) ||
                                o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                            {
                                if (o_ValorComprobar > o_CondicionColor.VALOR_DECOMPRACION)
                                {
                                    b_Modificar = true;
                                }
                            }
                            if (b_Modificar) break;
                        }
                        else if (o_CondicionColor.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORIGUALA.Codigo))
                        {
                            if (o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INTEGER) || o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) ||
                                o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || o_ColumnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                            {
                                if (o_ValorComprobar >= o_CondicionColor.VALOR_DECOMPRACION)
                                {
                                    b_Modificar = true;
                                }
                            }
                            if (b_Modificar) break;
                        }
                    }


                    // Colours are applied only when a condition matched and a target column name
                    // was recorded.
                    if (b_Modificar == true && str_Nombre_Columna_Pintar.Trim().Length > 0)
                    {
                        // The selection colours are set to the same values so that a selected row
                        // keeps showing the condition's colours instead of the grid's highlight.
                        e.CellStyle.BackColor = o_Color_Celda;
                        e.CellStyle.SelectionBackColor = o_Color_Celda;
                        e.CellStyle.ForeColor = o_Color_Letra;
                        e.CellStyle.SelectionForeColor = o_Color_Letra;
                    }
                }
            }
        }

        #endregion


        #region Funciones Generales

        private void ex_btn_P_RemesaCabecera_Pagos_Confirmar_Click(object sender, EventArgs e)
        {
            Confirmar_Pagos();
        }

        /// <summary>
        /// Shares its structure with Desconfirmar_Pagos and differs only in the date sent to the
        /// controller.
        /// </summary>
        private void Confirmar_Pagos()
        {
            // Needs at least one selected row. Otherwise the user is told that nothing is
            // selected.
            if (ex_dgv_P_RemesaCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_RemesaCabecera_Lineas.SelectedRows.Count > 0)
            {
                List<long> lst_IdPagos = new List<long>();
                foreach (DataGridViewRow o_Row in ex_dgv_P_RemesaCabecera_Lineas.SelectedRows)
                {
                    // Selected rows with no idPago value are skipped, so the list can end up empty
                    // even though rows are selected.
                    if (o_Row.Cells["idPago"].Value != null)
                    {
                        // Parsed from the text form of the cell, whatever object type the grid
                        // holds.
                        lst_IdPagos.Add(long.Parse(o_Row.Cells["idPago"].Value.ToString()));
                    }
                }

                // All collected ids go to the controller in one call, stamped with the local time
                // at the moment of the click.
                if (lst_IdPagos.Count > 0)
                {
                    //Poner a confirmados los pagos.
                    g_obj_Controladora.Actualizar_FechaConfirmacion_Pagos(lst_IdPagos, System.DateTime.Now);
                }
                else
                {
                    // Reads the payment option's details only to put its plural description into
                    // the warning text.
                    INTERNO_OpcionesDetalle_Modelo o_OpcionDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PAGO);

                    // Warns that the selection has no related payments, using that plural label.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_PREMESACABECERACOMPRAS_VALIDACION_NOHAYPAGOS_RELACIONADOS(o_OpcionDetalle.descripcion_Plural));
                }
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
            }
        }


        private void ex_btn_P_RemesaCabecera_Pagos_Desconfirmar_Click(object sender, EventArgs e)
        {
            Desconfirmar_Pagos();
        }


        /// <summary>
        /// Clears the confirmation date on the selected payments, using the same selection and
        /// id-collection rules as Confirmar_Pagos.
        /// </summary>
        private void Desconfirmar_Pagos()
        {
            if (ex_dgv_P_RemesaCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_RemesaCabecera_Lineas.SelectedRows.Count > 0)
            {
                List<long> lst_IdPagos = new List<long>();
                foreach (DataGridViewRow o_Row in ex_dgv_P_RemesaCabecera_Lineas.SelectedRows)
                {
                    if (o_Row.Cells["idPago"].Value != null)
                    {
                        // Rows without a payment id are skipped here too.
                        lst_IdPagos.Add(long.Parse(o_Row.Cells["idPago"].Value.ToString()));
                    }
                }

                if (lst_IdPagos.Count > 0)
                {
                    //Quitar la fecha de confirmacion de los pagos.
                    g_obj_Controladora.Actualizar_FechaConfirmacion_Pagos(lst_IdPagos, null);
                }
                else
                {
                    // Reached only when rows were selected but none of them carried a payment id.
                    INTERNO_OpcionesDetalle_Modelo o_OpcionDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PAGO);

                    Mensajes.MostrarMensaje(Mensajes.G_STR_PREMESACABECERACOMPRAS_VALIDACION_NOHAYPAGOS_RELACIONADOS(o_OpcionDetalle.descripcion_Plural));
                }
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
            }
        }

        #endregion
    }
}
