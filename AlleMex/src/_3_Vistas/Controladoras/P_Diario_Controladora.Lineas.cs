/*
 * Drives the lines grid of a journal screen and the actions on its lines. A background worker
 * filters and sorts the loaded line list, turns each line into a grid row and reports rows one at
 * a time to the UI thread, which appends them and advances a progress bar through two shared
 * counters. Deleting lines asks for confirmation, disables the form and shows a modal waiting form
 * while another worker deletes inside a transaction; its completion handler closes the waiting
 * form, re-enables the screen and refreshes the listing. Toggling a line's punteo runs
 * synchronously in a transaction that also recomputes the header's punteo, then refreshes the
 * listing and reloads the selected header.
 */
namespace AlleMex._3_Vistas.Controladoras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using System.Data.Entity;

    using Selsaro_Aplicacion.General;
    using AlleMex._0_Modelos;
    using AlleMex._1_Datos;
    using Selsaro_Formularios;

    /// <summary>
    /// Clase para información de la pantalla.
    /// Contiene todos los datos de la pantalla.
    /// </summary>
    internal partial class P_Diario_Controladora
    {
        #region PINTAR DATOS TAREA TAREASASINCRONA - LINEAS

        /// <summary>
        /// Asynchronous task for populating the DataGrid.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_DoWork(Object sender, DoWorkEventArgs e)
        {
            // Any exception, including a thread abort, ends the fill by marking the work as
            // cancelled instead of propagating, so rows already reported stay in the grid.
            try
            {
                // With no loaded line list nothing is reported and the grid keeps whatever it
                // already shows.
                if (g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo != null)
                {
                    //Obtenemos las líneas aplicando los filtros
                    List<INTERNO_CTA_DiarioLinea_Listado_Modelo> lst_Lineas_Auxiliar = Filtrar_LINEAS();

                    // An empty filter result skips sorting and reporting, and the counters are
                    // left untouched.
                    if (lst_Lineas_Auxiliar != null && lst_Lineas_Auxiliar.Count > 0)
                    {
                        // Starts from the listing's default sort column; a combo item with a
                        // non-blank Identificador replaces it. The chosen name is looked up by
                        // reflection on each model, so it must be a public property name of the
                        // line model, or GetProperty returns null and the catch cancels the fill.
                        String str_Campo = ((ABS_Listado)g_obj_ABS_Listado_LINEAS).ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                        // Verificamos que tipo de ordenacion hay (desc, asc), y si hay algun campo elegido, si no usamos el campo por defecto
                        if (g_frm_P_Diario.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem != null) { if (((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0) { str_Campo = ((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem).Identificador; } }
                        // A Tag of "1" on the order button means descending; any other value sorts
                        // ascending. The Tag must be non-null here, since ToString is called on
                        // it.
                        if (g_frm_P_Diario.Selsaro_Button_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            // Ordenacion por DESC
                            lst_Lineas_Auxiliar = lst_Lineas_Auxiliar.OrderByDescending(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            // Ordenacion por ASC
                            lst_Lineas_Auxiliar = lst_Lineas_Auxiliar.OrderBy(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                        }

                        // Se asigna el total de registros que se van a rellenar en el datagrid.
                        g_int_TotalRegistros_Lineas = lst_Lineas_Auxiliar.Count;
                        // Se rellena el datagrid y cada rellenado se reporta en la barra de progreso.
                        foreach (INTERNO_CTA_DiarioLinea_Listado_Modelo mdl in lst_Lineas_Auxiliar)
                        {
                            // The cancel flag is checked before each row, so a cancellation stops
                            // at the next row and leaves the rows already added in the grid.
                            if (this.g_bol_Rellenar_DataGrid_LINEAS_CANCELAR)
                            {
                                // Setting Cancel makes RunWorkerCompleted report the run as
                                // cancelled.
                                e.Cancel = true;
                                return;
                            }
                            // The counter is raised before the report, so the progress handler
                            // shows the row being added as already counted; with 250 lines the bar
                            // goes from 1 of 250 to 250 of 250. This method only increments it and
                            // never sets it back to zero.
                            g_int_TotalRegistrosInsertados_Lineas++;
                            ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Linea(mdl, null));
                            // Pauses the worker for at least a millisecond per row, which spaces
                            // out the progress reports queued to the UI thread.
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException) { e.Cancel = true; }
            catch (Control_Errores) { e.Cancel = true; }
            catch (Exception) { e.Cancel = true; }
        }
        /// <summary>
        /// Asynchronous task reporting progress while it is populating the DataGrid.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. Each report carries one prebuilt row in UserState, which is
            // appended; then the bar total and current value are set from the shared counters.
            // Nothing is done once the form is disposed, and any exception is ignored so that one
            // failed row does not stop later reports. The percentage value of the report is not
            // read.
            try { if (!this.g_frm_P_Diario.IsDisposed) { ((DataGridView)g_frm_P_Diario.Selsaro_DataGridView_Lineas).Rows.Add((DataGridViewRow)e.UserState); g_frm_P_Diario.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas; g_frm_P_Diario.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas; } } catch (Exception) { }
        }
        /// <summary>
        /// Asynchronous task reporting termination while populating the DataGrid is completed.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Transforma un modelo en un row para el datagridview
        /// </summary>
        /// <param name="_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo">Modelo a transformar</param>
        /// <param name="_obj_DataGridViewRow">Si no es nulo rellenara el datgridviewrow con el modelo, si es nulo, creara un datagridviewrow y lo rellenara con el modelo. Esta ultima opcion es la mas lenta ya que creara un datagruidviewrow.</param>
        /// <returns>Devolvera un datagridviewrow.</returns>
        public DataGridViewRow Transformar_Modelo_A_Row_Linea(INTERNO_CTA_DiarioLinea_Listado_Modelo _mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // A row passed in by the caller is filled in place and returned; otherwise a new row
            // is built.
            DataGridViewRow obj_DataGridViewRow_Auxiliar = _obj_DataGridViewRow;

            // Cloning the RowTemplate and calling CreateCells gives the new row one cell per grid
            // column, so the cell indexes used below line up with the grid's columns.
            if (obj_DataGridViewRow_Auxiliar is null) { obj_DataGridViewRow_Auxiliar = (DataGridViewRow)((DataGridView)g_frm_P_Diario.Selsaro_DataGridView_Lineas).RowTemplate.Clone(); obj_DataGridViewRow_Auxiliar.CreateCells((DataGridView)(g_frm_P_Diario.Selsaro_DataGridView_Lineas)); }
            // The cell index advances once per listing column, so the listing's column order must
            // match the grid's column order.
            int int_PosicionDataGridRow = 0;
            // Columns are taken in the enumeration order of the dictionary's values. Each entry
            // gives the data type and, in Descripcion_Interna, the model property to read.
            INTERNO_ABS_Listado_ColumnasDatos_Modelo[] arr_INTERNO_ABS_Listado_ColumnasDatos_Modelo = this.g_obj_ABS_Listado_LINEAS.LISTADO_COLUMNAS().Values.ToList().ToArray();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in arr_INTERNO_ABS_Listado_ColumnasDatos_Modelo)
            {
                // If the form is disposed partway through, the remaining cells are left unset and
                // the partly filled row is returned.
                if (!g_frm_P_Diario.IsDisposed)
                {
                    // A null date is not written, so the cell keeps the value it already had or
                    // the template's value.
                    if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                    {
                        // The cast succeeds only if the property holds a DateTime or null. A boxed
                        // DateTime unboxes to a nullable DateTime; any other type throws
                        // InvalidCastException.
                        System.Nullable<System.DateTime> fch_Fecha = (System.Nullable<System.DateTime>)_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
                        if (fch_Fecha.HasValue) { obj_DataGridViewRow_Auxiliar.Cells[int_PosicionDataGridRow].Value = fch_Fecha.Value; }
                    }
                    else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.BIT))
                    {
                        // Booleans are shown as text: true becomes "X", while false and null both
                        // become an empty string.
                        System.Nullable<bool> bol_Dato = (System.Nullable<bool>)_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
                        obj_DataGridViewRow_Auxiliar.Cells[int_PosicionDataGridRow].Value = ((bol_Dato.HasValue && bol_Dato.Value) ? "X" : "");
                    }
                    else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.NUMERIC))
                    {
                        // As with dates, a null value leaves the cell unchanged.
                        System.Nullable<decimal> num_Dato = (System.Nullable<decimal>)_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
                        if (num_Dato.HasValue) { obj_DataGridViewRow_Auxiliar.Cells[int_PosicionDataGridRow].Value = num_Dato; }
                    }
                    else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.BIGINT))
                    {
                        // Each numeric branch unboxes to one exact nullable type. A property whose
                        // declared type differs, such as an int column marked BIGINT, throws
                        // InvalidCastException instead of converting.
                        System.Nullable<long> lon_Dato = (System.Nullable<long>)_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
                        if (lon_Dato.HasValue) { obj_DataGridViewRow_Auxiliar.Cells[int_PosicionDataGridRow].Value = lon_Dato; }
                    }
                    else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.INT))
                    {
                        System.Nullable<int> int_Dato = (System.Nullable<int>)_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
                        if (int_Dato.HasValue) { obj_DataGridViewRow_Auxiliar.Cells[int_PosicionDataGridRow].Value = int_Dato; }
                    }
                    else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CODIGO))
                    {
                        // CODIGO columns hold text codes that are shown as numbers, so "00042" is
                        // stored in the cell as 42 and its leading zeros disappear. A null or
                        // non-numeric code makes long.Parse throw.
                        string str_Dato = (string)_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
                        System.Nullable<long> lon_Dato = new System.Nullable<long>(long.Parse(str_Dato));
                        if (lon_Dato.HasValue) { obj_DataGridViewRow_Auxiliar.Cells[int_PosicionDataGridRow].Value = lon_Dato; }
                    }
                    else
                    {
                        // Any other type is copied as returned by the property, with null written
                        // as null.
                        obj_DataGridViewRow_Auxiliar.Cells[int_PosicionDataGridRow].Value = _mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
                    }
                    int_PosicionDataGridRow++;
                }
                else
                {
                    break;
                }
            }
            // When the caller supplied a row, this is that same instance.
            return obj_DataGridViewRow_Auxiliar;
        }

        #endregion

        #region LISTADOS

        /// <summary>
        /// Devuelve la lista de líneas aplicando los filtros de g_dct_ListadoFiltros_LINEAS.
        /// Si no hay filtros, devuelve la lista completa.
        /// </summary>
        public List<INTERNO_CTA_DiarioLinea_Listado_Modelo> Filtrar_LINEAS()
        {
            // With a non-empty filter dictionary, the list is filtered through a predicate
            // expression that Funciones_Lambda builds from the filters and the listing definition.
            // AsQueryable over an in-memory list runs that expression in memory and yields a new
            // list.
            if ((this.g_dct_ListadoFiltros_LINEAS != null) && (this.g_dct_ListadoFiltros_LINEAS.Count > 0))
            {
                // Only the filtered case returns a new list. The unfiltered case returns the
                // shared field itself, which the fill worker leaves in its original order because
                // OrderBy followed by ToList builds a separate list.
                return g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_DiarioLinea_Listado_Modelo>(this.g_dct_ListadoFiltros_LINEAS, g_obj_ABS_Listado_LINEAS)).ToList(); ;
            }
            else { return g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo; }
        }

        #endregion

        #region BORRAR DATOS - LINEAS

        /// <summary>
        /// Realiza el borrado de datos
        /// </summary>
        public void BorrarDatos_Lineas(List<long> _lst_id)
        {
            // If an error occurs before or while the waiting form is shown, the catch logs it,
            // closes the waiting form, re-enables the screen and shows the generic delete error.
            try
            {
                // When the selected header has an idVolcadoCabecera value, deletion is refused
                // with a message and nothing else happens. A null header skips this check and goes
                // straight to the confirmation.
                if ((g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null) && (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.idVolcadoCabecera.HasValue))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
                }
                else
                {
                    // Deletion goes ahead only after the user confirms.
                    if (Selsaro_Aplicacion.General.Mensajes.MostrarMensaje_Pregunta(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                    {
                        // The form stays disabled until the completion handler, or the catch
                        // below, enables it again.
                        g_frm_P_Diario.Enabled = false;

                        // Kept in a field so the completion handler can close it.
                        g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                        //Crear objeto por valor para introducir parametros en la tarea asincrona.
                        List<object> lst_Parametros = new List<object>();
                        // The ids travel to the worker as item 0 of a list of objects, which
                        // DoWork reads back by that index.
                        lst_Parametros.Add(_lst_id);

                        //Crear tarea asincrona.
                        g_obj_TareaAsincrona_BorrarDatos_LINEAS = new BackgroundWorker();
                        g_obj_TareaAsincrona_BorrarDatos_LINEAS.DoWork += this.TareaAsincrona_BorrarDatos_Lineas_DoWork;
                        g_obj_TareaAsincrona_BorrarDatos_LINEAS.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Lineas_Completed;
                        // Both handlers are attached before the worker starts. The ShowDialog call
                        // that follows blocks until the completion handler closes the waiting
                        // form.
                        g_obj_TareaAsincrona_BorrarDatos_LINEAS.RunWorkerAsync(lst_Parametros);

                        ((Form)this.g_frm_PE_Esperando).ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                #region Cerramos todos los formularios de esperando abiertos
                // Closes the waiting form and clears the field so a later delete starts without a
                // stale reference.
                if (this.g_frm_PE_Esperando != null) { ((Form)this.g_frm_PE_Esperando).Close(); this.g_frm_PE_Esperando = null; }
                #endregion
                this.g_frm_P_Diario.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/BorrarDatos_Lineas");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Tarea asincrona para borrar los datos de la pantalla.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Lineas_DoWork(Object sender, DoWorkEventArgs e)
        {
            // Starts as success, so e.Result always receives a model even if the data layer is
            // never reached.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                try
                {
                    ////Recogemos el objeto por valor que se pasa como parámetro.
                    List<object> lst_Parametros = (List<object>)e.Argument;
                    List<long> lst_id = (List<long>)lst_Parametros[0];

                    // Replaces the default with the model returned by the transactional delete,
                    // including its own message on failure.
                    mdl_INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final_Lineas(lst_id);
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/TareaAsincrona_BorrarDatos_Lineas_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Control_Errores)
                {
                    // A Control_Errores is turned into the generic delete error without logging
                    // it; the other exception types are logged first.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/TareaAsincrona_BorrarDatos_Lineas_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
            }
            finally
            {
                // Set in finally, so the completion handler receives a model on every path out of
                // the inner try.
                e.Result = (object)mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Evento que sucede cuando termina la tarea asincrona de borrar datos.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Lineas_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
            #region Cerramos todos los formularios de esperando abiertos
            // Closing the waiting form first ends the ShowDialog call in BorrarDatos_Lineas.
            if (this.g_frm_PE_Esperando != null) { ((Form)this.g_frm_PE_Esperando).Close(); this.g_frm_PE_Esperando = null; }
            #endregion
            this.g_frm_P_Diario.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // On success the listing is refreshed with -1 as its argument, and the
                    // screen's modified flag is cleared.
                    Actualizar_UltimosRegistrosModificados_Listado_CabecerasLineas(-1);
                    g_frm_P_Diario.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/TareaAsincrona_BorrarDatos_Lineas_Completed");
            }
        }
        /// <summary>
        /// Realiza el borrado de datos.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_Lineas(List<long> lst_id)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            // Required joins an existing ambient transaction or creates a new one. The line delete
            // and the header timestamp update commit together only if Complete is reached.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                try
                {
                    mdl_INTERNO_ValorDevuelto_Modelo = g_obj_CTA_DiarioLinea_Datos.Borrar(lst_id);
                    // When Borrar reports failure, Complete is skipped, so the scope rolls back
                    // when disposed and the returned model carries Borrar's own message.
                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // Uses the currently selected header's id, so a header must be selected
                        // whenever lines are deleted.
                        g_obj_CTA_DiarioCabecera_Datos.Actualizar_FechaActualizacionInterna(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id);
                        scope.Complete();
                    }
                }
                catch (Control_Errores)
                {
                    // Any error turns the model into a failure carrying the generic delete
                    // message, and the scope ends without Complete.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    scope.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/BorrarDatos_Final_Lineas");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    scope.Dispose();
                }
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion


        #region PUNTEAR - LINEAS

        /// <summary>
        /// Cambia el punteo de la linea seleccionada.
        /// </summary>
        public void Punteo_Linea(long _lng_id_Linea)
        {
            // At this outer level, Control_Errores is ignored silently and any other exception is
            // only logged.
            try
            {
                if ((g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo != null) && (g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.Count > 0))
                {
                    // Finds the line by id in the loaded list. An unknown id changes nothing and
                    // shows no message.
                    INTERNO_CTA_DiarioLinea_Listado_Modelo mdl = g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.Where(m => m.id.Equals(_lng_id_Linea)).FirstOrDefault();

                    if (mdl != null)
                    {
                        // Stays true only if the transaction reached Complete; the refresh below
                        // depends on it.
                        bool bol_Resultado = true;
                        using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(
                         System.Transactions.TransactionScopeOption.Required))
                        {
                            try
                            {
                                // Toggles the mark: a line currently holding the PUNTEADO code
                                // becomes NOPUNTEADO, and any other value, including null, becomes
                                // PUNTEADO.
                                if ((mdl.punteado != null) && mdl.punteado.Equals(Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo))
                                {
                                    g_obj_CTA_DiarioLinea_Datos.Actualizar_Punteo(_lng_id_Linea, Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo);
                                }
                                else
                                {
                                    g_obj_CTA_DiarioLinea_Datos.Actualizar_Punteo(_lng_id_Linea, Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo);
                                }

                                // The header's punteo is recomputed from its lines inside the same
                                // transaction, so header and line are committed together.
                                g_obj_CTA_DiarioCabecera_Datos.Actualizar_Punteo_SegunLineas(mdl.idDiarioCabecera);

                                // Both the line's and the header's internal update timestamps are
                                // touched before the commit.
                                g_obj_CTA_DiarioLinea_Datos.Actualizar_FechaActualizacionInterna(_lng_id_Linea);
                                g_obj_CTA_DiarioCabecera_Datos.Actualizar_FechaActualizacionInterna(mdl.idDiarioCabecera);

                                // Commits all four updates at once; an exception before this point
                                // leaves them uncommitted.
                                scope.Complete();
                                scope.Dispose();
                            }
                            catch (Control_Errores)
                            {
                                bol_Resultado = false;
                                scope.Dispose();
                                // On a save error the user sees the generic save message and the
                                // listing is not refreshed.
                                Mensajes.MostrarMensaje(Mensajes.G_STR_ERROR_GRABAR());
                            }
                            catch (Exception ex)
                            {
                                bol_Resultado = false;
                                scope.Dispose();
                                Mensajes.MostrarMensaje(Mensajes.G_STR_ERROR_GRABAR());
                                Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/Punteo_Linea");
                            }
                        }

                        if (bol_Resultado)
                        {
                            // After a successful commit, the listing refresh receives the toggled
                            // line's id, and the selected header is reloaded by its id so its
                            // recomputed punteo is shown.
                            Actualizar_UltimosRegistrosModificados_Listado_CabecerasLineas(_lng_id_Linea);
                            if (this.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                            {
                                Cargar_Datos_Cabecera_Seleccionada(this.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id);
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/Punteo_Linea");
            }
        }

        #endregion
    }
}
