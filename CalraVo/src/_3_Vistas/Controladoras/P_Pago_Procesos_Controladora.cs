/*
 * Runs four batch accounting actions over payment records held in memory: closing open ones,
 * reopening closed ones, posting (volcar) open or closed ones, and reversing posted ones back to
 * closed. Carga_Inicial fills two lists on a background worker, one from a general query and one
 * from the ids the caller selected. A radio button on the form then decides which of the two lists
 * every action reads. Each Proceso_ method disables the form and starts a reused BackgroundWorker
 * whose DoWork walks the matching records, one transaction per record, calls the accounting
 * library through reflection and, on success, rewrites the record's Estado in both lists. The
 * worker's ProgressChanged handler feeds a shared progress dialog, and its Completed handler
 * writes a summary, notifies the originating screen, recounts the totals and re-enables the form.
 */
#region USING
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Transactions;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using BrireRio;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using System.Reflection;
#endregion

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Controller for the P_Pago_Procesos form. The DoWork handlers read the form's radio button
    /// and rewrite Estado in the two shared lists, and the Completed handlers then read those same
    /// lists to refresh the totals, so the lists are the state each step hands to the next.
    /// </summary>
    public class P_Pago_Procesos_Controladora
    {
        #region VARIABLES
        //Formularios
        private PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Progress dialog shared by all four processes: each Proceso_ method replaces it with a
        /// new instance, the matching ProgressChanged handler feeds it, and the matching Completed
        /// handler closes it and sets the field back to null so later null checks see that it is
        /// gone.
        /// </summary>
        private PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso;
        /// <summary>
        /// One worker per process, created on first use by its Proceso_ method and then kept, so
        /// its DoWork, ProgressChanged and RunWorkerCompleted handlers are attached only once
        /// however many times the user runs that process.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoCerrar;
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoAbrir;
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoVolcar;
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoDesvolcar;
        /// <summary>
        /// Form whose controls this controller reads and writes: the radio buttons that pick the
        /// list, the total labels, the four summary text boxes, P_Base_PantallaOrigen,
        /// P_Base_ValoresGenerales and the form's Enabled state.
        /// </summary>
        private P_Pago_Procesos g_frm_P_Pago_Procesos = null;

        //CLASES DATOS
        private COM_Pagos_Bolsa_Datos g_obj_COM_Pagos_Bolsa_Datos = new COM_Pagos_Bolsa_Datos();
        /// <summary>
        /// Loads both process lists through Obtener_Procesos_LISTADO in
        /// TareaAsincrona_CargaInicial_DoWork.
        /// </summary>
        private COM_Pagos_Datos g_obj_COM_Pagos_Datos = new COM_Pagos_Datos();

        //BUSQUEDA
        private List<Object> g_lst_Pagos_Seleccionados = null;

        //LISTAS VARIAS
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = null;
        /// <summary>
        /// BOLSA holds every record the general query returned and SELECCIONADOS only those loaded
        /// from the caller's selected ids; both stay null until the initial load fills them. The
        /// two lists come from separate calls, so one payment can be present in both as separate
        /// objects, which is why each process rewrites Estado in both after a success.
        /// </summary>
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = null;

        #endregion

        #region PUBLICO Y PRIVADO

            #region PUBLICO Y PRIVADO COMUN

            /// <summary>
            /// Decides which radio button TareaAsincrona_CargaInicial_Completed checks, and so
            /// which list the processes work on until the user changes it: true picks the BOLSA
            /// list, false the selected records.
            /// </summary>
            public bool g_bol_UtilizarBolsa_Pordefecto = false;


            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="_frm_P_Pago_Procesos">Pasamos nuestra Form P_Pago_Procesos</param>
            public P_Pago_Procesos_Controladora(P_Pago_Procesos _frm_P_Pago_Procesos, List<Object> _lst_Pagos_Seleccionadas, bool _bol_UtilizarBolsa_Pordefecto)
            {
                // Only stores the references; nothing is loaded until Carga_Inicial is called.
                this.g_frm_P_Pago_Procesos = _frm_P_Pago_Procesos;

                // The list is kept as given and is cast element by element to
                // INTERNO_COM_Pagos_Listado_Modelo during the initial load, so it must hold that
                // type; a null or empty list leaves the selected list unloaded.
                this.g_lst_Pagos_Seleccionados = _lst_Pagos_Seleccionadas;
                this.g_bol_UtilizarBolsa_Pordefecto = _bol_UtilizarBolsa_Pordefecto;
            }


            /// <summary>
            /// Metodo que me carga los datos iniciales del formulario
            /// </summary>
            public void Carga_Inicial()
            {
                // The waiting dialog is created before the worker starts, so that the Completed
                // handler, which closes it, finds the field set. The dialog is shown only after
                // RunWorkerAsync has been called.
                try
                {
                    //TENEMOS QUE CREAR EL FORMULARIO PARA PODER VENRLO  
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());
                    //Establecemos nuestro trabajo asíncrono
                    BackgroundWorker bac = new BackgroundWorker();
                    // A local worker is enough here because it runs once per load; its DoWork
                    // fills the two lists and its Completed handler closes the dialog and picks
                    // the radio button.
                    bac.DoWork += new DoWorkEventHandler(TareaAsincrona_CargaInicial_DoWork);
                    bac.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargaInicial_Completed);
                    // No progress is reported during the load; only the waiting dialog is shown.
                    bac.WorkerReportsProgress = false;
                    //Llamada trabajo asíncrono
                    bac.RunWorkerAsync();
                    //Al formulario de valor esperando le decimos que se espere a nuestro evento
                    g_frm_PE_Esperando.Show();
                }
                catch (Exception ex)
                {
                    //Cerramos el formulario de esperando
                    if (g_frm_PE_Esperando != null)
                    {
                        // If starting the worker failed, the dialog is closed here so it does not
                        // stay open, and the error is rethrown wrapped in Control_Errores for the
                        // caller.
                        g_frm_PE_Esperando.Close();
                        g_frm_PE_Esperando = null;
                    }
                    //Lanzamos excepción
                    throw new Control_Errores("", ex, "P_Pago_Procesos_Controladora/Carga_Inicial", true);
                }
            }


            /// <summary>
            /// Tarea Asíncrona, la forma en que responderemos a la llamada de nuestro Trabajo Asíncrono
            /// </summary>
            private void TareaAsincrona_CargaInicial_DoWork(object sender, DoWorkEventArgs e)
            {
                // Runs on the worker thread. BOLSA is loaded by passing null ids and true,
                // SELECCIONADOS by passing the selected ids and false; what those arguments select
                // is decided inside Obtener_Procesos_LISTADO.
                try
                {
                    //Creamos Listado Datos Bolsa
                    g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = g_obj_COM_Pagos_Datos.Obtener_Procesos_LISTADO(null, true);

                    //Creamos Listado Datos Seleccionados
                    if (g_lst_Pagos_Seleccionados != null && g_lst_Pagos_Seleccionados.Count > 0)
                    {
                        // The selected objects are cast to INTERNO_COM_Pagos_Listado_Modelo and
                        // reduced to their id values. An element of another type makes Cast throw
                        // InvalidCastException, which the general catch logs, leaving
                        // SELECCIONADOS null and its totals at zero.
                        g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = g_obj_COM_Pagos_Datos.Obtener_Procesos_LISTADO(g_lst_Pagos_Seleccionados.Cast<INTERNO_COM_Pagos_Listado_Modelo>().ToList().Select(m => m.id).ToList(), false);
                    }
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
                }
                catch (Control_Errores kex)
                {
                }
                catch (Exception ex)
                {
                    // Failures are logged, or in the case of Control_Errores swallowed without a
                    // log entry, instead of being rethrown, so the Completed handler still runs
                    // with whatever lists were loaded before the failure.
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
                }
            }


            /// <summary>
            /// La funcion que se ejecutara al finalizar nuestro asincrono
            /// </summary>
            private void TareaAsincrona_CargaInicial_Completed(object sender, RunWorkerCompletedEventArgs e)
            {
                //Cerramos esperando
                if (g_frm_PE_Esperando != null)
                {
                    // The waiting dialog is closed first, outside the try, so it disappears even
                    // if setting the radio buttons below throws.
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                try
                {
                    //Marcamos AutoMatico de que opcion amoss
                    if (g_bol_UtilizarBolsa_Pordefecto)
                    {
                        // From here on each DoWork reads
                        // Selsaro_RadioButton_Registros_Bolsa.Checked to pick BOLSA when it is
                        // checked and SELECCIONADOS otherwise.
                        g_frm_P_Pago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked = true;
                    }
                    else
                    {
                        // With the flag false the selected records are the default, even when
                        // SELECCIONADOS stayed null because nothing was selected; the processes
                        // then report that there are no records.
                        g_frm_P_Pago_Procesos.Selsaro_RadioButton_Registros_Seleccionados.Checked = true;
                    }
                }
                catch (Exception ex)
                {
                    // Errors while picking the option are only logged, so the form stays open with
                    // no radio button changed.
                    Control_Errores.Errores_Log("", ex, "Carga_Inicial/TareaAsincrona_CargaInicial_Completed");
                }

            }


            /// <summary>
            /// Metodo que me pone los totales de registros en los campos de totales
            /// </summary>
            public void Mostrar_Registros_Totales(bool _bol_Bolsa)
            {
                // Counts the chosen list by Estado and writes the same three counts into the
                // labels of all four tabs, so each tab shows the full picture before its process
                // runs. A null list leaves every count at zero.
                try
                {
                    //AUXILIARES
                    int int_RegistrosAuxiliares_Total = 0;
                    // Total is the list size, not the sum of the three counts, so a record whose
                    // Estado matches none of the three states raises only the total. For example,
                    // 10 records with 4 open, 3 closed and 2 posted show Total 10, and 1 record
                    // appears in no other label.
                    int int_RegistrosAuxiliares_Abiertos = 0;
                    int int_RegistrosAuxiliares_Cerrados = 0;
                    int int_RegistrosAuxiliares_Volcados = 0;

                    //CONTROL SELECCION
                    if (_bol_Bolsa)
                    {
                        //Mostramos totales
                        if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null)
                        {
                            // Each Where walks the whole list again, so counting takes four passes
                            // over the list; Estado is compared with == against the same state
                            // constants the processes write after a success.
                            int_RegistrosAuxiliares_Total = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count;
                            int_RegistrosAuxiliares_Abiertos = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                            int_RegistrosAuxiliares_Cerrados = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                            int_RegistrosAuxiliares_Volcados = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO).Count();
                        }
                    }
                    else
                    {
                        //Mostramos totales
                        if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null)
                        {
                            // Same counts for the selected list; because the processes update
                            // Estado in both lists, recounting either one after a run reflects the
                            // new states.
                            int_RegistrosAuxiliares_Total = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count;
                            int_RegistrosAuxiliares_Abiertos = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                            int_RegistrosAuxiliares_Cerrados = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                            int_RegistrosAuxiliares_Volcados = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO).Count();
                        }
                    }

                    //TOTALES
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Registros_Total.Text = int_RegistrosAuxiliares_Total.ToString();

                    //CERRAR
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Volcados.Text = int_RegistrosAuxiliares_Volcados.ToString();
                    // The close tab shows all three counts; the open count is the number of
                    // records the close process will try.
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Cerrados.Text = int_RegistrosAuxiliares_Cerrados.ToString();
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Abiertos.Text = int_RegistrosAuxiliares_Abiertos.ToString();
                    //ABRIR
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Abrir_Total_Volcados.Text = int_RegistrosAuxiliares_Volcados.ToString();
                    // On the open tab the closed count is the one that matters, since
                    // TareaAsincrona_ProcesoAbrir_DoWork picks only records in the closed state.
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Abrir_Total_Abiertos.Text = int_RegistrosAuxiliares_Abiertos.ToString();
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Abrir_Total_Cerrados.Text = int_RegistrosAuxiliares_Cerrados.ToString();
                    //VOLCAR
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Volcar_Total_Volcados.Text = int_RegistrosAuxiliares_Volcados.ToString();
                    // Posting acts on open plus closed records, so the number it will try is these
                    // two labels added together; for example, 4 open and 3 closed give 7.
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Volcar_Total_Abiertos.Text = int_RegistrosAuxiliares_Abiertos.ToString();
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Volcar_Total_Cerrados.Text = int_RegistrosAuxiliares_Cerrados.ToString();
                    //DESVOLCAR
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Desvolcar_Total_Volcados.Text = int_RegistrosAuxiliares_Volcados.ToString();
                    // Reversing acts only on posted records, and it returns them to the closed
                    // state, not the open one.
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Desvolcar_Total_Abiertos.Text = int_RegistrosAuxiliares_Abiertos.ToString();
                    g_frm_P_Pago_Procesos.Selsaro_Label_SinColor_Desvolcar_Total_Cerrados.Text = int_RegistrosAuxiliares_Cerrados.ToString();

                }
                catch (Exception ex)
                {
                    // Failures are logged and not rethrown, so labels written before the failure
                    // keep their new values and the rest keep their old ones.
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/Mostrar_Registros_Totales");
                }
            }

            #endregion

            #region PROCESO CERRAR

            /// <summary>
            /// Starts the close run: it disables the form so nothing else is clicked meanwhile,
            /// prepares a fresh progress dialog, starts the worker and shows the dialog.
            /// TareaAsincrona_ProcesoCerrar_Completed later closes the dialog and re-enables the
            /// form.
            /// </summary>
            public void Proceso_Cerrar()
            {
                try
                {
                    //Desabilitamos para que no hagan nada mientras
                    g_frm_P_Pago_Procesos.Enabled = false;

                    //TENEMOS QUE CREAR EL FORMULARIO PARA PODER VENRLO  
                    g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                    //Establecemos nuestro trabajo asíncrono
                    if (g_obj_TareaAsincrona_ProcesoCerrar != null)
                    {
                        // RunWorkerAsync throws InvalidOperationException on a worker that is
                        // still busy, so an earlier run is waited out here. Application.DoEvents
                        // keeps the message loop moving, which is also what lets that earlier
                        // run's posted Completed handler execute and clear IsBusy.
                        while (g_obj_TareaAsincrona_ProcesoCerrar.IsBusy)
                        {
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                    else
                    {
                        // The handlers are attached only here, when the worker is first created,
                        // so repeated runs do not attach them again and fire each one more than
                        // once.
                        this.g_obj_TareaAsincrona_ProcesoCerrar = new BackgroundWorker();
                        g_obj_TareaAsincrona_ProcesoCerrar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoCerrar_DoWork);
                        g_obj_TareaAsincrona_ProcesoCerrar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoCerrar_ProgressChanged);
                        g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoCerrar_Completed);
                        // Without WorkerReportsProgress set, the ReportProgress calls in DoWork
                        // would throw InvalidOperationException, and the dialog would get no
                        // total, position or text.
                        g_obj_TareaAsincrona_ProcesoCerrar.WorkerReportsProgress = true;
                    }

                    // The previous summary is cleared before the run so that old results are not
                    // shown during the new one; the Completed handler writes the new text.
                    g_frm_P_Pago_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = "";

                    //Llamada trabajo asíncrono
                    g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerAsync();

                    //Al formulario de valor esperando le decimos que se espere a nuestro evento
                    g_frm_PE_Esperando_BarraProgreso.Show();
                }
                catch (Exception ex)
                {
                    //Habilitamos la pantalla
                    g_frm_P_Pago_Procesos.Enabled = true;
                    //Cerramos el formulario de esperando
                    if (g_frm_PE_Esperando_BarraProgreso != null)
                    {
                        // If anything in the launch failed, the form is re-enabled and the dialog
                        // closed before the error is rethrown, so the screen is not left disabled.
                        g_frm_PE_Esperando_BarraProgreso.Close();
                        g_frm_PE_Esperando_BarraProgreso = null;
                    }
                    //Lanzamos excepción
                    throw new Control_Errores("", ex, "P_Pago_Procesos_Controladora/Proceso_Cerrar", true);
                }
            }


            /// <summary>
            /// Closes every open record of the chosen list, one TransactionScope per record, and
            /// builds a result whose Mensaje is the summary text and whose Objeto is the list of
            /// ids that succeeded. A failure on one record is counted and described, and the loop
            /// goes on to the next.
            /// </summary>
            private void TareaAsincrona_ProcesoCerrar_DoWork(object sender, DoWorkEventArgs e)
            {
                //Nuestro objeto de destino
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
                // The counters and texts are declared outside the try so that the finally block
                // can build e.Result from them, even after a failure outside the loop.
                int int_ProcesoSatisfactorio = 0;
                List<long> lst_IdModificados = new List<long>();
                int int_ProcesoConErrores = 0;
                string str_Mensaje = "";
                string str_Texto = "";
                // Holds the id of the record being processed; the Exists and Where lambdas below
                // capture this variable, and it is assigned at the start of each iteration, before
                // they run.
                Int64 lng_idPagos = -1;

                try
                {
                    //Listado a mirar
                    List<INTERNO_AUX_Procesos_Modelo> lst_Datos_EditarBolsa = null;
                    // The radio button decides the list: BOLSA when Registros_Bolsa is checked,
                    // SELECCIONADOS otherwise.
                    if (g_frm_P_Pago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                    {
                        lst_Datos_EditarBolsa = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                    }
                    else
                    {
                        lst_Datos_EditarBolsa = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                    }

                    // A null or empty list goes straight to the no-records message; the finally
                    // block still prefixes the counters, giving 0 successes and 0 errors.
                    if (lst_Datos_EditarBolsa != null && lst_Datos_EditarBolsa.Count > 0)
                    {
                        // Only open records can be closed. ToList takes a snapshot, so rewriting
                        // Estado during the loop does not change which records are visited.
                        List<INTERNO_AUX_Procesos_Modelo> lst_Datos = lst_Datos_EditarBolsa.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).ToList();

                        if (lst_Datos != null && lst_Datos.Count > 0)
                        {
                            ((BackgroundWorker)sender).ReportProgress(1, lst_Datos.Count);
                            // This counter is reported with code 2 for each record; starting at 1
                            // makes the first record show as 1 of the total that was just sent
                            // with code 1.
                            int int_Contador = 1;
                            foreach (INTERNO_AUX_Procesos_Modelo Datos in lst_Datos)
                            {
                                // Each record gets its own Required scope. Work enlisted in it is
                                // committed only when Complete is called after a successful close
                                // and is discarded on Dispose otherwise, so one failing record
                                // does not undo the records already closed.
                                using (TransactionScope obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
                                {
                                    try
                                    {
                                        //Montamos el texto que mostraremos
                                        str_Texto = " ◘ PAGOS (" +Datos.Codigo_Long.ToString() + ") " + Datos.Fecha.ToString();
                                        // str_Texto, built from Codigo_Long and Fecha just above,
                                        // labels both the progress dialog and any error line for
                                        // this record.
                                        lng_idPagos = Datos.Id;


                                        //Texto de carga
                                        ((BackgroundWorker)sender).ReportProgress(3, str_Texto);
                                        //Sumamos 1 al mensaje
                                        ((BackgroundWorker)sender).ReportProgress(2, int_Contador);

                                        //Validamos datos
                                        INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo_auxliar = this.ProcesoCerrar_ValidarDatos(Datos);
                                        // A validation failure counts as an error and appends the
                                        // record label and the reason, followed by a blank line;
                                        // nothing is sent to the accounting library for that
                                        // record.
                                        if (!obj_INTERNO_ValorDevuelto_Modelo_auxliar.TodoCorrecto)
                                        {
                                            int_ProcesoConErrores += 1;
                                            str_Mensaje = str_Mensaje + str_Texto + ", " + obj_INTERNO_ValorDevuelto_Modelo_auxliar.Mensaje + Environment.NewLine + Environment.NewLine;
                                        }
                                        else
                                        {
                                            //CERRAR EN CONTABILIDAD
                                            List<long> lst_idPredefinidosCabecera = new List<long>();
                                            // Arguments for the accounting close call. They are
                                            // passed positionally, so their order and count must
                                            // match the invoked method.
                                            List<object> Lst_D_Mas_Parametros = new List<object>();
                                            bool tem_CorrectoValidacionContabilidad = true;
                                            // With the accounting module active, the call gets the
                                            // record's predefined header id in a list, the record
                                            // id, the payment option and null. Otherwise it gets
                                            // null, -1, the option and a list holding the record
                                            // id, so the same four slots carry the id in different
                                            // places.
                                            if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                                            {
                                                //PREDEFINIDO
                                                lst_idPredefinidosCabecera.Add(Datos.IdPredefinidoCabecera.Value);

                                                // IdPredefinidoCabecera.Value, read just above, can
                                                // be read here because ProcesoCerrar_ValidarDatos
                                                // rejects records without it whenever the module is
                                                // active, which is the only case that reaches this
                                                // branch.
                                                Lst_D_Mas_Parametros.Add(lst_idPredefinidosCabecera);
                                                Lst_D_Mas_Parametros.Add(Datos.Id);
                                                Lst_D_Mas_Parametros.Add(Variables.G_STR_OPCION_COM_PAGO);
                                                Lst_D_Mas_Parametros.Add(null);
                                            }
                                            else
                                            {
                                                // Here -1 takes the place of the record id used by
                                                // the active branch, and the id moves into the last
                                                // slot as a one-element list.
                                                List<long> l_idDocumentoPrincipal = new List<long>();
                                                l_idDocumentoPrincipal.Add(Datos.Id);

                                                Lst_D_Mas_Parametros.Add(null);
                                                Lst_D_Mas_Parametros.Add(-1);
                                                Lst_D_Mas_Parametros.Add(Variables.G_STR_OPCION_COM_PAGO);
                                                Lst_D_Mas_Parametros.Add(l_idDocumentoPrincipal);
                                            }

                                            //Llamada procedimiento Contabilidad
                                            if (tem_CorrectoValidacionContabilidad)
                                            {
                                                // The accounting library is loaded from a path, a
                                                // type is resolved by name in it, a new instance is
                                                // created, and a non-public instance method is
                                                // looked up by name; all the names come from
                                                // Variables. LoadFrom with the same path returns the
                                                // assembly already loaded on later calls.
                                                Assembly lib_Contabiliad = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                                Type obj_Type = lib_Contabiliad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                                object ObjetoActivado = Activator.CreateInstance(obj_Type);
                                                // A method name that is not found leaves
                                                // obj_methodInfo null, and exceptions thrown inside
                                                // the invoked method arrive wrapped in
                                                // TargetInvocationException; in either case the
                                                // general catch below counts the record as an
                                                // internal error.
                                                MethodInfo obj_methodInfo = ObjetoActivado.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, BindingFlags.NonPublic | BindingFlags.Instance);
                                                object[] obj_object = Lst_D_Mas_Parametros.ToArray();

                                                //resultado proceso
                                                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo_local_2 = (INTERNO_ValorDevuelto_Modelo)obj_methodInfo.Invoke(ObjetoActivado, obj_object);

                                                //RESULTADO PROCESO
                                                if (obj_INTERNO_ValorDevuelto_Modelo_local_2.TodoCorrecto)
                                                {
                                                    int_ProcesoSatisfactorio += 1;
                                                    lst_IdModificados.Add(lng_idPagos);

                                                    //Quitamos de las pendientes bolsa
                                                    if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                                    {
                                                        // Exists guards the IndexOf lookup below: without it
                                                        // FirstOrDefault would give null, IndexOf would give
                                                        // -1, and the indexer would throw.
                                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idPagos))
                                                        {
                                                            // Sets Estado on the first element with this id to
                                                            // closed, which moves it from the open count to the
                                                            // closed count when the totals are recounted.
                                                            int int_indicelocalizado = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idPagos).FirstOrDefault());
                                                            g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_indicelocalizado].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                        }
                                                    }
                                                    //Quitamos de las pendientes seleccionados
                                                    if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                                    {
                                                        // Same update for the selected list. When this is
                                                        // the list being processed, it rewrites the object
                                                        // the loop is on, but the loop walks the ToList
                                                        // snapshot and is not affected.
                                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idPagos))
                                                        {
                                                            int int_indicelocalizado = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idPagos).FirstOrDefault());
                                                            g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[int_indicelocalizado].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                        }
                                                    }

                                                    // Complete comes after the in-memory update, so the
                                                    // commit happens only when the whole success path
                                                    // has run; the Estado change is a plain field write
                                                    // outside the transaction.
                                                    obj_TransactionScope.Complete();
                                                }
                                                else
                                                {
                                                    int_ProcesoConErrores += 1;
                                                    str_Mensaje = str_Mensaje + str_Texto + ", error al cerrar." + Environment.NewLine;
                                                }
                                            }
                                        }
                                    }
                                    catch (Control_Errores kex)
                                    {
                                        // Any exception on this record, Control_Errores or another
                                        // type, is counted and described the same way, and the
                                        // loop moves on to the next record.
                                        int_ProcesoConErrores += 1;
                                        str_Mensaje = str_Mensaje + str_Texto + ", error interno al cerrar." + Environment.NewLine;
                                    }
                                    catch (Exception ex)
                                    {
                                        int_ProcesoConErrores += 1;
                                        str_Mensaje = str_Mensaje + str_Texto + ", error interno al cerrar." + Environment.NewLine;
                                    }
                                    finally
                                    {
                                        //Sumamos 1 a la variable
                                        int_Contador += 1;
                                        // The counter has just advanced even for failed records,
                                        // so the progress position still reaches the total.
                                        obj_TransactionScope.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A non-empty list with no open records gives the same no-records
                            // message as an empty list.
                            str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                        }
                    }
                    else
                    {
                        str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    // An exception outside the per-record handling replaces the per-record lines
                    // collected so far with the general error text; the counters keep their
                    // values.
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Control_Errores kex)
                {
                    // A Control_Errores here is not logged again; only the general error text is
                    // kept.
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                finally
                {
                    // The two counter lines are prepended in reverse order, so the text starts
                    // with the success count, then the error count, then the details. For 3
                    // successes and 1 validation failure it reads "Satisfactorias: 3", "Con error:
                    // 1", then that record's line.
                    str_Mensaje = "Con error: " + int_ProcesoConErrores.ToString() + Environment.NewLine + str_Mensaje;
                    str_Mensaje = "Satisfactorias: " + int_ProcesoSatisfactorio.ToString() + Environment.NewLine + str_Mensaje;

                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = str_Mensaje;
                    // Objeto is set to the list of succeeded ids, possibly empty, and e.Result is
                    // assigned in the finally block, so the Completed handler gets a result object
                    // after a normal run.
                    obj_INTERNO_ValorDevuelto_Modelo.Objeto = lst_IdModificados;
                    e.Result = obj_INTERNO_ValorDevuelto_Modelo;
                }
            }

            /// <summary>
            /// ProgressPercentage is used as a message code rather than a percentage: 1 sets the
            /// dialog total, 2 the current position and 3 the text, each carried in UserState.
            /// Errors are swallowed, so a bad update only skips that update.
            /// </summary>
            private void TareaAsincrona_ProcesoCerrar_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                try
                {
                    // The code is compared as text, so only the exact values 1, 2 and 3 act and
                    // any other code is ignored.
                    if (e.ProgressPercentage.ToString().Equals("1"))
                    {
                        // UserState is the boxed record count sent once before the loop; it goes
                        // through ToString and int.Parse to become an int again.
                        this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                    }
                    else
                    {
                        if (e.ProgressPercentage.ToString().Equals("2"))
                        {
                            this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                        }
                        else
                        {
                            if (e.ProgressPercentage.ToString().Equals("3"))
                            {
                                this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                { }
            }


            /// <summary>
            /// Runs on the form's thread after DoWork. It closes the progress dialog, shows the
            /// summary, passes the succeeded ids to the originating screen as edits, recounts the
            /// totals for the list now selected and clears the modified flag; the finally block
            /// re-enables the form even if one of these steps throws.
            /// </summary>
            private void TareaAsincrona_ProcesoCerrar_Completed(object sender, RunWorkerCompletedEventArgs e)
            {
                try
                {
                    //Cerramos nuestro formulario de trabajando
                    if (g_frm_PE_Esperando_BarraProgreso != null)
                    {
                        g_frm_PE_Esperando_BarraProgreso.Close();
                        g_frm_PE_Esperando_BarraProgreso = null;
                    }

                    //Recogemos nuestro valor devuelto
                    INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                    //Guardamos nuestro mensaje
                    if (obj_INTERNO_ValorDevuelto_Modelo.Mensaje != null && obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        // DoWork prefixes the counter lines, so after a normal run this text is
                        // not empty; it is trimmed before it is shown.
                        g_frm_P_Pago_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                    }

                    //Recogemos el resultado para lanzar el actualizar
                    if (obj_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                    {
                        if (g_frm_P_Pago_Procesos.P_Base_PantallaOrigen != null)
                        {
                            // The id list reaches P_Base_ActualizarRegistro even when it is empty,
                            // tagged as EDITAR; no call is made when the form has no originating
                            // screen.
                            g_frm_P_Pago_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)obj_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.EDITAR);
                        }
                    }

                    //Cambiamos totales
                    Mostrar_Registros_Totales(g_frm_P_Pago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                    //Desactivamos el marca de que se ha modificado el fomulario
                    g_frm_P_Pago_Procesos.P_Base_SeModificoDatosPantalla = false;
                }
                catch (Exception ex)
                {
                    // If e.Result cannot be read, for example because DoWork ended with an error,
                    // reading it throws, the error is logged and the totals are not refreshed; the
                    // finally block still re-enables the form.
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_Completed");
                }
                finally
                {
                    //Habilitamos la pantalla
                    g_frm_P_Pago_Procesos.Enabled = true;
                }
            }


            /// <summary>
            /// Metodo que me valida los datos de documento para cerrar el mismo
            /// </summary>
            public INTERNO_ValorDevuelto_Modelo ProcesoCerrar_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
            {
                //Realizamos el proceso
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
                // The result starts valid and is made invalid only by a failed check, so with the
                // accounting module inactive every record passes.
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

                try
                {
                    //VARIALBLES
                    if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                    {
                        // With the module active the close call needs the predefined header id, so
                        // a record without one is rejected with a message naming the missing key
                        // and never reaches IdPredefinidoCabecera.Value in the loop.
                        if(!_mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera.HasValue)
                        {
                            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                            obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO("Clave predefinida para el pago");
                        }
                    }
                }
                catch (Control_Errores kex)
                {
                    // Errors during validation reject the record with the general error text
                    // instead of propagating, so the caller receives a result object either way.
                    obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/ProcesoCerrar_ValidarDatos");
                    obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }

                return obj_INTERNO_ValorDevuelto_Modelo;
            }

            #endregion

            #region PROCESO ABRIR

            /// <summary>
            /// Same launch sequence as Proceso_Cerrar for the open run, with its own worker,
            /// waiting text and summary box; TareaAsincrona_ProcesoAbrir_Completed closes the
            /// dialog and re-enables the form.
            /// </summary>
            public void Proceso_Abrir()
            {
                try
                {
                    //Desabilitamos para que no hagan nada mientras
                    g_frm_P_Pago_Procesos.Enabled = false;

                    //TENEMOS QUE CREAR EL FORMULARIO PARA PODER VENRLO  
                    g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                    //Establecemos nuestro trabajo asíncrono
                    if (g_obj_TareaAsincrona_ProcesoAbrir != null)
                    {
                        // Waits out an open worker that is still running, as in Proceso_Cerrar,
                        // because RunWorkerAsync cannot start a busy worker.
                        while (g_obj_TareaAsincrona_ProcesoAbrir.IsBusy)
                        {
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                    else
                    {
                        // Created once and kept in the field, so the three handlers stay attached
                        // exactly once across runs.
                        this.g_obj_TareaAsincrona_ProcesoAbrir = new BackgroundWorker();
                        g_obj_TareaAsincrona_ProcesoAbrir.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoAbrir_DoWork);
                        g_obj_TareaAsincrona_ProcesoAbrir.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoAbrir_ProgressChanged);
                        g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoAbrir_Completed);
                        g_obj_TareaAsincrona_ProcesoAbrir.WorkerReportsProgress = true;
                    }

                    // The open summary is cleared before the run; the other tabs' summaries are
                    // left as they are.
                    g_frm_P_Pago_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = "";

                    //Llamada trabajo asíncrono
                    g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerAsync();

                    //Al formulario de valor esperando le decimos que se espere a nuestro evento
                    g_frm_PE_Esperando_BarraProgreso.Show();
                }
                catch (Exception ex)
                {
                    //Habilitamos la pantalla
                    g_frm_P_Pago_Procesos.Enabled = true;
                    //Cerramos el formulario de esperando
                    if (g_frm_PE_Esperando_BarraProgreso != null)
                    {
                        // On a failed launch the form is re-enabled and the dialog closed before
                        // the wrapped error is rethrown.
                        g_frm_PE_Esperando_BarraProgreso.Close();
                        g_frm_PE_Esperando_BarraProgreso = null;
                    }
                    //Lanzamos excepción
                    throw new Control_Errores("", ex, "P_Pago_Procesos_Controladora/Proceso_Abrir", true);
                }
            }


            /// <summary>
            /// Reopens every closed record of the chosen list, one transaction per record, and
            /// collects counts, a summary and the succeeded ids in the same shape as the close run.
            /// </summary>
            private void TareaAsincrona_ProcesoAbrir_DoWork(object sender, DoWorkEventArgs e)
            {
                //Nuestro objeto de destino
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
                // Declared outside the try so that the finally block can always build e.Result.
                int int_ProcesoSatisfactorio = 0;
                List<long> lst_IdModificados = new List<long>();
                int int_ProcesoConErrores = 0;
                string str_Mensaje = "";
                string str_Texto = "";
                // Captured by the lookups after a success; it is reassigned at the start of each
                // record.
                Int64 lng_idPagos = -1;

                try
                {
                    //Listado a mirar
                    List<INTERNO_AUX_Procesos_Modelo> lst_Datos_EditarBolsa = null;
                    // The same radio-button choice between BOLSA and SELECCIONADOS as in the close
                    // run.
                    if (g_frm_P_Pago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                    {
                        lst_Datos_EditarBolsa = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                    }
                    else
                    {
                        lst_Datos_EditarBolsa = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                    }

                    //PROCESO
                    if (lst_Datos_EditarBolsa != null && lst_Datos_EditarBolsa.Count > 0)
                    {
                        // Only closed records are reopened; open and posted ones are left out, so
                        // within this controller a posted record has to be reversed to closed
                        // before it can be opened.
                        List<INTERNO_AUX_Procesos_Modelo> lst_Datos = lst_Datos_EditarBolsa.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).ToList();

                        if (lst_Datos != null && lst_Datos.Count > 0)
                        {
                            ((BackgroundWorker)sender).ReportProgress(1, lst_Datos.Count);
                            // This counter feeds code 2 so the dialog shows the first record as 1
                            // of the total sent with code 1.
                            int int_Contador = 1;
                            foreach (INTERNO_AUX_Procesos_Modelo Datos in lst_Datos)
                            {
                                // One Required scope per record, committed only when Complete runs
                                // after a successful open.
                                using (TransactionScope obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
                                {
                                    try
                                    {
                                        //Montamos el texto que mostraremos
                                        str_Texto = " ◘ PAGOS (" + Datos.Codigo_Long.ToString() + ") " + Datos.Fecha.ToString();
                                        // The id is set before any lookup that captures it.
                                        lng_idPagos = Datos.Id;


                                        //Texto de carga
                                        ((BackgroundWorker)sender).ReportProgress(3, str_Texto);
                                        //Sumamos 1 al mensaje
                                        ((BackgroundWorker)sender).ReportProgress(2, int_Contador);


                                        //Validamos datos
                                        INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo_auxliar = this.ProcesoAbrir_ValidarDatos(Datos);
                                        // Records refused by ProcesoAbrir_ValidarDatos, those with
                                        // refunds or a remittance line, are counted as errors with
                                        // their reason and a blank line, and no accounting call is
                                        // made for them.
                                        if (!obj_INTERNO_ValorDevuelto_Modelo_auxliar.TodoCorrecto)
                                        {
                                            int_ProcesoConErrores += 1;
                                            str_Mensaje = str_Mensaje + str_Texto + ", " + obj_INTERNO_ValorDevuelto_Modelo_auxliar.Mensaje + Environment.NewLine + Environment.NewLine;
                                        }
                                        else
                                        {
                                            #region ABRIMOS DEFINITIVAMENTE EL AUTOMATICO APUNTE

                                            // Six positional arguments for the accounting open
                                            // call; both branches fill the same six slots, with
                                            // the record id first in each.
                                            List<object> Lst_D_Mas_Parametros = new List<object>();
                                            // With the module active, the posting headers already
                                            // recorded for this payment are looked up first, and
                                            // their data feeds the open call.
                                            if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                                            {
                                                //BUSCAMOS EL NUMERO DEL PARTIDO CONTABLE
                                                List<Int64> lst_idPredefinidos_Key = new List<Int64>();
                                                // The lookup is keyed by the payment id and a
                                                // one-element list holding the payments predefined
                                                // file id.
                                                lst_idPredefinidos_Key.Add(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id);
                                                Assembly lib_Contabilidad = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                                Type obj_Type = lib_Contabilidad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                                object ObjetoActivado = Activator.CreateInstance(obj_Type);
                                                MethodInfo obj_Metodo_Contabilidad_CTAVolcadocabecera_DocumentoPredefinidoFichero = ObjetoActivado.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.NonPublic | BindingFlags.Instance);
                                                object[] obj_object_CTAVolcadocabecera_DocumentoPredefinidoFichero = new object[] { Datos.Id, lst_idPredefinidos_Key };
                                                // The method is resolved by name from Variables and
                                                // invoked positionally; its result is cast to a list
                                                // of CTA_VolcadoCabecera and may be null.
                                                List<CTA_VolcadoCabecera> l_VOLCADOCAB_Filtro = (List<CTA_VolcadoCabecera>)obj_Metodo_Contabilidad_CTAVolcadocabecera_DocumentoPredefinidoFichero.Invoke(ObjetoActivado, obj_object_CTAVolcadocabecera_DocumentoPredefinidoFichero);

                                                // This list collects each header's
                                                // idPredefinidoFichero, not its id; the header id
                                                // itself is taken separately below.
                                                List<Int64> tem_lstCTAVolcadocabeceraId = new List<Int64>();
                                                if (l_VOLCADOCAB_Filtro != null)
                                                {
                                                    // A null lookup result leaves this list empty rather
                                                    // than null, so the open call always gets a list in
                                                    // this slot.
                                                    tem_lstCTAVolcadocabeceraId.AddRange(l_VOLCADOCAB_Filtro.Select(m => m.idPredefinidoFichero).ToList());
                                                }

                                                // -1 stands for no header found; otherwise the id of
                                                // the first header returned is used, and any further
                                                // headers do not affect this slot.
                                                Int64 int_idVolcadoCabecera = -1;
                                                if (l_VOLCADOCAB_Filtro != null && l_VOLCADOCAB_Filtro.Count > 0)
                                                {
                                                    int_idVolcadoCabecera = l_VOLCADOCAB_Filtro.FirstOrDefault().id;
                                                }


                                                //PASAMOS EL RESTO DE OPCIONES
                                                Lst_D_Mas_Parametros.Add(Datos.Id);
                                                // The argument order is: record id, the headers'
                                                // predefined file ids, header id or -1, payment
                                                // option, null, payments predefined file id.
                                                Lst_D_Mas_Parametros.Add(tem_lstCTAVolcadocabeceraId);
                                                Lst_D_Mas_Parametros.Add(int_idVolcadoCabecera);
                                                Lst_D_Mas_Parametros.Add(Variables.G_STR_OPCION_COM_PAGO);
                                                Lst_D_Mas_Parametros.Add(null);
                                                Lst_D_Mas_Parametros.Add(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id);
                                            }
                                            else
                                            {
                                                // Without the module the header slots get null and
                                                // -1, the record id is repeated as a one-element
                                                // list in the fifth slot, and -1 takes the place of
                                                // the predefined file id.
                                                List<long> l_idDocumentoPrincipal = new List<long>();
                                                l_idDocumentoPrincipal.Add(Datos.Id);

                                                Lst_D_Mas_Parametros.Add(Datos.Id);
                                                Lst_D_Mas_Parametros.Add(null);
                                                Lst_D_Mas_Parametros.Add(-1);
                                                Lst_D_Mas_Parametros.Add(Variables.G_STR_OPCION_COM_PAGO);
                                                Lst_D_Mas_Parametros.Add(l_idDocumentoPrincipal);
                                                Lst_D_Mas_Parametros.Add(-1);
                                            }

                                            //Llamada procedimiento Contabilidad
                                            Assembly lib_Contabilidr_2 = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                            // The library type is resolved again and a second
                                            // instance created for the open call itself, whose
                                            // method name also comes from Variables.
                                            Type obj_Type_2 = lib_Contabilidr_2.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                            object ObjetoActivado_2 = Activator.CreateInstance(obj_Type_2);
                                            MethodInfo obj_methodInfo_2 = ObjetoActivado_2.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_ABRIR, BindingFlags.NonPublic | BindingFlags.Instance);
                                            object[] obj_object = Lst_D_Mas_Parametros.ToArray();

                                            //resultado proceso
                                            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo_local_2 = (INTERNO_ValorDevuelto_Modelo)obj_methodInfo_2.Invoke(ObjetoActivado_2, obj_object);


                                            //RESULTADO PROCESO
                                            if (obj_INTERNO_ValorDevuelto_Modelo_local_2.TodoCorrecto)
                                            {
                                                int_ProcesoSatisfactorio += 1;
                                                lst_IdModificados.Add(lng_idPagos);

                                                //Quitamos de las pendientes bolsa
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                                {
                                                    if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idPagos))
                                                    {
                                                        int int_indicelocalizado = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idPagos).FirstOrDefault());
                                                        // Reopening sets the state back to open in both
                                                        // lists, which moves the record from the closed
                                                        // count to the open count when the totals are
                                                        // recounted.
                                                        g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_indicelocalizado].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                    }
                                                }
                                                //Quitamos de las pendientes seleccionados
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                                {
                                                    if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idPagos))
                                                    {
                                                        int int_indicelocalizado = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idPagos).FirstOrDefault());
                                                        g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[int_indicelocalizado].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                    }
                                                }

                                                // The commit happens only on this success path; on
                                                // any other path the scope is disposed without
                                                // Complete.
                                                obj_TransactionScope.Complete();
                                            }
                                            else
                                            {
                                                // As in the close run, a failed open adds a fixed
                                                // line without the library's own message.
                                                int_ProcesoConErrores += 1;
                                                str_Mensaje = str_Mensaje + str_Texto + ", error al abrir." + Environment.NewLine;
                                            }
                                        }
                                        #endregion
                                    }
                                    catch (Control_Errores kex)
                                    {
                                        // Every exception type is handled the same way, so one bad
                                        // record does not stop the others.
                                        int_ProcesoConErrores += 1;
                                        str_Mensaje = str_Mensaje + str_Texto + ", error interno al abrir." + Environment.NewLine;
                                    }
                                    catch (Exception ex)
                                    {
                                        int_ProcesoConErrores += 1;
                                        str_Mensaje = str_Mensaje + str_Texto + ", error interno al abrir." + Environment.NewLine;
                                    }
                                    finally
                                    {
                                        //Sumamos 1 a la variable
                                        int_Contador += 1;
                                        // The counter has already advanced, so the progress
                                        // position keeps moving past failed records.
                                        obj_TransactionScope.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A non-empty list with no closed records ends with the no-records
                            // message.
                            str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                        }
                    }
                    else
                    {
                        str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    // An outer failure keeps the counters but replaces the collected detail lines
                    // with the general error text.
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Control_Errores kex)
                {
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                finally
                {
                    // Same prefixing as the close run: success count first, then error count, then
                    // the details.
                    str_Mensaje = "Con error: " + int_ProcesoConErrores.ToString() + Environment.NewLine + str_Mensaje;
                    str_Mensaje = "Satisfactorias: " + int_ProcesoSatisfactorio.ToString() + Environment.NewLine + str_Mensaje;

                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = str_Mensaje;
                    obj_INTERNO_ValorDevuelto_Modelo.Objeto = lst_IdModificados;
                    e.Result = obj_INTERNO_ValorDevuelto_Modelo;
                }
            }

            /// <summary>
            /// Same message codes as the close run: 1 total, 2 position, 3 text.
            /// </summary>
            private void TareaAsincrona_ProcesoAbrir_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                try
                {
                    // Codes are compared as text; anything other than 1, 2 or 3 is ignored.
                    if (e.ProgressPercentage.ToString().Equals("1"))
                    {
                        this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                    }
                    else
                    {
                        if (e.ProgressPercentage.ToString().Equals("2"))
                        {
                            this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                        }
                        else
                        {
                            if (e.ProgressPercentage.ToString().Equals("3"))
                            {
                                this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                { }
            }


            /// <summary>
            /// Same finishing steps as the close run, applied to the open summary box.
            /// </summary>
            private void TareaAsincrona_ProcesoAbrir_Completed(object sender, RunWorkerCompletedEventArgs e)
            {
                try
                {
                    //Cerramos nuestro formulario de trabajando
                    if (g_frm_PE_Esperando_BarraProgreso != null)
                    {
                        g_frm_PE_Esperando_BarraProgreso.Close();
                        g_frm_PE_Esperando_BarraProgreso = null;
                    }

                    //Recogemos nuestro valor devuelto
                    INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                    //Guardamos nuestro mensaje
                    if (obj_INTERNO_ValorDevuelto_Modelo.Mensaje != null && obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        // The summary goes to the open tab's text box only.
                        g_frm_P_Pago_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                    }

                    //Recogemos el resultado para lanzar el actualizar
                    if (obj_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                    {
                        if (g_frm_P_Pago_Procesos.P_Base_PantallaOrigen != null)
                        {
                            // The originating screen is told about the reopened ids as edits.
                            g_frm_P_Pago_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)obj_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.EDITAR);
                        }
                    }

                    //Cambiamos totales
                    Mostrar_Registros_Totales(g_frm_P_Pago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                    //Desactivamos el marca de que se ha modificado el fomulario
                    g_frm_P_Pago_Procesos.P_Base_SeModificoDatosPantalla = false;
                }
                catch (Exception ex)
                {
                    // A failure here is logged, and the finally block still re-enables the form.
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_Completed");
                }
                finally
                {
                    //Habilitamos la pantalla
                    g_frm_P_Pago_Procesos.Enabled = true;
                }
            }


            /// <summary>
            /// Metodo que me valida los datos de documento para abrir el mismo
            /// </summary>
            public INTERNO_ValorDevuelto_Modelo ProcesoAbrir_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
            {
                //Realizamos el proceso
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
                // Reopening is refused for payments that have refunds or belong to a remittance
                // line; these checks run whether or not the accounting module is active.
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

                try
                {
                    //VALVULAS
                    if (_mdl_INTERNO_AUX_Procesos_Modelo.TieneDevoluciones)
                    {
                        // The message names the refunds screen through
                        // PRV_Opciones_DescripcionPantalla_MensajeError with the ERRORABRIR kind.
                        obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_NOSEPUEDEABRIR_DATOSRELACIONADOS(Selsaro_General.Datos_Generales.PRV_Opciones_DescripcionPantalla_MensajeError(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO, Enumerados.G_ENUM_TIPODESCRIPCION_MENSAJEERROR.ERRORABRIR));
                    }

                    // The remittance check runs even after the refund check has failed, so a
                    // payment with both gets the remittance message, which overwrites the refund
                    // one.
                    if (_mdl_INTERNO_AUX_Procesos_Modelo.IdRemesaLinea.HasValue)
                    {
                        obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_NOSEPUEDEABRIR_DATOSRELACIONADOS(Selsaro_General.Datos_Generales.PRV_Opciones_DescripcionPantalla_MensajeError(Variables.G_STR_OPCION_COM_REMESASLINEA, Enumerados.G_ENUM_TIPODESCRIPCION_MENSAJEERROR.ERRORABRIR));
                    }
                }
                catch (Control_Errores kex)
                {
                    // Errors while building the messages reject the record with the general error
                    // text instead of propagating.
                    obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/ProcesoAbrir_ValidarDatos");
                    obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }

                return obj_INTERNO_ValorDevuelto_Modelo;
            }

            #endregion

            #region PROCESO VOLCAR

            /// <summary>
            /// Same launch sequence as the other processes for the posting run, with its own worker
            /// and summary box; TareaAsincrona_ProcesoVolcar_Completed closes the dialog and
            /// re-enables the form.
            /// </summary>
            public void Proceso_Volcar()
            {
                try
                {
                    //Desabilitamos para que no hagan nada mientras
                    g_frm_P_Pago_Procesos.Enabled = false;

                    //TENEMOS QUE CREAR EL FORMULARIO PARA PODER VENRLO  
                    g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_VOLCANDO_DOCUMENTO());

                    //Establecemos nuestro trabajo asíncrono
                    if (g_obj_TareaAsincrona_ProcesoVolcar != null)
                    {
                        // Waits out a posting worker that is still busy, since RunWorkerAsync
                        // cannot start it again until its earlier Completed handler has run.
                        while (g_obj_TareaAsincrona_ProcesoVolcar.IsBusy)
                        {
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                    else
                    {
                        // Created on first use and reused, so the handlers are not attached twice.
                        this.g_obj_TareaAsincrona_ProcesoVolcar = new BackgroundWorker();
                        g_obj_TareaAsincrona_ProcesoVolcar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoVolcar_DoWork);
                        g_obj_TareaAsincrona_ProcesoVolcar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoVolcar_ProgressChanged);
                        g_obj_TareaAsincrona_ProcesoVolcar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoVolcar_Completed);
                        g_obj_TareaAsincrona_ProcesoVolcar.WorkerReportsProgress = true;
                    }

                    // Only the posting summary is cleared.
                    g_frm_P_Pago_Procesos.Selsaro_TextBox_Volcar_Resumen.Text = "";

                    //Llamada trabajo asíncrono
                    g_obj_TareaAsincrona_ProcesoVolcar.RunWorkerAsync();

                    //Al formulario de valor esperando le decimos que se espere a nuestro evento
                    g_frm_PE_Esperando_BarraProgreso.Show();
                }
                catch (Exception ex)
                {
                    //Habilitamos la pantalla
                    g_frm_P_Pago_Procesos.Enabled = true;
                    //Cerramos el formulario de esperando
                    if (g_frm_PE_Esperando_BarraProgreso != null)
                    {
                        // On a failed launch the form is re-enabled and the dialog closed before
                        // the rethrow.
                        g_frm_PE_Esperando_BarraProgreso.Close();
                        g_frm_PE_Esperando_BarraProgreso = null;
                    }
                    //Lanzamos excepción
                    throw new Control_Errores("", ex, "P_Pago_Procesos_Controladora/Proceso_Volcar", true);
                }
            }


            /// <summary>
            /// Posts every open or closed record of the chosen list, one transaction per record.
            /// For each record it finds any earlier posting header, calls the posting method and,
            /// when the general settings ask for it, runs the export step on the new header; the
            /// record counts as a success only if both steps succeed.
            /// </summary>
            private void TareaAsincrona_ProcesoVolcar_DoWork(object sender, DoWorkEventArgs e)
            {
                //Nuestro objeto de destino
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
                // Kept outside the try so the finally block can report them after any failure.
                int int_ProcesoSatisfactorio = 0;
                List<long> lst_IdModificados = new List<long>();
                int int_ProcesoConErrores = 0;
                string str_Mensaje = "";
                string str_Texto = "";
                // Captured by the state-update lookups after a success.
                Int64 lng_idPagos = -1;

                try
                {
                    //Listado a mirar
                    List<INTERNO_AUX_Procesos_Modelo> lst_Datos_EditarBolsa = null;
                    // Same list choice as the other runs, read from the form's radio button.
                    if (g_frm_P_Pago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                    {
                        lst_Datos_EditarBolsa = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                    }
                    else
                    {
                        lst_Datos_EditarBolsa = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                    }

                    if (lst_Datos_EditarBolsa != null && lst_Datos_EditarBolsa.Count > 0)
                    {
                        // Both open and closed records are posted, so this filter does not require
                        // closing first; records already posted are skipped.
                        List<INTERNO_AUX_Procesos_Modelo> lst_Datos = lst_Datos_EditarBolsa.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO || m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).ToList();
                        // When the list has only posted records, the no-records message is
                        // returned.
                        if (lst_Datos != null && lst_Datos.Count > 0)
                        {
                            ((BackgroundWorker)sender).ReportProgress(1, lst_Datos.Count);
                            // Feeds code 2 so the first record shows as 1 of the total.
                            int int_Contador = 1;
                            foreach (INTERNO_AUX_Procesos_Modelo Datos in lst_Datos)
                            {
                                // The posting and any export for this record share one Required
                                // scope, so an export failure also leaves the posting uncommitted.
                                using (TransactionScope obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
                                {
                                    try
                                    {
                                        //Montamos el texto que mostraremos
                                        str_Texto = " ◘ PAGOS (" + Datos.Codigo_Long.ToString() + ") " + Datos.Fecha.ToString();
                                        // Assigned before the lambdas that capture it run.
                                        lng_idPagos = Datos.Id;


                                        //Texto de carga
                                        ((BackgroundWorker)sender).ReportProgress(3, str_Texto);
                                        //Sumamos 1 al mensaje
                                        ((BackgroundWorker)sender).ReportProgress(2, int_Contador);

                                        //Validamos datos
                                        INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo_auxliar = this.ProcesoVolcar_ValidarDatos(Datos);
                                        // Rejected records, those missing the predefined header id
                                        // while the module is active or with a Total of zero,
                                        // never reach the posting call.
                                        if (!obj_INTERNO_ValorDevuelto_Modelo_auxliar.TodoCorrecto)
                                        {
                                            int_ProcesoConErrores += 1;
                                            str_Mensaje = str_Mensaje + str_Texto + ", " + obj_INTERNO_ValorDevuelto_Modelo_auxliar.Mensaje + Environment.NewLine + Environment.NewLine;
                                        }
                                        else
                                        {
                                            //PREDEFINIDO CABECERA
                                            List<long> tem_lst_PredefinidoCabecera = new List<long>();
                                            // Reading .Value requires the record to have a
                                            // predefined header id; with the module active,
                                            // ProcesoVolcar_ValidarDatos has already ensured that.
                                            tem_lst_PredefinidoCabecera.Add(Datos.IdPredefinidoCabecera.Value);
                                            //PREDEFINIDO FICHERO
                                            List<long> tem_lst_PredefinidoFichero = new List<long>();
                                            // The payments predefined file id, in a one-element
                                            // list, keys the lookup of earlier headers below.
                                            tem_lst_PredefinidoFichero.Add(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id);

                                            //COMPROBAR SI AUN HAY VOLCADOS ANTERIORES
                                            //BUSCAMOS EL NUMERO DEL PARTIDO CONTABLE
                                            Assembly lib_Contabilidad = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                            // An earlier posting header for this payment is looked
                                            // up first, keyed as in the open run by the payment id
                                            // and the predefined file list.
                                            Type obj_Type = lib_Contabilidad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                            object ObjetoActivado = Activator.CreateInstance(obj_Type);
                                            MethodInfo obj_Metodo_Contabilidad_CTAVolcadocabecera_DocumentoPredefinidoFichero = ObjetoActivado.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.NonPublic | BindingFlags.Instance);
                                            object[] obj_object_CTAVolcadocabecera_DocumentoPredefinidoFichero = new object[] { Datos.Id, tem_lst_PredefinidoFichero };
                                            // The result may be null or empty; both are handled as
                                            // no earlier header.
                                            List<CTA_VolcadoCabecera> l_VOLCADOCAB_Filtro = (List<CTA_VolcadoCabecera>)obj_Metodo_Contabilidad_CTAVolcadocabecera_DocumentoPredefinidoFichero.Invoke(ObjetoActivado, obj_object_CTAVolcadocabecera_DocumentoPredefinidoFichero);
                                            // tem_Correcto stays true and the header id stays -1
                                            // when no earlier header exists; when one does, the
                                            // flag turns false and the first header's id is
                                            // passed, so the posting method receives both facts.
                                            bool tem_Correcto = true;
                                            Int64 int_idVolcadocabecera = -1;
                                            if (l_VOLCADOCAB_Filtro != null && l_VOLCADOCAB_Filtro.Count > 0)
                                            {
                                                tem_Correcto = false;

                                                // Only the first header returned is used, even if
                                                // the lookup returns several.
                                                CTA_VolcadoCabecera Valor = l_VOLCADOCAB_Filtro.FirstOrDefault();
                                                int_idVolcadocabecera = Valor.id;
                                            }


                                            //Llamada procedimiento Contabilidad
                                            Assembly lib_Contabiliad = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                            // A second instance of the same library type is
                                            // created for the posting call.
                                            Type obj_Type_2 = lib_Contabiliad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                            object ObjetoActivado_2 = Activator.CreateInstance(obj_Type_2);
                                            MethodInfo obj_methodInfo = ObjetoActivado_2.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_VOLCAR, BindingFlags.NonPublic | BindingFlags.Instance);
                                            // Eleven positional arguments: header id or -1,
                                            // company, active fiscal year id, payment date, all
                                            // fiscal years, payments predefined file id, the
                                            // no-earlier-header flag, predefined header ids,
                                            // payment id, payment option and null.
                                            // Ejercicios_Listado.ToList() gives the method a new
                                            // list of the years.
                                            object[] obj_object = new object[] { int_idVolcadocabecera, Datos.IdEmpresa, g_frm_P_Pago_Procesos.P_Base_ValoresGenerales.EjercicioActivo.id, Datos.Fecha, g_frm_P_Pago_Procesos.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id, tem_Correcto, tem_lst_PredefinidoCabecera, Datos.Id, Variables.G_STR_OPCION_COM_PAGO, null };

                                            //resultado proceso
                                            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo_local_2 = (INTERNO_ValorDevuelto_Modelo)obj_methodInfo.Invoke(ObjetoActivado_2, obj_object);
             

                                            //RESULTADO PROCESO
                                            if (obj_INTERNO_ValorDevuelto_Modelo_local_2.TodoCorrecto)
                                            {
                                                //Control Volcado exportaion
                                                bool bol_Correcto = true;
                                                // The export step runs only when the general
                                                // settings carry a Control whose
                                                // idVolcadoExportacion has a value equal to
                                                // G_LNG_VOLCADOEXPORTACION_CONTAPLUS; otherwise
                                                // bol_Correcto stays true and a successful posting
                                                // alone counts as a success.
                                                if (Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control != null && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion.HasValue && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion.Equals(Variables.G_LNG_VOLCADOEXPORTACION_CONTAPLUS))
                                                {
                                                    List<long> lst_idVolcadoCabeceraContaplus = new List<long>();
                                                    // Objeto_Auxiliar_3 of the posting result is read as
                                                    // text and parsed as a long header id; when it is
                                                    // null or blank the export gets an empty list.
                                                    // Non-numeric text makes long.Parse throw, which the
                                                    // per-record catch counts as an error, and the
                                                    // transaction is then not committed.
                                                    if(obj_INTERNO_ValorDevuelto_Modelo_local_2.Objeto_Auxiliar_3 != null && obj_INTERNO_ValorDevuelto_Modelo_local_2.Objeto_Auxiliar_3.ToString().Trim().Length > 0)
                                                    {
                                                        lst_idVolcadoCabeceraContaplus.Add(long.Parse(obj_INTERNO_ValorDevuelto_Modelo_local_2.Objeto_Auxiliar_3.ToString()));
                                                    }


                                                    //volcamos a contaplus
                                                    Assembly lib_Contaplus = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                                    // A third instance of the library type is created,
                                                    // this time to call the export method named in
                                                    // Variables.
                                                    Type obj_Type_Contaplus = lib_Contaplus.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                                    object ObjetoActivado_Contaplus = Activator.CreateInstance(obj_Type_Contaplus);
                                                    MethodInfo obj_methodInfo_Contaplus = ObjetoActivado_Contaplus.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_EXPORTAR_CONTAPLUS, BindingFlags.NonPublic | BindingFlags.Instance);
                                                    // The export gets a single argument: the list of
                                                    // header ids, holding zero or one id.
                                                    object[] obj_object_Contaplus = new object[] { lst_idVolcadoCabeceraContaplus };

                                                    //resultado proceso
                                                    INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo_local_Contaplus = (INTERNO_ValorDevuelto_Modelo)obj_methodInfo_Contaplus.Invoke(ObjetoActivado_Contaplus, obj_object_Contaplus);
                                                    // A failed export marks the record as an error even
                                                    // though the posting succeeded; Complete is then not
                                                    // called, so work enlisted in this record's
                                                    // transaction is rolled back on Dispose.
                                                    if (!obj_INTERNO_ValorDevuelto_Modelo_local_Contaplus.TodoCorrecto)
                                                    {
                                                        bol_Correcto = false;

                                                        int_ProcesoConErrores += 1;
                                                        str_Mensaje = str_Mensaje + str_Texto + ", error al Volcar a ContaPlus." + Environment.NewLine;
                                                    }
                                                }




                                                //RESULTADO CONTAPLUS
                                                if (bol_Correcto)
                                                {
                                                    // A success here needs both the posting and, when it
                                                    // is configured, the export.
                                                    int_ProcesoSatisfactorio += 1;
                                                    lst_IdModificados.Add(lng_idPagos);

                                                    //Quitamos de las pendientes bolsa
                                                    if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                                    {
                                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idPagos))
                                                        {
                                                            int int_indicelocalizado = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idPagos).FirstOrDefault());
                                                            // Posted records move to the posted state in both
                                                            // lists, so they leave both the open and the closed
                                                            // counts.
                                                            g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_indicelocalizado].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO;
                                                        }
                                                    }
                                                    //Quitamos de las pendientes seleccionados
                                                    if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                                    {
                                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idPagos))
                                                        {
                                                            int int_indicelocalizado = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idPagos).FirstOrDefault());
                                                            g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[int_indicelocalizado].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO;
                                                        }
                                                    }

                                                    // Commit only after both steps and the list updates
                                                    // have run.
                                                    obj_TransactionScope.Complete();
                                                }
                                            }
                                            else
                                            {
                                                // Unlike close and open, a failed posting appends
                                                // the library's own Mensaje to the error line.
                                                int_ProcesoConErrores += 1;
                                                str_Mensaje = str_Mensaje + str_Texto + ", error al Volcar, " + obj_INTERNO_ValorDevuelto_Modelo_local_2.Mensaje + "." + Environment.NewLine;
                                            }
                                        }
                                    }
                                    catch (Control_Errores kex)
                                    {
                                        // Any exception on this record is counted with the same
                                        // fixed text, and the loop continues.
                                        int_ProcesoConErrores += 1;
                                        str_Mensaje = str_Mensaje + str_Texto + ", error al Volcar." + Environment.NewLine;
                                    }
                                    catch (Exception ex)
                                    {
                                        int_ProcesoConErrores += 1;
                                        str_Mensaje = str_Mensaje + str_Texto + ", error al Volcar." + Environment.NewLine;
                                    }
                                    finally
                                    {
                                        //Sumamos 1 a la variable
                                        int_Contador += 1;
                                        // The counter has just advanced even for failed records,
                                        // keeping the progress position in step.
                                        obj_TransactionScope.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A non-empty list without open or closed records gives the no-records
                            // message.
                            str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                        }
                    }
                    else
                    {
                        str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    // An outer failure replaces the collected detail lines with the general error
                    // text and keeps the counters.
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoVolcar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Control_Errores kex)
                {
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoVolcar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                finally
                {
                    // The summary starts with the success count, then the error count, then the
                    // details.
                    str_Mensaje = "Con error: " + int_ProcesoConErrores.ToString() + Environment.NewLine + str_Mensaje;
                    str_Mensaje = "Satisfactorias: " + int_ProcesoSatisfactorio.ToString() + Environment.NewLine + str_Mensaje;

                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = str_Mensaje;
                    obj_INTERNO_ValorDevuelto_Modelo.Objeto = lst_IdModificados;
                    e.Result = obj_INTERNO_ValorDevuelto_Modelo;
                }
            }

            /// <summary>
            /// Same message codes as the other runs: 1 total, 2 position, 3 text.
            /// </summary>
            private void TareaAsincrona_ProcesoVolcar_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                try
                {
                    // Codes are matched as text; other values leave the dialog unchanged.
                    if (e.ProgressPercentage.ToString().Equals("1"))
                    {
                        this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                    }
                    else
                    {
                        if (e.ProgressPercentage.ToString().Equals("2"))
                        {
                            this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                        }
                        else
                        {
                            if (e.ProgressPercentage.ToString().Equals("3"))
                            {
                                this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                { }
            }


            /// <summary>
            /// Same finishing steps as the other runs, writing into the posting summary box.
            /// </summary>
            private void TareaAsincrona_ProcesoVolcar_Completed(object sender, RunWorkerCompletedEventArgs e)
            {
                try
                {
                    //Cerramos nuestro formulario de trabajando
                    if (g_frm_PE_Esperando_BarraProgreso != null)
                    {
                        g_frm_PE_Esperando_BarraProgreso.Close();
                        g_frm_PE_Esperando_BarraProgreso = null;
                    }

                    //Recogemos nuestro valor devuelto
                    INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                    //Guardamos nuestro mensaje
                    if (obj_INTERNO_ValorDevuelto_Modelo.Mensaje != null && obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        // The summary is trimmed and shown on the posting tab.
                        g_frm_P_Pago_Procesos.Selsaro_TextBox_Volcar_Resumen.Text = obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                    }

                    //Recogemos el resultado para lanzar el actualizar
                    if (obj_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                    {
                        if (g_frm_P_Pago_Procesos.P_Base_PantallaOrigen != null)
                        {
                            // The posted ids are sent to the originating screen as edits.
                            g_frm_P_Pago_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)obj_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.EDITAR);
                        }
                    }

                    //Cambiamos totales
                    Mostrar_Registros_Totales(g_frm_P_Pago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                    //Desactivamos el marca de que se ha modificado el fomulario
                    g_frm_P_Pago_Procesos.P_Base_SeModificoDatosPantalla = false;
                }
                catch (Exception ex)
                {
                    // A failure here is logged, and the form is still re-enabled by the finally
                    // block.
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoVolcar_Completed");
                }
                finally
                {
                    //Habilitamos la pantalla
                    g_frm_P_Pago_Procesos.Enabled = true;
                }
            }


            /// <summary>
            /// Metodo que me valida los datos de documento para volcar el mismo
            /// </summary>
            public INTERNO_ValorDevuelto_Modelo ProcesoVolcar_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
            {
                //Realizamos el proceso
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
                // The result starts valid; each check below can only turn it invalid.
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

                try
                {
                    //VARIALBLES
                    if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                    {
                        // With the module active the posting needs the predefined header id, so a
                        // record without one is refused before the loop reads its Value.
                        if(!_mdl_INTERNO_AUX_Procesos_Modelo.IdPredefinidoCabecera.HasValue)
                        {
                            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                            obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO("Clave predefinida para el pago");
                        }
                    }
                    // The zero check runs only when the first check passed, so a record gets a
                    // single reason. A Total of exactly 0 is refused, while any non-zero total,
                    // including a negative one, passes.
                    if(obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // Compared with 0 using ==, so only an exact zero is refused.
                        if(_mdl_INTERNO_AUX_Procesos_Modelo.Total == 0)
                        {
                            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                            obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO_VALOR_CERO_NOSEVUELCA();
                        }
                    }
                }
                catch (Control_Errores kex)
                {
                    // Errors during validation reject the record with the general error text
                    // instead of propagating.
                    obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/ProcesoVolcar_ValidarDatos");
                    obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }

                return obj_INTERNO_ValorDevuelto_Modelo;
            }

            #endregion

            #region PROCESO DESVOLCAR

            /// <summary>
            /// Same launch sequence as the other processes for the reversing run;
            /// TareaAsincrona_ProcesoDesvolcar_Completed closes the dialog and re-enables the form.
            /// </summary>
            public void Proceso_Desvolcar()
            {
                try
                {
                    //Desabilitamos para que no hagan nada mientras
                    g_frm_P_Pago_Procesos.Enabled = false;

                    //TENEMOS QUE CREAR EL FORMULARIO PARA PODER VENRLO  
                    g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_DESVOLCANDO_DOCUMENTO());

                    //Establecemos nuestro trabajo asíncrono
                    if (g_obj_TareaAsincrona_ProcesoDesvolcar != null)
                    {
                        // Waits out a reversing worker that is still busy before starting it
                        // again.
                        while (g_obj_TareaAsincrona_ProcesoDesvolcar.IsBusy)
                        {
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                    else
                    {
                        // Created once and reused, so the handlers are attached only on the first
                        // run.
                        this.g_obj_TareaAsincrona_ProcesoDesvolcar = new BackgroundWorker();
                        g_obj_TareaAsincrona_ProcesoDesvolcar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoDesvolcar_DoWork);
                        g_obj_TareaAsincrona_ProcesoDesvolcar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoDesvolcar_ProgressChanged);
                        g_obj_TareaAsincrona_ProcesoDesvolcar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoDesvolcar_Completed);
                        g_obj_TareaAsincrona_ProcesoDesvolcar.WorkerReportsProgress = true;
                    }


                    // Only the reversing summary is cleared.
                    g_frm_P_Pago_Procesos.Selsaro_TextBox_Desvolcar_Resumen.Text = "";

                    //Llamada trabajo asíncrono
                    g_obj_TareaAsincrona_ProcesoDesvolcar.RunWorkerAsync();

                    //Al formulario de valor esperando le decimos que se espere a nuestro evento
                    g_frm_PE_Esperando_BarraProgreso.Show();
                }
                catch (Exception ex)
                {
                    //Habilitamos la pantalla
                    g_frm_P_Pago_Procesos.Enabled = true;
                    //Cerramos el formulario de esperando
                    if (g_frm_PE_Esperando_BarraProgreso != null)
                    {
                        // On a failed launch the form is re-enabled and the dialog closed before
                        // the rethrow.
                        g_frm_PE_Esperando_BarraProgreso.Close();
                        g_frm_PE_Esperando_BarraProgreso = null;
                    }
                    //Lanzamos excepción
                    throw new Control_Errores("", ex, "P_Pago_Procesos_Controladora/Proceso_Desvolcar", true);
                }
            }


            /// <summary>
            /// Reverses every posted record of the chosen list, one transaction per record: it
            /// finds the record's posting header and date, calls the reversing method, and on
            /// success returns the record to the closed state. No validation method runs before the
            /// call.
            /// </summary>
            private void TareaAsincrona_ProcesoDesvolcar_DoWork(object sender, DoWorkEventArgs e)
            {
                //Nuestro objeto de destino
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
                // Kept outside the try so the finally block can report them after any failure.
                int int_ProcesoSatisfactorio = 0;
                List<long> lst_IdModificados = new List<long>();
                int int_ProcesoConErrores = 0;
                string str_Mensaje = "";
                string str_Texto = "";
                // Captured by the state-update lookups after a success.
                Int64 lng_idPagos = -1;

                try
                {
                    //Listado a mirar
                    List<INTERNO_AUX_Procesos_Modelo> lst_Datos_EditarBolsa = null;
                    // Same list choice as the other runs.
                    if (g_frm_P_Pago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                    {
                        lst_Datos_EditarBolsa = this.g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                    }
                    else
                    {
                        lst_Datos_EditarBolsa = this.g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                    }

                    if (lst_Datos_EditarBolsa != null && lst_Datos_EditarBolsa.Count > 0)
                    {
                        // Only posted records are reversed.
                        List<INTERNO_AUX_Procesos_Modelo> lst_Datos = lst_Datos_EditarBolsa.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO).ToList();
                        // A list with no posted records gives the no-records message.
                        if (lst_Datos != null && lst_Datos.Count > 0)
                        {
                            ((BackgroundWorker)sender).ReportProgress(1, lst_Datos.Count);
                            // Feeds code 2 so the first record shows as 1 of the total.
                            int int_Contador = 1;
                            foreach (INTERNO_AUX_Procesos_Modelo Datos in lst_Datos)
                            {
                                // One Required scope per record, committed only when the reversal
                                // succeeds.
                                using (TransactionScope obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
                                {
                                    try
                                    {
                                        //Montamos el texto que mostraremos
                                        str_Texto = " ◘ PAGOS (" + Datos.Codigo_Long.ToString() + ") " + Datos.Fecha.ToString();
                                        // Assigned before the lambdas that capture it run.
                                        lng_idPagos = Datos.Id;


                                        //Texto de carga
                                        ((BackgroundWorker)sender).ReportProgress(3, str_Texto);
                                        //Sumamos 1 al mensaje
                                        ((BackgroundWorker)sender).ReportProgress(2, int_Contador);

                                        // The payments predefined file id keys the header lookup,
                                        // as in the posting and open runs.
                                        List<long> tem_lst_PredefinidoFichero = new List<long>();
                                        tem_lst_PredefinidoFichero.Add(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id);

                                        //BUSCAMOS EL NUMERO DEL PARTIDO CONTABLE
                                        Assembly lib_Contabilidad = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                        // The library type is resolved and instantiated to look up
                                        // the posting headers recorded for this payment.
                                        Type obj_Type = lib_Contabilidad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                        object ObjetoActivado = Activator.CreateInstance(obj_Type);
                                        MethodInfo obj_Metodo_Contabilidad_CTAVolcadocabecera_DocumentoPredefinidoFichero = ObjetoActivado.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.NonPublic | BindingFlags.Instance);
                                        object[] obj_object_CTAVolcadocabecera_DocumentoPredefinidoFichero = new object[] { Datos.Id, tem_lst_PredefinidoFichero };
                                        // The result may be null or empty.
                                        List<CTA_VolcadoCabecera> l_VOLCADOCAB_Filtro = (List<CTA_VolcadoCabecera>)obj_Metodo_Contabilidad_CTAVolcadocabecera_DocumentoPredefinidoFichero.Invoke(ObjetoActivado, obj_object_CTAVolcadocabecera_DocumentoPredefinidoFichero);


                                        // The first header found supplies both the id and the date
                                        // used by the reversing call; -1 and null remain when none
                                        // is found.
                                        long int_idVolcadoCabecera = -1;
                                        DateTime? Dtt_Fecha = null;
                                        if (l_VOLCADOCAB_Filtro != null && l_VOLCADOCAB_Filtro.Count > 0)
                                        {
                                            CTA_VolcadoCabecera Valor = l_VOLCADOCAB_Filtro.FirstOrDefault();

                                            int_idVolcadoCabecera = Valor.id;
                                            // Only the first header's date is used, even if the
                                            // lookup returns several headers.
                                            Dtt_Fecha = Valor.fecha;
                                        }

                                        //Llamada procedimiento Contabilidad
                                        Assembly lib_Contabiliad = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                        // A second instance is created for the reversing call
                                        // itself.
                                        Type obj_Type_2 = lib_Contabiliad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                        object ObjetoActivado_2 = Activator.CreateInstance(obj_Type_2);
                                        MethodInfo obj_methodInfo = ObjetoActivado_2.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_DESVOLCAR, BindingFlags.NonPublic | BindingFlags.Instance);
                                        // Dtt_Fecha.Value needs a header to have been found; when
                                        // none was, reading it throws and the per-record catch
                                        // counts the payment as an internal error. Eight
                                        // positional arguments: header id, header date, all fiscal
                                        // years, payments predefined file id, null, payment id,
                                        // payment option and null.
                                        object[] obj_object = new object[] { int_idVolcadoCabecera, Dtt_Fecha.Value, g_frm_P_Pago_Procesos.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id, null, Datos.Id, Variables.G_STR_OPCION_COM_PAGO, null };

                                        //resultado proceso
                                        INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo_local_2 = (INTERNO_ValorDevuelto_Modelo)obj_methodInfo.Invoke(ObjetoActivado_2, obj_object);


                                        //RESULTADO PROCESO
                                        if (obj_INTERNO_ValorDevuelto_Modelo_local_2.TodoCorrecto)
                                        {
                                            int_ProcesoSatisfactorio += 1;
                                            lst_IdModificados.Add(lng_idPagos);

                                            //Quitamos de las pendientes bolsa
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                            {
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idPagos))
                                                {
                                                    int int_indicelocalizado = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idPagos).FirstOrDefault());
                                                    // Reversing returns a record to the closed state
                                                    // even when it was open before it was posted, since
                                                    // the lists keep no earlier state.
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_indicelocalizado].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                }
                                            }
                                            //Quitamos de las pendientes seleccionados
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                            {
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idPagos))
                                                {
                                                    int int_indicelocalizado = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idPagos).FirstOrDefault());
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[int_indicelocalizado].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                }
                                            }

                                            // Commit only after a successful reversal and the list
                                            // updates.
                                            obj_TransactionScope.Complete();
                                        }
                                        else
                                        {
                                            // A failed reversal adds a fixed line without the
                                            // library's own message.
                                            int_ProcesoConErrores += 1;
                                            str_Mensaje = str_Mensaje + str_Texto + ", error al desvolcar." + Environment.NewLine;
                                        }
                                    }
                                    catch (Control_Errores kex)
                                    {
                                        // Any exception on this record is counted with the same
                                        // text, and the loop moves on.
                                        int_ProcesoConErrores += 1;
                                        str_Mensaje = str_Mensaje + str_Texto + ", error interno al desvolcar." + Environment.NewLine;
                                    }
                                    catch (Exception ex)
                                    {
                                        int_ProcesoConErrores += 1;
                                        str_Mensaje = str_Mensaje + str_Texto + ", error interno al desvolcar." + Environment.NewLine;
                                    }
                                    finally
                                    {
                                        //Sumamos 1 a la variable
                                        int_Contador += 1;
                                        // The counter has just advanced even for failed records.
                                        obj_TransactionScope.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A non-empty list without posted records gives the no-records
                            // message.
                            str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                        }
                    }
                    else
                    {
                        str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    // An outer failure replaces the collected detail lines with the general error
                    // text.
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoDesvolcar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Control_Errores kex)
                {
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoDesvolcar_DoWork");
                    str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                }
                finally
                {
                    // The summary starts with the success count, then the error count, then the
                    // details.
                    str_Mensaje = "Con error: " + int_ProcesoConErrores.ToString() + Environment.NewLine + str_Mensaje;
                    str_Mensaje = "Satisfactorias: " + int_ProcesoSatisfactorio.ToString() + Environment.NewLine + str_Mensaje;

                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = str_Mensaje;
                    obj_INTERNO_ValorDevuelto_Modelo.Objeto = lst_IdModificados;
                    e.Result = obj_INTERNO_ValorDevuelto_Modelo;
                }
            }

            /// <summary>
            /// Same message codes as the other runs: 1 total, 2 position, 3 text.
            /// </summary>
            private void TareaAsincrona_ProcesoDesvolcar_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                try
                {
                    // Codes are matched as text; other values are ignored.
                    if (e.ProgressPercentage.ToString().Equals("1"))
                    {
                        this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                    }
                    else
                    {
                        if (e.ProgressPercentage.ToString().Equals("2"))
                        {
                            this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                        }
                        else
                        {
                            if (e.ProgressPercentage.ToString().Equals("3"))
                            {
                                this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                { }
            }


            /// <summary>
            /// Same finishing steps as the other runs, writing into the reversing summary box.
            /// </summary>
            private void TareaAsincrona_ProcesoDesvolcar_Completed(object sender, RunWorkerCompletedEventArgs e)
            {
                try
                {
                    //Cerramos nuestro formulario de trabajando
                    if (g_frm_PE_Esperando_BarraProgreso != null)
                    {
                        g_frm_PE_Esperando_BarraProgreso.Close();
                        g_frm_PE_Esperando_BarraProgreso = null;
                    }

                    //Recogemos nuestro valor devuelto
                    INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                    //Guardamos nuestro mensaje
                    if (obj_INTERNO_ValorDevuelto_Modelo.Mensaje != null && obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        // The summary is trimmed and shown on the reversing tab.
                        g_frm_P_Pago_Procesos.Selsaro_TextBox_Desvolcar_Resumen.Text = obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();
                    }

                    //Recogemos el resultado para lanzar el actualizar
                    if (obj_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                    {
                        if (g_frm_P_Pago_Procesos.P_Base_PantallaOrigen != null)
                        {
                            // The reversed ids are sent to the originating screen as edits.
                            g_frm_P_Pago_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)obj_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.EDITAR);
                        }
                    }

                    //Cambiamos totales
                    Mostrar_Registros_Totales(g_frm_P_Pago_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                    //Desactivamos el marca de que se ha modificado el fomulario
                    g_frm_P_Pago_Procesos.P_Base_SeModificoDatosPantalla = false;
                }
                catch (Exception ex)
                {
                    // A failure here is logged, and the finally block still re-enables the form.
                    Control_Errores.Errores_Log("", ex, "P_Pago_Procesos_Controladora/TareaAsincrona_ProcesoDesvolcar_Completed");
                }
                finally
                {
                    //Habilitamos la pantalla
                    g_frm_P_Pago_Procesos.Enabled = true;
                }
            }

            #endregion

        #endregion
    }
}
