/*
 * Fills the form's grid with solicitation rows on a BackgroundWorker so the window keeps
 * responding. Recargar_Listado stops any fill already running by raising a shared cancel flag and
 * waiting for the worker to finish, then resets the grid and progress bar and starts the worker
 * again. DoWork can reload the value list from the data class, turns each item into a cell array
 * and reports it. ProgressChanged appends that row and moves the bar to the shared counter. The
 * cancel flag, the value list and the counter are shared by both threads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;

namespace CalraVo._3_Vistas.Controladoras
{
    public class P_SolicitudOfertaCabecera_Bolsa_Controladora
    {
        /// <summary>
        /// Created on the first reload, then reused by every later reload.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_Rellenar_Listado;
        private P_SolicitudOfertaCabecera_Bolsa g_frm_P_SolicitudOfertaCabecera_Bolsa = null;
        private COM_SolicitudesOfertaCabecera_Bolsa_Datos g_obj_COM_SolicitudesOfertaCabecera_Bolsa_Datos = new COM_SolicitudesOfertaCabecera_Bolsa_Datos();
        /// <summary>
        /// Raised on the UI thread and checked by DoWork before each row.
        /// </summary>
        private bool g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
        /// <summary>
        /// Last list loaded; kept so that a reload without the database repaints the same items.
        /// </summary>
        public List<Object> g_lst_Valores = null;
        /// <summary>
        /// Column names passed to Obtener_Listado to choose what is fetched.
        /// </summary>
        public List<String> g_lst_ColumnasAMostrar_BOLSA = new List<string>();
        public ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa = null;
        public Dictionary<string, Object> g_dct_ListadoFiltros_BOLSA = new Dictionary<string, Object>();
        /// <summary>
        /// Incremented in DoWork before each report and read in ProgressChanged to move the bar.
        /// </summary>
        private int g_int_TotalRegistrosInsertados_BOLSA = 0;
        public List<INTERNO_ComboBox_Modelo> g_lst_INTERNO_ComboBox_Modelo_Filtros_BOLSA = new List<INTERNO_ComboBox_Modelo>();

        public P_SolicitudOfertaCabecera_Bolsa_Controladora(P_SolicitudOfertaCabecera_Bolsa _frm_P_SolicitudOfertaCabecera_Bolsa)
        {
            this.g_frm_P_SolicitudOfertaCabecera_Bolsa = _frm_P_SolicitudOfertaCabecera_Bolsa;
            // Listing definition built from the form's company id; DoWork uses it to turn each
            // item into cells.
            this.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa = new ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa(this.g_frm_P_SolicitudOfertaCabecera_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa);
        }

        public void Recargar_Listado(bool _bol_Recargar_Desde_BD)
        {
            try
            {
                // On the first call there is no worker yet, so the cancel and clear steps are
                // skipped.
                if (this.g_obj_TareaAsincrona_Rellenar_Listado != null)
                {
                    this.g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = true;
                    // IsBusy only turns false once the worker's completion is handled on the UI
                    // thread, so the loop pumps messages with DoEvents instead of blocking.
                    while (this.g_obj_TareaAsincrona_Rellenar_Listado.IsBusy)
                        Application.DoEvents();
                    this.g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;

                    // Cleared only after the old worker has stopped, so the new fill starts from
                    // an empty grid and a zeroed bar.
                    this.g_frm_P_SolicitudOfertaCabecera_Bolsa.Selsaro_DataGridView_Listado.Rows.Clear();
                    this.g_int_TotalRegistrosInsertados_BOLSA = 0;
                    this.g_frm_P_SolicitudOfertaCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = 0;
                    this.g_frm_P_SolicitudOfertaCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = 0;
                }
                else
                {
                    this.g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
                    this.g_obj_TareaAsincrona_Rellenar_Listado = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_Rellenar_Listado.DoWork += this.TareaAsincrona_Rellenar_Listado_DoWork;
                    this.g_obj_TareaAsincrona_Rellenar_Listado.ProgressChanged += this.TareaAsincrona_Rellenar_Listado_ProgressChanged;
                    this.g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerCompleted += this.TareaAsincrona_Rellenar_Listado_Completed;
                    this.g_obj_TareaAsincrona_Rellenar_Listado.WorkerReportsProgress = true;
                }

                // The bool travels as the worker argument: true reloads from the database, false
                // repaints the items already in g_lst_Valores.
                this.g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerAsync(_bol_Recargar_Desde_BD);
            }
            catch (Exception _Exception)
            {
                throw new Control_Errores("", _Exception, "P_SolicitudOfertaCabecera_Bolsa_Controladora/Recargar_Listado", true);
            }
        }

        private void TareaAsincrona_Rellenar_Listado_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                bool Argumento_Recargar_Desde_BD = (bool)e.Argument;
                if (Argumento_Recargar_Desde_BD)
                {
                    this.g_lst_Valores = this.g_obj_COM_SolicitudesOfertaCabecera_Bolsa_Datos.Obtener_Listado(
                        this.g_frm_P_SolicitudOfertaCabecera_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa,
                        this.g_frm_P_SolicitudOfertaCabecera_Bolsa.P_Base_ValoresGenerales != null && this.g_frm_P_SolicitudOfertaCabecera_Bolsa.P_Base_ValoresGenerales.EjercicioActivo != null ? this.g_frm_P_SolicitudOfertaCabecera_Bolsa.P_Base_ValoresGenerales.EjercicioActivo.id : -1,
                        this.g_lst_ColumnasAMostrar_BOLSA,
                        null,
                        null
                    );
                }

                // A null or empty list adds no rows.
                if (this.g_lst_Valores != null && this.g_lst_Valores.Count > 0)
                {
                    this.g_frm_P_SolicitudOfertaCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = this.g_lst_Valores.Count;
                    foreach (dynamic Obj in this.g_lst_Valores)
                    {
                        // Stops the fill early when a new reload asks for cancellation or the form
                        // has been closed.
                        if (this.g_bol_TareaAsincrona_Rellenar_Listado_Cancelar || this.g_frm_P_SolicitudOfertaCabecera_Bolsa.IsDisposed)
                        {
                            return;
                        }

                        Object[] Celdas = Funciones_Listado.Transformar_Dynamic_A_Row(Obj, this.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa);
                        this.g_int_TotalRegistrosInsertados_BOLSA += 1;
                        ((BackgroundWorker)sender).ReportProgress(1, Celdas); //Lo pintamos
                        // Spaces out the reports by at least a millisecond each, so 500 rows take
                        // at least half a second.
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ieException)
            {
                // Errors are logged here and not rethrown, so the worker still completes normally.
                Control_Errores.Errores_Log("", ieException, "P_SolicitudOfertaCabecera_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
            }
            catch (Control_Errores)
            {
                //Los errores de Controlados se tratan en un nivel superior
                return;
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_SolicitudOfertaCabecera_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
            }
        }

        private void TareaAsincrona_Rellenar_Listado_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (!this.g_frm_P_SolicitudOfertaCabecera_Bolsa.IsDisposed)
                {
                    // Each report adds one row built from the cell array sent by DoWork.
                    this.g_frm_P_SolicitudOfertaCabecera_Bolsa.Selsaro_DataGridView_Listado.Rows.Add((Object[])e.UserState);

                    // Reads the shared counter, so after three rows are added the bar can already
                    // show a higher count if DoWork has moved ahead.
                    this.g_frm_P_SolicitudOfertaCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar =
                        this.g_int_TotalRegistrosInsertados_BOLSA;
                }
            }
            catch (Exception)
            {
                // A failure while adding a row is ignored, and later reports keep adding rows.
                return;
            }
        }

        private void TareaAsincrona_Rellenar_Listado_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Nothing happens on completion; the finished fill shows only through the grid and the
            // bar.
            return;
        }
    }
}
