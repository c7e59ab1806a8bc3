/*
 * Closes and reopens offer-request headers as a batch on a BackgroundWorker, one TransactionScope
 * per record, while a progress window shows how far it has got. The "Cerrar" and "Abrir" runs
 * follow the same path. DoWork picks the BOLSA or SELECCIONADOS list based on the radio button,
 * keeps only records in the required state, validates each one, writes the new state through
 * g_obj_COM_SolicitudesOfertaCabecera_Datos and mirrors it in the in-memory lists. ProgressChanged
 * passes coded reports to g_frm_PE_Esperando_BarraProgreso. Completed closes that window, shows
 * the summary, refreshes the origin screen with the saved Ids and re-enables the form.
 * Proceso_Abrir disables the form first, and the Completed handler is what enables it again.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using Selsaro_Controles;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Clase P_SolicitudOfertaCabecera_Procesos_Controladora. 06/07/2024
    /// </summary>
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        #region PROCESO "CERRAR"
        /// <summary>
        /// TareaAsincrona_ProcesoCerrar_DoWork, Tarea Asincrona para el Proceso Cerrar, DoWork..
        /// </summary>
        void TareaAsincrona_ProcesoCerrar_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            #region DECLARACION DE VARIABLES
            INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo;
            g_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            // Each processed record adds one to either the OK counter or the KO counter. Only OK
            // records add their Id to g_lst_Id_Guardados, which later goes to the origin screen.
            int g_int_Guardado_OK = 0;
            List<long> g_lst_Id_Guardados = new List<long>();
            int g_int_Guardado_KO = 0;
            string g_str_Mensaje = "";
            // Holds the label of the record being processed. It is the prefix for that record's
            // progress text and for each error line.
            string g_str_MensajeInfoDoc = "";
            // Stays -1 until the first record is reached. The lambdas below capture this variable,
            // so it must be set for each record before they run.
            long lng_idSolicitudesOfertaCabecera = -1;
            #endregion

            try
            {
                #region INICIO, CARGO EL MODELO CON LOS DATOS DE PANTALLA
                List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo = null;

                // With the BOLSA radio button checked, the run works on the whole BOLSA list.
                // Otherwise it uses only the SELECCIONADOS list.
                if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                    g_lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                else
                    g_lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;

                #endregion

                #region VALIDACION PANTALLA
                if (g_lst_INTERNO_AUX_Procesos_Modelo != null && g_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                {
                    // Only records whose Estado is ABIERTO can be closed, so the rest are dropped
                    // here. ToList builds a new list but keeps the same item objects, so changing
                    // an item's Estado later also changes it in the source list. For example, 5
                    // records of which 3 are open leave 3 to process.
                    g_lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).ToList();
                    // If no records remain after the filter, the run skips the loop and reports
                    // "no records selected". The finally block still adds the two counters, both
                    // 0. When records remain, report code 1 first sends the total so the progress
                    // bar knows its maximum.
                    if (g_lst_INTERNO_AUX_Procesos_Modelo != null && g_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                    {
                        #region LAZO PARA AVISAR CUANTOS TENGO QUE HACER
                        ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(1, g_lst_INTERNO_AUX_Procesos_Modelo.Count);
                        #endregion

                        #region LAZO PARA CONTROLAR LAS TRANSACCIONES Y AVANZAR EN LA BARRA DE PROGRESO
                        // 1-based position of the record, sent as report code 2. The finally block
                        // increments it, so the bar also advances for records that fail.
                        int ___Transaccion = 1;
                        foreach (INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo in g_lst_INTERNO_AUX_Procesos_Modelo)
                        {
                            // Each record gets its own Required scope. Work enlisted in it is kept
                            // only when Complete is reached, so a failed record does not undo the
                            // records already closed.
                            using (TransactionScope g_tra_Transaccion = new TransactionScope(TransactionScopeOption.Required))
                            #region TRY DEL USING
                            {
                                try
                                {
                                    // For each record, report code 3 (this label) goes out before
                                    // report code 2 (the position). The wait window therefore
                                    // shows the document before the bar moves.
                                    g_str_MensajeInfoDoc = " ◘ SOLICITUDES DE OFERTA (" + _mdl_INTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + _mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();
                                    lng_idSolicitudesOfertaCabecera = _mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                    #region MANDAR INFOMACION E ICREMENTAR BARRA DE PROGRESO
                                    ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(3, g_str_MensajeInfoDoc);
                                    ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(2, ___Transaccion);
                                    #endregion

                                    #region CARGO MODELO DE PANTALLA Y VALIDO DATOS
                                    // If validation fails, the record is counted as KO with the
                                    // validation message, and the database is not touched for it.
                                    INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo_Validar = ProcesoCerrar_ValidarDatos(_mdl_INTERNO_AUX_Procesos_Modelo);
                                    if (!g_mdl_INTERNO_ValorDevuelto_Modelo_Validar.TodoCorrecto)
                                    {
                                        g_int_Guardado_KO++;
                                        // Validation errors end with two line breaks and the other
                                        // failures with one, so validation errors are set apart in
                                        // the summary text.
                                        g_str_Mensaje += g_str_MensajeInfoDoc + ", " + g_mdl_INTERNO_ValorDevuelto_Modelo_Validar.Mensaje + Environment.NewLine + Environment.NewLine;
                                    }
                                    else
                                    #region GUARDAR EN BD
                                    {
                                        INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo_Estado = g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Estado(_mdl_INTERNO_AUX_Procesos_Modelo.Id, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO);
                                        if (g_mdl_INTERNO_ValorDevuelto_Modelo_Estado.TodoCorrecto)
                                        {
                                            g_int_Guardado_OK++;
                                            g_lst_Id_Guardados.Add(lng_idSolicitudesOfertaCabecera);
                                            // Mirrors the new state in the screen lists so they
                                            // show CERRADO without a reload. Exists guarantees a
                                            // match, so the index found below is never -1.
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                            {
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idSolicitudesOfertaCabecera))
                                                {
                                                    //Control en a Lista de Pantalla
                                                    int g_int_FilaCarrada = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idSolicitudesOfertaCabecera).FirstOrDefault());
                                                    // Changes the item object in place. Because the
                                                    // filtered list holds the same objects, the record
                                                    // also reads as CERRADO in any list that holds it.
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[g_int_FilaCarrada].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                }
                                            }

                                            // Does the same for the SELECCIONADOS list, so both
                                            // tabs of the screen agree whichever list drove the
                                            // run.
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                            {
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idSolicitudesOfertaCabecera))
                                                {
                                                    //Control en a Lista de Pantalla
                                                    int g_int_FilaCarrada = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idSolicitudesOfertaCabecera).FirstOrDefault());
                                                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[g_int_FilaCarrada].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                }
                                            }

                                            // Complete is reached only after the state update has
                                            // succeeded. Every other path leaves the scope to
                                            // dispose without committing.
                                            g_tra_Transaccion.Complete();
                                        }
                                        else
                                        {
                                            g_int_Guardado_KO++;
                                            // The data layer reported failure without throwing.
                                            // Only a generic line is added, because its own
                                            // message is not copied here.
                                            g_str_Mensaje += g_str_MensajeInfoDoc + ", error al cerrar." + Environment.NewLine;
                                        }
                                    }
                                    #endregion

                                    #endregion
                                }
                                catch (Control_Errores g_exc_Errores)
                                {
                                    // A Control_Errores or any other exception affects only this
                                    // record. The loop goes on with the next one and the exception
                                    // detail is not added to the summary.
                                    g_int_Guardado_KO++;
                                    g_str_Mensaje += g_str_MensajeInfoDoc + ", error interno al cerrar." + Environment.NewLine;
                                }
                                catch (Exception g_exc_Excepcion)
                                {
                                    g_int_Guardado_KO++;
                                    g_str_Mensaje += g_str_MensajeInfoDoc + ", error interno al cerrar." + Environment.NewLine;
                                }
                                finally
                                {
                                    // Runs for every record, whether it succeeds, fails validation
                                    // or throws, so the numbers sent as report code 2 are always
                                    // 1, 2, 3 … up to the total.
                                    ___Transaccion++;
                                    // Disposing a scope without Complete rolls back what was
                                    // enlisted in it. The using block around it disposes the same
                                    // object again when it ends.
                                    g_tra_Transaccion.Dispose();
                                }
                            }
                            #endregion
                        }
                        #endregion

                    }
                    else
                        g_str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                }
                else
                    g_str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                #endregion
            }
            catch (System.Threading.ThreadAbortException g_exc_Errores)
            {
                // A thread abort is logged. The summary is replaced by a general error, so
                // per-record lines gathered before it are lost, but the counters survive.
                Control_Errores.Errores_Log("", g_exc_Errores, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                g_str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            #region CONTROL ERRORES
            catch (Control_Errores g_exc_Errores)
            {
                // A Control_Errores thrown outside the per-record loop only sets the general error
                // message and is not logged here.
                g_str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception g_exc_Excepcion)
            {
                // Any other exception outside the per-record loop is logged under this method's
                // name before the general error message is set.
                Control_Errores.Errores_Log("", g_exc_Excepcion, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                g_str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            #endregion
            finally
            {
                #region MENSAJES DEL PROCESO DEVOLVIENDO EL MODELO INICIAL
                // Runs on every path, errors included, and puts the counts in front of the detail.
                // For 2 successes and 1 failure, the text starts "Satisfactorias: 2", then "Con
                // error: 1", then the failure line.
                g_str_Mensaje = "Con error: " + g_int_Guardado_KO.ToString() + Environment.NewLine + g_str_Mensaje;
                g_str_Mensaje = "Satisfactorias: " + g_int_Guardado_OK.ToString() + Environment.NewLine + g_str_Mensaje;
                g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = g_str_Mensaje;
                // Objeto always holds the Id list, even when it is empty. The Completed handler
                // casts it back to List<long>.
                g_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_lst_Id_Guardados;
                e.Result = g_mdl_INTERNO_ValorDevuelto_Modelo;
                #endregion
            }
        }

        /// <summary>
        /// TareaAsincrona_ProcesoCerrar_ProgressChanged, Tarea Asincrona para el Proceso Cerrar, ProgressChanged.
        /// </summary>
        void TareaAsincrona_ProcesoCerrar_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            #region ACTUALIZAR BARRA DE PROGRESO
            try
            {
                // The progress code in ProgressPercentage is used as a message kind, not as a
                // percentage: 1 sets the total, 2 sets the current position, 3 sets the text. An
                // error while updating the wait window is ignored.
                if (e.ProgressPercentage.ToString().Equals("1"))
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                else if (e.ProgressPercentage.ToString().Equals("2"))
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                else if (e.ProgressPercentage.ToString().Equals("3"))
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
            }
            catch (Exception g_exc_Excepcion)
            {
            }
            #endregion
        }

        /// <summary>
        /// TareaAsincrona_ProcesoCerrar_Completed, Tarea Asincrona para el Proceso Cerrar, Completed.
        /// </summary>
        void TareaAsincrona_ProcesoCerrar_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            #region DEVOLVER EL RESULTADO
            try
            {
                #region CIERRO LA VENTANA DE ESPERABDO
                // Closes the wait window first and clears the field, so a later run starts with a
                // fresh window.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }
                #endregion

                //Obtengo el valor de retorno del Hilo
                INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo;
                // e.Result is the model set in DoWork's finally block. The summary box is filled
                // only if the message is not blank.
                g_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // The summary message is trimmed before it is shown, which drops the leading space
                // and trailing line breaks that the per-record lines add.
                if (g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();

                #region Actualizar la Ventana Plantilla
                // Tells the screen that opened this one which Ids changed, as a Modificar action,
                // so it can refresh those rows. This is skipped when no origin screen is set.
                if (g_mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    if (g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen != null)
                        g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)g_mdl_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.Modificar);
                }
                #endregion

                #region Mostrar la información en pantalla
                // Recounts the totals for whichever list the radio button currently selects, now
                // that the items' Estado has changed.
                Mostrar_Registros_Totales(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);
                #endregion

                // Clears the "data changed" flag, because the changes are already saved and no
                // save prompt is needed.
                g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception g_exc_excepcion)
            {
                Control_Errores.Errores_Log("", g_exc_excepcion, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_Completed");
            }
            finally
            {
                // Re-enables the form in finally, even if showing the result fails. This reverses
                // the disabling done before the worker starts.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = true;
            }
            #endregion            
        }
        #endregion

        #region VALIDACIÓN PROCESO "CERRAR"
        /// <summary>
        /// ProcesoCerrar_ValidarDatos, Validar los Datos del Proceso Cerrar
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ProcesoCerrar_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
        {
            #region DECLARACION DE VARIABLES
            INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo;
            g_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            #endregion

            #region MODELO DE PANTALLA > PROCESAR > VALIDACIONES
            try
            {
                // A document with no lines cannot be closed.
                if (!_mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas)
                {
                    g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_SOLICITUDOFERTA_VALIDACION_NOHAYLINEAS();
                }

                // The accepted-situation check runs only if the lines check passed, so only the
                // first failure's message is kept. Situacion is compared by its text form with the
                // code of the ACEPTADO situation.
                if (g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && _mdl_INTERNO_AUX_Procesos_Modelo.Situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo))
                {
                    g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_SOLICITUDOFERTA_MENSAJES_DOCUMENTOCERRADO_Y_ACEPTADO();
                }
            }
            catch (Control_Errores g_exc_Errores)
            {
                // A validation exception turns into a failed validation with the general message.
                // It counts the record as KO and does not stop the batch.
                g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception g_exc_Excepcion)
            {
                // Other exceptions are also logged under this method's name before the failure is
                // returned.
                Control_Errores.Errores_Log("", g_exc_Excepcion, "P_SolicitudOfertaCabecera_Procesos_Controladora/ProcesoCerrar_ValidarDatos");
                g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            #endregion
            return g_mdl_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion

        #region PROCESO "ABRIR"
        /// <summary>
        /// Proceso_Abrir, Proceso Para "Abrir" los Documentos.
        /// </summary>
        public void Proceso_Abrir()
        {
            try
            {
                #region DESACTIVAR VENTANA
                // Disables the form so the user cannot start another action during the run. The
                // Completed handler, or the catch below, enables it again.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = false;
                #endregion

                #region FORMULARIO: ESPERANDO POR BARRA DE PROGRESO
                // A new wait window is made for each run, because the Completed handler closes the
                // old one and sets the field to null.
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());
                #endregion

                #region TAREAS ASINCRONAS
                // If a worker from an earlier run exists, this waits for it to finish while still
                // pumping UI messages. Handlers are wired only when the worker is created, so
                // repeated runs do not attach them twice.
                if (g_obj_TareaAsincrona_ProcesoAbrir != null)
                {
                    while (g_obj_TareaAsincrona_ProcesoAbrir.IsBusy) { Application.DoEvents(); }
                }
                else
                {
                    // Created once and reused. WorkerReportsProgress must be true, or the
                    // ReportProgress calls in DoWork throw.
                    g_obj_TareaAsincrona_ProcesoAbrir = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoAbrir.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_ProcesoAbrir_DoWork);
                    g_obj_TareaAsincrona_ProcesoAbrir.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(TareaAsincrona_ProcesoAbrir_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoAbrir_Completed);
                    g_obj_TareaAsincrona_ProcesoAbrir.WorkerReportsProgress = true;
                }
                #endregion

                #region VARIABLES
                // Clears the previous summary so only this run's result is shown.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = "";
                #endregion

                #region PROCESO                
                // The worker starts before the wait window is shown. Show is not modal, so control
                // returns to the UI while DoWork runs.
                g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerAsync();
                g_frm_PE_Esperando_BarraProgreso.Show();
                #endregion

            }
            catch (Exception g_exc_Excepcion)
            {
                // If starting fails, this restores the form and closes the wait window so the
                // screen is not left disabled. The error is then raised again wrapped in
                // Control_Errores.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = true;
                #region CIERRO LA VENTANA DE ESPERABDO
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }
                #endregion
                // Rethrows as Control_Errores with this method's name, so the caller gets the
                // error instead of it being swallowed.
                throw new Control_Errores("", g_exc_Excepcion, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_Abrir", true);
            }
        }

        /// <summary>
        /// TareaAsincrona_ProcesoAbrir_DoWork, Tarea Asincrona para el Proceso "Abrir", DoWork..
        /// </summary>
        void TareaAsincrona_ProcesoAbrir_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            #region DECLARACION DE VARIABLES
            // Same result shape as the Cerrar run. Mensaje carries the counts and detail, and
            // Objeto carries the Ids that were reopened.
            INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo;
            g_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            int g_int_Guardado_OK = 0;
            List<long> g_lst_Id_Guardados = new List<long>();
            int g_int_Guardado_KO = 0;
            string g_str_Mensaje = "";
            string g_str_MensajeInfoDoc = "";
            long lng_idSolicitudesOfertaCabecera = -1;
            #endregion

            try
            {
                #region INICIO, CARGO EL MODELO CON LOS DATOS DE PANTALLA
                List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo = null;

                if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                    g_lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                else
                    g_lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;

                #endregion

                #region VALIDACION PANTALLA
                if (g_lst_INTERNO_AUX_Procesos_Modelo != null && g_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                {
                    // Only records whose Estado is CERRADO can be reopened. As in Cerrar, the
                    // filtered list is new but holds the same item objects.
                    g_lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).ToList();
                    if (g_lst_INTERNO_AUX_Procesos_Modelo != null && g_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                    {
                        #region LAZO PARA AVISAR CUANTOS TENGO QUE HACER
                        ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(1, g_lst_INTERNO_AUX_Procesos_Modelo.Count);
                        #endregion

                        #region LAZO PARA CONTROLAR LAS TRANSACCIONES Y AVANZAR EN LA BARRA DE PROGRESO
                        // 1-based position sent as report code 2. The finally block increments it
                        // for every record, whatever the result.
                        int ___Transaccion = 1;
                        foreach (INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo in g_lst_INTERNO_AUX_Procesos_Modelo)
                        {
                            // One scope per record covers both the state update and the situation
                            // update. Complete is reached only when both succeed.
                            using (TransactionScope g_tra_Transaccion = new TransactionScope(TransactionScopeOption.Required))
                            #region TRY DEL USING
                            {
                                try
                                {
                                    // Report code 3 (the label) is sent before code 2 (the
                                    // position), as in the Cerrar run.
                                    g_str_MensajeInfoDoc = " ◘ SOLICITUDES DE OFERTA (" + _mdl_INTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + _mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();
                                    lng_idSolicitudesOfertaCabecera = _mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                    #region MANDAR INFOMACION E ICREMENTAR BARRA DE PROGRESO
                                    ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(3, g_str_MensajeInfoDoc);
                                    ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(2, ___Transaccion);
                                    #endregion

                                    #region CARGO MODELO DE PANTALLA Y VALIDO DATOS
                                    // A record that fails validation is counted as KO and is not
                                    // written.
                                    INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo_Validar = ProcesoAbrir_ValidarDatos(_mdl_INTERNO_AUX_Procesos_Modelo);
                                    if (!g_mdl_INTERNO_ValorDevuelto_Modelo_Validar.TodoCorrecto)
                                    {
                                        g_int_Guardado_KO++;
                                        g_str_Mensaje += g_str_MensajeInfoDoc + ", " + g_mdl_INTERNO_ValorDevuelto_Modelo_Validar.Mensaje + Environment.NewLine + Environment.NewLine;
                                    }
                                    else
                                    #region GUARDAR EN BD
                                    {
                                        //Guardo el estado..
                                        INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo_Estado = g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Estado(_mdl_INTERNO_AUX_Procesos_Modelo.Id, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO);
                                        // The situation is written only after the state update has
                                        // succeeded. The situation code text is parsed to an int
                                        // to set the document back to PENDIENTE.
                                        if (g_mdl_INTERNO_ValorDevuelto_Modelo_Estado.TodoCorrecto)
                                        {
                                            INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo_Situacion = g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Situacion(_mdl_INTERNO_AUX_Procesos_Modelo.Id, Int32.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo));
                                            // If the situation update fails, the scope is left
                                            // uncompleted, so the state change already made in it
                                            // is undone together with it.
                                            if (g_mdl_INTERNO_ValorDevuelto_Modelo_Situacion.TodoCorrecto)
                                            {
                                                g_int_Guardado_OK++;
                                                g_lst_Id_Guardados.Add(lng_idSolicitudesOfertaCabecera);
                                                // Marks the item ABIERTO in BOLSA so the screen
                                                // matches without a reload. Exists guarantees the
                                                // index is valid.
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                                {
                                                    if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idSolicitudesOfertaCabecera))
                                                    {
                                                        //Control en a Lista de Pantalla
                                                        int g_int_FilaCarrada = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idSolicitudesOfertaCabecera).FirstOrDefault());
                                                        g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[g_int_FilaCarrada].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                    }
                                                }

                                                // This step searches the working list filtered at
                                                // the start, not the SELECCIONADOS field. Its items
                                                // are the same objects, so the change shows wherever
                                                // they are held.
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo != null && g_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                                                {
                                                    if (g_lst_INTERNO_AUX_Procesos_Modelo.Exists(m => m.Id == lng_idSolicitudesOfertaCabecera))
                                                    {
                                                        //Control en a Lista de Pantalla
                                                        int g_int_FilaCarrada = g_lst_INTERNO_AUX_Procesos_Modelo.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo.Where(m => m.Id == lng_idSolicitudesOfertaCabecera).FirstOrDefault());
                                                        g_lst_INTERNO_AUX_Procesos_Modelo[g_int_FilaCarrada].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                    }
                                                }

                                                // Commits both updates for this record together.
                                                g_tra_Transaccion.Complete();
                                            }
                                            else
                                            {
                                                g_int_Guardado_KO++;
                                                // The state was written but the situation update
                                                // reported failure. The record is counted as KO with
                                                // its own message.
                                                g_str_Mensaje += g_str_MensajeInfoDoc + ", error al cambiar la situación." + Environment.NewLine;
                                            }
                                        }
                                        else
                                        {
                                            g_int_Guardado_KO++;
                                            // The state update itself reported failure, so the
                                            // situation update is never attempted.
                                            g_str_Mensaje += g_str_MensajeInfoDoc + ", error al abrir." + Environment.NewLine;
                                        }
                                    }
                                    #endregion

                                    #endregion
                                }
                                catch (Control_Errores g_exc_Errores)
                                {
                                    // An exception affects only this record. The batch goes on,
                                    // and the summary gets a generic line without the exception
                                    // detail.
                                    g_int_Guardado_KO++;
                                    g_str_Mensaje += g_str_MensajeInfoDoc + ", error interno al abrir." + Environment.NewLine;
                                }
                                catch (Exception g_exc_Excepcion)
                                {
                                    g_int_Guardado_KO++;
                                    g_str_Mensaje += g_str_MensajeInfoDoc + ", error interno al abrir." + Environment.NewLine;
                                }
                                finally
                                {
                                    // Always runs, so the progress bar advances even on failure.
                                    // Disposing without Complete rolls back this record's updates.
                                    ___Transaccion++;
                                    g_tra_Transaccion.Dispose();
                                }
                            }
                            #endregion
                        }
                        #endregion

                    }
                    else
                        g_str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                }
                else
                    g_str_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                #endregion
            }
            catch (System.Threading.ThreadAbortException g_exc_Errores)
            {
                // A thread abort is logged. The summary becomes the general error, so per-record
                // lines gathered before it are lost, but the counts are kept.
                Control_Errores.Errores_Log("", g_exc_Errores, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork");
                g_str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            #region CONTROL ERRORES
            catch (Control_Errores g_exc_Errores)
            {
                // A Control_Errores outside the loop only replaces the message and is not logged
                // here.
                g_str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception g_exc_Excepcion)
            {
                // Any other exception outside the loop is logged under this method's name before
                // the message is replaced.
                Control_Errores.Errores_Log("", g_exc_Excepcion, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_DoWork");
                g_str_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            #endregion
            finally
            {
                #region MENSAJES DEL PROCESO DEVOLVIENDO EL MODELO INICIAL
                // Runs on every path, so the summary always opens with "Satisfactorias" and "Con
                // error", even when no record qualified.
                g_str_Mensaje = "Con error: " + g_int_Guardado_KO.ToString() + Environment.NewLine + g_str_Mensaje;
                g_str_Mensaje = "Satisfactorias: " + g_int_Guardado_OK.ToString() + Environment.NewLine + g_str_Mensaje;
                g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = g_str_Mensaje;
                // The Id list, even if empty, is what the Completed handler sends to the origin
                // screen.
                g_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_lst_Id_Guardados;
                e.Result = g_mdl_INTERNO_ValorDevuelto_Modelo;
                #endregion
            }
        }

        /// <summary>
        /// TareaAsincrona_ProcesoAbrir_ProgressChanged, Tarea Asincrona para el Proceso Abrir, ProgressChanged.
        /// </summary>
        void TareaAsincrona_ProcesoAbrir_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            #region ACTUALIZAR BARRA DE PROGRESO
            try
            {
                // The same code scheme as in Cerrar: 1 sets the total, 2 sets the position, 3 sets
                // the text. A failure while updating the window is ignored.
                if (e.ProgressPercentage.ToString().Equals("1"))
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                else if (e.ProgressPercentage.ToString().Equals("2"))
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                else if (e.ProgressPercentage.ToString().Equals("3"))
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
            }
            catch (Exception g_exc_Excepcion)
            {
            }
            #endregion
        }

        /// <summary>
        /// TareaAsincrona_ProcesoAbrir_Completed, Tarea Asincrona para el Proceso Abrir, Completed.
        /// </summary>
        void TareaAsincrona_ProcesoAbrir_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            #region DEVOLVER EL RESULTADO
            try
            {
                #region CIERRO LA VENTANA DE ESPERABDO
                // Closes and clears the wait window that Proceso_Abrir created. The null check
                // allows for it already being gone.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }
                #endregion

                //Obtengo el valor de retorno del Hilo
                INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo;
                // Casts the model set in DoWork's finally block. The trimmed summary goes into the
                // "Abrir" box only when the message is not blank.
                g_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim();

                #region Actualizar la Ventana Plantilla
                // Sends the reopened Ids to the origin screen as a Modificar action, if there is
                // one, so those rows refresh.
                if (g_mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    if (g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen != null)
                        g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)g_mdl_INTERNO_ValorDevuelto_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.Modificar);
                }
                #endregion

                #region Mostrar la información en pantalla
                // Recounts the totals for the list currently selected by the radio button.
                Mostrar_Registros_Totales(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);
                #endregion
                // Clears the "data changed" flag, because the database already holds the changes.
                g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception g_exc_excepcion)
            {
                Control_Errores.Errores_Log("", g_exc_excepcion, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoAbrir_Completed");
            }
            finally
            {
                // Always re-enables the form that Proceso_Abrir disabled, even if something above
                // failed.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = true;
            }
            #endregion
        }
        #endregion

        #region VALIDACIÓN PROCESO "ABRIR"
        /// <summary>
        /// ProcesoAbrir_ValidarDatos, Validar los Datos del Proceso Abrir
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ProcesoAbrir_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
        {
            #region DECLARACION DE VARIABLES
            // Starts from success. Only the single check below can turn it to false.
            INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo;
            g_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            #endregion
            #region MODELO DE PANTALLA > PROCESAR > VALIDACIONES
            try
            {
                // A document whose situation is ACEPTADO is refused. Here the lines check is not
                // made, so a document without lines can still be reopened.
                if (_mdl_INTERNO_AUX_Procesos_Modelo.Situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo))
                {
                    g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_SOLICITUDOFERTA_MENSAJES_DOCUMENTOCERRADO_Y_ACEPTADO();
                }
            }
            catch (Control_Errores g_exc_Errores)
            {
                // An exception here becomes a validation failure with the general message, which
                // counts the record as KO without stopping the batch.
                g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception g_exc_Excepcion)
            {
                // Other exceptions are logged under this method's name before the failure is
                // returned.
                Control_Errores.Errores_Log("", g_exc_Excepcion, "P_SolicitudOfertaCabecera_Procesos_Controladora/ProcesoAbrir_ValidarDatos");
                g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                g_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            #endregion
            return g_mdl_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion

    }
}
