/*
 * Moves invoice headers between accounting states: open to closed, closed back to open, open or
 * closed to dumped, and dumped back to closed. Carga_Inicial fills two in-memory record lists on a
 * background thread: BOLSA, loaded with no id filter, and one for the ids the caller selected. A
 * radio button on the form picks which list the counters and every process read. Each process
 * disables the form and runs a BackgroundWorker that handles each eligible record in its own
 * TransactionScope, calling methods of a separately loaded library by reflection and reporting
 * progress with codes 1, 2 and 3. Its completion handler then writes a summary, refreshes the
 * origin screen, recounts and re-enables the form.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Transactions;

using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using Selsaro_Formularios;
using CalraVo._1_Datos;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// One instance serves one P_FacturaCabecera_Procesos form. The constructor stores the form,
    /// and every handler reads its controls and writes its labels and summary boxes. State changes
    /// are kept in the two record lists held here, so the counts shown after a process reflect
    /// these local updates, not a reload from the database.
    /// </summary>
    public class P_FacturaCabecera_Procesos_Controladora
    {
        #region Variables Globales

        /// <summary>
        /// Wait form used only during the initial load. Carga_Inicial creates it; it is closed and
        /// set to null either in that method's catch or when the load completes.
        /// </summary>
        PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Progress form shared by the four processes. Each launcher assigns a fresh one before
        /// starting its worker, and every ProgressChanged handler writes into whatever instance
        /// this field currently holds.
        /// </summary>
        PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso;
        /// <summary>
        /// Created on first use by Proceso_Cerrar and then reused. Its handlers are attached only
        /// at creation, so repeated runs add no duplicate DoWork, ProgressChanged or
        /// RunWorkerCompleted subscriptions.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_ProcesoCerrar;
        /// <summary>
        /// Same create-once pattern for the reopen process, wired to the Abrir handlers.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_ProcesoAbrir;
        /// <summary>
        /// Same create-once pattern for the dump process, wired to the Volcar handlers.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_ProcesoVolcar;
        /// <summary>
        /// Same create-once pattern for the undo-dump process, wired to the Desvolcar handlers.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_ProcesoDesvolcar;

        /// <summary>
        /// Form passed to the constructor. Every method dereferences it without a null check, so
        /// the controller needs a form before any other call.
        /// </summary>
        P_FacturaCabecera_Procesos g_frm_P_FacturaCabecera_Procesos = null;

        COM_FacturasCabecera_Bolsa_Datos g_obj_COM_FacturasCabecera_Bolsa_Datos = new COM_FacturasCabecera_Bolsa_Datos();
        /// <summary>
        /// Data access object whose Obtener_Procesos_LISTADO supplies both record lists during the
        /// initial load.
        /// </summary>
        COM_FacturasCabecera_Datos g_obj_COM_FacturasCabecera_Datos = new COM_FacturasCabecera_Datos();
        COM_Vencimientos_Datos g_obj_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();

        /// <summary>
        /// Items chosen on the origin screen, typed as object. The initial load casts each one to
        /// INTERNO_COM_FacturasCabecera_Listado_Modelo and keeps only its id, so any other item
        /// type makes the cast throw and leaves the selected list null.
        /// </summary>
        List<object> g_lst_Facturas_Seleccionados = null;

        /// <summary>
        /// Records returned by the query with no id filter. After each successful record, the
        /// processes change Estado on its items in place, and the counters read those values
        /// afterwards.
        /// </summary>
        List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = null;
        /// <summary>
        /// Records for the ids the caller selected. It stays null when nothing was selected, and a
        /// process then reports that there are no records whenever this list is the one chosen.
        /// </summary>
        List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = null;

        /// <summary>
        /// Decides which radio button the initial load checks: true selects the BOLSA list, false
        /// the selected list. The field is public, so a caller can change it before the load
        /// completes.
        /// </summary>
        public bool g_bol_UtilizarBolsa_Pordefecto = false;

        #endregion

        #region Constructores

        /// <summary>
        /// Only stores its arguments; no data is fetched until Carga_Inicial runs. Until that
        /// background work finishes, both record lists are null, which Mostrar_Registros_Totales
        /// would show as zeros.
        /// </summary>
        public P_FacturaCabecera_Procesos_Controladora(P_FacturaCabecera_Procesos _frm_P_FacturaCabecera_Procesos, List<object> _lst_Facturas_Seleccionadas, bool _bol_UtilizarBolsa_Pordefecto)
        {
            //Obtenemos el formulario
            this.g_frm_P_FacturaCabecera_Procesos = _frm_P_FacturaCabecera_Procesos;
            // The caller's list reference is kept rather than copied, and it is read only when the
            // initial load's background work runs.
            this.g_lst_Facturas_Seleccionados = _lst_Facturas_Seleccionadas;

            this.g_bol_UtilizarBolsa_Pordefecto = _bol_UtilizarBolsa_Pordefecto;
        }

        #endregion

        #region Carga Inicial

        /// <summary>
        /// Starts the two list queries on a background thread and shows the wait form meanwhile.
        /// This method returns before the data arrives, and the completion handler finishes the
        /// setup.
        /// </summary>
        public void Carga_Inicial()
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());
                // The worker is a local variable, not a field. Its completion handler is the only
                // place the wait form is closed when the load succeeds.
                BackgroundWorker obj_TareaAsincrona_CargarDatos_Carga_Inicial = new BackgroundWorker();
                obj_TareaAsincrona_CargarDatos_Carga_Inicial.DoWork += new DoWorkEventHandler(TareaAsincrona_CargaInicial_DoWork);
                obj_TareaAsincrona_CargarDatos_Carga_Inicial.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargaInicial_Completed);
                // The load reports no progress, so no ProgressChanged handler is attached.
                obj_TareaAsincrona_CargarDatos_Carga_Inicial.WorkerReportsProgress = false;
                // The worker starts before the wait form is shown. When started from the UI
                // thread, the completion event is posted to that thread's message loop and runs
                // only after this method returns, so the close cannot come before Show.
                obj_TareaAsincrona_CargarDatos_Carga_Inicial.RunWorkerAsync();
                g_frm_PE_Esperando.Show();
            }
            catch (Exception ex)
            {
                // If creating the worker or showing the form failed, the wait form is closed and
                // cleared here so no wait window stays open while the error is rethrown.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // Rethrown wrapped in Control_Errores with this method's location string, leaving
                // the handling to the caller.
                throw new Control_Errores("", ex, "P_FacturaCabecera_Procesos_Controladora/Carga_Inicial", true);
            }
        }

        /// <summary>
        /// Runs off the UI thread and only assigns the two list fields. Every exception is caught
        /// here, so the completion handler always runs with whatever lists were assigned before any
        /// failure.
        /// </summary>
        private void TareaAsincrona_CargaInicial_DoWork(object sender, DoWorkEventArgs e)
        {
            // The BOLSA query runs first and is assigned before the selected query starts, so a
            // failure in the second query still leaves the BOLSA list usable.
            try
            {
                //Obtenemos los registros de la bolsa
                g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = g_obj_COM_FacturasCabecera_Datos.Obtener_Procesos_LISTADO(null, true);

                //Obtenemos registros seleccionados
                if (g_lst_Facturas_Seleccionados != null && g_lst_Facturas_Seleccionados.Count > 0)
                {
                    // The selected items are cast, reduced to their ids and passed as the filter,
                    // with false as the second argument, whereas the BOLSA call passes null and
                    // true. Example: selected rows with ids 4, 9 and 12 produce the filter list 4,
                    // 9, 12.
                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = g_obj_COM_FacturasCabecera_Datos.Obtener_Procesos_LISTADO(g_lst_Facturas_Seleccionados.Cast<INTERNO_COM_FacturasCabecera_Listado_Modelo>().ToList().Select(m => m.id).ToList(), false);
                }
            }
            catch (System.Threading.ThreadAbortException exTA)
            {
                // A thread abort is logged with this handler's location; the lists keep whatever
                // was assigned before it happened.
                Control_Errores.Errores_Log("", exTA, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
            }
            catch (Control_Errores)
            {

            }
            catch (Exception ex)
            {
                // Any other failure is only logged. The completion handler still runs and checks a
                // radio button, and the processes later treat a null list as having no records.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
            }
        }

        /// <summary>
        /// Choosing the radio button here also decides which list every later process reads. The
        /// processes check Selsaro_RadioButton_Registros_Bolsa on each run.
        /// </summary>
        private void TareaAsincrona_CargaInicial_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cierre del formulario de espera
            if (g_frm_PE_Esperando != null)
            {
                // The wait form is closed before the radio button is set, so it is gone even if
                // setting the button throws.
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            //Mostramos por defecto los registros
            try
            {
                // The flag comes from the constructor unless it was changed afterwards through the
                // public field.
                if (g_bol_UtilizarBolsa_Pordefecto)
                {
                    g_frm_P_FacturaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked = true;
                }
                else
                {
                    g_frm_P_FacturaCabecera_Procesos.Selsaro_RadioButton_Registros_Seleccionados.Checked = true;
                }
            }
            catch (Exception exC)
            {
                // Logged under a location string that begins with Carga_Inicial, unlike the other
                // handlers in this class, whose strings begin with the class name.
                Control_Errores.Errores_Log("", exC, "Carga_Inicial/TareaAsincrona_CargaInicial_Completed");
            }
        }

        /// <summary>
        /// Recomputes the state counts for one list and writes the same three numbers to each of
        /// the four process tabs. _bol_Bolsa true reads BOLSA; false reads the selected list. The
        /// completion handlers call this with the radio button's current state after each run, so
        /// the labels reflect the in-place Estado updates.
        /// </summary>
        public void Mostrar_Registros_Totales(bool _bol_Bolsa)
        {
            try
            {
                // All counts start at zero and stay there when the chosen list is null, so an
                // unloaded list or an empty selection shows 0 everywhere.
                int int_Total = 0;
                int int_Total_Abiertos = 0;
                int int_Total_Cerrados = 0;
                int int_Total_Volcados = 0;

                if (_bol_Bolsa)
                {
                    if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null)
                    {
                        int_Total = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count;
                        // Estado is compared with == against the three state constants, and a
                        // record matching none of them counts only in the total. Example: five
                        // records, two open, two closed and one with some other Estado, show a
                        // total of 5 with state counts 2, 2 and 0.
                        int_Total_Abiertos = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                        int_Total_Cerrados = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                        int_Total_Volcados = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO).Count();
                    }
                }
                else
                {
                    if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null)
                    {
                        int_Total = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count;
                        int_Total_Abiertos = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                        int_Total_Cerrados = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                        int_Total_Volcados = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO).Count();
                    }
                }

                // The total has a single label, while each state count is repeated on every tab
                // below.
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Registros_Total.Text = int_Total.ToString();

                // Close tab: shows the dumped, closed and open counts, of which Proceso_Cerrar
                // processes only the open ones.
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Volcados.Text = int_Total_Volcados.ToString();
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Cerrados.Text = int_Total_Cerrados.ToString();
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Abiertos.Text = int_Total_Abiertos.ToString();

                // Reopen tab: Proceso_Abrir processes only the closed count shown here.
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Abrir_Total_Volcados.Text = int_Total_Volcados.ToString();
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Abrir_Total_Abiertos.Text = int_Total_Abiertos.ToString();
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Abrir_Total_Cerrados.Text = int_Total_Cerrados.ToString();

                // Dump tab: Proceso_Volcar processes the open and closed records, and those
                // failing its validation are reported as errors.
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Volcar_Total_Volcados.Text = int_Total_Volcados.ToString();
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Volcar_Total_Abiertos.Text = int_Total_Abiertos.ToString();
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Volcar_Total_Cerrados.Text = int_Total_Cerrados.ToString();

                // Undo-dump tab: Proceso_Desvolcar processes only the dumped count.
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Desvolcar_Total_Volcados.Text = int_Total_Volcados.ToString();
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Desvolcar_Total_Abiertos.Text = int_Total_Abiertos.ToString();
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_Label_SinColor_Desvolcar_Total_Cerrados.Text = int_Total_Cerrados.ToString();
            }
            catch (Exception exC)
            {
                // A failure while writing labels is logged and not rethrown, so the completion
                // handlers that call this still reach their finally and re-enable the form.
                Control_Errores.Errores_Log("", exC, "P_FacturaCabecera_Procesos_Controladora/Mostrar_Registros_Totales");
            }
        }

        #endregion

        #region Proceso Cerrar

        /// <summary>
        /// Starts the close run. It disables the form, creates a new progress form, reuses or
        /// creates the worker, clears the close summary box, starts the worker and shows the
        /// progress form. If the worker already exists, the method spins on Application.DoEvents
        /// until it is idle, because RunWorkerAsync on a busy BackgroundWorker throws
        /// InvalidOperationException.
        /// </summary>
        public void Proceso_Cerrar()
        {
            try
            {
                //Bloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = false;

                //Cargamos formulario esperando
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                //Cargamos las Tareas Asincronas
                if (g_obj_TareaAsincrona_ProcesoCerrar != null)
                {
                    while (g_obj_TareaAsincrona_ProcesoCerrar.IsBusy) Application.DoEvents();
                }
                else
                {
                    // First run only: the worker is created here with its three handlers, and the
                    // field keeps it for later runs.
                    g_obj_TareaAsincrona_ProcesoCerrar = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoCerrar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoCerrar_DoWork);
                    g_obj_TareaAsincrona_ProcesoCerrar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoCerrar_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoCerrar_Completed);
                    // Needed because DoWork calls ReportProgress, which throws
                    // InvalidOperationException when this is false.
                    g_obj_TareaAsincrona_ProcesoCerrar.WorkerReportsProgress = true;
                }

                //Reseteamos el resumen
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = "";

                //Lanzamos la tarea y mostramos el formulario de espera
                g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerAsync();
                // Shown after the worker starts. The progress events are posted to the UI thread
                // and handled once this method returns to the message loop.
                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                //Desbloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = true;

                //Cerramos el formulario
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    // When starting failed, this undoes the launcher's visible changes: the form
                    // is re-enabled above, and the progress form is closed and cleared here.
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                // Rethrown as Control_Errores carrying this method's location.
                throw new Control_Errores("", ex, "P_FacturaCabecera_Procesos_Controladora/Proceso_Cerrar", true);
            }
        }

        /// <summary>
        /// Closes every open record of the chosen list, one transaction per record. Each record is
        /// checked by ProcesoCerrar_ValidarDatos, and then the library's close method is invoked by
        /// reflection. On success, Estado is set to closed in both lists and the scope is
        /// completed. The result carries the summary text and the ids that succeeded, for the
        /// completion handler.
        /// </summary>
        private void TareaAsincrona_ProcesoCerrar_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            // Success counter for the summary header, plus the ids closed successfully, which are
            // later handed to the origin screen for refresh.
            int int_Registros_Correctos = 0;
            List<long> lst_idFacturasCabecera = new List<long>();

            int int_Registros_Con_Error = 0;
            // Collects the detail lines for failed records; the finally block later prepends the
            // two counters.
            string str_StringBuilder = "";

            string str_Temp = "";
            // Hold the current record's label and id, so the success path can find the record in
            // both lists and the catch blocks can name it in the summary.
            long lng_idFacturasCabecera = -1;

            try
            {
                // Will hold a reference to one of the two field lists, not a copy, so Estado
                // changes made in the loop below are seen through the field as well.
                List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo = null;

                //Obtenemos los registros que mensionamos
                if (g_frm_P_FacturaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                {
                    lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                }
                else
                {
                    lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                }

                // A null or empty list, or a list with no open records, ends with the no-records
                // message. The finally block still puts the two zero counters above it.
                if (lst_INTERNO_AUX_Procesos_Modelo != null && lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                {
                    //Solo debe aparecer para los registros pendientes
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_Cerrar = lst_INTERNO_AUX_Procesos_Modelo.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).ToList();
                    // The filter builds a new list, so Estado changes made to its items during the
                    // loop never change which records are visited. Example: three open and two
                    // closed records give a run of three.
                    if (lst_INTERNO_AUX_Procesos_Modelo_Cerrar != null && lst_INTERNO_AUX_Procesos_Modelo_Cerrar.Count > 0)
                    {
                        ((BackgroundWorker)(sender)).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_Cerrar.Count);
                        // Code 1, sent just above, sets the bar's total. The counter starts at 1
                        // and is reported with code 2 before each record is handled, so the bar
                        // shows 1 while the first record is being processed.
                        int int_Contador = 1;
                        foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_Cerrar)
                        {
                            // Each record gets its own scope with Required. A record whose scope
                            // is left without Complete does not undo records already committed,
                            // unless an ambient transaction already exists on this thread for all
                            // of them to join.
                            using (TransactionScope transaccion_Cerrar = new TransactionScope(TransactionScopeOption.Required))
                            {
                                try
                                {
                                    //Totales
                                    str_Temp = " ◘ FACTURAS (" + mdl_INTERNO_AUX_Procesos_Modelo.Codigo_String + ") " + mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();
                                    // Label and id are set before the calls that report, validate
                                    // or invoke, so the catch blocks below name the right record.
                                    lng_idFacturasCabecera = mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                    //Mostramos el progreso
                                    ((BackgroundWorker)(sender)).ReportProgress(3, str_Temp);
                                    ((BackgroundWorker)(sender)).ReportProgress(2, int_Contador);

                                    //Validar los datos
                                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_VD = ProcesoCerrar_ValidarDatos(mdl_INTERNO_AUX_Procesos_Modelo);
                                    // A record failing validation is skipped by continue. The
                                    // finally still runs, advancing the counter and disposing the
                                    // scope without Complete, before any library call has been
                                    // made.
                                    if (!mdl_INTERNO_ValorDevuelto_Modelo_VD.TodoCorrecto)
                                    {
                                        int_Registros_Con_Error++;
                                        // Validation failures end with two line breaks and other
                                        // failures with one, so they stand apart in the summary
                                        // box.
                                        str_StringBuilder = str_StringBuilder + str_Temp + ", " + mdl_INTERNO_ValorDevuelto_Modelo_VD.Mensaje + Environment.NewLine + Environment.NewLine;
                                        continue;
                                    }

                                    //Cerrar
                                    List<long> lst_Lineas = new List<long>();
                                    // Argument array for the library's close method, filled by
                                    // position. Invoke maps arguments by position, so the order
                                    // must match that method's parameters.
                                    List<object> lst_Parametros = new List<object>();

                                    //Obtenemos la clave predefinida
                                    if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                                    {
                                        // With the accounting module on, the sign of Total picks
                                        // the predefined key: a negative total uses the _Abono
                                        // key, zero or positive the invoice key. Example: Total
                                        // -40.00 takes IdPredefinidoCabecera_Abono, and Total 0
                                        // takes IdPredefinidoCabecera.
                                        decimal dec_Total_Procesar = mdl_INTERNO_AUX_Procesos_Modelo.Total;
                                        if (dec_Total_Procesar < 0)
                                        {
                                            // Casting a nullable throws when it has no value. With
                                            // the module on, ProcesoCerrar_ValidarDatos has
                                            // already rejected that case for whichever key the
                                            // sign selects.
                                            lst_Lineas.Add((long)mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera_Abono);
                                        }
                                        else
                                        {
                                            lst_Lineas.Add((long)mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera);
                                        }
                                        // Module on: the key list, the invoice id, the option
                                        // constant, and null in the fourth position.
                                        lst_Parametros.Add(lst_Lineas);
                                        lst_Parametros.Add(mdl_INTERNO_AUX_Procesos_Modelo.Id);
                                        lst_Parametros.Add(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX);
                                        lst_Parametros.Add(null);
                                    }
                                    else
                                    {
                                        // Module off: the first position gets null and the second
                                        // -1, and the invoice id travels inside a list in the
                                        // fourth position instead.
                                        List<long> lst_Lineas_Sin = new List<long>();
                                        lst_Lineas_Sin.Add(mdl_INTERNO_AUX_Procesos_Modelo.Id);

                                        lst_Parametros.Add(null);
                                        lst_Parametros.Add(-1);
                                        lst_Parametros.Add(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX);
                                        lst_Parametros.Add(lst_Lineas_Sin);
                                    }

                                    // The library is loaded from a path built as folder,
                                    // backslash, name and .dll, once per record. LoadFrom returns
                                    // the already loaded assembly for a path it loaded before.
                                    Assembly g_asm_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                    // GetType returns null for an unknown type name;
                                    // CreateInstance then throws, and the record's catch counts
                                    // that as an internal error.
                                    Type g_type_frm = g_asm_Libreria.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                    Object obj_Instancia = Activator.CreateInstance(g_type_frm);
                                    // The target is a non-public instance method found by name. If
                                    // no method has that name, GetMethod returns null and the
                                    // Invoke below throws, which the record's catch counts as an
                                    // internal error.
                                    MethodInfo g_typeMethodInfo = obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, BindingFlags.NonPublic | BindingFlags.Instance);
                                    Object[] obj_Parametros = lst_Parametros.ToArray();
                                    // Exceptions raised inside the invoked method arrive wrapped
                                    // in TargetInvocationException, so they reach the general
                                    // catch rather than the Control_Errores one. The cast expects
                                    // the method to return INTERNO_ValorDevuelto_Modelo.
                                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Contabilizar = (INTERNO_ValorDevuelto_Modelo)g_typeMethodInfo.Invoke(obj_Instancia, obj_Parametros);

                                    if (mdl_INTERNO_ValorDevuelto_Modelo_Contabilizar.TodoCorrecto)
                                    {
                                        int_Registros_Correctos++;
                                        // The ids collected here are what the completion handler
                                        // passes to the origin screen as edited records.
                                        lst_idFacturasCabecera.Add(lng_idFacturasCabecera);

                                        //Actualiza la bolsa
                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                        {
                                            // Both lists are updated by id, because either one may
                                            // contain the record. Exists guarantees that the
                                            // lookup on the next line finds a match, so the index
                                            // is never -1.
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idFacturasCabecera))
                                            {
                                                int int_Posicion = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idFacturasCabecera).FirstOrDefault());
                                                // Sets the in-memory state to closed, so the
                                                // counters and later runs in this session treat the
                                                // record as closed without a reload.
                                                g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_Posicion].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                            }
                                        }

                                        //Actualiza los registros
                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                        {
                                            // Same update on the selected list, so switching the
                                            // radio button after a run shows matching states in
                                            // both views.
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idFacturasCabecera))
                                            {
                                                int int_Posicion = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idFacturasCabecera).FirstOrDefault());
                                                g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[int_Posicion].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                            }
                                        }

                                        // Complete marks the scope to commit; the commit itself
                                        // happens when the finally disposes it.
                                        transaccion_Cerrar.Complete();
                                        // continue skips the error count below, but the finally
                                        // still runs first.
                                        continue;
                                    }

                                    int_Registros_Con_Error++;
                                    str_StringBuilder = str_StringBuilder + str_Temp + ", error al cerrar." + Environment.NewLine;
                                }
                                catch (Control_Errores)
                                {
                                    // Control_Errores and any other exception for this record are
                                    // counted the same way: the scope is disposed without
                                    // Complete, and the loop moves on to the next record.
                                    int_Registros_Con_Error++;
                                    str_StringBuilder = str_StringBuilder + str_Temp + ", error interno al cerrar." + Environment.NewLine;
                                }
                                catch (Exception)
                                {
                                    // The exception itself is neither logged nor shown; only the
                                    // record's label reaches the summary.
                                    int_Registros_Con_Error++;
                                    str_StringBuilder = str_StringBuilder + str_Temp + ", error interno al cerrar." + Environment.NewLine;
                                }
                                finally
                                {
                                    //Mostramos el progreso
                                    int_Contador = int_Contador + 1;

                                    //Cerramos la transacion
                                    transaccion_Cerrar.Dispose();
                                }
                            }
                        }
                    }
                    else
                    {
                        // There were records, but none was open, so the detail text becomes the
                        // no-records message.
                        str_StringBuilder = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                else
                {
                    // The chosen list is null or empty.
                    str_StringBuilder = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                }
            }
            catch (System.Threading.ThreadAbortException exTA)
            {
                // A failure outside the per-record handling replaces any detail lines gathered so
                // far with a generic message. The counters keep their values and still appear in
                // the header.
                Control_Errores.Errores_Log("", exTA, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores)
            {
                // A Control_Errores at this level is not logged by this method.
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                //Enviamos los resultados
                str_StringBuilder = "Con error: " + int_Registros_Con_Error.ToString() + Environment.NewLine + str_StringBuilder;
                // The two prepends in this order put Satisfactorias first. Example: 2 successes
                // and 1 failure give the lines Satisfactorias: 2, then Con error: 1, then the
                // failure's detail line.
                str_StringBuilder = "Satisfactorias: " + int_Registros_Correctos.ToString() + Environment.NewLine + str_StringBuilder;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = str_StringBuilder;
                // Objeto is always the id list, possibly empty, because this finally runs on every
                // path.
                mdl_INTERNO_ValorDevuelto_Modelo.Objeto = lst_idFacturasCabecera;

                // Setting e.Result in finally means the completion handler's cast finds a model
                // even after an exception was caught above.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Dispatches on the progress code: 1 sets the bar total, 2 sets the current position, 3
        /// sets the text shown. Example: a run over 3 records sends 1 with 3, then 3 with a label
        /// and 2 with 1, and so on up to 2 with 3.
        /// </summary>
        private void TareaAsincrona_ProcesoCerrar_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The code is compared as text, and any value other than 1, 2 or 3 is ignored.
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    // UserState is parsed from its string form, so codes 1 and 2 need an integer
                    // payload. A parse failure is swallowed by the empty catch below.
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    // Shows the record label that DoWork built for the current invoice.
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork's finally. It closes the progress form, writes the
        /// summary, tells the origin screen which ids changed, recounts the labels for the current
        /// list and clears the modified flag, and it re-enables the form in every case.
        /// </summary>
        private void TareaAsincrona_ProcesoCerrar_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //Cerramos el formulario
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    // Closed first, so the summary and counters appear with the progress window
                    // already gone.
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                //Mostramos el resultado de la actualizacion dentro del formulario
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // An empty or whitespace message leaves the box as the launcher cleared it;
                // otherwise the trimmed text replaces it.
                if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                {
                    this.g_frm_P_FacturaCabecera_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                }

                //Actualizar los datos en la pantalla origen
                if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    // The origin screen is optional; when present, it receives the successful ids
                    // as an Editar action. Because DoWork always sets Objeto, this call happens
                    // even when the id list is empty.
                    if (g_frm_P_FacturaCabecera_Procesos.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_FacturaCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)mdl_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.Editar);
                    }
                }

                //Mostramos que se modificaron los datos en la pantalla
                Mostrar_Registros_Totales(g_frm_P_FacturaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);
                // P_Base_SeModificoDatosPantalla is reset to false after every close run, whatever
                // its outcome.
                g_frm_P_FacturaCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex)
            {
                // A failure here is logged, and the finally still re-enables the form the launcher
                // disabled.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_Completed");
            }
            finally
            {
                //Desbloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = true;
            }
        }

        /// <summary>
        /// Checks one record before closing and returns the first rule it fails. The record must
        /// have summary lines, and with the accounting module on it must have the predefined key
        /// that matches its sign. Example: Total -15 with no _Abono key fails with the abono
        /// message; Total 0 with no invoice key fails with the invoice message.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ProcesoCerrar_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            // Starts as valid. Each rule runs only while no earlier rule has failed, so Mensaje
            // holds a single reason.
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                //si no tiene lineas
                if (!_mdl_INTERNO_AUX_Procesos_Modelo.TieneLineasResumen)
                {
                    // A record with no summary lines stops the checks here.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_FACTURAS_VALIDACION_NOHAYLINEAS();
                }

                //*************************************************
                //Validacion de obligatorios del formulario
                //*************************************************
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // With the module off only the lines rule applies, and the close arguments
                    // then carry no key.
                    if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                    {
                        //Obtenemos la clave predefinida
                        decimal dec_Total_Procesar = _mdl_INTERNO_AUX_Procesos_Modelo.Total;
                        // Zero is not negative, so a zero total needs the invoice key, matching
                        // the branch used when the close arguments are built.
                        if (dec_Total_Procesar < 0)
                        {
                            if (!_mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera_Abono.HasValue)
                            {
                                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO("Clave predefinida para el abono");
                            }
                        }
                        else
                        {
                            if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                            {
                                if (!_mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera.HasValue)
                                {
                                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO("Clave predefinida para la factura");
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // An exception marks the record invalid with a generic message, so the loop skips
                // it instead of stopping the run.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                // Other exceptions are also logged before producing the same generic result.
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Procesos_Controladora/ProcesoCerrar_ValidarDatos");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            //Retorno
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion

        #region Proceso Abrir

        /// <summary>
        /// Starts the reopen run with the same steps as Proceso_Cerrar, using its own worker,
        /// progress text and summary box. It waits on DoEvents while a previous reopen run is still
        /// busy.
        /// </summary>
        public void Proceso_Abrir()
        {
            try
            {
                //Bloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = false;

                //Cargamos formulario esperando
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                //Cargamos las Tareas Asincronas
                if (g_obj_TareaAsincrona_ProcesoAbrir != null)
                {
                    while (g_obj_TareaAsincrona_ProcesoAbrir.IsBusy) Application.DoEvents();
                }
                else
                {
                    // Created on first use with its handlers attached once; later runs reuse it.
                    g_obj_TareaAsincrona_ProcesoAbrir = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoAbrir.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoAbrir_DoWork);
                    g_obj_TareaAsincrona_ProcesoAbrir.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoAbrir_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoAbrir_Completed);
                    g_obj_TareaAsincrona_ProcesoAbrir.WorkerReportsProgress = true;
                }

                //Reseteamos el resumen
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = "";

                //Lanzamos la tarea y mostramos el formulario de espera
                g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerAsync();
                // Shown after the worker starts, as in the other launchers.
                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                //Desbloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = true;

                //Cerramos el formulario
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                // Rethrown as Control_Errores carrying this method's location, after the form was
                // re-enabled and the progress form closed.
                throw new Control_Errores("", ex, "P_FacturaCabecera_Procesos_Controladora/Proceso_Abrir", true);
            }
        }

        /// <summary>
        /// Reopens every closed record of the chosen list, each in its own transaction and with no
        /// validation step. With the accounting module on, it first looks up the invoice's existing
        /// dump headers through the library, then invokes the library's open method by reflection.
        /// On success, Estado goes back to open in both lists.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            int int_Registros_Correctos = 0;
            List<long> lst_idFacturasCabecera = new List<long>();

            int int_Registros_Con_Error = 0;
            string str_StringBuilder = "";

            string str_Temp = "";
            long lng_idFacturaCabecera = -1;

            try
            {
                List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo = null;

                //Obtenemos los registros que mensionamos
                if (g_frm_P_FacturaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                {
                    lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                }
                else
                {
                    lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                }

                // A missing or empty list, or a list with no closed records, gives the no-records
                // message with zero counters.
                if (lst_INTERNO_AUX_Procesos_Modelo != null && lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                {
                    //Solo debe aparecer para los registros cerrados
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_Abrir = lst_INTERNO_AUX_Procesos_Modelo.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).ToList();
                    // Only records whose Estado equals the closed constant are processed; open and
                    // dumped records are left untouched.
                    if (lst_INTERNO_AUX_Procesos_Modelo_Abrir != null && lst_INTERNO_AUX_Procesos_Modelo_Abrir.Count > 0)
                    {
                        ((BackgroundWorker)(sender)).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_Abrir.Count);
                        int int_Contador = 1;
                        foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_Abrir)
                        {
                            // Per-record scope: a failed record is disposed without Complete and
                            // does not affect records already committed.
                            using (TransactionScope transaccion_Abrir = new TransactionScope(TransactionScopeOption.Required))
                            {
                                try
                                {
                                    //Totales
                                    str_Temp = " ◘ FACTURAS (" + mdl_INTERNO_AUX_Procesos_Modelo.Codigo_String + ") " + mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();
                                    // Set before the reflection calls, so any failure below is
                                    // reported with this record's label.
                                    lng_idFacturaCabecera = mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                    //Mostramos el progreso
                                    ((BackgroundWorker)(sender)).ReportProgress(3, str_Temp);
                                    ((BackgroundWorker)(sender)).ReportProgress(2, int_Contador);


                                    //Actualizar 
                                    List<object> lst_Parametros = new List<object>();

                                    //Obtenemos el predefinido para abrir la factura
                                    if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                                    {
                                        List<long> lst_Predefinidos = new List<long>();
                                        // The sign picks the predefined file id for the lookup: a
                                        // negative total uses
                                        // G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA, zero or positive
                                        // uses G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.
                                        if (mdl_INTERNO_AUX_Procesos_Modelo.Total < 0)
                                        {
                                            lst_Predefinidos.Add(Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id);
                                        }
                                        else
                                        {
                                            lst_Predefinidos.Add(Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id);
                                        }

                                        // The library is loaded from the same path. This first
                                        // instance performs the header lookup, and a second
                                        // instance below performs the open.
                                        Assembly g_asm_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                        Type g_type_frm = g_asm_Libreria.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                        Object obj_Instancia = Activator.CreateInstance(g_type_frm);
                                        MethodInfo g_typeMethodInfo = obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.NonPublic | BindingFlags.Instance);
                                        // Lookup arguments: the invoice id and the one-element
                                        // list of predefined file ids.
                                        Object[] obj_Parametros4 = { mdl_INTERNO_AUX_Procesos_Modelo.Id, lst_Predefinidos };
                                        // The cast expects a List of BrireRio.CTA_VolcadoCabecera.
                                        // A null result is allowed and handled below.
                                        List<BrireRio.CTA_VolcadoCabecera> lst_CTA_VolcadoCabecera = (List<BrireRio.CTA_VolcadoCabecera>)g_typeMethodInfo.Invoke(obj_Instancia, obj_Parametros4);

                                        List<long> lst_Lineas = new List<long>();
                                        if (lst_CTA_VolcadoCabecera != null)
                                        {
                                            // Every matching header contributes its
                                            // idPredefinidoFichero. Example: two headers found
                                            // give a two-item list; no header found gives an empty
                                            // list, not null.
                                            lst_Lineas.AddRange(lst_CTA_VolcadoCabecera.Select(m => m.idPredefinidoFichero).ToList());
                                        }

                                        // -1 means no header was found; otherwise the first
                                        // header's id is used.
                                        long lng_IdDocumentoPredefinido = -1;
                                        if (lst_CTA_VolcadoCabecera != null && lst_CTA_VolcadoCabecera.Count > 0)
                                        {
                                            // FirstOrDefault cannot return null here, because
                                            // Count > 0 was checked.
                                            lng_IdDocumentoPredefinido = lst_CTA_VolcadoCabecera.FirstOrDefault().id;
                                        }

                                        // Module on, six arguments: the invoice id, the headers'
                                        // file ids, the header id or -1, the option constant,
                                        // null, and the predefined file id chosen again by the
                                        // sign of Total.
                                        lst_Parametros.Add(mdl_INTERNO_AUX_Procesos_Modelo.Id);
                                        lst_Parametros.Add(lst_Lineas);
                                        lst_Parametros.Add(lng_IdDocumentoPredefinido);
                                        lst_Parametros.Add(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX);
                                        lst_Parametros.Add(null);

                                        if (mdl_INTERNO_AUX_Procesos_Modelo.Total < 0)
                                        {
                                            lst_Parametros.Add(Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id);
                                        }
                                        else
                                        {
                                            lst_Parametros.Add(Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id);
                                        }
                                    }


                                    else
                                    {
                                        // Module off, also six arguments: the invoice id, null,
                                        // -1, the option constant, a list holding the invoice id,
                                        // and -1.
                                        List<long> lst_Lineas = new List<long>();
                                        lst_Lineas.Add(mdl_INTERNO_AUX_Procesos_Modelo.Id);

                                        lst_Parametros.Add(mdl_INTERNO_AUX_Procesos_Modelo.Id);
                                        lst_Parametros.Add(null);
                                        lst_Parametros.Add(-1);
                                        lst_Parametros.Add(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX);
                                        lst_Parametros.Add(lst_Lineas);
                                        lst_Parametros.Add(-1);
                                    }

                                    // A fresh instance is created for the open call, whose method
                                    // name constant differs from the lookup's.
                                    Assembly g_asm_Libreria2 = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                    Type g_type_frm2 = g_asm_Libreria2.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                    Object obj_Instancia2 = Activator.CreateInstance(g_type_frm2);
                                    MethodInfo g_typeMethodInfo2 = obj_Instancia2.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_ABRIR, BindingFlags.NonPublic | BindingFlags.Instance);
                                    Object[] obj_Parametros2 = lst_Parametros.ToArray();
                                    // Exceptions inside the open method arrive as
                                    // TargetInvocationException and end in the general catch as an
                                    // internal error.
                                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Abrir = (INTERNO_ValorDevuelto_Modelo)g_typeMethodInfo2.Invoke(obj_Instancia2, obj_Parametros2);

                                    // On success, the record is set back to open in both the BOLSA
                                    // list and the selected list, and then the scope is completed.
                                    if (mdl_INTERNO_ValorDevuelto_Modelo_Abrir.TodoCorrecto)
                                    {
                                        int_Registros_Correctos++;
                                        lst_idFacturasCabecera.Add(lng_idFacturaCabecera);

                                        //Actualiza la bolsa
                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                        {
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idFacturaCabecera))
                                            {
                                                int int_Posicion = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idFacturaCabecera).FirstOrDefault());
                                                // After this, a later close run in the same session
                                                // picks the record up again, because the close
                                                // filter reads these same items.
                                                g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_Posicion].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                            }
                                        }

                                        //Actualiza los registros
                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                        {
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idFacturaCabecera))
                                            {
                                                int int_Posicion = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idFacturaCabecera).FirstOrDefault());
                                                g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[int_Posicion].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                            }
                                        }

                                        // Complete comes before continue; the finally then
                                        // disposes the scope, which commits it.
                                        transaccion_Abrir.Complete();
                                        continue;
                                    }

                                    // The library's message is not added to the summary line for
                                    // this failure.
                                    int_Registros_Con_Error++;
                                    str_StringBuilder = str_StringBuilder + str_Temp + ", error al abrir." + Environment.NewLine;
                                }
                                catch (Control_Errores)
                                {
                                    // Exceptions count as internal errors, and their detail is
                                    // dropped.
                                    int_Registros_Con_Error++;
                                    str_StringBuilder = str_StringBuilder + str_Temp + ", error interno al abrir." + Environment.NewLine;
                                }
                                catch (Exception)
                                {
                                    int_Registros_Con_Error++;
                                    str_StringBuilder = str_StringBuilder + str_Temp + ", error interno al abrir." + Environment.NewLine;
                                }
                                finally
                                {
                                    //Mostramos el progreso
                                    int_Contador = int_Contador + 1;

                                    //Cerramos la transacion
                                    transaccion_Abrir.Dispose();
                                }
                            }
                        }
                    }
                    else
                    {
                        // There were records, but none was closed.
                        str_StringBuilder = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                else
                {
                    // The chosen list is null or empty.
                    str_StringBuilder = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                }
            }
            catch (System.Threading.ThreadAbortException exTA)
            {
                Control_Errores.Errores_Log("", exTA, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork");
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores)
            {
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork");
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                //Enviamos los resultados
                str_StringBuilder = "Con error: " + int_Registros_Con_Error.ToString() + Environment.NewLine + str_StringBuilder;
                str_StringBuilder = "Satisfactorias: " + int_Registros_Correctos.ToString() + Environment.NewLine + str_StringBuilder;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = str_StringBuilder;
                mdl_INTERNO_ValorDevuelto_Modelo.Objeto = lst_idFacturasCabecera;

                // Always assigned, so the completion handler finds the summary and the id list.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Same code dispatch as the close run's handler, writing to the shared progress form
        /// field.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Completion for the reopen run. It follows the same flow as the close completion but
        /// writes to the reopen summary box.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //Cerramos el formulario
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                //Mostramos el resultado de la actualizacion dentro del formulario
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                {
                    // The trimmed summary goes into the reopen box.
                    this.g_frm_P_FacturaCabecera_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                }

                //Actualizar los datos en la pantalla origen
                if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    if (g_frm_P_FacturaCabecera_Procesos.P_Base_PantallaOrigen != null)
                    {
                        // The successful ids go to the origin screen as edits; the list may be
                        // empty.
                        g_frm_P_FacturaCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)mdl_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.Editar);
                    }
                }

                //Mostramos que se modificaron los datos en la pantalla
                Mostrar_Registros_Totales(g_frm_P_FacturaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);
                // The modified flag is cleared on every completion of this run.
                g_frm_P_FacturaCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_Completed");
            }
            finally
            {
                //Desbloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = true;
            }
        }

        #endregion

        #region Proceso Volcar

        /// <summary>
        /// Starts the dump run with the same steps as the other launchers, clearing the dump
        /// summary box.
        /// </summary>
        public void Proceso_Volcar()
        {
            try
            {
                //Bloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = false;

                //Cargamos formulario esperando
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_VOLCANDO_DOCUMENTO());

                //Cargamos las Tareas Asincronas
                if (g_obj_TareaAsincrona_ProcesoVolcar != null)
                {
                    while (g_obj_TareaAsincrona_ProcesoVolcar.IsBusy) Application.DoEvents();
                }
                else
                {
                    // Created once with its handlers attached; a busy worker from a previous dump
                    // run is waited out before reuse.
                    g_obj_TareaAsincrona_ProcesoVolcar = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoVolcar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoVolcar_DoWork);
                    g_obj_TareaAsincrona_ProcesoVolcar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoVolcar_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoVolcar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoVolcar_Completed);
                    g_obj_TareaAsincrona_ProcesoVolcar.WorkerReportsProgress = true;
                }

                //Reseteamos el resumen
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_TextBox_Volcar_Resumen.Text = "";

                //Lanzamos la tarea y mostramos el formulario de espera
                g_obj_TareaAsincrona_ProcesoVolcar.RunWorkerAsync();
                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                //Desbloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = true;

                //Cerramos el formulario
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                throw new Control_Errores("", ex, "P_FacturaCabecera_Procesos_Controladora/Proceso_Volcar", true);
            }
        }

        /// <summary>
        /// Dumps every open or closed record of the chosen list. For each record it validates with
        /// ProcesoVolcar_ValidarDatos, picks keys by the sign of Total, looks up an existing dump
        /// header to choose between a new and a repeated dump, and invokes the library's dump
        /// method. When the configured export applies, it also invokes the export method. Only when
        /// both succeed are the states set to dumped and the scope completed.
        /// </summary>
        private void TareaAsincrona_ProcesoVolcar_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            int int_Registros_Correctos = 0;
            List<long> lst_idFacturasCabecera = new List<long>();

            int int_Registros_Con_Error = 0;
            string str_StringBuilder = "";

            string str_Temp = "";
            // Id of the record in progress, used by the lambdas that find it in both lists.
            long lng_idFacturasCabecera = -1;

            try
            {
                List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo = null;

                //Obtenemos los registros que mensionamos
                if (g_frm_P_FacturaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                {
                    lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                }
                else
                {
                    lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                }

                if (lst_INTERNO_AUX_Procesos_Modelo != null && lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                {
                    //Solo debe aparecer para los registros pendientes, cerrados
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_Cerrar = lst_INTERNO_AUX_Procesos_Modelo.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO || m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).ToList();
                    // Open and closed records both qualify, so a record can be dumped without
                    // being closed first. Example: two open, one closed and one dumped record give
                    // three records to process.
                    if (lst_INTERNO_AUX_Procesos_Modelo_Cerrar != null && lst_INTERNO_AUX_Procesos_Modelo_Cerrar.Count > 0)
                    {
                        ((BackgroundWorker)(sender)).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_Cerrar.Count);
                        int int_Contador = 1;
                        foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_Cerrar)
                        {
                            // A record's dump and export share one scope. When the export fails
                            // the scope is left uncompleted, so the dump work enlisted in it is
                            // not committed.
                            using (TransactionScope transaccion_Cerrar = new TransactionScope(TransactionScopeOption.Required))
                            {
                                try
                                {
                                    //Totales
                                    str_Temp = " ◘ FACTURAS (" + mdl_INTERNO_AUX_Procesos_Modelo.Codigo_String + ") " + mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();
                                    lng_idFacturasCabecera = mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                    //Mostramos el progreso
                                    ((BackgroundWorker)(sender)).ReportProgress(3, str_Temp);
                                    ((BackgroundWorker)(sender)).ReportProgress(2, int_Contador);

                                    //Validar los datos
                                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_VD = ProcesoVolcar_ValidarDatos(mdl_INTERNO_AUX_Procesos_Modelo);
                                    // Validation failures, a zero total among them, skip the
                                    // record before any library call is made.
                                    if (!mdl_INTERNO_ValorDevuelto_Modelo_VD.TodoCorrecto)
                                    {
                                        int_Registros_Con_Error++;
                                        str_StringBuilder = str_StringBuilder + str_Temp + ", " + mdl_INTERNO_ValorDevuelto_Modelo_VD.Mensaje + Environment.NewLine + Environment.NewLine;
                                        continue;
                                    }

                                    //Volcar
                                    List<long> lst_Lineas = new List<long>();
                                    // Lineas holds the predefined key and Predefinidos the
                                    // predefined file id, both chosen by the sign of Total.
                                    List<long> lst_Predefinidos = new List<long>();
                                    List<object> lst_Parametros = new List<object>();

                                    //Obtenemos la clave predefinida
                                    decimal dec_Total_Procesar2 = mdl_INTERNO_AUX_Procesos_Modelo.Total;
                                    // Unlike the close run, this choice does not depend on the
                                    // accounting module flag. The casts below throw on an empty
                                    // nullable, and validation rejects that case only when the
                                    // module is on; with it off, an empty key ends in the general
                                    // catch as an internal error. Example: Total 120 uses
                                    // IdPredefinidoCabecera and the FACTURASDECOMPRA file id.
                                    if (dec_Total_Procesar2 < 0)
                                    {
                                        lst_Lineas.Add((long)mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera_Abono);
                                        lst_Predefinidos.Add(Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id);
                                    }
                                    else
                                    {
                                        lst_Lineas.Add((long)mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera);
                                        lst_Predefinidos.Add(Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id);
                                    }

                                    //Obtenemos el documento ya predefinido, si no existe es un volcado nuevo
                                    bool bol_Nuevo_Volcado = true;
                                    // Default: a new dump with no header id. An existing header
                                    // found below changes both values.
                                    long lng_CTA_VolcadoCabecera_id = -1;
                                    // First library instance, used only to look up existing dump
                                    // headers for this invoice and file id.
                                    Assembly g_asm_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                    Type g_type_frm = g_asm_Libreria.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                    Object obj_Instancia = Activator.CreateInstance(g_type_frm);
                                    MethodInfo g_typeMethodInfo = obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.NonPublic | BindingFlags.Instance);
                                    Object[] obj_Parametros4 = { mdl_INTERNO_AUX_Procesos_Modelo.Id, lst_Predefinidos };
                                    List<BrireRio.CTA_VolcadoCabecera> lst_CTA_VolcadoCabecera = (List<BrireRio.CTA_VolcadoCabecera>)g_typeMethodInfo.Invoke(obj_Instancia, obj_Parametros4);
                                    // A non-empty result means the record was dumped before, so
                                    // the dump call gets false for the new flag and the first
                                    // header's id.
                                    if (lst_CTA_VolcadoCabecera != null && lst_CTA_VolcadoCabecera.Count > 0)
                                    {
                                        bol_Nuevo_Volcado = false;
                                        lng_CTA_VolcadoCabecera_id = lst_CTA_VolcadoCabecera.FirstOrDefault().id;
                                    }

                                    // Second instance, used for the dump call itself.
                                    Assembly g_asm_Libreria2 = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                    Type g_type_frm2 = g_asm_Libreria2.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                    Object obj_Instancia2 = Activator.CreateInstance(g_type_frm2);
                                    MethodInfo g_typeMethodInfo2 = obj_Instancia2.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_VOLCAR, BindingFlags.NonPublic | BindingFlags.Instance);
                                    // Eleven arguments by position: the header id or -1, the
                                    // company id, the active fiscal year id from the form's
                                    // general values, the invoice date, all fiscal years as a new
                                    // list, the file id by sign, the new-dump flag, the key list,
                                    // the invoice id, the option constant and null.
                                    Object[] obj_Parametros2 = { lng_CTA_VolcadoCabecera_id, mdl_INTERNO_AUX_Procesos_Modelo.IdEmpresa, ((P_Base)this.g_frm_P_FacturaCabecera_Procesos).P_Base_ValoresGenerales.EjercicioActivo.id, mdl_INTERNO_AUX_Procesos_Modelo.Fecha, ((P_Base)this.g_frm_P_FacturaCabecera_Procesos).P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), mdl_INTERNO_AUX_Procesos_Modelo.Total < 0 ? Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id : Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id, bol_Nuevo_Volcado, lst_Lineas, mdl_INTERNO_AUX_Procesos_Modelo.Id, Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX, null };
                                    // Exceptions inside the dump method come wrapped in
                                    // TargetInvocationException and reach the general catch.
                                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Volcar = (INTERNO_ValorDevuelto_Modelo)g_typeMethodInfo2.Invoke(obj_Instancia2, obj_Parametros2);

                                    //Generacion de exportación
                                    if (mdl_INTERNO_ValorDevuelto_Modelo_Volcar.TodoCorrecto)
                                    {
                                        // Starts as true; only a failed export clears it. The
                                        // export step runs only when the global control record
                                        // exists, has an idVolcadoExportacion, and that value
                                        // equals the export constant tested below; otherwise a
                                        // successful dump alone is enough.
                                        bool bol_Correcto = true;

                                        //Exportación para ContaPlus
                                        if (Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control != null && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion != null && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion.Equals(Variables.G_LNG_VOLCADOEXPORTACION_CONTAPLUS))
                                        {
                                            //Obtenemos el temporal
                                            List<long> lst_lng_VolcadoTemporal_Id = new List<long>();
                                            // The dump result's Objeto_Auxiliar_3 is parsed into
                                            // the list passed to the export. When it is null or
                                            // blank, the export receives an empty list. long.Parse
                                            // throws on non-numeric text, which the record's catch
                                            // reports as an internal error.
                                            if (mdl_INTERNO_ValorDevuelto_Modelo_Volcar.Objeto_Auxiliar_3 != null && mdl_INTERNO_ValorDevuelto_Modelo_Volcar.Objeto_Auxiliar_3.ToString().Trim().Length > 0)
                                            {
                                                lst_lng_VolcadoTemporal_Id.Add(long.Parse(mdl_INTERNO_ValorDevuelto_Modelo_Volcar.Objeto_Auxiliar_3.ToString()));
                                            }

                                            Assembly g_asm_Libreria3 = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                            Type g_type_frm3 = g_asm_Libreria3.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                            Object obj_Instancia3 = Activator.CreateInstance(g_type_frm3);
                                            // Third instance, bound to the export method name
                                            // constant.
                                            MethodInfo g_typeMethodInfo3 = obj_Instancia3.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_EXPORTAR_CONTAPLUS, BindingFlags.NonPublic | BindingFlags.Instance);
                                            Object[] obj_Parametros3 = { lst_lng_VolcadoTemporal_Id };
                                            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Exportar_ContaPlus = (INTERNO_ValorDevuelto_Modelo)g_typeMethodInfo3.Invoke(obj_Instancia3, obj_Parametros3);

                                            // An export failure counts as this record's only error
                                            // and leaves bol_Correcto false, so the scope is never
                                            // completed and the states stay unchanged.
                                            if (!mdl_INTERNO_ValorDevuelto_Modelo_Exportar_ContaPlus.TodoCorrecto)
                                            {
                                                bol_Correcto = false;
                                                int_Registros_Con_Error++;
                                                str_StringBuilder = str_StringBuilder + str_Temp + ", error al Volcar a ContaPlus." + Environment.NewLine;
                                            }
                                        }

                                        // Reached after a successful dump when no export was
                                        // required or the export succeeded.
                                        if (bol_Correcto)
                                        {
                                            int_Registros_Correctos++;
                                            lst_idFacturasCabecera.Add(lng_idFacturasCabecera);

                                            //Actualiza la bolsa
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                            {
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idFacturasCabecera))
                                                {
                                                    int int_Posicion = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idFacturasCabecera).FirstOrDefault());
                                                    // Dumped is the resulting state, and a later dump
                                                    // run in this session skips the record, because its
                                                    // filter takes only open and closed records.
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_Posicion].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO;
                                                }
                                            }

                                            //Actualiza los registros
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                            {
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idFacturasCabecera))
                                                {
                                                    int int_Posicion = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idFacturasCabecera).FirstOrDefault());
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[int_Posicion].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO;
                                                }
                                            }

                                            // Commits the dump together with any export.
                                            transaccion_Cerrar.Complete();
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // Dump failure: the library's Mensaje is appended to the
                                        // line, so the library's own reason appears in the
                                        // summary.
                                        int_Registros_Con_Error++;
                                        str_StringBuilder = str_StringBuilder + str_Temp + ", error al Volcar, " + mdl_INTERNO_ValorDevuelto_Modelo_Volcar.Mensaje + "." + Environment.NewLine;
                                    }
                                }
                                catch (Control_Errores)
                                {
                                    // As in the other runs, exceptions become an internal-error
                                    // line with no detail.
                                    int_Registros_Con_Error++;
                                    str_StringBuilder = str_StringBuilder + str_Temp + ", error interno al Volcar." + Environment.NewLine;
                                }
                                catch (Exception)
                                {
                                    int_Registros_Con_Error++;
                                    str_StringBuilder = str_StringBuilder + str_Temp + ", error interno al Volcar." + Environment.NewLine;
                                }
                                finally
                                {
                                    //Mostramos el progreso
                                    int_Contador = int_Contador + 1;

                                    //Cerramos la transacion
                                    transaccion_Cerrar.Dispose();
                                }
                            }
                        }
                    }
                    else
                    {
                        // There were records, but none was open or closed.
                        str_StringBuilder = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                else
                {
                    // The chosen list is null or empty.
                    str_StringBuilder = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                }
            }
            catch (System.Threading.ThreadAbortException exTA)
            {
                Control_Errores.Errores_Log("", exTA, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoVolcar_DoWork");
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores)
            {
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoVolcar_DoWork");
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                //Enviamos los resultados
                str_StringBuilder = "Con error: " + int_Registros_Con_Error.ToString() + Environment.NewLine + str_StringBuilder;
                // The counters are prepended as in the other runs. A record whose export failed is
                // counted once, under errors.
                str_StringBuilder = "Satisfactorias: " + int_Registros_Correctos.ToString() + Environment.NewLine + str_StringBuilder;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = str_StringBuilder;
                mdl_INTERNO_ValorDevuelto_Modelo.Objeto = lst_idFacturasCabecera;

                // Always assigned, so the completion handler finds the summary and the dumped ids.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Progress dispatch for the dump worker, using the same three codes.
        /// </summary>
        private void TareaAsincrona_ProcesoVolcar_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Completion for the dump run. It writes the dump summary box and refreshes the origin
        /// screen with the dumped ids.
        /// </summary>
        private void TareaAsincrona_ProcesoVolcar_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //Cerramos el formulario
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                //Mostramos el resultado de la actualizacion dentro del formulario
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                {
                    // The trimmed summary goes into the dump box.
                    this.g_frm_P_FacturaCabecera_Procesos.Selsaro_TextBox_Volcar_Resumen.Text = mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                }

                //Actualizar los datos en la pantalla origen
                if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    if (g_frm_P_FacturaCabecera_Procesos.P_Base_PantallaOrigen != null)
                    {
                        // The dumped ids go to the origin screen as edits; the list may be empty.
                        g_frm_P_FacturaCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)mdl_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.Editar);
                    }
                }

                //Mostramos que se modificaron los datos en la pantalla
                Mostrar_Registros_Totales(g_frm_P_FacturaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);
                // The modified flag is cleared on every completion of this run.
                g_frm_P_FacturaCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoVolcar_Completed");
            }
            finally
            {
                //Desbloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = true;
            }
        }

        /// <summary>
        /// Dump validation: summary lines are required, a zero total is rejected, and with the
        /// accounting module on the key matching the sign must exist. The first failure wins.
        /// Example: Total 0 with lines fails with the zero-value message before keys are checked;
        /// Total -3 with no _Abono key fails with the abono message.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ProcesoVolcar_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                //si no tiene lineas
                if (!_mdl_INTERNO_AUX_Procesos_Modelo.TieneLineasResumen)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_FACTURAS_VALIDACION_NOHAYLINEAS();
                }

                //importe es cero
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && _mdl_INTERNO_AUX_Procesos_Modelo.Total.Equals(0))
                {
                    // Total.Equals(0) compares the total numerically with zero; any negative or
                    // positive total passes this rule.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO_VALOR_CERO_NOSEVUELCA();
                }

                //*************************************************
                //Validacion de obligatorios del formulario
                //*************************************************
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // With the module off this check is skipped, although the dump loop still
                    // casts the keys.
                    if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                    {
                        //Obtenemos la clave predefinida
                        decimal dec_Total_Procesar = _mdl_INTERNO_AUX_Procesos_Modelo.Total;
                        if (dec_Total_Procesar < 0)
                        {
                            if (!_mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera_Abono.HasValue)
                            {
                                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO("Clave predefinida para el abono");
                            }
                        }
                        else
                        {
                            if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                            {
                                if (!_mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera.HasValue)
                                {
                                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO("Clave predefinida para la factura");
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // An exception marks the record invalid with a generic message, so the run
                // continues with the next record.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                // Other exceptions are logged as well before producing the same generic result.
                Control_Errores.Errores_Log("", exc, "P_FacturaCabecera_Procesos_Controladora/ProcesoVolcar_ValidarDatos");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            //Retorno
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        #region Proceso Desvolcar

        /// <summary>
        /// Starts the undo-dump run with the same steps as the other launchers, using its own
        /// worker and summary box.
        /// </summary>
        public void Proceso_Desvolcar()
        {
            try
            {
                //Bloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = false;

                //Cargamos formulario esperando
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_DESVOLCANDO_DOCUMENTO());

                //Cargamos las Tareas Asincronas
                if (g_obj_TareaAsincrona_ProcesoDesvolcar != null)
                {
                    while (g_obj_TareaAsincrona_ProcesoDesvolcar.IsBusy) Application.DoEvents();
                }
                else
                {
                    // Created once; it is reused after any previous undo-dump run has finished.
                    g_obj_TareaAsincrona_ProcesoDesvolcar = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoDesvolcar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoDesvolcar_DoWork);
                    g_obj_TareaAsincrona_ProcesoDesvolcar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoDesvolcar_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoDesvolcar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoDesvolcar_Completed);
                    g_obj_TareaAsincrona_ProcesoDesvolcar.WorkerReportsProgress = true;
                }

                //Reseteamos el resumen
                this.g_frm_P_FacturaCabecera_Procesos.Selsaro_TextBox_Desvolcar_Resumen.Text = "";

                //Lanzamos la tarea y mostramos el formulario de espera
                g_obj_TareaAsincrona_ProcesoDesvolcar.RunWorkerAsync();
                // Shown after the worker starts, as in the other launchers.
                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                //Desbloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = true;

                //Cerramos el formulario
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                // Rethrown as Control_Errores carrying this method's location, after the form was
                // re-enabled and the progress form closed.
                throw new Control_Errores("", ex, "P_FacturaCabecera_Procesos_Controladora/Proceso_Desvolcar", true);
            }
        }

        /// <summary>
        /// Undoes the dump of every dumped record in the chosen list, each in its own scope and
        /// with no validation step. It looks up the record's dump header by invoice id and by the
        /// file id chosen by sign, then passes that header's id and date to the library's undo
        /// method. On success, the record goes back to closed, not to open.
        /// </summary>
        private void TareaAsincrona_ProcesoDesvolcar_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            int int_Registros_Correctos = 0;
            List<long> lst_idFacturasCabecera = new List<long>();

            int int_Registros_Con_Error = 0;
            string str_StringBuilder = "";

            string str_Temp = "";
            // Id of the record in progress, used by the lambdas that find it in both lists.
            long lng_idFacturaCabecera = -1;

            try
            {
                List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo = null;

                //Obtenemos los registros que mensionamos
                if (g_frm_P_FacturaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                {
                    lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                }
                else
                {
                    lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                }

                // A null or empty list gives the no-records message.
                if (lst_INTERNO_AUX_Procesos_Modelo != null && lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                {
                    //Solo debe aparecer para los registros volcados
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_Volcar = lst_INTERNO_AUX_Procesos_Modelo.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO).ToList();
                    // Only dumped records are processed; open and closed records are left as they
                    // are.
                    if (lst_INTERNO_AUX_Procesos_Modelo_Volcar != null && lst_INTERNO_AUX_Procesos_Modelo_Volcar.Count > 0)
                    {
                        ((BackgroundWorker)(sender)).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_Volcar.Count);
                        int int_Contador = 1;
                        foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_Volcar)
                        {
                            // Per-record scope, disposed in the finally and completed only on
                            // success.
                            using (TransactionScope transaccion_Volcar = new TransactionScope(TransactionScopeOption.Required))
                            {
                                try
                                {
                                    //Totales
                                    str_Temp = " ◘ FACTURAS (" + mdl_INTERNO_AUX_Procesos_Modelo.Codigo_String + ") " + mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();
                                    // Set before the library calls, so failures are reported with
                                    // this record's label.
                                    lng_idFacturaCabecera = mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                    //Mostramos el progreso
                                    ((BackgroundWorker)(sender)).ReportProgress(3, str_Temp);
                                    ((BackgroundWorker)(sender)).ReportProgress(2, int_Contador);

                                    //Desvolcar
                                    List<long> lst_Predefinidos = new List<long>();
                                    // File id by sign: a negative total uses the ABONOSENCOMPRA
                                    // id, zero or positive the FACTURASDECOMPRA id. The same
                                    // choice is made again in the undo arguments.
                                    if (mdl_INTERNO_AUX_Procesos_Modelo.Total < 0)
                                    {
                                        lst_Predefinidos.Add(Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id);
                                    }
                                    else
                                    {
                                        lst_Predefinidos.Add(Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id);
                                    }

                                    Assembly g_asm_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                    Type g_type_frm = g_asm_Libreria.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                    Object obj_Instancia = Activator.CreateInstance(g_type_frm);
                                    // Lookup of existing dump headers, the same call the dump and
                                    // reopen runs use.
                                    MethodInfo g_typeMethodInfo = obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.NonPublic | BindingFlags.Instance);
                                    Object[] obj_Parametros4 = { mdl_INTERNO_AUX_Procesos_Modelo.Id, lst_Predefinidos };
                                    // The cast expects a List of BrireRio.CTA_VolcadoCabecera, and
                                    // null is handled below.
                                    List<BrireRio.CTA_VolcadoCabecera> lst_CTA_VolcadoCabecera = (List<BrireRio.CTA_VolcadoCabecera>)g_typeMethodInfo.Invoke(obj_Instancia, obj_Parametros4);

                                    // -1 and null mark that no header was found.
                                    long lng_IdDocumentoPredefinido = -1;
                                    DateTime? dt_FechaDocumentoPredefinido = null;
                                    // The first header found supplies both the id and the date.
                                    if (lst_CTA_VolcadoCabecera != null && lst_CTA_VolcadoCabecera.Count > 0)
                                    {
                                        BrireRio.CTA_VolcadoCabecera mdl_CTA_VolcadoCabecera = lst_CTA_VolcadoCabecera.FirstOrDefault();

                                        lng_IdDocumentoPredefinido = mdl_CTA_VolcadoCabecera.id;
                                        // The header date is kept as a nullable, so the case with
                                        // no header can be told apart.
                                        dt_FechaDocumentoPredefinido = mdl_CTA_VolcadoCabecera.fecha;
                                    }

                                    //Nos desvolcamos para poder actualizar
                                    Assembly g_asm_Libreria2 = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                    Type g_type_frm2 = g_asm_Libreria2.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                    Object obj_Instancia2 = Activator.CreateInstance(g_type_frm2);
                                    MethodInfo g_typeMethodInfo2 = obj_Instancia2.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_DESVOLCAR, BindingFlags.NonPublic | BindingFlags.Instance);
                                    // Eight arguments by position: the header id, the header date,
                                    // all fiscal years, the file id by sign, null, the invoice id,
                                    // the option constant and null. Reading Value on a null date
                                    // throws InvalidOperationException, so a dumped record with no
                                    // header found is reported as an internal error instead of
                                    // reaching the library.
                                    Object[] obj_Parametros2 = { lng_IdDocumentoPredefinido, dt_FechaDocumentoPredefinido.Value, ((P_Base)this.g_frm_P_FacturaCabecera_Procesos).P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), mdl_INTERNO_AUX_Procesos_Modelo.Total < 0 ? Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id : Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id, null, mdl_INTERNO_AUX_Procesos_Modelo.Id, Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX, null };
                                    // Exceptions from the undo method arrive wrapped in
                                    // TargetInvocationException.
                                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Desvolcar = (INTERNO_ValorDevuelto_Modelo)g_typeMethodInfo2.Invoke(obj_Instancia2, obj_Parametros2);

                                    // Success returns the record to closed in both lists, which
                                    // makes it eligible again for the reopen and dump runs, and
                                    // then commits.
                                    if (mdl_INTERNO_ValorDevuelto_Modelo_Desvolcar.TodoCorrecto)
                                    {
                                        int_Registros_Correctos++;
                                        lst_idFacturasCabecera.Add(lng_idFacturaCabecera);

                                        //Actualiza la bolsa
                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                        {
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idFacturaCabecera))
                                            {
                                                int int_Posicion = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idFacturaCabecera).FirstOrDefault());
                                                // Closed, not open, is the state given back by this
                                                // run.
                                                g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_Posicion].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                            }
                                        }

                                        //Actualiza los registros
                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                        {
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idFacturaCabecera))
                                            {
                                                int int_Posicion = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idFacturaCabecera).FirstOrDefault());
                                                g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[int_Posicion].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                            }
                                        }

                                        // Complete before continue; the finally then disposes the
                                        // scope and commits.
                                        transaccion_Volcar.Complete();
                                        continue;
                                    }

                                    // The library's message is not included here.
                                    int_Registros_Con_Error++;
                                    str_StringBuilder = str_StringBuilder + str_Temp + ", error al desvolcar." + Environment.NewLine;
                                }
                                catch (Control_Errores)
                                {
                                    int_Registros_Con_Error++;
                                    str_StringBuilder = str_StringBuilder + str_Temp + ", error interno al desvolcar." + Environment.NewLine;
                                }
                                catch (Exception)
                                {
                                    // Exceptions become an internal-error line with no detail.
                                    int_Registros_Con_Error++;
                                    str_StringBuilder = str_StringBuilder + str_Temp + ", error interno al desvolcar." + Environment.NewLine;
                                }
                                finally
                                {
                                    //Mostramos el progreso
                                    int_Contador = int_Contador + 1;

                                    //Cerramos la transacion
                                    transaccion_Volcar.Dispose();
                                }
                            }
                        }
                    }
                    else
                    {
                        // There were records, but none was dumped.
                        str_StringBuilder = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                else
                {
                    // The chosen list is null or empty.
                    str_StringBuilder = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                }
            }
            catch (System.Threading.ThreadAbortException exTA)
            {
                Control_Errores.Errores_Log("", exTA, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoDesvolcar_DoWork");
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores)
            {
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoDesvolcar_DoWork");
                str_StringBuilder = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                //Enviamos los resultados
                str_StringBuilder = "Con error: " + int_Registros_Con_Error.ToString() + Environment.NewLine + str_StringBuilder;
                // The counters are prepended in the same order as in the other runs,
                // Satisfactorias first.
                str_StringBuilder = "Satisfactorias: " + int_Registros_Correctos.ToString() + Environment.NewLine + str_StringBuilder;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = str_StringBuilder;
                mdl_INTERNO_ValorDevuelto_Modelo.Objeto = lst_idFacturasCabecera;

                // Always assigned, so the completion handler finds the summary and the id list.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Progress dispatch for the undo-dump worker, using the same three codes.
        /// </summary>
        private void TareaAsincrona_ProcesoDesvolcar_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Completion for the undo-dump run. It writes the undo summary box, refreshes the origin
        /// screen, recounts and re-enables the form.
        /// </summary>
        private void TareaAsincrona_ProcesoDesvolcar_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //Cerramos el formulario
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                //Mostramos el resultado de la actualizacion dentro del formulario
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                {
                    // The trimmed summary goes into the undo-dump box.
                    this.g_frm_P_FacturaCabecera_Procesos.Selsaro_TextBox_Desvolcar_Resumen.Text = mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                }

                //Actualizar los datos en la pantalla origen
                if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    if (g_frm_P_FacturaCabecera_Procesos.P_Base_PantallaOrigen != null)
                    {
                        // The ids whose dump was undone go to the origin screen as edits; the list
                        // may be empty.
                        g_frm_P_FacturaCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)mdl_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.Editar);
                    }
                }

                //Mostramos que se modificaron los datos en la pantalla
                Mostrar_Registros_Totales(g_frm_P_FacturaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);
                // The modified flag is cleared on every completion of this run.
                g_frm_P_FacturaCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex)
            {
                // Logged only; the finally re-enables the form the launcher disabled.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoDesvolcar_Completed");
            }
            finally
            {
                //Desbloquear la pantalla
                g_frm_P_FacturaCabecera_Procesos.Enabled = true;
            }
        }

        #endregion
    }
}
