/*
 * Builds an Excel listing of accounts in a background worker and lets the user save it. Each row
 * shows an account's opening debit and credit, period debit and credit, and balance. DoWork first
 * calls Generardatos_BalanceSumaSaldo, then reads the account-range codes from the form and builds
 * the workbook with ExportarExcel_BalanceSumaSaldo_Final. It returns everything in an
 * INTERNO_ValorDevuelto_Modelo through e.Result. Completed closes the waiting form, re-enables the
 * form, shows any error or asks for a path, saves the workbook and disposes it. The builder reads
 * shared controller state: the company model, the active exercise, the date range, the list of
 * rows and the chart of accounts.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Informes;
using Selsaro_Aplicacion.Visualizacion;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Clase de la controladora P_InformesOficiales
    /// </summary>
    public partial class P_InformesOficiales_Controladora
    {
        #region "EVENTOS"

        /// <summary>
        /// Evento que se produce cuando se realiza la opción de exportar a Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TareaAsincrona_ExportarExcel_BalanceSumaSaldo_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result model starts as successful. Every path, including each catch, ends with
            // it stored in e.Result by the finally block, so Completed always receives a model of
            // this type to cast.
            INTERNO_ValorDevuelto_Modelo mdl_Interno_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_Interno_ValorDevuelto.TodoCorrecto = true;
            try
            {
                mdl_Interno_ValorDevuelto = Generardatos_BalanceSumaSaldo();

                if (mdl_Interno_ValorDevuelto.TodoCorrecto)
                {
                    // A selector whose Id is 0 or less counts as no selection and yields empty
                    // text, so the header cell then reads just "Cuenta desde " with nothing after
                    // it.
                    string str_Cuenta_Desde = "";
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        str_Cuenta_Desde = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo;
                    }

                    // Same rule as the lower bound, applied to the upper account of the range.
                    string str_Cuenta_Hasta = "";
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        str_Cuenta_Hasta = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo;
                    }

                    // The built workbook travels back in Objeto_Auxiliar_1. Completed casts it to
                    // XLWorkbook and is responsible for disposing it.
                    mdl_Interno_ValorDevuelto.Objeto_Auxiliar_1 = ExportarExcel_BalanceSumaSaldo_Final(g_frm_P_InformesOficiales.Selsaro_TextBox_BalanceSumaSaldo_TituloCabecera.Text, str_Cuenta_Desde, str_Cuenta_Hasta);
                    // A null workbook means the builder already logged and displayed its own
                    // error. Mensaje is therefore blanked, and Completed only displays non-blank
                    // messages, so the user does not see a second error.
                    if (mdl_Interno_ValorDevuelto.Objeto_Auxiliar_1 == null)
                    {
                        mdl_Interno_ValorDevuelto.TodoCorrecto = false;
                        mdl_Interno_ValorDevuelto.Mensaje = "";
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is logged and turned into the generic export error like any other
                // failure, and the finally block still stores the result.
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_ExportarExcel_BalanceSumaSaldo_DoWork");

                mdl_Interno_ValorDevuelto.TodoCorrecto = false;
                mdl_Interno_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL();
            }
            catch (Control_Errores ex)
            {
                // Control_Errores exceptions are not logged here; they are only mapped to the
                // generic export message.
                mdl_Interno_ValorDevuelto.TodoCorrecto = false;
                mdl_Interno_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_ExportarExcel_BalanceSumaSaldo_DoWork");

                mdl_Interno_ValorDevuelto.TodoCorrecto = false;
                mdl_Interno_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL();
            }
            finally
            {
                // Runs on every path, so Completed never finds e.Result missing for this task.
                e.Result = mdl_Interno_ValorDevuelto;
            }
        }

        /// <summary>
        /// Evento que se produce cuando termina el proceso de exportar a Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TareaAsincrona_ExportarExcel_BalanceSumaSaldo_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The waiting form is closed and cleared first, so it disappears whether the export
            // failed, was cancelled at the save dialog or succeeded.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // The form is re-enabled on every outcome, before the result is inspected.
            g_frm_P_InformesOficiales.Enabled = true;

            XLWorkbook xlw_Listado = null;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_General_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // On failure only a non-blank message is shown. When the model also carries an
                // Objeto, focus moves to that control on the form. The return still runs the
                // finally block, but xlw_Listado is still null there, so nothing is disposed.
                if (!mdl_General_ValorDevuelto.TodoCorrecto)
                {
                    if (mdl_General_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_General_ValorDevuelto.Mensaje);
                        if (mdl_General_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_InformesOficiales, mdl_General_ValorDevuelto.Objeto);
                        }
                    }
                    return;
                }

                // The workbook is taken from the model before the dialog opens. That way the
                // finally block disposes it whether the user saves, cancels or the save throws.
                xlw_Listado = (XLWorkbook)mdl_General_ValorDevuelto.Objeto_Auxiliar_1;

                SaveFileDialog sfd_Guardar = new SaveFileDialog();

                // Default file name, an xlsx-only filter and the dialog caption.
                sfd_Guardar.FileName = "BalancesSumasYSaldos.xlsx";
                sfd_Guardar.Filter = "Excel (*.xlsx)|*.xlsx";
                sfd_Guardar.Title = "Excel";

                // Cancelling the dialog skips saving and shows no message; the workbook is still
                // disposed below.
                if (sfd_Guardar.ShowDialog() == DialogResult.OK)
                {
                    // Writes the file to the chosen path. A failure while writing falls into the
                    // general catch, which logs it and shows the export error.
                    xlw_Listado.SaveAs(sfd_Guardar.FileName);

                    Mensajes.MostrarMensaje_Ruta(Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO(), sfd_Guardar.FileName);
                }
            }
            catch (Control_Errores ex)
            {
            }
            catch (Exception ex)
            {
                // Unexpected errors after the worker finished are logged and reported with the
                // same generic export message used by DoWork.
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_ExportarExcel_BalanceSumaSaldo_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
            }
            finally
            {
                // Releases the workbook on every path that reached the cast above, including a
                // cancelled dialog.
                if (xlw_Listado != null)
                {
                    xlw_Listado.Dispose();
                }
            }
        }

        #endregion

        #region "FUNCIONES INTERNAS"

        /// <summary>
        /// Exportar a excel el balance de suma y saldo
        /// </summary>
        private XLWorkbook ExportarExcel_BalanceSumaSaldo_Final(string _str_Titulo, string _str_Cuenta_Desde, string _str_Cuenta_Hasta)
        {
            // The workbook is created outside the try so the catch can dispose it. On success
            // ownership passes to the caller, which must dispose it.
            XLWorkbook ret_xlw_Listado = new XLWorkbook();

            try
            {
                // The sheet name is derived from the title. It is cut to 30 characters first, then
                // every character that is not an ASCII letter or digit is removed. For example,
                // "Balance de Sumas y Saldos" (25 characters) is kept whole and becomes
                // "BalancedeSumasySaldos". Because stripping comes after the cut, accented letters
                // and spaces can leave a name shorter than 30.
                string str_NombreHoja = _str_Titulo;

                if (str_NombreHoja.Length > 30)
                {
                    str_NombreHoja = str_NombreHoja.Substring(0, 30);
                }

                str_NombreHoja = Regex.Replace(str_NombreHoja, "[^0-9A-Za-z]", "", RegexOptions.None);

                // The title itself, not the stripped sheet name, is used later in the header text.
                var xws_Listado = ret_xlw_Listado.Worksheets.Add(str_NombreHoja);

                // int_Fila is the single row cursor for the whole sheet and is advanced after each
                // written row. ClosedXML rows are 1-based, so starting at 2 leaves row 1 empty.
                int int_Fila = 2;

                // Column indices 1 to 7 correspond to sheet columns A to G.
                int int_Columna_A = 1;
                int int_Columna_B = 2;
                int int_Columna_C = 3;
                int int_Columna_D = 4;
                int int_Columna_E = 5;
                int int_Columna_F = 6;
                int int_Columna_G = 7;

                // The address parts default to empty text, so the header rows are still written
                // when the company has no billing address or a related lookup is missing.
                GEN_Direcciones mdl_GEN_Direcciones_FACTURA = null;
                string str_CodigoPostal = "";
                string str_Pais = "";
                string str_Provincia = "";
                string str_Poblacion = "";
                string str_Calle = "";
                string str_Municipio = "";

                if (g_mdl_GEN_Empresas.GEN_Direcciones != null && g_mdl_GEN_Empresas.GEN_Direcciones.Count > 0)
                {
                    // Takes the first address whose tipoDireccion equals the billing-type constant
                    // and ignores any other address. Each related description (country, province,
                    // municipality, town) is read only when its object is present.
                    mdl_GEN_Direcciones_FACTURA = g_mdl_GEN_Empresas.GEN_Direcciones.Where(m => m.tipoDireccion.Equals(Variables.G_STR_TIPODIRECCION_FACTURACION)).FirstOrDefault();
                    if (mdl_GEN_Direcciones_FACTURA != null)
                    {
                        str_Calle = mdl_GEN_Direcciones_FACTURA.nombreVia;
                        str_CodigoPostal = mdl_GEN_Direcciones_FACTURA.codigoPostal;
                        if (mdl_GEN_Direcciones_FACTURA.GEN_Paises != null)
                        {
                            str_Pais = mdl_GEN_Direcciones_FACTURA.GEN_Paises.descripcion;
                        }
                        if (mdl_GEN_Direcciones_FACTURA.GEN_Provincias != null)
                        {
                            str_Provincia = mdl_GEN_Direcciones_FACTURA.GEN_Provincias.descripcion;
                        }
                        if (mdl_GEN_Direcciones_FACTURA.GEN_Municipios != null)
                        {
                            str_Municipio = mdl_GEN_Direcciones_FACTURA.GEN_Municipios.descripcion;
                        }
                        if (mdl_GEN_Direcciones_FACTURA.GEN_Poblaciones != null)
                        {
                            str_Poblacion = mdl_GEN_Direcciones_FACTURA.GEN_Poblaciones.descripcion;
                        }
                    }
                }

                // Header block: each left-side row merges A:B for company data (title,
                // razonSocial, street, municipality, postal code with province, nif). The right
                // side, starting at column C, holds exercise, listing date, criteria, date range
                // and account range.
                xws_Listado.Cell(int_Fila, int_Columna_A).Value = _str_Titulo + " DE:";
                xws_Listado.Range(int_Fila, int_Columna_A, int_Fila, int_Columna_A + 1).Merge();
                // The exercise year is left blank when there is no active exercise model.
                xws_Listado.Cell(int_Fila, int_Columna_C).Value = "EJERCICIO " + (g_mdl_GEN_EjerciciosActivos_Empresa != null ? g_mdl_GEN_EjerciciosActivos_Empresa.anioControl : "");

                int_Fila++;

                xws_Listado.Cell(int_Fila, int_Columna_A).Value = g_mdl_GEN_Empresas.razonSocial;
                xws_Listado.Range(int_Fila, int_Columna_A, int_Fila, int_Columna_A + 1).Merge();
                // The listing date is written as the form control's value concatenated into text,
                // so its format comes from that value's own string conversion.
                xws_Listado.Cell(int_Fila, int_Columna_C).Value = "Fecha listado " + g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Fecha;

                int_Fila++;

                xws_Listado.Cell(int_Fila, int_Columna_A).Value = str_Calle;
                xws_Listado.Range(int_Fila, int_Columna_A, int_Fila, int_Columna_A + 1).Merge();
                xws_Listado.Cell(int_Fila, int_Columna_C).Value = "CRITERIOS " + (g_mdl_GEN_EjerciciosActivos_Empresa != null ? g_mdl_GEN_EjerciciosActivos_Empresa.anioControl : "");

                int_Fila++;

                xws_Listado.Cell(int_Fila, int_Columna_A).Value = str_Municipio;
                xws_Listado.Range(int_Fila, int_Columna_A, int_Fila, int_Columna_A + 1).Merge();
                // Both dates use the dd/MM/yyyy pattern. "Fecha desde" is merged over C:D and
                // "hasta" over E:F on the same row.
                xws_Listado.Cell(int_Fila, int_Columna_C).Value = "Fecha desde " + g_dtt_FechaDesde.Value.ToString("dd/MM/yyyy");
                xws_Listado.Range(int_Fila, int_Columna_C, int_Fila, int_Columna_C + 1).Merge();
                xws_Listado.Cell(int_Fila, int_Columna_E).Value = "hasta " + g_dtt_FechaHasta.Value.ToString("dd/MM/yyyy");
                xws_Listado.Range(int_Fila, int_Columna_E, int_Fila, int_Columna_E + 1).Merge();

                int_Fila++;

                xws_Listado.Cell(int_Fila, int_Columna_A).Value = str_CodigoPostal + " " + str_Provincia;
                xws_Listado.Range(int_Fila, int_Columna_A, int_Fila, int_Columna_A + 1).Merge();
                // The account codes passed in from DoWork. An empty code leaves only the label.
                xws_Listado.Cell(int_Fila, int_Columna_C).Value = "Cuenta desde " + _str_Cuenta_Desde;
                xws_Listado.Range(int_Fila, int_Columna_C, int_Fila, int_Columna_C + 1).Merge();
                xws_Listado.Cell(int_Fila, int_Columna_E).Value = "hasta " + _str_Cuenta_Hasta;
                xws_Listado.Range(int_Fila, int_Columna_E, int_Fila, int_Columna_E + 1).Merge();

                int_Fila++;

                // The last header row holds the company nif alone in the merged A:B cell.
                xws_Listado.Cell(int_Fila, int_Columna_A).Value = g_mdl_GEN_Empresas.nif;
                xws_Listado.Range(int_Fila, int_Columna_A, int_Fila, int_Columna_A + 1).Merge();

                // Two increments leave one blank row. Trace: the header occupies rows 2 to 7, row
                // 8 stays empty, the column titles go on row 9 and data starts on row 10.
                int_Fila++;
                int_Fila++;

                // Column titles for the seven data columns: opening debit and credit in C and D,
                // period debit and credit in E and F, and balance in G.
                xws_Listado.Cell(int_Fila, int_Columna_A).Value = "Cuenta";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_A, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                xws_Listado.Cell(int_Fila, int_Columna_B).Value = "Título";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_B, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                xws_Listado.Cell(int_Fila, int_Columna_C).Value = "Apertura_D";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_C, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                xws_Listado.Cell(int_Fila, int_Columna_D).Value = "Apertura_H";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_D, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                xws_Listado.Cell(int_Fila, int_Columna_E).Value = "Periodo_D";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_E, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                xws_Listado.Cell(int_Fila, int_Columna_F).Value = "Periodo_H";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_F, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                xws_Listado.Cell(int_Fila, int_Columna_G).Value = "Saldo";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_G, Colores.G_COLOR_PRINCIPAL_BASE, Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);

                int_Fila++;

                // This fit runs before any data row exists. The final call on all columns after
                // the totals row fits them again with the data included.
                xws_Listado.Columns("A:Z").AdjustToContents();

                // Rows are grouped by the first character of cuentaCodigo. A group only stays
                // together if its rows are consecutive in the list; a group whose rows are split
                // apart gets more than one subtotal row.
                if (g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo != null && g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.Count > 0)
                {
                    // The group key starts empty, so the first row always counts as a group
                    // change, but no subtotal is written for it.
                    string str_Grupo_1 = "";
                    string str_Grupo_1_Descripcion = "";
                    CTA_PlanGeneralContable mdl_CTA_PlanGeneralContable = null;
                    // Running sums for the current group only: opening debit, opening credit,
                    // period debit, period credit and balance. They are reset at each group
                    // change.
                    decimal dec_TotalGeneral_1_D = 0;
                    decimal dec_TotalGeneral_1_H = 0;
                    decimal dec_TotalGeneral_2_D = 0;
                    decimal dec_TotalGeneral_2_H = 0;
                    decimal dec_TotalGeneral_3_D = 0;

                    foreach (INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo in g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo)
                    {
                        // A different first character closes the previous group and opens a new
                        // one.
                        if (!(str_Grupo_1.Equals(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.cuentaCodigo.Substring(0, 1))))
                        {
                            // The empty-key check is what prevents a blank subtotal row before the
                            // first group.
                            if (str_Grupo_1.Trim().Length > 0)
                            {
                                str_Grupo_1_Descripcion = "";
                                if (g_lst_CTA_PlanGeneralContable != null && g_lst_CTA_PlanGeneralContable.Count > 0)
                                {
                                    // The subtotal label is the chart-of-accounts description
                                    // whose code equals the one-character group key. When no entry
                                    // matches, or the chart is empty, the label stays blank but
                                    // the totals are still written.
                                    mdl_CTA_PlanGeneralContable = g_lst_CTA_PlanGeneralContable.Where(m => m.codigo.Equals(str_Grupo_1)).FirstOrDefault();
                                    if (mdl_CTA_PlanGeneralContable != null)
                                    {
                                        str_Grupo_1_Descripcion = mdl_CTA_PlanGeneralContable.descripcion;
                                    }
                                }

                                // The subtotal row puts the uppercase label in B and the five
                                // running sums in C to G, all with the totals colours and a
                                // two-decimal format.
                                xws_Listado.Cell(int_Fila, int_Columna_B).Value = str_Grupo_1_Descripcion.ToUpper();
                                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_B, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);
                                xws_Listado.Cell(int_Fila, int_Columna_C).Value = dec_TotalGeneral_1_D;
                                xws_Listado.Cell(int_Fila, int_Columna_C).Style.NumberFormat.Format = "0.00";
                                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_C, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);
                                xws_Listado.Cell(int_Fila, int_Columna_D).Value = dec_TotalGeneral_1_H;
                                xws_Listado.Cell(int_Fila, int_Columna_D).Style.NumberFormat.Format = "0.00";
                                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_D, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);
                                xws_Listado.Cell(int_Fila, int_Columna_E).Value = dec_TotalGeneral_2_D;
                                xws_Listado.Cell(int_Fila, int_Columna_E).Style.NumberFormat.Format = "0.00";
                                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_E, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);
                                xws_Listado.Cell(int_Fila, int_Columna_F).Value = dec_TotalGeneral_2_H;
                                xws_Listado.Cell(int_Fila, int_Columna_F).Style.NumberFormat.Format = "0.00";
                                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_F, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);
                                xws_Listado.Cell(int_Fila, int_Columna_G).Value = dec_TotalGeneral_3_D;
                                xws_Listado.Cell(int_Fila, int_Columna_G).Style.NumberFormat.Format = "0.00";
                                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_G, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);

                                // The subtotal takes its own row, so the new group's first account
                                // goes on the next row.
                                int_Fila++;
                            }
                            // Resetting after the subtotal makes each subtotal cover only its own
                            // group. Example: codes 100, 129 and 200 produce rows 100 and 129,
                            // then subtotal "1" with their sums, then row 200. Subtotal "2" is
                            // written after the loop.
                            str_Grupo_1 = mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.cuentaCodigo.Substring(0, 1);
                            dec_TotalGeneral_1_D = 0;
                            dec_TotalGeneral_1_H = 0;
                            dec_TotalGeneral_2_D = 0;
                            dec_TotalGeneral_2_H = 0;
                            dec_TotalGeneral_3_D = 0;
                        }

                        // Code and description are stored as text, so a numeric-looking code is
                        // not converted into a number by the sheet.
                        xws_Listado.Cell(int_Fila, int_Columna_A).SetValue(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.cuentaCodigo).SetDataType(XLDataType.Text);
                        xws_Listado.Cell(int_Fila, int_Columna_B).SetValue(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.cuentaDescripcion).SetDataType(XLDataType.Text);
                        // Amounts are stored as numbers. The "0.00" format only controls display;
                        // the stored value keeps its full decimal precision.
                        xws_Listado.Cell(int_Fila, int_Columna_C).SetValue(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.apertura_D).SetDataType(XLDataType.Number);
                        xws_Listado.Cell(int_Fila, int_Columna_C).Style.NumberFormat.Format = "0.00";
                        xws_Listado.Cell(int_Fila, int_Columna_D).SetValue(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.apertura_H).SetDataType(XLDataType.Number);
                        xws_Listado.Cell(int_Fila, int_Columna_D).Style.NumberFormat.Format = "0.00";
                        xws_Listado.Cell(int_Fila, int_Columna_E).SetValue(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.periodo_D).SetDataType(XLDataType.Number);
                        xws_Listado.Cell(int_Fila, int_Columna_E).Style.NumberFormat.Format = "0.00";
                        xws_Listado.Cell(int_Fila, int_Columna_F).SetValue(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.periodo_H).SetDataType(XLDataType.Number);
                        xws_Listado.Cell(int_Fila, int_Columna_F).Style.NumberFormat.Format = "0.00";
                        xws_Listado.Cell(int_Fila, int_Columna_G).SetValue(mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.saldo).SetDataType(XLDataType.Number);
                        xws_Listado.Cell(int_Fila, int_Columna_G).Style.NumberFormat.Format = "0.00";

                        // The amounts are added after the row is written, so the group totals
                        // include every row of the group up to this one.
                        dec_TotalGeneral_1_D += mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.apertura_D;
                        dec_TotalGeneral_1_H += mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.apertura_H;
                        dec_TotalGeneral_2_D += mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.periodo_D;
                        dec_TotalGeneral_2_H += mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.periodo_H;
                        dec_TotalGeneral_3_D += mdl_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.saldo;

                        // One sheet row per list entry; subtotal rows are inserted between them by
                        // the check above.
                        int_Fila++;
                    }

                    // The loop only writes a subtotal when the next group begins, so the last
                    // group's subtotal is written here, using the same lookup and layout.
                    str_Grupo_1_Descripcion = "";
                    if (g_lst_CTA_PlanGeneralContable != null && g_lst_CTA_PlanGeneralContable.Count > 0)
                    {
                        mdl_CTA_PlanGeneralContable = g_lst_CTA_PlanGeneralContable.Where(m => m.codigo.Equals(str_Grupo_1)).FirstOrDefault();
                        if (mdl_CTA_PlanGeneralContable != null)
                        {
                            str_Grupo_1_Descripcion = mdl_CTA_PlanGeneralContable.descripcion;
                        }
                    }

                    xws_Listado.Cell(int_Fila, int_Columna_B).Value = str_Grupo_1_Descripcion.ToUpper();
                    Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_B, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);
                    xws_Listado.Cell(int_Fila, int_Columna_C).Value = dec_TotalGeneral_1_D;
                    xws_Listado.Cell(int_Fila, int_Columna_C).Style.NumberFormat.Format = "0.00";
                    Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_C, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);
                    xws_Listado.Cell(int_Fila, int_Columna_D).Value = dec_TotalGeneral_1_H;
                    xws_Listado.Cell(int_Fila, int_Columna_D).Style.NumberFormat.Format = "0.00";
                    Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_D, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);
                    xws_Listado.Cell(int_Fila, int_Columna_E).Value = dec_TotalGeneral_2_D;
                    xws_Listado.Cell(int_Fila, int_Columna_E).Style.NumberFormat.Format = "0.00";
                    Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_E, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);
                    xws_Listado.Cell(int_Fila, int_Columna_F).Value = dec_TotalGeneral_2_H;
                    xws_Listado.Cell(int_Fila, int_Columna_F).Style.NumberFormat.Format = "0.00";
                    Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_F, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);
                    xws_Listado.Cell(int_Fila, int_Columna_G).Value = dec_TotalGeneral_3_D;
                    xws_Listado.Cell(int_Fila, int_Columna_G).Style.NumberFormat.Format = "0.00";
                    Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_G, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, true);

                    // Moves the cursor past the last subtotal, so the grand total row follows
                    // directly.
                    int_Fila++;
                }

                // Grand totals are summed directly over the whole list rather than added up from
                // the subtotals. With a null or empty list they stay zero, and the "SUMAS TOTALES"
                // row is still written right under the column titles, on row 10.
                decimal dec_TotalGeneral_1_D_F = 0;
                decimal dec_TotalGeneral_1_H_F = 0;
                decimal dec_TotalGeneral_2_D_F = 0;
                decimal dec_TotalGeneral_2_H_F = 0;
                decimal dec_TotalGeneral_3_D_F = 0;
                if (g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo != null && g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.Count > 0)
                {
                    dec_TotalGeneral_1_D_F = g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.Sum(m => m.apertura_D);
                    dec_TotalGeneral_1_H_F = g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.Sum(m => m.apertura_H);
                    dec_TotalGeneral_2_D_F = g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.Sum(m => m.periodo_D);
                    dec_TotalGeneral_2_H_F = g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.Sum(m => m.periodo_H);
                    dec_TotalGeneral_3_D_F = g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo.Sum(m => m.saldo);
                }

                // Same colours as the subtotals, but Formatear_Celda receives false as its last
                // argument here instead of true.
                xws_Listado.Cell(int_Fila, int_Columna_B).Value = "SUMAS TOTALES";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_B, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);
                xws_Listado.Cell(int_Fila, int_Columna_C).Value = dec_TotalGeneral_1_D_F;
                xws_Listado.Cell(int_Fila, int_Columna_C).Style.NumberFormat.Format = "0.00";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_C, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);
                xws_Listado.Cell(int_Fila, int_Columna_D).Value = dec_TotalGeneral_1_H_F;
                xws_Listado.Cell(int_Fila, int_Columna_D).Style.NumberFormat.Format = "0.00";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_D, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);
                xws_Listado.Cell(int_Fila, int_Columna_E).Value = dec_TotalGeneral_2_D_F;
                xws_Listado.Cell(int_Fila, int_Columna_E).Style.NumberFormat.Format = "0.00";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_E, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);
                xws_Listado.Cell(int_Fila, int_Columna_F).Value = dec_TotalGeneral_2_H_F;
                xws_Listado.Cell(int_Fila, int_Columna_F).Style.NumberFormat.Format = "0.00";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_F, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);
                xws_Listado.Cell(int_Fila, int_Columna_G).Value = dec_TotalGeneral_3_D_F;
                xws_Listado.Cell(int_Fila, int_Columna_G).Style.NumberFormat.Format = "0.00";
                Formatear_Celda(ref xws_Listado, int_Fila, int_Columna_G, Colores.G_COLOR_LISTADO_TOTALES_FONDO, Colores.G_COLOR_LISTADO_TOTALES_LETRA, false);

                // Fits every used column again now that data, subtotals and totals are present.
                xws_Listado.Columns().AdjustToContents();
            }
            catch (Exception ex)
            {
                // On an error the message is shown here directly and the workbook is disposed, and
                // null is returned to the caller.
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/ExportarExcel_BalanceSumaSaldo_Final");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());

                if (ret_xlw_Listado != null)
                {
                    ret_xlw_Listado.Dispose();
                    // Clearing the reference is what makes the method return null. DoWork then
                    // blanks Mensaje, and Completed stays silent instead of adding a second
                    // message.
                    ret_xlw_Listado = null;
                }
            }

            // Returns either a complete workbook owned by the caller or null after an error that
            // has already been shown.
            return ret_xlw_Listado;
        }

        #endregion
    }
}
