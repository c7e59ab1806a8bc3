/*
 * Reverses the dump of the grid rows the user selected, one document at a time, on a background
 * worker while a modal wait dialog blocks the form. Before calling Desvolcar_Documentos, the
 * caller sets g_lst_Filas and g_str_Opcion, and optionally g_frm_P_Base_Listado. The worker reads
 * each row's id and loads per-document data. For the sales-due option it gets that data by
 * reflection into an external sales library; for the dump-header option it uses
 * CTA_VolcadoCabecera_Datos. It then calls Funciones_Volcado.Desvolcar_Documento per row inside
 * its own transaction. Failures become report text, and successes become field updates in
 * g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo. The completion handler shows the report and
 * pushes those updates to the listing form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Transactions;
using BrireRio;

using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using AlleMex;
using AlleMex._1_Datos;
using Selsaro_Aplicacion.Modelos_Volcado;


namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Its fields are shared between the UI thread, which sets the inputs and shows the dialog, and
    /// the worker thread, which fills the update list and builds the report.
    /// </summary>
    public class P_Procesos_DesvolcarDocumento_Controladora
    {
        #region Variables

        /// <summary>
        /// The form that owns this controller. DoWork casts it to P_Base to read the fiscal years,
        /// and the completion handler writes the report into its Selsaro_TextBox_Resultado.
        /// </summary>
        P_Procesos_DesvolcarDocumento g_frm_P_Procesos_DesvolcarDocumento = null;
                
        /// <summary>
        /// Wait dialog shown modally while the worker runs. It is closed either by the completion
        /// handler or by the exception handler of Desvolcar_Documentos.
        /// </summary>
        PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Created on the first run and reused afterwards, so the DoWork and RunWorkerCompleted
        /// handlers are attached only once.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_Desvolcar_Documentos;
        /// <summary>
        /// Selects how document data is fetched. Only the sales-due option and the dump-header
        /// option are handled; any other value leaves the data list null, and every row is reported
        /// as not found.
        /// </summary>
        public string g_str_Opcion = "";

        /// <summary>
        /// Each row must have an "id" cell whose value parses as Int64. A null list or an
        /// unparsable cell throws inside DoWork and ends in the generic error message.
        /// </summary>
        public List<DataGridViewRow> g_lst_Filas = null;

        public P_Base g_frm_P_Base_Listado = null;
                
        Funciones_Volcado g_obj_Funciones_Volcado = new Funciones_Volcado();
        /// <summary>
        /// Replaced at the start of every DoWork run. Its entry count is what the report prints as
        /// CORRECTOS.
        /// </summary>
        List<INTERNO_ActualizarCampoListadoGeneral_Modelo> g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();

        /// <summary>
        /// One instance reused for every row's header lookup in the document-id branch.
        /// </summary>
        CTA_VolcadoCabecera_Datos g_obj_CTA_VolcadoCabecera_Datos = new CTA_VolcadoCabecera_Datos();

        #endregion

        #region Constructores

        public P_Procesos_DesvolcarDocumento_Controladora(P_Procesos_DesvolcarDocumento _frm_P_Procesos_DesvolcarDocumento)
        {
            g_frm_P_Procesos_DesvolcarDocumento = _frm_P_Procesos_DesvolcarDocumento;
        }

        #endregion

        #region Funciones Privadas

        #region Desvolcar

        /// <summary>
        /// Starts the worker and then blocks in ShowDialog until the completion handler closes the
        /// dialog. Errors while starting are logged, and the dialog is closed.
        /// </summary>
        public void Desvolcar_Documentos()
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_DESVOLCANDO_DOCUMENTO());

                // RunWorkerAsync throws while the worker is busy, so a reused worker is waited on
                // by pumping messages until its previous run ends.
                if (g_obj_TareaAsincrona_Desvolcar_Documentos != null)
                {
                    while (g_obj_TareaAsincrona_Desvolcar_Documentos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_Desvolcar_Documentos = new BackgroundWorker();

                    g_obj_TareaAsincrona_Desvolcar_Documentos.DoWork += new DoWorkEventHandler(TareaAsincrona_Desvolcar_Documentos_DoWork);
                    g_obj_TareaAsincrona_Desvolcar_Documentos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Desvolcar_Documentos_Completed);
                    g_obj_TareaAsincrona_Desvolcar_Documentos.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Desvolcar_Documentos.WorkerSupportsCancellation = false;
                }

                // The worker starts before ShowDialog because ShowDialog does not return until the
                // dialog is closed.
                g_obj_TareaAsincrona_Desvolcar_Documentos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Closes the dialog if an exception occurred before or during its display, so no
                // modal window is left open.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log(ex.Message,
                                            ex,
                                            "P_Procesos_DesvolcarDocumento_Controladora/Desvolcar_Documentos");
            }
        }

        /// <summary>
        /// Runs on the worker thread. Whatever happens, it puts an INTERNO_ValorDevuelto_Modelo
        /// into e.Result, whose Mensaje holds the report or a generic error.
        /// </summary>
        private void TareaAsincrona_Desvolcar_Documentos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto_Funcion = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto_Funcion.TodoCorrecto = true;

            String str_Lineas_NoProcesdas = "";

            try
            {
                String str_NombreCampoClave = "id";
                long lng_id = -1;
                g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                
                List<Int64> lst_Id_Lineas_No_Procesadas = new List<Int64>();

                List<CTA_VolcadoCabecera> lst_CTA_VolcadoCabecera = null;
                
                Int64 lng_idVolcado = -1;
                List<Int64> lst_Vencimientos = null;
                String str_OpcionTratamiento = "";
                Int64 lng_idDocumentoPadre = -1;

                // Collects the ids of all selected rows. A missing value throws
                // NullReferenceException and non-numeric text throws FormatException; the outer
                // catch turns either into the generic error.
                List<Int64> lst_Id = g_lst_Filas.Select(m => m.Cells[str_NombreCampoClave].Value.ToString()).ToList().ConvertAll(x => Int64.Parse(x));
                List<INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo> lst_DatosCerrarAbrirVolcarDesvolcarDocumento = null;

                // Loads the sales library from its configured path, creates the data type, and
                // invokes a non-public instance method by name with the id list. That method
                // returns the documents' close, open, dump and undump data.
                if (g_str_Opcion.Equals(Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1))
                {
                    Assembly asm_LibreriaVentas = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                    Type typ_DatosVentas = asm_LibreriaVentas.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                    object obj = Activator.CreateInstance(typ_DatosVentas);
                    MethodInfo method = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_CERRARABRIRVOLCARDESVOLCAR_DOCUMENTO, BindingFlags.NonPublic | BindingFlags.Instance);

                    Object[] parametersArray = new Object[] { lst_Id };

                    lst_DatosCerrarAbrirVolcarDesvolcarDocumento = (List<INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo>)method.Invoke(obj, parametersArray);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA))
                {
                    // In the dump-header option the same data comes from the header data class for
                    // the selected ids.
                    CTA_VolcadoCabecera_Datos obj_CTA_VolcadoCabecera_Datos = new CTA_VolcadoCabecera_Datos();
                    lst_DatosCerrarAbrirVolcarDesvolcarDocumento = obj_CTA_VolcadoCabecera_Datos.Obtener_VolcadoCabecera_CerrarAbrirVolcarDesvolcar_Documento(lst_Id);
                }


                // With no data at all, the loop is skipped and every selected id is counted as
                // incorrect.
                if (lst_DatosCerrarAbrirVolcarDesvolcarDocumento != null &&
                    lst_DatosCerrarAbrirVolcarDesvolcarDocumento.Count > 0)
                {
                    // The per-row volcado id, due-date list and treatment option are reset on each
                    // pass, so values from the previous row are not carried over.
                    foreach (DataGridViewRow obj_dgvr in g_lst_Filas)
                    {
                        lng_idVolcado = -1;
                        lst_Vencimientos = null;
                        str_OpcionTratamiento = "";

                        lng_id = long.Parse(obj_dgvr.Cells[str_NombreCampoClave].Value.ToString());
                        
                        // Matches the row to its data by idDocumento_Auxiliar and takes only the
                        // first match. If there is no match, the row is reported as having no dump
                        // date.
                        INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo obj_DatosCerrarAbrirVolcarDesvolcarDocumento = lst_DatosCerrarAbrirVolcarDesvolcarDocumento.Where(m => m.idDocumento_Auxiliar.Equals(lng_id)).FirstOrDefault();

                        if (obj_DatosCerrarAbrirVolcarDesvolcarDocumento != null)
                        {
                            // In this option the row id itself is the dump header id (see the
                            // assignment below). For sales invoices, the related document's due
                            // dates are also fetched.
                            if (g_str_Opcion.Equals(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA))
                            {
                                //Si es una factura. Buscar el VENCIMIENTO
                                if (Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id.Equals(obj_DatosCerrarAbrirVolcarDesvolcarDocumento.idPredefinidosFicheros))
                                {
                                    // The related document is passed as the parent. Its due dates
                                    // are fetched by reflection, and the treatment option switches
                                    // to the sales-due option only when at least one due date
                                    // comes back; otherwise it stays empty.
                                    lng_idDocumentoPadre = obj_DatosCerrarAbrirVolcarDesvolcarDocumento.idDocumento_Relacionado;

                                    Assembly asm_LibreriaVentas = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                    Type typ_DatosVentas = asm_LibreriaVentas.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                    object obj = Activator.CreateInstance(typ_DatosVentas);
                                    MethodInfo method = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_OBTENER_POR_FACTURA, BindingFlags.NonPublic | BindingFlags.Instance);

                                    Object[] parametersArray = new Object[] { lng_idDocumentoPadre };

                                    lst_Vencimientos = (List<Int64>)method.Invoke(obj, parametersArray);

                                    if (lst_Vencimientos != null && 
                                        lst_Vencimientos.Count > 0)
                                    {
                                        str_OpcionTratamiento = Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1;
                                    }
                                }

                                // Set for every matched row in this option, whether or not the
                                // document is a sales invoice.
                                lng_idVolcado = lng_id;
                            }
                            else
                            {
                                // In the sales-due option, the due dates are looked up by the
                                // document's own id, and the treatment option is always the
                                // sales-due option, even when the list is empty or null.
                                if (g_str_Opcion.Equals(Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1))
                                {
                                    Assembly asm_LibreriaVentas = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                    Type typ_DatosVentas = asm_LibreriaVentas.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                    object obj = Activator.CreateInstance(typ_DatosVentas);
                                    MethodInfo method = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_OBTENER_POR_FACTURA, BindingFlags.NonPublic | BindingFlags.Instance);

                                    Object[] parametersArray = new Object[] { obj_DatosCerrarAbrirVolcarDesvolcarDocumento.idDocumento };

                                    lst_Vencimientos = (List<Int64>)method.Invoke(obj, parametersArray);

                                    str_OpcionTratamiento = g_str_Opcion;
                                }

                                // Finds the dump header for the document within the listed
                                // predefined files. If none is found, lng_idVolcado stays -1 and
                                // is passed as is.
                                lng_idDocumentoPadre = obj_DatosCerrarAbrirVolcarDesvolcarDocumento.idDocumento;

                                lst_CTA_VolcadoCabecera = g_obj_CTA_VolcadoCabecera_Datos.Obtener_ModeloListado_Por_DocumentoPredefinidosFicheros(obj_DatosCerrarAbrirVolcarDesvolcarDocumento.idDocumento,
                                                                                                                                                   obj_DatosCerrarAbrirVolcarDesvolcarDocumento.Listado_idPredefinidosFicheros);

                                if (lst_CTA_VolcadoCabecera != null &&
                                    lst_CTA_VolcadoCabecera.Count > 0)
                                {
                                    lng_idVolcado = lst_CTA_VolcadoCabecera.FirstOrDefault().id;
                                }
                            }
                            
                            // Each row gets its own scope, so a failed row rolls back only its own
                            // work. Rows already completed stay committed.
                            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
                            {
                                try
                                {
                                    // Passes the row's dump date, all fiscal years of the form,
                                    // the predefined file id, the parent document, the treatment
                                    // option and the due dates. The fifth argument is always null
                                    // here.
                                    obj_ValorDevuelto_Funcion = g_obj_Funciones_Volcado.Desvolcar_Documento(lng_idVolcado,
                                                                                                            obj_DatosCerrarAbrirVolcarDesvolcarDocumento.Fecha,
                                                                                                            ((P_Base)g_frm_P_Procesos_DesvolcarDocumento).P_Base_ValoresGenerales.Ejercicios_Listado.ToList(),
                                                                                                            obj_DatosCerrarAbrirVolcarDesvolcarDocumento.idPredefinidosFicheros,
                                                                                                            null,
                                                                                                            lng_idDocumentoPadre,
                                                                                                            str_OpcionTratamiento,
                                                                                                            lst_Vencimientos);

                                    // A failed row adds three lines to the report: a marker, the
                                    // row's visible cells, and the message returned by the call.
                                    if (!obj_ValorDevuelto_Funcion.TodoCorrecto)
                                    {
                                        lst_Id_Lineas_No_Procesadas.Add(lng_id);

                                        str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + "REGISTRO ---" + Environment.NewLine;
                                        str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + Componer_Datos_Linea(obj_dgvr) + Environment.NewLine;
                                        str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + "ERROR : " + obj_ValorDevuelto_Funcion.Mensaje + Environment.NewLine;
                                    }
                                    else
                                    {
                                        // Complete is called only on success. The commit happens
                                        // when the scope is disposed.
                                        scope.Complete();

                                        // A state-field update is queued only when the call
                                        // returned a non-blank Objeto_Auxiliar_2 and the data
                                        // names a state field.
                                        if (obj_ValorDevuelto_Funcion.Objeto_Auxiliar_2 != null &&
                                            obj_ValorDevuelto_Funcion.Objeto_Auxiliar_2.ToString().Trim().Length > 0 &&
                                            obj_DatosCerrarAbrirVolcarDesvolcarDocumento.nombreCampoEstado != null &&
                                            obj_DatosCerrarAbrirVolcarDesvolcarDocumento.nombreCampoEstado.Trim().Length > 0)
                                        {
                                            g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(lng_id,
                                                                                                                                                      obj_DatosCerrarAbrirVolcarDesvolcarDocumento.nombreCampoEstado,
                                                                                                                                                      obj_ValorDevuelto_Funcion.Objeto_Auxiliar_2));
                                        }
                                        // A dump-field update is queued whenever the data names a
                                        // dump field, even if Objeto_Auxiliar_1 is null. One
                                        // successful row can therefore add zero, one or two
                                        // updates.
                                        if (obj_DatosCerrarAbrirVolcarDesvolcarDocumento.nombreCampoVolcado != null &&
                                            obj_DatosCerrarAbrirVolcarDesvolcarDocumento.nombreCampoVolcado.Trim().Length > 0)
                                        {
                                            g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(lng_id,
                                                                                                                                                      obj_DatosCerrarAbrirVolcarDesvolcarDocumento.nombreCampoVolcado,
                                                                                                                                                      obj_ValorDevuelto_Funcion.Objeto_Auxiliar_1));
                                        }
                                    }
                                }
                                catch (Control_Errores)
                                {
                                    // Errors of this type are not logged here; the report shows
                                    // the generic undump error text instead of the exception
                                    // message.
                                    lst_Id_Lineas_No_Procesadas.Add(lng_id);

                                    str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + "REGISTRO ---" + Environment.NewLine;
                                    str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + Componer_Datos_Linea(obj_dgvr) + Environment.NewLine;
                                    str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + "ERROR : " + Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO() + Environment.NewLine;
                                }
                                catch (Exception ex)
                                {
                                    // Any other exception is logged and its message goes into the
                                    // report. The loop then continues with the next row.
                                    Control_Errores.Errores_Log(ex.Message,
                                                                ex,
                                                                "P_Procesos_DesvolcarDocumento_Controladora/TareaAsincrona_Desvolcar_Documentos_DoWork");

                                    lst_Id_Lineas_No_Procesadas.Add(lng_id);

                                    str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + "REGISTRO ---" + Environment.NewLine;
                                    str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + Componer_Datos_Linea(obj_dgvr) + Environment.NewLine;
                                    str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + "ERROR : " + ex.Message + Environment.NewLine;
                                }
                                finally
                                {
                                    // Disposing the scope commits it if Complete was called and
                                    // otherwise rolls back this row's changes.
                                    scope.Dispose();
                                }
                            }
                        }
                        else
                        {
                            // No data matched this row's id, so it is counted as incorrect and no
                            // transaction is opened.
                            lst_Id_Lineas_No_Procesadas.Add(lng_id);

                            str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + "REGISTRO ---" + Environment.NewLine;
                            str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + Componer_Datos_Linea(obj_dgvr) + Environment.NewLine;
                            str_Lineas_NoProcesdas = str_Lineas_NoProcesdas + "ERROR : No encontro la Fecha del Volcado." + Environment.NewLine;
                        }
                    }
                }
                else
                {
                    // Replaces any earlier text, and counts every selected id as incorrect.
                    str_Lineas_NoProcesdas = "ERROR : No encontro ningun registro." + Environment.NewLine;
                    lst_Id_Lineas_No_Procesadas.AddRange(lst_Id);
                }

                //Inicio Insertar contador Errores
                str_Lineas_NoProcesdas = "........................................................." + Environment.NewLine + Environment.NewLine +
                                         str_Lineas_NoProcesdas;

                // The header is prepended line by line, so the final report reads: CORRECTOS,
                // INCORRECTOS, the dotted line, a blank line, then the details.
                str_Lineas_NoProcesdas = "INCORRECTOS :" + lst_Id_Lineas_No_Procesadas.Count.ToString() + Environment.NewLine + 
                                         str_Lineas_NoProcesdas;

                // This counts queued field updates, not rows. For example, rows A and B both name
                // a state and a dump field; A succeeds with a non-blank Objeto_Auxiliar_2 and B
                // fails, giving "CORRECTOS :2" and "INCORRECTOS :1".
                str_Lineas_NoProcesdas = "CORRECTOS :" + g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Count.ToString() + Environment.NewLine +
                                         str_Lineas_NoProcesdas;

                //Fin Insertar contador Errores

                obj_ValorDevuelto_Funcion.TodoCorrecto = true;
                // The header is always present, so on this path Mensaje is never blank and the
                // completion handler always displays it.
                obj_ValorDevuelto_Funcion.Mensaje = str_Lineas_NoProcesdas;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message,
                                            ex,
                                            "P_Procesos_DesvolcarDocumento_Controladora/TareaAsincrona_Desvolcar_Documentos_DoWork");

                obj_ValorDevuelto_Funcion.TodoCorrecto = false;
                obj_ValorDevuelto_Funcion.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
            }
            catch (Control_Errores)
            {
                // Unlike the other handlers, this one does not log.
                obj_ValorDevuelto_Funcion.TodoCorrecto = false;
                obj_ValorDevuelto_Funcion.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message,
                                            ex,
                                            "P_Procesos_DesvolcarDocumento_Controladora/TareaAsincrona_Desvolcar_Documentos_DoWork");

                obj_ValorDevuelto_Funcion.TodoCorrecto = false;
                obj_ValorDevuelto_Funcion.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
            }
            finally
            {
                // Setting Result in finally means the completion handler receives a model on every
                // path that reaches this block.
                e.Result = obj_ValorDevuelto_Funcion;
            }
        }

        /// <summary>
        /// Raised through the synchronization context that was captured when RunWorkerAsync was
        /// called. It closes the wait dialog first, which lets ShowDialog in Desvolcar_Documentos
        /// return.
        /// </summary>
        private void TareaAsincrona_Desvolcar_Documentos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                // Reading e.Result rethrows an exception that escaped DoWork. That case, and a
                // null result, end in the outer catch, which only logs.
                INTERNO_ValorDevuelto_Modelo obj_Devolver = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (obj_Devolver != null &&
                    obj_Devolver.Mensaje != null &&
                    obj_Devolver.Mensaje.Trim().Length > 0)
                {
                    // Shows the CORRECTOS/INCORRECTOS report, or the generic error message, in the
                    // form's result text box.
                    g_frm_P_Procesos_DesvolcarDocumento.Selsaro_TextBox_Resultado.Text = obj_Devolver.Mensaje;
                }

                // The listing form is refreshed only when the run ended without a fatal error.
                // Failed rows queued no updates, so only successful rows reach the listing.
                if (obj_Devolver.TodoCorrecto)
                {
                    try
                    {
                        // Errors raised while refreshing the listing are swallowed, so the report
                        // already shown stays in place.
                        if (g_frm_P_Base_Listado != null)
                        {
                            g_frm_P_Base_Listado.P_Base_ActualizarRegistros_Campo(g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo,
                                                                                  Enumerados.G_ENUM_TIPOACCION.Desvolcar_Documento);
                        }
                    }
                    catch (Exception) { }
                }


            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_Procesos_DesvolcarDocumento_Controladora/TareaAsincrona_Desvolcar_Documentos_Completed"); }        
        }

        /// <summary>
        /// Builds the report line for a row by joining the values of its visible cells, each
        /// followed by " || ". For example, visible cells "5" and "ABC" with one hidden cell give
        /// "5 || ABC || ". Null values become empty text through Convert.ToString.
        /// </summary>
        private String Componer_Datos_Linea(DataGridViewRow _dgvr_Fila)
        {
            String str_Datos = "";

            foreach (DataGridViewCell c in _dgvr_Fila.Cells)
            {
                if (c.Visible)
                {
                    str_Datos = str_Datos + Convert.ToString(c.Value) + " || ";
                }
            }

            return str_Datos;
        }

        #endregion

        #endregion
    }
}
