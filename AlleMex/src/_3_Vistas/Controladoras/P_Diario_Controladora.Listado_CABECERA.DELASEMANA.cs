/*
 * Builds the weekly journal-header grid. A background worker filters the shared in-memory header
 * list by column filters, date window, entry number and id list, sorts it, and turns each header
 * into a grid row that the UI thread appends as progress. Rows are produced by reflection: each
 * model property named by the column definitions is read and formatted by its declared data type.
 * The entry method cancels and waits for the line-grid worker and its own previous run, waits for
 * the line loader, clears grids and counters, then starts the worker. Shared counters and cancel
 * flags link the worker to the progress handler, and the day-grid conversion and filtering mirror
 * the weekly ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._3_Vistas.Listados;

namespace AlleMex._3_Vistas.Controladoras
{
    partial class P_Diario_Controladora
    {
        /* INI - DELDIA */
        public System.Windows.Forms.DataGridViewRow Transformar_Modelo_A_Row_Cabecera_DelDia(INTERNO_CTA_DiarioCabecera_Listado_Modelo _mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // The caller may pass an existing row to refill; when it passes null, a fresh detached
            // row is built below.
            DataGridViewRow l_DataGridViewRow = _obj_DataGridViewRow;
            if (l_DataGridViewRow == null)
            {
                // Cloning the grid's RowTemplate and then calling CreateCells gives a detached row
                // with one cell per grid column, styled like the template, ready to be added later
                // with Rows.Add.
                l_DataGridViewRow = (DataGridViewRow)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelDia.RowTemplate.Clone();
                l_DataGridViewRow.CreateCells(g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelDia);
            }

            // i is the cell index and advances once per column definition, so cell i receives the
            // value of the i-th entry in LISTADO_COLUMNAS().Values. The grid's column order must
            // match that enumeration order, and the grid needs at least as many columns as there
            // are definitions or Cells[i] throws.
            int i = 0;
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_obj_ABS_Listado_CABECERAS_DELDIA.LISTADO_COLUMNAS().Values.ToList())
            {
                // If the form has been disposed partway through, the loop stops and the partially
                // filled row is returned.
                if (!g_frm_P_Diario.IsDisposed)
                {
                    // Each branch reads the model property named by Descripcion_Interna via
                    // reflection and unboxes it to the nullable type for the column's TipoDato; a
                    // name with no matching property makes GetProperty return null and the
                    // GetValue call throw.
                    if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                    {
                        DateTime? l_dtt_Valor = (DateTime?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        // A null date leaves the cell untouched: empty on a new row, but still
                        // holding its previous value when a passed-in row is being refilled.
                        if (l_dtt_Valor.HasValue)
                        {
                            l_DataGridViewRow.Cells[i].Value = l_dtt_Valor.Value;
                        }
                    }
                    else if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.BOOL))
                    {
                        bool? l_bol_Valor = (bool?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        // Booleans are shown as a mark rather than a checkbox: true gives "X",
                        // while false and null both give an empty string.
                        l_DataGridViewRow.Cells[i].Value = ((l_bol_Valor.HasValue && l_bol_Valor.Value == true) ? "X" : "");
                    }
                    else if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                    {
                        decimal? l_dec_Valor = (decimal?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        // As with dates, a null decimal leaves the cell unchanged; the Int64 and
                        // Int32 branches below follow the same rule.
                        if (l_dec_Valor.HasValue)
                        {
                            l_DataGridViewRow.Cells[i].Value = l_dec_Valor;
                        }
                    }
                    else if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.INT64))
                    {
                        Int64? l_Int64_Valor = (Int64?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        if (l_Int64_Valor.HasValue)
                        {
                            l_DataGridViewRow.Cells[i].Value = l_Int64_Valor;
                        }
                    }
                    else if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.INT32))
                    {
                        Int32? l_Int32_Valor = (Int32?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        if (l_Int32_Valor.HasValue)
                        {
                            l_DataGridViewRow.Cells[i].Value = l_Int32_Valor;
                        }
                    }
                    else if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.STRING_NUMERIC))
                    {
                        // STRING_NUMERIC columns hold digits in a string property, and the cell
                        // receives the parsed Int64 rather than the text, so "00125" is shown as
                        // 125.
                        String l_Str_Valor = (String)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);

                        // Int64.Parse throws on a null, empty or non-numeric string and on values
                        // outside the Int64 range; the exception leaves this method.
                        Int64? l_Int64_Valor = Int64.Parse(l_Str_Valor);
                        if (l_Int64_Valor.HasValue)
                        {
                            l_DataGridViewRow.Cells[i].Value = l_Int64_Valor;
                        }
                    }
                    else
                    {
                        // Any other data type, such as plain text, is written as the raw property
                        // value, null included.
                        l_DataGridViewRow.Cells[i].Value = _mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                    }
                    i++;
                }
                else
                {
                    break;
                }
            }

            // When a row was passed in, the same instance is returned.
            return l_DataGridViewRow;
        }

        /// <summary>
        /// Returns the day headers that pass the active day filters. With no filters it returns the
        /// shared list field itself, not a copy, so a caller that modifies the result modifies
        /// g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.
        /// </summary>
        private List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> Filtrar_CABECERAS_DelDia()
        {
            if (g_dct_ListadoFiltros_CABECERAS_DELDIA != null && g_dct_ListadoFiltros_CABECERAS_DELDIA.Count > 0)
            {
                // Funciones_Lambda builds an expression from the filter dictionary and the column
                // definitions; AsQueryable lets that expression tree run against the in-memory
                // list, and ToList materialises a new list.
                return g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.AsQueryable<INTERNO_CTA_DiarioCabecera_Listado_Modelo>().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_DiarioCabecera_Listado_Modelo>(g_dct_ListadoFiltros_CABECERAS_DELDIA, g_obj_ABS_Listado_CABECERAS_DELDIA)).ToList();
            }
            else
            {
                return g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo;
            }
        }
        /* FIN - DELDIA */

        /* INI - CABECERAS_DELASEMANA */

        public void Rellenar_DataGrid_Cabeceras_DeLaSemana(String _str_Busqueda_NumeroAsiento)
        {
            try
            {
                // The ENESPERA flag guards against re-entry: the DoEvents loops below pump
                // messages, so a UI event can call this method again before the worker has been
                // started, and such a nested call returns without doing anything.
                if (!g_bol_Rellenar_DataGrid_CABECERAS_DELASEMANA_ENESPERA)
                {
                    g_bol_Rellenar_DataGrid_CABECERAS_DELASEMANA_ENESPERA = true;

                    // The line grid is cleared further down, so its fill worker is cancelled
                    // first. The cancel flag is raised, the UI thread keeps pumping messages until
                    // the worker stops, and then the flag is lowered so that later line fills are
                    // not cancelled at once.
                    if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy) { Application.DoEvents(); }
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }
                    // The line loader is not cancelled, only waited for, so a load already running
                    // finishes before the grids are cleared.
                    if (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS != null)
                    {
                        while (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.IsBusy) { Application.DoEvents(); }
                    }


                    // The weekly worker is created once and reused. If it exists, any run in
                    // progress is cancelled and awaited the same way, because RunWorkerAsync on a
                    // busy worker would throw.
                    if (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA != null)
                    {
                        g_bol_Rellenar_DataGrid_CABECERAS_DELASEMANA_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA.IsBusy) { Application.DoEvents(); }
                        g_bol_Rellenar_DataGrid_CABECERAS_DELASEMANA_CANCELAR = false;
                    }
                    else
                    {
                        // On the first call the worker is created and its handlers are wired.
                        // Progress reporting must be enabled for the ReportProgress calls in
                        // DoWork, and cancellation support is enabled as well.
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA = new BackgroundWorker();
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA_DoWork);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA_ProgressChanged);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA_Completed);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA.WorkerSupportsCancellation = true;
                    }

                    // Clearing the grid together with the selected header and the lines list and
                    // grid keeps the line panel from showing lines of a header that is no longer
                    // listed.
                    g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DeLaSemana.Rows.Clear();
                    g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;

                    g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = new List<INTERNO_CTA_DiarioLinea_Listado_Modelo>();
                    g_frm_P_Diario.Selsaro_DataGridView_Lineas.Rows.Clear();

                    // Both counters are reset before the run. DoWork sets the total after
                    // filtering and increments the inserted count once per row, and the progress
                    // handler copies both into the progress bar.
                    g_int_TotalRegistrosInsertados_Cabeceras_DELASEMANA = 0;
                    g_int_TotalRegistros_Cabeceras_DELASEMANA = 0;

                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DeLaSemana.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Cabeceras_DELASEMANA;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DeLaSemana.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Cabeceras_DELASEMANA;

                    // The worker reads its inputs by position: index 0 is the entry-number search
                    // text and index 1 is the header id filter list, which may be null.
                    List<Object> l_lst_argumentos = new List<object>();

                    l_lst_argumentos.Add(_str_Busqueda_NumeroAsiento);
                    l_lst_argumentos.Add(g_lst_IdsCabecera_FILTROS);


                    // RunWorkerAsync returns immediately, and rows arrive later through the
                    // ProgressChanged handler.
                    g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA.RunWorkerAsync(l_lst_argumentos);
                    // The guard is released once the worker has been started, not when it
                    // finishes; a later call cancels this run and starts a new one.
                    g_bol_Rellenar_DataGrid_CABECERAS_DELASEMANA_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the guard is cleared, so later calls are not blocked
                // for good.
                Control_Errores.Errores_Log(Texto.G_STR_Aplicacion_Nombre, ex, "P_Diario_Controladora/Rellenar_DataGrid_Cabeceras_DeLaSemana");
                g_bol_Rellenar_DataGrid_CABECERAS_DELASEMANA_ENESPERA = false;
            }
        }

        /// <summary>
        /// Runs on a background thread. The list is narrowed in stages, each running only if the
        /// previous stage left rows: column filters, inclusive date window, exact entry number,
        /// then id list. The result is sorted and one row per header is emitted.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<object> l_lst_argumentos_bw = (List<object>)e.Argument;

                String str_Busqueda_NumeroAsiento = (String)l_lst_argumentos_bw[0];
                List<Int64> lst_idsCabecera = (List<Int64>)l_lst_argumentos_bw[1];

                // A null or empty master list adds nothing, and the grid stays cleared.
                if (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                {
                    List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = Filtrar_CABECERAS_DeLaSemana();
                    if (lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                    {
                        // Both bounds are inclusive. Calling .Value on a null start or end date
                        // throws, and the catch below turns that into a cancelled run.
                        lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.fecha >= g_dtt_Asientos_DeLaSemana_Inicio.Value && m.fecha <= g_dtt_Asientos_DeLaSemana_Fin.Value).ToList();
                        if (lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                        {
                            // Blank or whitespace-only search text skips this filter. The
                            // comparison uses the untrimmed text, so "125" matches entry 125 but "
                            // 125" matches nothing.
                            if (str_Busqueda_NumeroAsiento.Trim().Length > 0)
                            {
                                lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.numeroAsiento.ToString().Equals(str_Busqueda_NumeroAsiento)).ToList();
                            }

                            if (lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                            {
                                // A null id list means no restriction, while a non-null empty list
                                // removes every header.
                                if (lst_idsCabecera != null)
                                {
                                    lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => lst_idsCabecera.Contains(m.id)).ToList();
                                }

                                if (lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                                {
                                    // The sort column defaults to the listing's default column
                                    // name, and a non-blank Identificador on the selected order
                                    // combo item overrides it. The name must match a model
                                    // property, because it is looked up by reflection.
                                    String l_str_Campo = g_obj_ABS_Listado_CABECERAS_DELASEMANA.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();

                                    if (g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_DeLaSemana_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_DeLaSemana_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                                    {
                                        l_str_Campo = ((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_DeLaSemana_OrdenListado.SelectedItem).Identificador;
                                    }

                                    // The order button's Tag holds the direction: "1" sorts
                                    // descending and any other value ascending. A null Tag throws
                                    // and cancels the run.
                                    if (g_frm_P_Diario.Selsaro_Button_Cabeceras_DeLaSemana_OrdenListado.Tag.ToString().Equals("1"))
                                    {
                                        // The sort key is the boxed property value compared with
                                        // the default comparer, so the property type must
                                        // implement IComparable or sorting throws.
                                        lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.OrderByDescending(m => m.GetType().GetProperty(l_str_Campo).GetValue(m, null)).ToList(); ;
                                    }
                                    else
                                    {
                                        lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.OrderBy(m => m.GetType().GetProperty(l_str_Campo).GetValue(m, null)).ToList(); ;
                                    }

                                    // The total is known only now, after filtering; the progress
                                    // handler reads it on every report.
                                    g_int_TotalRegistros_Cabeceras_DELASEMANA = lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count;

                                    foreach (INTERNO_CTA_DiarioCabecera_Listado_Modelo l_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo in lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo)
                                    {
                                        // Cancellation is checked before each row, so a restart
                                        // stops this run within one row. Setting e.Cancel marks
                                        // the run as cancelled for RunWorkerCompleted.
                                        if (g_bol_Rellenar_DataGrid_CABECERAS_DELASEMANA_CANCELAR)
                                        {
                                            e.Cancel = true;
                                            return;
                                        }

                                        // The counter is incremented before the row is reported,
                                        // so the bar shows a count that includes the row being
                                        // added. The row is built here on the worker thread and
                                        // handed to the UI thread as UserState. The percentage
                                        // argument is a fixed 2 and is not read by the handler.
                                        g_int_TotalRegistrosInsertados_Cabeceras_DELASEMANA++;
                                        ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Cabecera_DeLaSemana(l_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null));
                                        // A 1 ms pause per row gives the UI thread time to process
                                        // queued progress messages; with 1000 headers it adds at
                                        // least about a second to the run.
                                        Thread.Sleep(1); ;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ThreadAbortException ex)
            {
                // Every exception type ends the same way: the run is marked cancelled and nothing
                // is logged, so a failure shows only as a grid with fewer rows or none.
                e.Cancel = true;
            }
            catch (Control_Errores ex)
            {
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Raised on the thread that started the worker, here the UI thread, so it can touch the
        /// grid and progress bar directly.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Errors while adding a row are ignored, so that row is skipped and later reports are
            // still processed.
            try
            {
                if (!g_frm_P_Diario.IsDisposed)
                {
                    // Each report carries one prebuilt row, appended in sort order.
                    g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DeLaSemana.Rows.Add((DataGridViewRow)e.UserState);

                    // The bar's total and position are refreshed from the shared counters on each
                    // report, so they can run ahead of the rows already added.
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DeLaSemana.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Cabeceras_DELASEMANA;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DeLaSemana.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Cabeceras_DELASEMANA;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The completion handler does nothing, so cancellation and caught errors from DoWork have
        /// no further effect.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Weekly counterpart of the day conversion, with the same per-type rules ("X" for true,
        /// nulls leave cells unchanged, STRING_NUMERIC parsed to Int64), but using the weekly
        /// grid's row template and the weekly column definitions. It is called from DoWork, so it
        /// runs on the worker thread.
        /// </summary>
        public System.Windows.Forms.DataGridViewRow Transformar_Modelo_A_Row_Cabecera_DeLaSemana(INTERNO_CTA_DiarioCabecera_Listado_Modelo _mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow l_DataGridViewRow = _obj_DataGridViewRow;
            if (l_DataGridViewRow == null)
            {
                l_DataGridViewRow = (DataGridViewRow)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DeLaSemana.RowTemplate.Clone();
                l_DataGridViewRow.CreateCells(g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DeLaSemana);
            }

            int i = 0;
            // Cell order follows LISTADO_COLUMNAS of the weekly listing, which must match the
            // weekly grid's column order.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_obj_ABS_Listado_CABECERAS_DELASEMANA.LISTADO_COLUMNAS().Values.ToList())
            {
                // A disposed form stops the loop, and a partly filled row is returned.
                if (!g_frm_P_Diario.IsDisposed)
                {
                    if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                    {
                        DateTime? l_dtt_Valor = (DateTime?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        if (l_dtt_Valor.HasValue)
                        {
                            l_DataGridViewRow.Cells[i].Value = l_dtt_Valor.Value;
                        }
                    }
                    else if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.BOOL))
                    {
                        bool? l_bol_Valor = (bool?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        l_DataGridViewRow.Cells[i].Value = ((l_bol_Valor.HasValue && l_bol_Valor.Value == true) ? "X" : "");
                    }
                    else if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                    {
                        decimal? l_dec_Valor = (decimal?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        if (l_dec_Valor.HasValue)
                        {
                            l_DataGridViewRow.Cells[i].Value = l_dec_Valor;
                        }
                    }
                    else if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.INT64))
                    {
                        Int64? l_Int64_Valor = (Int64?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        if (l_Int64_Valor.HasValue)
                        {
                            l_DataGridViewRow.Cells[i].Value = l_Int64_Valor;
                        }
                    }
                    else if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.INT32))
                    {
                        Int32? l_Int32_Valor = (Int32?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        if (l_Int32_Valor.HasValue)
                        {
                            l_DataGridViewRow.Cells[i].Value = l_Int32_Valor;
                        }
                    }
                    else if (l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.STRING_NUMERIC))
                    {
                        String l_Str_Valor = (String)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);

                        // A parse failure here reaches DoWork, whose catch cancels the whole
                        // weekly run rather than skipping just this header.
                        Int64? l_Int64_Valor = Int64.Parse(l_Str_Valor);
                        if (l_Int64_Valor.HasValue)
                        {
                            l_DataGridViewRow.Cells[i].Value = l_Int64_Valor;
                        }
                    }
                    else
                    {
                        l_DataGridViewRow.Cells[i].Value = _mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(l_obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                    }
                    i++;
                }
                else
                {
                    break;
                }
            }

            return l_DataGridViewRow;
        }

        /// <summary>
        /// Weekly counterpart of the day filter, using the weekly filter dictionary and column
        /// definitions. With no filters it returns the shared list itself, which DoWork then only
        /// reads through further Where calls that build new lists.
        /// </summary>
        private List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> Filtrar_CABECERAS_DeLaSemana()
        {
            if (g_dct_ListadoFiltros_CABECERAS_DELASEMANA != null && g_dct_ListadoFiltros_CABECERAS_DELASEMANA.Count > 0)
            {
                return g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.AsQueryable<INTERNO_CTA_DiarioCabecera_Listado_Modelo>().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_DiarioCabecera_Listado_Modelo>(g_dct_ListadoFiltros_CABECERAS_DELASEMANA, g_obj_ABS_Listado_CABECERAS_DELASEMANA)).ToList();
            }
            else
            {
                return g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo;
            }
        }



        /* FIN - CABECERAS_DELASEMANA */
    }
}
