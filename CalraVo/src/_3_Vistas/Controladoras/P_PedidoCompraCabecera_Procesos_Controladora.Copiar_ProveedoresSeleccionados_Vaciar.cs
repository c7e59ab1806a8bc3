using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Listados;
using Selsaro_Controles;
using Selsaro_Formularios;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        #region Métodos.-
        #region Procesos Copiar.-
        #region TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados
        /// <summary>
        /// Runs on the UI thread. UserState is expected to be an object[] holding one row's cell
        /// values; the bar is set from the shared insert counter, not from e.ProgressPercentage.
        /// </summary>
        private void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //Código que se ejecutará cuando el hilo secundario envíe un valor del estado actual del proceso.
            //La variable que contendrá dicho estado se llama "e".

            try
            {
                //Mostrar registro insertado
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado.Rows.Add((object[])e.UserState);

                //Actualizar la BarraProgreso de acuerdo a los valores que recibe del hilo secundario
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresSeleccionados_BarraProgreso.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_ProveedoresSeleccionados_COPIAR;
            }
            catch (Exception)
            {
            }
        }
        private void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Código que se ejecutará cuando el hilo secundario finalice con éxito, error o haya sido cancelado
            //El parámetro "e", indica el estado de finalización del hilo secundario.
        }

        #endregion
        /// <summary>
        /// Runs the bulk update with false for the given ids in the background behind a wait
        /// window. The grid rows are removed and the list to choose from is refreshed in Completed.
        /// The worker is created once and reused.
        /// </summary>
        public void Procesos_Copiar_Vaciar_ProveedoresSeleccionados(List<long> _lst_ids_ABorrar)
        {
            //Descripción: Método que se encarga de cancelar el proceso que se estaba ejecutando en un hilo secundario.

            try
            {
                //Si el hilo secundario esta definido, es que ya se ha ejecutado por lo menos una vez y por lo tanto se "Resetea" (Cancelado), por si se esta ejecutando en ese instante.

                if (g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR != null)
                {
                    // Setting the flag and then pumping messages lets a running pass finish, and
                    // lets its Completed handler run on this thread, before the worker is started
                    // again; RunWorkerAsync throws while IsBusy is still true.
                    g_bol_CancelarTareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = true;

                    //Mientras el hilo secundario no haya terminado su proceso dar tiempo de ejecución a la aplicación principal
                    while (g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.IsBusy) System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    //Si es la primera vez que se llama al hilo secundario, establecerlo e inicializarlo

                    g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = new BackgroundWorker();

                    // Handlers are attached only when the worker is created, so each pass raises
                    // each handler once.
                    g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.DoWork += new DoWorkEventHandler(TareaAsincrona_Procesos_Copiar_Vaciar_ProveedoresSeleccionados_DoWork);
                    g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Procesos_Copiar_Vaciar_ProveedoresSeleccionados_Completed);

                    //Atributos de BackgroundWorker, para permitir cancelar el hilo secundario
                    g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.WorkerSupportsCancellation = true;
                }

                //Mostrar formulario Esperando.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_DESSELECCIONANDO_REGISTROS());
                // TopMost keeps the wait window above the screen's other windows while the worker
                // runs.
                g_frm_PE_Esperando.TopMost = true;  //Cuando se muestre el formulario "PE_Esperando", permanecera encima de las ventanas secundarias.
                g_frm_PE_Esperando.Show();

                //Lanzar hilo secundario
                g_lst_ProveedoresSeleccionados_AVaciar_COPIAR = _lst_ids_ABorrar;
                // The id list is stored in a field before the start because DoWork and Completed
                // both read it from there.
                g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // A failed start clears the cancel flag here because Completed, which normally
                // resets it, will not run.
                g_bol_CancelarTareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = false;

                //Cerrar formulario "PE_Esperando".
                if (!g_frm_PE_Esperando.IsDisposed)
                {
                    g_frm_PE_Esperando.Dispose();
                }
            }
        }
        /// <summary>
        /// Runs on a worker thread, so it must not touch controls; all grid changes are left to
        /// Completed.
        /// </summary>
        protected void TareaAsincrona_Procesos_Copiar_Vaciar_ProveedoresSeleccionados_DoWork(object sender, DoWorkEventArgs e)
        {
            //Código que se ejecutará en el hilo secundario (Este método contiene el proceso que realizará el hilo secundario de manera asincrona)

            bool bol_TareaAsincrona_Resultado = true;


            try
            {
                //El paso a paso del proceso

                #region Vaciar Proveedores Seleccionados del proceso
                Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Colectivo(g_lst_ProveedoresSeleccionados_AVaciar_COPIAR, false);
                #endregion
            }
            catch (System.Threading.ThreadAbortException) //Si la tarea se ha abortado ("Cancelado" para rehacerla)
            {
                // An aborted pass counts as failed, so Completed skips the grid update.
                bol_TareaAsincrona_Resultado = false;
            }
            catch (Exception ex)
            {
                bol_TareaAsincrona_Resultado = false;
            }
            finally
            {
                //Establecer el resultado del proceso en la variable "e" para que sea consultada despues por el evento "TareaAsincrona_Procesos_Copiar_Vaciar_ProveedoresSeleccionados_Completed".
                e.Result = bol_TareaAsincrona_Resultado;
            }
        }
        /// <summary>
        /// Runs on the UI thread whether the pass succeeded or failed; it always resets the cancel
        /// flag and closes the wait window.
        /// </summary>
        protected void TareaAsincrona_Procesos_Copiar_Vaciar_ProveedoresSeleccionados_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Código que se ejecutará cuando el hilo secundario finalice con éxito, error o haya sido cancelado
            //El parámetro "e", indica el estado de finalización del hilo secundario.

            g_bol_CancelarTareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = false;

            try
            {
                // Result is always set by DoWork's finally block, so the cast holds; false means
                // the bulk update threw and the grid is left untouched, though the wait window
                // still closes below.
                if ((bool)e.Result)
                {
                    //Obtener el nombre de la columna Clave (por defecto "id")
                    string str_NombreCampoClave = "id";
                    // The key column comes from the listing's column definitions; when none is
                    // flagged as key, the name stays "id". The cell named there must hold a value
                    // that parses as long, or the parse throws and no row is removed.
                    INTERNO_ABS_Listado_ColumnasDatos_Modelo obj_ColumnaClave = g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                    if (obj_ColumnaClave != null)
                    {
                        str_NombreCampoClave = obj_ColumnaClave.Descripcion_Interna;
                    }

                    //Eliminar las filas (Proveedores Deseleccionados) del "g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR", teniendo en cuenta solo la columna Clave
                    List<DataGridViewRow> lst_RowsEncontradas = g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado.Rows.Cast<DataGridViewRow>().ToList().Where(r => g_lst_ProveedoresSeleccionados_AVaciar_COPIAR.Contains(long.Parse(r.Cells[str_NombreCampoClave].Value.ToString()))).ToList();
                    lst_RowsEncontradas.ForEach(m => g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado.Rows.Remove(m));

                    //Rellenar el grid "Selsaro_DataGridView_Copiar_ProveedoresASeleccionar_Listado" que contiene los proveedores a seleccionar (No existen en el "ABM") y se actualiza (Si es necesario)
                    Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_TextBox_Copiar_ProveedoresASeleccionar_Busqueda.Text, false);
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                //Cerrar formulario "PE_Esperando".
                if (!g_frm_PE_Esperando.IsDisposed)
                {
                    g_frm_PE_Esperando.Dispose();
                }
            }
        }
        /// <summary>
        /// Disables the screen, opens the progress window and starts the copy worker. The worker is
        /// created once and reused; on later calls this waits for any pass still running.
        /// </summary>
        public void Procesos_Copiar()
        {
            try
            {
                // The screen stays disabled while the copy runs; only the failure path below turns
                // it back on here.
                g_frm_P_PedidoCompraCabecera_Procesos.Enabled = false;

                //Mostrar formulario de barra de progreso.
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());

                //Si el hilo secundario esta definido, es que ya se ha ejecutado por lo menos una vez y por lo tanto se espera a que termine, por si se esta ejecutando en ese instante.
                if (g_obj_TareaAsincrona_ProcesoCopia != null)
                {
                    //Mientras el hilo secundario no haya terminado su proceso dar tiempo de ejecucion a la aplicación principal
                    while (g_obj_TareaAsincrona_ProcesoCopia.IsBusy) System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    //Si es la primera vez que se llama al hilo secundario, establecerlo e inicializarlo

                    g_obj_TareaAsincrona_ProcesoCopia = new BackgroundWorker();

                    g_obj_TareaAsincrona_ProcesoCopia.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoCopia_DoWork);
                    g_obj_TareaAsincrona_ProcesoCopia.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoCopia_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoCopia.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoCopia_Completed);
                    g_obj_TareaAsincrona_ProcesoCopia.WorkerReportsProgress = true;
                }

                // The summary is cleared before the start so that output from the new pass is not
                // mixed with the previous one.
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_TextBox_Copiar_Resumen.Text = "";

                //Lanzar hilo secundario.
                g_obj_TareaAsincrona_ProcesoCopia.RunWorkerAsync();

                // The progress window is shown after RunWorkerAsync, so early progress reports may
                // arrive before it is visible.
                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                g_frm_P_PedidoCompraCabecera_Procesos.Enabled = true;

                //Cerrar formulario de barra de progreso.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                // The error is rethrown wrapped after the screen and progress window have been
                // restored.
                throw new Control_Errores("", ex, "P_PedidoCompraCabecera_Procesos_Controladora/Procesos_Copiar", true);
            }
        }
        #endregion
        #endregion
    }
}
