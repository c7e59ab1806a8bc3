/*
 * Loads two lists of maturity records and lets the user close or reopen their accounting state in
 * bulk from the P_Vencimiento_Procesos form. Carga_Inicial fills one list from a general query and
 * one from the rows passed to the constructor, on a background thread. The form's radio buttons
 * pick which list the counters show and which list the close and open jobs read. Proceso_Cerrar
 * and Proceso_Abrir each run a reused BackgroundWorker over one record at a time, calling an
 * accounting library method found by reflection. Successful items are flipped in both cached
 * lists, and the completion handlers recount, refresh the calling screen and re-enable the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Entity;
using System.Threading;
using System.Reflection;
using System.Transactions;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_General;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Holds the two cached record lists, the wait forms and the workers for one
    /// P_Vencimiento_Procesos form instance; every UI update goes through that form reference.
    /// </summary>
    public class P_Vencimiento_Procesos_Controladora
    {
        /// <summary>
        /// Plain wait window shown only while Carga_Inicial's background load runs; its completion
        /// handler closes it and sets the field back to null.
        /// </summary>
        Selsaro_Formularios.PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Progress window shared by the close and open jobs; each Proceso_ call creates a new one
        /// and the matching ProgressChanged and Completed handlers update and close it.
        /// </summary>
        Selsaro_Formularios.PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso;
        /// <summary>
        /// Created and wired on the first Proceso_Cerrar call and reused afterwards, so its event
        /// handlers are attached only once.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_ProcesoCerrar;
        /// <summary>
        /// Same lifecycle as the close worker, used by Proceso_Abrir.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_ProcesoAbrir;

        private P_Vencimiento_Procesos g_frm_P_Vencimiento_Procesos = null;
        private COM_Vencimientos_Bolsa_Datos g_obj_COM_Vencimientos_Bolsa_Datos = new COM_Vencimientos_Bolsa_Datos();
        private COM_Vencimientos_Datos g_obj_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();
        /// <summary>
        /// Rows the caller passes in; the load step casts them to
        /// INTERNO_COM_Vencimientos_Listado_Modelo and keeps only their id values.
        /// </summary>
        private List<Object> g_lst_Vencimientos_Seleccionadas = null;
        /// <summary>
        /// Result of the general query with no ids; stays null until the initial load succeeds, and
        /// its Estado values are changed in place after each successful close or open.
        /// </summary>
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = null;
        /// <summary>
        /// Records for the rows passed in; stays null when no rows were given or when loading them
        /// failed, and the counters then show zeros.
        /// </summary>
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = null;
        /// <summary>
        /// Chooses which radio button is checked once loading finishes: the general list when true,
        /// the passed-in rows otherwise.
        /// </summary>
        public bool g_bol_UtilizarBolsa_Pordefecto = false;

        #region CONSTRUCTOR

        /// <summary>
        /// Only stores its arguments; no data is read until Carga_Inicial is called.
        /// </summary>
        public P_Vencimiento_Procesos_Controladora(P_Vencimiento_Procesos _frm_P_Vencimiento_Procesos, List<Object> _lst_Vencimientos_Seleccionadas, bool _bol_UtilizarBolsa_Pordefecto)
        {
            g_frm_P_Vencimiento_Procesos = _frm_P_Vencimiento_Procesos;
            g_lst_Vencimientos_Seleccionadas = _lst_Vencimientos_Seleccionadas;
            g_bol_UtilizarBolsa_Pordefecto = _bol_UtilizarBolsa_Pordefecto;
        }

        #endregion

        #region CARGA INICIAL

        /// <summary>
        /// Starts the background load and shows the wait window; the two lists stay null until the
        /// worker finishes.
        /// </summary>
        public void Carga_Inicial()
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());

                // A new local worker is created on each call, with no progress reporting, because
                // the load has a single step and nothing to count.
                BackgroundWorker TareaAsincrona_CargaInicial = new BackgroundWorker();
                TareaAsincrona_CargaInicial.DoWork += TareaAsincrona_CargaInicial_DoWork;
                TareaAsincrona_CargaInicial.RunWorkerCompleted += TareaAsincrona_CargaInicial_Completed;
                TareaAsincrona_CargaInicial.WorkerReportsProgress = false;
                TareaAsincrona_CargaInicial.RunWorkerAsync();

                // The window is shown after RunWorkerAsync; the completion handler runs later on
                // the UI thread and closes it.
                g_frm_PE_Esperando.Show();
            }
            catch (Exception ex)
            {
                // When starting the load fails, the wait window is closed here before the error is
                // rethrown wrapped in Control_Errores, so it is not left on screen.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                throw new Control_Errores("", ex, "P_Vencimiento_Procesos_Controladora/Carga_Inicial", true);
            }
        }

        /// <summary>
        /// Runs on the worker thread and fills the two cached lists; every exception is caught, so
        /// the completion handler always runs, and any list that failed to load stays null.
        /// </summary>
        private void TareaAsincrona_CargaInicial_DoWork(System.Object sender, DoWorkEventArgs e)
        {
            try
            {
                // The general list is loaded with a null id list and true as the second argument.
                g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = g_obj_COM_Vencimientos_Datos.Obtener_Procesos_LISTADO(null, true);
                // The second query runs only when at least one row was passed in; for an empty or
                // null list the selected cache stays null.
                if (g_lst_Vencimientos_Seleccionadas != null && g_lst_Vencimientos_Seleccionadas.Count > 0)
                {
                    // The inner query only copies the cast rows into a list, and the outer one
                    // takes their id values; a row of another type makes Cast throw, which the
                    // catch below logs.
                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = g_obj_COM_Vencimientos_Datos.Obtener_Procesos_LISTADO(
                                (from m in (from m in g_lst_Vencimientos_Seleccionadas.Cast<INTERNO_COM_Vencimientos_Listado_Modelo>() select m).ToList() select m.id).ToList(), false);
                }
            }
            catch (ThreadAbortException ex) { Control_Errores.Errores_Log("", ex, "P_Vencimiento_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork"); }
            catch (Control_Errores) { }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_Vencimiento_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork"); }
        }

        /// <summary>
        /// Runs on the UI thread after loading; the wait window is closed before the radio button
        /// is set, so a failure while setting it still leaves no window open.
        /// </summary>
        private void TareaAsincrona_CargaInicial_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                // Checking one of the radio buttons is the only way this class picks the working
                // list; the close and open workers read these same buttons later.
                if (g_bol_UtilizarBolsa_Pordefecto) { g_frm_P_Vencimiento_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked = true; }
                else { g_frm_P_Vencimiento_Procesos.Selsaro_RadioButton_Registros_Seleccionados.Checked = true; }
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "Carga_Inicial/TareaAsincrona_CargaInicial_Completed"); }
        }

        #endregion

        #region MOSTRAR REGISTROS TOTALES

        /// <summary>
        /// Writes the record count and the counts of open and closed records for the chosen list
        /// into both the close and the open panels; a list that is still null shows zeros
        /// everywhere.
        /// </summary>
        public void Mostrar_Registros_Totales(Boolean _bol_Bolsa)
        {
            try
            {
                Int32 intTotal = 0;
                Int32 intAbiertos = 0;
                Int32 intCerrados = 0;

                // True reads the general list and false reads the list for the passed-in rows,
                // matching the radio button the completion handlers pass in.
                if (_bol_Bolsa)
                {
                    if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null)
                    {
                        intTotal = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count;
                        // Records whose Estado matches neither constant count in the total only.
                        // For example, 5 records with 3 open, 1 closed and 1 in another state show
                        // a total of 5, open 3 and closed 1.
                        intAbiertos = (from m in g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA where m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO select m).Count();
                        intCerrados = (from m in g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA where m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO select m).Count();
                    }
                }
                else
                {
                    if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null)
                    {
                        intTotal = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count;
                        intAbiertos = (from m in g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS where m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO select m).Count();
                        intCerrados = (from m in g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS where m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO select m).Count();
                    }
                }

                // The same two counts fill both panels, so the close tab and the open tab always
                // agree after a recount.
                g_frm_P_Vencimiento_Procesos.Selsaro_Label_SinColor_Registros_Total.Text = intTotal.ToString();
                g_frm_P_Vencimiento_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Cerrados.Text = intCerrados.ToString();
                g_frm_P_Vencimiento_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Abiertos.Text = intAbiertos.ToString();
                g_frm_P_Vencimiento_Procesos.Selsaro_Label_SinColor_Abrir_Total_Abiertos.Text = intAbiertos.ToString();
                g_frm_P_Vencimiento_Procesos.Selsaro_Label_SinColor_Abrir_Total_Cerrados.Text = intCerrados.ToString();
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_Vencimiento_Procesos_Controladora/Mostrar_Registros_Totales"); }
        }

        #endregion

        #region PROCESO CERRAR

        /// <summary>
        /// Disables the form, clears the close summary and starts the close worker while a progress
        /// window is shown; the completion handler re-enables the form.
        /// </summary>
        public void Proceso_Cerrar()
        {
            try
            {
                g_frm_P_Vencimiento_Procesos.Enabled = false;

                // A fresh progress window is created on every call, because the completion handler
                // closes the previous one and sets the field to null.
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                // An existing worker is reused, and this loop keeps pumping window messages until
                // its previous run has finished, because RunWorkerAsync throws on a worker that is
                // still busy.
                if (g_obj_TareaAsincrona_ProcesoCerrar != null) { while (g_obj_TareaAsincrona_ProcesoCerrar.IsBusy) Application.DoEvents(); }
                else
                {
                    // First call only: the handlers are wired once here, so later calls do not
                    // attach them again and trigger each event twice.
                    g_obj_TareaAsincrona_ProcesoCerrar = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoCerrar.DoWork += TareaAsincrona_ProcesoCerrar_DoWork;
                    g_obj_TareaAsincrona_ProcesoCerrar.ProgressChanged += TareaAsincrona_ProcesoCerrar_ProgressChanged;
                    g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerCompleted += TareaAsincrona_ProcesoCerrar_Completed;
                    g_obj_TareaAsincrona_ProcesoCerrar.WorkerReportsProgress = true;
                }

                // The old summary is cleared before the run; the completion handler writes the new
                // one only if the message is not blank.
                g_frm_P_Vencimiento_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = "";
                g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerAsync();

                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                // If the worker cannot start, the form is re-enabled and the progress window
                // closed here, since no completion handler will run to do it.
                g_frm_P_Vencimiento_Procesos.Enabled = true;

                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                throw new Control_Errores("", ex, "P_Vencimiento_Procesos_Controladora/Proceso_Cerrar", true);
            }
        }

        /// <summary>
        /// Closes each open record in the chosen list, one transaction per record, counting
        /// successes and failures, and returns a summary message and the ids that changed in
        /// e.Result.
        /// </summary>
        private void TareaAsincrona_ProcesoCerrar_DoWork(System.Object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            Int32 intOK = 0;
            List<Int64> lst_idVencimientos = new List<Int64>();
            Int32 intError = 0;
            String strMostrarResultadoUsuario = "";
            String strDatosDepurarErrores = "";
            // Holds the id of the record being processed, so the lambdas and queries below match
            // it in both cached lists.
            Int64? lng_idVencimientos = -1;

            try
            {
                List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_Procesar = null;
                // The worker reads the radio button state directly, so the list processed is the
                // one selected at the moment the job starts.
                if (g_frm_P_Vencimiento_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                {
                    lst_INTERNO_AUX_Procesos_Modelo_Procesar = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                }
                else
                {
                    lst_INTERNO_AUX_Procesos_Modelo_Procesar = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                }

                // An empty or null list, or one with no open records, skips the loop and leaves
                // only the no-records message under the two zero counters.
                if (lst_INTERNO_AUX_Procesos_Modelo_Procesar != null && lst_INTERNO_AUX_Procesos_Modelo_Procesar.Count > 0)
                {
                    // Only records that are currently open are closed; closed records and records
                    // in any other state are ignored.
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_Abiertos = (from m in lst_INTERNO_AUX_Procesos_Modelo_Procesar where m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO select m).ToList();
                    if (lst_INTERNO_AUX_Procesos_Modelo_Abiertos != null && lst_INTERNO_AUX_Procesos_Modelo_Abiertos.Count > 0)
                    {
                        ((BackgroundWorker)sender).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_Abiertos.Count);

                        // The position starts at 1 and is incremented in the finally block, so the
                        // bar advances even for records that fail.
                        Int64 lng_TotalTipo = 1;
                        foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_Abiertos)
                        {
                            // Each record gets its own scope, so one failure does not undo the
                            // records already closed; the scope is completed only when the
                            // accounting call succeeds.
                            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
                            {
                                try
                                {
                                    // This label is sent to the progress window and also starts
                                    // each error line in the summary.
                                    strDatosDepurarErrores = " ◘ VENCIMIENTOS (" + mdl_INTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + mdl_INTERNO_AUX_Procesos_Modelo.Fecha;

                                    lng_idVencimientos = mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                    ((BackgroundWorker)sender).ReportProgress(3, strDatosDepurarErrores);
                                    ((BackgroundWorker)sender).ReportProgress(2, lng_TotalTipo);

                                    //LLAMADA A CONTABILIDAD

                                    Assembly assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                    // The accounting assembly is loaded again for every record;
                                    // the type name is the library name plus the data class name,
                                    // joined by a dot, and a new instance is created per record.
                                    Type t = assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                    Object obj = Activator.CreateInstance(t);

                                    // The close method is looked up among non-public instance
                                    // methods, so a public method of the same name would not be
                                    // found and the Invoke below would fail with a null reference,
                                    // counted as an internal error.
                                    MethodInfo method = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, BindingFlags.NonPublic | BindingFlags.Instance);
                                    // The four arguments must match the order and types of the
                                    // reflected method: null, -1, the option of the form's options
                                    // detail and a list with just this record's id.
                                    object[] parameters = { null, -1, ((PRV_OpcionesDetalle)g_frm_P_Vencimiento_Procesos.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, new List<Int64>() { mdl_INTERNO_AUX_Procesos_Modelo.Id } };
                                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)method.Invoke(obj, parameters);
                                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                                    {
                                        intOK++;
                                        lst_idVencimientos.Add(lng_idVencimientos.Value);

                                        //Las cambiamos en las grids
                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                        {
                                            // The record can be in the general list, the selected
                                            // list or both, so each list is checked and updated on
                                            // its own; this lets the recount show the new state
                                            // without reloading.
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idVencimientos))
                                            {
                                                // The record is found by its id in the same list it
                                                // is then indexed into, so the index points at the
                                                // matching entry.
                                                Int32 intIndex = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(
                                                                    (from m in g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA where m.Id == lng_idVencimientos select m).FirstOrDefault());
                                                g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[intIndex].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                            }
                                        }

                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                        {
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idVencimientos))
                                            {
                                                Int32 intIndex = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(
                                                                    (from m in g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS where m.Id == lng_idVencimientos select m).FirstOrDefault());
                                                g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[intIndex].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                            }
                                        }

                                        // Completing the scope commits whatever the accounting
                                        // call wrote inside the ambient transaction; on every
                                        // other path the using block disposes the scope without
                                        // completing it.
                                        scope.Complete();
                                    }
                                    else
                                    {
                                        // Errors add a line to the summary but do not stop the
                                        // loop; later records are still processed.
                                        intError++;
                                        strMostrarResultadoUsuario = strMostrarResultadoUsuario + strDatosDepurarErrores + ", error al cerrar." + Environment.NewLine;
                                    }
                                }
                                catch (Control_Errores) { intError++;  strMostrarResultadoUsuario = strMostrarResultadoUsuario + strDatosDepurarErrores + ", error interno al cerrar." + Environment.NewLine; }
                                catch (Exception) { intError++; strMostrarResultadoUsuario = strMostrarResultadoUsuario + strDatosDepurarErrores + ", error interno al cerrar." + Environment.NewLine; }
                                finally
                                {
                                    // Runs for successes, failures and exceptions alike, so
                                    // positions stay aligned with the records in the loop.
                                    lng_TotalTipo++;
                                }
                            }
                        }
                    }
                    else { strMostrarResultadoUsuario = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS(); }
                }
                else { strMostrarResultadoUsuario = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS(); }
            }
            catch (ThreadAbortException ex) { Control_Errores.Errores_Log("", ex, "P_Vencimiento_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork"); strMostrarResultadoUsuario = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(); }
            catch (Control_Errores) { strMostrarResultadoUsuario = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(); }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_Vencimiento_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork"); strMostrarResultadoUsuario = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(); }
            finally
            {
                // Both lines are prepended in this order so the message reads "Satisfactorias: N",
                // then "Con error: M", then the per-record lines. For example, 2 closed and 1
                // failed gives Satisfactorias: 2, Con error: 1, then one error line.
                strMostrarResultadoUsuario = "Con error: " + intError + Environment.NewLine + strMostrarResultadoUsuario;
                strMostrarResultadoUsuario = "Satisfactorias: " + intOK + Environment.NewLine + strMostrarResultadoUsuario;

                mdl_ValorDevuelto.Mensaje = strMostrarResultadoUsuario;
                // Always a list, empty when nothing changed, so the completion handler always has
                // a non-null Objeto to pass on.
                mdl_ValorDevuelto.Objeto = lst_idVencimientos;
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Turns the worker's progress codes into progress window updates; any exception here is
        /// swallowed so a display failure does not stop the close job.
        /// </summary>
        private void TareaAsincrona_ProcesoCerrar_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The percentage field carries a code rather than a percentage: 1 sets the total,
                // 2 sets the current position and 3 sets the label.
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    // The total and position arrive as boxed integers and are converted through
                    // their text form to Int32.
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on the UI thread after the close job: it closes the progress window, shows the
        /// summary, tells the calling screen which ids changed and recounts; the finally block
        /// always re-enables the form.
        /// </summary>
        private void TareaAsincrona_ProcesoCerrar_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                // The DoWork finally block always sets this result, so the cast finds the summary
                // model unless the worker itself failed.
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_ValorDevuelto.Mensaje != null && mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                {
                    g_frm_P_Vencimiento_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = mdl_ValorDevuelto.Mensaje.Trim();
                }

                // Objeto is the list of ids that changed; it can be empty, and the calling screen
                // is still told to refresh it.
                if (mdl_ValorDevuelto.Objeto != null)
                {
                    if (g_frm_P_Vencimiento_Procesos.P_Base_PantallaOrigen != null)
                    {
                        // The calling screen receives the changed ids with the Editando action so
                        // it can update its own rows.
                        g_frm_P_Vencimiento_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<Int64>)mdl_ValorDevuelto.Objeto, Enumerados.G_ENUM_TIPOACCION.Editando);
                    }
                }
                // The recount uses whichever list the radio button shows now, and reads the Estado
                // values that DoWork changed.
                Mostrar_Registros_Totales(g_frm_P_Vencimiento_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                // The modified flag is reset after each run.
                g_frm_P_Vencimiento_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_Vencimiento_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_Completed"); }
            finally
            {
                // In the finally block so the form is usable again even if showing the results
                // fails.
                g_frm_P_Vencimiento_Procesos.Enabled = true;
            }
        }

        #endregion

        #region PROCESO ABRIR

        /// <summary>
        /// Same flow as Proceso_Cerrar but for reopening: disables the form, clears the open
        /// summary and starts the open worker with a new progress window.
        /// </summary>
        public void Proceso_Abrir()
        {
            try
            {
                g_frm_P_Vencimiento_Procesos.Enabled = false;

                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                // Waits for a running open job to end before starting again, and wires the
                // handlers only on the first call.
                if (g_obj_TareaAsincrona_ProcesoAbrir != null) { while (g_obj_TareaAsincrona_ProcesoAbrir.IsBusy) Application.DoEvents(); }
                else
                {
                    g_obj_TareaAsincrona_ProcesoAbrir = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoAbrir.DoWork += TareaAsincrona_ProcesoAbrir_DoWork;
                    g_obj_TareaAsincrona_ProcesoAbrir.ProgressChanged += TareaAsincrona_ProcesoAbrir_ProgressChanged;
                    g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerCompleted += TareaAsincrona_ProcesoAbrir_Completed;
                    g_obj_TareaAsincrona_ProcesoAbrir.WorkerReportsProgress = true;
                }

                g_frm_P_Vencimiento_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = "";
                g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerAsync();

                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                // Undoes the disabling and the progress window when the worker cannot start, since
                // no completion handler will run.
                g_frm_P_Vencimiento_Procesos.Enabled = true;

                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                throw new Control_Errores("", ex, "P_Vencimiento_Procesos_Controladora/Proceso_Abrir", true);
            }
        }

        /// <summary>
        /// Reopens each closed record in the chosen list, checking ProcesoAbrir_ValidarDatos before
        /// each accounting call; summary, counters and the id list are built the same way as in the
        /// close job.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_DoWork(System.Object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            Int32 intOK = 0;
            List<Int64> lst_idVencimientos = new List<Int64>(); ;
            Int32 intError = 0;
            String strMostrarResultadoUsuario = "";
            String strDatosDepurarErrores = "";
            Int64? lng_idVencimientos = -1;

            try
            {
                List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_Procesar = null;
                if (g_frm_P_Vencimiento_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                {
                    lst_INTERNO_AUX_Procesos_Modelo_Procesar = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                }
                else
                {
                    lst_INTERNO_AUX_Procesos_Modelo_Procesar = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                }

                if (lst_INTERNO_AUX_Procesos_Modelo_Procesar != null && lst_INTERNO_AUX_Procesos_Modelo_Procesar.Count > 0)
                {
                    // Only records that are currently closed are reopened.
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_Cerrados = (from m in lst_INTERNO_AUX_Procesos_Modelo_Procesar where m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO select m).ToList();
                    if (lst_INTERNO_AUX_Procesos_Modelo_Cerrados != null && lst_INTERNO_AUX_Procesos_Modelo_Cerrados.Count > 0)
                    {
                        ((BackgroundWorker)sender).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_Cerrados.Count);

                        Int64 lng_TotalTipo = 1;
                        foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_Cerrados)
                        {
                            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
                            {
                                try
                                {
                                    strDatosDepurarErrores = " ◘ VENCIMIENTOS (" + mdl_INTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + mdl_INTERNO_AUX_Procesos_Modelo.Fecha;

                                    lng_idVencimientos = mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                    ((BackgroundWorker)sender).ReportProgress(3, strDatosDepurarErrores);
                                    ((BackgroundWorker)sender).ReportProgress(2, lng_TotalTipo);

                                    // Validation runs inside the record's scope; a refused record
                                    // counts as an error and the accounting library is not called
                                    // for it.
                                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = ProcesoAbrir_ValidarDatos(mdl_INTERNO_AUX_Procesos_Modelo);
                                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                                    {
                                        intError++;
                                        // Validation messages are followed by a blank line, unlike
                                        // the single-line accounting errors below.
                                        strMostrarResultadoUsuario = strMostrarResultadoUsuario + strDatosDepurarErrores + ", " + mdl_INTERNO_ValorDevuelto_Modelo.Mensaje + Environment.NewLine + Environment.NewLine;
                                    }
                                    else
                                    {
                                        //LLAMADA A CONTABILIDAD

                                        Assembly assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                        Type t = assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                        Object obj = Activator.CreateInstance(t);

                                        // The open method is looked up by name among non-public
                                        // instance methods, in the same way as the close method.
                                        MethodInfo method = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_ABRIR, BindingFlags.NonPublic | BindingFlags.Instance);
                                        // The open method takes six arguments in this fixed order:
                                        // -1, null, -1, the form's option, a list with this
                                        // record's id, and -1.
                                        object[] parameters = { -1, null, -1, ((PRV_OpcionesDetalle)g_frm_P_Vencimiento_Procesos.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, new List<Int64>() { mdl_INTERNO_AUX_Procesos_Modelo.Id }, -1 };
                                        INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevueltoConta_Modelo = (INTERNO_ValorDevuelto_Modelo)method.Invoke(obj, parameters);
                                        if (mdl_INTERNO_ValorDevueltoConta_Modelo.TodoCorrecto)
                                        {
                                            intOK++;
                                            lst_idVencimientos.Add(lng_idVencimientos.Value);

                                            //Las cambiamos en las grids
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                            {
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idVencimientos))
                                                {
                                                    Int32 intIndex = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(
                                                                        (from m in g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA where m.Id == lng_idVencimientos select m).FirstOrDefault());
                                                    // A successful open sets Estado back to open in each
                                                    // cached list that holds this id.
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[intIndex].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                }
                                            }

                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                            {
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idVencimientos))
                                                {
                                                    Int32 intIndex = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(
                                                                        (from m in g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS where m.Id == lng_idVencimientos select m).FirstOrDefault());
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[intIndex].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                }
                                            }

                                            // The scope is committed only after a successful
                                            // accounting result; validation failures and errors
                                            // leave it uncompleted.
                                            scope.Complete();
                                        }
                                        else
                                        {
                                            intError++;
                                            strMostrarResultadoUsuario = strMostrarResultadoUsuario + strDatosDepurarErrores + ", error al abrir." + Environment.NewLine;
                                        }
                                    }
                                }
                                catch (Control_Errores) { intError++; strMostrarResultadoUsuario = strMostrarResultadoUsuario + strDatosDepurarErrores + ", error interno al abrir." + Environment.NewLine; }
                                catch (Exception) { intError++; strMostrarResultadoUsuario = strMostrarResultadoUsuario + strDatosDepurarErrores + ", error interno al abrir." + Environment.NewLine; }
                                finally
                                {
                                    // Advances the position for every record, including those
                                    // refused by validation.
                                    lng_TotalTipo++;
                                }
                            }
                        }
                    }
                    else { strMostrarResultadoUsuario = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS(); }
                }
                else { strMostrarResultadoUsuario = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS(); }
            }
            catch (ThreadAbortException ex) { Control_Errores.Errores_Log("", ex, "P_Vencimiento_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork"); strMostrarResultadoUsuario = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(); }
            catch (Control_Errores) { strMostrarResultadoUsuario = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(); }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_Vencimiento_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork"); strMostrarResultadoUsuario = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(); }
            finally
            {
                // The two counters go at the top of the summary, with the per-record lines below
                // them, as in the close job.
                strMostrarResultadoUsuario = "Con error: " + intError + Environment.NewLine + strMostrarResultadoUsuario;
                strMostrarResultadoUsuario = "Satisfactorias: " + intOK + Environment.NewLine + strMostrarResultadoUsuario;

                mdl_ValorDevuelto.Mensaje = strMostrarResultadoUsuario;
                mdl_ValorDevuelto.Objeto = lst_idVencimientos;
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Same code mapping as the close handler: 1 is the total, 2 the position and 3 the label;
        /// errors are ignored.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Finishes the open job on the UI thread: closes the progress window, fills the open
        /// summary, refreshes the calling screen, recounts and always re-enables the form.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_ValorDevuelto.Mensaje != null && mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                {
                    g_frm_P_Vencimiento_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = mdl_ValorDevuelto.Mensaje.Trim();
                }

                // Every id that was reopened is sent to the calling screen, which is told to
                // refresh only when it is set.
                if (mdl_ValorDevuelto.Objeto != null)
                {
                    if (g_frm_P_Vencimiento_Procesos.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_Vencimiento_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<Int64>)mdl_ValorDevuelto.Objeto, Enumerados.G_ENUM_TIPOACCION.Editando);
                    }
                }
                Mostrar_Registros_Totales(g_frm_P_Vencimiento_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                g_frm_P_Vencimiento_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_Vencimiento_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_Completed"); }
            finally
            {
                g_frm_P_Vencimiento_Procesos.Enabled = true;
            }
        }

        public INTERNO_ValorDevuelto_Modelo ProcesoAbrir_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // A record flagged TienePagos is refused with a message built from the singular
                // description of the payment option.
                if (_mdl_INTERNO_AUX_Procesos_Modelo.TienePagos)
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_NOSEPUEDEABRIR_DATOSRELACIONADOS(Datos_Generales.PRV_Opciones_DescripcionPantalla_MensajeError(Variables.G_STR_OPCION_COM_PAGO, Enumerados.G_ENUM_TIPODESCRIPCION_MENSAJEERROR.Sigular));
                }
            }
            catch (Control_Errores) { mdl_ValorDevuelto.TodoCorrecto = false; mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(); }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_Vencimiento_Procesos_Controladora/ProcesoAbrir_ValidarDatos"); mdl_ValorDevuelto.TodoCorrecto = false; mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(); }

            return mdl_ValorDevuelto;
        }

        #endregion
    }
}
