/*
 * Supports the copy process's supplier-to-select list. A fill task reports rows that are added to
 * the grid while a progress bar advances, and a background worker marks or unmarks a set of
 * supplier ids behind a topmost waiting form. The marking worker is created on the first call,
 * with cancellation enabled and no progress reporting. On later calls, a cancel flag is raised and
 * the UI thread pumps messages until the running worker has stopped, and then the worker is
 * started again with the same handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Selsaro_Formularios;
using Selsaro_Controles;
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        #region "##### TAREA ASINCRONA MarcarDesmarcar_ProveedoresASeleccionar COPIAR #####"

            /// <summary>
            /// Each report carries one grid row as an object array in UserState. The bar is set
            /// from the shared inserted-records counter rather than from the report's percentage.
            /// </summary>
            private void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_ProgressChanged(
                                                                                                        object sender, 
                                                                                                        ProgressChangedEventArgs e)
            {
                try
                {
                    g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresASeleccionar_Listado.Rows.Add((object[])e.UserState);
                    g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresASeleccionar_BarraProgreso.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_ProveedoresASeleccionar_COPIAR;
                }
                catch (Exception ex)
                {

                }
            }

            private void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_Completed(
                                                                                    object sender, 
                                                                                    RunWorkerCompletedEventArgs e)
            {
                
            }

            /// <summary>
            /// Marks (true) or unmarks (false) the suppliers whose ids are in the list, running the
            /// work on the background worker so the form stays responsive.
            /// </summary>
            public void Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar(bool _bol_Marcar, List<long> _lst_Seleccionados)
            {
                try
                {
                    if (g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR != null)
                    {
                        // Raising the flag and waiting while IsBusy is true matters because
                        // RunWorkerAsync throws InvalidOperationException if the worker is still
                        // running. DoEvents keeps the UI thread processing messages during the
                        // wait.
                        g_bol_CancelarTareaAsincrona_MarcarDesmarca_ProveedoresASeleccionar_COPIAR = true;
                        while (g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.IsBusy)
                            Application.DoEvents();
                    }
                    else
                    { 
                        g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR =  new BackgroundWorker();
                        g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.DoWork +=
                                                        new System.ComponentModel.DoWorkEventHandler(
                                                                                TareaAsincrona_Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar_DoWork);
                        g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.RunWorkerCompleted +=
                                                        new RunWorkerCompletedEventHandler(
                                                                                TareaAsincrona_Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar_Completed);
                        // No progress events are wired here, so only the completed handler runs on
                        // the UI side.
                        g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.WorkerReportsProgress = false;
                        g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.WorkerSupportsCancellation = true;
                    }

                    // The waiting message shows whether records are being selected or deselected.
                    g_frm_PE_Esperando = new PE_Esperando(_bol_Marcar ?
                                                                Mensajes.G_STR_ESPERANDO_SELECCIONANDO_REGISTROS() :
                                                                Mensajes.G_STR_ESPERANDO_DESSELECCIONANDO_REGISTROS());
                    g_frm_PE_Esperando.TopMost = true;
                    g_frm_PE_Esperando.Show();

                    // The worker receives one argument holding the mark flag at index 0 and the id
                    // list at index 1.
                    List<object> _objetos = new List<object>();
                    _objetos.Add(_bol_Marcar);
                    _objetos.Add(_lst_Seleccionados);

                    g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR.RunWorkerAsync(_objetos);
                }
                catch (Exception ex)
                {
                    // If starting fails, the waiting form is disposed so it does not stay on top
                    // of the window.
                    if (!g_frm_PE_Esperando.IsDisposed)
                    {
                        g_frm_PE_Esperando.Dispose();
                    }
                }
            }

        #endregion
    }
}
