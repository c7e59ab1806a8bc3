/*
 * Loads the due-dates listing for the form's company and active exercise and streams it into the
 * form's grid from a BackgroundWorker. A call to Recargar_Listado cancels any running load and
 * waits for it, clears the grid, counter and progress bar, then starts the worker again. The
 * worker either queries COM_Vencimientos_Bolsa_Datos or reuses the records it kept, converts each
 * one against the ABS_Listado_COM_Vencimientos_Bolsa definition, and posts it through
 * ReportProgress. ProgressChanged appends the row and updates the bar on the UI side. The
 * completion handler is empty.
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
    /// Keeps one worker for its lifetime, created lazily on the first reload; each later reload
    /// cancels and restarts that same worker.
    /// </summary>
    public class P_Vencimiento_Bolsa_Controladora
    {
        #region [   CONTROLADORA.ATRIBUTOS    ]        

        //Se declara la tarea asíncrona para rellenar el listado General y la referencia al formulario general de la Ficha.        
        private BackgroundWorker g_obj_TareaAsincrona_Rellenar_Listado;
        /// <summary>
        /// Form whose grid, progress bar and P_Base_ValoresGenerales are used by the constructor,
        /// the reload method and both worker handlers.
        /// </summary>
        private P_Vencimiento_Bolsa g_frm_P_Vencimiento_Bolsa           = null;
        private COM_Vencimientos_Bolsa_Datos g_obj_COM_Vencimientos_Bolsa_Datos   = new COM_Vencimientos_Bolsa_Datos();
        /// <summary>
        /// The DoWork loop polls this before every row; Recargar_Listado raises it to stop a run
        /// and lowers it before the next start.
        /// </summary>
        private Boolean g_bol_TareaAsincrona_Rellenar_Listado_Cancelar  = false;
        /// <summary>
        /// Last records returned by Obtener_Listado. A reload with false re-displays them as they
        /// are, and if no fetch has happened yet, nothing is shown.
        /// </summary>
        public List<dynamic> g_lst_Valores                              = null;
        /// <summary>
        /// Passed unchanged to Obtener_Listado as the column list; it is empty until a caller fills
        /// this public field.
        /// </summary>
        public List<String> g_lst_ColumnasAMostrar_BOLSA                = new List<String>();

        /// <summary>
        /// Created once in the constructor from the company id and passed with every record to
        /// Transformar_Dynamic_A_Row to build the grid row.
        /// </summary>
        public ABS_Listado_COM_Vencimientos_Bolsa g_obj_ABS_Listado_COM_Vencimientos_Bolsa = null;
        

        public Dictionary<String, Object> g_dct_ListadoFiltros_BOLSA    = new Dictionary<String, Object>();
        /// <summary>
        /// Counts rows sent in the current run; the worker writes it, the progress handler reads
        /// it, and a reload resets it to zero.
        /// </summary>
        private Int32 g_int_TotalRegistrosInsertados_BOLSA              = 0;
        public List<INTERNO_ComboBox_Modelo> g_lst_INTERNO_ComboBox_Modelo_Filtros_BOLSA = new List<INTERNO_ComboBox_Modelo>();


      

        #endregion

        #region [   CONTROLADORA.INICIO    ]        

        /// <summary>
        /// Controladora del formulario de la bolsa de vencimientos
        /// </summary>
        /// <param name="_frm_P_Vencimiento_Bolsa"></param>
        public P_Vencimiento_Bolsa_Controladora(P_Vencimiento_Bolsa _frm_P_Vencimiento_Bolsa)
        {            
            // Building the listing definition dereferences P_Base_ValoresGenerales, so the form
            // must carry it before this constructor runs.
            g_frm_P_Vencimiento_Bolsa = _frm_P_Vencimiento_Bolsa;
            g_obj_ABS_Listado_COM_Vencimientos_Bolsa = new Listados.ABS_Listado_COM_Vencimientos_Bolsa(g_frm_P_Vencimiento_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa);
        }

        #endregion



        #region [    CONTROOLADORA.RECARGA.LISTADO    ]

        /// <summary>
        /// Recarga el contenido del Datagrid del listado principal del formulario de la bolsa de vencimientos
        /// </summary>
        /// <param name="_bol_Recargar_Desde_BD">Indica si tiene que recargar los datos del listado en la BD desde cero</param>
        public void Recargar_Listado(Boolean _bol_Recargar_Desde_BD)
        {
            try
            {

                if (g_obj_TareaAsincrona_Rellenar_Listado != null)
                {
                    // Asks the running loop to stop, then keeps the message loop turning until
                    // IsBusy is false, so pending row additions posted to the UI thread are still
                    // processed.
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = true;

                    while (g_obj_TareaAsincrona_Rellenar_Listado.IsBusy) Application.DoEvents();

                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;

                    // The reset happens only when a worker already existed; on the first call the
                    // grid is not cleared before loading.
                    g_frm_P_Vencimiento_Bolsa.Selsaro_DataGridView_Listado.Rows.Clear();
                    g_int_TotalRegistrosInsertados_BOLSA = 0;
                    g_frm_P_Vencimiento_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = 0;
                    g_frm_P_Vencimiento_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = 0;
                }
                else
                {
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;

                    // Created and wired a single time, which keeps each handler attached once even
                    // after many reloads.
                    g_obj_TareaAsincrona_Rellenar_Listado = new BackgroundWorker();
                    g_obj_TareaAsincrona_Rellenar_Listado.DoWork += TareaAsincrona_Rellenar_Listado_DoWork;
                    g_obj_TareaAsincrona_Rellenar_Listado.ProgressChanged += TareaAsincrona_Rellenar_Listado_ProgressChanged;
                    g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerCompleted += TareaAsincrona_Rellenar_Listado_Completed;
                    // ReportProgress throws InvalidOperationException unless this is true.
                    g_obj_TareaAsincrona_Rellenar_Listado.WorkerReportsProgress = true;
                }

                // The reload flag is boxed as the worker argument and read back in DoWork.
                g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerAsync(_bol_Recargar_Desde_BD);
            }
            catch (Exception Ex)
            {
                // Errors while starting are wrapped in Control_Errores and rethrown.
                throw new Selsaro_Aplicacion.General.Control_Errores("", Ex, "P_Vencimiento_Bolsa_Controladora/Recargar_Listado", true);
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
                // Only true triggers a new query; false walks the previous g_lst_Valores again. No
                // active exercise sends -1 as the exercise id.
                if (l_bol_Recargar_Recargar_Desde_BD)
                    g_lst_Valores = g_obj_COM_Vencimientos_Bolsa_Datos.Obtener_Listado(
                                                                        g_frm_P_Vencimiento_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa,
                                                                        g_frm_P_Vencimiento_Bolsa.P_Base_ValoresGenerales == null || g_frm_P_Vencimiento_Bolsa.P_Base_ValoresGenerales.EjercicioActivo == null ? -1 : g_frm_P_Vencimiento_Bolsa.P_Base_ValoresGenerales.EjercicioActivo.id,
                                                                        g_lst_ColumnasAMostrar_BOLSA,
                                                                        null,
                                                                        null);
              
                //Se recorren los resultados y se van añadiendo al DataGridview
                if (g_lst_Valores != null && g_lst_Valores.Count > 0)
                {
                    // The bar's total equals the record count, for example 40 records make a bar
                    // that reaches 40 as the rows are posted.
                    g_frm_P_Vencimiento_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = g_lst_Valores.Count;

                    Object[] l_obj_FilaDataGridview;
                    foreach (dynamic l_dyn_Fila in g_lst_Valores)
                    {
                        // A raised cancel flag or a disposed form stops the loop before the next
                        // conversion, so no further rows are posted.
                        if (g_bol_TareaAsincrona_Rellenar_Listado_Cancelar || g_frm_P_Vencimiento_Bolsa.IsDisposed) return;

                        l_obj_FilaDataGridview = Funciones_Listado.Transformar_Dynamic_A_Row(l_dyn_Fila, g_obj_ABS_Listado_COM_Vencimientos_Bolsa);

                        // The counter goes up before ReportProgress, so the handler for row k sees
                        // a value of at least k; the percentage argument is fixed at 1 and the row
                        // array is the UserState.
                        g_int_TotalRegistrosInsertados_BOLSA++;
                        ((BackgroundWorker)sender).ReportProgress(1, l_obj_FilaDataGridview);
                        // Sleeping 1 ms per row gives the UI thread room to process queued rows,
                        // adding at least about one second per 1,000 rows.
                        Thread.Sleep(1);
                    }
                }
            }
            catch (ThreadAbortException l_Ex)
            {
                // Thread aborts are logged and end the run.
                Control_Errores.Errores_Log("", l_Ex, "P_Vencimiento_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
            }
            catch (Control_Errores) { }
            catch (Exception Ex)
            {
                // Remaining exceptions are logged; a Control_Errores thrown in the loop is dropped
                // silently by the clause above.
                Control_Errores.Errores_Log("", Ex, "P_Vencimiento_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
            }
        }

        /// <summary>
        /// Función de cambio de porcentaje de carga asíncrona del listado principal de la bolsa de vencimientos
        /// </summary>        
        void TareaAsincrona_Rellenar_Listado_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // After the form is disposed, incoming rows are dropped, and exceptions from
                // adding a row are ignored.
                if (!g_frm_P_Vencimiento_Bolsa.IsDisposed)
                {
                    g_frm_P_Vencimiento_Bolsa.Selsaro_DataGridView_Listado.Rows.Add((Object[])e.UserState);
                    // The bar is set from the shared counter, which may already count rows still
                    // queued for this handler.
                    g_frm_P_Vencimiento_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_BOLSA;
                }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Función de terminación de la carga asíncrona del listado principal de la bolsa de vencimientos
        /// </summary>        
        void TareaAsincrona_Rellenar_Listado_Completed(object sender, RunWorkerCompletedEventArgs e) { }

        #endregion

    }
}
