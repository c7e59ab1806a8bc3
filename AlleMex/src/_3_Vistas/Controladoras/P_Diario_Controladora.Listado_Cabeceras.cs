/*
 * Loads the journal header listing from the database on a BackgroundWorker and then refills the
 * header grid of whichever tab is selected, and separately starts a worker that takes the current
 * search and filter controls as input. Before reloading headers, the load waits for the line grid
 * fill, the line database load and the selected tab's header fill to go idle, spinning with
 * Application.DoEvents. A modal waiting dialog stays open while the header worker runs, and the
 * worker's Completed handler closes it before filling the grid. Each public entry point uses its
 * own boolean flag so that a call made while it is already running does nothing.
 */
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._1_Datos;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlleMex._3_Vistas.Controladoras
{
    partial class P_Diario_Controladora
    {
        /// <summary>
        /// Blocks the caller until the reload finishes, because the modal waiting dialog is only
        /// closed by the Completed handler. All earlier waits happen on the UI thread, so the order
        /// of the steps below is the order in which the other workers are drained.
        /// </summary>
        public void Cargar_Listado_Desde_BD_Cabeceras()
        {
            try
            {
                // Re-entrancy guard: DoEvents and ShowDialog both pump messages, so a second click
                // could re-enter this method; while the flag is set, such calls return without
                // doing anything.
                if (this.g_bol_Cargar_Listado_Desde_BD_CABECERAS_ENESPERA == false)
                {
                    this.g_bol_Cargar_Listado_Desde_BD_CABECERAS_ENESPERA = true;

                    //ACABO CON LA CARGA DE LAS LINEAS ----------
                    if (this.g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        // The cancel flag is raised only for the length of the wait and lowered
                        // straight after, so it is left false for any later line fill.
                        this.g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;
                        // BackgroundWorker clears IsBusy when its completion is delivered through
                        // the UI message queue, so pumping with DoEvents is what lets this loop
                        // end; a plain busy loop on the UI thread would never exit.
                        while (this.g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy == true)
                        { Application.DoEvents(); }
                        this.g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }

                    //--------------------------------
                    if (this.g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS != null)
                    {
                        // The line database load is only waited for, not flagged for cancellation.
                        while (this.g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.IsBusy == true)
                        { Application.DoEvents(); }
                    }

                    //ACABO CON LA CARGA DEL DATAGRID-----------
                    if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab != null)
                    {
                        // Only the header fill belonging to the selected tab is cancelled. Fills
                        // for the other tabs are not waited for here, and with no tab selected
                        // none of the five is touched.
                        if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(this.g_frm_P_Diario.TabPage_Todos.Name))
                        {
                            if (this.g_TareaAsincrona_Rellenar_DataGrid_CABECERAS != null)
                            {
                                this.g_bol_Rellenar_DataGrid_CABECERAS_CANCELAR = true;
                                while (this.g_TareaAsincrona_Rellenar_DataGrid_CABECERAS.IsBusy == true)
                                { Application.DoEvents(); }
                                this.g_bol_Rellenar_DataGrid_CABECERAS_CANCELAR = false;
                            }
                        }
                        else if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(this.g_frm_P_Diario.TabPage_DelDia.Name))
                        {
                            if (this.g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA != null)
                            {
                                this.g_bol_Rellenar_DataGrid_CABECERAS_DELDIA_CANCELAR = true;
                                while (this.g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA.IsBusy == true)
                                { Application.DoEvents(); }
                                this.g_bol_Rellenar_DataGrid_CABECERAS_DELDIA_CANCELAR = false;
                            }
                        }
                        else if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(this.g_frm_P_Diario.TabPage_DeLaSemana.Name))
                        {
                            if (this.g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA != null)
                            {
                                this.g_bol_Rellenar_DataGrid_CABECERAS_DELASEMANA_CANCELAR = true;
                                while (this.g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA.IsBusy == true)
                                { Application.DoEvents(); }
                                this.g_bol_Rellenar_DataGrid_CABECERAS_DELASEMANA_CANCELAR = false;
                            }
                        }
                        else if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(this.g_frm_P_Diario.TabPage_DelMes.Name))
                        {
                            if (this.g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES != null)
                            {
                                this.g_bol_Rellenar_DataGrid_CABECERAS_DELMES_CANCELAR = true;
                                while (this.g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES.IsBusy == true)
                                { Application.DoEvents(); }
                                this.g_bol_Rellenar_DataGrid_CABECERAS_DELMES_CANCELAR = false;
                            }
                        }
                        else if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(this.g_frm_P_Diario.TabPage_Descuadre.Name))
                        {
                            if (this.g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE != null)
                            {
                                this.g_bol_Rellenar_DataGrid_CABECERAS_DESCUADRE_CANCELAR = true;
                                while (this.g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE.IsBusy == true)
                                { Application.DoEvents(); }
                                this.g_bol_Rellenar_DataGrid_CABECERAS_DESCUADRE_CANCELAR = false;
                            }
                        }
                    }

                    //----------------
                    if (this.g_TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS != null)
                    {
                        // RunWorkerAsync throws InvalidOperationException on a busy worker, so any
                        // earlier run is drained first.
                        while (this.g_TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS.IsBusy == true)
                        { Application.DoEvents(); }
                    }
                    else
                    {
                        // The worker is created lazily and reused, so its handlers are attached
                        // just once; attaching them on every call would make DoWork and Completed
                        // run several times per load.
                        this.g_TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS = new BackgroundWorker();
                        this.g_TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS_DoWork);
                        this.g_TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS_Completed);
                        this.g_TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS.WorkerReportsProgress = false;
                        this.g_TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS.WorkerSupportsCancellation = true;
                    }
                    // The waiting form is created and shown after the worker starts. This is
                    // possible because the worker's completion is delivered on the UI thread,
                    // which ShowDialog only starts pumping once the field already holds the form
                    // that Completed will close.
                    this.g_TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS.RunWorkerAsync();

                    this.g_frm_PE_Esperando = new PE_Esperando();
                    this.g_frm_PE_Esperando.ShowDialog();
                    // Reached only after Completed has closed the dialog, so the guard stays set
                    // for the entire reload, including the grid fill.
                    this.g_bol_Cargar_Listado_Desde_BD_CABECERAS_ENESPERA = false;
                }
            }
            catch (Exception Ex)
            {
                // On any exception the dialog is closed and the guard is cleared, so that the next
                // call is not silently ignored.
                if (this.g_frm_PE_Esperando != null) { this.g_frm_PE_Esperando.Close(); this.g_frm_PE_Esperando = null; }
                Control_Errores.Errores_Log("", Ex, "P_Diario_Controladora/Cargar_Listado_Desde_BD_Cabeceras");
                this.g_bol_Cargar_Listado_Desde_BD_CABECERAS_ENESPERA = false;
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread and only writes the shared header list field; nothing in it
        /// touches the grids.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Reads the active period's start and end dates and the company id from the form's
                // shared values, then stores the rows in the field that the Completed handler's
                // fills run after.
                g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = g_obj_CTA_DiarioCabecera_Datos.Obtener_Registros_Para_Listado(this.g_frm_P_Diario.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio, this.g_frm_P_Diario.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin, this.g_frm_P_Diario.P_Base_ValoresGenerales.lng_idEmpresa);
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Every failure, including ThreadAbortException, is reported as a cancellation.
                // Completed then skips all grid filling. Only general exceptions are logged here.
                e.Cancel = true;
            }
            catch (Control_Errores)
            {
                // Control_Errores is also caught as an exception type here; unlike the general
                // case below, it is not logged again.
                e.Cancel = true;
            }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_Diario_Controladora/TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS_DoWork");
                e.Cancel = true;
            }
        }
        private void TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the waiting form ends ShowDialog in Cargar_Listado_Desde_BD_Cabeceras, which
            // then clears its guard flag. This runs even when the load was cancelled.
            if (this.g_frm_PE_Esperando != null) { this.g_frm_PE_Esperando.Close(); this.g_frm_PE_Esperando = null; }

            // e.Cancelled mirrors the e.Cancel set in DoWork, so on any failure the grid keeps its
            // previous contents and the opening, regularisation and closing data are not reloaded.
            if (e.Cancelled == false)
            {
                Cargar_Datos_AperturaRegularizacionCierre();

                // The tab is read again at this point rather than remembered from the start, so if
                // the user switched tabs during the load, the newly selected tab is the one
                // filled. Every fill receives the entry-number search text.
                if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab != null)
                {
                    if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(this.g_frm_P_Diario.TabPage_Todos.Name))
                    {
                        this.Rellenar_DataGrid_Cabeceras(this.g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                    else if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(this.g_frm_P_Diario.TabPage_DelDia.Name))
                    {
                        this.Rellenar_DataGrid_Cabeceras_DelDia(this.g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                    else if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(this.g_frm_P_Diario.TabPage_DeLaSemana.Name))
                    {
                        this.Rellenar_DataGrid_Cabeceras_DeLaSemana(this.g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                    else if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(this.g_frm_P_Diario.TabPage_DelMes.Name))
                    {
                        this.Rellenar_DataGrid_Cabeceras_DelMes(this.g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                    else if (this.g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(this.g_frm_P_Diario.TabPage_Descuadre.Name))
                    {
                        this.Rellenar_DataGrid_Cabeceras_Descuadre(this.g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the header load, this method does not show a waiting dialog or wait for the
        /// result. It returns as soon as the worker has started, and the guard flag is cleared at
        /// once.
        /// </summary>
        public void Cargar_Listado_Desde_BD_IdCabeceras_FILTROS()
        {
            try
            {
                // Guard against re-entry while this method itself is pumping messages in the wait
                // loop below.
                if (this.g_bol_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS_ENESPERA == false)
                {
                    this.g_bol_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS_ENESPERA = true;

                    if (this.g_TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS != null)
                    {
                        // The wait runs before the id list is replaced, so a previous run has
                        // ended before its list is emptied and swapped out.
                        while (this.g_TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS.IsBusy == true)
                        { Application.DoEvents(); }
                    }
                    else
                    {
                        this.g_TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS = new BackgroundWorker();
                        this.g_TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS_DoWork);
                        this.g_TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS_Completed);
                        this.g_TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS.WorkerReportsProgress = false;
                        this.g_TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS.WorkerSupportsCancellation = true;
                    }

                    // The old list is emptied before the field points to a fresh one, so anything
                    // still holding the old instance sees no ids.
                    if (this.g_lst_IdsCabecera_FILTROS != null)
                    {
                        this.g_lst_IdsCabecera_FILTROS.Clear();
                    }
                    this.g_lst_IdsCabecera_FILTROS = new List<long>();

                    // Sixteen values are passed to the worker as e.Argument in a fixed order: free
                    // text, filter item, case and whole-word flags, then the amount block (first
                    // type, first number, AND, OR, second type, second number), then the account
                    // block in the same six-part layout. The worker has nothing but position to
                    // tell them apart, so reordering these lines changes their meaning.
                    List<Object> PARAMETROS = new List<Object>();
                    PARAMETROS.Add(this.g_frm_P_Diario.Selsaro_TextBox_Busqueda.Text);
                    PARAMETROS.Add((INTERNO_ComboBox_Modelo)this.g_frm_P_Diario.Selsaro_ComboBox_Filtros.SelectedItem);
                    PARAMETROS.Add(this.g_frm_P_Diario.Selsaro_CheckBox_MayusculasMinusculas.Checked);
                    PARAMETROS.Add(this.g_frm_P_Diario.Selsaro_CheckBox_PalabraCompleta.Checked);
                    // If any of these filter combos has no selection, reading Identificador
                    // through the cast throws, which the catch below logs, and no search starts.
                    // The filter combo at the second position is passed as the item itself and may
                    // be null.
                    PARAMETROS.Add(((INTERNO_ComboBox_Modelo)this.g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorImporte_TipoBusqueda_Primero.SelectedItem).Identificador);
                    PARAMETROS.Add(this.g_frm_P_Diario.Selsaro_TextBox_Filtro_PorImporte_Numero_Primero.Text);
                    PARAMETROS.Add(this.g_frm_P_Diario.Selsaro_RadioButton_Filtro_PorImporte_Y.Checked);
                    PARAMETROS.Add(this.g_frm_P_Diario.Selsaro_RadioButton_Filtro_PorImporte_O.Checked);
                    PARAMETROS.Add(((INTERNO_ComboBox_Modelo)this.g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorImporte_TipoBusqueda_Segundo.SelectedItem).Identificador);
                    PARAMETROS.Add(this.g_frm_P_Diario.Selsaro_TextBox_Filtro_PorImporte_Numero_Segundo.Text);
                    PARAMETROS.Add(((INTERNO_ComboBox_Modelo)this.g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorCuenta_TipoBusqueda_Primero.SelectedItem).Identificador);
                    PARAMETROS.Add(this.g_frm_P_Diario.Selsaro_TextBox_Filtro_PorCuenta_Texto_Primero.Text);
                    PARAMETROS.Add(this.g_frm_P_Diario.Selsaro_RadioButton_Filtro_PorCuenta_Y.Checked);
                    PARAMETROS.Add(this.g_frm_P_Diario.Selsaro_RadioButton_Filtro_PorCuenta_O.Checked);
                    PARAMETROS.Add(((INTERNO_ComboBox_Modelo)this.g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorCuenta_TipoBusqueda_Segundo.SelectedItem).Identificador);
                    PARAMETROS.Add(this.g_frm_P_Diario.Selsaro_TextBox_Filtro_PorCuenta_Texto_Segundo.Text);

                    // The controls are read here on the UI thread and copied into the list, so the
                    // worker gets values without having to touch the form.
                    this.g_TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS.RunWorkerAsync(PARAMETROS);

                    // The flag is cleared right after start, so a second call while the worker is
                    // busy gets past the guard and waits in the DoEvents loop above.
                    this.g_bol_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS_ENESPERA = false;
                }
            }
            catch (Exception Ex)
            {
                // Logging and clearing the flag keep later filter requests from being blocked
                // after a failure such as a combo with no selection.
                Control_Errores.Errores_Log("", Ex, "P_Diario_Controladora/Cargar_Listado_Desde_BD_IdCabeceras_FILTROS");
                this.g_bol_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS_ENESPERA = false;
            }
        }
    }
}
