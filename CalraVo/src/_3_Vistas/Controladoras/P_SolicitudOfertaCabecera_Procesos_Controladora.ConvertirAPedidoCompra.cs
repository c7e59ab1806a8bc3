/*
 * Converts pending offer requests into purchase orders on a BackgroundWorker while a progress form
 * is shown, then writes a summary back to the screen. Proceso_ConvertirAPedidoCompra disables the
 * form, creates and wires the worker on first use, and starts it. The DoWork handler validates the
 * screen, picks the bag list or the selected list, and filters it. For each item it loads the
 * request, checks its taxes and fiscal year, builds the order, assigns the next document number,
 * saves the order and closes it. ProgressChanged treats the progress value as a code that drives
 * the progress form, and Completed closes that form, shows the summary, passes the new order ids
 * to the origin screen, recounts totals and re-enables the form; converted items are marked
 * accepted in both shared lists.
 */
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        #region Proceso_ConvertirAPedidoCompra
        /// <summary>
        /// Entry point of the conversion. It only starts the background work and returns; the
        /// result arrives later in TareaAsincrona_ProcesoConvertirAPedidoCompra_Completed, which is
        /// also where the form is enabled again on the normal path.
        /// </summary>
        public void Proceso_ConvertirAPedidoCompra()
        {
            try
            {
                // The form stays disabled for the whole run so the user cannot change the date,
                // the selection or the radio buttons that DoWork reads; Completed re-enables it in
                // its finally block.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = false;

                // A new progress form is created on every call; Completed closes it and sets the
                // field to null, so the field is non-null only while a run is in progress.
                g_frm_PE_Esperando_BarraProgreso = new Selsaro_Formularios.PE_Esperando_BarraProgreso(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_GENERANDODATOS()); 
                // The worker is created once and then reused. On later calls the loop pumps UI
                // messages until any previous run finishes, because RunWorkerAsync throws
                // InvalidOperationException on a worker that is still busy.
                if (g_obj_TareaAsincrona_ProcesoConvertirAPedidoCompra != null)
                {
                    while (g_obj_TareaAsincrona_ProcesoConvertirAPedidoCompra.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // Handlers are attached only in this branch, so each one is subscribed exactly
                    // once no matter how many times the process is run.
                    g_obj_TareaAsincrona_ProcesoConvertirAPedidoCompra = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoConvertirAPedidoCompra.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoConvertirAPedidoCompra_DoWork);
                    g_obj_TareaAsincrona_ProcesoConvertirAPedidoCompra.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoConvertirAPedidoCompra_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoConvertirAPedidoCompra.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoConvertirAPedidoCompra_Completed);
                    // Progress reporting must be enabled, otherwise the ReportProgress calls in
                    // DoWork throw InvalidOperationException.
                    g_obj_TareaAsincrona_ProcesoConvertirAPedidoCompra.WorkerReportsProgress = true;
                }
                 
                // Clears the previous summary before the new run; Completed fills it again from
                // the worker result.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_CrearPedidos_Resumen.Text = ""; 

                // Starts DoWork on a thread-pool thread and returns immediately. The progress form
                // is shown after the start, so it is never shown for a run that failed to begin.
                g_obj_TareaAsincrona_ProcesoConvertirAPedidoCompra.RunWorkerAsync(); 
                // Show is non-modal, so this method returns while the work is still running.
                g_frm_PE_Esperando_BarraProgreso.Show(); 
            }
            catch (Exception ex)
            {
                // On a failure while starting, the form is re-enabled and the progress form is
                // closed here, because Completed will never run to do it.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = true;
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }
                else { }
                // The error is wrapped in Control_Errores with this method's location and rethrown
                // to the caller.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_ConvertirAPedidoCompra", true);
            }
        }
        /// <summary>
        /// Runs on the worker thread. Per-item failures are counted and listed, not rethrown, so
        /// one bad request does not stop the batch. Whatever happens, the finally block always
        /// stores a result in e.Result.
        /// </summary>
        private void TareaAsincrona_ProcesoConvertirAPedidoCompra_DoWork(object sender, DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo g_str_resultado1 = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            g_str_resultado1.TodoCorrecto = true;

            // Counters and the error text accumulate across the loop and are combined into the
            // summary only in the finally block.
            int g_int_numero_ok = 0;
            List<long> g_lst_lng_PedidoRegistros = new List<long>();
            int g_int_numero_errores = 0;
            string g_str_erroreslistado = "";
            string g_str_solicitudofertalistado = "";
            // Holds the id of the request being processed; it is read later, after saving, to find
            // the same item in the shared lists.
            long lng_idSolicitudOfertaCabecera = -1;
            try
            {
                //Validar datos
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo g_str_resultado_validardatospantalla = Proceso_ConvertirAPedidoCompra_ValidarDatos();
                // If the screen data is invalid no order is created, and the validation message
                // becomes the summary body, with both counters still at zero.
                if (g_str_resultado_validardatospantalla.TodoCorrecto)
                {
                    int g_int_cuenta_segmentostotal = 0;
                    int g_int_cuenta_segmentoactual = 0;
                    //Convertir a pedidos
                    List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo = null;
                    // The radio button decides the source: the bag list when it is checked,
                    // otherwise the list of selected records.
                    if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked)
                    {
                        g_lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                    }
                    else
                    {
                        g_lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                    } 

                    // A null or empty source list and an empty filtered list both produce the same
                    // "no records selected" message.
                    if (g_lst_INTERNO_AUX_Procesos_Modelo != null && g_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                    {
                        //Filtramos el listado para quedarnos con las acciones que cumplen
                        List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_Filtrado = g_lst_INTERNO_AUX_Procesos_Modelo.Where(m => (m.Estado == Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO ||
                                                                                                                                                     m.Estado == Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO) &&
                                                                                                                                                    m.Situacion == int.Parse(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo)).ToList();
                        if (g_lst_INTERNO_AUX_Procesos_Modelo_Filtrado != null && g_lst_INTERNO_AUX_Procesos_Modelo_Filtrado.Count > 0)
                        {
                            // Progress code 1 sends the total item count, which the progress form
                            // uses as its maximum.
                            g_int_cuenta_segmentostotal = g_lst_INTERNO_AUX_Procesos_Modelo_Filtrado.Count;
                            ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(1, g_int_cuenta_segmentostotal);
                            // The current position starts at 1 and is advanced in the inner
                            // finally block, so it also moves on for items that fail.
                            g_int_cuenta_segmentoactual = 1;
                            //Recorremos los documentos seleccionados
                            foreach (INTERNO_AUX_Procesos_Modelo g_mdl_INTERNO_AUX_Procesos_Modelo in g_lst_INTERNO_AUX_Procesos_Modelo_Filtrado)
                            {
                                try
                                {
                                    // This label identifies the request in every error line for
                                    // this item and is also shown on the progress form through
                                    // progress code 3, just before code 2 reports the position.
                                    g_str_solicitudofertalistado = " ◘ SOLICITUD OFERTA (" + g_mdl_INTERNO_AUX_Procesos_Modelo.Codigo_Long.ToString() + ") " + g_mdl_INTERNO_AUX_Procesos_Modelo.Fecha.ToString();
                                    lng_idSolicitudOfertaCabecera = g_mdl_INTERNO_AUX_Procesos_Modelo.Id;

                                    ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(3, g_str_solicitudofertalistado);
                                    ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(2, g_int_cuenta_segmentoactual);

                                    //Cogemos la cabecera de la solicitud
                                    COM_SolicitudesOfertaCabecera g_mdl_COM_SolicitudesOfertaCabecera = g_obj_COM_SolicitudesOfertaCabecera_Datos.Obtener_Modelo_Por_Id(g_mdl_INTERNO_AUX_Procesos_Modelo.Id, true, true, true, true, true);
                                    // Each step below runs only if the previous one succeeded;
                                    // every failure branch increments the error counter and
                                    // appends the request label followed by a reason.
                                    if (g_mdl_COM_SolicitudesOfertaCabecera != null)
                                    {
                                        //Validar_Impuestos
                                        Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo_validar_impuestos = Proceso_ConvertirAPedidoCompra_Validar_Impuestos(DateTime.ParseExact(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_CrearPedidos_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), 
                                                                                                                                                                                 g_mdl_COM_SolicitudesOfertaCabecera);
                                        // Taxes are checked at the chosen order date rather than
                                        // at the request's own date.
                                        if (g_mdl_INTERNO_ValorDevuelto_Modelo_validar_impuestos.TodoCorrecto)
                                        {
                                            //Sacamos el ejercicio
                                            GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime.ParseExact(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_CrearPedidos_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                                                                                                                                                 g_mdl_COM_SolicitudesOfertaCabecera.idEmpresa);
                                            if (g_mdl_GEN_EjerciciosActivos_Empresa != null)
                                            {
                                                //Convertimos en pedido de compras
                                                COM_PedidosComprasCabecera g_mdl_COM_PedidosComprasCabecera = Proceso_ConvertirAPedidoCompra_Convertir_SolicitudOferta(g_mdl_COM_SolicitudesOfertaCabecera,
                                                                                                                                                                        g_mdl_GEN_EjerciciosActivos_Empresa);
                                                // A null order from the conversion is reported as
                                                // "could not create the purchase order".
                                                if (g_mdl_COM_PedidosComprasCabecera != null)
                                                {
                                                    //Generamos el código de documento
                                                    Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo_buscarcodigosiguiente = Proceso_ConvertirAPedidoCompra_Buscar_CodigoSiguiente_PedidoCompra(g_mdl_COM_PedidosComprasCabecera.idDelegacion, 
                                                                                                                                                                                                                     g_mdl_COM_PedidosComprasCabecera.idEmpresa,
                                                                                                                                                                                                                     g_mdl_GEN_EjerciciosActivos_Empresa); 
                                                    // The next code is returned as a string in Objeto.
                                                    // It is parsed to a long for numeroDocumento and,
                                                    // unchanged, replaces the text XXXXXXXX inside the
                                                    // order description, so both carry the same number.
                                                    if (g_mdl_INTERNO_ValorDevuelto_Modelo_buscarcodigosiguiente.TodoCorrecto)
                                                    {
                                                        g_mdl_COM_PedidosComprasCabecera.numeroDocumento = long.Parse((string)g_mdl_INTERNO_ValorDevuelto_Modelo_buscarcodigosiguiente.Objeto); 
                                                        g_mdl_COM_PedidosComprasCabecera.descripcion = g_mdl_COM_PedidosComprasCabecera.descripcion.Replace("XXXXXXXX", (string)g_mdl_INTERNO_ValorDevuelto_Modelo_buscarcodigosiguiente.Objeto);
                                                        //Insertamos los datos
                                                        Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo_grabardatos = Proceso_ConvertirAPedidoCompra_GrabarDatos(g_mdl_COM_PedidosComprasCabecera, lng_idSolicitudOfertaCabecera, ((System.ComponentModel.BackgroundWorker)sender));
                                                        if (g_mdl_INTERNO_ValorDevuelto_Modelo_grabardatos.TodoCorrecto)
                                                        {
                                                            g_int_numero_ok++;
                                                            g_lst_lng_PedidoRegistros.Add(g_mdl_INTERNO_ValorDevuelto_Modelo_grabardatos.Id);

                                                            // The converted request is marked accepted in both
                                                            // shared lists, because the same id can be present
                                                            // in the bag and in the selection. This keeps it out
                                                            // of the pending filter on later runs and out of the
                                                            // totals recomputed in Completed.
                                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                                            {
                                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idSolicitudOfertaCabecera))
                                                                {
                                                                    // IndexOf relies on FirstOrDefault returning the
                                                                    // same object reference that is stored in the list;
                                                                    // the Exists check above ensures that a match is
                                                                    // found.
                                                                    int g_int_pos = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idSolicitudOfertaCabecera).FirstOrDefault());
                                                                    g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[g_int_pos].Situacion = int.Parse(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo);
                                                                }
                                                            }

                                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                                            {
                                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idSolicitudOfertaCabecera))
                                                                {
                                                                    int g_int_pos = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idSolicitudOfertaCabecera).FirstOrDefault());
                                                                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[g_int_pos].Situacion = int.Parse(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo);
                                                                }
                                                            }

                                                            // The close result starts as a failure, so when the
                                                            // save returns no Objeto the order is reported as
                                                            // "could not be closed". The order still counts as
                                                            // successful either way.
                                                            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo_cerrardocumento = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
                                                            g_mdl_INTERNO_ValorDevuelto_Modelo_cerrardocumento.TodoCorrecto = false;
                                                            if (g_mdl_INTERNO_ValorDevuelto_Modelo_grabardatos.Objeto != null)
                                                                g_mdl_INTERNO_ValorDevuelto_Modelo_cerrardocumento = Proceso_ConvertirAPedidoCompra_Cerrar_Documento((long)g_mdl_INTERNO_ValorDevuelto_Modelo_grabardatos.Objeto,
                                                                                                                                                                    g_mdl_COM_PedidosComprasCabecera);
                                                            // A failure to close only adds an indented line
                                                            // under the order number; it does not increase the
                                                            // error counter.
                                                            if (!g_mdl_INTERNO_ValorDevuelto_Modelo_cerrardocumento.TodoCorrecto)
                                                                g_str_erroreslistado = g_str_erroreslistado + "    ◘ PEDIDO DE COMPRA (" + g_mdl_COM_PedidosComprasCabecera.numeroDocumento.ToString() + ") no se pudo cerrar " + Environment.NewLine;

                                                        }
                                                        else
                                                        {
                                                            g_int_numero_errores++;
                                                            g_str_erroreslistado = g_str_erroreslistado + g_str_solicitudofertalistado + ", error al insertar." + Environment.NewLine;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        g_int_numero_errores++;
                                                        g_str_erroreslistado = g_str_erroreslistado + g_str_solicitudofertalistado + ", no se encontro el nº de documento." + Environment.NewLine;
                                                    }
                                                }
                                                else
                                                {
                                                    g_int_numero_errores++;
                                                    g_str_erroreslistado = g_str_erroreslistado + g_str_solicitudofertalistado + ", no se pudo crear el pedido de compra." + Environment.NewLine;
                                                }
                                            }
                                            else
                                            {
                                                g_int_numero_errores++;
                                                g_str_erroreslistado = g_str_erroreslistado + g_str_solicitudofertalistado + ", " + Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS() + Environment.NewLine;
                                            }
                                        }
                                        else
                                        {
                                            g_int_numero_errores++;
                                            g_str_erroreslistado = g_str_erroreslistado + g_str_solicitudofertalistado + "             - " + g_mdl_INTERNO_ValorDevuelto_Modelo_validar_impuestos.Mensaje + Environment.NewLine;
                                        }
                                    }
                                    else
                                    {
                                        g_str_erroreslistado = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_NOENCUENTRAREGISTRO();
                                    }
                                }
                                catch (Selsaro_Aplicacion.General.Control_Errores)
                                {
                                    g_int_numero_errores++;
                                    g_str_erroreslistado = g_str_erroreslistado + g_str_solicitudofertalistado + ", error interno al convertir a pedidos." + Environment.NewLine;
                                }
                                catch (Exception)
                                {
                                    g_int_numero_errores++;
                                    g_str_erroreslistado = g_str_erroreslistado + g_str_solicitudofertalistado + ", error interno al convertir a pedidos." + Environment.NewLine;
                                }
                                finally
                                {
                                    // Runs for every item, including failed ones, so the next code
                                    // 2 report shows the right position.
                                    g_int_cuenta_segmentoactual++;
                                }
                            }
                        }
                        else
                        {
                            g_str_erroreslistado = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                        }
                    }
                    else
                    {
                        g_str_erroreslistado = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                else
                {
                    g_str_erroreslistado = g_str_resultado_validardatospantalla.Mensaje;
                }
            }
            catch (System.Threading.ThreadAbortException g_ex_threadabortexception)
            {
                // The outer catches only deal with failures outside the per-item try, such as
                // validation or filtering. They replace the error text with a generic message, but
                // the counters keep the values they had.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", g_ex_threadabortexception, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoConvertirAPedidoCompra_DoWork");
                g_str_erroreslistado = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // A Control_Errores is not logged again here; only the generic message is set.
                g_str_erroreslistado = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoConvertirAPedidoCompra_DoWork");
                g_str_erroreslistado = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                // The counts are prepended in reverse order, so the summary reads: successes, then
                // errors, then details. For example, 2 saved and 1 failed gives "Satisfactorias:
                // 2", a newline, "Con error: 1", a newline, and then the error lines.
                g_str_erroreslistado = "Con error: " + g_int_numero_errores.ToString() + Environment.NewLine + g_str_erroreslistado;
                g_str_erroreslistado = "Satisfactorias: " + g_int_numero_ok.ToString() + Environment.NewLine + g_str_erroreslistado;

                g_str_resultado1.Mensaje = g_str_erroreslistado;
                g_str_resultado1.Objeto = g_lst_lng_PedidoRegistros; //Listado de registros
                // Setting e.Result inside finally means that Completed always receives an
                // INTERNO_ValorDevuelto_Modelo to cast, even after a caught exception.
                e.Result = g_str_resultado1;
            }
        }
        /// <summary>
        /// Raised on the thread that started the worker, which is the UI thread here, so it can
        /// update the progress form. ProgressPercentage is used as a message code, not as a
        /// percentage: 1 sets the total, 2 sets the current position and 3 sets the text label.
        /// </summary>
        private void TareaAsincrona_ProcesoConvertirAPedidoCompra_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The code is compared as text, so only the values 1, 2 and 3 have any effect; any
                // other value is ignored.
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
                else { }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork ends. It undoes the state set up by
        /// Proceso_ConvertirAPedidoCompra and publishes the result.
        /// </summary>
        private void TareaAsincrona_ProcesoConvertirAPedidoCompra_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    // The progress form is closed first and the field is reset to null, which
                    // marks that no run is in progress.
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }
                else { }

                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo g_obj_total = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
                
                // After DoWork's finally block the message always starts with the counts, so in
                // practice the summary box is always filled.
                if (g_obj_total.Mensaje != null && g_obj_total.Mensaje.Trim().Length > 0)
                    g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_CrearPedidos_Resumen.Text = g_obj_total.Mensaje.Trim();

                //Actualizar Registro..
                if (g_obj_total.Objeto != null)
                {
                    // The origin screen receives the ids of all saved orders, even when the list
                    // is empty, together with the BajaProcesoConValidacion action; if this screen
                    // was opened without an origin, this step is skipped.
                    if (g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)g_obj_total.Objeto, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BajaProcesoConValidacion);
                    }
                    else { }
                }
                else { }

                // Totals are recounted for whichever list the radio button selects now; the
                // entries just marked accepted have already left the pending count.
                Mostrar_Registros_Totales(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                // Clears the modified-data flag after the run, whatever the number of successes.
                g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoConvertirAPedidoCompra_Completed");
            }
            finally
            {
                // Re-enabling the form in finally ensures the screen is never left locked, even if
                // handling the result throws.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = true;
            }
        }
        /// <summary>
        /// Checks the screen before any conversion and is called from DoWork on the worker thread.
        /// Each check runs only while the previous ones passed, so the result carries the first
        /// failure's message and, in Objeto, the control it refers to when there is one.
        /// </summary>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Proceso_ConvertirAPedidoCompra_ValidarDatos()
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo g_str_resultado = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo
            {
                TodoCorrecto = true
            };
            try
            {
                //Comprobamos la fecha
                if (g_str_resultado.TodoCorrecto)
                {
                    // Spaces and slashes are trimmed from both ends, so a date field containing
                    // only separators, such as "  /  /    ", becomes an empty string. By the
                    // branches below, Fecha_Validacion returns 1 for empty and 2 for an invalid
                    // date.
                    int g_int_validacion = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_CrearPedidos_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (g_int_validacion == 1)
                    {
                        g_str_resultado.TodoCorrecto = false;
                        g_str_resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_CrearPedidos_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        g_str_resultado.Objeto = g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_CrearPedidos_Fecha;
                    }
                    else if (g_int_validacion == 2)
                    {
                        g_str_resultado.TodoCorrecto = false;
                        g_str_resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_CrearPedidos_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        g_str_resultado.Objeto = g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_CrearPedidos_Fecha;
                    }
                    else { }
                }

                //Comprobamos que el listado tenga datos seleccionados
                if (g_str_resultado.TodoCorrecto)
                {
                    // The pending total label must hold a number other than 0. An empty label
                    // fails here, and text that is not a number makes int.Parse throw, which the
                    // generic catch logs and reports as a validation error.
                    if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_CrearPedidos_Total_Pendientes.Text.Trim().Length == 0 ||
                        int.Parse(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_CrearPedidos_Total_Pendientes.Text.Trim()) == 0)
                    {
                        g_str_resultado.TodoCorrecto = false;
                        g_str_resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }

                //F3 Empleado
                if (g_str_resultado.TodoCorrecto && (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 ||
                                                     g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0))
                {
                    // The employee is optional and checked only when a code or a description was
                    // typed. An Id of -1 means the text matches no selected employee, and the code
                    // textbox is returned in Objeto.
                    if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        g_str_resultado.TodoCorrecto = false;
                        g_str_resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Titulo);
                        g_str_resultado.Objeto = g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                    else { }
                }
                else { }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Any exception becomes a failed validation with a generic message, so the caller
                // always receives a result instead of an exception.
                g_str_resultado.TodoCorrecto = false;
                g_str_resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_ConvertirAPedidoCompra_ValidarDatos");
                g_str_resultado.TodoCorrecto = false;
                g_str_resultado.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            finally { }
            return g_str_resultado;
        }
        /// <summary>
        /// Checks that every line's tax type exists in the request's tax header at the given date.
        /// It stops at the first line that fails, so only one tax message is returned.
        /// </summary>
        private Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Proceso_ConvertirAPedidoCompra_Validar_Impuestos(DateTime _dtt_Fecha,
                                                                                                                          COM_SolicitudesOfertaCabecera _mdl_COM_SolicitudesOfertaCabecera)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo g_str_result = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            g_str_result.TodoCorrecto = true;
            g_str_result.Mensaje = "";

            try
            {
                // A request with no lines passes this check without loading anything.
                if (_mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas != null && _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas.Count > 0)
                {
                    //Impuestos
                    GEN_ImpuestosCabecera g_mdl_GEN_ImpuestosCabecera = Selsaro_General.Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(_mdl_COM_SolicitudesOfertaCabecera.idImpuestoCabecera);
                    // A missing tax header fails the whole request with its own message, before
                    // any line is looked at.
                    if (g_mdl_GEN_ImpuestosCabecera != null)
                    {
                        //Comprobamos que los impustos de la solicitud de oferta estan activos para ese momento
                        foreach (COM_SolicitudesOfertaLineas g_mdl_COM_SolicitudesOfertaLineas in _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas)
                        {
                            // idImpuestoTipo is nullable; a line without a tax type makes .Value
                            // throw InvalidOperationException, which the generic catch below logs
                            // and reports as a validation error.
                            if (Selsaro_General.Datos_Generales.GEN_ImpuestosLineas_Existe(g_mdl_GEN_ImpuestosCabecera.id,
                                                                                              g_mdl_COM_SolicitudesOfertaLineas.idImpuestoTipo.Value,
                                                                                              _dtt_Fecha) != true)
                            {
                                g_str_result.TodoCorrecto = false;
                                // The message names the tax header by code and description, and
                                // gives the date formatted as day/month/year.
                                g_str_result.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_IMPUESTOCABECERAPORDEFECTO("(" + g_mdl_GEN_ImpuestosCabecera.codigo + ") " + g_mdl_GEN_ImpuestosCabecera.descripcion,
                                                                                                                                                                      _dtt_Fecha.ToString("dd/MM/yyyy"));
                                break;
                            }
                            else { }
                        }
                    }
                    else
                    {
                        g_str_result.TodoCorrecto = false;
                        g_str_result.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_SOLICITUDOFERTA_VALIDACION_NOENCONTRO_IMPUESTOS();
                    }
                }
                else { }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Errors are turned into a failed result with the generic validation message,
                // which DoWork then appends to that request's error line.
                g_str_result.TodoCorrecto = false;
                g_str_result.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_ConvertirAPedidoCompra_Validar_Impuestos");
                g_str_result.TodoCorrecto = false;
                g_str_result.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            finally
            { }
            return g_str_result;
        }
        #endregion
    }
}
