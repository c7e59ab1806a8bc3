/*
 * Loads the payments listing for the form's company and active exercise and feeds it into the
 * form's grid row by row from a BackgroundWorker. Recargar_Listado stops any load in progress,
 * resets the grid and progress bar, and starts the worker. DoWork fetches or reuses g_lst_Valores,
 * converts each record with Funciones_Listado against the ABS_Listado_COM_Pagos_Bolsa definition,
 * and hands each row over through ReportProgress. ProgressChanged adds the row and moves the
 * progress bar. The worker, the cancel flag and the row counter are shared by these methods, and
 * the completion handler does nothing.
 */
using Selsaro_Aplicacion.General;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Selsaro_Aplicacion;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Holds a single worker per instance, created on the first reload and reused after that, so
    /// one controller serves one form.
    /// </summary>
    public class P_Pago_Bolsa_Controladora
    {
        #region [   CONTROLADORA.ATRIBUTOS    ]        

        //Se declara la tarea asíncrona para rellenar el listado General y la referencia al formulario general de la Ficha.        
        private BackgroundWorker g_obj_TareaAsincrona_Rellenar_Listado;
        /// <summary>
        /// Target form; the constructor and the loading methods read its grid, progress bar and
        /// P_Base_ValoresGenerales, including from the worker.
        /// </summary>
        private P_Pago_Bolsa g_frm_P_Pago_Bolsa                         = null;
        private COM_Pagos_Bolsa_Datos g_obj_COM_Pagos_Bolsa_Datos              = new COM_Pagos_Bolsa_Datos();
        /// <summary>
        /// Recargar_Listado sets this to true so the DoWork loop returns at its next row, and sets
        /// it back to false before starting again.
        /// </summary>
        private Boolean g_bol_TareaAsincrona_Rellenar_Listado_Cancelar  = false;
        /// <summary>
        /// Records from the last fetch, kept between runs so a reload with false shows them again
        /// without a query; it stays null until the first fetch.
        /// </summary>
        public List<dynamic> g_lst_Valores                              = null;
        /// <summary>
        /// Column names passed to Obtener_Listado; this list starts empty and is public, so the
        /// query uses whatever it holds when the worker runs.
        /// </summary>
        public List<String> g_lst_ColumnasAMostrar_BOLSA                = new List<String>();

        /// <summary>
        /// Listing definition built in the constructor for the form's company, used to turn each
        /// record into a grid row.
        /// </summary>
        public ABS_Listado_COM_Pagos_Bolsa g_obj_ABS_Listado_COM_Pagos_Bolsa     = null;
        

        public Dictionary<String, Object> g_dct_ListadoFiltros_BOLSA    = new Dictionary<String, Object>();
        /// <summary>
        /// Rows produced in the current run: the worker increments it, ProgressChanged reads it for
        /// the bar, and a reload zeroes it.
        /// </summary>
        private Int32 g_int_TotalRegistrosInsertados_BOLSA              = 0;
        public List<INTERNO_ComboBox_Modelo> g_lst_INTERNO_ComboBox_Modelo_Filtros_BOLSA = new List<INTERNO_ComboBox_Modelo>();


      

        #endregion

        #region [   CONTROLADORA.INICIO    ]        

        /// <summary>
        /// Controladora del formulario de la bolsa de pagos
        /// </summary>
        /// <param name="_frm_P_Pago_Bolsa"></param>
        public P_Pago_Bolsa_Controladora(P_Pago_Bolsa _frm_P_Pago_Bolsa)
        {            
            // The company id is read from the form's P_Base_ValoresGenerales here, so that object
            // must be set before the controller is built.
            g_frm_P_Pago_Bolsa = _frm_P_Pago_Bolsa;
            g_obj_ABS_Listado_COM_Pagos_Bolsa = new Listados.ABS_Listado_COM_Pagos_Bolsa(g_frm_P_Pago_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa);
        }

        #endregion



        #region [    CONTROOLADORA.RECARGA.LISTADO    ]

        /// <summary>
        /// Recarga el contenido del Datagrid del listado principal del formulario de la bolsa de pagos
        /// </summary>
        /// <param name="_bol_Recargar_Desde_BD">Indica si tiene que recargar los datos del listado en la BD desde cero</param>
        public void Recargar_Listado(Boolean _bol_Recargar_Desde_BD)
        {
            try
            {

                if (g_obj_TareaAsincrona_Rellenar_Listado != null)
                {
                    // Signals cancellation, then pumps UI messages until the worker stops, so
                    // queued ProgressChanged calls can still run on the UI thread while waiting.
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = true;

                    while (g_obj_TareaAsincrona_Rellenar_Listado.IsBusy) Application.DoEvents();

                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;

                    // Reached only on later reloads: the grid, counter and bar are reset, while
                    // the first call keeps whatever the grid already holds.
                    g_frm_P_Pago_Bolsa.Selsaro_DataGridView_Listado.Rows.Clear();
                    g_int_TotalRegistrosInsertados_BOLSA = 0;
                    g_frm_P_Pago_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = 0;
                    g_frm_P_Pago_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = 0;
                }
                else
                {
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;

                    // The first call creates the worker and wires its three handlers once; later
                    // calls reuse it, so no handler is attached twice.
                    g_obj_TareaAsincrona_Rellenar_Listado = new BackgroundWorker();
                    g_obj_TareaAsincrona_Rellenar_Listado.DoWork += TareaAsincrona_Rellenar_Listado_DoWork;
                    g_obj_TareaAsincrona_Rellenar_Listado.ProgressChanged += TareaAsincrona_Rellenar_Listado_ProgressChanged;
                    g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerCompleted += TareaAsincrona_Rellenar_Listado_Completed;
                    // Required for ReportProgress, which throws InvalidOperationException
                    // otherwise.
                    g_obj_TareaAsincrona_Rellenar_Listado.WorkerReportsProgress = true;
                }

                // The reload flag travels as the worker argument and is unboxed at the start of
                // DoWork.
                g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerAsync(_bol_Recargar_Desde_BD);
            }
            catch (Exception Ex)
            {
                // Any failure while starting is wrapped in Control_Errores and rethrown to the
                // caller.
                throw new Selsaro_Aplicacion.General.Control_Errores("", Ex, "P_Pago_Bolsa_Controladora/Recargar_Listado", true);
            }
        }

        /// <summary>
        /// Función asíncrona de carga de los datos del listado general.
        /// </summary>
        void TareaAsincrona_Rellenar_Listado_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var l_bol_Recargar_Recargar_Desde_BD = (Boolean)e.Argument;
                // True runs Obtener_Listado again; false skips the query and replays g_lst_Valores
                // from the last run. The exercise argument becomes -1 when EjercicioActivo is
                // missing.
                if (l_bol_Recargar_Recargar_Desde_BD)
                    g_lst_Valores = g_obj_COM_Pagos_Bolsa_Datos.Obtener_Listado(
                                                                        g_frm_P_Pago_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa,
                                                                        g_frm_P_Pago_Bolsa.P_Base_ValoresGenerales == null || g_frm_P_Pago_Bolsa.P_Base_ValoresGenerales.EjercicioActivo == null ? -1 : g_frm_P_Pago_Bolsa.P_Base_ValoresGenerales.EjercicioActivo.id,
                                                                        g_lst_ColumnasAMostrar_BOLSA,
                                                                        null,
                                                                        null);
              
                //Se recorren los resultados y se van añadiendo al DataGridview
                if (g_lst_Valores != null && g_lst_Valores.Count > 0)
                {
                    // The total is set before any row is reported; with 250 records the bar then
                    // advances from 1 to 250 as the rows arrive.
                    g_frm_P_Pago_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = g_lst_Valores.Count;

                    Object[] l_obj_FilaDataGridview;
                    foreach (dynamic l_dyn_Fila in g_lst_Valores)
                    {
                        // Checked before each row, so a cancel or a closed form ends the run
                        // without sending further rows.
                        if (g_bol_TareaAsincrona_Rellenar_Listado_Cancelar || g_frm_P_Pago_Bolsa.IsDisposed) return;

                        l_obj_FilaDataGridview = Funciones_Listado.Transformar_Dynamic_A_Row(l_dyn_Fila, g_obj_ABS_Listado_COM_Pagos_Bolsa);

                        // Incremented before the report, so when ProgressChanged adds row k the
                        // counter is at least k; the percentage passed is always 1, and the row
                        // array travels in UserState.
                        g_int_TotalRegistrosInsertados_BOLSA++;
                        ((BackgroundWorker)sender).ReportProgress(1, l_obj_FilaDataGridview);
                        // A 1 ms pause per row yields time to the UI thread; 1,000 rows take at
                        // least about a second.
                        Thread.Sleep(1);
                    }
                }
            }
            catch (ThreadAbortException l_Ex)
            {
                Control_Errores.Errores_Log("", l_Ex, "P_Pago_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
            }
            catch (Control_Errores) { }
            catch (Exception Ex)
            {
                // Other exceptions are logged; a Control_Errores raised inside the loop is caught
                // by the previous clause and dropped without a log entry.
                Control_Errores.Errores_Log("", Ex, "P_Pago_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
            }
        }

        /// <summary>
        /// Función de cambio de porcentaje de carga asíncrona del listado principal de la bolsa de pagos
        /// </summary>        
        void TareaAsincrona_Rellenar_Listado_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Rows that arrive after the form is disposed are ignored, and any error while
                // adding a row is swallowed.
                if (!g_frm_P_Pago_Bolsa.IsDisposed)
                {
                    g_frm_P_Pago_Bolsa.Selsaro_DataGridView_Listado.Rows.Add((Object[])e.UserState);
                    // The bar shows the worker's counter, which may already be ahead of the rows
                    // added so far.
                    g_frm_P_Pago_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_BOLSA;
                }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Función de terminación de la carga asíncrona del listado principal de la bolsa de pagos
        /// </summary>        
        void TareaAsincrona_Rellenar_Listado_Completed(object sender, RunWorkerCompletedEventArgs e) { }

        #endregion

    }
}
