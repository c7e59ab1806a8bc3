/*
 * Removes suppliers from the selection on the copy tab and starts the copy process, each in the
 * background. Removal stores the ids in a shared field and runs a BackgroundWorker. Its DoWork
 * applies a collective update with false. Its completion handler, on success, deletes the matching
 * grid rows and refills the suppliers-to-select grid. Both starters create their worker on the
 * first call, keep it in a field, and on later calls pump messages until the previous run ends. A
 * wait form covers the work and is disposed at completion or on failure.
 */
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Listados;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        /// <summary>
        /// Expects e.UserState to be an object array of cell values in grid column order. The bar
        /// is set from the shared inserted-row counter, not from e.ProgressPercentage. Any failure,
        /// such as a non-array state, is swallowed, so that row is skipped.
        /// </summary>
        private void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                ((DataGridView)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado).Rows.Add((object[])e.UserState);
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresSeleccionados_BarraProgreso.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_ProveedoresSeleccionados_COPIAR;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Leaves the grid and progress bar as the last progress report set them.
        /// </summary>
        private void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_Completed(object sender, RunWorkerCompletedEventArgs e) { }

        public void Procesos_Copiar_Vaciar_ProveedoresSeleccionados(List<long> _lst_ids_ABorrar)
        {
            try
            {
                if (g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR != null)
                {
                    // The completion handler of the running pass resets this flag to false.
                    g_bol_CancelarTareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = true;
                    // RunWorkerCompleted is raised on this UI thread, and IsBusy clears only
                    // there, so without DoEvents this loop would never end.
                    while (g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // Built once and kept in the field, so the handlers are attached only once and
                    // later calls reuse the same worker.
                    g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = new BackgroundWorker();
                    g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.DoWork += new DoWorkEventHandler(TareaAsincrona_Procesos_Copiar_Vaciar_ProveedoresSeleccionados_DoWork);
                    g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Procesos_Copiar_Vaciar_ProveedoresSeleccionados_Completed);
                    g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.WorkerSupportsCancellation = true;
                }
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_DESSELECCIONANDO_REGISTROS());
                ((Form)g_frm_PE_Esperando).TopMost = true;
                ((Control)g_frm_PE_Esperando).Show();
                // Kept in a field because DoWork and the completion handler both read it. A new
                // call replaces it only after any earlier run has finished.
                g_lst_ProveedoresSeleccionados_AVaciar_COPIAR = _lst_ids_ABorrar;
                g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.RunWorkerAsync();
            }
            catch (Exception)
            {
                // On failure, the flag is reset and the wait form is disposed so it does not stay
                // on top.
                g_bol_CancelarTareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = false;
                if (!((Control)g_frm_PE_Esperando).IsDisposed)
                {
                    ((Component)g_frm_PE_Esperando).Dispose();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls. It only reports success or failure
        /// through e.Result.
        /// </summary>
        protected void TareaAsincrona_Procesos_Copiar_Vaciar_ProveedoresSeleccionados_DoWork(object sender, DoWorkEventArgs e)
        {
            bool _Resultado = true;
            try
            {
                try
                {
                    Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Colectivo(g_lst_ProveedoresSeleccionados_AVaciar_COPIAR, false);
                }
                catch (System.Threading.ThreadAbortException) { _Resultado = false; }
                catch (Exception) { _Resultado = false; }
            }
            finally
            {
                // Set in finally so the completion handler's bool cast always finds a value.
                e.Result = _Resultado;
            }
        }

        protected void TareaAsincrona_Procesos_Copiar_Vaciar_ProveedoresSeleccionados_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            g_bol_CancelarTareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = false;
            try
            {
                if ((bool)e.Result)
                {
                    // Falls back to "id" unless a column is flagged as key. In that case, the
                    // internal description of the first such column names the cell to read.
                    string _strNombreCampoClave = "id";
                    INTERNO_ABS_Listado_ColumnasDatos_Modelo _obj_ABS_Listado_ColumnasDatos_Modelo_Clave = ((IEnumerable<INTERNO_ABS_Listado_ColumnasDatos_Modelo>)g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values).Where(m => m.ColumnaClave).FirstOrDefault();
                    if (_obj_ABS_Listado_ColumnasDatos_Modelo_Clave != null)
                        _strNombreCampoClave = _obj_ABS_Listado_ColumnasDatos_Modelo_Clave.Descripcion_Interna;

                    // The rows are collected into a list before any removal, so Rows is not
                    // changed while it is being enumerated. For example, ids [5, 9] and rows keyed
                    // 5, 7 and 9 remove rows 5 and 9 and keep row 7.
                    List<DataGridViewRow> _q = ((DataGridView)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado)
                        .Rows.Cast<DataGridViewRow>().ToList()
                        .Where(r => g_lst_ProveedoresSeleccionados_AVaciar_COPIAR.Contains(long.Parse(r.Cells[_strNombreCampoClave].Value.ToString()))).ToList();
                    _q.ForEach(m => ((DataGridView)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado).Rows.Remove(m));
                    // The to-select grid is refilled from the search box text only when the update
                    // succeeded.
                    Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Copiar_ProveedoresASeleccionar_Busqueda).Text, false);
                }
            }
            catch (Exception) { }
            finally
            {
                // Runs on success and failure alike, so the wait form never outlives the
                // operation.
                if (!((Control)g_frm_PE_Esperando).IsDisposed)
                {
                    ((Component)g_frm_PE_Esperando).Dispose();
                }
            }
        }

        /// <summary>
        /// The form stays disabled after a normal return. Only the failure path here enables it
        /// again.
        /// </summary>
        public void Procesos_Copiar()
        {
            try
            {
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos).Enabled = false;
                // A new progress form is created on each call, before any wait on a previous run.
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());
                if (g_obj_TareaAsincrona_ProcesoCopia_COPIAR != null)
                {
                    // DoEvents lets the previous run's completion reach the UI thread so IsBusy
                    // can clear.
                    while (g_obj_TareaAsincrona_ProcesoCopia_COPIAR.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_ProcesoCopia_COPIAR = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoCopia_COPIAR.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoCopia_DoWork);
                    g_obj_TareaAsincrona_ProcesoCopia_COPIAR.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoCopia_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoCopia_COPIAR.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoCopia_Completed);
                    g_obj_TareaAsincrona_ProcesoCopia_COPIAR.WorkerReportsProgress = true;
                }
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Copiar_Resumen).Text = "";
                // The worker starts before the progress form is shown.
                g_obj_TareaAsincrona_ProcesoCopia_COPIAR.RunWorkerAsync();
                ((Control)g_frm_PE_Esperando_BarraProgreso).Show();
            }
            catch (Exception g_e)
            {
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos).Enabled = true;
                // Closes and clears the progress form, then wraps the error in Control_Errores and
                // rethrows it after the form is enabled again.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    ((Form)g_frm_PE_Esperando_BarraProgreso).Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }
                throw new Control_Errores("", g_e, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar", true);
            }
        }
    }
}
