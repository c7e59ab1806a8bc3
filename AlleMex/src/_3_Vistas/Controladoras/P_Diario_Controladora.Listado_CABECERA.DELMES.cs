/*
 * Builds the rows of two header grids on the diario form from an in-memory list of headers, with
 * one BackgroundWorker per grid. Each public fill method first stops the lines workers and its own
 * earlier run. It does this by raising a shared cancel flag and pumping messages until IsBusy
 * clears. It then empties the grids, the lines list and the progress counters and starts its
 * worker with the search text and the header-id filter. For the month grid, DoWork filters and
 * sorts the list and sends each row built by Transformar_Modelo_A_Row_Cabecera_DelMes through
 * ReportProgress, where the UI thread adds it and updates the progress bar.
 */
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace AlleMex._3_Vistas.Controladoras
{
    partial class P_Diario_Controladora
    {
        /// <summary>
        /// Restarts the month header fill. A call made while an earlier call is still waiting is
        /// ignored. The loading itself happens later on the worker thread, so the grid is still
        /// empty when this method returns.
        /// </summary>
        public void Rellenar_DataGrid_Cabeceras_DelMes(String _str_Busqueda_NumeroAsiento)
        {
            try
            {

                #region "Cargar Listado de CABECERAS DelMes."

                // Reentrancy guard: the DoEvents loops below let the UI run other events, which
                // may call this method again, and such nested calls see the flag set and do
                // nothing.
                if (!g_bol_Rellenar_DataGrid_CABECERAS_DELMES_ENESPERA)
                {
                    g_bol_Rellenar_DataGrid_CABECERAS_DELMES_ENESPERA = true;

                    #region "Cancelamos tareas de CABECERAS DESCUADRE - LINEAS"

                    // The lines worker is told to stop through its own cancel flag, which is
                    // cleared only after that worker has finished, so the next lines run does not
                    // stop at once.
                    if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }

                    // No cancel flag is raised for the lines database loader, so the method only
                    // waits for it to finish on its own.
                    if (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS != null)
                    {
                        while (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }

                    #endregion

                    #region "CABECERAS DelMes."

                    // A worker that already exists is reused because its handlers were attached
                    // when it was created; attaching them again would run each handler twice per
                    // event.
                    if (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES != null)
                    {
                        // DoWork checks this flag before each row, and it must go back to false
                        // before RunWorkerAsync below, or the new run would cancel on its first
                        // row.
                        g_bol_Rellenar_DataGrid_CABECERAS_DELMES_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_CABECERAS_DELMES_CANCELAR = false;
                    }
                    else
                    {
                        // First call only: creates the worker and wires DoWork, ProgressChanged
                        // and Completed.
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES = new BackgroundWorker();
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES_DoWork);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES_ProgressChanged);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES_Completed);
                        //EN VEZ DE UTILIZAR CANCELAR, INTERRUMPIR CON EL OBJETO, USO EL PROPIO Y PERSONALIZADO CANCELAR
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES.WorkerSupportsCancellation = true;
                    }

                    // The grid, the selected header and the lines are all reset because the header
                    // rows are about to be rebuilt; otherwise the lines grid would still show the
                    // lines of a header that may no longer be listed.
                    g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelMes.Rows.Clear();

                    //ASEGURAR LIMPIEZA DE CABECERAE INSERTADA
                    g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;

                    g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = new List<INTERNO_CTA_DiarioLinea_Listado_Modelo>();
                    g_frm_P_Diario.Selsaro_DataGridView_Lineas.Rows.Clear();

                    // Both counters start at zero so the bar shows 0 of 0 until DoWork sets the
                    // total.
                    g_int_TotalRegistrosInsertados_Cabeceras_DELMES = 0;
                    g_int_TotalRegistros_Cabeceras_DELMES = 0;

                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DelMes.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Cabeceras_DELMES;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DelMes.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Cabeceras_DELMES;

                    // DoWork reads this list by position: index 0 is the search text and index 1
                    // is the header-id filter, which may be null to mean no id filter.
                    List<object> lst_Objects = new List<object>();
                    lst_Objects.Add(_str_Busqueda_NumeroAsiento);
                    lst_Objects.Add(g_lst_IdsCabecera_FILTROS);

                    //ARRANCA EL PROCESO EN 2º PLANO
                    g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES.RunWorkerAsync(lst_Objects);

                    #endregion

                    // The guard is reset here on success. The catch below resets it too, so an
                    // exception does not leave every later call ignored.
                    g_bol_Rellenar_DataGrid_CABECERAS_DELMES_ENESPERA = false;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The error is logged, and the grids may already have been cleared with no worker
                // started.
                Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/Rellenar_DataGrid_Cabeceras_DelMes");
                g_bol_Rellenar_DataGrid_CABECERAS_DELMES_ENESPERA = false;
            }
        }
        /// <summary>
        /// Runs on the worker thread and applies, in order, the column filters, the month date
        /// range, the exact entry number and the header-id list, stopping as soon as a step leaves
        /// no rows. It then sorts and reports one built row per header. An empty result leaves the
        /// grid empty and the total at zero.
        /// </summary>
        void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //CARGA Y RECIBE OBJETOS DE ENTRADA.
                List<object> lst_ObjetosDevueltos = (List<object>)e.Argument;
                String str_Busqueda_NumeroAsiento = (String)lst_ObjetosDevueltos[0];
                List<long> lst_idsCabecera = (List<long>)lst_ObjetosDevueltos[1];

                // The header list is not loaded here, and when it is null or empty nothing is
                // shown.
                if (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null &&
                    g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                {
                    List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> lst_Listado =
                        Filtrar_CABECERAS_DelMes();

                    // Both month bounds are read with .Value, so they must be set; a null bound
                    // throws and the catch below cancels the run. The bounds are inclusive, so a
                    // header dated exactly on the end value is kept.
                    if (lst_Listado != null && lst_Listado.Count > 0)
                    {
                        //FILTRO DE FECHAS DEL MES HEADER
                        lst_Listado = lst_Listado.Where(m =>
                            (m.fecha >= g_dtt_Asientos_DelMes_Inicio.Value &&
                             m.fecha <= g_dtt_Asientos_DelMes_Fin.Value)
                        ).ToList();

                        if (lst_Listado != null && lst_Listado.Count > 0)
                        {
                            // Trim only decides whether the filter applies. The comparison uses
                            // the search text as given against numeroAsiento.ToString(), so "15"
                            // matches entry 15 but not 150.
                            if (str_Busqueda_NumeroAsiento.Trim().Length > 0)
                            {
                                //FILTRO INTRODUCIDO
                                lst_Listado = lst_Listado.Where(m =>
                                    (m.numeroAsiento.ToString().Equals(str_Busqueda_NumeroAsiento))
                                ).ToList();
                            }

                            // A null id list means no id filter, while an empty list removes every
                            // row.
                            if (lst_Listado != null && lst_Listado.Count > 0)
                            {
                                //FILTRO DE IDS DE CABECERAS
                                if (lst_idsCabecera != null)
                                {
                                    lst_Listado = lst_Listado.Where(m =>
                                        (lst_idsCabecera.Contains(m.id))
                                    ).ToList();
                                }

                                if (lst_Listado != null && lst_Listado.Count > 0)
                                {
                                    //ORDENACION
                                    String str_Campo = g_obj_ABS_Listado_CABECERAS_DELMES.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();

                                    #region "ComboBox Orden Columna Listado"

                                    // The sort column defaults to the list definition's value and
                                    // is replaced by the combo's Identificador when the selected
                                    // item has a non-blank one.
                                    if (g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_DelMes_OrdenListado.SelectedItem != null &&
                                       ((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_DelMes_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                                    {
                                        str_Campo = ((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_DelMes_OrdenListado.SelectedItem).Identificador;
                                    }

                                    #endregion

                                    #region "Botón Orden Columna Listado"

                                    // Tag "1" on the order button sorts descending, and any other
                                    // value sorts ascending. The property is found by name through
                                    // reflection for each element, so a name that is not a public
                                    // property of the model makes GetProperty return null, and the
                                    // resulting exception cancels the run.
                                    if (g_frm_P_Diario.Selsaro_Button_Cabeceras_DelMes_OrdenListado.Tag.ToString().Equals("1"))
                                    {
                                        lst_Listado = lst_Listado.OrderByDescending(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                                    }
                                    else
                                    {
                                        lst_Listado = lst_Listado.OrderBy(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                                    }

                                    #endregion

                                    // The total is set before the loop so each progress update can
                                    // show inserted out of total, for example 3 of 40.
                                    g_int_TotalRegistros_Cabeceras_DELMES = lst_Listado.Count;

                                    foreach (INTERNO_CTA_DiarioCabecera_Listado_Modelo ITEM in lst_Listado)
                                    {
                                        // Because the flag is checked before each row, a restart
                                        // stops this run after at most the row in progress.
                                        if (g_bol_Rellenar_DataGrid_CABECERAS_DELMES_CANCELAR)
                                        {
                                            e.Cancel = true;
                                            return;
                                        }
                                        else
                                        {
                                            // The counter rises before the report, and the row is
                                            // built here on the worker thread, so the UI handler
                                            // only adds it. The handler does not read the value 2
                                            // passed as the percentage.
                                            g_int_TotalRegistrosInsertados_Cabeceras_DELMES++;
                                            ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Cabecera_DelMes(ITEM, null));
                                            //DAMOS UN TIEMPO PARA QUE REFRESQUE INTERFAZ.
                                            System.Threading.Thread.Sleep(1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //PROCESO CANCELADO
            catch (System.Threading.ThreadAbortException)
            {
                // Any failure, including a bad argument cast or a missing sort property, ends as a
                // cancelled run, and with an empty Completed handler nothing more happens.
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
        /// Runs on the UI thread for each reported row. Rows are dropped once the form is disposed,
        /// and any error while adding one is swallowed so that later rows still arrive.
        /// </summary>
        void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (!g_frm_P_Diario.IsDisposed)
                {
                    g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelMes.Rows.Add((DataGridViewRow)e.UserState);

                    // The bar reads the shared counters as they are when this handler runs.
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DelMes.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Cabeceras_DELMES;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_DelMes.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Cabeceras_DELMES;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Left empty, so cancellation, errors and normal completion all end the same way.
        /// </summary>
        void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Fills one grid row from a header model. With a null row it clones the grid's row
        /// template and creates cells for its columns; a row passed in is filled in place and
        /// returned. Values are read by reflection, using each column's Descripcion_Interna as the
        /// property name.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_Cabecera_DelMes(INTERNO_CTA_DiarioCabecera_Listado_Modelo _mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo,
                                                                        DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow obj_DataGridViewRow = _obj_DataGridViewRow;
            if (obj_DataGridViewRow == null)
            {
                obj_DataGridViewRow = (DataGridViewRow)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelMes.RowTemplate.Clone();
                obj_DataGridViewRow.CreateCells(g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelMes);
            }

            // Cells are filled by position: the nth entry of LISTADO_COLUMNAS().Values fills cell
            // n, so that order must match the grid's column order.
            int int_Contador = 0;

            //ASIGNAMOS LAS COLUMNAS CON SUS VALORES.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo LISTA_COLUMNAS in
                                g_obj_ABS_Listado_CABECERAS_DELMES.LISTADO_COLUMNAS().Values.ToList())
            {
                // If the form is disposed partway through a row, the loop stops and the remaining
                // cells keep their template values.
                if (!g_frm_P_Diario.IsDisposed)
                {
                    if (LISTA_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPO_DATETIME))
                    {
                        DateTime? valor = (DateTime?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(LISTA_COLUMNAS.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        // Null dates, decimals and integers leave the cell untouched rather than
                        // writing null into it.
                        if (valor.HasValue)
                        {
                            obj_DataGridViewRow.Cells[int_Contador].Value = valor.Value;
                        }
                    }
                    else if (LISTA_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPO_BIT))
                    {
                        bool? valor = (bool?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(LISTA_COLUMNAS.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        // Bit columns show "X" only for true; false and null both give an empty
                        // string.
                        obj_DataGridViewRow.Cells[int_Contador].Value = (valor.HasValue && valor.Value == true) ? "X" : "";
                    }
                    else if (LISTA_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL))
                    {
                        decimal? valor = (decimal?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(LISTA_COLUMNAS.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        if (valor.HasValue)
                        {
                            obj_DataGridViewRow.Cells[int_Contador].Value = valor;
                        }
                    }
                    else if (LISTA_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPO_BIGINT))
                    {
                        long? valor = (long?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(LISTA_COLUMNAS.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        if (valor.HasValue)
                        {
                            obj_DataGridViewRow.Cells[int_Contador].Value = valor;
                        }
                    }
                    else if (LISTA_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPO_INT))
                    {
                        int? valor = (int?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(LISTA_COLUMNAS.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        if (valor.HasValue)
                        {
                            obj_DataGridViewRow.Cells[int_Contador].Value = valor;
                        }
                    }
                    else if (LISTA_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPO_NUMERICO_TEXTO))
                    {
                        String valor = (String)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(LISTA_COLUMNAS.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                        long lng_Valor;
                        // Numeric text is stored as a long so it displays and sorts as a number:
                        // "00123" becomes 123, while "12A" or null fails to parse and the cell is
                        // left unset.
                        long? valorParseado = long.TryParse(valor, out lng_Valor) ? lng_Valor : (long?)null;
                        if (valorParseado.HasValue)
                        {
                            obj_DataGridViewRow.Cells[int_Contador].Value = valorParseado;
                        }
                    }
                    else
                    {
                        // Values of any other type are copied as they are, null included.
                        obj_DataGridViewRow.Cells[int_Contador].Value = _mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(LISTA_COLUMNAS.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                    }

                    int_Contador++;
                }
                else
                {
                    break;
                }
            }

            return obj_DataGridViewRow;
        }
        /// <summary>
        /// Returns a new list filtered by the lambda built from the column filter dictionary, or
        /// the shared list itself when there are no filters. DoWork's later Where calls make new
        /// lists, so the shared list is not changed.
        /// </summary>
        private List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> Filtrar_CABECERAS_DelMes()
        {
            if (g_dct_ListadoFiltros_CABECERAS_DELMES != null && g_dct_ListadoFiltros_CABECERAS_DELMES.Count > 0)
            {
                //FORMA EN MEMORIA
                return g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_DiarioCabecera_Listado_Modelo>(g_dct_ListadoFiltros_CABECERAS_DELMES, (ABS_Listado)g_obj_ABS_Listado_CABECERAS_DELMES)).ToList();
            }
            else
            {
                //SIN FILTROS
                return g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo;
            }
        }
        /// <summary>
        /// Runs the same restart sequence as the month method, this time for the descuadre grid
        /// with its own worker, guard, cancel flag and counters. It too stops the lines workers,
        /// clears the lines grid and passes the same two arguments in the same order.
        /// </summary>
        public void Rellenar_DataGrid_Cabeceras_Descuadre(String _str_Busqueda_NumeroAsiento)
        {
            try
            {
                #region "Cargar Listado de CABECERAS DESCUADRE"

                if (!g_bol_Rellenar_DataGrid_CABECERAS_DESCUADRE_ENESPERA)
                {
                    g_bol_Rellenar_DataGrid_CABECERAS_DESCUADRE_ENESPERA = true;

                    #region "Cancelamos tareas de CABECERAS DESCUADRE - LINEAS"

                    if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }

                    if (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS != null)
                    {
                        while (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }

                    #endregion

                    #region "CABECERAS DESCUADRE"

                    // As in the month method, an existing worker is reused so its handlers stay
                    // attached only once.
                    if (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE != null)
                    {
                        g_bol_Rellenar_DataGrid_CABECERAS_DESCUADRE_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_CABECERAS_DESCUADRE_CANCELAR = false;
                    }
                    else
                    {
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE = new BackgroundWorker();
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE_DoWork);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE_ProgressChanged);
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE_Completed);
                        //EN VEZ DE UTILIZAR CANCELAR, INTERRUMPIR CON EL OBJETO, USO EL PROPIO Y PERSONALIZADO CANCELAR
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE.WorkerSupportsCancellation = true;
                    }

                    // Only the descuadre grid is cleared here, and the month grid keeps its rows.
                    g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre.Rows.Clear();

                    //ASEGURAR LIMPIEZA DE CABECERAE INSERTADA
                    g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;

                    g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = new List<INTERNO_CTA_DiarioLinea_Listado_Modelo>();
                    g_frm_P_Diario.Selsaro_DataGridView_Lineas.Rows.Clear();

                    g_int_TotalRegistrosInsertados_Cabeceras_DESCUADRE = 0;
                    g_int_TotalRegistros_Cabeceras_DESCUADRE = 0;

                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_Descuadre.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Cabeceras_DESCUADRE;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_Descuadre.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Cabeceras_DESCUADRE;

                    List<object> lst_Objects = new List<object>();
                    lst_Objects.Add(_str_Busqueda_NumeroAsiento);
                    lst_Objects.Add(g_lst_IdsCabecera_FILTROS);

                    //ARRANCA EL PROCESO EN 2º PLANO
                    g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE.RunWorkerAsync(lst_Objects);

                    #endregion

                    g_bol_Rellenar_DataGrid_CABECERAS_DESCUADRE_ENESPERA = false;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The error is logged and the guard reset so that later calls are not ignored.
                Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/Rellenar_DataGrid_Cabeceras_Descuadre");
                g_bol_Rellenar_DataGrid_CABECERAS_DESCUADRE_ENESPERA = false;
            }
        }
    }
}
