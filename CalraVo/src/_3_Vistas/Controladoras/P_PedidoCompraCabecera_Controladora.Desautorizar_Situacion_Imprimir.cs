/*
 * Runs the purchase-order screen's authorize, unauthorize and status-change saves on
 * BackgroundWorker threads, toggles the equivalence-surcharge checkbox, and builds and opens the
 * printed order. Each save follows the same path: a public entry point shows a PE_Esperando wait
 * window and starts a worker; DoWork calls the data object and always stores an
 * INTERNO_ValorDevuelto_Modelo in e.Result; Completed closes the wait window, then either updates
 * the in-memory order and the origin list row or shows the returned message. The wait window is
 * held in the shared field g_frm_PE_Esperando, which every Completed handler closes and clears.
 * Printing reloads the order and passes a report model, by reflection, to a method in a separately
 * loaded reports library.
 */
using Selsaro_Aplicacion.General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Controladora
    {
        /// <summary>
        /// Worker body for authorizing. It runs off the UI thread, so it only calls the data layer
        /// and hands a result back; all screen changes are left to the Completed handler.
        /// </summary>
        private void TareaAsincrona_Autorizar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts as success with an empty message, so each catch only has to flip the flag and
            // set a message.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            _mdl_ValorDevuelto.Mensaje = "";

            try
            {
                _mdl_ValorDevuelto = g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Autorizado(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, true);
            }
            catch (ThreadAbortException exc_Exception)
            {
                // Logged under "ClassName/MethodName", built from the runtime type and the current
                // method, so the log shows which handler failed.
                Control_Errores.Errores_Log("", exc_Exception, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_AUTORIZAR_DOCUMENTO();
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is turned into the failure result without a call to
                // Errores_Log here, unlike the other two catches.
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_AUTORIZAR_DOCUMENTO();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_AUTORIZAR_DOCUMENTO();
            }
            finally
            {
                // Set in finally so that every path, success or any caught exception, leaves a
                // result; Completed casts e.Result and would fail without it.
                e.Result = _mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Called on the thread that started the worker once DoWork ends. The wait window is closed
        /// first, so a modal ShowDialog in the caller returns before any message box appears.
        /// </summary>
        private void TareaAsincrona_Autorizar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // The cast relies on DoWork always setting e.Result in its finally block.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
            if (_mdl_ValorDevuelto.TodoCorrecto)
            {
                // The in-memory order is changed only after the database update reports success,
                // so the screen never shows an authorization that was not stored.
                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.autorizado = true;
                // Refreshes the screen's open/closed display from the flag that was just set.
                Mostrar_CerradoAbierto();

                //Actualizar Listado Origen
                if (g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen != null)
                {
                    List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_Actualizar = new List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // One change for the origin list: row with this order's id, field
                    // "autorizado", new value true. The list then updates that row as an edit
                    // instead of reloading.
                    _lst_Actualizar.Add(new Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, "autorizado", true));
                    g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_Actualizar, Enumerados.G_ENUM_TIPOACCION.EDICION);
                }
            }
            else
            {
                // On failure nothing local changes. The catches always supply an error text, and a
                // failure returned by the data layer shows its own Mensaje.
                Mensajes.MostrarMensaje(_mdl_ValorDevuelto.Mensaje);
            }
        }

        /// <summary>
        /// Starts a new worker for each call, then blocks in a modal wait window until the worker's
        /// Completed handler closes it.
        /// </summary>
        public void Desautorizar()
        {
            try
            {
                // The wait window must exist before the worker starts, because Completed closes
                // whatever g_frm_PE_Esperando holds.
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_DESAUTORIZANDO_DOCUMENTO());

                BackgroundWorker _obj_TareaAsincrona = new BackgroundWorker();
                _obj_TareaAsincrona.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Desautorizar_Documento_DoWork);
                _obj_TareaAsincrona.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Desautorizar_Documento_Completed);
                // Started before ShowDialog. When called from the UI thread, RunWorkerCompleted is
                // posted back to it, so it can only run once ShowDialog is pumping messages, and
                // the window it closes is already shown.
                _obj_TareaAsincrona.RunWorkerAsync();

                // Blocks the caller until the Completed handler calls Close on this window.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // If setup failed, the wait window may exist without a worker that would close it,
                // so it is closed and cleared here.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", ex, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
            }
        }
        /// <summary>
        /// Same flow as the authorize worker, but it passes false so the stored order becomes
        /// unauthorized, and it uses the unauthorize error text.
        /// </summary>
        private void TareaAsincrona_Desautorizar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            _mdl_ValorDevuelto.Mensaje = "";

            try
            {
                // Only the order id is read from the shared model here; no UI object is touched on
                // this thread.
                _mdl_ValorDevuelto = g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Autorizado(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, false);
            }
            catch (ThreadAbortException exc_Exception)
            {
                Control_Errores.Errores_Log("", exc_Exception, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESAUTORIZAR_DOCUMENTO();
            }
            catch (Control_Errores)
            {
                // As with authorizing, Control_Errores gives a failure result without a log entry
                // from this method.
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESAUTORIZAR_DOCUMENTO();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESAUTORIZAR_DOCUMENTO();
            }
            finally
            {
                // Always set, so the Completed cast below has a value on every path.
                e.Result = _mdl_ValorDevuelto;
            }
        }
        /// <summary>
        /// Mirror of the authorize completion handler: it closes the wait window, then on success
        /// clears the local flag and the origin row's "autorizado" field.
        /// </summary>
        private void TareaAsincrona_Desautorizar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
            if (_mdl_ValorDevuelto.TodoCorrecto)
            {
                // Set to false only after a successful save; a failed save leaves the order as it
                // was and only shows the message.
                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.autorizado = false;
                Mostrar_CerradoAbierto();

                //Actualizar Listado Origen
                if (g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen != null)
                {
                    List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_Actualizar = new List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // Same single-field update as for authorizing, with false as the value for
                    // "autorizado".
                    _lst_Actualizar.Add(new Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, "autorizado", false));
                    g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_Actualizar, Enumerados.G_ENUM_TIPOACCION.EDICION);
                }
            }
            else
            {
                Mensajes.MostrarMensaje(_mdl_ValorDevuelto.Mensaje);
            }
        }

        /// <summary>
        /// Saves a new status for the current order. The worker is created once and kept in
        /// g_obj_TareaAsincrona_CambiarSituacion, and its handlers are attached only at that
        /// creation, so later calls do not add duplicate handlers. A call that arrives while a save
        /// is still running waits for it to finish. The wait window is non-modal, so this method
        /// returns while the save runs.
        /// </summary>
        public void Cambiar_Situacion(int _int_Situacion)
        {
            try
            {
                if (g_obj_TareaAsincrona_CambiarSituacion != null)
                {
                    // BackgroundWorker refuses RunWorkerAsync while IsBusy. DoEvents keeps the
                    // message loop running during the wait, so the earlier run's Completed handler
                    // can be delivered and close its window.
                    while (g_obj_TareaAsincrona_CambiarSituacion.IsBusy) { System.Windows.Forms.Application.DoEvents(); }
                }
                else
                {
                    g_obj_TareaAsincrona_CambiarSituacion = new BackgroundWorker();
                    g_obj_TareaAsincrona_CambiarSituacion.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_CambiarSituacion_DoWork);
                    g_obj_TareaAsincrona_CambiarSituacion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_CambiarSituacion_Completed);
                    // Only DoWork and RunWorkerCompleted are used; no progress events are raised.
                    g_obj_TareaAsincrona_CambiarSituacion.WorkerReportsProgress = false;
                }
                // Created after the wait, so the previous completion closes its own window, not this one.
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // The argument is positional: index 0 is the order id and index 1 is the new
                // status, and DoWork reads them in that order. Example: Cambiar_Situacion(3)
                // passes [id, 3].
                List<object> _lst_Datos = new List<object>();
                _lst_Datos.Add(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id);
                _lst_Datos.Add(_int_Situacion);

                // The values travel as the worker argument, read on the worker thread from
                // e.Argument.
                g_obj_TareaAsincrona_CambiarSituacion.RunWorkerAsync(_lst_Datos);

                // Show, not ShowDialog, so the caller continues at once. The window stays open
                // until TareaAsincrona_CambiarSituacion_Completed closes it.
                g_frm_PE_Esperando.Show();
            }
            catch (Exception ex)
            {
                // Any failure while preparing or starting the save closes the wait window here,
                // because no Completed handler would run to close it.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", ex, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
            }
        }
        /// <summary>
        /// Unpacks the id and status, saves the status, and returns the new status in Objeto so the
        /// Completed handler can send it to the origin list.
        /// </summary>
        private void TareaAsincrona_CambiarSituacion_DoWork(object sender, DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            _mdl_ValorDevuelto.Mensaje = "";
            // Starts at -1, so if unpacking fails before the status is read, Objeto still holds an
            // int and the cast in Completed stays valid.
            int _int_NuevaSituacion = -1;

            try
            {
                List<object> _lst_Datos = (List<object>)e.Argument;
                // An unboxing cast works only if the boxed value is exactly a long. Any other
                // boxed type throws InvalidCastException, which ends as the general save error.
                long _lng_PedidoId = (long)_lst_Datos[0];
                _int_NuevaSituacion = (int)_lst_Datos[1];
                _mdl_ValorDevuelto = g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Situacion(_lng_PedidoId, _int_NuevaSituacion);
                if (_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // The in-memory order takes the new status only when the database save reports
                    // success.
                    g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion = _int_NuevaSituacion;
                }
            }
            catch (ThreadAbortException exc_Exception)
            {
                Control_Errores.Errores_Log("", exc_Exception, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Control_Errores)
            {
                // As in the other workers, Control_Errores sets the save-error result without a
                // log entry from this method.
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            finally
            {
                // Objeto carries the requested status on every path. Example: a successful save of
                // status 3 gives Objeto = 3, which Completed writes to the origin list.
                _mdl_ValorDevuelto.Objeto = _int_NuevaSituacion;
                e.Result = _mdl_ValorDevuelto;
            }
        }
        /// <summary>
        /// Closes the wait window, then shows an error or pushes the new status to the origin list.
        /// Its own failures are only logged, so a problem refreshing the list never reaches the
        /// user as an exception.
        /// </summary>
        private void TareaAsincrona_CambiarSituacion_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //PE_Esperando
                if (g_frm_PE_Esperando != null)
                {
                    // Cleared so the next Cambiar_Situacion call, which waits for this handler,
                    // creates a fresh window.
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }


                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // Unlike the authorize handlers, a failure with a null or blank message is
                    // shown to nobody; only text with non-space characters is displayed.
                    if (_mdl_ValorDevuelto.Mensaje != null && _mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    //Actualizar Listado Origen
                    if (g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen != null)
                    {
                        List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_Actualizar = new List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                        // The value comes from Objeto and not from the shared model, so it is the
                        // status this particular run saved. Example: Objeto 3 gives the change
                        // (id, "situacion", 3).
                        _lst_Actualizar.Add(new Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, "situacion", (int)_mdl_ValorDevuelto.Objeto));
                        g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_Actualizar, Enumerados.G_ENUM_TIPOACCION.EDICION);
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
            }
        }

        /// <summary>
        /// Sets the equivalence-surcharge checkbox from the active fiscal year and the
        /// supplier-based value. It is checked and enabled only when the year has recargo set to
        /// true and the supplier-based value is known; the checkbox then takes that value.
        /// </summary>
        public void Recargo_ActivarDesactivar()
        {
            try
            {
                // A missing year, a null recargo or a false recargo all go to the same branch: the
                // checkbox is cleared and disabled.
                if (g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null && g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo.HasValue && g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo.Value)
                {
                    if (g_bol_Recargo_SEGUNPROVEEDOR.HasValue)
                    {
                        // With a known supplier value the checkbox shows it and the user may still
                        // change it. Example: year recargo true and supplier value false gives
                        // unchecked but enabled.
                        g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = g_bol_Recargo_SEGUNPROVEEDOR.Value;
                        g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = true;
                    }
                    else
                    {
                        // The year allows a surcharge but the supplier-based value is unknown, so
                        // the checkbox is cleared and locked.
                        g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = false;
                        g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                    }
                }
                else
                {
                    g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = false;
                    g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
            }
        }

        /// <summary>
        /// Builds an INTERNO_Informes_Compras_Pedido from the reloaded order in this sequence:
        /// company block, supplier block, header and totals, lines, tax summary, then logo. It
        /// hands the model to the reports library by reflection. Any exception along the way is
        /// logged, and the user sees the general print error for "Pedido".
        /// </summary>
        public void Imprimir()
        {
            try
            {
                // The stored order is printed: its lines, summary and totals are read again, and its supplier with them
                // (the lines and totals saved since the screen loaded the order reach only the database).
                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo = g_obj_COM_PedidosComprasCabecera_Datos.Obtener(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id);
                // The supplier field is replaced by the reloaded order's supplier, so the supplier
                // block below uses the same record as the order.
                g_mdl_MAE_Proveedores = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores;
                // The report model is filled section by section below, and is passed on only after
                // every section is set.
                Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Compras_Pedido _mdl_Informes_Compras_Pedido = new Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Compras_Pedido();

                Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Ventas_Empresa _mdl_Informes_Ventas_Empresa = new Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Ventas_Empresa();
                // The company block uses the company that owns the order, not the current
                // session's company.
                BrireRio.GEN_Empresas _mdl_GEN_Empresas = Selsaro_General.Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idEmpresa, false, true, false, false);
                if (_mdl_GEN_Empresas != null)
                {
                    _mdl_Informes_Ventas_Empresa.nombreComercial = _mdl_GEN_Empresas.descripcion;
                    _mdl_Informes_Ventas_Empresa.razonSocial = _mdl_GEN_Empresas.razonSocial;
                    BrireRio.GEN_Direcciones _mdl_GEN_Direcciones = null;
                    if (_mdl_GEN_Empresas.GEN_Direcciones != null)
                    {
                        // Uses the first address whose tipoDireccion equals the billing-type
                        // constant. With no such address the result is null and the blank branch
                        // below is taken.
                        _mdl_GEN_Direcciones = _mdl_GEN_Empresas.GEN_Direcciones.ToList().Where(m => m.tipoDireccion == Selsaro_Aplicacion.General.Variables.G_STR_TIPODIRECCION_FACTURACION).FirstOrDefault();
                    }
                    if (_mdl_GEN_Direcciones != null)
                    {
                        _mdl_Informes_Ventas_Empresa.nombreVia = _mdl_GEN_Direcciones.nombreVia;
                        // Each place name falls back to an empty string when its related record is
                        // missing, so the report never gets null for these fields.
                        _mdl_Informes_Ventas_Empresa.poblacion = (_mdl_GEN_Direcciones.GEN_Poblaciones != null ? _mdl_GEN_Direcciones.GEN_Poblaciones.descripcion : "");
                        _mdl_Informes_Ventas_Empresa.municipio = (_mdl_GEN_Direcciones.GEN_Municipios != null ? _mdl_GEN_Direcciones.GEN_Municipios.descripcion : "");
                        _mdl_Informes_Ventas_Empresa.provincia = (_mdl_GEN_Direcciones.GEN_Provincias != null ? _mdl_GEN_Direcciones.GEN_Provincias.descripcion : "");
                        _mdl_Informes_Ventas_Empresa.pais = (_mdl_GEN_Direcciones.GEN_Paises != null ? _mdl_GEN_Direcciones.GEN_Paises.descripcion : "");
                        _mdl_Informes_Ventas_Empresa.codigoPostal = _mdl_GEN_Direcciones.codigoPostal;
                    }
                    else
                    {
                        // With no billing address, all address fields are set to empty strings
                        // instead of being left unset.
                        _mdl_Informes_Ventas_Empresa.nombreVia = "";
                        _mdl_Informes_Ventas_Empresa.poblacion = "";
                        _mdl_Informes_Ventas_Empresa.municipio = "";
                        _mdl_Informes_Ventas_Empresa.provincia = "";
                        _mdl_Informes_Ventas_Empresa.pais = "";
                        _mdl_Informes_Ventas_Empresa.codigoPostal = "";
                    }
                    _mdl_Informes_Ventas_Empresa.cif = _mdl_GEN_Empresas.nif;
                    _mdl_Informes_Ventas_Empresa.telefono = _mdl_GEN_Empresas.telefonoOficina;
                    _mdl_Informes_Ventas_Empresa.fax = _mdl_GEN_Empresas.telefonoFax;
                    _mdl_Informes_Ventas_Empresa.email = _mdl_GEN_Empresas.email;
                }
                else
                {
                    // With no company record, every company field is filled with an empty string,
                    // so the report gets the same set of fields either way.
                    _mdl_Informes_Ventas_Empresa.nombreComercial = "";
                    _mdl_Informes_Ventas_Empresa.razonSocial = "";
                    _mdl_Informes_Ventas_Empresa.nombreVia = "";
                    _mdl_Informes_Ventas_Empresa.poblacion = "";
                    _mdl_Informes_Ventas_Empresa.municipio = "";
                    _mdl_Informes_Ventas_Empresa.provincia = "";
                    _mdl_Informes_Ventas_Empresa.pais = "";
                    _mdl_Informes_Ventas_Empresa.codigoPostal = "";
                    _mdl_Informes_Ventas_Empresa.cif = "";
                    _mdl_Informes_Ventas_Empresa.telefono = "";
                    _mdl_Informes_Ventas_Empresa.fax = "";
                    _mdl_Informes_Ventas_Empresa.email = "";
                }
                _mdl_Informes_Compras_Pedido.Empresa = _mdl_Informes_Ventas_Empresa;

                // Built the same way as the company block, with the supplier's billing address. It
                // also adds the supplier code and the bank account from the supplier's treasury
                // record.
                Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Compras_Proveedor _mdl_Informes_Compras_Proveedor = new Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Compras_Proveedor();
                if (g_mdl_MAE_Proveedores != null)
                {
                    _mdl_Informes_Compras_Proveedor.nombreComercial = g_mdl_MAE_Proveedores.nombreComercial;
                    _mdl_Informes_Compras_Proveedor.razonSocial = g_mdl_MAE_Proveedores.razonSocial;
                    BrireRio.GEN_Direcciones _mdl_GEN_Direcciones = null;
                    if (g_mdl_MAE_Proveedores.GEN_Direcciones != null)
                    {
                        _mdl_GEN_Direcciones = g_mdl_MAE_Proveedores.GEN_Direcciones.ToList().Where(m => m.tipoDireccion == Selsaro_Aplicacion.General.Variables.G_STR_TIPODIRECCION_FACTURACION).FirstOrDefault();
                    }
                    if (_mdl_GEN_Direcciones != null)
                    {
                        _mdl_Informes_Compras_Proveedor.nombreVia = _mdl_GEN_Direcciones.nombreVia;
                        _mdl_Informes_Compras_Proveedor.poblacion = (_mdl_GEN_Direcciones.GEN_Poblaciones != null ? _mdl_GEN_Direcciones.GEN_Poblaciones.descripcion : "");
                        _mdl_Informes_Compras_Proveedor.municipio = (_mdl_GEN_Direcciones.GEN_Municipios != null ? _mdl_GEN_Direcciones.GEN_Municipios.descripcion : "");
                        _mdl_Informes_Compras_Proveedor.provincia = (_mdl_GEN_Direcciones.GEN_Provincias != null ? _mdl_GEN_Direcciones.GEN_Provincias.descripcion : "");
                        _mdl_Informes_Compras_Proveedor.pais = (_mdl_GEN_Direcciones.GEN_Paises != null ? _mdl_GEN_Direcciones.GEN_Paises.descripcion : "");
                        _mdl_Informes_Compras_Proveedor.codigoPostal = _mdl_GEN_Direcciones.codigoPostal;
                    }
                    else
                    {
                        _mdl_Informes_Compras_Proveedor.nombreVia = "";
                        _mdl_Informes_Compras_Proveedor.poblacion = "";
                        _mdl_Informes_Compras_Proveedor.municipio = "";
                        _mdl_Informes_Compras_Proveedor.provincia = "";
                        _mdl_Informes_Compras_Proveedor.pais = "";
                        _mdl_Informes_Compras_Proveedor.codigoPostal = "";
                    }
                    _mdl_Informes_Compras_Proveedor.cif = g_mdl_MAE_Proveedores.cif;
                    _mdl_Informes_Compras_Proveedor.telefono = g_mdl_MAE_Proveedores.telefono1;
                    _mdl_Informes_Compras_Proveedor.codigo = g_mdl_MAE_Proveedores.codigo;

                    // The bank account is looked up only when the supplier has a treasury id;
                    // otherwise iban is blank.
                    if (g_mdl_MAE_Proveedores.idTesoreria != null)
                    {
                        // The masters library is loaded from the configured library folder by file
                        // name, and its data class is created by reflection.
                        Assembly _ass_Maestros = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        Type _itp_Maestros = _ass_Maestros.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        object _mdl_DatosMaestros = Activator.CreateInstance(_itp_Maestros);
                        // The lookup method is searched for among non-public instance methods. If
                        // none has that name, GetMethod returns null, and the Invoke below throws
                        // into the print error path.
                        MethodInfo _met_ObtenerModelo_Por_Id = _mdl_DatosMaestros.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAETESORERIAS_OBTENERMODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);
                        object[] _obj_Parametros_MetodoConsultaTesorerias = new object[] { g_mdl_MAE_Proveedores.idTesoreria };
                        // The treasury id is passed as the only argument. A null return leaves
                        // iban empty instead of failing.
                        BrireRio.MAE_Tesorerias _mdl_MAE_Tesorerias = (BrireRio.MAE_Tesorerias)_met_ObtenerModelo_Por_Id.Invoke(_mdl_DatosMaestros, _obj_Parametros_MetodoConsultaTesorerias);
                        if (_mdl_MAE_Tesorerias != null)
                        {
                            _mdl_Informes_Compras_Proveedor.iban = _mdl_MAE_Tesorerias.IBAN;
                        }
                        else
                        {
                            _mdl_Informes_Compras_Proveedor.iban = "";
                        }
                    }
                    else
                    {
                        _mdl_Informes_Compras_Proveedor.iban = "";
                    }
                }
                else
                {
                    // With no supplier, each supplier field, including code and bank account, is
                    // set to an empty string.
                    _mdl_Informes_Compras_Proveedor.nombreComercial = "";
                    _mdl_Informes_Compras_Proveedor.razonSocial = "";
                    _mdl_Informes_Compras_Proveedor.nombreVia = "";
                    _mdl_Informes_Compras_Proveedor.poblacion = "";
                    _mdl_Informes_Compras_Proveedor.municipio = "";
                    _mdl_Informes_Compras_Proveedor.provincia = "";
                    _mdl_Informes_Compras_Proveedor.pais = "";
                    _mdl_Informes_Compras_Proveedor.codigoPostal = "";
                    _mdl_Informes_Compras_Proveedor.cif = "";
                    _mdl_Informes_Compras_Proveedor.telefono = "";
                    _mdl_Informes_Compras_Proveedor.codigo = "";
                    _mdl_Informes_Compras_Proveedor.iban = "";
                }
                _mdl_Informes_Compras_Pedido.Proveedor = _mdl_Informes_Compras_Proveedor;

                // The title is the fixed text "Pedido".
                _mdl_Informes_Compras_Pedido.tipoTitulo = "Pedido";
                _mdl_Informes_Compras_Pedido.numero = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.numeroDocumento.ToString();
                // The date is formatted day/month/four-digit year, for example 05/03/2024.
                _mdl_Informes_Compras_Pedido.fecha = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha.ToString("dd/MM/yyyy");
                // The delegation is read without a null check, so an order with no delegation
                // loaded ends in the print error path.
                _mdl_Informes_Compras_Pedido.delegacionCodigo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Delegaciones.codigo;
                // Each nullable total prints as 0 when missing. Example: an order with no stored
                // recargo total gets totalRecargo = 0.
                _mdl_Informes_Compras_Pedido.total = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total.HasValue ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total.Value : 0);
                _mdl_Informes_Compras_Pedido.totalBruto = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_bruto.HasValue ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_bruto.Value : 0);
                _mdl_Informes_Compras_Pedido.totalBaseImponible = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_baseImponible.HasValue ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_baseImponible.Value : 0);
                _mdl_Informes_Compras_Pedido.totalImpuesto = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_impuesto.HasValue ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_impuesto.Value : 0);
                _mdl_Informes_Compras_Pedido.totalRecargo = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_recargo.HasValue ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_recargo.Value : 0);
                _mdl_Informes_Compras_Pedido.totalDescuentoFinalFactura = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_descuentoFinalFactura.HasValue ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_descuentoFinalFactura.Value : 0);
                _mdl_Informes_Compras_Pedido.descuentoFinalFactura = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoFinalFactura.HasValue ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoFinalFactura.Value : 0);
                _mdl_Informes_Compras_Pedido.totalDescuentoProntoPago = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_descuentoProntoPago.HasValue ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.total_descuentoProntoPago.Value : 0);
                _mdl_Informes_Compras_Pedido.descuentoProntoPago = (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoProntoPago.HasValue ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoProntoPago.Value : 0);

                // Purchase-order lines are copied into the sales order-line report model, which
                // the purchase report model accepts as its Lineas list.
                List<Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Ventas_PedidoLinea> _lst_Lineas = new List<Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Ventas_PedidoLinea>();
                if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.PedidoComprasLineas != null)
                {
                    // A null or empty line collection gives an empty list, not null, so the report
                    // always receives a list.
                    if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.PedidoComprasLineas.Count > 0)
                    {
                        foreach (CalraVo._0_Modelos.INTERNO_COM_PedidosComprasLineas_Listado_Modelo _mdl_Modelo in g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.PedidoComprasLineas)
                        {
                            Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Ventas_PedidoLinea _mdl_Informes = new Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Ventas_PedidoLinea();
                            _mdl_Informes.articuloCodigo = _mdl_Modelo.Articulo_Codigo;
                            _mdl_Informes.articuloDescripcion = _mdl_Modelo.Articulo_Descripcion;
                            _mdl_Informes.cantidad = _mdl_Modelo.cantidad;
                            // A missing general discount or amount prints as 0. Quantity and price
                            // are copied as they are.
                            _mdl_Informes.descuento = (_mdl_Modelo.descuentoGeneral.HasValue ? _mdl_Modelo.descuentoGeneral.Value : 0);
                            _mdl_Informes.importe = (_mdl_Modelo.importe.HasValue ? _mdl_Modelo.importe.Value : 0);
                            _mdl_Informes.precio = _mdl_Modelo.precio;
                            _lst_Lineas.Add(_mdl_Informes);
                        }
                    }
                }
                _mdl_Informes_Compras_Pedido.Lineas = _lst_Lineas;

                // The tax summary follows the same rule: an empty list when there are no summary
                // rows.
                List<Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Ventas_PedidoResumen> _lst_Resumen = new List<Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Ventas_PedidoResumen>();
                if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Resumen != null)
                {
                    if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Resumen.Count > 0)
                    {
                        foreach (BrireRio.COM_PedidosComprasCabecera_Resumen _mdl_Modelo in g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Resumen)
                        {
                            Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Ventas_PedidoResumen _mdl_Informes = new Selsaro_Aplicacion.Modelos_Informes.INTERNO_Informes_Ventas_PedidoResumen();
                            // The tax type is read without a null check, so a summary row without
                            // one ends in the print error path.
                            _mdl_Informes.impuestoDescripcion = _mdl_Modelo.GEN_ImpuestosTipos.descripcion;
                            _mdl_Informes.bruto = _mdl_Modelo.bruto;
                            _mdl_Informes.descuentoFinalFactura = _mdl_Modelo.descuentoFinalFactura_Valor;
                            _mdl_Informes.descuentoProntoPago = _mdl_Modelo.descuentoProntoPago_Valor;
                            _mdl_Informes.baseImponible = _mdl_Modelo.baseImponible;
                            _mdl_Informes.impuestoPorcentaje = _mdl_Modelo.impuesto_Porcentaje;
                            _mdl_Informes.impuestoValor = _mdl_Modelo.impuesto_Valor;
                            _mdl_Informes.recargoPorcentaje = _mdl_Modelo.recargo_Porcentaje;
                            _mdl_Informes.recargoValor = _mdl_Modelo.recargo_Valor;
                            _mdl_Informes.total = _mdl_Modelo.total;
                            _lst_Resumen.Add(_mdl_Informes);
                        }
                    }
                }
                _mdl_Informes_Compras_Pedido.Resumen = _lst_Resumen;

                // The logo comes from the report settings of the fiscal year that covers the
                // order's date and company, not the current year. A missing year throws at the
                // next line and ends in the print error path.
                BrireRio.GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha, g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idEmpresa);
                BrireRio.GEN_Configuracion_Informes _mdl_GEN_Configuracion_Informes = Selsaro_General.Datos_Generales.GEN_Configuracion_Informes_Obtener_Por_IdEjercicio(_mdl_GEN_EjerciciosActivos_Empresa.id);
                // With no report settings the logo is simply left unset.
                if (_mdl_GEN_Configuracion_Informes != null)
                {
                    _mdl_Informes_Compras_Pedido.Logo_Superior_Izquierda = _mdl_GEN_Configuracion_Informes.imagen_Logo_SuperiorIzquierda;
                }

                // The reports library is loaded and its data class created the same way as the
                // masters library above.
                Assembly _ass_Informes = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_INFORMES + ".dll");
                Type _itp_DatosInformes = _ass_Informes.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_INFORMES + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSINFORMES);
                object _mdl_DatosInformes = Activator.CreateInstance(_itp_DatosInformes);
                // Looked up among non-public instance methods by the configured name, as for the
                // treasury lookup.
                MethodInfo _met_AbrirPantalla_Informe_PedidoVenta = _mdl_DatosInformes.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSINFORMES_PROCEDIMIENTO_ABRIRPANTALLA_PIINFORME_PEDIDO_COMPRA, BindingFlags.Instance | BindingFlags.NonPublic);
                object[] _obj_Parametros_MetodoConsultaModelos = new object[] { _mdl_Informes_Compras_Pedido };
                // The finished report model is the only argument. Opening the report screen is
                // left entirely to the reports library.
                _met_AbrirPantalla_Informe_PedidoVenta.Invoke(_mdl_DatosInformes, _obj_Parametros_MetodoConsultaModelos);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                // Each failure in building or opening the report gives the same user message, with
                // the document type "Pedido".
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_IMPRIMIR("Pedido"));
            }
        }
    }
}
