/*
 * Fills the Selsaro_DataGridView_Listado grid of a P_PedidoCompraCabecera_Bolsa form from
 * COM_PedidosComprasCabecera_Bolsa_Datos, doing the row building on a background thread. One
 * BackgroundWorker is created the first time Recargar_Listado runs and is reused on later calls. A
 * later call cancels the current pass through a flag, waits for it while pumping messages, clears
 * the grid and starts over. Inside the worker, items become object arrays that are reported one by
 * one. The ProgressChanged handler then appends each array on the UI thread and updates the
 * progress bar from a counter the worker keeps.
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
    public class P_PedidoCompraCabecera_Bolsa_Controladora
    {
        //#############
        // Tarea Asíncrona para rellenar el listado
        private BackgroundWorker g_obj_TareaAsincrona_Rellenar_Listado;
        private P_PedidoCompraCabecera_Bolsa g_frm_P_PedidoCompraCabecera_Bolsa = null;
        private COM_PedidosComprasCabecera_Bolsa_Datos g_obj_COM_PedidosComprasCabecera_Bolsa_Datos = new COM_PedidosComprasCabecera_Bolsa_Datos();
        /// <summary>
        /// Shared between threads: the UI thread sets it to stop a pass, and the worker reads it
        /// before building each row.
        /// </summary>
        private bool g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
        /// <summary>
        /// Survives between passes; a reload with false redraws the grid from this list instead of
        /// reading from the data layer.
        /// </summary>
        public List<object> g_lst_Valores = null;
        public List<string> g_lst_ColumnasAMostrar_BOLSA = new List<string>();
        public ABS_Listado_COM_PedidosComprasCabecera_Bolsa g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa = null;
        public Dictionary<string, Object> g_dct_ListadoFiltros_BOLSA = new Dictionary<string, object>();
        /// <summary>
        /// Counts rows the worker has reported and drives the bar value. It is reset to zero only
        /// when an existing worker is restarted.
        /// </summary>
        private int g_int_TotalRegistrosInsertados_BOLSA = 0;
        public List<INTERNO_ComboBox_Modelo> g_lst_INTERNO_ComboBox_Modelo_Filtros_BOLSA = new List<INTERNO_ComboBox_Modelo>();

        //#############
        // Construy contructor de la clase
        public P_PedidoCompraCabecera_Bolsa_Controladora(P_PedidoCompraCabecera_Bolsa _frm_P_PedidoCompraCabecera_Bolsa)
        {
            g_frm_P_PedidoCompraCabecera_Bolsa = _frm_P_PedidoCompraCabecera_Bolsa;

            // Reads the company id from the form, so P_Base_ValoresGenerales has to be assigned
            // before this controller is created.
            g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa = new ABS_Listado_COM_PedidosComprasCabecera_Bolsa(g_frm_P_PedidoCompraCabecera_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa);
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
                    // Keeps the UI responsive during the wait and lets queued row additions from
                    // the old pass run before the worker reports it is done.
                    while (g_obj_TareaAsincrona_Rellenar_Listado.IsBusy)
                        Application.DoEvents();
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
                    // Anything the old pass managed to add is removed, and the counter and bar
                    // start again from zero.
                    g_frm_P_PedidoCompraCabecera_Bolsa.Selsaro_DataGridView_Listado.Rows.Clear();
                    g_int_TotalRegistrosInsertados_BOLSA = 0;
                    g_frm_P_PedidoCompraCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = 0;
                    g_frm_P_PedidoCompraCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = 0;
                }
                else
                {
                    // Runs only the first time: it creates the worker, wires DoWork,
                    // ProgressChanged and RunWorkerCompleted, and turns on progress reporting.
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
                    g_obj_TareaAsincrona_Rellenar_Listado = new BackgroundWorker();
                    g_obj_TareaAsincrona_Rellenar_Listado.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_Listado_DoWork);
                    g_obj_TareaAsincrona_Rellenar_Listado.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_Listado_ProgressChanged);
                    g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_Listado_Completed);
                    g_obj_TareaAsincrona_Rellenar_Listado.WorkerReportsProgress = true;
                }
                g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerAsync(_bol_Recargar_Desde_BD);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "P_PedidoCompraCabecera_Bolsa_Controladora/Recargar_Listado", true);
            }
        }

        //#############
        // Tarea Asíncrona para rellenar el datagridview
        private void TareaAsincrona_Rellenar_Listado_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // For example, a reload with true and no EjercicioActivo queries with -1 as the
                // second argument; a reload with false skips the query and reuses g_lst_Valores.
                bool _bol_Recargar_Desde_BD = (bool)e.Argument;

                //###
                // Traemos de la BD los datos, si procede
                if (_bol_Recargar_Desde_BD)
                    g_lst_Valores = g_obj_COM_PedidosComprasCabecera_Bolsa_Datos.Obtener_Listado(g_frm_P_PedidoCompraCabecera_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa
                                                                                               , g_frm_P_PedidoCompraCabecera_Bolsa.P_Base_ValoresGenerales != null 
                                                                                                  && g_frm_P_PedidoCompraCabecera_Bolsa.P_Base_ValoresGenerales.EjercicioActivo != null 
                                                                                                  ? g_frm_P_PedidoCompraCabecera_Bolsa.P_Base_ValoresGenerales.EjercicioActivo.id : -1
                                                                                               , g_lst_ColumnasAMostrar_BOLSA, null, null);

                //###
                // Si tenemos valores, los insertamos en el datagridview
                if (g_lst_Valores != null && g_lst_Valores.Count > 0)
                {
                    // Set from the worker thread to the number of items, before any row is
                    // reported.
                    g_frm_P_PedidoCompraCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = g_lst_Valores.Count;
                    foreach (dynamic x in g_lst_Valores)
                    {
                        // Stops mid-list on a cancel request or once the form is disposed, leaving
                        // the rows delivered so far.
                        if (g_bol_TareaAsincrona_Rellenar_Listado_Cancelar || g_frm_P_PedidoCompraCabecera_Bolsa.IsDisposed)
                        { return; }
                        Object[] _obj_Row_Datagridview = Funciones_Listado.Transformar_Dynamic_A_Row(x, g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa);
                        g_int_TotalRegistrosInsertados_BOLSA++;
                        ((BackgroundWorker)sender).ReportProgress(1, _obj_Row_Datagridview);
                        // Briefly pauses the worker after each report, which spaces out the rows
                        // posted to the UI thread.
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
                return;
            }
            catch (Control_Errores)
            { }
            catch (Exception ex)
            {
                // Errors other than Control_Errores end the pass after being logged; those of that
                // type are caught above and discarded.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
            }
        }
        private void TareaAsincrona_Rellenar_Listado_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Each call adds one row built in DoWork; nothing is added after the form is
                // disposed, and exceptions here are swallowed.
                if (!g_frm_P_PedidoCompraCabecera_Bolsa.IsDisposed)
                {
                    g_frm_P_PedidoCompraCabecera_Bolsa.Selsaro_DataGridView_Listado.Rows.Add((object[])e.UserState);
                    g_frm_P_PedidoCompraCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_BOLSA;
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
