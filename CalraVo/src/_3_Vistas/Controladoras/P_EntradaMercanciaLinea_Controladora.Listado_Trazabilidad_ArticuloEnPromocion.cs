/*
 * Summarises traceability quantities for a goods-entry line form and loads its promotional-article
 * traceability grid in the background. Rellenar_Resumen_Totales_Trazabilidad compares the
 * quantities typed on the form with the sums of the traceability list and writes the results to
 * summary labels. Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion
 * cancels any running load, resets the grid and progress bar, and restarts one shared
 * BackgroundWorker. Its DoWork handler filters the promotional list through
 * Filtrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion and builds one row per model
 * with Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.
 * ProgressChanged adds each row on the UI thread, and Completed sorts the grid unless the run was
 * cancelled.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.Listados;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion

        /// <summary>
        /// Computes two sets of totals: principal, from the quantity box against the sum of
        /// cantidad, and related, from the second-unit box against the sum of
        /// segundaUnidad_cantidad. Each difference is the typed movement minus the traced sum. Any
        /// exception is logged and leaves the labels as they were.
        /// </summary>
        public void Rellenar_Resumen_Totales_Trazabilidad()
        {
            try
            {
                string str_TipoEmbalaje = "";

                //Atributos
                decimal dec_Total_ResumenTotales_Movimiento_Principal = 0;
                decimal dec_Total_ResumenTotales_Trazabilidad_Principal = 0;
                decimal dec_Total_ResumenTotales_Diferencia_Principal = 0;
                string str_TipoEmbalajeRelacionado = "";
                decimal dec_Total_ResumenTotales_Movimiento_Relacionado = 0;
                decimal dec_Total_ResumenTotales_Trazabilidad_Relacionado = 0;
                decimal dec_Total_ResumenTotales_Diferencia_Relacionado = 0;

                // In the parse that follows, an empty quantity box leaves the movement at zero;
                // otherwise each dot is turned into a comma before decimal.Parse, so "10.5" is
                // parsed as "10,5".
                str_TipoEmbalaje = g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.Text;

                //ResumenTotales - NoComprometidos
                if (g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text.Trim().Length > 0) dec_Total_ResumenTotales_Movimiento_Principal = decimal.Parse(g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text.Replace(".", ","));
                // A null or empty traceability list leaves the traced total at zero, so the
                // difference equals the typed movement.
                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Count > 0)
                {
                    // Sums cantidad over every traceability line, e.g. lines of 4 and 3.25 give
                    // 7.25.
                    dec_Total_ResumenTotales_Trazabilidad_Principal = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Sum(m => m.cantidad);
                }
                // With a typed 10.5 and a traced 7.25, the difference is 3.25; a negative result
                // means more was traced than entered.
                dec_Total_ResumenTotales_Diferencia_Principal = dec_Total_ResumenTotales_Movimiento_Principal - dec_Total_ResumenTotales_Trazabilidad_Principal;

                //ResumenTotales - Comprometidos
                if (g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible)
                    str_TipoEmbalajeRelacionado = g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text;

                // The second-unit box is parsed the same way: empty gives zero, and dots become
                // commas before parsing.
                if (g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_SegundaUnidad.Text.Trim().Length > 0) dec_Total_ResumenTotales_Movimiento_Relacionado = decimal.Parse(g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_SegundaUnidad.Text.Replace(".", ","));
                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Count > 0)
                {
                    // Lines with no second-unit quantity are skipped rather than counted as zero,
                    // so the sum never throws on a null value.
                    dec_Total_ResumenTotales_Trazabilidad_Relacionado = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Where(m => m.segundaUnidad_cantidad.HasValue).Sum(m => m.segundaUnidad_cantidad.Value);
                }
                // The related difference follows the same rule as the principal one: typed
                // second-unit quantity minus traced second-unit sum.
                dec_Total_ResumenTotales_Diferencia_Relacionado = dec_Total_ResumenTotales_Movimiento_Relacionado - dec_Total_ResumenTotales_Trazabilidad_Relacionado;

                //Asignación

                //ResumenTotales - NoComprometidos
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_TipoEmbalaje_Principal.Text = str_TipoEmbalaje;
                // Labels are written only after every value is computed, so a parse failure above
                // leaves all six labels unchanged. Values are rounded to three places and shown
                // with three decimals, e.g. 3.25 becomes "3.250".
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Movimiento_Principal.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Total_ResumenTotales_Movimiento_Principal,3));
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Trazado_Principal.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Total_ResumenTotales_Trazabilidad_Principal, 3));
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Diferencia_Principal.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Total_ResumenTotales_Diferencia_Principal, 3));

                //ResumenTotales - Comprometidos
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_TipoEmbalaje_Relacionado.Text = str_TipoEmbalajeRelacionado;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Movimiento_Relacionado.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Total_ResumenTotales_Movimiento_Relacionado, 3));
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Trazado_Relacionado.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Total_ResumenTotales_Trazabilidad_Relacionado, 3));
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Diferencia_Relacionado.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Total_ResumenTotales_Diferencia_Relacionado, 3));
            }
            catch (Exception Ex)
            {
                // Failures are only logged under this method's name; nothing is rethrown to the
                // caller.
                Control_Errores.Errores_Log("", Ex, "P_EntradaMercanciaLinea_Controladora/Rellenar_Resumen_Totales_Trazabilidad");
            }
        }

        /// <summary>
        /// Starts or restarts the background load of the promotional traceability grid. It must run
        /// on the UI thread, because it clears the grid and pumps messages while waiting for a
        /// previous run to end.
        /// </summary>
        public void Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion()
        {
            try
            {
                //Tarea asíncrona
                if (g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion != null)
                {
                    // A worker already exists, so any run in progress is asked to stop first;
                    // RunWorkerAsync below would throw if the worker were still busy.
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.CancelAsync();
                    while (g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.IsBusy)
                    {
                        // Pumping messages lets the worker's queued ProgressChanged and Completed
                        // events reach the UI thread. Without this, the IsBusy loop could spin
                        // indefinitely while those events wait.
                        Application.DoEvents();
                    }
                }
                else
                {
                    // On the first call the worker is created and its three handlers are attached.
                    // Reusing it later keeps the handlers from being attached twice, which would
                    // add every row twice.
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = new BackgroundWorker();
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_DoWork);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_ProgressChanged);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Completed);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.WorkerSupportsCancellation = true;
                }
                // Rows from an earlier or cancelled run are removed before the new run starts
                // adding rows.
                g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion.Rows.Clear();

                // Both counters are shared with the worker thread; they restart at zero so the
                // progress bar does not carry over counts from a previous load.
                g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = 0;
                g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = 0;

                // Sets the progress bar to an empty state; the real total is known only once
                // DoWork has filtered the list.
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad_ArticuloEnPromocion.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion;
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad_ArticuloEnPromocion.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion;

                // Starts DoWork on a thread-pool thread; by this point the wait above ensures the
                // worker is idle.
                g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.RunWorkerAsync();
            }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_EntradaMercanciaLinea_Controladora/Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion");
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it never touches controls directly and passes each built row
        /// out through ReportProgress. Exceptions end the run: thread aborts and Control_Errores
        /// mark it cancelled, and any other exception is swallowed, so Completed still sorts the
        /// grid.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The filtered list may be the shared list itself when no filters are set, so it
                // is only read here.
                List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> lstIn_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo = Filtrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion();

                if (lstIn_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo != null && lstIn_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Count > 0)
                {
                    // The total is set before any row is reported, so the first ProgressChanged
                    // already sees the final count for the progress bar.
                    g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = lstIn_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Count;

                    #region Comprobaciones forzadas a texto

                    //COMPROBACIÓN FORZADA DE DATOS
                    foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Columnas.Where(m => m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TEXTO_NUMERICO)).ToList())
                    {
                        // Reads each model's property named by Descripcion_Interna through
                        // reflection and counts the values whose text is not numeric.
                        int int_DatosNoNumericos = lstIn_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Select(m => m.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(m)).ToList().Where(m => !Funciones.IsNumeric(m.ToString())).Count();
                        if (int_DatosNoNumericos > 0)
                        {
                            // A single non-numeric value demotes the column to plain text. The
                            // type is changed both in this column list and in the listing's own
                            // column entry with the same key, so both agree later.
                            mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.TEXTO;

                            KeyValuePair<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> keyValueBusqueda_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
                            keyValueBusqueda_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo = g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.LISTADO_COLUMNAS().Where(m => m.Key.Equals(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)).FirstOrDefault();
                            keyValueBusqueda_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Value.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.TEXTO;
                        }
                    }

                    #endregion

                    foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo in lstIn_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo)
                    {
                        // Checked before each row, so a cancel from a new Rellenar call stops the
                        // loop after at most the row being built.
                        if (((BackgroundWorker)sender).CancellationPending)
                        {
                            // Setting Cancel makes Completed see Cancelled and skip sorting a
                            // partly filled grid.
                            e.Cancel = true;
                            break;
                        }
                        // The counter is increased before the row is reported, so ProgressChanged
                        // shows, for example, 1 of 40 for the first row.
                        g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion += 1;
                        ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo, null));

                        // A one-millisecond pause per row gives the UI thread time to process the
                        // queued progress events.
                        Thread.Sleep(1);
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // A thread abort also counts as a cancelled run, so the grid is not sorted.
                e.Cancel = true;
            }
            catch (Control_Errores)
            {
                e.Cancel = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread for each reported row; UserState carries the finished
        /// DataGridViewRow built by the worker. Any failure while adding is swallowed, so a single
        /// bad row does not stop the load.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Adds the prebuilt row, then updates the progress bar from the shared counters.
                g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion.Rows.Add((DataGridViewRow)e.UserState);
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad_ArticuloEnPromocion.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion;
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad_ArticuloEnPromocion.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sorts the grid only after a full load; a cancelled run is followed by a new load, which
        /// sorts when it finishes.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled is true when DoWork set e.Cancel, either from CancellationPending or from
            // the abort and Control_Errores handlers.
            if (!e.Cancelled)
            {
                g_frm_P_EntradaMercanciaLinea.EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Ordenar_DataGridView();
            }
        }

        /// <summary>
        /// Fills one grid row from a model, one cell per entry of the traceability column list, in
        /// list order. When a row is passed in, its cells are overwritten in place; when null, a
        /// new row is built.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion(INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow obj_DataGridViewRow = _obj_DataGridViewRow;

            if (obj_DataGridViewRow == null)
            {
                // A new row is cloned from the row template of
                // Selsaro_DataGridView_LineasTrazabilidad and given that grid's cells, so its cell
                // count follows that grid's columns.
                obj_DataGridViewRow = (DataGridViewRow)g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.RowTemplate.Clone();
                obj_DataGridViewRow.CreateCells(g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad);
            }

            // Cell index and column-list position move together, so the column list order must
            // match the grid's column order.
            int int_PosColumna = 0;

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_Columnas)
            {
                if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHAHORA))
                {
                    // Each branch reads the property named by Descripcion_Interna through
                    // reflection and casts it to the nullable type matching the column's TipoDato.
                    DateTime? dat_Valor = (DateTime?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo, null);
                    // Dates are stored as DateTime values, not text, and a null date clears the
                    // cell.
                    if (dat_Valor != null) obj_DataGridViewRow.Cells[int_PosColumna].Value = dat_Valor.Value;
                    else obj_DataGridViewRow.Cells[int_PosColumna].Value = null;
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN))
                {
                    bool? boo_Valor = (bool?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo, null);

                    // A boolean is shown as "X" when true and as an empty string when false or
                    // null.
                    obj_DataGridViewRow.Cells[int_PosColumna].Value = boo_Valor != null && boo_Valor.Value == true ? "X" : "";
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                {
                    decimal? dec_Valor = (decimal?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo, null);
                    // A null decimal clears the cell; otherwise the value is stored as a decimal.
                    if (dec_Valor != null) obj_DataGridViewRow.Cells[int_PosColumna].Value = dec_Valor;
                    else obj_DataGridViewRow.Cells[int_PosColumna].Value = null;
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG))
                {
                    long? lon_Valor = (long?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo, null);
                    // A null long leaves the cell as it was, so a reused row keeps its previous
                    // value there.
                    if (lon_Valor != null) obj_DataGridViewRow.Cells[int_PosColumna].Value = lon_Valor;
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NUMERICO))
                {
                    int? int_Valor = (int?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo, null);
                    // A null int is treated like a null long: the cell is not written.
                    if (int_Valor != null) obj_DataGridViewRow.Cells[int_PosColumna].Value = int_Valor;
                }
                else
                {
                    // Text and any other column type take the raw property value with no
                    // conversion.
                    object obj_Valor = _mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo, null);

                    obj_DataGridViewRow.Cells[int_PosColumna].Value = obj_Valor;
                }
                int_PosColumna += 1;
            }
            return obj_DataGridViewRow;
        }

        /// <summary>
        /// Returns the promotional traceability list, narrowed by the selected filters when there
        /// are any.
        /// </summary>
        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> Filtrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion()
        {
            // Without filters the shared list itself is returned, not a copy, so callers share the
            // same instance.
            List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> lstIn_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo;

            //Aplicamnos los filtros seleccionados
            if (g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion != null && g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.Count > 0)
            {
                // The filter dictionary and the listing object are turned into one lambda
                // expression, and the matching models are copied into a new list.
                lstIn_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo = lstIn_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo>(g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion, g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion)).ToList();
            }
            return lstIn_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo;
        }

        #endregion
    }
}
