/*
 * Reopens closed purchase orders in a background worker and starts the background fill of the
 * supplier grid used for copying. Proceso_Abrir runs on the UI thread: it disables the form, shows
 * a wait form and starts a BackgroundWorker. In DoWork each closed order is checked by
 * ProcesoAbrir_ValidarDatos and then set to open and pending inside its own transaction. Three
 * progress codes drive the wait form, and Completed writes the summary, refreshes the origin
 * screen and re-enables the form. The copy section reuses a single worker and passes it a list of
 * filter parameters in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        #region TAREA ASINCRONA PARA PROCESOS ABRIR

        /// <summary>
        /// Starts as success and fails only when the record has no lines. A Control_Errores
        /// exception is not logged again, but any other exception is logged with "type/method"
        /// before the generic error message is returned.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ProcesoCerrar_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
        {
            var vlr_mdl_retorno = new INTERNO_ValorDevuelto_Modelo();

            vlr_mdl_retorno.TodoCorrecto = true;

            try
            {
                if (_mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas == false)
                {
                    vlr_mdl_retorno.TodoCorrecto = false;
                    vlr_mdl_retorno.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_PEDIDOCOMPRA_VALIDACION_NOHAYLINEAS();
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                vlr_mdl_retorno.TodoCorrecto = false;
                vlr_mdl_retorno.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                vlr_mdl_retorno.TodoCorrecto = false;
                vlr_mdl_retorno.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }

            return vlr_mdl_retorno;
        }

        /// <summary>
        /// These are passed as ProgressPercentage, not as percentages. They tag what UserState
        /// carries: the total count, the current 1-based position, or the text for the wait form.
        /// </summary>
        const int G_INT_TAREAASINCRONA_ABRIR_TOTAL = 1;
        const int G_INT_TAREAASINCRONA_ABRIR_ACTUALIZAR = 2;
        const int G_INT_TAREAASINCRONA_ABRIR_MENSAJE = 3;

        /// <summary>
        /// The worker is created and wired only on the first call; later calls reuse it, so each
        /// handler stays attached once. The form stays disabled until the Completed handler
        /// re-enables it in its finally block.
        /// </summary>
        public void Proceso_Abrir()
        {
            try
            {
                g_frm_P_PedidoCompraCabecera_Procesos.Enabled = false;
                g_frm_PE_Esperando_BarraProgreso = new Selsaro_Formularios.PE_Esperando_BarraProgreso(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                // RunWorkerAsync throws InvalidOperationException while the worker is busy, so
                // this loop pumps UI messages until the earlier run has finished.
                if (g_obj_TareaAsincrona_ProcesoAbrir != null)
                {
                    while (g_obj_TareaAsincrona_ProcesoAbrir.IsBusy) Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_ProcesoAbrir = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoAbrir.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoAbrir_DoWork);
                    g_obj_TareaAsincrona_ProcesoAbrir.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoAbrir_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoAbrir_Completed);
                    g_obj_TareaAsincrona_ProcesoAbrir.WorkerReportsProgress = true;
                }

                // Clears the summary box so a failed or empty run does not leave the text from the
                // previous run on screen.
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = "";

                // The wait form was created before the launch, so ProgressChanged always finds it
                // set; Show is non-modal, so the UI keeps processing progress events.
                g_obj_TareaAsincrona_ProcesoAbrir.RunWorkerAsync(); //Lanzar el proceso
                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                // Undoes the UI state changed above, then wraps the exception in Control_Errores
                // together with the "type/method" location for the caller.
                g_frm_P_PedidoCompraCabecera_Procesos.Enabled = true;
                if (g_frm_PE_Esperando_BarraProgreso != null) { g_frm_PE_Esperando_BarraProgreso.Close(); g_frm_PE_Esperando_BarraProgreso = null; }

                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name, true);
            }
        }

        private void TareaAsincrona_ProcesoAbrir_DoWork(object sender, DoWorkEventArgs e)
        {
            var vlr_mdl_retorno = new INTERNO_ValorDevuelto_Modelo();
            vlr_mdl_retorno.TodoCorrecto = true;
            int int_ContadorSatisfactorios = 0;
            List<long> vlr_lst_Ids_Actualizados = new List<long>();
            int int_ContadorErroneos = 0;
            string str_MensajeAux = "";
            string str_MensajeResumenTotal = "";
            string str_titulo = "";
            // Holds the Id of the order being processed; it is set before the database calls so
            // that the lambdas and the list of updated IDs refer to the current order.
            long lng_idPedidosComprasCabecera = -1;

            try
            {
                List<INTERNO_AUX_Procesos_Modelo> vlr_lst_INTERNO_AUX_Procesos_Modelo = null;
                // The bag list or the selected list is chosen by the radio button; the same
                // reference is updated in place further down.
                if (g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked) { vlr_lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA; }
                else { vlr_lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS; }

                // A null or empty list leaves both counters at 0, so the summary becomes the two
                // zero counts followed by the "no records selected" message.
                if (vlr_lst_INTERNO_AUX_Procesos_Modelo != null && vlr_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                {
                    //Solo los que estan cerrados
                    List<INTERNO_AUX_Procesos_Modelo> vlr_lst_INTERNO_AUX_Procesos_Modelo_Aux = vlr_lst_INTERNO_AUX_Procesos_Modelo.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).ToList();
                    // Only orders whose Estado equals the closed constant are processed. If none
                    // qualify, the result is the same as for an empty list.
                    if (vlr_lst_INTERNO_AUX_Procesos_Modelo_Aux != null && vlr_lst_INTERNO_AUX_Procesos_Modelo_Aux.Count > 0)
                    {
                        //Recorrer los Pedidos de Compras
                        ((BackgroundWorker)sender).ReportProgress(G_INT_TAREAASINCRONA_ABRIR_TOTAL, vlr_lst_INTERNO_AUX_Procesos_Modelo_Aux.Count);
                        // Starts at 1 and is reported before the order is processed, so the bar
                        // shows the position being worked on. For 3 closed orders it reports a
                        // total of 3, then 1, 2 and 3. It is incremented in finally, so it
                        // advances on errors too.
                        int intRecorridos = 1;
                        foreach (var vlr_mdl_INTERNO_AUX_Procesos_Modelo in vlr_lst_INTERNO_AUX_Procesos_Modelo_Aux)
                        {
                            // Each order gets its own scope, so one failure does not undo orders
                            // already opened. Complete is reached only when both updates succeed;
                            // any work enlisted in this ambient transaction is rolled back when
                            // the scope is disposed without it.
                            using (var transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
                            {
                                try
                                {
                                    // Summary prefix for this order, built from its code and date;
                                    // every error line below appends its reason to this text.
                                    str_MensajeAux = " ◘ PEDIDOS DE COMPRA (" + vlr_mdl_INTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + vlr_mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();
                                    lng_idPedidosComprasCabecera = vlr_mdl_INTERNO_AUX_Procesos_Modelo.Id;
                                    ((BackgroundWorker)sender).ReportProgress(G_INT_TAREAASINCRONA_ABRIR_MENSAJE, str_MensajeAux);
                                    ((BackgroundWorker)sender).ReportProgress(G_INT_TAREAASINCRONA_ABRIR_ACTUALIZAR, intRecorridos);

                                    //Validar datos. Si devuelve mensaje de error es que hay un error.
                                    INTERNO_ValorDevuelto_Modelo vlr_mdl_INTERNO_ValidarDatos = ProcesoAbrir_ValidarDatos(vlr_mdl_INTERNO_AUX_Procesos_Modelo);
                                    // A validation failure is counted as an error and no database
                                    // call is made. This entry ends with two newlines, while the
                                    // other error entries end with one.
                                    if (vlr_mdl_INTERNO_ValidarDatos.TodoCorrecto == false)
                                    {
                                        int_ContadorErroneos++;
                                        str_MensajeResumenTotal += str_MensajeAux + ", " + vlr_mdl_INTERNO_ValidarDatos.Mensaje + Environment.NewLine + Environment.NewLine;
                                    }
                                    else
                                    {
                                        //Abrir
                                        INTERNO_ValorDevuelto_Modelo vlr_mdl_INTERNO_Abrir_Estado = g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Estado(vlr_mdl_INTERNO_AUX_Procesos_Modelo.Id, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO);

                                        // Opening takes two writes: Estado becomes open, and then
                                        // the situation is reset to the pending code. The second
                                        // write runs only if the first one reports success.
                                        if (vlr_mdl_INTERNO_Abrir_Estado.TodoCorrecto)
                                        {
                                            //Situacion
                                            INTERNO_ValorDevuelto_Modelo vlr_mdl_INTERNO_Abrir_Situacion = g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Situacion(vlr_mdl_INTERNO_AUX_Procesos_Modelo.Id, int.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo));
                                            // The pending code is turned into an int by int.Parse.
                                            // A non-numeric Codigo throws before this check, and
                                            // the order is then counted under the generic catch
                                            // below.
                                            if (vlr_mdl_INTERNO_Abrir_Situacion.TodoCorrecto)
                                            {
                                                // Successful orders count as satisfactory, and their
                                                // Id is returned to Completed to refresh the origin
                                                // screen.
                                                int_ContadorSatisfactorios++;
                                                vlr_lst_Ids_Actualizados.Add(lng_idPedidosComprasCabecera);

                                                //ACTUALIZO EL ESTADO EN LOS LISTADOS
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                                {
                                                    // Marks the order as open in the in-memory bag list
                                                    // so that later runs no longer pick it up as closed.
                                                    // The Exists check ensures that FirstOrDefault finds
                                                    // an item, so IndexOf never returns -1.
                                                    if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idPedidosComprasCabecera))
                                                    {
                                                        int int_posicion = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idPedidosComprasCabecera).FirstOrDefault());
                                                        g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_posicion].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                    }
                                                }

                                                // Applies the same change to the list being
                                                // processed. When the bag is selected this is the
                                                // same list as above, so the assignment is repeated
                                                // harmlessly. The foreach runs over the filtered
                                                // copy, so changing Estado here does not disturb the
                                                // loop.
                                                if (vlr_lst_INTERNO_AUX_Procesos_Modelo != null && vlr_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                                                {
                                                    if (vlr_lst_INTERNO_AUX_Procesos_Modelo.Exists(m => m.Id == lng_idPedidosComprasCabecera))
                                                    {
                                                        int int_posicion = vlr_lst_INTERNO_AUX_Procesos_Modelo.IndexOf(vlr_lst_INTERNO_AUX_Procesos_Modelo.Where(m => m.Id == lng_idPedidosComprasCabecera).FirstOrDefault());
                                                        vlr_lst_INTERNO_AUX_Procesos_Modelo[int_posicion].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                                                    }
                                                }

                                                // This is the only commit point for the order; every
                                                // other path leaves the scope uncompleted.
                                                transaction.Complete();
                                            }
                                            else
                                            {
                                                // The state has already been set to open in this
                                                // scope, but without Complete the scope does not
                                                // commit, so the order is reported as failed.
                                                int_ContadorErroneos++;
                                                str_MensajeResumenTotal += str_MensajeAux + ", error al cambiar la situación." + Environment.NewLine;
                                            }
                                        }
                                        else
                                        {
                                            int_ContadorErroneos++;
                                            str_MensajeResumenTotal += str_MensajeAux + ", error al abrir." + Environment.NewLine;
                                        }
                                    }
                                }
                                catch (Control_Errores)
                                {
                                    // A Control_Errores exception is counted and summarised
                                    // without logging, and the loop moves on to the next order.
                                    int_ContadorErroneos++;
                                    str_MensajeResumenTotal += str_MensajeAux + ", error interno al abrir." + Environment.NewLine;
                                }
                                catch (Exception)
                                {
                                    // Any other exception is handled the same way; neither catch
                                    // rethrows, so a single bad order never stops the batch.
                                    int_ContadorErroneos++;
                                    str_MensajeResumenTotal += str_MensajeAux + ", error interno al abrir." + Environment.NewLine;
                                }
                                finally
                                {
                                    // Runs on every path, so the position reported for the next
                                    // order stays in step with the loop.
                                    intRecorridos++;
                                    transaction.Dispose();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Some orders were supplied, but none of them is closed.
                        str_MensajeResumenTotal = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                else
                {
                    str_MensajeResumenTotal = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // Exceptions raised outside the per-order try, for example while choosing the
                // list, replace any detail gathered so far with the generic message; the counters
                // are kept.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                str_MensajeResumenTotal = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                str_MensajeResumenTotal = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                str_MensajeResumenTotal = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                // Two prepends build the header in reverse, so the final text reads
                // "Satisfactorias: n", then "Con error: m", then the details. For example, 2
                // successes and 1 failure give "Satisfactorias: 2", "Con error: 1" and one error
                // line.
                str_MensajeResumenTotal = "Con error: " + int_ContadorErroneos.ToString() + Environment.NewLine + str_MensajeResumenTotal;
                str_MensajeResumenTotal = "Satisfactorias: " + int_ContadorSatisfactorios.ToString() + Environment.NewLine + str_MensajeResumenTotal;

                vlr_mdl_retorno.Mensaje = str_MensajeResumenTotal;
                // Always a non-null list, possibly empty, so the null check in Completed always
                // passes.
                vlr_mdl_retorno.Objeto = vlr_lst_Ids_Actualizados;

                e.Result = vlr_mdl_retorno;
            }
        }

        /// <summary>
        /// Runs on the UI thread and dispatches on the tag by comparing string forms. Any exception
        /// is swallowed, for example an unparsable UserState or an unset wait form, so a progress
        /// update can never stop the run.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if ((e.ProgressPercentage.ToString() == G_INT_TAREAASINCRONA_ABRIR_TOTAL.ToString()))
                {
                    // The total is sent once per run, before any position updates, so the bar
                    // knows its range before it moves.
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                }
                else if ((e.ProgressPercentage.ToString() == G_INT_TAREAASINCRONA_ABRIR_ACTUALIZAR.ToString()))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                }
                else if ((e.ProgressPercentage.ToString() == G_INT_TAREAASINCRONA_ABRIR_MENSAJE.ToString()))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Closes the wait form, shows the summary, refreshes the origin screen for the opened IDs,
        /// recounts the totals and clears the modified flag. The finally block re-enables the form
        /// even if any of these steps throws.
        /// </summary>
        private void TareaAsincrona_ProcesoAbrir_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (g_frm_PE_Esperando_BarraProgreso != null) { g_frm_PE_Esperando_BarraProgreso.Close(); g_frm_PE_Esperando_BarraProgreso = null; }

                // DoWork always sets an INTERNO_ValorDevuelto_Modelo in its finally block, so this
                // cast matches what the worker produced.
                var vlr_mdl_retorno = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;

                // For results from DoWork this is always true, because the counters header is
                // always prepended.
                if (vlr_mdl_retorno.Mensaje != null && vlr_mdl_retorno.Mensaje.Trim().Length > 0)
                {
                    g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_TextBox_Abrir_Resumen.Text = vlr_mdl_retorno.Mensaje.Trim();
                }

                //Actualizar datos del Pedido de Compras con Id dados.
                if (vlr_mdl_retorno.Objeto != null)
                {
                    if (g_frm_P_PedidoCompraCabecera_Procesos.P_Base_PantallaOrigen != null)
                    {
                        // Sends the IDs opened in this run as modifications; an empty list is
                        // passed through as well.
                        g_frm_P_PedidoCompraCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)vlr_mdl_retorno.Objeto, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                    }
                }

                // Receives whether the bag list was the list processed, matching the choice made
                // in DoWork.
                Mostrar_Registros_Totales(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                g_frm_P_PedidoCompraCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                g_frm_P_PedidoCompraCabecera_Procesos.Enabled = true;
            }
        }

        public INTERNO_ValorDevuelto_Modelo ProcesoAbrir_ValidarDatos(INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo)
        {
            var vlr_mdl_retorno = new INTERNO_ValorDevuelto_Modelo();

            vlr_mdl_retorno.TodoCorrecto = true;

            try
            {
                //SITUACION
                if (vlr_mdl_retorno.TodoCorrecto)
                    if (_mdl_INTERNO_AUX_Procesos_Modelo.Situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Codigo)
                        || _mdl_INTERNO_AUX_Procesos_Modelo.Situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo)
                        || _mdl_INTERNO_AUX_Procesos_Modelo.Situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Codigo))
                    {
                        vlr_mdl_retorno.TodoCorrecto = false;
                        vlr_mdl_retorno.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_DOCUMENTO_ABRIR_SITUACIONNOAUTORIZABLE();
                    }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                vlr_mdl_retorno.TodoCorrecto = false;
                vlr_mdl_retorno.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                vlr_mdl_retorno.TodoCorrecto = false;
                vlr_mdl_retorno.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }

            return vlr_mdl_retorno;
        }
        #endregion

        #region TAREA ASINCRONA PARA PROVEEDORES A SELECCIONAR - COPIAR DESDE

        /// <summary>
        /// Restarts the supplier fill for copying. A running fill is signalled through the cancel
        /// flag and waited out, or a cancellable worker is created on the first call. The grid and
        /// progress bar are then reset, and the worker gets a parameter list in a fixed order:
        /// filter text, filter combo item, case-sensitive flag, whole-word flag, ordering column,
        /// reload flag. The order of these parameters must be kept.
        /// </summary>
        public void Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(string _str_filtro, bool _bol_RecargarListado)
        {
            try
            {
                if (g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR != null)
                {
                    // The flag is raised only while the previous run is drained, and it is lowered
                    // before the new launch so that the new run does not see it.
                    g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = true;
                    while (g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.IsBusy) Application.DoEvents();
                    g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = false;
                }
                else
                {
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR = new BackgroundWorker();
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.DoWork += TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_DoWork;
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.ProgressChanged += TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_ProgressChanged;
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.RunWorkerCompleted += TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_Completed;
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.WorkerReportsProgress = true;
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.WorkerSupportsCancellation = true;
                }

                // Cleared on the UI thread before the launch, together with the inserted-rows
                // counter, so the new run starts from an empty grid.
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresASeleccionar_Listado.Rows.Clear();
                g_int_TotalRegistrosInsertados_ProveedoresASeleccionar_COPIAR = 0;
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresASeleccionar_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresASeleccionar_BarraProgreso.Selsaro_BarraProgreso_Actualizar = 0;

                List<object> vlr_lst_Parametros = new List<object>();
                vlr_lst_Parametros.Add(_str_filtro);
                vlr_lst_Parametros.Add((INTERNO_ComboBox_Modelo)g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_Filtros.SelectedItem);
                vlr_lst_Parametros.Add(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_CheckBox_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Checked);
                vlr_lst_Parametros.Add(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_CheckBox_Copiar_ProveedoresASeleccionar_PalabraCompleta.Checked);
                // Uses the selected ordering item only if its Identificador is not blank;
                // otherwise the listing's default column is used, so this position in the list
                // always holds a column name.
                if (g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem != null
                    && ((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                {
                    vlr_lst_Parametros.Add(((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador);
                }
                else
                {
                    vlr_lst_Parametros.Add(g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO());
                }
                vlr_lst_Parametros.Add(_bol_RecargarListado);

                g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR.RunWorkerAsync(vlr_lst_Parametros); //Lanzar el proceso
            }
            catch (Selsaro_Aplicacion.General.Control_Errores ex)
            {
                // Unlike Proceso_Abrir, errors here are logged and shown to the user as a message
                // instead of being rethrown.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSLISTADO());
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSLISTADO());
            }
        }

        #endregion

    }
}
