/*
 * Fills the grid of the bag merchandise entry form on a background worker, one row at a time, so
 * the grid and progress bar grow while the user waits. Recargar_Listado is the entry point. It
 * stops any fill still running and clears the grid, then starts the worker with a flag that says
 * whether to query the database or replay the rows already held in g_lst_Valores. The worker turns
 * each record into an object array and passes it through ReportProgress, and the progress handler
 * adds it to the grid on the UI thread. A shared cancel flag and a row counter connect the two
 * sides.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Transactions;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;

using BrireRio;

using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas;
using CalraVo._3_Vistas.Controladoras;
using CalraVo._3_Vistas.Listados;

namespace CalraVo._3_Vistas.Controladoras
{
    public class P_EntradaMercanciaCabecera_Bolsa_Controladora
    {

        #region CONSTRUCTOR


        /// <summary>
        /// Form that owns the grid and progress bar this controller fills; every handler reads it.
        /// </summary>
        private P_EntradaMercanciaCabecera_Bolsa g_frm_P_EntradaMercanciaCabecera_Bolsa = null;
        /// <summary>
        /// Created on the first reload and reused afterwards, so its event handlers are wired only
        /// once.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_Rellenar_Listado;
        /// <summary>
        /// Recargar_Listado sets this to stop a running fill; DoWork checks it before each row and
        /// returns early.
        /// </summary>
        private bool g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
        private COM_EntradasMercanciaCabecera_Bolsa_Datos g_obj_COM_EntradasMercanciaCabecera_Bolsa_Datos = new COM_EntradasMercanciaCabecera_Bolsa_Datos();

        /// <summary>
        /// Records from the last database load; a reload with false replays these instead of
        /// querying again.
        /// </summary>
        public List<object> g_lst_Valores = null;
        /// <summary>
        /// Column list passed to the data layer query.
        /// </summary>
        public List<string> g_lst_ColumnasAMostrar_BOLSA = new List<string>();
        public ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa = null;


        public Dictionary<string, object> g_dct_ListadoFiltros_BOLSA = new Dictionary<string, object>();
        /// <summary>
        /// Rows handed to the grid in the current fill; the progress handler copies it into the
        /// bar, and a reload resets it to zero.
        /// </summary>
        private int g_int_TotalRegistrosInsertados_BOLSA = 0;
        public List<INTERNO_ComboBox_Modelo> g_lst_INTERNO_ComboBox_Modelo_Filtros_BOLSA = new List<INTERNO_ComboBox_Modelo>();






        /// <summary>
        /// The form's general values must already be set, because the listing definition that
        /// shapes each row is built here from the form's company id.
        /// </summary>
        public P_EntradaMercanciaCabecera_Bolsa_Controladora(P_EntradaMercanciaCabecera_Bolsa _frm_P_EntradaMercanciaCabecera_Bolsa)
        {
            g_frm_P_EntradaMercanciaCabecera_Bolsa = _frm_P_EntradaMercanciaCabecera_Bolsa;
            g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa = new ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa(this.g_frm_P_EntradaMercanciaCabecera_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa);
        }


        #endregion CONSTRUCTOR




        #region LISTADO






        public void Recargar_Listado(bool _bol_Recargar_Desde_BD)
        {
            try
            {
                // A worker exists only after the first call, so this branch is a reload: stop the
                // current fill and empty the grid before starting again.
                if (g_obj_TareaAsincrona_Rellenar_Listado != null)
                {
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = true;
                    while (g_obj_TareaAsincrona_Rellenar_Listado.IsBusy) Application.DoEvents();
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;

                    g_frm_P_EntradaMercanciaCabecera_Bolsa.Selsaro_DataGridView_Listado.Rows.Clear();
                    g_int_TotalRegistrosInsertados_BOLSA = 0;
                    g_frm_P_EntradaMercanciaCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = 0;
                    g_frm_P_EntradaMercanciaCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = 0;
                }
                else
                {
                    // First call: the grid and counter still hold their initial empty values, so
                    // there is nothing to clear.
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
                    g_obj_TareaAsincrona_Rellenar_Listado = new BackgroundWorker();
                    g_obj_TareaAsincrona_Rellenar_Listado.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_Listado_DoWork);
                    g_obj_TareaAsincrona_Rellenar_Listado.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_Listado_ProgressChanged);
                    g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_Listado_Completed);
                    g_obj_TareaAsincrona_Rellenar_Listado.WorkerReportsProgress = true;
                }
                // The flag reaches DoWork as e.Argument.
                g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerAsync(_bol_Recargar_Desde_BD);
            }
            catch (Exception Ex)
            {
                throw new Control_Errores("", Ex, "P_EntradaMercanciaCabecera_Bolsa_Controladora/Recargar_Listado", true);
            }
        }



        private void TareaAsincrona_Rellenar_Listado_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Si le pasamos el true recargamos los datos de la base de datos.
                // Si le pasamos el false se muestran los datos ya cargados en g_lst_Valores.

                Boolean bol_Desdebbdd = (Boolean)e.Argument;

                if (bol_Desdebbdd)
                {
                    // When no exercise is active, -1 is sent as its id.
                    g_lst_Valores = g_obj_COM_EntradasMercanciaCabecera_Bolsa_Datos.Obtener_Listado(
                        g_frm_P_EntradaMercanciaCabecera_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa,
                        g_frm_P_EntradaMercanciaCabecera_Bolsa.P_Base_ValoresGenerales != null && g_frm_P_EntradaMercanciaCabecera_Bolsa.P_Base_ValoresGenerales.EjercicioActivo != null ? g_frm_P_EntradaMercanciaCabecera_Bolsa.P_Base_ValoresGenerales.EjercicioActivo.id : -1,
                        g_lst_ColumnasAMostrar_BOLSA, null, null
                        );
                }

                // Si hay datos.
                if (g_lst_Valores != null && g_lst_Valores.Count > 0)
                {
                    // Example: 350 records set the bar total to 350, and the bar then moves
                    // through 1, 2, … 350 as rows arrive.
                    g_frm_P_EntradaMercanciaCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = g_lst_Valores.Count;

                    // Añadimos fila por fila (el orden es el mismo que se ha asignado a las columnas).
                    foreach (dynamic item in g_lst_Valores)
                    {
                        // Checked for every row, so a reload or a closed form stops the fill
                        // within one row.
                        if (g_bol_TareaAsincrona_Rellenar_Listado_Cancelar || g_frm_P_EntradaMercanciaCabecera_Bolsa.IsDisposed) return;

                        // Values come out in the column order of the listing definition, which has
                        // to match the grid's columns.
                        object[] obj_Fila = Funciones_Listado.Transformar_Dynamic_A_Row(item, g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa);

                        // The worker thread raises the counter here, and the progress handler
                        // reads it later on the UI thread, so the bar can show a count slightly
                        // ahead of the rows already added.
                        g_int_TotalRegistrosInsertados_BOLSA++;
                        ((BackgroundWorker)sender).ReportProgress(1, obj_Fila);

                        // Tiempo de espera.
                        Thread.Sleep(1);
                    }
                }
            }
            catch (ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
            }
        }

        private void TareaAsincrona_Rellenar_Listado_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Reports can still arrive after the form is closed, so disposal is checked before
                // its controls are touched.
                if (!g_frm_P_EntradaMercanciaCabecera_Bolsa.IsDisposed)
                {
                    g_frm_P_EntradaMercanciaCabecera_Bolsa.Selsaro_DataGridView_Listado.Rows.Add((object[])e.UserState);
                    g_frm_P_EntradaMercanciaCabecera_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_BOLSA;
                }
            }
            catch (Exception) { }
        }

        private void TareaAsincrona_Rellenar_Listado_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #endregion LISTADO















    }
}
