/*
 * Builds an in-memory ClosedXML workbook with one sheet listing ledger movements grouped by
 * account code, and returns it for the caller to save or show. The sheet begins with a header
 * block: company address data on the left and the report criteria on the right. Below it comes a
 * column header row. For each account it then writes an account row, a previous-balance row, one
 * row per movement with a running balance, and a TOTAL row, and it ends with a grand total across
 * all accounts. Its inputs are the shared fields of this partial class (company, fiscal year, date
 * pickers, the form and the two ledger lists), which must be filled before the call. Any exception
 * is logged and reported to the user, and then null is returned, so callers must check the result
 * before using it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Aplicacion.Modelos_Informes;
using ClosedXML.Excel;

namespace AlleMex._3_Vistas.Controladoras
{
    public partial class P_InformesOficiales_Controladora
    {
        //GENERAL
        private XLWorkbook ExportarExcel_LibroMayor_Final(string _str_Titulo,
                                                          string _str_Cuenta_Desde,
                                                          string _str_Cuenta_Hasta)
        {
            // Created outside the try so that the catch block can still reach it and dispose it.
            XLWorkbook XLW_Workbook = new XLWorkbook();

            try
            {
                string Str_NombreHojaExcel = _str_Titulo;
                // Excel limits sheet names to 31 characters, so the title is cut to 30 first. The
                // regex then removes everything that is not an ASCII letter or digit, so "LIBRO
                // MAYOR" becomes "LIBROMAYOR". Because the cut happens before the stripping, the
                // final name can be shorter than 30 characters.
                if (Str_NombreHojaExcel.Length > 30)
                {
                    Str_NombreHojaExcel = Str_NombreHojaExcel.Substring(0, 30);
                }
                Str_NombreHojaExcel = System.Text.RegularExpressions.Regex.Replace(Str_NombreHojaExcel, "[^0-9A-Za-z]", "", System.Text.RegularExpressions.RegexOptions.None);

                var ws = XLW_Workbook.Worksheets.Add(Str_NombreHojaExcel);

                // Row 1 is left blank. Column 1 (A) holds the account code and the left-hand
                // header block.
                int rowIndex = 2;
                int colIndex = 1;

                // Columns B to H. Despite its name, column B (Cuenta) carries the description,
                // "Saldo anterior" and "TOTAL" labels, while the account code itself goes in
                // column A.
                int Posicion_Col_Cuenta = 2;
                int Posicion_Col_Asiento = 3;
                int Posicion_Col_Fecha = 4;
                int Posicion_Col_Concepto = 5;
                int Posicion_Col_Debe = 6;
                int Posicion_Col_Haber = 7;
                int Posicion_Col_Saldo = 8;


                //CABECERA INFORME
                BrireRio.GEN_Direcciones mdl_GEN_Direcciones = null;

                // Empty defaults make missing address parts produce blank cells instead of null
                // values.
                String Datos_Empresa_Direccion = "";
                String Datos_Empresa_CP = "";
                String Datos_Empresa_Pais = "";
                String Datos_Empresa_Provincia = "";
                String Datos_Empresa_Municipio = "";
                String Datos_Empresa_Poblacion = "";

                // Only the first address whose type equals the billing-address constant is used.
                // Each place description is read only when its related object is present, so a
                // partial address still fills whatever it has.
                if (g_mdl_GEN_Empresas.GEN_Direcciones != null && g_mdl_GEN_Empresas.GEN_Direcciones.Count > 0)
                {
                    mdl_GEN_Direcciones = g_mdl_GEN_Empresas.GEN_Direcciones.Where(m => m.tipoDireccion.Equals(Variables.G_STR_TIPODIRECCION_FACTURACION)).FirstOrDefault();

                    if (mdl_GEN_Direcciones != null)
                    {
                        Datos_Empresa_Direccion = mdl_GEN_Direcciones.nombreVia;
                        Datos_Empresa_CP = mdl_GEN_Direcciones.codigoPostal;

                        if (mdl_GEN_Direcciones.GEN_Paises != null)
                        {
                            Datos_Empresa_Pais = mdl_GEN_Direcciones.GEN_Paises.descripcion;
                        }
                        if (mdl_GEN_Direcciones.GEN_Provincias != null)
                        {
                            Datos_Empresa_Provincia = mdl_GEN_Direcciones.GEN_Provincias.descripcion;
                        }
                        if (mdl_GEN_Direcciones.GEN_Municipios != null)
                        {
                            Datos_Empresa_Municipio = mdl_GEN_Direcciones.GEN_Municipios.descripcion;
                        }
                        if (mdl_GEN_Direcciones.GEN_Poblaciones != null)
                        {
                            Datos_Empresa_Poblacion = mdl_GEN_Direcciones.GEN_Poblaciones.descripcion;
                        }
                    }
                }

                // In each header row, columns A to D are merged for the company data, and column E
                // (Concepto) starts the criteria text on the right.
                ws.Cell(rowIndex, colIndex).Value = _str_Titulo + " DE:";
                ws.Range(rowIndex, colIndex, rowIndex, colIndex + 3).Merge();

                // When no active fiscal year is loaded, the label reads just "EJERCICIO " with
                // nothing after it.
                ws.Cell(rowIndex, Posicion_Col_Concepto).Value = "EJERCICIO " + ((g_mdl_GEN_EjerciciosActivos_Empresa != null) ? g_mdl_GEN_EjerciciosActivos_Empresa.anioControl : "");

                rowIndex++;

                ws.Cell(rowIndex, colIndex).Value = g_mdl_GEN_Empresas.razonSocial;
                ws.Range(rowIndex, colIndex, rowIndex, colIndex + 3).Merge(); ;

                ws.Cell(rowIndex, Posicion_Col_Concepto).Value = "Fecha listado " + g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Fecha;

                rowIndex++;

                ws.Cell(rowIndex, colIndex).Value = Datos_Empresa_Direccion;
                ws.Range(rowIndex, colIndex, rowIndex, colIndex + 3).Merge(); ;

                // The CRITERIOS label shows the same fiscal-year value as the EJERCICIO row above
                // it.
                ws.Cell(rowIndex, Posicion_Col_Concepto).Value = "CRITERIOS " + ((g_mdl_GEN_EjerciciosActivos_Empresa != null) ? g_mdl_GEN_EjerciciosActivos_Empresa.anioControl : "");

                rowIndex++;

                ws.Cell(rowIndex, colIndex).Value = Datos_Empresa_Municipio;
                ws.Range(rowIndex, colIndex, rowIndex, colIndex + 3).Merge();

                // Dates use a fixed day/month/year format. The "hasta" part sits in column F,
                // which is merged through H on the next line.
                ws.Cell(rowIndex, Posicion_Col_Concepto).Value = "Fecha desde " + g_dtt_FechaDesde.Value.ToString("dd/MM/yyyy");
                ws.Cell(rowIndex, Posicion_Col_Debe).Value = "hasta " + g_dtt_FechaHasta.Value.ToString("dd/MM/yyyy");
                ws.Range(rowIndex, Posicion_Col_Debe, rowIndex, Posicion_Col_Debe + 2).Merge();

                rowIndex++;

                ws.Cell(rowIndex, colIndex).Value = Datos_Empresa_CP + " " + Datos_Empresa_Provincia;
                ws.Range(rowIndex, colIndex, rowIndex, colIndex + 3).Merge();

                // The account range is shown exactly as the caller passed it. This method does not
                // use it to filter any rows.
                ws.Cell(rowIndex, Posicion_Col_Concepto).Value = "Cuenta desde " + _str_Cuenta_Desde;
                ws.Cell(rowIndex, Posicion_Col_Debe).Value = "hasta " + _str_Cuenta_Hasta;
                ws.Range(rowIndex, Posicion_Col_Debe, rowIndex, Posicion_Col_Debe + 2).Merge();

                rowIndex++;

                ws.Cell(rowIndex, colIndex).Value = g_mdl_GEN_Empresas.nif;
                ws.Range(rowIndex, colIndex, rowIndex, colIndex + 3).Merge();

                // Two increments leave one blank row between the header block and the column
                // titles.
                rowIndex++;
                rowIndex++;



                //CABECERA CAMPOS
                ws.Cell(rowIndex, colIndex).Value = "Cuenta";
                // Only the column titles and the final totals row go through Formatear_Celda.
                // Account, movement and group TOTAL rows keep the default style.
                Formatear_Celda(ref ws, rowIndex, colIndex, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);

                ws.Cell(rowIndex, Posicion_Col_Cuenta).Value = "Descripción";
                Formatear_Celda(ref ws, rowIndex, Posicion_Col_Cuenta, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);

                ws.Cell(rowIndex, Posicion_Col_Asiento).Value = "Asiento";
                Formatear_Celda(ref ws, rowIndex, Posicion_Col_Asiento, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);

                ws.Cell(rowIndex, Posicion_Col_Fecha).Value = "Fecha";
                Formatear_Celda(ref ws, rowIndex, Posicion_Col_Fecha, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);

                ws.Cell(rowIndex, Posicion_Col_Concepto).Value = "Concepto";
                Formatear_Celda(ref ws, rowIndex, Posicion_Col_Concepto, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);

                ws.Cell(rowIndex, Posicion_Col_Debe).Value = "Debe";
                Formatear_Celda(ref ws, rowIndex, Posicion_Col_Debe, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);

                ws.Cell(rowIndex, Posicion_Col_Haber).Value = "Haber";
                Formatear_Celda(ref ws, rowIndex, Posicion_Col_Haber, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);

                ws.Cell(rowIndex, Posicion_Col_Saldo).Value = "Saldo";
                Formatear_Celda(ref ws, rowIndex, Posicion_Col_Saldo, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);

                rowIndex++;

                // This fit happens before any data is written, so it only sizes columns to the
                // header. They are fitted again once the sheet is complete.
                ws.Columns("A:Z").AdjustToContents();



                //DATOS
                if (g_lst_INTERNO_InformeOficial_LibroMayor_Modelo != null && g_lst_INTERNO_InformeOficial_LibroMayor_Modelo.Count > 0)
                {
                    // Holds the account code of the group being written. It starts empty, so the
                    // first movement always opens a group without writing a TOTAL row before it.
                    // Grouping depends on the list being ordered by account code: if a code
                    // reappears later, it opens a second group with its own previous-balance row.
                    string Str_Cuenta_Codigo_Aux = "";

                    decimal ImporteTotalDebe = 0;
                    decimal ImporteTotalHaber = 0;
                    decimal ImporteTotalSaldo = 0;
                    

                    foreach (INTERNO_InformeOficial_LibroMayor_Modelo mdl_INTERNO_InformeOficial_LibroMayor_Modelo in g_lst_INTERNO_InformeOficial_LibroMayor_Modelo)
                    {
                        if (Str_Cuenta_Codigo_Aux.Equals(mdl_INTERNO_InformeOficial_LibroMayor_Modelo.cuentaCodigo) == false)
                        {
                            // Closes the previous group before opening the new one. The length
                            // check skips this on the first pass, when no group is open yet.
                            if (Str_Cuenta_Codigo_Aux.Trim().Length > 0)
                            {
                                //TOTAL
                                ws.Cell(rowIndex, Posicion_Col_Cuenta).SetValue("TOTAL").SetDataType(XLDataType.Text);
                                ws.Cell(rowIndex, Posicion_Col_Debe).SetValue(ImporteTotalDebe).SetDataType(XLDataType.Number);
                                ws.Cell(rowIndex, Posicion_Col_Debe).Style.NumberFormat.Format = "0.00";
                                ws.Cell(rowIndex, Posicion_Col_Haber).SetValue(ImporteTotalHaber).SetDataType(XLDataType.Number);
                                ws.Cell(rowIndex, Posicion_Col_Haber).Style.NumberFormat.Format = "0.00";
                                ws.Cell(rowIndex, Posicion_Col_Saldo).SetValue(ImporteTotalSaldo).SetDataType(XLDataType.Number);
                                ws.Cell(rowIndex, Posicion_Col_Saldo).Style.NumberFormat.Format = "0.00";
                                rowIndex++;
                            }

                            // Account row: the code in A as text, so leading zeros are kept, and
                            // the description in B.
                            ws.Cell(rowIndex, colIndex).SetValue(mdl_INTERNO_InformeOficial_LibroMayor_Modelo.cuentaCodigo).SetDataType(XLDataType.Text);
                            ws.Cell(rowIndex, Posicion_Col_Cuenta).SetValue(mdl_INTERNO_InformeOficial_LibroMayor_Modelo.cuentaDescripcion).SetDataType(XLDataType.Text);
                            rowIndex++;


                            //SALDO
                            ws.Cell(rowIndex, Posicion_Col_Cuenta).SetValue("Saldo anterior").SetDataType(XLDataType.Text);

                            // The opening amounts stay at zero when the previous-period list is
                            // empty or has no entry for this account.
                            decimal ImporteDebe_Anterior = 0;
                            decimal ImporteHaber_Anterior = 0;
                            decimal ImporteSaldo_Anterior = 0;

                            if (g_lst_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo != null 
                                && g_lst_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo.Count > 0)
                            {
                                // Only the first entry with the same code is used. Its balance is
                                // debe minus haber; for example, debe 500 and haber 200 give an
                                // opening saldo of 300.
                                INTERNO_InformeOficial_LibroMayor_Anterior_Modelo mdl_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo = g_lst_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo.Where(m=>m.cuentaCodigo.Equals(mdl_INTERNO_InformeOficial_LibroMayor_Modelo.cuentaCodigo)).FirstOrDefault();

                                if (mdl_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo != null)
                                {
                                    ImporteDebe_Anterior = mdl_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo.importeDebe;
                                    ImporteHaber_Anterior = mdl_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo.importeHaber;
                                    ImporteSaldo_Anterior = mdl_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo.importeDebe - mdl_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo.importeHaber;
                                }
                            }

                            ws.Cell(rowIndex, Posicion_Col_Debe).SetValue(ImporteDebe_Anterior).SetDataType(XLDataType.Number);
                            ws.Cell(rowIndex, Posicion_Col_Debe).Style.NumberFormat.Format = "0.00";
                            ws.Cell(rowIndex, Posicion_Col_Haber).SetValue(ImporteHaber_Anterior).SetDataType(XLDataType.Number);
                            ws.Cell(rowIndex, Posicion_Col_Haber).Style.NumberFormat.Format = "0.00";
                            ws.Cell(rowIndex, Posicion_Col_Saldo).SetValue(ImporteSaldo_Anterior).SetDataType(XLDataType.Number);
                            ws.Cell(rowIndex, Posicion_Col_Saldo).Style.NumberFormat.Format = "0.00";



                            rowIndex++;

                            Str_Cuenta_Codigo_Aux = mdl_INTERNO_InformeOficial_LibroMayor_Modelo.cuentaCodigo;

                            // The group totals are seeded with the opening amounts, so each
                            // group's TOTAL row includes the previous balance as well as the
                            // movements.
                            ImporteTotalDebe = ImporteDebe_Anterior;
                            ImporteTotalHaber = ImporteHaber_Anterior;
                            ImporteTotalSaldo = ImporteSaldo_Anterior;
                        }

                        // The balance is updated before the row is written, so each row's Saldo
                        // already includes that row's movement. Example: opening 300, then debe
                        // 100 shows 400, then haber 50 shows 350.
                        ImporteTotalSaldo = ImporteTotalSaldo + (mdl_INTERNO_InformeOficial_LibroMayor_Modelo.importeDebe - mdl_INTERNO_InformeOficial_LibroMayor_Modelo.importeHaber);

                        ws.Cell(rowIndex, Posicion_Col_Asiento).SetValue(mdl_INTERNO_InformeOficial_LibroMayor_Modelo.numeroAsiento).SetDataType(XLDataType.Number);
                        // The date is stored as a real date value. No number format is set here,
                        // so it appears in the workbook's default date format.
                        ws.Cell(rowIndex, Posicion_Col_Fecha).SetValue(mdl_INTERNO_InformeOficial_LibroMayor_Modelo.fecha).SetDataType(XLDataType.DateTime);
                        ws.Cell(rowIndex, Posicion_Col_Concepto).SetValue(mdl_INTERNO_InformeOficial_LibroMayor_Modelo.concepto).SetDataType(XLDataType.Text);

                        ws.Cell(rowIndex, Posicion_Col_Debe).SetValue(mdl_INTERNO_InformeOficial_LibroMayor_Modelo.importeDebe).SetDataType(XLDataType.Number);
                        ws.Cell(rowIndex, Posicion_Col_Debe).Style.NumberFormat.Format = "0.00";
                        ws.Cell(rowIndex, Posicion_Col_Haber).SetValue(mdl_INTERNO_InformeOficial_LibroMayor_Modelo.importeHaber).SetDataType(XLDataType.Number);
                        ws.Cell(rowIndex, Posicion_Col_Haber).Style.NumberFormat.Format = "0.00";
                        ws.Cell(rowIndex, Posicion_Col_Saldo).SetValue(ImporteTotalSaldo).SetDataType(XLDataType.Number);
                        ws.Cell(rowIndex, Posicion_Col_Saldo).Style.NumberFormat.Format = "0.00";

                        // The Debe and Haber totals are added after the row is written. They
                        // appear only on the group's TOTAL row, unlike the running Saldo.
                        ImporteTotalDebe += mdl_INTERNO_InformeOficial_LibroMayor_Modelo.importeDebe;
                        ImporteTotalHaber += mdl_INTERNO_InformeOficial_LibroMayor_Modelo.importeHaber;

                        rowIndex++;
                    }

                    //TOTAL
                    ws.Cell(rowIndex, Posicion_Col_Cuenta).SetValue("TOTAL").SetDataType(XLDataType.Text);
                    // The TOTAL row inside the loop only fires when the account code changes, so
                    // the last group is closed here, once, after the loop.
                    ws.Cell(rowIndex, Posicion_Col_Debe).SetValue(ImporteTotalDebe).SetDataType(XLDataType.Number);
                    ws.Cell(rowIndex, Posicion_Col_Debe).Style.NumberFormat.Format = "0.00";
                    ws.Cell(rowIndex, Posicion_Col_Haber).SetValue(ImporteTotalHaber).SetDataType(XLDataType.Number);
                    ws.Cell(rowIndex, Posicion_Col_Haber).Style.NumberFormat.Format = "0.00";
                    ws.Cell(rowIndex, Posicion_Col_Saldo).SetValue(ImporteTotalSaldo).SetDataType(XLDataType.Number);
                    ws.Cell(rowIndex, Posicion_Col_Saldo).Style.NumberFormat.Format = "0.00";

                    // This row is skipped when there are no movements, so no group TOTAL appears
                    // for an empty list.
                    rowIndex++;
                }

                // Leaves a blank row before the grand total. This happens even when no movement
                // rows were written.
                rowIndex++;

                //TOTALES
                decimal ImporteDebe_Total_Final = 0;
                decimal ImporteHaber_Total_Final = 0;
                decimal ImporteSaldo_Total_Final = 0;

                if (g_lst_INTERNO_InformeOficial_LibroMayor_Modelo != null && g_lst_INTERNO_InformeOficial_LibroMayor_Modelo.Count > 0)
                {
                    // The grand totals are worked out again from the full lists, not by adding up
                    // the group TOTAL rows. All movements in the current list are summed here.
                    ImporteDebe_Total_Final = g_lst_INTERNO_InformeOficial_LibroMayor_Modelo.Sum(m => m.importeDebe);
                    ImporteHaber_Total_Final = g_lst_INTERNO_InformeOficial_LibroMayor_Modelo.Sum(m => m.importeHaber);
                }

                if (g_lst_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo != null
                    && g_lst_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo.Count > 0)
                {
                    // The whole previous-period list is added in, including accounts that had no
                    // movements and so no group. This means the grand total can differ from the
                    // sum of the group TOTAL rows shown above. Example: current debe 1000 and
                    // haber 400, previous debe 500 and haber 200, give 1500 and 600.
                    ImporteDebe_Total_Final = ImporteDebe_Total_Final + g_lst_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo.Sum(m => m.importeDebe);
                    ImporteHaber_Total_Final = ImporteHaber_Total_Final + g_lst_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo.Sum(m => m.importeHaber);
                }

                // Same sign rule as the groups, debe minus haber: with the figures above, 1500 -
                // 600 = 900.
                ImporteSaldo_Total_Final = ImporteDebe_Total_Final - ImporteHaber_Total_Final;


                //TOTAL
                ws.Cell(rowIndex, Posicion_Col_Cuenta).Value = "TOTAL FINAL";
                Formatear_Celda(ref ws, rowIndex, Posicion_Col_Cuenta, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);

                ws.Cell(rowIndex, Posicion_Col_Debe).Value = ImporteDebe_Total_Final;
                ws.Cell(rowIndex, Posicion_Col_Debe).Style.NumberFormat.Format = "0.00";
                Formatear_Celda(ref ws, rowIndex, Posicion_Col_Debe, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);
                ws.Cell(rowIndex, Posicion_Col_Haber).Value = ImporteHaber_Total_Final;
                ws.Cell(rowIndex, Posicion_Col_Haber).Style.NumberFormat.Format = "0.00";
                Formatear_Celda(ref ws, rowIndex, Posicion_Col_Haber, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);
                ws.Cell(rowIndex, Posicion_Col_Saldo).Value = ImporteSaldo_Total_Final;
                ws.Cell(rowIndex, Posicion_Col_Saldo).Style.NumberFormat.Format = "0.00";
                Formatear_Celda(ref ws, rowIndex, Posicion_Col_Saldo, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);

                // Fits every used column now that all rows, including the longest concepts and
                // totals, are in place.
                ws.Columns().AdjustToContents();
            }
            catch (Exception ex)
            {
                // Writes the exception to the error log, tagged with this method's path, before
                // showing the generic Excel-export error message to the user.
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/ExportarExcel_LibroMayor_Final");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());

                // The workbook is disposed and null is returned on this path.
                if (XLW_Workbook != null)
                {
                    XLW_Workbook.Dispose();
                    XLW_Workbook = null;
                }

            }

            // On success, the caller receives an open workbook and is responsible for disposing it
            // after saving.
            return XLW_Workbook;
        }

    }
}
