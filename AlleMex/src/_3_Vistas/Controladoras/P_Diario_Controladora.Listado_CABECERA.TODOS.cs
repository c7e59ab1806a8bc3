/*
 * Fills the two journal-header grids of the P_Diario form from BackgroundWorker threads: one grid
 * gets every header that passes the filters, and the other gets only headers dated on a chosen
 * day. Each worker takes the shared header list and narrows it by the filter dictionary, by exact
 * entry number and by an optional id list. It then sorts the headers by reflection on the property
 * named in an order combo box and turns each one into a DataGridViewRow that it posts through
 * ReportProgress. The ProgressChanged handlers run on the UI thread, where they add each posted
 * row and move a progress bar from shared total and inserted counters.
 * Rellenar_DataGrid_Cabeceras_DelDia stops the line workers and any earlier day run through their
 * cancel flags, clears the dependent grids and selection, and then starts the day worker.
 */
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._3_Vistas.Listados;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace AlleMex._3_Vistas.Controladoras
{
    partial class P_Diario_Controladora
    {
        #region FUNCIONES_CABECERAS
        //HILO ASINCRONO DE CABECERAS
        #region TAREA_ASINCRONA_CABECERAS
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DoWork(object sender, DoWorkEventArgs e)
        {
            // Every exception inside the body, including a Control_Errores, ends in e.Cancel =
            // true, so the completed handler sees a cancelled run with no Error, and any rows
            // posted before the failure stay in the grid.
            try
            {
                // The argument is a two-item list built by the caller: position 0 holds the
                // entry-number search text and position 1 the optional list of header ids, and the
                // casts depend on that order.
                List<object> lst_Parametros = (List<object>)e.Argument;
                string str_Busqueda_NumeroAsiento = (string)lst_Parametros[0];

                // A null id list means no id filter; an empty but non-null list lets no header
                // through, because Contains is false for every id.
                List<long> lst_idsCabecera = (List<long>)lst_Parametros[1];

                #region LISTA_OBJETOS
                //ESTA PARTE ES OPCIONAL, SE HACE PARA FILTRAR POR CAMPOS PERSONALIZADOS, EN LA MAYORIA DE CASOS, SE PUEDE OMITIR, SOLO USAR EN CASOS PUNTUALES
                if (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                {
                    // Filtrar_CABECERAS may return the shared field list itself, but each later
                    // step reassigns lst_CABECERAS with a new list from ToList, so the shared list
                    // is never reordered or shortened here.
                    List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> lst_CABECERAS = Filtrar_CABECERAS();
                    if (lst_CABECERAS != null && lst_CABECERAS.Count > 0)
                    {
                        // Only this emptiness check trims the text; the comparison uses it as
                        // given, so a search of " 12" matches no header while "12" matches the
                        // header whose numeroAsiento prints as "12".
                        if (str_Busqueda_NumeroAsiento.Trim().Length > 0)
                        {
                            lst_CABECERAS = lst_CABECERAS.Where(m => m.numeroAsiento.ToString().Equals(str_Busqueda_NumeroAsiento)).ToList();
                        }

                        if (lst_CABECERAS != null && lst_CABECERAS.Count > 0)
                        {
                            #region FILTRO_PERSONALIZADO
                            // Keeps the headers whose id is in the list; with ids {5, 9} and
                            // headers 5, 7 and 9, only 5 and 9 remain, in their current order.
                            if (lst_idsCabecera != null)
                            {
                                lst_CABECERAS = lst_CABECERAS.Where(m => lst_idsCabecera.Contains(m.id)).ToList();
                            }
                            #endregion FILTRO_PERSONALIZADO

                            if (lst_CABECERAS != null && lst_CABECERAS.Count > 0)
                            {
                                //todos los filtros y ordenaciones correctas
                                #region ORDENACION
                                string str_Campo = g_obj_ABS_Listado_CABECERAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                                // The sort column defaults to the listing's default column name
                                // and is replaced by the combo box identifier only when an item is
                                // selected and its identifier is not blank; the identifier is
                                // looked up with GetProperty, so it has to name a property of the
                                // header model.
                                if (g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                                {
                                    str_Campo = ((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_OrdenListado.SelectedItem).Identificador;
                                }
                                // The button's Tag holds the direction: the text "1" sorts
                                // descending, and any other value sorts ascending.
                                if (g_frm_P_Diario.Selsaro_Button_Cabeceras_OrdenListado.Tag.ToString().Equals("1"))
                                {
                                    // Sort keys are boxed property values compared through the
                                    // default comparer, so the chosen property's type must be
                                    // comparable.
                                    lst_CABECERAS = lst_CABECERAS.OrderByDescending(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                                }
                                else
                                {
                                    lst_CABECERAS = lst_CABECERAS.OrderBy(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                                }
                                #endregion ORDENACION

                                // The total is stored before any row is posted, so the first
                                // ProgressChanged call already sees the full count for the bar.
                                g_int_TotalRegistros_Cabeceras = lst_CABECERAS.Count;
                                // One row is built and posted per header, so the grid grows as the
                                // UI thread handles each message rather than in a single batch.
                                foreach (var valCabecera in lst_CABECERAS)
                                {
                                    // Cancellation works through this flag rather than
                                    // CancelAsync: the caller sets it and then waits on IsBusy.
                                    // The check runs before each row, so rows posted before the
                                    // flag was seen are still added by ProgressChanged.
                                    if (g_bol_Rellenar_DataGrid_CABECERAS_CANCELAR)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }

                                    // The inserted counter is raised before the post, so it counts
                                    // rows sent to the UI thread rather than rows already shown;
                                    // the row itself travels as UserState and is built on this
                                    // worker thread.
                                    g_int_TotalRegistrosInsertados_Cabeceras++;
                                    ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Cabecera(valCabecera, null));

                                    // Sleeping 1 ms per header paces the posts, so a list of 500
                                    // headers takes at least about half a second to send.
                                    Thread.Sleep(1);
                                }
                            }
                        }
                    }
                }
                #endregion LISTA_OBJETOS
            }
            catch (ThreadAbortException)
            {
                //EL HILO SE HA ABORTADO, POR LO QUE NO DEVOLVEMOS NADA
                e.Cancel = true;
            }
            catch (Control_Errores)
            {
                //ERROR TROQUELADO Y GESTIONADO
                e.Cancel = true;
            }
            catch (Exception)
            {
                //ERROR INESPERADO O BASE DE DATOS PARADA
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Runs on the UI thread for each posted row: it appends the row to the all-headers grid
        /// and sets the bar to the current inserted count out of the total.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Failures are swallowed, so a row that cannot be added is dropped and later rows
            // still arrive.
            try
            {
                // Once the form is disposed, arriving rows are discarded without touching its
                // controls.
                if (g_frm_P_Diario.IsDisposed == false)
                {
                    g_frm_P_Diario.Selsaro_DataGridView_Cabeceras.Rows.Add((DataGridViewRow)e.UserState);

                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Cabeceras;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Cabeceras;
                }
            }
            catch (Exception)
            {
                //hay error mientras se cargan los datos: posiblemente es debido a que se esta insertando filas en los datagrid sin el tiempo necesario y no le vale el mensaje, se esta cerrando el formulario, o hay un error en la base de datos
                //al no saber a ciencia cierta porque ha salido esto, simplemente ignoramos.
            }
        }
        /// <summary>
        /// Runs on the UI thread once the worker ends, whether it finished, was cancelled through
        /// its flag or stopped on an exception; it leaves the grid and the bar as they are.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_Completed(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        #endregion TAREA_ASINCRONA_CABECERAS

        #region TRANSFORMAR
        /// <summary>
        /// Builds or refills the grid row for one header: given a null row it clones the grid's row
        /// template, and otherwise it writes into the row passed in. Cells are filled by position,
        /// one for each entry of LISTADO_COLUMNAS in value order, so that order has to match the
        /// grid's column order. Each column's Descripcion_Interna names the model property read by
        /// reflection, and its TipoDato decides how the value is converted.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_Cabecera(INTERNO_CTA_DiarioCabecera_Listado_Modelo _mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow obj_DataGridViewRow = _obj_DataGridViewRow;

            //el datagrid no ha sido inicializado todavia, por lo que se inicializa con los campos que hay establecidos
            if (obj_DataGridViewRow == null)
            {
                // Clone copies the template's settings, and CreateCells then gives the row one
                // cell per grid column, so the cell count follows the grid rather than the column
                // listing.
                obj_DataGridViewRow = (DataGridViewRow)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras.RowTemplate.Clone();
                obj_DataGridViewRow.CreateCells(g_frm_P_Diario.Selsaro_DataGridView_Cabeceras);
            }

            //inicializamos el indice de las columnas del datagridview donde se van a guardar los datos
            int int_Columna = 0;

            // A row with no cells is returned unchanged.
            if (obj_DataGridViewRow.Cells.Count > 0)
            {
                foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo valColumna in g_obj_ABS_Listado_CABECERAS.LISTADO_COLUMNAS().Values.ToList())
                {
                    // If the form is disposed part way through, the loop stops and the row is
                    // returned with only the earlier columns filled.
                    if (g_frm_P_Diario.IsDisposed == false)
                    {
                        // For dates, decimals and both integer types, a null value skips the
                        // assignment, so a fresh row keeps an empty cell and a reused row keeps
                        // its previous value.
                        if (valColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                        {
                            DateTime? nullable = (DateTime?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(valColumna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                            if (nullable.HasValue)
                            {
                                obj_DataGridViewRow.Cells[int_Columna].Value = nullable.Value;
                            }
                        }
                        else if (valColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOLEANO))
                        {
                            bool? nullable = (bool?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(valColumna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                            // Booleans always overwrite the cell: true shows "X", while false and
                            // null both show an empty string.
                            obj_DataGridViewRow.Cells[int_Columna].Value = (nullable.HasValue && nullable.Value) ? "X" : "";
                        }
                        else if (valColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                        {
                            decimal? nullable = (decimal?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(valColumna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                            if (nullable.HasValue)
                            {
                                obj_DataGridViewRow.Cells[int_Columna].Value = nullable;
                            }
                        }
                        else if (valColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_LARGO))
                        {
                            long? nullable = (long?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(valColumna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                            if (nullable.HasValue)
                            {
                                obj_DataGridViewRow.Cells[int_Columna].Value = nullable;
                            }
                        }
                        else if (valColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_PEQUENO))
                        {
                            int? nullable = (int?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(valColumna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                            if (nullable.HasValue)
                            {
                                obj_DataGridViewRow.Cells[int_Columna].Value = nullable;
                            }
                        }
                        else if (valColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.IDENTIFICADOR))
                        {
                            // Identifier properties hold text that is parsed into a long, so a
                            // stored "42" goes into the cell as the number 42.
                            string str_Identificador = (string)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(valColumna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                            long? nullable = long.Parse(str_Identificador);
                            if (nullable.HasValue)
                            {
                                obj_DataGridViewRow.Cells[int_Columna].Value = nullable;
                            }
                        }
                        else
                        {
                            // Any other type is stored as the raw property value.
                            obj_DataGridViewRow.Cells[int_Columna].Value = _mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(valColumna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        }
                        // The index moves on for every column, including those whose value was
                        // null, so later columns keep their positions.
                        int_Columna++;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            //devolvemos el datagridviewrow final
            return obj_DataGridViewRow;
        }
        #endregion TRANSFORMAR

        /// <summary>
        /// Applies the user's filter dictionary to the shared header list through an expression
        /// that Funciones_Lambda builds from the filters and the listing definition, and returns a
        /// new list; when the dictionary is null or empty, it returns the shared list itself.
        /// </summary>
        private List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> Filtrar_CABECERAS()
        {
            if (g_dct_ListadoFiltros_CABECERAS != null && g_dct_ListadoFiltros_CABECERAS.Count > 0)
            {
                // AsQueryable lets the built expression be passed to Where over the in-memory
                // list, and the query runs when ToList is called.
                return g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_DiarioCabecera_Listado_Modelo>(g_dct_ListadoFiltros_CABECERAS, g_obj_ABS_Listado_CABECERAS)).ToList();
            }
            return g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo;
        }
        #endregion FUNCIONES_CABECERAS
    
        #region FUNCIONES_CABECERAS_DEL_DIA
        //HILO ASINCRONO PARA CARGAR LOS DATOS DE LAS CABECERAS DEL DIA EN CONCRETO
        #region TAREA_ASINCRONA_CABECERAS_DELDIA
        public void Rellenar_DataGrid_Cabeceras_DelDia(string _str_Busqueda_NumeroAsiento)
        {
            // Must be called on the UI thread, because it clears grids and pumps messages with
            // Application.DoEvents while it waits for the workers.
            try
            {
                // The waiting loops below pump messages, so a second call can arrive from the UI
                // while the first is still waiting; this flag makes that second call return
                // without doing anything until the first has started its worker.
                if (g_bol_Rellenar_DataGrid_CABECERAS_DELDIA_ENESPERA == false)
                {
                    g_bol_Rellenar_DataGrid_CABECERAS_DELDIA_ENESPERA = true;
                    //limpiamos el datagridviews de las lineas
                    //primero canceleamos la operacion si se ha ejecutado con anterioridad y limpiamos
                    #region LINEAS
                    if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        // Setting the line worker's cancel flag makes it stop at its next check,
                        // and the flag is cleared only after IsBusy turns false so that the next
                        // run of that worker is not cancelled at once.
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                        {
                            // A BackgroundWorker reports completion through the UI thread's
                            // message loop, so without pumping messages here IsBusy would not turn
                            // false and this loop would not end.
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }
                    // The database load for lines gets no cancel flag; the method simply waits
                    // until that load has finished.
                    if (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS != null)
                    {
                        while (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                    #endregion LINEAS

                    //primero canceleamos la operacion si se ha ejecutado con anterioridad y limpiamos
                    #region CABECERAS
                    if (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA != null)
                    {
                        // The same stop-and-wait pattern is applied to an earlier day run, so its
                        // remaining headers are not mixed into the new list.
                        g_bol_Rellenar_DataGrid_CABECERAS_DELDIA_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_CABECERAS_DELDIA_CANCELAR = false;
                    }
                    else
                    {
                        // The worker is created and wired once, on the first call, and reused on
                        // later calls; progress reporting and cancellation support are switched on
                        // because DoWork posts rows and sets e.Cancel.
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA = new BackgroundWorker();
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA_DoWork);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA_ProgressChanged);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA_Completed);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA.WorkerSupportsCancellation = true;
                    }
                    // The grid is cleared only after the earlier worker has fully stopped, so rows
                    // it posted before stopping are removed as well.
                    g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelDia.Rows.Clear();
                    #endregion CABECERAS

                    #region UNITARIOS
                    //limpaimos la variable de la cabecera unitaria seleccionada
                    g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;
                    //limpiamos las lineas
                    g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = new List<INTERNO_CTA_DiarioLinea_Listado_Modelo>();
                    // A new day list makes any selected header and its lines stale, so the
                    // selected header, the line list and the lines grid are all reset before
                    // loading.
                    g_frm_P_Diario.Selsaro_DataGridView_Lineas.Rows.Clear();
                    #endregion UNITARIOS

                    //inicializamos los datos de la barra de progreso
                    g_int_TotalRegistrosInsertados_Cabeceras_DELDIA = 0;
                    // Both counters go to zero and the bar is reset before the worker starts, so
                    // the bar starts empty for the new load.
                    g_int_TotalRegistros_Cabeceras_DELDIA = 0;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DelDia.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Cabeceras_DELDIA;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DelDia.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Cabeceras_DELDIA;

                    //lanzamos el hilo asincrono
                    List<object> lst_Parametros = new List<object>();
                    // Order matters here: DoWork reads the search text at position 0 and the id
                    // filter at position 1.
                    lst_Parametros.Add(_str_Busqueda_NumeroAsiento);
                    lst_Parametros.Add(g_lst_IdsCabecera_FILTROS);

                    // RunWorkerAsync returns at once and the flag is cleared right after it, so
                    // the method does not wait for the rows to load.
                    g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA.RunWorkerAsync(lst_Parametros);
                    g_bol_Rellenar_DataGrid_CABECERAS_DELDIA_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and the waiting flag is cleared, so later
                // calls are not blocked for good.
                Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/Rellenar_DataGrid_Cabeceras_DelDia");
                g_bol_Rellenar_DataGrid_CABECERAS_DELDIA_ENESPERA = false;
            }
        }
        /// <summary>
        /// Runs the same pipeline as the all-headers worker, using the day listing's filters, sort
        /// controls and row builder, with one extra step that keeps only headers dated on the
        /// chosen day.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Takes the same two-position argument as the other worker: the search text, then
                // the optional id list.
                List<object> lst_Parametros = (List<object>)e.Argument;
                string str_Busqueda_NumeroAsiento = (string)lst_Parametros[0];

                List<long> lst_idsCabecera = (List<long>)lst_Parametros[1];

                #region LISTA_OBJETOS
                //ESTA PARTE ES OPCIONAL, SE HACE PARA FILTRAR POR CAMPOS PERSONALIZADOS, EN LA MAYORIA DE CASOS, SE PUEDE OMITIR, SOLO USAR EN CASOS PUNTUALES
                if (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                {
                    List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> lst_CABECERAS = Filtrar_CABECERAS_DelDia();
                    if (lst_CABECERAS != null && lst_CABECERAS.Count > 0)
                    {
                        // The chosen day is cut to midnight with Date and the comparison is exact,
                        // so a header passes only when its fecha has no time part; a choice of
                        // 10:30 on some day is compared as 00:00 on that day. If
                        // g_dtt_Asientos_DelDia is null, .Value throws and the catch below ends
                        // the run as cancelled.
                        lst_CABECERAS = lst_CABECERAS.Where(m => m.fecha == g_dtt_Asientos_DelDia.Value.Date).ToList();
                        if (lst_CABECERAS != null && lst_CABECERAS.Count > 0)
                        {
                            // Matches exactly against the untrimmed search text, as in the other
                            // worker.
                            if (str_Busqueda_NumeroAsiento.Trim().Length > 0)
                            {
                                lst_CABECERAS = lst_CABECERAS.Where(m => m.numeroAsiento.ToString().Equals(str_Busqueda_NumeroAsiento)).ToList();
                            }

                            if (lst_CABECERAS != null && lst_CABECERAS.Count > 0)
                            {
                                #region FILTRO_PERSONALIZADO
                                // A null list skips the id filter, while a non-null empty list
                                // removes every header.
                                if (lst_idsCabecera != null)
                                {
                                    lst_CABECERAS = lst_CABECERAS.Where(m => lst_idsCabecera.Contains(m.id)).ToList();
                                }
                                #endregion FILTRO_PERSONALIZADO

                                if (lst_CABECERAS != null && lst_CABECERAS.Count > 0)
                                {
                                    //todos los filtros y ordenaciones correctas
                                    #region ORDENACION
                                    string str_Campo = g_obj_ABS_Listado_CABECERAS_DELDIA.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                                    // The sort property comes from this listing's own combo box
                                    // and falls back to the day listing's default column when
                                    // nothing usable is selected.
                                    if (g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_DelDia_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_DelDia_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                                    {
                                        str_Campo = ((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_DelDia_OrdenListado.SelectedItem).Identificador;
                                    }
                                    // A Tag of "1" sorts descending, and any other Tag sorts
                                    // ascending.
                                    if (g_frm_P_Diario.Selsaro_Button_Cabeceras_DelDia_OrdenListado.Tag.ToString().Equals("1"))
                                    {
                                        lst_CABECERAS = lst_CABECERAS.OrderByDescending(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                                    }
                                    else
                                    {
                                        lst_CABECERAS = lst_CABECERAS.OrderBy(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                                    }
                                    #endregion ORDENACION

                                    // The total is set before posting, so the bar has its total
                                    // when the first row arrives.
                                    g_int_TotalRegistros_Cabeceras_DELDIA = lst_CABECERAS.Count;
                                    foreach (var valCabecera in lst_CABECERAS)
                                    {
                                        // Checked before each row;
                                        // Rellenar_DataGrid_Cabeceras_DelDia sets this flag and
                                        // then waits until the worker is no longer busy.
                                        if (g_bol_Rellenar_DataGrid_CABECERAS_DELDIA_CANCELAR)
                                        {
                                            e.Cancel = true;
                                            return;
                                        }

                                        // The row is counted before it is posted and goes to the
                                        // UI thread as UserState.
                                        g_int_TotalRegistrosInsertados_Cabeceras_DELDIA++;
                                        ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Cabecera_DelDia(valCabecera, null));

                                        // A 1 ms pause per header spaces out the posts.
                                        Thread.Sleep(1);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion LISTA_OBJETOS
            }
            catch (ThreadAbortException)
            {
                //EL HILO SE HA ABORTADO, POR LO QUE NO DEVOLVEMOS NADA
                e.Cancel = true;
            }
            catch (Control_Errores)
            {
                //ERROR TROQUELADO Y GESTIONADO
                e.Cancel = true;
            }
            catch (Exception)
            {
                //ERROR INESPERADO O BASE DE DATOS PARADA
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Runs on the UI thread for each posted day row, appending it to the day grid and updating
        /// the day progress bar from the shared counters.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Any exception is swallowed, so a failed add loses only that row.
            try
            {
                if (g_frm_P_Diario.IsDisposed == false)
                {
                    g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelDia.Rows.Add((DataGridViewRow)e.UserState);

                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DelDia.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Cabeceras_DELDIA;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DelDia.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Cabeceras_DELDIA;
                }
            }
            catch (Exception)
            {
                //ignorar error, ya que si hay error es porque se ha cerrado la pagina y no hay que actualizar nada más.
            }
        }
        /// <summary>
        /// Runs whenever the day worker ends, including after cancellation or an exception caught
        /// in DoWork.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Releases the form's g_bol_BloquearSeleccion_Cabeceras_Todas lock in every outcome,
            // so it does not stay set after a cancelled or failed run.
            g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_Todas = false;
        }
        #endregion TAREA_ASINCRONA_CABECERAS_DELDIA
        #endregion FUNCIONES_CABECERAS_DEL_DIA
    }
}
