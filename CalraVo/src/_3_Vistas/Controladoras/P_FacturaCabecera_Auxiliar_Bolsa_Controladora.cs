/*
 * Loads rows from COM_FacturasCabecera_Bolsa_Datos into the form's Selsaro_DataGridView_Listado
 * grid without blocking the UI. It uses a single BackgroundWorker, created on the first reload and
 * reused afterwards. Recargar_Listado runs on the UI thread: it halts any running pass through a
 * shared cancel flag, waits until the worker is idle, clears the grid and restarts. DoWork can
 * fetch the list, turns each item into a row array and reports it. ProgressChanged adds that row
 * to the grid and advances the progress bar. The cancel flag and the inserted-row counter are the
 * state the two threads share.
 */
using Selsaro_Aplicacion.General;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public class P_FacturaCabecera_Auxiliar_Bolsa_Controladora
    {
        //#############
        // Tarea Asíncrona para rellenar el listado
        private BackgroundWorker g_obj_TareaAsincrona_Rellenar_Listado;
        private P_FacturaCabecera_Auxiliar_Bolsa g_frm_P_FacturaCabecera_Auxiliar_Bolsa = null;
        private COM_FacturasCabecera_Bolsa_Datos g_obj_COM_FacturasCabecera_Bolsa_Datos = new COM_FacturasCabecera_Bolsa_Datos();
        /// <summary>
        /// Raised by Recargar_Listado and polled by DoWork before every row; while true the loop
        /// returns and adds no further rows.
        /// </summary>
        private bool g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
        /// <summary>
        /// Kept between reloads, so a call with false rebuilds the grid from this same list without
        /// querying again.
        /// </summary>
        public List<object> g_lst_Valores = null;
        public List<string> g_lst_ColumnasAMostrar_BOLSA = new List<string>();
        public ABS_Listado_COM_FacturasCabecera_AUX_Bolsa g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa = null;
        public Dictionary<string, Object> g_dct_ListadoFiltros_BOLSA = new Dictionary<string, object>();
        /// <summary>
        /// Incremented by DoWork before each report and read by ProgressChanged, so the bar shows
        /// rows produced, which can run ahead of rows already in the grid.
        /// </summary>
        private int g_int_TotalRegistrosInsertados_BOLSA = 0;
        public List<INTERNO_ComboBox_Modelo> g_lst_INTERNO_ComboBox_Modelo_Filtros_BOLSA = new List<INTERNO_ComboBox_Modelo>();

        //#############
        // Construy contructor de la clase
        public P_FacturaCabecera_Auxiliar_Bolsa_Controladora(P_FacturaCabecera_Auxiliar_Bolsa _frm_P_FacturaCabecera_Auxiliar_Bolsa)
        {
            g_frm_P_FacturaCabecera_Auxiliar_Bolsa = _frm_P_FacturaCabecera_Auxiliar_Bolsa;

            // The form's P_Base_ValoresGenerales must already be set here; the company id selects
            // the listing definition used to shape every grid row.
            g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa = new ABS_Listado_COM_FacturasCabecera_AUX_Bolsa(g_frm_P_FacturaCabecera_Auxiliar_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa);
        }

        //##############################################################################
        // Recargar todas las fichas del listado
        //##############################################################################
        public void Recargar_Listado(bool _bol_Recargar_Desde_BD)
        {
            try
            {
                // Si hay otra tarea asíncrona -sobrecarga del listado- en segundo plano, la terminamos y creamos otra tarea con el nuevo filtro. 
                if (g_obj_TareaAsincrona_Rellenar_Listado != null)
                {
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = true;
                    // Pumps the UI message queue while waiting, so ProgressChanged calls already
                    // posted by the old pass still run and the worker can finish; a worker that
                    // had already completed skips the loop.
                    while (g_obj_TareaAsincrona_Rellenar_Listado.IsBusy)
                        Application.DoEvents();
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
                    // Clears the rows from the old pass, including any delivered during the wait,
                    // and resets the counter and both bar values; the first-call branch below does
                    // none of this.
                    g_frm_P_FacturaCabecera_Auxiliar_Bolsa.Selsaro_DataGridView_Listado.Rows.Clear();
                    g_int_TotalRegistrosInsertados_BOLSA = 0;
                    g_frm_P_FacturaCabecera_Auxiliar_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = 0;
                    g_frm_P_FacturaCabecera_Auxiliar_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = 0;
                }
                else
                {
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
                    g_obj_TareaAsincrona_Rellenar_Listado = new BackgroundWorker();
                    g_obj_TareaAsincrona_Rellenar_Listado.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_Listado_DoWork);
                    g_obj_TareaAsincrona_Rellenar_Listado.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_Listado_ProgressChanged);
                    g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_Listado_Completed);
                    g_obj_TareaAsincrona_Rellenar_Listado.WorkerReportsProgress = true;
                }
                // By now the worker is not busy: it is either new or the wait loop has run until
                // IsBusy turned false.
                g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerAsync(_bol_Recargar_Desde_BD);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "P_FacturaCabecera_Auxiliar_Bolsa_Controladora/Recargar_Listado", true);
            }
        }

        //#############
        // Tarea Asíncrona para rellenar el datagridview
        private void TareaAsincrona_Rellenar_Listado_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // With true the list is re-read using the company id, the id of EjercicioActivo or
                // -1 when that is null, and the chosen columns; with false the previous list is
                // reused. A null or empty list adds nothing.
                bool _bol_Recargar_Desde_BD = (bool)e.Argument;

                //###
                // Traemos de la BD los datos, si procede
                if (_bol_Recargar_Desde_BD)
                    g_lst_Valores = g_obj_COM_FacturasCabecera_Bolsa_Datos.Obtener_Listado(g_frm_P_FacturaCabecera_Auxiliar_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa
                                                                                               , g_frm_P_FacturaCabecera_Auxiliar_Bolsa.P_Base_ValoresGenerales != null 
                                                                                                  && g_frm_P_FacturaCabecera_Auxiliar_Bolsa.P_Base_ValoresGenerales.EjercicioActivo != null 
                                                                                                  ? g_frm_P_FacturaCabecera_Auxiliar_Bolsa.P_Base_ValoresGenerales.EjercicioActivo.id : -1
                                                                                               , g_lst_ColumnasAMostrar_BOLSA, null, null);

                //###
                // Si tenemos valores, los insertamos en el datagridview
                if (g_lst_Valores != null && g_lst_Valores.Count > 0)
                {
                    // The total is the full list size: 250 items give 250 even if the pass is
                    // cancelled after 40 rows.
                    g_frm_P_FacturaCabecera_Auxiliar_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = g_lst_Valores.Count;
                    foreach (dynamic x in g_lst_Valores)
                    {
                        // Checked once per row, so cancelling or closing the form stops the pass
                        // at the next item; rows already reported still reach ProgressChanged.
                        if (g_bol_TareaAsincrona_Rellenar_Listado_Cancelar || g_frm_P_FacturaCabecera_Auxiliar_Bolsa.IsDisposed)
                        { return; }
                        Object[] _obj_Row_Datagridview = Funciones_Listado.Transformar_Dynamic_A_Row(x, g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa);
                        g_int_TotalRegistrosInsertados_BOLSA++;
                        ((BackgroundWorker)sender).ReportProgress(1, _obj_Row_Datagridview);
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
                return;
            }
            catch (Control_Errores)
            { }
            catch (Exception ex)
            {
                // A Control_Errores is dropped silently by the clause above; any other error is
                // logged and the pass ends with the rows added so far.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
            }
        }
        private void TareaAsincrona_Rellenar_Listado_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Rows posted before the form closed can still arrive, so they are ignored once it
                // is disposed; any exception while adding is swallowed.
                if (!g_frm_P_FacturaCabecera_Auxiliar_Bolsa.IsDisposed)
                {
                    g_frm_P_FacturaCabecera_Auxiliar_Bolsa.Selsaro_DataGridView_Listado.Rows.Add((object[])e.UserState);
                    g_frm_P_FacturaCabecera_Auxiliar_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_BOLSA;
                }
            }
            catch (Exception)
            { }
        }
        private void TareaAsincrona_Rellenar_Listado_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Se ha recargado el listado
        }
    }
}
