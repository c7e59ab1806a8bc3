/*
 * Fills and refreshes the screen for one goods-receipt line. It computes the promotion
 * traceability totals into summary labels, puts the form into read-only mode when its state
 * matches the closed constant, fills the lines grid in the background, and resets or pre-fills the
 * location picker. The grid is filled in stages: Rellenar_DataGrid_Lineas starts a
 * BackgroundWorker, whose DoWork optionally reloads the lines, filters them with Filtrar_Lineas,
 * sorts them by reflection, and reports one row per line built by Transformar_Modelo_A_Row_Lineas;
 * ProgressChanged then adds each row on the UI thread. The worker, its cancel flag and the two
 * progress counters are fields shared by the UI thread and the worker thread. A new fill first
 * cancels any running one and waits for it to end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

using BrireRio;

using ClosedXML.Excel;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;



using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region --> FUNCIONES LOCALES

        /// <summary>
        /// Compares the declared quantities for the promotion article with what has been traced,
        /// for both the main and the related packaging, and writes movement, traced and difference
        /// into eight summary labels.
        /// </summary>
        public void Rellenar_Resumen_Totales_Trazabilidad_ArticuloEnPromocion()
        {
            try
            {
                // Start at empty text and zero so that a blank input, or a missing or empty
                // traceability list, shows as a blank type and 0.000 rather than stale values.
                string str_Movimiento_Principal = "";
                decimal d_Cantidad_Movimiento_Principal = 0;
                decimal d_Cantidad_Trazado_Principal = 0;
                decimal d_Diferencia_Principal = 0;

                string str_Movimiento_Relacionado = "";
                decimal d_Cantidad_Movimiento_Relacionado = 0;
                decimal d_Cantidad_Trazado_Relacionado = 0;
                decimal d_Diferencia_Relacionado = 0;


                //Movimiento Principal
                str_Movimiento_Principal = g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_TipoEmbalaje.Text;
                // Dots are replaced by commas before parsing, so "2.5" and "2,5" both reach
                // decimal.Parse as "2,5", which is then read with the current culture. Text that
                // cannot be parsed throws before any label is written, so the catch logs the error
                // and the labels keep their previous values.
                if (g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text.Trim().Length > 0) d_Cantidad_Movimiento_Principal = decimal.Parse(g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text.Replace(".", ","));

                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo != null)
                {
                    if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Count > 0)
                    {
                        // Main traced total is the plain sum of every traceability entry's
                        // cantidad.
                        d_Cantidad_Trazado_Principal = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Sum(m => m.cantidad);
                    }
                }
                // Worked example: declared 10 and traced 7.5 give a difference of 2.5, shown as
                // 2.500. Tracing more than declared yields a negative difference.
                d_Diferencia_Principal = d_Cantidad_Movimiento_Principal - d_Cantidad_Trazado_Principal;
                
                //Movimiento Relacionado
                if (g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Visible) str_Movimiento_Relacionado = g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Text;
                // The related quantity is read from the text box whether or not the related panel
                // is visible; only the packaging type name above depends on that visibility.
                if (g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text.Trim().Length > 0) d_Cantidad_Movimiento_Relacionado = decimal.Parse(g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text.Replace(".", ","));

                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo != null)
                {
                    if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Count > 0)
                    {
                        // Entries whose segundaUnidad_cantidad is null are skipped, so lines
                        // traced only in the main unit add nothing to the related total.
                        d_Cantidad_Trazado_Relacionado = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Where(m => m.segundaUnidad_cantidad != null).Sum(m => m.segundaUnidad_cantidad.Value);
                    }
                }
                d_Diferencia_Relacionado = d_Cantidad_Movimiento_Relacionado - d_Cantidad_Trazado_Relacionado;


                //Rellenamos los totales
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_TipoEmbalaje_Principal_ArticuloEnPromocion.Text = str_Movimiento_Principal;
                // Every amount is rounded to three decimals and then formatted with exactly three,
                // so 2.5 appears as 2.500. The separator follows the current culture.
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Movimiento_Principal_ArticuloEnPromocion.Text = string.Format("{0:0.000}", Funciones.RedondearDecimal(d_Cantidad_Movimiento_Principal, 3));
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Trazado_Principal_ArticuloEnPromocion.Text = string.Format("{0:0.000}", Funciones.RedondearDecimal(d_Cantidad_Trazado_Principal, 3));
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Diferencia_Principal_ArticuloEnPromocion.Text = string.Format("{0:0.000}", Funciones.RedondearDecimal(d_Diferencia_Principal, 3));

                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_TipoEmbalaje_Relacionado_ArticuloEnPromocion.Text = str_Movimiento_Relacionado;
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Movimiento_Relacionado_ArticuloEnPromocion.Text = string.Format("{0:0.000}", Funciones.RedondearDecimal(d_Cantidad_Movimiento_Relacionado, 3));
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Trazado_Relacionado_ArticuloEnPromocion.Text = string.Format("{0:0.000}", Funciones.RedondearDecimal(d_Cantidad_Trazado_Relacionado, 3));
                g_frm_P_EntradaMercanciaLinea.Selsaro_Label_Total_ResumenTotales_Diferencia_Relacionado_ArticuloEnPromocion.Text = string.Format("{0:0.000}", Funciones.RedondearDecimal(d_Diferencia_Relacionado, 3));
                
            }
            catch (Exception ex)
            {
                // The method name passed here identifies the source in the error log; nothing is
                // rethrown to the caller.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Rellenar_Resumen_Totales_Trazabilidad_ArticuloEnPromocion");
            }
        }

        #endregion


        


        #region --> FUNCIONES RELACIONADAS CON CONTABILIDAD DESACTIVADA

        /// <summary>
        /// Sets the read-only state of the whole form: only the closed-accounting state locks it,
        /// and every other state passes false and unlocks it.
        /// </summary>
        public void Mostrar_CerradoVolcado()
        {
            bool bol_Deshabilitar = false;

            if (this.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO)) bol_Deshabilitar = true;
            SoloLectura.Empezar(g_frm_P_EntradaMercanciaLinea, bol_Deshabilitar);
        }

        #endregion


        #region --> FUNCIONES INSERTAR DATOS EN DATAGRIDWVIEW DE PESTAÑA LÍNEAS

        /// <summary>
        /// Restarts the asynchronous fill of the lines grid. The argument tells the worker whether
        /// to fetch the lines from the database again or to reuse the list already in memory.
        /// </summary>
        public void Rellenar_DataGrid_Lineas(bool _bol_RecargarDesdeBD)
        {
            try 
	        {
                // An existing worker may still be running, so the cancel flag is raised and the UI
                // message loop is pumped until IsBusy turns false. This lets the worker's queued
                // progress and completion callbacks run while waiting. The flag is cleared
                // afterwards so the next run is not stopped at its first line.
                if (g_TareaAsincrona_Rellenar_DataGrid_Lineas != null)
                {
                    g_bol_Rellenar_DataGrid_Lineas_CANCELAR = true;
                    while (g_TareaAsincrona_Rellenar_DataGrid_Lineas.IsBusy)
                    {
                        Application.DoEvents();
                    }
                    g_bol_Rellenar_DataGrid_Lineas_CANCELAR = false;
                }
                else
                {
                    // The worker is created and its handlers attached only once; later calls reuse
                    // the same instance, which prevents handlers from being attached twice.
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas = new BackgroundWorker();
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.DoWork += TareaAsincrona_Rellenar_DataGrid_Lineas_DoWork;
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.ProgressChanged += TareaAsincrona_Rellenar_DataGrid_Lineas_ProgressChanged;
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.RunWorkerCompleted += TareaAsincrona_Rellenar_DataGrid_Lineas_Completed;
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.WorkerSupportsCancellation = true;
                }
                // The grid and both counters are reset before the new run starts, so rows from the
                // previous run never mix with the new ones and the progress bar starts at 0 of 0.
                g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_Lineas.Rows.Clear();
                g_int_TotalRegistrosInsertados_Lineas = 0;
                g_int_TotalRegistros_Lineas = 0;

                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;

                // The reload flag travels as the worker argument and is unboxed in DoWork.
                g_TareaAsincrona_Rellenar_DataGrid_Lineas.RunWorkerAsync(_bol_RecargarDesdeBD);
	        }
	        catch (Exception ex)
	        {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Rellenar_DataGrid_Lineas");
	        }
        }
        /// <summary>
        /// Runs on the worker thread and never touches grid rows directly; each finished row is
        /// handed to ProgressChanged through ReportProgress. Any exception, including those raised
        /// by reflection or by the lines query, marks the run as cancelled instead of propagating.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_Lineas_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                bool bol_RecargarDesdeBD = (bool)e.Argument;

                //Recargamos las líneas desde la base de datos si se solicita
                if (bol_RecargarDesdeBD) g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = g_obj_COM_EntradasMercanciaLineas_Datos.Obtener_EntradaMercanciaLinea_PorCabecera(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id);
                if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null)
                {
                    // Filtrar_Lineas may return the shared list itself. The OrderBy below produces
                    // a new list, so sorting never reorders the shared field.
                    List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> lst_EntradasMercanciaLineas_Filtradas = Filtrar_Lineas();
                    if (lst_EntradasMercanciaLineas_Filtradas != null)
                    {
                        if (lst_EntradasMercanciaLineas_Filtradas.Count > 0)
                        {
                            //ORDER BY
                            string str_Campo = g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                            // The sort column starts as the listing's default and is replaced by
                            // the selected combo item's Identificador only when that identifier is
                            // not blank. It must name a public property of the line model, because
                            // the key is read with GetProperty.
                            if (g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem != null)
                                if (((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0) str_Campo = ((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)g_frm_P_EntradaMercanciaLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem).Identificador;
                            // The button's Tag works as the direction switch: "1" sorts descending
                            // and any other value ascending. Keys are boxed values compared
                            // through the default comparer of their runtime type.
                            if (g_frm_P_EntradaMercanciaLinea.Selsaro_Button_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                            {
                                lst_EntradasMercanciaLineas_Filtradas = lst_EntradasMercanciaLineas_Filtradas.OrderByDescending(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                            }
                            else
                            {
                                lst_EntradasMercanciaLineas_Filtradas = lst_EntradasMercanciaLineas_Filtradas.OrderBy(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                            }

                            // Set before the loop so every progress callback can show the final
                            // total while the inserted count grows.
                            g_int_TotalRegistros_Lineas = lst_EntradasMercanciaLineas_Filtradas.Count;
                            //Rellenamos el datagrid manualmente row a row
                            foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo in lst_EntradasMercanciaLineas_Filtradas)
                            {
                                // Checked before each row so a newer fill can stop this one within
                                // one line; the rows already reported stay queued for the UI.
                                if (g_bol_Rellenar_DataGrid_Lineas_CANCELAR)
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                g_int_TotalRegistrosInsertados_Lineas++;
                            
                                ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Lineas(_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, null));
                                // A one-millisecond pause after each row yields to other threads,
                                // so the UI thread gets time to add the queued rows.
                                Thread.Sleep(1);
                            }
                        }
                    }
                }
            }
            catch(ThreadAbortException)
            { 
                e.Cancel = true; 
            }
            catch (Control_Errores)
            { 
                e.Cancel = true; 
            }
            catch (Exception)
            { 
                e.Cancel = true; 
            }
        }
        /// <summary>
        /// Runs on the thread that started the worker, so the row can be added to the grid here.
        /// The form is checked first because the window may have been closed while the worker was
        /// still reporting.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_Lineas_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (!g_frm_P_EntradaMercanciaLinea.IsDisposed)
                {
                    g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);
                    // Both counters are read at the moment this callback runs, so the bar reflects
                    // how far the worker has got, which can be ahead of the rows added so far.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;
                }
            }
            catch (Exception)
            {}
        }
        /// <summary>
        /// Completion needs no work: rows and progress are already updated per line in
        /// ProgressChanged.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_Lineas_Completed(object sender, RunWorkerCompletedEventArgs e)
        {}
        /// <summary>
        /// Fills a grid row from one line model, using the listing's column definitions to pick
        /// each property by name through reflection. When a row is given it is filled in place;
        /// otherwise a new one is cloned from the grid's RowTemplate.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_Lineas(INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow _obj_DataGridViewRow_Resultado = _obj_DataGridViewRow;
            if (_obj_DataGridViewRow_Resultado == null)
            {
                // Cloning the template alone gives a row with no cells; CreateCells adds one cell
                // per grid column, which the index-based writes below need.
                _obj_DataGridViewRow_Resultado = (DataGridViewRow)g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_Lineas.RowTemplate.Clone();

                _obj_DataGridViewRow_Resultado.CreateCells(g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_Lineas);
            }
            // Cells are addressed by position, so the order of LISTADO_COLUMNAS values must match
            // the grid's column order one to one.
            int int_NumColumna = 0;

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo Campo in g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.LISTADO_COLUMNAS().Values.ToList())
            {
                // If the form is closed mid-row, the loop stops and the row is returned partly
                // filled.
                if (!g_frm_P_EntradaMercanciaLinea.IsDisposed)
                {
                    if (Campo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                    {
                        DateTime? dat_Valor = (DateTime?)_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GetType().GetProperty(Campo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, null);
                        // For dates, decimals, longs and integers, a null value leaves the cell
                        // untouched. On a freshly created row that means empty; on a reused row
                        // the earlier value remains.
                        if (dat_Valor.HasValue) _obj_DataGridViewRow_Resultado.Cells[int_NumColumna].Value = dat_Valor.Value;
                    }
                    else if (Campo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN))
                    {
                        bool? _bol_Valor = (bool?)_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GetType().GetProperty(Campo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, null);
                        // Booleans are shown as a mark rather than a checkbox value: true gives
                        // "X", and false or null give an empty string.
                        _obj_DataGridViewRow_Resultado.Cells[int_NumColumna].Value = _bol_Valor.HasValue && _bol_Valor.Value ? "X" : "";
                    }
                    else if (Campo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                    {
                        decimal? dec_Valor = (decimal?)_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GetType().GetProperty(Campo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, null);
                        if (dec_Valor.HasValue) _obj_DataGridViewRow_Resultado.Cells[int_NumColumna].Value = dec_Valor;
                    }
                    else if (Campo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG))
                    {
                        long? lng_Valor = (long?)_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GetType().GetProperty(Campo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, null);
                        if (lng_Valor.HasValue) _obj_DataGridViewRow_Resultado.Cells[int_NumColumna].Value = lng_Valor;
                    }
                    else if (Campo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INTEGER))
                    {
                        int? int_Valor = (int?)_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GetType().GetProperty(Campo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, null);
                        if (int_Valor.HasValue) _obj_DataGridViewRow_Resultado.Cells[int_NumColumna].Value = int_Valor;
                    }
                    else if (Campo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LIST))
                    {
                        //Aqui siempre es un integer, por eso no necesitamos mas operaciones
                        long? int_Valor = long.Parse((string)_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GetType().GetProperty(Campo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, null));

                        if (int_Valor.HasValue) _obj_DataGridViewRow_Resultado.Cells[int_NumColumna].Value = int_Valor;
                    }
                    else
                    {
                        // Any other data type is copied as the raw property value, null included.
                        _obj_DataGridViewRow_Resultado.Cells[int_NumColumna].Value = _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GetType().GetProperty(Campo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, null);
                    }
                    int_NumColumna++;
                }
                else
                {
                    break;
                }
            }
            return _obj_DataGridViewRow_Resultado;
        }
        
        #endregion



        #region --> FILTRAR DATOS EN DATAGRIDWVIEW DE PESTAÑA LÍNEAS

        /// <summary>
        /// Returns the lines that pass the active filters of the lines tab. With no list, an empty
        /// list or no filters, it returns the shared list object itself, not a copy.
        /// </summary>
        public List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> Filtrar_Lineas()
        {
            if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo == null) return g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo;
            if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Count <= 0) return g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo;

            if (g_dct_ListadoFiltros_Lineas != null && g_dct_ListadoFiltros_Lineas.Count > 0)
            {
                // The filter dictionary and the listing definition are turned into a predicate
                // expression; AsQueryable lets that expression run over the in-memory list, and
                // ToList yields a new list.
                return g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>(g_dct_ListadoFiltros_Lineas, g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea)).ToList();
            }
            else
            {
                return g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo;
            }
        }
        
        #endregion
        



        #region --> FUNCION DE ACTUALIZAR UBICACION

        /// <summary>
        /// Clears the location picker and enables it only when both a warehouse and an article are
        /// chosen; optionally it also pre-selects the article's picking location in that warehouse.
        /// </summary>
        public void Ubicacion_Actualizar(bool _bol_Buscar_Picking)
        {
            try
            {
                // Reset first so that a failed lookup, or a missing warehouse or article, never
                // leaves a location from an earlier choice on screen. The value -1 is the picker's
                // "nothing selected" id, which the check below also relies on.
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_RELACIONADOS = null;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = -1;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = null;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Enabled = false;

                if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id > -1 && g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id > -1)
                {
                    //Cargar Filtros de la Ubicacion
                    List<INTERNO_Filtro_OpcionPadre_Modelo> lst_Filtros = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    // Location searches are limited to the receipt header's delegation and the
                    // chosen warehouse.
                    lst_Filtros.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_DELEGACION, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion));
                    lst_Filtros.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_ALMACEN, g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id));

                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_RELACIONADOS = lst_Filtros;

                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Enabled = true;
                    
                    //Buscar Picking del Articulo / Almacen
                    if (_bol_Buscar_Picking)
                    {
                        //Ubicacion del Listado de Ubicaciones
                        Assembly asmAssembly = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        Type typTypeInstance = asmAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        object obj_Inicial = Activator.CreateInstance(typTypeInstance);

                        MethodInfo aMethod = obj_Inicial.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_PORDEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                        object[] obj_Valores = new object[] { g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id, g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id, Variables.G_MDL_TIPOFUNCION_PICKING.Codigo };
                        MAE_Ubicaciones _mdl_MAE_Ubicaciones = (MAE_Ubicaciones)aMethod.Invoke(obj_Inicial, obj_Valores); //Llama al evento

                        // When no picking location exists the method returns null, and the picker
                        // stays enabled and empty for manual choice.
                        if (_mdl_MAE_Ubicaciones != null)
                        {
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = _mdl_MAE_Ubicaciones.id;
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = _mdl_MAE_Ubicaciones.codigo;
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = _mdl_MAE_Ubicaciones.descripcion;
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = _mdl_MAE_Ubicaciones.fechaBorrado;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Ubicacion_Actualizar");
            }
        }

        #endregion
    }
}
