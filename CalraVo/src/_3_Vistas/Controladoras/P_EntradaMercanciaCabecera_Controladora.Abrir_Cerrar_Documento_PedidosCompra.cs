/*
 * Drives the closing, reopening and filling of a goods-entry document from background workers.
 * Each long action shows a modal PE_Esperando wait form, runs its data work on a BackgroundWorker,
 * and hands an INTERNO_ValorDevuelto_Modelo back through e.Result to a Completed handler that
 * closes the form and updates the screen. Lines added from purchase orders are built first:
 * remaining quantities are worked out per order line against what earlier entries already
 * received. They are then inserted together with the order status updates inside one
 * TransactionScope. The header model, the line list and the wait form are fields of the partial
 * class that these handlers share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using System.Windows.Forms;
using System.Transactions;
using Selsaro_Aplicacion.Calculos;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        #region CERRAR DOCUMENTO

        /// <summary>
        /// Runs when the close worker finishes and mirrors
        /// TareaAsincrona_Abrir_Documento_Completed, but with the closed state. The cast below
        /// expects the worker to have stored an INTERNO_ValorDevuelto_Modelo in e.Result.
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait form is closed first so that Close ends the ShowDialog loop that started
            // the work and gives control back to the caller; the field is then cleared for the
            // next action.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo =
                (INTERNO_ValorDevuelto_Modelo)e.Result;

            if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
            {
                // The in-memory header only changes after the data work reports success, so a
                // failure leaves the screen showing the previous state.
                g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.estado =
                    Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;

                // estado is set before Mostrar_CerradoAbierto is called; keep that order if the
                // call depends on the header state.
                Mostrar_CerradoAbierto();
                // When the screen was opened from another one, that screen gets a single-field
                // update for this header id: column "estado" set to the closed value, sent as a
                // MODIFICAR action.
                if (g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> lst_actualizar =
                        new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();

                    lst_actualizar.Add(
                        new INTERNO_ActualizarCampoListadoGeneral_Modelo(
                            g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id,
                            "estado",
                            Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));

                    g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(
                        lst_actualizar,
                        Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                }
            }
            else
            {
                // On failure only the worker's message is shown; neither the header model nor the
                // origin screen is touched.
                Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }

        public INTERNO_ValorDevuelto_Modelo ValidarDatos_CerrarDocumento()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                // Si no hay líneas, no podemos cerrar el documento
                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo == null ||
                    g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count == 0)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                        Mensajes.G_STR_ENTRADASMERCANCIA_VALIDACION_NOHAYLINEAS();
                    // The delegation code textbox is returned in Objeto with the failure, so the
                    // caller has a control to point the user at.
                    mdl_INTERNO_ValorDevuelto_Modelo.Objeto =
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                // Validamos que todas las líneas tengan la trazabilidad correctamente saldada
                // o que el artículo no use trazabilidad.
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // Null entries in the list are skipped; each other line is checked only when
                    // its article's trace type equals the mandatory-trace code, so lines with
                    // other trace types always pass.
                    foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo)
                    {
                        if (mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null)
                        {
                            if (mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                            {
                                decimal decTotalTrazas = 0;

                                if (mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX != null &&
                                    mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX.Count > 0)
                                {
                                    // The trace quantities of the line are added up; with no trace
                                    // rows the total stays 0.
                                    decTotalTrazas = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX.Sum(m => m.cantidad);
                                }

                                // The traced total must match the line quantity exactly. For
                                // example a line of 10 with traces 4 and 6 passes, while traces 4
                                // and 5 leave 1 and fail, and so does a mandatory-trace line of 10
                                // with no traces at all.
                                if ((mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.cantidad - decTotalTrazas) != 0)
                                {
                                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;

                                    // The message names the failing line by number, article code
                                    // and description.
                                    string strCampos =
                                        " linea nº " + mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.numeroLinea.ToString() +
                                        " ( " + mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Articulo_Codigo +
                                        " - " + mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Articulo_Descripcion + ")";

                                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                                        Mensajes.G_STR_ADVERTENCIA_CANTIDADMOVIMIENTO_NOTRAZADOCORRECTAMENTE(strCampos);

                                    // Only the first badly traced line is reported.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions are not logged here, unlike the general catch below;
                // both report the same generic validation message.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                    Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/ValidarDatos_CerrarDocumento");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                    Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        #region ABRIR DOCUMENTO

        /// <summary>
        /// Reopens the document: shows the wait form and runs Actualizar_Estado with the open state
        /// on a worker thread.
        /// </summary>
        public void Abrir_Documento()
        {
            try
            {
                // The wait form is created before the worker starts so that the Completed handler
                // always finds it in g_frm_PE_Esperando.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                BackgroundWorker bgw_Worker =
                    new BackgroundWorker();
                bgw_Worker.DoWork += TareaAsincrona_Abrir_Documento_DoWork;
                bgw_Worker.RunWorkerCompleted += TareaAsincrona_Abrir_Documento_Completed;
                // RunWorkerAsync returns at once; the completed event is raised through the UI
                // message loop, which the modal ShowDialog below keeps running.
                bgw_Worker.RunWorkerAsync();

                // ShowDialog blocks here until TareaAsincrona_Abrir_Documento_Completed closes the
                // form.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // If starting the worker or the dialog throws, the form is torn down here so the
                // field does not keep a stale instance.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Abrir_Documento");
            }
        }

        /// <summary>
        /// Worker body for reopening; it runs off the UI thread and only calls the data layer.
        /// </summary>
        private void TareaAsincrona_Abrir_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";
            try
            {
                mdl_INTERNO_ValorDevuelto_Modelo =
                    g_obj_COM_EntradasMercanciaCabecera_Datos.Actualizar_Estado(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id,
                                                            Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                    Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                    Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                    Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
            }
            finally
            {
                // Setting Result in finally means the Completed handler always receives a model to
                // cast, whatever happened above.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Runs on the UI thread after the reopen worker, closing the wait form and applying the
        /// open state to the screen.
        /// </summary>
        private void TareaAsincrona_Abrir_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo =
                (INTERNO_ValorDevuelto_Modelo)e.Result;

            // On success the header is marked open locally and the origin list screen, if there is
            // one, gets its estado column updated for this id.
            if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
            {
                g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.estado =
                    Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

                Mostrar_CerradoAbierto();
                if (g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> lst_actualizar =
                        new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();

                    lst_actualizar.Add(
                        new INTERNO_ActualizarCampoListadoGeneral_Modelo(
                            g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id,
                            "estado",
                            Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));

                    g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(
                        lst_actualizar,
                        Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                }
            }
            else
            {
                Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }

        #endregion

        /// <summary>
        /// Sets the equivalence-surcharge checkbox from the fiscal year active for the date and
        /// from the supplier's setting.
        /// </summary>
        public void Recargo_ActivarDesactivar()
        {
            try
            {
                // The checkbox can only be enabled when the active fiscal year exists and its
                // recargo flag is present and true.
                if (g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null &&
                    g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo != null &&
                    g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo.Value)
                {
                    // A known supplier value is copied into the checkbox and left editable; an
                    // unknown one (null) leaves it unchecked and locked.
                    if (g_bol_Recargo_SEGUNPROVEEDOR != null)
                    {
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = g_bol_Recargo_SEGUNPROVEEDOR.Value;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = true;
                    }
                    else
                    {
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = false;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                    }
                }
                else
                {
                    // Without surcharge in the fiscal year the box is forced off and disabled,
                    // whatever the supplier says.
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = false;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the checkbox keeps whatever state it had when the
                // exception occurred.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Recargo_ActivarDesactivar");
            }
        }

        #region NECESARIO PARA DOCUMENTO PEDIDOCOMPRA

        /// <summary>
        /// Fetches the purchase orders that may be pulled into this entry for the selected supplier
        /// and company; it returns null on any error, so callers must handle null.
        /// </summary>
        public List<object> Obtener_PedidosCompra()
        {
            List<object> lst_object = null;
            try
            {
                List<long> lst_idsPedidosCompraCabecera =
                       null;
                // The idPedidoCompraLinea values already on the entry's lines are collected,
                // skipping lines without one; with no lines the list stays null.
                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null &&
                    g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                {
                    lst_idsPedidosCompraCabecera =
                        g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.idPedidoCompraLinea != null).Select(x => x.idPedidoCompraLinea.Value).ToList();
                }

                // The supplier id comes straight from the supplier F3 control on the form, not
                // from the header model.
                lst_object = g_obj_COM_PedidosComprasCabecera_Datos.Obtener_Listado_ParaAgregar_EnEntradaMercancia(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id,
                                                                                                                   g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpresa,
                                                                                                                   lst_idsPedidosCompraCabecera);
            }
            catch (Control_Errores)
            {
                // Control_Errores is swallowed without logging; other exceptions are logged, and
                // both end in a null result.
                lst_object = null;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Obtener_PedidosCompra");
                lst_object = null;
            }

            return lst_object;
        }

        #endregion

        #region AGREGAR LINEAS DESDE DOCUMENTOS

        #region PEDIDOSCOMPRA

        /// <summary>
        /// Adds lines from the selected purchase order headers, with the same wait-form and worker
        /// pattern as Abrir_Documento.
        /// </summary>
        public void Agregar_Lineas_Desde_PedidosCompra(List<long> _lst_idsPedidosCompraCabecera)
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_AGREGANDOLINEAS());

                BackgroundWorker bgw_Worker =
                    new BackgroundWorker();
                bgw_Worker.DoWork += TareaAsincrona_Agregar_Lineas_Desde_PedidosCompra_DoWork;
                bgw_Worker.RunWorkerCompleted += TareaAsincrona_Agregar_Lineas_Desde_PedidosCompra_Completed;
                // The id list is passed as the worker argument and read back from e.Argument in
                // the DoWork handler.
                bgw_Worker.RunWorkerAsync(_lst_idsPedidosCompraCabecera);

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Agregar_Lineas_Desde_PedidosCompra");
            }
        }

        /// <summary>
        /// Worker body: builds the new lines, then inserts them and marks the source orders as
        /// served inside one transaction.
        /// </summary>
        private void TareaAsincrona_Agregar_Lineas_Desde_PedidosCompra_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";
            try
            {
                // The argument is cast back to the list handed to RunWorkerAsync.
                List<long>
                    lst_idsPedidosCompraCabecera =
                        (List<long>)e.Argument;

                // Obtenemos el número siguiente al último número de línea que hay en grid si hubiera.
                int intNumeroLinea = 1;

                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null &&
                    g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                {
                    intNumeroLinea = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Max(m => m.numeroLinea) + 1;
                }
                
                // The lines are built before the transaction is opened; if building fails, its
                // result, with its own message, becomes the worker's result further down.
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Lineas =
                    COM_EntradasMercanciasLineas_AGrabar(lst_idsPedidosCompraCabecera, intNumeroLinea);

                if (mdl_INTERNO_ValorDevuelto_Modelo_Lineas.TodoCorrecto)
                {
                    // The scope uses TimeSpan.MaxValue as its timeout, so a long run of inserts is
                    // not cut short by the default transaction timeout.
                    using (TransactionScope tran_TransactionScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
                    {
                        try
                        {
                            List<COM_EntradasMercanciaLineas> lst_COM_PedidosComprasLineas =
                                (List<COM_EntradasMercanciaLineas>)mdl_INTERNO_ValorDevuelto_Modelo_Lineas.Objeto;

                            // An empty build (Objeto null) skips all writes, and the result stays
                            // successful with nothing inserted.
                            if (lst_COM_PedidosComprasLineas != null &&
                                    lst_COM_PedidosComprasLineas.Count > 0)
                            {
                                List<long>
                                    lst_auxIds =
                                        null;

                                // Objeto_Auxiliar_1 carries the header ids that
                                // COM_EntradasMercanciasLineas_AGrabar sets together with a
                                // non-empty line list.
                                if (mdl_INTERNO_ValorDevuelto_Modelo_Lineas.Objeto_Auxiliar_1 != null)
                                {
                                    lst_auxIds =
                                        (List<long>)mdl_INTERNO_ValorDevuelto_Modelo_Lineas.Objeto_Auxiliar_1;
                                }

                                if (lst_COM_PedidosComprasLineas != null && lst_COM_PedidosComprasLineas.Count > 0)
                                {
                                    foreach (COM_EntradasMercanciaLineas mdl_COM_EntradasMercanciaLineas in lst_COM_PedidosComprasLineas)
                                    {
                                        // Each generated line is inserted against the current
                                        // header model inside the open scope.
                                        g_obj_COM_EntradasMercanciaLineas_Datos.Insertar(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo,
                                                                                        mdl_COM_EntradasMercanciaLineas);
                                    }
                                }

                                bool bolValid = true;

                                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_0;

                                // After the inserts, every selected order header is set to the
                                // served situation; the code is stored as text and parsed to int
                                // here.
                                foreach (long lngId in lst_auxIds)
                                {
                                    mdl_INTERNO_ValorDevuelto_Modelo_0 =
                                        g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Situacion(lngId, Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Codigo));

                                    if (!mdl_INTERNO_ValorDevuelto_Modelo_0.TodoCorrecto)
                                    {
                                        // Disposing the scope without Complete rolls back the
                                        // inserts and any situation updates made so far, so the
                                        // first failing header undoes the whole add.
                                        tran_TransactionScope.Dispose();
                                        bolValid = false;
                                        break;
                                    }
                                }

                                if (bolValid)
                                {
                                    // Complete must come before Dispose for the inserts and
                                    // updates to commit.
                                    tran_TransactionScope.Complete();
                                    tran_TransactionScope.Dispose();

                                    // The shared line list is reloaded from the database only
                                    // after the commit, so the grid refresh in the Completed
                                    // handler shows the stored lines with their database values.
                                    g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo =
                                        g_obj_COM_EntradasMercanciaLineas_Datos.Obtener_EntradaMercanciaLinea_PorCabecera(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id);
                                }
                                else
                                {
                                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                                    tran_TransactionScope.Dispose();
                                }
                            }

                            tran_TransactionScope.Dispose();
                        }
                        catch (Control_Errores)
                        {
                            // Errors inside the scope dispose it uncommitted, so nothing written
                            // in this run is kept.
                            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                            tran_TransactionScope.Dispose();
                        }
                        catch (Exception ex)
                        {
                            tran_TransactionScope.Dispose();
                            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;

                            Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Agregar_Lineas_Desde_PedidosCompra_DoWork");
                        }
                    }
                }
                else
                {
                    // The builder's own failure result is passed on unchanged, including its
                    // message.
                    mdl_INTERNO_ValorDevuelto_Modelo = mdl_INTERNO_ValorDevuelto_Modelo_Lineas;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // Failures outside the inner scope report the general add-lines error message.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Agregar_Lineas_Desde_PedidosCompra_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                    Mensajes.G_STR_MENSAJES_GENERAL_ERROR_AGREGARLINEAS();
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = 
                    Mensajes.G_STR_MENSAJES_GENERAL_ERROR_AGREGARLINEAS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Agregar_Lineas_Desde_PedidosCompra_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                    Mensajes.G_STR_MENSAJES_GENERAL_ERROR_AGREGARLINEAS();
            }
            finally
            {
                // Result is set in finally so the Completed handler always has a model to cast.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Runs on the UI thread once the add-lines worker ends, closing the wait form before
        /// touching the grid.
        /// </summary>
        private void TareaAsincrona_Agregar_Lineas_Desde_PedidosCompra_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo =
                (INTERNO_ValorDevuelto_Modelo)e.Result;

            // El resultado es correcto
            // Recargamos el grid de ENTRADASMERCANCIALINEAS
            // Recalcular totales cabecera y pie
            if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
            {
                // The grid is refilled from the list reloaded by the worker, and the amounts and
                // taxes are then recalculated from those lines.
                Rellenar_DataGrid_EntradaMercanciaLinea();
                Actualizar_ImportesImpuestos(false, false);
            }
            else
            {
                // On failure the grid is left as it was and the message is shown.
                Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }
                
        #endregion

        #region GENERAR LINEAS

        /// <summary>
        /// Builds the entry lines for the given order headers, numbering them from
        /// _int_NumeroLinea; on success Objeto holds the lines and Objeto_Auxiliar_1 holds the
        /// header ids.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo COM_EntradasMercanciasLineas_AGrabar(List<long> _lst_idsPedidosCompraCabecera,
                                                                           int _int_NumeroLinea)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";
            mdl_INTERNO_ValorDevuelto_Modelo.Objeto = null;
            mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_1 = null;
            try
            {
                List<COM_EntradasMercanciaLineas>
                    lst_COM_PedidosComprasLineas =
                        new List<COM_EntradasMercanciaLineas>();

                List<INTERNO_COM_PedidosComprasLineas_Modelo>
                    lst_INTERNO_COM_PedidosComprasLineas_Modelo;

                // Headers are handled in the order given, so line numbers follow the order of the
                // ids and then the order of each header's lines.
                foreach (long lngId in _lst_idsPedidosCompraCabecera)
                {
                    // A header whose lines come back null or empty adds nothing and is simply
                    // passed over.
                    lst_INTERNO_COM_PedidosComprasLineas_Modelo =
                            g_obj_COM_PedidosComprasLineas_Datos.Obtener_PedidoCompraLinea_PorCabecera_ParaAgregarA_EntradasMercancia(lngId);

                    if (lst_INTERNO_COM_PedidosComprasLineas_Modelo != null &&
                        lst_INTERNO_COM_PedidosComprasLineas_Modelo.Count > 0)
                    {
                        INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_0 = null;

                        // Only lines with no parent (idPedidoCompraLinea_Padre null) produce entry
                        // lines; lines with a parent are never converted here.
                        foreach (INTERNO_COM_PedidosComprasLineas_Modelo mdl_INTERNO_COM_PedidosComprasLineas_Modelo in
                                    lst_INTERNO_COM_PedidosComprasLineas_Modelo.Where(m => m.idPedidoCompraLinea_Padre == null))
                        {
                            // Calcular_CantidadesRestantes returns the quantity still to receive
                            // in Objeto_Auxiliar_1 and the second-unit quantity in
                            // Objeto_Auxiliar_2, both boxed decimals.
                            mdl_INTERNO_ValorDevuelto_Modelo_0 = Calcular_CantidadesRestantes(mdl_INTERNO_COM_PedidosComprasLineas_Modelo);

                            if (!mdl_INTERNO_ValorDevuelto_Modelo_0.TodoCorrecto)
                            {
                                mdl_INTERNO_ValorDevuelto_Modelo = mdl_INTERNO_ValorDevuelto_Modelo_0;
                                break;
                            }

                            // A remaining quantity of 0 means the order line is already fully
                            // received, or within its cancellation margin, and gets no entry line.
                            if ((decimal)mdl_INTERNO_ValorDevuelto_Modelo_0.Objeto_Auxiliar_1 != 0)
                            {
                                // The line number is passed by ref, so whatever value the
                                // conversion leaves in it carries on to the next line and the next
                                // header.
                                lst_COM_PedidosComprasLineas.Add(
                                        COM_EntradasMercanciaLineas_Convertir(
                                            ref _int_NumeroLinea,
                                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo,
                                            (decimal)mdl_INTERNO_ValorDevuelto_Modelo_0.Objeto_Auxiliar_1,
                                            (decimal)mdl_INTERNO_ValorDevuelto_Modelo_0.Objeto_Auxiliar_2));
                            }
                        }
                    }
                }

                // Objeto and the id list are only set when at least one line was built; otherwise
                // Objeto is null and the caller writes nothing and changes no order status.
                if (lst_COM_PedidosComprasLineas != null &&
                    lst_COM_PedidosComprasLineas.Count > 0)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.Objeto = lst_COM_PedidosComprasLineas;
                    mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_1 = _lst_idsPedidosCompraCabecera;
                }
                else
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.Objeto = null;
                }
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                    Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                // Any error discards the lines built so far and reports the generic
                // data-generation message.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                    Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();

                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/COM_EntradasMercanciasLineas_AGrabar");
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Works out how much of one purchase order line is still to be received, from what earlier
        /// entries already took.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Calcular_CantidadesRestantes(INTERNO_COM_PedidosComprasLineas_Modelo
                                                                                            _mdl_INTERNO_COM_PedidosCompraLineas_Modelo)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";
            try
            {
                // These start as the full ordered quantities (second unit 0 when null) and are
                // returned unchanged when no earlier entry line refers to this order line.
                decimal decCantidadEntradaMercancia =
                       _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.cantidad;
                decimal decSegundaUnidad_CantidadEntradaMercancia =
                    _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_cantidad != null ? _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_cantidad.Value : 0;

                // Earlier entry quantities for this order line are fetched, each with its own
                // packaging data.
                List<INTERNO_Calculos_CantidadesRestantes> lst_INTERNO_Calculos_CantidadesRestantes =
                                                                g_obj_COM_EntradasMercanciaLineas_Datos.Obtener_Calculos_Para_CantidadesRestantes(
                                                                _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.id);

                if (lst_INTERNO_Calculos_CantidadesRestantes != null &&
                    lst_INTERNO_Calculos_CantidadesRestantes.Count > 0)
                {
                    decimal decTotal =
                           0;

                    foreach (INTERNO_Calculos_CantidadesRestantes mdl_INTERNO_Calculos_CantidadesRestantes in
                                        lst_INTERNO_Calculos_CantidadesRestantes)
                    {
                        // Rows with quantity 0 are skipped; the others are converted by
                        // Calcular_Cantidad_SegunEmbalajes with true as the last argument and
                        // added up.
                        if (mdl_INTERNO_Calculos_CantidadesRestantes.Cantidad != 0)
                        {
                            decTotal +=
                                Calculos_FuncionesGenerales.Calcular_Cantidad_SegunEmbalajes(
                                    mdl_INTERNO_Calculos_CantidadesRestantes.Embalaje_id,
                                    mdl_INTERNO_Calculos_CantidadesRestantes.Embalaje_Operacion,
                                    mdl_INTERNO_Calculos_CantidadesRestantes.Embalaje_Relacion,
                                    mdl_INTERNO_Calculos_CantidadesRestantes.Cantidad,
                                    mdl_INTERNO_Calculos_CantidadesRestantes.EmbalajePrincipal_idEmbalaje,
                                    true);
                        }
                    }

                    // The article's purchase cancellation percentage defaults to 0 when unset,
                    // which means no tolerance.
                    decimal decPorcentajeCancelacionCompras =
                           _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.porcentajeCancelacion_Compras != null ?
                           _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.porcentajeCancelacion_Compras.Value : 0;

                    // The ordered quantity goes through the same conversion (last argument true)
                    // so that it can be compared with the received total.
                    decimal decCantidadInventario =
                        Calculos_FuncionesGenerales.Calcular_Cantidad_SegunEmbalajes(
                                   _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idEmbalaje,
                                   _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.operacion,
                                   _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.relacion,
                                   _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.cantidad,
                                   _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_idEmbalaje,
                                   true);

                    // Miramos si está establecido el porcentaje de cancelación respecto a la recepción o albarán
                    // y si la cantidad a recibir está dentro de ese porcentaje
                    bool bolNohayMasCantidadPendiente = false;
                    // Pending is ordered minus already received; for example 100 ordered and 95
                    // received leave 5.
                    decimal decTotalPTE = decCantidadInventario - decTotal;
                    if (decPorcentajeCancelacionCompras != 0)
                    {
                        // The tolerance is the percentage of the ordered quantity, rounded to 3
                        // decimals; 10% of 100 gives 10.
                        decimal decLimiteCancelacion = Funciones.RedondearDecimal((decCantidadInventario * (decPorcentajeCancelacionCompras / 100)), 3);
                        // The comparison flips for negative orders. With 100 ordered, pending 5
                        // and limit 10, the line counts as finished. With -100 ordered, pending -5
                        // and limit -10, it also counts as finished, because -5 >= -10.
                        if (decCantidadInventario < 0 ? decTotalPTE >= decLimiteCancelacion : decTotalPTE <= decLimiteCancelacion)
                        {
                            bolNohayMasCantidadPendiente = true;
                        }
                    }
                    else
                    {
                        // Without a percentage, a positive order is finished when pending is 0 or
                        // less, and a negative order when pending is 0 or more, so over-received
                        // lines also give 0.
                        if (decCantidadInventario < 0)
                        {
                            if (decTotalPTE >= 0)
                            {
                                bolNohayMasCantidadPendiente = true;
                            }
                        }
                        else
                        {
                            if (decTotalPTE <= 0)
                            {
                                bolNohayMasCantidadPendiente = true;
                            }
                        }
                    }


                    if (!bolNohayMasCantidadPendiente)
                    {
                        // The pending quantity goes through the conversion again with the last
                        // argument false, and the second unit is then derived from the result and
                        // the line's relation.
                        decCantidadEntradaMercancia =
                            Calculos_FuncionesGenerales.Calcular_Cantidad_SegunEmbalajes(
                               _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idEmbalaje,
                               _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.operacion,
                               _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.relacion,
                               (decTotalPTE),
                               _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_idEmbalaje,
                               false);

                        decSegundaUnidad_CantidadEntradaMercancia =
                            Calculos_FuncionesGenerales.Calcular_SegundaUnidad(
                                decCantidadEntradaMercancia,
                                _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.relacion);
                    }
                    else
                    {
                        // A finished line returns zeros, which makes the caller skip it.
                        decCantidadEntradaMercancia = 0;
                        decSegundaUnidad_CantidadEntradaMercancia = 0;
                    }
                }

                // The quantities are returned as boxed decimals, which the caller unboxes with
                // (decimal) casts.
                mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_1 =
                    decCantidadEntradaMercancia;
                mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_2 =
                    decSegundaUnidad_CantidadEntradaMercancia;
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                    Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje =
                    Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();

                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Calcular_CantidadesRestantes");
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        #endregion
    }
}
