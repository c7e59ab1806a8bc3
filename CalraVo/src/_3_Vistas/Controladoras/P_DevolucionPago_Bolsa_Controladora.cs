using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public class P_DevolucionPago_Bolsa_Controladora
    {
        //Para aportar el evento de Background.
        private System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_Rellenar_Listado;

        //Formulario general.
        private P_DevolucionPago_Bolsa g_frm_P_DevolucionPago_Bolsa = null;

        //Instanciamos el objeto DATOS - Se utiliza para recargar el listado.
        private _1_Datos.COM_DevolucionesPagos_Bolsa_Datos g_obj_COM_DevolucionesPagos_Bolsa_Datos = new _1_Datos.COM_DevolucionesPagos_Bolsa_Datos();

        //Nos indica si hay que cancelar la tarea asíncrona
        private bool g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;

        //Nos indica los valoes.
        public List<object> g_lst_Valores = null;

        //Listado de las columnas a mostrar
        public List<string> g_lst_ColumnasAMostrar_BOLSA = new List<string>();

        //Listado general.
        public _3_Vistas.Listados.ABS_Listado_COM_DevolucionesPagos_Bolsa g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa = null;

        //Carga los filtros sin el "Filtro.", en el caso de elegir una opción.
        public Dictionary<string, object> g_dct_ListadoFiltros_BOLSA = new Dictionary<string, object>();

        //Para ir sumando el total.
        private int g_int_TotalRegistrosInsertados_BOLSA = 0;

        //Guardaremos los filtros desde la vista.
        public List<Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo> g_lst_INTERNO_ComboBox_Modelo_Filtros_BOLSA = new List<Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo>();

        public P_DevolucionPago_Bolsa_Controladora(P_DevolucionPago_Bolsa _frm_P_DevolucionPago_Bolsa)
        {
            g_frm_P_DevolucionPago_Bolsa = _frm_P_DevolucionPago_Bolsa;
            g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa = new _3_Vistas.Listados.ABS_Listado_COM_DevolucionesPagos_Bolsa(g_frm_P_DevolucionPago_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa);
        }

        public void Recargar_Listado(bool _bol_Recargar_Desde_BD)
        {
            try
            {
                if (g_obj_TareaAsincrona_Rellenar_Listado != null)
                {
                    //Si estamos trabajando en el background, tendremos que cancelarlo
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = true;
                    //Ahora nos espramos a que acabe.
                    while (g_obj_TareaAsincrona_Rellenar_Listado.IsBusy)
                        Application.DoEvents();
                    //Despues de salir del bucle, lo ponemos a false de nuevo.
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
                    // The grid is cleared only after the old worker has stopped. Before that, its
                    // queued ProgressChanged calls could still add stale rows.
                    g_frm_P_DevolucionPago_Bolsa.Selsaro_DataGridView_Listado.Rows.Clear();
                    g_int_TotalRegistrosInsertados_BOLSA = 0;
                    g_frm_P_DevolucionPago_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = 0;
                    g_frm_P_DevolucionPago_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = 0;
                }
                else
                {
                    g_bol_TareaAsincrona_Rellenar_Listado_Cancelar = false;
                    // The worker is created and wired once and then reused. Every later reload
                    // goes through the cancel-and-wait branch, so RunWorkerAsync is never called
                    // while it is still busy.
                    g_obj_TareaAsincrona_Rellenar_Listado = new System.ComponentModel.BackgroundWorker();
                    //Aportamos el evento de trabajo y progreso.
                    g_obj_TareaAsincrona_Rellenar_Listado.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Rellenar_Listado_DoWork);
                    g_obj_TareaAsincrona_Rellenar_Listado.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(TareaAsincrona_Rellenar_Listado_ProgressChanged);
                    g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_Listado_Completed);
                    //Para que nos informe del estado.
                    g_obj_TareaAsincrona_Rellenar_Listado.WorkerReportsProgress = true;
                    
                }
                //Ejecutamos la tarea asíncrona.
                g_obj_TareaAsincrona_Rellenar_Listado.RunWorkerAsync(_bol_Recargar_Desde_BD);
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "P_DevolucionPago_Bolsa_Controladora/Recargar_Listado", true);
            }
        }

        private void TareaAsincrona_Rellenar_Listado_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                //Obtenemos el valor pasado por parámetro en el BackgroundWorker.RunWorkerAsync().
                bool bol_Recargar_Desde_BD = (bool)e.Argument;
                // With false, the rows already held in g_lst_Valores are redrawn without querying
                // again. On the first load that list is null, so nothing is shown.
                if (bol_Recargar_Desde_BD)
                    g_lst_Valores = g_obj_COM_DevolucionesPagos_Bolsa_Datos.Obtener_Listado(g_frm_P_DevolucionPago_Bolsa.P_Base_ValoresGenerales.lng_idEmpresa, ((g_frm_P_DevolucionPago_Bolsa.P_Base_ValoresGenerales == null || g_frm_P_DevolucionPago_Bolsa.P_Base_ValoresGenerales.EjercicioActivo == null) ? -1 : g_frm_P_DevolucionPago_Bolsa.P_Base_ValoresGenerales.EjercicioActivo.id), g_lst_ColumnasAMostrar_BOLSA, null, null);

                if (g_lst_Valores != null && g_lst_Valores.Count > 0)
                {
                    // The total is set from the worker thread, while the running value is set in
                    // ProgressChanged on the UI thread.
                    g_frm_P_DevolucionPago_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Total = g_lst_Valores.Count;
                    foreach (dynamic objAux in g_lst_Valores)
                    {
                        //Si el form se ha cerrado o se ha dicho que se cancele, salimos.
                        if (g_bol_TareaAsincrona_Rellenar_Listado_Cancelar || g_frm_P_DevolucionPago_Bolsa.IsDisposed)
                            return;
                        object[] Valores = Selsaro_Aplicacion.General.Funciones_Listado.Transformar_Dynamic_A_Row(objAux, g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa);
                        // The counter is shared with the UI thread. ProgressChanged reads it when
                        // it runs, so the bar may show a count ahead of the rows actually added.
                        g_int_TotalRegistrosInsertados_BOLSA++;
                        //Vamos enviando al progressChanged los datos.
                        ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(1, Valores);
                        //Hacemos un sleep para que le dé tiempo al control y se muestre la mitad del grid. Así no veremos que está actualizando, terminamos el grid y vemos el efecto.
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // This is logged but not rethrown. ThreadAbortException is raised again at the end
                // of the catch anyway.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_DevolucionPago_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
                return;
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_DevolucionPago_Bolsa_Controladora/TareaAsincrona_Rellenar_Listado_DoWork");
            }
        }

        private void TareaAsincrona_Rellenar_Listado_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                //Si el form está cerrado, o ha sido dado, hay que cancelar la tarea
                if (!g_frm_P_DevolucionPago_Bolsa.IsDisposed)
                {
                    //Rellenamos una línea en nuestro DataGridView.
                    g_frm_P_DevolucionPago_Bolsa.Selsaro_DataGridView_Listado.Rows.Add((object[])e.UserState);
                    //Actualizamos el progress bar del form
                    g_frm_P_DevolucionPago_Bolsa.Selsaro_BarraProgreso_Bolsa.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_BOLSA;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Nothing is done on completion. Errors are handled inside DoWork, so e.Error stays null.
        /// </summary>
        private void TareaAsincrona_Rellenar_Listado_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }
    }
}
