/*
 * Switches goods-entry headers in bulk between the ABIERTO and CERRADO accounting states.
 * Carga_Inicial fetches two lists on a BackgroundWorker: the list returned by
 * Obtener_Procesos_LISTADO(null, true), and the caller's selected records when a selection was
 * passed. It then checks one of the form's radio buttons, which decides the list that later
 * processes and totals use. Proceso_Cerrar and Proceso_Abrir each run a reused worker that
 * validates and updates every record of that list in the source state, one TransactionScope per
 * record, reporting progress to a shared progress form and rewriting Estado in both in-memory
 * lists. Each completion handler writes a summary, passes the changed ids to the origin screen and
 * recomputes the totals through Mostrar_Registros_Totales.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public class P_EntradaMercanciaCabecera_Procesos_Controladora
    {
        #region Parámetros Globales

        /// <summary>
        /// Form that owns this controller. All UI reads and writes go through it, including the
        /// radio button that the worker threads read to pick a list.
        /// </summary>
        private P_EntradaMercanciaCabecera_Procesos g_frm_P_EntradaMercanciaCabecera_Procesos = null;
        /// <summary>
        /// Wait form shown only during the initial load. It is closed and set to null on completion
        /// or when starting the load fails.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Single progress form field shared by the close and open processes. A new instance is
        /// assigned at every start, ProgressChanged writes total, position and message into it, and
        /// the matching Completed handler closes it and sets it back to null.
        /// </summary>
        private PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso;
        /// <summary>
        /// Created lazily on the first Proceso_Cerrar and reused afterwards, so its three handlers
        /// are attached only once. The open worker below follows the same pattern.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoCerrar;
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoAbrir;

        private COM_EntradasMercanciaCabecera_Bolsa_Datos g_obj_COM_EntradasMercanciaCabecera_Bolsa_Datos = new COM_EntradasMercanciaCabecera_Bolsa_Datos();
        /// <summary>
        /// Loads the process lists and performs the state change for each record in both processes.
        /// </summary>
        private COM_EntradasMercanciaCabecera_Datos g_obj_COM_EntradasMercanciaCabecera_Datos = new COM_EntradasMercanciaCabecera_Datos();
        /// <summary>
        /// Used only by ProcesoAbrir_ValidarDatos to find an invoice document linked to a goods
        /// entry.
        /// </summary>
        private COM_FacturasCabecera_EntradasMercanciaCabecera_Datos g_obj_COM_FacturasCabecera_EntradasMercanciaCabecera_Datos = new COM_FacturasCabecera_EntradasMercanciaCabecera_Datos();

        /// <summary>
        /// Rows selected by the caller. The loader casts every element to
        /// INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo and uses only its id, so any other
        /// element type makes the cast fail and leaves the selected list null.
        /// </summary>
        private List<object> g_lst_EntradasMercancias_Seleccionadas = null;
        /// <summary>
        /// Filled by the load worker and read by the totals and by the processes. After each
        /// committed state change its items' Estado is rewritten in place, so a later run sees the
        /// new states without reloading. It is null until the load finishes, or if the load failed.
        /// </summary>
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = null;
        /// <summary>
        /// Same role as the bolsa list but for the caller's selection. It stays null when the
        /// selection was null or empty; then the totals show zeros and a process run reports that
        /// there are no records.
        /// </summary>
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = null;
        /// <summary>
        /// Read once in TareaAsincrona_CargaInicial_Completed to decide which radio button is
        /// checked after loading.
        /// </summary>
        public bool g_bol_UtilizarBolsa_Pordefecto = false;

        #endregion Parámetros Globales

        #region Constructor

        /// <summary>
        /// Only stores its arguments and fetches nothing. Carga_Inicial must run and finish before
        /// the totals or either process have data to work on.
        /// </summary>
        public P_EntradaMercanciaCabecera_Procesos_Controladora(P_EntradaMercanciaCabecera_Procesos _frm_P_EntradaMercanciaCabecera_Procesos, List<object> _lst_EntradasMercancias_Seleccionadas, bool _bol_UtilizarBolsa_Pordefecto)
        {
            g_frm_P_EntradaMercanciaCabecera_Procesos = _frm_P_EntradaMercanciaCabecera_Procesos;
            g_lst_EntradasMercancias_Seleccionadas = _lst_EntradasMercancias_Seleccionadas;
            this.g_bol_UtilizarBolsa_Pordefecto = _bol_UtilizarBolsa_Pordefecto;
        }//Initialize

        #endregion Constructor

        #region Metodos

        /// <summary>
        /// Starts the load in the background and shows the wait form after RunWorkerAsync. The
        /// Completed handler, not this method, closes that form.
        /// </summary>
        public void Carga_Inicial()
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());
                // A fresh local worker for each call; it reports no progress and is not kept in a
                // field.
                BackgroundWorker TareaAsincrona_CargaInicial = new BackgroundWorker();
                TareaAsincrona_CargaInicial.DoWork += new DoWorkEventHandler(TareaAsincrona_CargaInicial_DoWork);
                TareaAsincrona_CargaInicial.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargaInicial_Completed);
                TareaAsincrona_CargaInicial.WorkerReportsProgress = false;
                TareaAsincrona_CargaInicial.RunWorkerAsync();

                g_frm_PE_Esperando.Show();
            }
            catch (Exception ex)
            {
                // Only failures while creating, wiring or starting the worker, or while showing
                // the form, land here. Errors inside DoWork are handled there and never reach this
                // catch.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // Wraps the error in Control_Errores with the method path and rethrows it to the
                // caller.
                throw new Control_Errores(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/Carga_Inicial", true);
            }
        }//Carga_Inicial

        /// <summary>
        /// Runs on the worker thread and only assigns the two list fields; it never touches
        /// controls. Any failure is logged and swallowed, and a Control_Errores is swallowed
        /// without logging. A failed fetch therefore leaves the affected list null instead of
        /// surfacing an error.
        /// </summary>
        private void TareaAsincrona_CargaInicial_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Passing null ids with true requests the bolsa list; the second call below passes
                // explicit ids with false.
                g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = g_obj_COM_EntradasMercanciaCabecera_Datos.Obtener_Procesos_LISTADO(null, true);

                if (g_lst_EntradasMercancias_Seleccionadas != null && g_lst_EntradasMercancias_Seleccionadas.Count > 0)
                {
                    // Example: a selection of three rows with ids 7, 9 and 12 produces the id list
                    // [7, 9, 12] for the query. The bolsa list is assigned first, so it is kept
                    // even if this second call throws.
                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = g_obj_COM_EntradasMercanciaCabecera_Datos.Obtener_Procesos_LISTADO(g_lst_EntradasMercancias_Seleccionadas.Cast<INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo>().ToList().Select(m => m.id).ToList(), false);
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
            }
        }//TareaAsincrona_CargaInicial_DoWork
        
        /// <summary>
        /// Runs on the UI thread after DoWork returns. The wait form is closed before anything
        /// else, so it closes even if setting the radio button throws.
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
                // The checked radio button is what both DoWork methods and the Completed handlers
                // later read to choose between the bolsa and the selected lists.
                if(this.g_bol_UtilizarBolsa_Pordefecto)
                {
                    g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked = true;
                }
                else
                {
                    g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_RadioButton_Registros_Seleccionados.Checked = true;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(String.Empty, ex, "Carga_Inicial/TareaAsincrona_CargaInicial_Completed");
            }
        }//TareaAsincrona_CargaInicial_Completed

        /// <summary>
        /// Writes the record count and the open and closed counts of one list into the form's
        /// labels. With a null list every label shows 0.
        /// </summary>
        public void Mostrar_Registros_Totales(Boolean _bol_Bolsa)
        {
            try
            {
                Int32 int_Total = 0;
                Int32 int_Total_Abiertos = 0;
                Int32 int_Total_Cerrados = 0;

                //Totales de bolsa
                if (_bol_Bolsa)
                {
                    if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null)
                    {
                        // Total counts every item, while the open and closed counts match only the
                        // two state constants, so the total can exceed their sum. Example: five
                        // items with three ABIERTO, one CERRADO and one in another state give
                        // total 5, open 3, closed 1.
                        int_Total = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count;
                        int_Total_Abiertos = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                        int_Total_Cerrados = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                    }
                }
                else //Totales de los seleccionados
                {
                    if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null)
                    {
                        int_Total = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count;
                        int_Total_Abiertos = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                        int_Total_Cerrados = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                    }
                }

                // The same open and closed counts feed both the close panel and the open panel, so
                // the two panels always agree.
                g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_Label_SinColor_Registros_Total.Text = int_Total.ToString();
                g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Cerrados.Text = int_Total_Cerrados.ToString();
                g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Abiertos.Text = int_Total_Abiertos.ToString();
                g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_Label_SinColor_Abrir_Total_Abiertos.Text = int_Total_Abiertos.ToString();
                g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_Label_SinColor_Abrir_Total_Cerrados.Text = int_Total_Cerrados.ToString();
            }
            catch (Exception ex)
            {
                // Failures are only logged; labels already written keep their new values.
                Control_Errores.Errores_Log(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/Mostrar_Registros_Totales");
            }
        }//Mostrar_Registros_Totales

        /// <summary>
        /// Disables the form, starts the close worker, then shows the progress form. The form is
        /// enabled again only by the Completed handler, or by the catch below if starting fails.
        /// </summary>
        public void Proceso_Cerrar()
        {
            try
            {
                g_frm_P_EntradaMercanciaCabecera_Procesos.Enabled = false;

                // A new progress form is built on every call and assigned to the shared field that
                // the ProgressChanged and Completed handlers use.
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                if (g_obj_TareaAsincrona_ProcesoCerrar == null)
                {
                    g_obj_TareaAsincrona_ProcesoCerrar = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoCerrar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoCerrar_DoWork);
                    g_obj_TareaAsincrona_ProcesoCerrar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoCerrar_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoCerrar_Completed);
                    // Must be true before RunWorkerAsync, otherwise ReportProgress in DoWork
                    // throws InvalidOperationException.
                    g_obj_TareaAsincrona_ProcesoCerrar.WorkerReportsProgress = true;
                }
                else
                {
                    // RunWorkerAsync throws while the worker is busy, so this loop pumps UI
                    // messages until the previous run has finished before starting again.
                    while (g_obj_TareaAsincrona_ProcesoCerrar.IsBusy)
                        Application.DoEvents();
                }

                // Cleared before the run so an old summary is not shown while the new one is
                // built; the Completed handler fills it again.
                g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = String.Empty;

                g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerAsync();
                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                g_frm_P_EntradaMercanciaCabecera_Procesos.Enabled = true;
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                // The catch re-enables the form and closes the progress form before rethrowing,
                // leaving the screen usable.
                throw new Control_Errores(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/Proceso_Cerrar", true);
            }
        }//Proceso_Cerrar

        /// <summary>
        /// Runs on the worker thread and builds the result for
        /// TareaAsincrona_ProcesoCerrar_Completed. Each open record is validated, then closed in
        /// its own transaction and counted as correct or incorrect. One record's failure does not
        /// stop the others.
        /// </summary>
        private void TareaAsincrona_ProcesoCerrar_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdlValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdlValorDevuelto.TodoCorrecto = true;
            Int32 int_Resultado_Correcto = 0;
            List<long> lst_IdsModificados = new List<long>();
            Int32 int_Resultado_Incorrecto = 0;
            String str_Resultado_Cierre = String.Empty;
            String str_documento = String.Empty;
            // Holds the id of the record in progress. The list-update lambdas below read it, so it
            // must be set before they run.
            Int64 lng_idEntradasMercanciasCabecera = -1;

            try
            {
                List<INTERNO_AUX_Procesos_Modelo> lst_AUX_Procesos_Modelo = null;
                // Reads the radio button chosen in the load completion, or changed later by the
                // user.
                if(g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                {
                    lst_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                }
                else
                {
                    lst_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                }

                if (lst_AUX_Procesos_Modelo!=null && lst_AUX_Procesos_Modelo.Count>0)
                {
                    // ToList makes a separate snapshot, so changing Estado in the shared lists
                    // during the loop does not add or remove items from the iteration.
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS = lst_AUX_Procesos_Modelo.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).ToList();
                    // When there are open records, code 1 reports their count so the progress form
                    // can size its bar. ProgressChanged maps code 1 to the total, 2 to the
                    // position and 3 to the message text.
                    if (lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS != null && lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS.Count > 0)
                    {
                        ((BackgroundWorker)sender).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS.Count);

                        //Recorrido de registros seleccionados
                        Int32 int_Aux = 1;
                        // Example: three open records where the second fails validation report
                        // positions 1, 2 and 3 and finish with 2 correct and 1 incorrect, since
                        // int_Aux grows after every record whatever its outcome.
                        foreach (INTERNO_AUX_Procesos_Modelo mdlINTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_ABIERTOS)
                        {
                            // Each record gets its own scope. Leaving it without ts.Complete()
                            // rolls back whatever the state update did for that record only.
                            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
                            {
                                try
                                {
                                    // The description is reused in the progress message and in
                                    // every error line for this record, so it is built before
                                    // anything that can fail.
                                    str_documento = " ◘ ENTRADAS DE MERCANCIA (" + mdlINTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + mdlINTERNO_AUX_Procesos_Modelo.Fecha.ToString();
                                    lng_idEntradasMercanciasCabecera = mdlINTERNO_AUX_Procesos_Modelo.Id;

                                    ((BackgroundWorker)sender).ReportProgress(3, str_documento);
                                    ((BackgroundWorker)sender).ReportProgress(2, int_Aux);

                                    //Validaciones previas al cierre
                                    INTERNO_ValorDevuelto_Modelo mdlValorDevueltoProceso = ProcesoCerrar_ValidarDatos(mdlINTERNO_AUX_Procesos_Modelo);

                                    // A validation failure adds the record description and the
                                    // reason, followed by a blank line, to the summary. No update
                                    // is attempted and the scope ends without Complete.
                                    if (!mdlValorDevueltoProceso.TodoCorrecto)
                                    {
                                        int_Resultado_Incorrecto++;
                                        str_Resultado_Cierre = str_Resultado_Cierre + str_documento + ", " + mdlValorDevueltoProceso.Mensaje + Environment.NewLine + Environment.NewLine;
                                    }
                                    else
                                    {
                                        // The state update runs inside the record's scope and is
                                        // committed only by ts.Complete() further down, when it
                                        // reports success.
                                        INTERNO_ValorDevuelto_Modelo mdlValorDevueltoCerrarDocumento = g_obj_COM_EntradasMercanciaCabecera_Datos.Actualizar_Estado(mdlINTERNO_AUX_Procesos_Modelo.Id, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO);
                                        if (mdlValorDevueltoCerrarDocumento.TodoCorrecto)
                                        {
                                            int_Resultado_Correcto++;
                                            lst_IdsModificados.Add(lng_idEntradasMercanciasCabecera);

                                            //Actualiza datos en listados
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                            {
                                                // Only the first item with this Id in each shared
                                                // list is changed. A record present in both lists is
                                                // changed in both, so the bolsa and selected totals
                                                // stay consistent with each other.
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idEntradasMercanciasCabecera))
                                                {
                                                    Int32 int_Indice = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idEntradasMercanciasCabecera).FirstOrDefault());
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_Indice].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                }
                                            }

                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                            {
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idEntradasMercanciasCabecera))
                                                {
                                                    Int32 int_Indice = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idEntradasMercanciasCabecera).FirstOrDefault());
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[int_Indice].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                }
                                            }

                                            // Commits this record's state change; without this
                                            // call the scope's disposal rolls it back.
                                            ts.Complete();
                                        }
                                        else
                                        {
                                            // The update reported failure. The record is counted
                                            // as incorrect with a single newline, unlike
                                            // validation failures, which add a blank line.
                                            int_Resultado_Incorrecto++;
                                            str_Resultado_Cierre = str_Resultado_Cierre + str_documento + ", error al cerrar." + Environment.NewLine;
                                        }
                                    }
                                }
                                catch (Control_Errores)
                                {
                                    // Errors from either the validation or the update are counted
                                    // and described the same way for both exception types, and the
                                    // loop moves on to the next record.
                                    int_Resultado_Incorrecto++;
                                    str_Resultado_Cierre = str_Resultado_Cierre + str_documento + ", error interno al cerrar." + Environment.NewLine;
                                }
                                catch (Exception)
                                {
                                    int_Resultado_Incorrecto++;
                                    str_Resultado_Cierre = str_Resultado_Cierre + str_documento + ", error interno al cerrar." + Environment.NewLine;
                                }

                                // Incremented on every path, including the failure paths, so the
                                // reported position always matches the number of records
                                // processed.
                                int_Aux++;
                                ts.Dispose();
                            }
                        }
                    }
                    else
                    {
                        // No open records in the chosen list; the summary still gets the zero
                        // counts prepended in finally.
                        str_Resultado_Cierre = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                else
                {
                    // The chosen list is null or empty, for example when nothing was selected or
                    // the load failed.
                    str_Resultado_Cierre = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // An error outside the per-record handling replaces the detail text with a general
                // error message. The counts and the ids already committed are still returned.
                Control_Errores.Errores_Log(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                str_Resultado_Cierre = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores)
            {
                str_Resultado_Cierre = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                str_Resultado_Cierre = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                // Prepending twice puts the lines in this order: "Satisfactorias: N", then "Con
                // error: M", then the details. Example: 2 correct and 1 incorrect give
                // "Satisfactorias: 2", "Con error: 1", then the failing record's line.
                str_Resultado_Cierre = "Con error: " + int_Resultado_Incorrecto.ToString() + Environment.NewLine + str_Resultado_Cierre;
                str_Resultado_Cierre = "Satisfactorias: " + int_Resultado_Correcto.ToString() + Environment.NewLine + str_Resultado_Cierre;

                mdlValorDevuelto.Mensaje = str_Resultado_Cierre;
                // Always a list, empty when nothing changed, so the Completed handler always takes
                // the non-null branch.
                mdlValorDevuelto.Objeto = lst_IdsModificados;

                // Set in finally so the Completed handler receives a result on every path through
                // this method.
                e.Result = mdlValorDevuelto;
            }
        }//TareaAsincrona_ProcesoCerrar_DoWork
        
        /// <summary>
        /// Raised on the UI thread. The percentage is used as a command code, not a percent: 1 sets
        /// the bar total, 2 its current position and 3 the message, and any other value is ignored.
        /// A parse error or a null progress form throws inside the try and is silently ignored.
        /// </summary>
        private void TareaAsincrona_ProcesoCerrar_ProgressChanged(object sender, ProgressChangedEventArgs e)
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
        }//TareaAsincrona_ProcesoCerrar_ProgressChanged
        
        /// <summary>
        /// Runs on the UI thread. The progress form is closed first, and the finally re-enables the
        /// main form even if anything below throws.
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

                INTERNO_ValorDevuelto_Modelo mdlValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // A whitespace-only message leaves the summary box empty, as Proceso_Cerrar
                // cleared it.
                if (mdlValorDevuelto.Mensaje!=null && mdlValorDevuelto.Mensaje.Trim().Length>0)
                {
                    g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = mdlValorDevuelto.Mensaje.Trim();
                }

                // The origin screen receives the ids closed in this run with the Editar action, so
                // it can refresh those rows. This is skipped when the form has no origin screen.
                if(mdlValorDevuelto.Objeto!=null)
                {
                    if(g_frm_P_EntradaMercanciaCabecera_Procesos.P_Base_PantallaOrigen!=null)
                    {
                        g_frm_P_EntradaMercanciaCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)mdlValorDevuelto.Objeto, Enumerados.G_ENUM_TIPOACCION.Editar);
                    }
                }

                // Recomputed from the in-memory lists that DoWork updated, for whichever list the
                // radio button now selects, without another database query.
                Mostrar_Registros_Totales(g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                g_frm_P_EntradaMercanciaCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_Completed");
            }
            finally
            {
                g_frm_P_EntradaMercanciaCabecera_Procesos.Enabled = true;
            }
        }//TareaAsincrona_ProcesoCerrar_Completed

        public INTERNO_ValorDevuelto_Modelo ProcesoCerrar_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
        {
            INTERNO_ValorDevuelto_Modelo mdlValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdlValorDevuelto.TodoCorrecto = true;

            try
            {
                //Comprobaciones
                if(!_mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas)
                {
                    // A record without lines fails at once and the line loop is skipped.
                    mdlValorDevuelto.TodoCorrecto = false;
                    mdlValorDevuelto.Mensaje = Mensajes.G_STR_ENTRADASMERCANCIA_VALIDACION_NOHAYLINEAS();
                }

                //Comprobaciones
                if (mdlValorDevuelto.TodoCorrecto)
                {
                    //Si tiene lineas de entradas de mercancia, comprobamos las lineas que sean trazables para que esten correctamente trazadas
                    foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdlINTERNO_COM_EntradasMercanciaLineas_Listado_Modelo in _mdl_INTERNO_AUX_Procesos_Modelo.Lineas_EntradasMercancia)
                    {
                        // Null lines are skipped. Lines whose article type is not the mandatory
                        // traceability code are not checked at all.
                        if(mdlINTERNO_COM_EntradasMercanciaLineas_Listado_Modelo!=null)
                        {
                            if (mdlINTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                            {
                                // A mandatory line with no traceability rows counts as traced 0,
                                // so it passes only when its quantity is also 0.
                                decimal dec_TotalTrazado = 0;
                                if(mdlINTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX!=null && mdlINTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX.Count>0)
                                {
                                    dec_TotalTrazado = mdlINTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX.Sum(m => m.cantidad);
                                }

                                // The match must be exact in decimal, in both directions. Example:
                                // quantity 10 traced as 4 and 6 leaves 0 and passes; traced as 4
                                // and 5 leaves 1 and fails; traced as 12 leaves -2 and also fails.
                                if ((mdlINTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.cantidad - dec_TotalTrazado) != 0)
                                {
                                    mdlValorDevuelto.TodoCorrecto = false;
                                    mdlValorDevuelto.Mensaje = Mensajes.G_STR_ADVERTENCIA_CANTIDADMOVIMIENTO_NOTRAZADOCORRECTAMENTE(" linea nº " + mdlINTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.numeroLinea.ToString() + " ( " + mdlINTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Articulo_Codigo + " - " + mdlINTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Articulo_Descripcion + ")");
                                    // Stops at the first badly traced line, so the message names
                                    // only that line's number, article code and description.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                mdlValorDevuelto.TodoCorrecto = false;
                mdlValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                // A null line list or a null traceability type makes the loop throw and ends here,
                // returning a failure with the general message.
                Control_Errores.Errores_Log(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/ProcesoCerrar_ValidarDatos");

                mdlValorDevuelto.TodoCorrecto = false;
                mdlValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }

            return mdlValorDevuelto;
        }//ProcesoCerrar_ValidarDatos

        /// <summary>
        /// Mirror of Proceso_Cerrar for the open direction, with the same disabling, lazy worker
        /// creation, busy wait and cleanup. It has its own worker, summary box and wait text but
        /// shares the progress form field.
        /// </summary>
        public void Proceso_Abrir()
        {
            try
            {
                g_frm_P_EntradaMercanciaCabecera_Procesos.Enabled = false;

                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                if (g_obj_TareaAsincrona_ProcesoAbrir == null)
                {
                    g_obj_TareaAsincrona_ProcesoAbrir = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoAbrir.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoAbrir_DoWork);
                    g_obj_TareaAsincrona_ProcesoAbrir.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoAbrir_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoAbrir_Completed);
                    g_obj_TareaAsincrona_ProcesoAbrir.WorkerReportsProgress = true;
                }
                else
                {
                    // Same busy wait as in Proceso_Cerrar, needed because RunWorkerAsync throws on
                    // a busy worker.
                    while (g_obj_TareaAsincrona_ProcesoAbrir.IsBusy)
                        Application.DoEvents();
                }

                g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = String.Empty;

                g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerAsync();
                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                g_frm_P_EntradaMercanciaCabecera_Procesos.Enabled = true;
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                throw new Control_Errores(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/Proceso_Abrir", true);
            }
        }//Proceso_Abrir

        /// <summary>
        /// Same flow as TareaAsincrona_ProcesoCerrar_DoWork, except that it walks the CERRADO
        /// records, validates with ProcesoAbrir_ValidarDatos and sets each record to ABIERTO.
        /// Counting, per-record transactions, progress codes and result layout are identical.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdlValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdlValorDevuelto.TodoCorrecto = true;
            Int32 int_Resultado_Correcto = 0;
            List<long> lst_IdsModificados = new List<long>();
            Int32 int_Resultado_Incorrecto = 0;
            String str_Resultado_Abrir = String.Empty;
            String str_documento = String.Empty;
            Int64 lng_idEntradaMercanciaCabecera = -1;

            try
            {
                List<INTERNO_AUX_Procesos_Modelo> lst_AUX_Procesos_Modelo = null;
                if (g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                {
                    lst_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                }
                else
                {
                    lst_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                }


                if (lst_AUX_Procesos_Modelo != null && lst_AUX_Procesos_Modelo.Count > 0)
                {
                    // Snapshot of the closed records, so reopening items in the shared lists
                    // during the loop does not change what is iterated.
                    List<INTERNO_AUX_Procesos_Modelo> lst_INTERNO_AUX_Procesos_Modelo_CERRADOS = lst_AUX_Procesos_Modelo.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).ToList();
                    if (lst_INTERNO_AUX_Procesos_Modelo_CERRADOS != null && lst_INTERNO_AUX_Procesos_Modelo_CERRADOS.Count > 0)
                    {
                        ((BackgroundWorker)sender).ReportProgress(1, lst_INTERNO_AUX_Procesos_Modelo_CERRADOS.Count);

                        //Recorrido de registros seleccionados
                        Int32 int_Aux = 1;
                        foreach (INTERNO_AUX_Procesos_Modelo mdlINTERNO_AUX_Procesos_Modelo in lst_INTERNO_AUX_Procesos_Modelo_CERRADOS)
                        {
                            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
                            {
                                try
                                {
                                    str_documento = " ◘ ENTRADAS DE MERCANCIAS (" + mdlINTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + mdlINTERNO_AUX_Procesos_Modelo.Fecha.ToString();
                                    lng_idEntradaMercanciaCabecera = mdlINTERNO_AUX_Procesos_Modelo.Id;

                                    ((BackgroundWorker)sender).ReportProgress(3, str_documento);
                                    ((BackgroundWorker)sender).ReportProgress(2, int_Aux);

                                    //Validaciones previas a la apertura
                                    INTERNO_ValorDevuelto_Modelo mdlValorDevueltoProceso = ProcesoAbrir_ValidarDatos(mdlINTERNO_AUX_Procesos_Modelo);

                                    if (!mdlValorDevueltoProceso.TodoCorrecto)
                                    {
                                        int_Resultado_Incorrecto++;
                                        str_Resultado_Abrir = str_Resultado_Abrir + str_documento + ", " + mdlValorDevueltoProceso.Mensaje + Environment.NewLine + Environment.NewLine;
                                    }
                                    else
                                    {
                                        // Sets the record to the ABIERTO state inside this
                                        // record's scope; the variable holds that update's
                                        // outcome.
                                        INTERNO_ValorDevuelto_Modelo mdlValorDevueltoImpuestosEncontradosDescambiado = g_obj_COM_EntradasMercanciaCabecera_Datos.Actualizar_Estado(mdlINTERNO_AUX_Procesos_Modelo.Id, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO);
                                        if (mdlValorDevueltoImpuestosEncontradosDescambiado.TodoCorrecto)
                                        {
                                            int_Resultado_Correcto++;
                                            lst_IdsModificados.Add(lng_idEntradaMercanciaCabecera);

                                            //Actualiza datos en listados
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                            {
                                                // As on close, only the first item with this Id in
                                                // each list is updated, here back to ABIERTO.
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idEntradaMercanciaCabecera))
                                                {
                                                    Int32 int_Indice = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idEntradaMercanciaCabecera).FirstOrDefault());
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_Indice].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                }
                                            }

                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                            {
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idEntradaMercanciaCabecera))
                                                {
                                                    Int32 int_Indice = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idEntradaMercanciaCabecera).FirstOrDefault());
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[int_Indice].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                }
                                            }

                                            // Commits the reopen; without it the scope's disposal
                                            // rolls back this record.
                                            ts.Complete();
                                        }
                                        else
                                        {
                                            int_Resultado_Incorrecto++;
                                            str_Resultado_Abrir = str_Resultado_Abrir + str_documento + ", error al abrir." + Environment.NewLine;
                                        }
                                    }
                                }
                                catch (Control_Errores)
                                {
                                    int_Resultado_Incorrecto++;
                                    str_Resultado_Abrir = str_Resultado_Abrir + str_documento + ", error interno al abrir." + Environment.NewLine;
                                }
                                catch (Exception)
                                {
                                    int_Resultado_Incorrecto++;
                                    str_Resultado_Abrir = str_Resultado_Abrir + str_documento + ", error interno al abrir." + Environment.NewLine;
                                }
                                
                                int_Aux++;
                                ts.Dispose();
                            }
                        }
                    }
                    else
                    {
                        // No closed records in the chosen list; only the zero counts and this
                        // message are returned.
                        str_Resultado_Abrir = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                else
                {
                    str_Resultado_Abrir = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork");
                str_Resultado_Abrir = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores)
            {
                str_Resultado_Abrir = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork");
                str_Resultado_Abrir = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                // Same ordering as on close: "Satisfactorias", then "Con error", then the details.
                str_Resultado_Abrir = "Con error: " + int_Resultado_Incorrecto.ToString() + Environment.NewLine + str_Resultado_Abrir;
                str_Resultado_Abrir = "Satisfactorias: " + int_Resultado_Correcto.ToString() + Environment.NewLine + str_Resultado_Abrir;

                mdlValorDevuelto.Mensaje = str_Resultado_Abrir;
                mdlValorDevuelto.Objeto = lst_IdsModificados;

                e.Result = mdlValorDevuelto;
            }
        }//TareaAsincrona_ProcesoAbrir_DoWork
        
        private void TareaAsincrona_ProcesoAbrir_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Same code mapping as the close handler: 1 is the total, 2 the position and 3 the
                // message. Errors are swallowed.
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
        }//TareaAsincrona_ProcesoAbrir_ProgressChanged
        
        /// <summary>
        /// Same cleanup and refresh as the close completion, except that the summary goes to the
        /// open panel and the ids are those reopened in this run.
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

                INTERNO_ValorDevuelto_Modelo mdlValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdlValorDevuelto.Mensaje!=null && mdlValorDevuelto.Mensaje.Trim().Length > 0)
                {
                    g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = mdlValorDevuelto.Mensaje.Trim();
                }

                if (mdlValorDevuelto.Objeto != null)
                {
                    if (g_frm_P_EntradaMercanciaCabecera_Procesos.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_EntradaMercanciaCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)mdlValorDevuelto.Objeto, Enumerados.G_ENUM_TIPOACCION.Editar);
                    }
                }

                // The totals reflect the reopened items from the in-memory lists.
                Mostrar_Registros_Totales(g_frm_P_EntradaMercanciaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                g_frm_P_EntradaMercanciaCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_Completed");
            }
            finally
            {
                g_frm_P_EntradaMercanciaCabecera_Procesos.Enabled = true;
            }
        }//TareaAsincrona_ProcesoAbrir_Completed

        /// <summary>
        /// Blocks reopening when the data layer returns a non-blank invoice document for this goods
        /// entry; null or whitespace means there is none and the record may be reopened. Example:
        /// any returned document text makes the result false, with a message built from that text.
        /// It runs while the caller's TransactionScope for the record is active.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ProcesoAbrir_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
        {
            INTERNO_ValorDevuelto_Modelo mdlValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdlValorDevuelto.TodoCorrecto = true;

            try
            {
                String str_FacturaCabeceraDocumento = g_obj_COM_FacturasCabecera_EntradasMercanciaCabecera_Datos.Obtener_EntradaMercanciaAsociada(_mdl_INTERNO_AUX_Procesos_Modelo.Id);
                if(str_FacturaCabeceraDocumento!=null && str_FacturaCabeceraDocumento.Trim().Length>0)
                {
                    mdlValorDevuelto.TodoCorrecto = false;
                    mdlValorDevuelto.Mensaje = Mensajes.G_STR_ENTRADASMERCANCIA_FACTURAASOCIADA(str_FacturaCabeceraDocumento);
                }
            }
            catch (Control_Errores)
            {
                // Lookup errors also block reopening, so the record is counted as incorrect with
                // the general error message.
                mdlValorDevuelto.TodoCorrecto = false;
                mdlValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(String.Empty, ex, "P_EntradaMercanciaCabecera_Procesos_Controladora/ProcesoAbrir_ValidarDatos");

                mdlValorDevuelto.TodoCorrecto = false;
                mdlValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }

            return mdlValorDevuelto;
        }//ProcesoAbrir_ValidarDatos

        #endregion Metodos
    }//Clase
}//Namespace
