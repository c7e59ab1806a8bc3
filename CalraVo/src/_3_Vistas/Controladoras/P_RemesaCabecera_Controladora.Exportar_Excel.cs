/*
 * Exports the remittance-lines grid to a one-sheet Excel workbook and lets the user save it. Only
 * the visible columns are used, in on-screen order. The header row takes the grid's header texts
 * and colors from Colores. Each data row comes from one item of
 * g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo, read by reflection through the property named in
 * the column metadata, and is formatted by its TipoDato. A suggested path is built from the
 * configured Excel route, then a save dialog writes the file. Any exception is logged and shown as
 * an error message rather than propagated.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        public void Exportar_Excel()
        {
            // The using block disposes the workbook whether the user saves, cancels, or an
            // exception is caught.
            using (XLWorkbook workbook = new XLWorkbook())
            {
                try
                {
                    var worksheet = workbook.Worksheets.Add("Hoja 1");
                    // ClosedXML cells are 1-based, so the header column counter starts at 1.
                    int cell = 1;
                    // Filtering to visible columns and sorting by DisplayIndex makes the sheet
                    // match what the user sees after hiding or reordering columns; the same list
                    // drives the data loop below, so headers and values stay aligned.
                    List<DataGridViewColumn> columns = (((DataGridView)g_frm_P_RemesaCabecera.Selsaro_DataGridView_Lineas).Columns.Cast<DataGridViewColumn>().Where(r => r.Visible == true).OrderBy(r => r.DisplayIndex).ToList());
                    foreach (DataGridViewColumn col in columns)
                    {
                        worksheet.Cell(1, cell).Value = col.HeaderText;
                        // The application colors are turned into hex strings because
                        // XLColor.FromHtml expects HTML-style color text.
                        worksheet.Cell(1, cell).Style.Fill.BackgroundColor = XLColor.FromHtml(Funciones.Convertir_Color_Hexadecimal(Colores.G_COLOR_PRINCIPAL_BASE));
                        worksheet.Cell(1, cell).Style.Font.FontColor = XLColor.FromHtml(Funciones.Convertir_Color_Hexadecimal(Colores.G_COLOR_LISTADO_CABECERA_LETRA));
                        cell++;
                    }
                    // fila and colIndex are 0-based, and values go to (fila + 2, colIndex + 1)
                    // because row 1 holds headers; for example, the first item's third column
                    // lands in row 2, column 3.
                    int fila = 0;
                    int colIndex = 0;
                    // With a null list only the header row is exported.
                    if (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo != null)
                    {
                        foreach (dynamic item in g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo)
                        {
                            foreach (DataGridViewColumn col in columns)
                            {
                                string columnName = col.Name;
                                // Metadata is looked up by the grid column's Name, and its
                                // Descripcion_Interna gives the property to read from the item.
                                INTERNO_ABS_Listado_ColumnasDatos_Modelo columnaDatos = g_obj_ABS_Listado_RemesaLinea.LISTADO_COLUMNAS()[columnName];
                                if (columnaDatos != null)
                                {
                                    if (columnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                                    {
                                        // The property value is cast to a nullable DateTime, so
                                        // the item's property must be of that type.
                                        DateTime? valorMostrar = (DateTime?)item.GetType().GetProperty(columnaDatos.Descripcion_Interna).GetValue(item, null);
                                        if (valorMostrar != null)
                                        {
                                            // The date is written as a dd/MM/yyyy string, and the
                                            // cell also gets the Excel display format dd/mm/yyyy,
                                            // where lowercase mm means months.
                                            worksheet.Cell(fila + 2, colIndex + 1).SetValue(valorMostrar.Value.ToString("dd/MM/yyyy")).Style.DateFormat.SetFormat("dd/mm/yyyy");
                                        }
                                        else
                                        {
                                            worksheet.Cell(fila + 2, colIndex + 1).Value = "";
                                        }
                                    }
                                    else if (columnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Logico))
                                    {
                                        bool? valorMostrar = (bool?)item.GetType().GetProperty(columnaDatos.Descripcion_Interna).GetValue(item, null);
                                        // A true value becomes "X"; false and null both become an
                                        // empty text cell.
                                        string nuevoValor = (valorMostrar == true ? "X" : "");
                                        worksheet.Cell(fila + 2, colIndex + 1).SetValue(nuevoValor).SetDataType(XLDataType.Text);
                                    }
                                    else if (columnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                                    {
                                        decimal? valorMostrar = (decimal?)item.GetType().GetProperty(columnaDatos.Descripcion_Interna).GetValue(item, null);
                                        // The decimal is turned into text using the current
                                        // culture, and commas become points before the cell is
                                        // typed as Number, so "12,50" becomes "12.50"; null
                                        // becomes an empty string.
                                        string nuevoValor = (valorMostrar.HasValue ? valorMostrar.ToString() : "").Replace(",", ".");
                                        worksheet.Cell(fila + 2, colIndex + 1).SetValue(nuevoValor).SetDataType(XLDataType.Number);
                                        // This format always shows at least one decimal digit, so
                                        // 3 appears as 3.0.
                                        worksheet.Cell(fila + 2, colIndex + 1).Style.NumberFormat.Format = "0.0#?";
                                        worksheet.Cell(fila + 2, colIndex + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                    }
                                    else if (columnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero))
                                    {
                                        // Integers and longs get format "0" and right alignment so
                                        // they read as plain whole numbers; null leaves the cell
                                        // empty.
                                        int? valorMostrar = (int?)item.GetType().GetProperty(columnaDatos.Descripcion_Interna).GetValue(item, null);
                                        string nuevoValor = (valorMostrar.HasValue ? valorMostrar.ToString() : "");
                                        worksheet.Cell(fila + 2, colIndex + 1).SetValue(nuevoValor).SetDataType(XLDataType.Number);
                                        worksheet.Cell(fila + 2, colIndex + 1).Style.NumberFormat.Format = "0";
                                        worksheet.Cell(fila + 2, colIndex + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                    }
                                    else if (columnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Long))
                                    {
                                        long? valorMostrar = (long?)item.GetType().GetProperty(columnaDatos.Descripcion_Interna).GetValue(item, null);
                                        string nuevoValor = (valorMostrar.HasValue ? valorMostrar.ToString() : "");
                                        worksheet.Cell(fila + 2, colIndex + 1).SetValue(nuevoValor).SetDataType(XLDataType.Number);
                                        worksheet.Cell(fila + 2, colIndex + 1).Style.NumberFormat.Format = "0";
                                        worksheet.Cell(fila + 2, colIndex + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                    }
                                    else if (columnaDatos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Texto_Long))
                                    {
                                        // For Texto_Long the number is read from a companion
                                        // property whose name adds "_Long" to Descripcion_Interna,
                                        // so "X" reads "X_Long".
                                        long? valorMostrar = (long?)item.GetType().GetProperty(columnaDatos.Descripcion_Interna + "_Long").GetValue(item, null);
                                        string nuevoValor = (valorMostrar.HasValue ? valorMostrar.ToString() : "");
                                        worksheet.Cell(fila + 2, colIndex + 1).SetValue(nuevoValor).SetDataType(XLDataType.Number);
                                        worksheet.Cell(fila + 2, colIndex + 1).Style.NumberFormat.Format = "0";
                                        worksheet.Cell(fila + 2, colIndex + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                    }
                                    else
                                    {
                                        // Every other data type is treated as a string and written
                                        // as left-aligned text.
                                        string valorMostrar = (string)item.GetType().GetProperty(columnaDatos.Descripcion_Interna).GetValue(item, null);
                                        worksheet.Cell(fila + 2, colIndex + 1).SetValue(valorMostrar).SetDataType(XLDataType.Text);
                                        worksheet.Cell(fila + 2, colIndex + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                                    }
                                }
                                else
                                {
                                    // A column without metadata still gets a blank cell, so later
                                    // columns keep their positions.
                                    worksheet.Cell(fila + 2, colIndex + 1).Value = "";
                                }
                                // colIndex advances in every branch, which keeps each value under
                                // its header.
                                colIndex++;
                            }
                            fila++;
                            // The column index is reset so the next item starts again in column 1.
                            colIndex = 0;
                        }
                    }
                    // Column widths are adjusted after all rows are written, so they fit the
                    // longest content.
                    worksheet.Columns().AdjustToContents();
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    // If no route is configured this stays empty, and the dialog opens with no
                    // suggested folder or name.
                    string rutaFichero = "";
                    ///=====================================================================================================
                    /// RUTA DEL FICHERO
                    ///=================================================================================================
                    INF_Rutas fichero = Variables.G_LST_RUTAS.Where(m => m.id.Equals(Variables.G_LNG_RUTA_EXCEL)).FirstOrDefault();
                    // The configured route is used only when the record exists and both its folder
                    // and file name are set.
                    if (fichero != null && fichero.rutaFichero != null && fichero.nombreFichero != null)
                    {
                        List<INTERNO_CodigoDescripcion_Modelo> lstSustituir = new List<INTERNO_CodigoDescripcion_Modelo>();
                        // Each pair links a route parameter code to its current value: company
                        // code, work date, work time, active fiscal year and listing title.
                        // Funciones.Transformar_Ruta receives these pairs with the folder, name
                        // and ".xlsx" extension.
                        lstSustituir.Add(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_PARAMETRO_RUTA_CODIGO_EMPRESA.Codigo, g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.str_Empresa_Codigo));
                        // The work date is written as eight digits (year, month, day) and the time
                        // as six digits (hours, minutes, seconds).
                        lstSustituir.Add(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_PARAMETRO_RUTA_FECHA.Codigo, g_frm_P_RemesaCabecera.P_Base_FechaTrabajo.ToString("yyyyMMdd")));
                        lstSustituir.Add(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_PARAMETRO_RUTA_HORA.Codigo, g_frm_P_RemesaCabecera.P_Base_FechaTrabajo.ToString("HHmmss")));
                        lstSustituir.Add(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_PARAMETRO_RUTA_EJERCICIO.Codigo, g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.EjercicioActivo.anioControl));
                        lstSustituir.Add(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_PARAMETRO_RUTA_FICHERO.Codigo, ((PRV_OpcionesDetalle)g_obj_ABS_Listado_RemesaLinea.DATOS_OPCION()).descripcion_TituloListado));
                        rutaFichero = Funciones.Transformar_Ruta(fichero.rutaFichero, fichero.nombreFichero, ".xlsx", lstSustituir);
                    }
                    ///=====================================================================================================
                    /// FICHERO
                    ///=================================================================================================
                    if (rutaFichero.Trim().Length > 0)
                    {
                        // The path is split at its last backslash, so "C:\Export\Remesas.xlsx"
                        // gives the folder "C:\Export" and the file name "Remesas.xlsx".
                        int pos = rutaFichero.LastIndexOf(@"\");
                        saveFileDialog.InitialDirectory = rutaFichero.Substring(0, pos);
                        saveFileDialog.FileName = rutaFichero.Substring(pos + 1, rutaFichero.Length - (pos + 1));
                    }
                    // The filter limits the dialog to .xlsx files, which matches the format
                    // ClosedXML writes.
                    saveFileDialog.Filter = "Excel (*.xlsx)|*.xlsx";
                    saveFileDialog.Title = "Excel";
                    // If the user cancels, nothing is saved and no message is shown.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // A save failure, such as a locked file, falls into the catch block.
                        workbook.SaveAs(saveFileDialog.FileName);
                        Mensajes.MostrarMensaje_Ruta(Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO(), saveFileDialog.FileName);
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged with a fixed location tag, and the user sees only a
                    // generic export-failed message.
                    Control_Errores.Errores_Log("", ex, "P_Listados/Exportar_Excel");
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
                }
            }
        }
    }
}
