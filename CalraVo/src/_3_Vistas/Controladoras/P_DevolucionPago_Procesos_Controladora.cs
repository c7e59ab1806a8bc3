/*
 * Moves payment-return records between the accounting states held in
 * G_STR_ESTADO_CONTABILIDAD_ABIERTO, _CERRADO and _VOLCADO through four batch processes: close,
 * open, volcar and desvolcar. Carga_Inicial loads two cached lists in the background, the pool and
 * the rows for the constructor's ids, and then checks a radio button; the checked button picks the
 * list the processes use. Each Proceso_* method disables the form and starts a BackgroundWorker.
 * Its DoWork filters that list by state and, for each record inside its own TransactionScope,
 * calls the accounting library through reflection. Successes rewrite Estado in both cached lists,
 * and the Completed handler shows the summary, notifies the origin screen, refreshes the counters
 * and re-enables the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Holds the form, the two cached lists and one reusable BackgroundWorker per process. All UI
    /// access goes through g_frm_P_DevolucionPago_Procesos, so the form given to the constructor is
    /// touched again by every Completed handler, including the initial load's.
    /// </summary>
    public class P_DevolucionPago_Procesos_Controladora
    {
        #region Variables

        #region Declaración de variables

        //Declaraciones
        private PE_Esperando g_frm_PE_Esperando = null;
        /// <summary>
        /// Progress window shared by the four processes. Each Proceso_* method stores a new
        /// instance here, the ProgressChanged handlers write to whatever instance is stored, and
        /// the matching Completed handler closes it and sets the field back to null.
        /// </summary>
        private PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso = null;

        /// <summary>
        /// One worker per process, created on the first call of its Proceso_* method and kept for
        /// later calls, so its three handlers are attached only once. A later call waits, pumping
        /// messages, while the previous run of the same worker is still busy.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoCerrar;
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoAbrir;
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoVolcar;
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoDesvolcar;

        #endregion

        //Formularios
        private P_DevolucionPago_Procesos g_frm_P_DevolucionPago_Procesos = null;

        //Datos
        private COM_DevolucionesPagos_Bolsa_Datos g_obj_COM_DevolucionesPagos_Bolsa_Datos = new COM_DevolucionesPagos_Bolsa_Datos();
        /// <summary>
        /// Source of both cached lists through Obtener_Procesos_LISTADO, which is called only from
        /// the initial load's DoWork.
        /// </summary>
        private COM_DevolucionesPagos_Datos g_obj_COM_DevolucionesPagos_Datos = new COM_DevolucionesPagos_Datos();

        //Listados
        private List<Object> g_lst_DevolucionesPagos_Seleccionados = null;
        /// <summary>
        /// Pool list, the result of Obtener_Procesos_LISTADO(null, true). It stays null until the
        /// initial load finishes, and also if that call throws. Every successful record rewrites
        /// the Estado of its matching entry here, whichever list the process was run on.
        /// </summary>
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = null;
        /// <summary>
        /// Rows for the ids handed to the constructor, loaded only when that list has at least one
        /// entry. Otherwise it stays null, and a process run on this list reports that no records
        /// are selected.
        /// </summary>
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = null;

        //OTROS
        public Boolean g_bol_UtilizarBolsa_Pordefecto = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the caller's form, its selected rows and the default-list flag; nothing is loaded
        /// here, so Carga_Inicial has to be called to fill the cached lists. The selected rows have
        /// to be INTERNO_COM_DevolucionesPagos_Listado_Modelo instances, because the initial load
        /// casts them to that type.
        /// </summary>
        public P_DevolucionPago_Procesos_Controladora(P_DevolucionPago_Procesos _frm_P_DevolucionPago_Procesos, List<Object> _lst_DevolucionesPagos_Seleccionadas, Boolean _bol_UtilizarBolsa_Pordefecto)
        {
            //Asignar valores formulario
            this.g_frm_P_DevolucionPago_Procesos = _frm_P_DevolucionPago_Procesos;
            //Asignar valores iniciales
            this.g_lst_DevolucionesPagos_Seleccionados = _lst_DevolucionesPagos_Seleccionadas;
            // Read only in TareaAsincrona_CargaInicial_Completed: true checks the pool radio
            // button and false checks the selected-rows one. Being public, it can still be changed
            // before that handler runs.
            this.g_bol_UtilizarBolsa_Pordefecto = _bol_UtilizarBolsa_Pordefecto;
        }

        #endregion

        #region Localización de registros y navegación

        #region Carga inicial

        /// <summary>
        /// Starts the initial load on a worker thread and then shows a modeless wait window.
        /// RunWorkerCompleted is raised on the UI thread through its message loop, so it cannot run
        /// before this method returns, and the window is already shown by the time the handler
        /// closes it.
        /// </summary>
        public void Carga_Inicial()
        {
            try
            {
                //Crear ventana espera
                this.g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());

                //Inicializamos tarea asíncrona
                BackgroundWorker TareaAsincrona_CargaInicial = new BackgroundWorker();
                // The worker is a local that is not kept in a field, so every call to
                // Carga_Inicial builds a new one and reloads both cached lists.
                TareaAsincrona_CargaInicial.DoWork += new DoWorkEventHandler(TareaAsincrona_CargaInicial_DoWork);
                TareaAsincrona_CargaInicial.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargaInicial_Completed);
                // Nothing is reported during the load; the plain wait window without a bar is used
                // instead.
                TareaAsincrona_CargaInicial.WorkerReportsProgress = false;
                //Realizar tarea asíncrona
                TareaAsincrona_CargaInicial.RunWorkerAsync();

                //Mostrar ventana espera
                this.g_frm_PE_Esperando.Show();
            }
            catch (Exception mi_excepcion) //Para tratar la excepción
            {
                //Cerrar ventana espera
                if (this.g_frm_PE_Esperando != null)
                {
                    // If starting the worker or showing the window throws, the window is closed
                    // here and the field is cleared. The completion handler checks for null, so it
                    // skips the window if the worker did start.
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }

                // The failure is wrapped in Control_Errores and rethrown to the caller, unlike the
                // worker handlers below, which only log.
                throw new Control_Errores("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/Carga_Inicial", true);
            }
        }
        /// <summary>
        /// Runs on a worker thread. It fills the pool list first and then, if rows were handed in,
        /// the selected list. If the second call fails, the pool stays loaded and the selected list
        /// keeps its earlier value. Exceptions are caught here, so a failure leaves the lists as
        /// they were and the completion handler still runs.
        /// </summary>
        private void TareaAsincrona_CargaInicial_DoWork(Object sender, DoWorkEventArgs e)
        {
            try
            {
                //Cargar registros bolsa
                this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = this.g_obj_COM_DevolucionesPagos_Datos.Obtener_Procesos_LISTADO(null, true);
                //Cargar registros seleccionados
                if (this.g_lst_DevolucionesPagos_Seleccionados != null && this.g_lst_DevolucionesPagos_Seleccionados.Count > 0)
                {
                    // Each handed-in row is cast to INTERNO_COM_DevolucionesPagos_Listado_Modelo
                    // and reduced to its id. An element of any other type throws
                    // InvalidCastException, which the general catch logs, and this list is left
                    // unloaded.
                    this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = this.g_obj_COM_DevolucionesPagos_Datos.Obtener_Procesos_LISTADO(this.g_lst_DevolucionesPagos_Seleccionados.Cast<INTERNO_COM_DevolucionesPagos_Listado_Modelo>().ToList().Select(m => m.id).ToList(), false);
                }
            }
            catch (ThreadAbortException mi_excepcion)
            {
                // ThreadAbortException and other exceptions are written to the log. A
                // Control_Errores in the catch between them is dropped without logging.
                Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
            }
            catch (Control_Errores)
            {
            }
            catch (Exception mi_excepcion)
            {
                Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
            }
        }
        /// <summary>
        /// Runs on the UI thread once the load ends, whatever the load managed to fill. The wait
        /// window is closed before the try block, so it goes away even if checking a radio button
        /// throws.
        /// </summary>
        private void TareaAsincrona_CargaInicial_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
            //Cerrar ventana espera
            if (this.g_frm_PE_Esperando != null)
            {
                this.g_frm_PE_Esperando.Close();
                this.g_frm_PE_Esperando = null;
            }

            // Only one of the two buttons is set. The DoWork and Completed handlers read the pool
            // button to decide between the pool and the selected list.
            try
            {
                //Según la forma que se selecciona los registros 
                if (this.g_bol_UtilizarBolsa_Pordefecto)
                {
                    //Elegir "Bolsa" de registros
                    this.g_frm_P_DevolucionPago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked = true;
                }
                else
                {
                    //Elegir los registros seleccionados en el listado
                    this.g_frm_P_DevolucionPago_Procesos.Selsaro_RadioButton_Registros_Seleccionados.Checked = true;
                }
            }
            catch (Exception mi_excepcion) //Para tratar la excepción
            {
                //Controlar errores
                Control_Errores.Errores_Log("", mi_excepcion, "Carga_Inicial/TareaAsincrona_CargaInicial_Completed");
            }
        }

        #endregion

        #region Proceso asíncrono de mostrar Registros Totales

        /// <summary>
        /// Counts the records in the pool when _bol_Bolsa is true, otherwise in the selected list.
        /// It writes the same total and the same per-state counts to the label groups of all four
        /// processes. A null list leaves every label at 0.
        /// </summary>
        public void Mostrar_Registros_Totales(Boolean _bol_Bolsa)
        {
            //Variables
            Int32 i_Total = 0;
            // The counters start at zero, so a list that was never loaded shows zeros instead of
            // throwing.
            Int32 i_TotalAbiertos = 0;
            Int32 i_TotalCerrados = 0;
            Int32 i_TotalVolcados = 0;

            try
            {
                if (_bol_Bolsa)
                {
                    if (this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null)
                    {
                        i_Total = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count;
                        // Each state is matched by string equality against its constant, and a
                        // record in any other state adds to the total only. Example: 5 records,
                        // with 2 abiertos, 1 cerrado, 1 volcado and 1 in some other state, show a
                        // total of 5 and counts of 2, 1 and 1.
                        i_TotalAbiertos = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                        i_TotalCerrados = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                        i_TotalVolcados = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO).Count();
                    }
                }
                else
                {
                    if (this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null)
                    {
                        i_Total = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count;
                        i_TotalAbiertos = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                        i_TotalCerrados = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                        i_TotalVolcados = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO).Count();
                    }
                }

                // These writes touch UI controls. Within this class the method is called only from
                // the Completed handlers, which run on the UI thread.
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Registros_Total.Text = i_Total.ToString();

                // The four label groups receive the same three numbers in different orders. A new
                // state count has to be added to each group to keep them alike.
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Volcados.Text = i_TotalVolcados.ToString();
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Cerrados.Text = i_TotalCerrados.ToString();
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Abiertos.Text = i_TotalAbiertos.ToString();

                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Abrir_Total_Volcados.Text = i_TotalVolcados.ToString();
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Abrir_Total_Abiertos.Text = i_TotalAbiertos.ToString();
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Abrir_Total_Cerrados.Text = i_TotalCerrados.ToString();

                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Volcar_Total_Volcados.Text = i_TotalVolcados.ToString();
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Volcar_Total_Abiertos.Text = i_TotalAbiertos.ToString();
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Volcar_Total_Cerrados.Text = i_TotalCerrados.ToString();

                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Desvolcar_Total_Volcados.Text = i_TotalVolcados.ToString();
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Desvolcar_Total_Abiertos.Text = i_TotalAbiertos.ToString();
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_Label_SinColor_Desvolcar_Total_Cerrados.Text = i_TotalCerrados.ToString();
            }
            catch (Exception mi_excepcion) //Para tratar la excepción
            {
                Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/Mostrar_Registros_Totales");
            }
        }

        #endregion

        #region Proceso asíncrono de Cerrar

        /// <summary>
        /// Starts the close process. It disables the form, creates the progress window, prepares
        /// the worker, clears the close summary box, starts the run and shows the window. The form
        /// stays disabled until TareaAsincrona_ProcesoCerrar_Completed re-enables it.
        /// </summary>
        public void Proceso_Cerrar()
        {
            try
            {
                // With the form disabled the user cannot start another process or switch the radio
                // buttons while DoWork reads them.
                this.g_frm_P_DevolucionPago_Procesos.Enabled = false;

                //Crear ventana espera
                this.g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                //Inicializar tarea asíncrona
                if (this.g_obj_TareaAsincrona_ProcesoCerrar != null)
                {
                    //Mientras esté ejecutándose una tarea no hace nada
                    while (this.g_obj_TareaAsincrona_ProcesoCerrar.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // Created once and reused. Attaching the handlers on every call would make
                    // each run raise its events several times.
                    this.g_obj_TareaAsincrona_ProcesoCerrar = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_ProcesoCerrar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoCerrar_DoWork);
                    this.g_obj_TareaAsincrona_ProcesoCerrar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoCerrar_ProgressChanged);
                    this.g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoCerrar_Completed);
                    // ReportProgress throws InvalidOperationException unless this is true, and
                    // DoWork reports the total, the counter and each record's text through it.
                    this.g_obj_TareaAsincrona_ProcesoCerrar.WorkerReportsProgress = true;
                }

                //Inicializar caja resumen
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = "";

                //Realizar tarea asíncrona
                this.g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerAsync();

                //Mostrar ventana espera
                this.g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception mi_excepcion) //Para tratar la excepción
            {
                // Restores the form when starting fails, because then the Completed handler may
                // never run to re-enable it.
                this.g_frm_P_DevolucionPago_Procesos.Enabled = true;

                //Cerrar ventana espera
                if (this.g_frm_PE_Esperando_BarraProgreso != null)
                {
                    this.g_frm_PE_Esperando_BarraProgreso.Close();
                    this.g_frm_PE_Esperando_BarraProgreso = null;
                }

                // Wrapped in Control_Errores and rethrown to the code that called Proceso_Cerrar.
                throw new Control_Errores("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/Proceso_Cerrar", true);
            }
        }
        /// <summary>
        /// Closes every record of the chosen list whose Estado is abierto, each in its own
        /// transaction, so a failure in one record does not undo the others. Errors are counted and
        /// described per record and never stop the loop. The finally block sets e.Result to the
        /// summary text and the ids that were closed.
        /// </summary>
        private void TareaAsincrona_ProcesoCerrar_DoWork(Object sender, DoWorkEventArgs e)
        {
            //Variables
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            // i_Total counts successes and i_TotalErrores failures; lst_Procesados gets the id of
            // each success. Both counts end up in the first two lines of the summary.
            Int32 i_Total = 0;
            List<Int64> lst_Procesados = new List<long>();
            Int32 i_TotalErrores = 0;
            String str_Mensaje = "";
            String str_MensajeRegistro = "";
            // Id of the record being handled. The lambdas that find it in the cached lists after a
            // success also read it.
            Int64 lng_idDevolucionesPagos = -1;

            try
            {
                // Catches failures outside the per-record handling, such as picking or filtering
                // the list. Any such failure replaces the whole message with a generic error text,
                // and the counts gathered so far are still reported.
                try //Para comprimir el error
                {
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = null;

                    // Read from the worker thread. Because the form is disabled during the run,
                    // this is the choice made before the process started.
                    if (this.g_frm_P_DevolucionPago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                    {
                        lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                    }
                    else
                    {
                        lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                    }

                    // A null or empty list goes to the last else branch and reports that no
                    // records are selected. Otherwise only the records in the abierto state are
                    // kept for closing.
                    if (lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                    {
                        //Carga registros abiertos
                        List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS = lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).ToList();

                        //Documentos abiertos
                        if (lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS != null && lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS.Count > 0)
                        {
                            //Actualiza mostrar barra progreso
                            ((BackgroundWorker)sender).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS.Count());

                            // One-based position, reported as code 2 before each record is
                            // handled. Example: with 3 open records it reports 1, 2 and 3, because
                            // the finally block below increments it even after a failure.
                            Int32 i_Contador = 1;

                            //Por cada registro
                            foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS)
                            {
                                // Library work that enlists in this transaction is committed only
                                // if scope.Complete() is reached. Leaving the block without it
                                // rolls that work back.
                                using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
                                {
                                    // Any exception while handling this record is caught below,
                                    // counted as one error and described by one line, and the loop
                                    // moves on to the next record.
                                    try //Para comprimir el error
                                    {
                                        //Mensaje de registro
                                        str_MensajeRegistro = " ◘ DEVOLUCIONES DE PAGOS (" + mdl_INTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();

                                        //Almacena el 
                                        lng_idDevolucionesPagos = mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                        //Actualiza mostrar barra progreso
                                        ((BackgroundWorker)sender).ReportProgress(3, str_MensajeRegistro);
                                        ((BackgroundWorker)sender).ReportProgress(2, i_Contador);

                                        //Realiza las validaciones si fuera necesario
                                        INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR = ProcesoCerrar_ValidarDatos(mdl_INTERNO_AUX_Procesos_Modelo);

                                        //Si todo correcto realiza el proceso de almacenar
                                        if (!mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR.TodoCorrecto)
                                        {
                                            // Validation failed: nothing is sent to the accounting
                                            // library and the scope ends without Complete.
                                            i_TotalErrores += 1;
                                            // Validation messages are followed by a blank line,
                                            // while the other error lines end with a single
                                            // newline.
                                            str_Mensaje += str_MensajeRegistro + ", " + mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR.Mensaje + Environment.NewLine + Environment.NewLine;
                                        }
                                        else
                                        {
                                            //Inicializa los listados
                                            List<Int64> lst_idPredefinidosCabecera = new List<long>();
                                            // Positional arguments for the library's close method.
                                            // Invoke binds them by position, so their count and
                                            // order must match that method's parameters.
                                            List<Object> lst_Parametros_Cerrar = new List<Object>();

                                            //Comprueba si esta activo el modulo de contabilidad para pasarle el predefinido
                                            if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                                            {
                                                // With accounting active the arguments are a list
                                                // holding the record's IdPredefinidoCabecera, the
                                                // record id, the option constant and null.
                                                // ProcesoCerrar_ValidarDatos has already rejected a
                                                // null IdPredefinidoCabecera under the same flag, so
                                                // .Value does not throw here.
                                                lst_idPredefinidosCabecera.Add(mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera.Value);
                                                lst_Parametros_Cerrar.Add(lst_idPredefinidosCabecera);
                                                lst_Parametros_Cerrar.Add(mdl_INTERNO_AUX_Procesos_Modelo.Id);
                                                lst_Parametros_Cerrar.Add(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO);
                                                lst_Parametros_Cerrar.Add(null);
                                            }
                                            else
                                            {
                                                // Without accounting the four slots become null, -1,
                                                // the option constant and a list holding just the
                                                // record id.
                                                List<Int64> lst_DevolucionesPagos_Seleccionados = new List<long>() { mdl_INTERNO_AUX_Procesos_Modelo.Id };
                                                lst_Parametros_Cerrar.Add(null);
                                                lst_Parametros_Cerrar.Add(-1);
                                                lst_Parametros_Cerrar.Add(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO);
                                                lst_Parametros_Cerrar.Add(lst_DevolucionesPagos_Seleccionados);
                                            }

                                            //Realiza el proceso de Cerrar
                                            object obj_DatosContabilidad = Activator.CreateInstance(Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll").GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD));
                                            // The line above loads the assembly
                                            // G_STR_LIBRERIA_CONTABILIDAD + ".dll" from
                                            // G_STR_LIBRERIA_RUTAINICIAL and creates a new
                                            // instance of the data type. This line invokes a
                                            // non-public instance method by name. Exceptions
                                            // thrown inside that method arrive wrapped in
                                            // TargetInvocationException, so they reach the general
                                            // catch, not the Control_Errores one.
                                            object o_3 = obj_DatosContabilidad.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj_DatosContabilidad, lst_Parametros_Cerrar.ToArray());
                                            //Obtiene el resultado de la acción
                                            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_CERRAR = (INTERNO_ValorDevuelto_Modelo)o_3;

                                            if (mdl_INTERNO_ValorDevuelto_Modelo_CERRAR.TodoCorrecto)
                                            {
                                                //Aumenta el contador
                                                i_Total += 1;

                                                //Añade a la lista los ALMACENADOS
                                                lst_Procesados.Add(lng_idDevolucionesPagos);

                                                // The record is marked cerrado in the pool even when
                                                // the run used the selected list, and in the
                                                // selected list below. This keeps the counters and
                                                // later runs consistent with either view.
                                                if (this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                                {
                                                    if (this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idDevolucionesPagos))
                                                    {
                                                        // Finds the first entry with this id and rewrites
                                                        // its Estado in place. Exists has just confirmed a
                                                        // match, so the index is never -1.
                                                        Int32 i_Index = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idDevolucionesPagos).FirstOrDefault());
                                                        this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[i_Index].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                    }
                                                }

                                                // Same rewrite for the selected list. An id missing
                                                // from a list leaves that list unchanged.
                                                if (this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                                {
                                                    if (this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idDevolucionesPagos))
                                                    {
                                                        Int32 i_Index = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idDevolucionesPagos).FirstOrDefault());
                                                        this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[i_Index].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                    }
                                                }

                                                //Completa la transacción
                                                scope.Complete();
                                            }
                                            else
                                            {
                                                // The library reported failure, so the record stays
                                                // abierto in both lists and the scope is disposed
                                                // without Complete.
                                                i_TotalErrores += 1;
                                                str_Mensaje += str_MensajeRegistro + ", error al cerrar." + Environment.NewLine;
                                            }
                                        }
                                    }
                                    catch (Control_Errores)
                                    {
                                        // Both catch paths count one error and append one line for
                                        // the record; they differ only in the text.
                                        i_TotalErrores += 1;
                                        str_Mensaje += str_MensajeRegistro + ", error inteno al cerrar." + Environment.NewLine;
                                    }
                                    catch (Exception)
                                    {
                                        // Covers a missing type or method, which ends in an
                                        // exception at Invoke, wrapped library exceptions, failed
                                        // casts and anything else thrown for this record.
                                        i_TotalErrores += 1;
                                        str_Mensaje += str_MensajeRegistro + ", error interno al cerrar." + Environment.NewLine;
                                    }
                                    finally
                                    {
                                        //Incrementa el contador
                                        i_Contador += 1;

                                        //Dispose transacción
                                        scope.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The list has records but none of them is abierto. The message
                            // becomes the no-records text and both counts stay 0.
                            str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                        }
                    }
                    else
                    {
                        // The chosen list is null or empty.
                        str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                catch (ThreadAbortException mi_excepcion)
                {
                    // Logged and replaced by the generic error message. Per-record lines gathered
                    // before are dropped, but the counts are kept.
                    Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Control_Errores)
                {
                    // A Control_Errores here is not logged again; only the message is replaced.
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Exception mi_excepcion)
                {
                    Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
            }
            finally
            {
                // Prepends the error count and then the success count, so the success line comes
                // first. Example: 2 records closed and 1 failing validation give "Satisfactorias:
                // 2", "Con error: 1", then that record's line and a blank line.
                str_Mensaje = "Con error: " + i_TotalErrores.ToString() + Environment.NewLine + str_Mensaje;
                str_Mensaje = "Satisfactorias: " + i_Total.ToString() + Environment.NewLine + str_Mensaje;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = str_Mensaje;
                // Ids of the records that were closed. The list may be empty but is never null.
                mdl_INTERNO_ValorDevuelto_Modelo.Objeto = lst_Procesados;

                // Set in the finally block, so after a normal end the Completed handler receives a
                // result even when an exception ended the loop early.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Runs on the UI thread. ProgressPercentage carries a code, not a percentage: 1 sets the
        /// bar's total, 2 its position and 3 the current record's text from UserState. Exceptions,
        /// such as a missing progress window, are ignored, and that update is skipped.
        /// </summary>
        private void TareaAsincrona_ProcesoCerrar_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The code is compared as text, so only the value 1 matches here.
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    // UserState holds the number of records to process, parsed back from its text.
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    // Position of the record about to be handled.
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    // The record's line, made of its Codigo_Long and its Fecha.
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork. It closes the progress window, shows the summary,
        /// passes the processed ids to the origin screen as MODIFICAR and refreshes the counters.
        /// It then clears P_Base_SeModificoDatosPantalla. The finally block re-enables the form
        /// even if any of this throws.
        /// </summary>
        private void TareaAsincrona_ProcesoCerrar_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //Cerrar ventana espera
                if (this.g_frm_PE_Esperando_BarraProgreso != null)
                {
                    // Closed first, so the window goes away even if the steps below throw.
                    this.g_frm_PE_Esperando_BarraProgreso.Close();
                    this.g_frm_PE_Esperando_BarraProgreso = null;
                }

                //Obtiene el valor devuelto
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                //Si el mensaje no es nulo o vacio
                if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                {
                    // After a normal DoWork end the text always starts with the two count lines,
                    // so the close summary box is always filled.
                    this.g_frm_P_DevolucionPago_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                }
                //Si el listado no es nulo actualiza el formulario que llamo a este
                if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    // Objeto is the list from DoWork, so an origin screen is notified even when no
                    // record was processed.
                    if (this.g_frm_P_DevolucionPago_Procesos.P_Base_PantallaOrigen != null)
                    {
                        // Hands the processed ids to the calling screen with the action MODIFICAR.
                        this.g_frm_P_DevolucionPago_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<Int64>)mdl_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                    }
                }

                //Muestra los Registros
                Mostrar_Registros_Totales(this.g_frm_P_DevolucionPago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                //Seteamos la variable a false ya que no es una modificación del formulario
                this.g_frm_P_DevolucionPago_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception mi_excepcion)
            {
                Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_Completed");
            }
            finally
            {
                // The only place that re-enables the form after a close run has started normally.
                this.g_frm_P_DevolucionPago_Procesos.Enabled = true;
            }
        }
        public INTERNO_ValorDevuelto_Modelo ProcesoCerrar_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                //Si contabilidad esta activa el predefinido debe estar informado
                if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                {
                    //Validamos cabecera predefinido
                    if (_mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera == null)
                    {
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        // The given field label is placed into the generic empty-value message.
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO("Clave predefinida para la devolución del pago");
                    }
                }
            }
            catch (Control_Errores)
            {
                // A failure while checking or building the message also marks the record invalid,
                // so the record is skipped and not closed.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception mi_excepcion)
            {
                Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/ProcesoCerrar_ValidarDatos");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        #region Proceso asíncrono de Abrir

        /// <summary>
        /// Same start sequence as Proceso_Cerrar, with its own worker, its own wait text and the
        /// open summary box. The progress window field is the one shared with the other processes.
        /// </summary>
        public void Proceso_Abrir()
        {
            try
            {
                this.g_frm_P_DevolucionPago_Procesos.Enabled = false;

                //Crear ventana espera
                this.g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                //Inicializar tarea asíncrona
                if (this.g_obj_TareaAsincrona_ProcesoAbrir != null)
                {
                    //Mientras esté ejecutándose una tarea no hace nada
                    while (this.g_obj_TareaAsincrona_ProcesoAbrir.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // Handlers are attached only on first creation, so later runs reuse them.
                    this.g_obj_TareaAsincrona_ProcesoAbrir = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_ProcesoAbrir.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoAbrir_DoWork);
                    this.g_obj_TareaAsincrona_ProcesoAbrir.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoAbrir_ProgressChanged);
                    this.g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoAbrir_Completed);
                    this.g_obj_TareaAsincrona_ProcesoAbrir.WorkerReportsProgress = true;
                }

                //Inicializar caja resumen
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = "";

                //Realizar tarea asíncrona
                this.g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerAsync();

                //Mostrar ventana espera
                this.g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception mi_excepcion) //Para tratar la excepción
            {
                // Restores the form when starting fails; the error is then wrapped and rethrown.
                this.g_frm_P_DevolucionPago_Procesos.Enabled = true;

                //Cerrar ventana espera
                if (this.g_frm_PE_Esperando_BarraProgreso != null)
                {
                    this.g_frm_PE_Esperando_BarraProgreso.Close();
                    this.g_frm_PE_Esperando_BarraProgreso = null;
                }

                throw new Control_Errores("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/Proceso_Abrir", true);
            }
        }
        /// <summary>
        /// Reopens every record of the chosen list whose Estado is cerrado, each in its own
        /// transaction. Unlike close, there is no validation step here, and the library's result
        /// alone decides. With accounting active, it first looks up the record's accounting headers
        /// for the G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS fichero, so the open call can receive
        /// them.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_DoWork(Object sender, DoWorkEventArgs e)
        {
            //Variables
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            Int32 i_Total = 0;
            List<Int64> lst_Procesados = new List<long>();
            Int32 i_TotalErrores = 0;
            String str_Mensaje = "";
            String str_MensajeRegistro = "";
            Int64 lng_idDevolucionesPagos = -1;

            try
            {
                try //Para comprimir el error
                {
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = null;

                    if (this.g_frm_P_DevolucionPago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                    {
                        lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                    }
                    else
                    {
                        lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                    }

                    if (lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                    {
                        //Carga registros cerrados
                        List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_CERRADOS = lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).ToList();

                        //Documentos cerrados
                        if (lst_INTERNO_AUX_Procesos_Modelo_CERRADOS != null && lst_INTERNO_AUX_Procesos_Modelo_CERRADOS.Count > 0)
                        {
                            //Actualiza mostrar barra progreso
                            ((BackgroundWorker)sender).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_CERRADOS.Count());

                            // One-based position reported as code 2, incremented in the finally
                            // block for every record.
                            Int32 i_Contador = 1;

                            //Por cada registro
                            foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_CERRADOS)
                            {
                                // A failed record leaves this scope without Complete, which rolls
                                // back only that record's enlisted work.
                                using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
                                {
                                    try //Para comprimir el error
                                    {
                                        //Mensaje de registro
                                        str_MensajeRegistro = " ◘ DEVOLUCIÓN DE PAGOS (" + mdl_INTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();

                                        //Almacena el 
                                        lng_idDevolucionesPagos = mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                        //Actualiza mostrar barra progreso
                                        ((BackgroundWorker)sender).ReportProgress(3, str_MensajeRegistro);
                                        ((BackgroundWorker)sender).ReportProgress(2, i_Contador);

                                        //Parámetros del proceso de Abrir
                                        List<Object> lst_Parametros_Abrir = new List<Object>();

                                        //Comprueba si esta activo el modulo de contabilidad y obtiene el volcado de la cabecera si procede
                                        if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                                        {
                                            //Inicializa los listados
                                            List<Int64> lst_idPredefinidosFicheros = new List<long>() { Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id };

                                            //Cuenta cabecera
                                            object obj_DatosContabilidad_Cabecera = Activator.CreateInstance(Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll").GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD));
                                            // Calls the header lookup with the record id and a
                                            // list holding the fichero id. The result is cast to
                                            // List<CTA_VolcadoCabecera> and may be null.
                                            object o = obj_DatosContabilidad_Cabecera.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj_DatosContabilidad_Cabecera, new object[] { mdl_INTERNO_AUX_Procesos_Modelo.Id, lst_idPredefinidosFicheros });
                                            List<Int64> lst_idVolcadosCabecera = new List<long>();
                                            List<CTA_VolcadoCabecera> lst_CTA_VolcadoCabecera = (List<CTA_VolcadoCabecera>)o;
                                            // This list collects each header's
                                            // idPredefinidoFichero, not the header id. A null
                                            // result leaves it empty.
                                            if (lst_CTA_VolcadoCabecera != null) { lst_idVolcadosCabecera.AddRange(lst_CTA_VolcadoCabecera.Select(m => m.idPredefinidoFichero).ToList()); }

                                            Int64 lng_idVolcadosCabecera = -1;
                                            if (lst_CTA_VolcadoCabecera != null && lst_CTA_VolcadoCabecera.Count > 0)
                                            {
                                                // Only the first header's id is passed on, and -1 is
                                                // passed when no header exists.
                                                lng_idVolcadosCabecera = lst_CTA_VolcadoCabecera.FirstOrDefault().id;
                                            }

                                            // With accounting active there are six positional
                                            // arguments: record id, the list above, first header
                                            // id, option constant, null and the fichero id.
                                            lst_Parametros_Abrir.Add(mdl_INTERNO_AUX_Procesos_Modelo.Id);
                                            lst_Parametros_Abrir.Add(lst_idVolcadosCabecera);
                                            lst_Parametros_Abrir.Add(lng_idVolcadosCabecera);
                                            lst_Parametros_Abrir.Add(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO);
                                            lst_Parametros_Abrir.Add(null);
                                            lst_Parametros_Abrir.Add(Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id);
                                        }
                                        else
                                        {
                                            // Without accounting the arguments are record id,
                                            // null, -1, option constant, a list holding the record
                                            // id, and -1.
                                            List<Int64> lst_DevolucionesPagos_Seleccionados = new List<long>() { mdl_INTERNO_AUX_Procesos_Modelo.Id };
                                            lst_Parametros_Abrir.Add(mdl_INTERNO_AUX_Procesos_Modelo.Id);
                                            lst_Parametros_Abrir.Add(null);
                                            lst_Parametros_Abrir.Add(-1);
                                            lst_Parametros_Abrir.Add(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO);
                                            lst_Parametros_Abrir.Add(lst_DevolucionesPagos_Seleccionados);
                                            lst_Parametros_Abrir.Add(-1);
                                        }

                                        //Realiza el proceso de Abrir
                                        object obj_DatosContabilidad = Activator.CreateInstance(Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll").GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD));
                                        // Same reflective pattern as the close process, with a new
                                        // instance per call and the open method's name. Exceptions
                                        // from inside arrive wrapped and are counted by the
                                        // general catch.
                                        object o_3 = obj_DatosContabilidad.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_ABRIR, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj_DatosContabilidad, lst_Parametros_Abrir.ToArray());
                                        //Obtiene el resultado de la acción
                                        INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR = (INTERNO_ValorDevuelto_Modelo)o_3;

                                        //Si todo correcto realiza el proceso de almacenar
                                        if (mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR.TodoCorrecto)
                                        {
                                            //Aumenta el contador
                                            i_Total += 1;

                                            //Añade a la lista los ALMACENADOS
                                            lst_Procesados.Add(lng_idDevolucionesPagos);

                                            // On success the record's Estado becomes abierto in
                                            // both cached lists before the scope is completed.
                                            if (this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                            {
                                                if (this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idDevolucionesPagos))
                                                {
                                                    Int32 i_Index = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idDevolucionesPagos).FirstOrDefault());
                                                    this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[i_Index].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                }
                                            }

                                            if (this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                            {
                                                if (this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idDevolucionesPagos))
                                                {
                                                    Int32 i_Index = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idDevolucionesPagos).FirstOrDefault());
                                                    this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[i_Index].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                }
                                            }

                                            //Completa la transacción
                                            scope.Complete();
                                        }
                                        else
                                        {
                                            // The library reported failure, so the record stays
                                            // cerrado and the scope ends without Complete.
                                            i_TotalErrores += 1;
                                            str_Mensaje += str_MensajeRegistro + ", error al abrir." + Environment.NewLine;
                                        }
                                    }
                                    catch (Control_Errores)
                                    {
                                        // Both catch paths add the same text for the record and
                                        // count one error.
                                        i_TotalErrores += 1;
                                        str_Mensaje += str_MensajeRegistro + ", error interno al abrir." + Environment.NewLine;
                                    }
                                    catch (Exception)
                                    {
                                        i_TotalErrores += 1;
                                        str_Mensaje += str_MensajeRegistro + ", error interno al abrir." + Environment.NewLine;
                                    }
                                    finally
                                    {
                                        //Incrementa el contador
                                        i_Contador += 1;

                                        //Dispose transacción
                                        scope.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The list has records but none of them is cerrado.
                            str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                        }
                    }
                    else
                    {
                        str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                catch (ThreadAbortException mi_excepcion)
                {
                    Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Control_Errores)
                {
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Exception mi_excepcion)
                {
                    Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
            }
            finally
            {
                // Same summary layout as the close process: success count, error count, then the
                // lines for each failed record.
                str_Mensaje = "Con error: " + i_TotalErrores.ToString() + Environment.NewLine + str_Mensaje;
                str_Mensaje = "Satisfactorias: " + i_Total.ToString() + Environment.NewLine + str_Mensaje;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = str_Mensaje;
                mdl_INTERNO_ValorDevuelto_Modelo.Objeto = lst_Procesados;

                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Same code scheme as the close progress handler: 1 sets the total, 2 the position and 3
        /// the record text. Errors are ignored.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Mirrors the close completion but writes to the open summary box.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //Cerrar ventana espera
                if (this.g_frm_PE_Esperando_BarraProgreso != null)
                {
                    this.g_frm_PE_Esperando_BarraProgreso.Close();
                    this.g_frm_PE_Esperando_BarraProgreso = null;
                }

                //Obtiene el valor devuelto
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                //Si el mensaje no es nulo o vacio
                if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                {
                    // After a normal DoWork end this text always holds the two count lines.
                    this.g_frm_P_DevolucionPago_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                }
                //Si el listado no es nulo actualiza el formulario que llamo a este
                if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    if (this.g_frm_P_DevolucionPago_Procesos.P_Base_PantallaOrigen != null)
                    {
                        this.g_frm_P_DevolucionPago_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<Int64>)mdl_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                    }
                }

                //Muestra los Registros
                Mostrar_Registros_Totales(this.g_frm_P_DevolucionPago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                //Seteamos la variable a false ya que no es una modificación del formulario
                this.g_frm_P_DevolucionPago_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception mi_excepcion)
            {
                Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_Completed");
            }
            finally
            {
                // Always re-enables the form disabled by Proceso_Abrir.
                this.g_frm_P_DevolucionPago_Procesos.Enabled = true;
            }
        }

        #endregion

        #region Proceso asíncrono de Volcar

        /// <summary>
        /// Same start sequence as the other processes, with the volcar worker, its wait text and
        /// the volcar summary box.
        /// </summary>
        public void Proceso_Volcar()
        {
            try
            {
                this.g_frm_P_DevolucionPago_Procesos.Enabled = false;

                //Crear ventana espera
                this.g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_VOLCANDO_DOCUMENTO());

                //Inicializar tarea asíncrona
                if (this.g_obj_TareaAsincrona_ProcesoVolcar != null)
                {
                    //Mientras esté ejecutándose una tarea no hace nada
                    while (this.g_obj_TareaAsincrona_ProcesoVolcar.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    this.g_obj_TareaAsincrona_ProcesoVolcar = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_ProcesoVolcar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoVolcar_DoWork);
                    this.g_obj_TareaAsincrona_ProcesoVolcar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoVolcar_ProgressChanged);
                    this.g_obj_TareaAsincrona_ProcesoVolcar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoVolcar_Completed);
                    this.g_obj_TareaAsincrona_ProcesoVolcar.WorkerReportsProgress = true;
                }

                //Inicializar caja resumen
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_TextBox_Volcar_Resumen.Text = "";

                //Realizar tarea asíncrona
                this.g_obj_TareaAsincrona_ProcesoVolcar.RunWorkerAsync();

                //Mostrar ventana espera
                this.g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception mi_excepcion) //Para tratar la excepción
            {
                this.g_frm_P_DevolucionPago_Procesos.Enabled = true;

                //Cerrar ventana espera
                if (this.g_frm_PE_Esperando_BarraProgreso != null)
                {
                    this.g_frm_PE_Esperando_BarraProgreso.Close();
                    this.g_frm_PE_Esperando_BarraProgreso = null;
                }

                throw new Control_Errores("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/Proceso_Volcar", true);
            }
        }
        /// <summary>
        /// Volcar process. Both abiertos and cerrados are eligible. For each record it validates,
        /// looks up an existing header to decide between a new volcado and reusing that header,
        /// calls the library's volcar method and, when configured, exports the result. The record
        /// is marked volcado and its scope completed only when every step that runs succeeds.
        /// </summary>
        private void TareaAsincrona_ProcesoVolcar_DoWork(Object sender, DoWorkEventArgs e)
        {
            //Variables
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            Int32 i_Total = 0;
            List<Int64> lst_Procesados = new List<long>();
            Int32 i_TotalErrores = 0;
            String str_Mensaje = "";
            String str_MensajeRegistro = "";
            Int64 lng_idDevolucionesPagos = -1;

            try
            {
                try //Para comprimir el error
                {
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = null;

                    if (this.g_frm_P_DevolucionPago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                    {
                        lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                    }
                    else
                    {
                        lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                    }

                    // Null or empty lists report no records. Otherwise records in either the
                    // abierto or the cerrado state are kept, despite the list's name.
                    if (lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                    {
                        //Carga registros abiertos y cerrados
                        List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS = lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO || m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).ToList();

                        //Documentos abiertos y cerrados
                        if (lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS != null && lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS.Count > 0)
                        {
                            //Actualiza mostrar barra progreso
                            ((BackgroundWorker)sender).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS.Count());

                            // One-based position reported as code 2 and incremented in the finally
                            // block for every record.
                            Int32 i_Contador = 1;

                            //Por cada registro
                            foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS)
                            {
                                // When the export step fails the scope is not completed, so
                                // enlisted work from the volcar call is rolled back with it.
                                using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
                                {
                                    try //Para comprimir el error
                                    {
                                        //Mensaje de registro
                                        str_MensajeRegistro = " ◘ DEVOLUCIÓN DE PAGOS (" + mdl_INTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();

                                        //Almacena el 
                                        lng_idDevolucionesPagos = mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                        //Actualiza mostrar barra progreso
                                        ((BackgroundWorker)sender).ReportProgress(3, str_MensajeRegistro);
                                        ((BackgroundWorker)sender).ReportProgress(2, i_Contador);

                                        //Realiza las validaciones si fuera necesario
                                        INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR = ProcesoVolcar_ValidarDatos(mdl_INTERNO_AUX_Procesos_Modelo);

                                        //Si todo correcto realiza el proceso de almacenar
                                        if (!mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR.TodoCorrecto)
                                        {
                                            i_TotalErrores += 1;
                                            // Validation failure line, followed by a blank line
                                            // like the close process's.
                                            str_Mensaje += str_MensajeRegistro + ", " + mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR.Mensaje + Environment.NewLine + Environment.NewLine;
                                        }
                                        else
                                        {
                                            //Inicializa los listados
                                            List<Int64> lst_idPredefinidosCabecera = new List<long>() { mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera.Value };
                                            // The line above reads IdPredefinidoCabecera.Value.
                                            // With accounting off, validation does not check that
                                            // value, so a null there throws
                                            // InvalidOperationException and the record is counted
                                            // as an internal error.
                                            List<Int64> lst_idPredefinidosFicheros = new List<long>() { Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id };
                                            // These defaults, true and -1, are what the volcar
                                            // call receives when the record has no header yet.
                                            Boolean bol_NuevoVolcado = true;
                                            Int64 lng_idVolcadosCabecera = -1;

                                            //Cuenta cabecera
                                            object obj_DatosContabilidad_Cabecera = Activator.CreateInstance(Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll").GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD));
                                            // Same header lookup as in the open process: record id
                                            // and a list holding the fichero id.
                                            object o = obj_DatosContabilidad_Cabecera.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj_DatosContabilidad_Cabecera, new object[] { mdl_INTERNO_AUX_Procesos_Modelo.Id, lst_idPredefinidosFicheros });
                                            List<CTA_VolcadoCabecera> lst_CTA_VolcadoCabecera = (List<CTA_VolcadoCabecera>)o;
                                            if (lst_CTA_VolcadoCabecera != null && lst_CTA_VolcadoCabecera.Count > 0)
                                            {
                                                //Ya existe un volcado de la cabecera
                                                bol_NuevoVolcado = false;
                                                // A header exists, so its id is reused and
                                                // bol_NuevoVolcado becomes false. Example: a first
                                                // header with id 40 sends 40 and false; no header
                                                // sends -1 and true.
                                                lng_idVolcadosCabecera = lst_CTA_VolcadoCabecera.FirstOrDefault().id;
                                            }

                                            //Realiza el proceso de Volcar
                                            List<Object> lst_Parametros_Volcar = new List<Object>
                                            {
                                                lng_idVolcadosCabecera,
                                                mdl_INTERNO_AUX_Procesos_Modelo.IdEmpresa,
                                                this.g_frm_P_DevolucionPago_Procesos.P_Base_ValoresGenerales.EjercicioActivo.id,
                                                mdl_INTERNO_AUX_Procesos_Modelo.Fecha,
                                                this.g_frm_P_DevolucionPago_Procesos.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(),
                                                Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id,
                                                bol_NuevoVolcado,
                                                lst_idPredefinidosCabecera,
                                                mdl_INTERNO_AUX_Procesos_Modelo.Id,
                                                Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO,
                                                null
                                            };

                                            // The list above gives eleven positional arguments:
                                            // header id, IdEmpresa, the active Ejercicio id, the
                                            // record's Fecha, the Ejercicios_Listado list, fichero
                                            // id, new-volcado flag, predefined-header list, record
                                            // id, option constant and null.
                                            object obj_DatosContabilidad = Activator.CreateInstance(Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll").GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD));
                                            // Invokes the non-public volcar method by name on a
                                            // new instance. The result's Objeto_Auxiliar_3 is read
                                            // later for the export.
                                            object o_3 = obj_DatosContabilidad.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_VOLCAR, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj_DatosContabilidad, lst_Parametros_Volcar.ToArray());
                                            //Obtiene el resultado de la acción
                                            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR_3 = (INTERNO_ValorDevuelto_Modelo)o_3;
                                            //Si todo correcto realiza el proceso de almacenar
                                            if (mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR_3.TodoCorrecto)
                                            {
                                                // Stays true unless the export step below runs and
                                                // fails, in which case the record counts once as an
                                                // error and not as a success.
                                                Boolean bol_Volcar = true;

                                                //Solo exporta a contaplus si procede
                                                if (Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control != null && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion != null && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion.Equals(Variables.G_LNG_VOLCADOEXPORTACION_CONTAPLUS))
                                                {
                                                    // The export runs only when the general Control
                                                    // values exist and idVolcadoExportacion equals
                                                    // G_LNG_VOLCADOEXPORTACION_CONTAPLUS. Otherwise the
                                                    // volcar result alone decides.
                                                    List<Int64> lst_idVolcadosCabecera = new List<long>();
                                                    // Objeto_Auxiliar_3 is taken as the header id to
                                                    // export. A null or blank value leaves the list
                                                    // empty, and the export is still called with the
                                                    // empty list.
                                                    if (mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR_3.Objeto_Auxiliar_3 != null && mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR_3.Objeto_Auxiliar_3.ToString().Trim().Length > 0)
                                                    {
                                                        // Int64.Parse throws on non-numeric text, which
                                                        // counts as an internal error and leaves the scope
                                                        // uncompleted.
                                                        lst_idVolcadosCabecera.Add(Int64.Parse(mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR_3.Objeto_Auxiliar_3.ToString()));
                                                    }

                                                    //Exportar a contaplus
                                                    object obj_DatosContabilidad_Exportar = Activator.CreateInstance(Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll").GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD));
                                                    // The export method takes a single argument, the
                                                    // list of header ids.
                                                    object o_4 = obj_DatosContabilidad_Exportar.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_EXPORTAR_CONTAPLUS, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj_DatosContabilidad_Exportar, new Object[] { lst_idVolcadosCabecera });
                                                    //Obtiene el resultado de la acción
                                                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR_2 = (INTERNO_ValorDevuelto_Modelo)o_4;

                                                    //Si devuelve algo correcto continua si no no
                                                    if (!mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR_2.TodoCorrecto)
                                                    {
                                                        // The export failed, so the success branch below is
                                                        // skipped and the scope is disposed without
                                                        // Complete.
                                                        bol_Volcar = false;
                                                        i_TotalErrores += 1;
                                                        str_Mensaje += str_MensajeRegistro + ", error al Volcar a ContaPlus." + Environment.NewLine;
                                                    }
                                                }

                                                // Reached when the volcar call succeeded and the
                                                // export either was not configured or also
                                                // succeeded.
                                                if (bol_Volcar)
                                                {
                                                    //Aumenta el contador
                                                    i_Total += 1;

                                                    //Añade a la lista los ALMACENADOS
                                                    lst_Procesados.Add(lng_idDevolucionesPagos);

                                                    if (this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                                    {
                                                        if (this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idDevolucionesPagos))
                                                        {
                                                            Int32 i_Index = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idDevolucionesPagos).FirstOrDefault());
                                                            // The record becomes volcado in both cached lists
                                                            // before the scope is completed.
                                                            this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[i_Index].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO;
                                                        }
                                                    }

                                                    if (this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                                    {
                                                        if (this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idDevolucionesPagos))
                                                        {
                                                            Int32 i_Index = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idDevolucionesPagos).FirstOrDefault());
                                                            this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[i_Index].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO;
                                                        }
                                                    }

                                                    //Completa la transacción
                                                    scope.Complete();
                                                }
                                            }
                                            else
                                            {
                                                // The volcar call failed. The library's own Mensaje
                                                // is added, giving a line such as the record line,
                                                // then ", error al Volcar, ", that text and a
                                                // period.
                                                i_TotalErrores += 1;
                                                str_Mensaje += str_MensajeRegistro + ", error al Volcar, " + mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR_3.Mensaje + "." + Environment.NewLine;
                                            }
                                        }
                                    }
                                    catch (Control_Errores)
                                    {
                                        // Both catch paths add the same text for the record and
                                        // count one error.
                                        i_TotalErrores += 1;
                                        str_Mensaje += str_MensajeRegistro + ", error interno al Volcar." + Environment.NewLine;
                                    }
                                    catch (Exception)
                                    {
                                        i_TotalErrores += 1;
                                        str_Mensaje += str_MensajeRegistro + ", error interno al Volcar." + Environment.NewLine;
                                    }
                                    finally
                                    {
                                        //Incrementa el contador
                                        i_Contador += 1;

                                        //Dispose transacción
                                        scope.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The list has records but none of them is abierto or cerrado.
                            str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                        }
                    }
                    else
                    {
                        str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                catch (ThreadAbortException mi_excepcion)
                {
                    Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoVolcar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Control_Errores)
                {
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Exception mi_excepcion)
                {
                    Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoVolcar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
            }
            finally
            {
                // Same summary layout as the other processes. An export failure counts once in
                // "Con error".
                str_Mensaje = "Con error: " + i_TotalErrores.ToString() + Environment.NewLine + str_Mensaje;
                str_Mensaje = "Satisfactorias: " + i_Total.ToString() + Environment.NewLine + str_Mensaje;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = str_Mensaje;
                mdl_INTERNO_ValorDevuelto_Modelo.Objeto = lst_Procesados;

                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Same code scheme as the other progress handlers: 1 sets the total, 2 the position and 3
        /// the text. Errors are ignored.
        /// </summary>
        private void TareaAsincrona_ProcesoVolcar_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Mirrors the other completions but writes to the volcar summary box.
        /// </summary>
        private void TareaAsincrona_ProcesoVolcar_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //Cerrar ventana espera
                if (this.g_frm_PE_Esperando_BarraProgreso != null)
                {
                    this.g_frm_PE_Esperando_BarraProgreso.Close();
                    this.g_frm_PE_Esperando_BarraProgreso = null;
                }

                //Obtiene el valor devuelto
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                //Si el mensaje no es nulo o vacio
                if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                {
                    this.g_frm_P_DevolucionPago_Procesos.Selsaro_TextBox_Volcar_Resumen.Text = mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                }
                //Si el listado no es nulo actualiza el formulario que llamo a este
                if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    if (this.g_frm_P_DevolucionPago_Procesos.P_Base_PantallaOrigen != null)
                    {
                        this.g_frm_P_DevolucionPago_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<Int64>)mdl_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                    }
                }

                //Muestra los Registros
                Mostrar_Registros_Totales(this.g_frm_P_DevolucionPago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                //Seteamos la variable a false ya que no es una modificación del formulario
                this.g_frm_P_DevolucionPago_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception mi_excepcion)
            {
                Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoVolcar_Completed");
            }
            finally
            {
                // Always re-enables the form disabled by Proceso_Volcar.
                this.g_frm_P_DevolucionPago_Procesos.Enabled = true;
            }
        }
        public INTERNO_ValorDevuelto_Modelo ProcesoVolcar_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                //Si contabilidad esta activa el predefinido debe estar informado
                if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                {
                    //Validamos cabecera predefinido
                    if (_mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera == null)
                    {
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO("Clave predefinida para la devolución del pago");
                    }
                }

                // Checked only while the first rule passed, so a record failing both rules shows
                // only the predefined-header message.
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && _mdl_INTERNO_AUX_Procesos_Modelo.Total == 0)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO_VALOR_CERO_NOSEVUELCA();
                }
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception mi_excepcion)
            {
                Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/ProcesoVolcar_ValidarDatos");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        #region Proceso asíncrono de Desvolcar

        /// <summary>
        /// Same start sequence as the other processes, with the desvolcar worker, its wait text and
        /// the desvolcar summary box.
        /// </summary>
        public void Proceso_Desvolcar()
        {
            try
            {
                this.g_frm_P_DevolucionPago_Procesos.Enabled = false;

                //Crear ventana espera
                this.g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_DESVOLCANDO_DOCUMENTO());

                //Inicializar tarea asíncrona
                if (this.g_obj_TareaAsincrona_ProcesoDesvolcar != null)
                {
                    //Mientras esté ejecutándose una tarea no hace nada
                    while (this.g_obj_TareaAsincrona_ProcesoDesvolcar.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    this.g_obj_TareaAsincrona_ProcesoDesvolcar = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_ProcesoDesvolcar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoDesvolcar_DoWork);
                    this.g_obj_TareaAsincrona_ProcesoDesvolcar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoDesvolcar_ProgressChanged);
                    this.g_obj_TareaAsincrona_ProcesoDesvolcar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoDesvolcar_Completed);
                    this.g_obj_TareaAsincrona_ProcesoDesvolcar.WorkerReportsProgress = true;
                }

                //Inicializar caja resumen
                this.g_frm_P_DevolucionPago_Procesos.Selsaro_TextBox_Desvolcar_Resumen.Text = "";

                //Realizar tarea asíncrona
                this.g_obj_TareaAsincrona_ProcesoDesvolcar.RunWorkerAsync();

                //Mostrar ventana espera
                this.g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception mi_excepcion) //Para tratar la excepción
            {
                this.g_frm_P_DevolucionPago_Procesos.Enabled = true;

                //Cerrar ventana espera
                if (this.g_frm_PE_Esperando_BarraProgreso != null)
                {
                    this.g_frm_PE_Esperando_BarraProgreso.Close();
                    this.g_frm_PE_Esperando_BarraProgreso = null;
                }

                throw new Control_Errores("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/Proceso_Desvolcar", true);
            }
        }
        /// <summary>
        /// Desvolcar process. For every volcado record of the chosen list, it looks up the record's
        /// header to get its id and date and then calls the library's desvolcar method. Success
        /// moves the record back to cerrado, not to abierto, in both cached lists.
        /// </summary>
        private void TareaAsincrona_ProcesoDesvolcar_DoWork(Object sender, DoWorkEventArgs e)
        {
            //Variables
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            Int32 i_Total = 0;
            List<Int64> lst_Procesados = new List<long>();
            Int32 i_TotalErrores = 0;
            String str_Mensaje = "";
            String str_MensajeRegistro = "";
            Int64 lng_idDevolucionesPagos = -1;

            try
            {
                try //Para comprimir el error
                {
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = null;

                    if (this.g_frm_P_DevolucionPago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                    {
                        lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                    }
                    else
                    {
                        lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                    }

                    if (lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                    {
                        //Carga registros volcados
                        List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_VOLCADOS = lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO).ToList();

                        //Documentos volcados
                        if (lst_INTERNO_AUX_Procesos_Modelo_VOLCADOS != null && lst_INTERNO_AUX_Procesos_Modelo_VOLCADOS.Count > 0)
                        {
                            //Actualiza mostrar barra progreso
                            ((BackgroundWorker)sender).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_VOLCADOS.Count());

                            // One-based position reported as code 2 and incremented in the finally
                            // block for every record.
                            Int32 i_Contador = 1;

                            //Por cada registro
                            foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_VOLCADOS)
                            {
                                // A failed record leaves this scope without Complete, which rolls
                                // back only that record's enlisted work.
                                using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
                                {
                                    try //Para comprimir el error
                                    {
                                        //Mensaje de registro
                                        str_MensajeRegistro = " ◘ DEVOLUCIÓN DE PAGOS (" + mdl_INTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();

                                        //Almacena el 
                                        lng_idDevolucionesPagos = mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                        //Actualiza mostrar barra progreso
                                        ((BackgroundWorker)sender).ReportProgress(3, str_MensajeRegistro);
                                        ((BackgroundWorker)sender).ReportProgress(2, i_Contador);

                                        //Obtiene el idVolcado cabecera
                                        List<Int64> lst_idPredefinidosFicheros = new List<long>() { Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id };
                                        object obj_DatosContabilidad_Cabecera = Activator.CreateInstance(Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll").GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD));
                                        // Same header lookup as in the other processes. Here the
                                        // first header supplies both the id and the date for the
                                        // desvolcar call.
                                        object o = obj_DatosContabilidad_Cabecera.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj_DatosContabilidad_Cabecera, new object[] { mdl_INTERNO_AUX_Procesos_Modelo.Id, lst_idPredefinidosFicheros });
                                        List<CTA_VolcadoCabecera> lst_CTA_VolcadoCabecera = (List<CTA_VolcadoCabecera>)o;
                                        Int64 lng_idVolcadosCabecera = -1;
                                        // Without a header the id stays -1 and the date stays
                                        // null. The argument list below reads dtt_Fecha.Value,
                                        // which throws InvalidOperationException in that case, so
                                        // such a record is counted as an internal error and
                                        // nothing is sent to the library.
                                        DateTime? dtt_Fecha = null;
                                        if (lst_CTA_VolcadoCabecera != null && lst_CTA_VolcadoCabecera.Count > 0)
                                        {
                                            //Cuenta la cabecera
                                            var mdl_VolcadoCabecera = lst_CTA_VolcadoCabecera.FirstOrDefault();

                                            lng_idVolcadosCabecera = mdl_VolcadoCabecera.id;
                                            // The first header's id and fecha are both used; any
                                            // further headers are ignored.
                                            dtt_Fecha = mdl_VolcadoCabecera.fecha;
                                        }

                                        //Realiza el proceso de Desvolcar
                                        List<Object> lst_Parametros_Deolcar = new List<Object>
                                        {
                                            lng_idVolcadosCabecera,
                                            dtt_Fecha.Value,
                                            this.g_frm_P_DevolucionPago_Procesos.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(),
                                            Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id,
                                            null,
                                            mdl_INTERNO_AUX_Procesos_Modelo.Id,
                                            Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO,
                                            null
                                        };

                                        object obj_DatosContabilidad = Activator.CreateInstance(Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll").GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD));
                                        // The list above gives eight positional arguments: header
                                        // id, header date, the Ejercicios_Listado list, fichero
                                        // id, null, record id, option constant and null.
                                        object o_3 = obj_DatosContabilidad.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_DESVOLCAR, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj_DatosContabilidad, lst_Parametros_Deolcar.ToArray());
                                        //Obtiene el resultado de la acción
                                        INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR = (INTERNO_ValorDevuelto_Modelo)o_3;

                                        //Si todo correcto realiza el proceso de almacenar
                                        if (mdl_INTERNO_ValorDevuelto_Modelo_PROCESOALMACENAR.TodoCorrecto)
                                        {
                                            //Aumenta el contador
                                            i_Total += 1;

                                            //Añade a la lista los ALMACENADOS
                                            lst_Procesados.Add(lng_idDevolucionesPagos);

                                            if (this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                            {
                                                if (this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idDevolucionesPagos))
                                                {
                                                    Int32 i_Index = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idDevolucionesPagos).FirstOrDefault());
                                                    // After a desvolcar the record returns to cerrado in
                                                    // both cached lists, so a later close or open run
                                                    // sees it in that state.
                                                    this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[i_Index].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                }
                                            }

                                            if (this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                            {
                                                if (this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idDevolucionesPagos))
                                                {
                                                    Int32 i_Index = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idDevolucionesPagos).FirstOrDefault());
                                                    this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[i_Index].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                }
                                            }

                                            //Completa la transacción
                                            scope.Complete();
                                        }
                                        else
                                        {
                                            // The library reported failure, so the record stays
                                            // volcado and the scope ends without Complete.
                                            i_TotalErrores += 1;
                                            str_Mensaje += str_MensajeRegistro + ", error al desvolcar." + Environment.NewLine;
                                        }
                                    }
                                    catch (Control_Errores)
                                    {
                                        i_TotalErrores += 1;
                                        str_Mensaje += str_MensajeRegistro + ", error interno al desvolcar." + Environment.NewLine;
                                    }
                                    catch (Exception)
                                    {
                                        i_TotalErrores += 1;
                                        str_Mensaje += str_MensajeRegistro + ", error interno al desvolcar." + Environment.NewLine;
                                    }
                                    finally
                                    {
                                        //Incrementa el contador
                                        i_Contador += 1;

                                        //Dispose transacción
                                        scope.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                        }
                    }
                    else
                    {
                        str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                catch (ThreadAbortException mi_excepcion)
                {
                    Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoDesvolcar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Control_Errores)
                {
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Exception mi_excepcion)
                {
                    Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoDesvolcar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
            }
            finally
            {
                // Same summary layout as the other processes: success count, error count, then the
                // lines for each failed record.
                str_Mensaje = "Con error: " + i_TotalErrores.ToString() + Environment.NewLine + str_Mensaje;
                str_Mensaje = "Satisfactorias: " + i_Total.ToString() + Environment.NewLine + str_Mensaje;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = str_Mensaje;
                mdl_INTERNO_ValorDevuelto_Modelo.Objeto = lst_Procesados;

                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Same code scheme as the other progress handlers: 1 sets the total, 2 the position and 3
        /// the record text. Errors are ignored.
        /// </summary>
        private void TareaAsincrona_ProcesoDesvolcar_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Mirrors the other completions but writes to the desvolcar summary box.
        /// </summary>
        private void TareaAsincrona_ProcesoDesvolcar_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //Cerrar ventana espera
                if (this.g_frm_PE_Esperando_BarraProgreso != null)
                {
                    this.g_frm_PE_Esperando_BarraProgreso.Close();
                    this.g_frm_PE_Esperando_BarraProgreso = null;
                }

                //Obtiene el valor devuelto
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                //Si el mensaje no es nulo o vacio
                if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                {
                    this.g_frm_P_DevolucionPago_Procesos.Selsaro_TextBox_Desvolcar_Resumen.Text = mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                }
                //Si el listado no es nulo actualiza el formulario que llamo a este
                if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    if (this.g_frm_P_DevolucionPago_Procesos.P_Base_PantallaOrigen != null)
                    {
                        this.g_frm_P_DevolucionPago_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<Int64>)mdl_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                    }
                }

                //Muestra los Registros
                Mostrar_Registros_Totales(this.g_frm_P_DevolucionPago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                //Seteamos la variable a false ya que no es una modificación del formulario
                this.g_frm_P_DevolucionPago_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception mi_excepcion)
            {
                Control_Errores.Errores_Log("", mi_excepcion, "P_DevolucionPago_Procesos_Controladora/TareaAsincrona_ProcesoDesvolcar_Completed");
            }
            finally
            {
                // Always re-enables the form disabled by Proceso_Desvolcar, even if the steps
                // above throw.
                this.g_frm_P_DevolucionPago_Procesos.Enabled = true;
            }
        }

        #endregion

        #endregion
    }
}
