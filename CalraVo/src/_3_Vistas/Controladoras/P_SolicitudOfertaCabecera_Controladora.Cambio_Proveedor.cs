// P_SolicitudOfertaCabecera_Controladora: the supplier change its screen asks for (as the goods receipts' one and its own date change, Cambio_Fecha,
// with the supplier read from Selsaro_Maestros as the invoice screens read it).
using Selsaro_Aplicacion.General;
using CalraVo.General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        #region CAMBIO PROVEEDOR

        /// <summary>
        /// Cambio de proveedor: pone en pantalla sus datos (impuestos, moneda, descuentos, recargo) y, si la solicitud ya está grabada,
        /// actualiza la cabecera y las líneas (recalculándolas o solo su código de artículo del proveedor).
        /// </summary>
        public void Cambio_Proveedor(long _lng_idProveedor, Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR _enum_CambioProveedor)
        {
            try
            {
                // A null supplier ends the change here, before anything on screen is touched; any
                // failure while loading the supplier throws and is logged by the catch below.
                MAE_Proveedores mdl_MAE_Proveedores = Obtener_Proveedor(_lng_idProveedor);
                if (mdl_MAE_Proveedores == null) return;

                // This is given the new supplier id before the header fields are refilled from the
                // loaded supplier.
                ArbolSecundario_Cambiar_ProveedorArticulo(_lng_idProveedor);

                g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_ActualizarRegistro(mdl_MAE_Proveedores.idImpuestoCabecera, Enumerados.G_ENUM_TIPOACCION.Modificar);
                g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_ActualizarRegistro(mdl_MAE_Proveedores.idMoneda, Enumerados.G_ENUM_TIPOACCION.Modificar);
                // Nullable discounts are shown as their value or as an empty box when the supplier
                // has none.
                g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_DescuentoProntoPago.Text = mdl_MAE_Proveedores.descuentoProntoPago.HasValue ? mdl_MAE_Proveedores.descuentoProntoPago.Value.ToString() : "";
                g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text = mdl_MAE_Proveedores.descuentoFinalFactura.HasValue ? mdl_MAE_Proveedores.descuentoFinalFactura.Value.ToString() : "";
                // The field keeps the nullable value as it is, while the check box treats null the
                // same as false.
                g_bol_Recargo_SEGUNPROVEEDOR = mdl_MAE_Proveedores.recargo;
                g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = mdl_MAE_Proveedores.recargo.HasValue && mdl_MAE_Proveedores.recargo.Value;

                // Sin solicitud grabada, o sin cambio real de proveedor, no hay nada que actualizar en la base de datos.
                if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo == null || _enum_CambioProveedor.Equals(Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.NO_ACTUALIZARPROVEEDOR))
                {
                    // Only the screen's amounts and taxes are recomputed; the stored request is
                    // left as it was.
                    Actualizar_ImportesImpuestos(false, true);
                    return;
                }

                // The worker is created once and reused: a running change is cancelled and
                // messages are pumped until it stops. This keeps the handlers attached a single
                // time and lets RunWorkerAsync start without the worker still being busy.
                if (g_obj_TareaAsincrona_Cambio_Proveedor != null)
                {
                    g_obj_TareaAsincrona_Cambio_Proveedor.CancelAsync();
                    while (g_obj_TareaAsincrona_Cambio_Proveedor.IsBusy)
                    {
                        Application.DoEvents();
                    }
                }
                else
                {
                    g_obj_TareaAsincrona_Cambio_Proveedor = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_Proveedor.DoWork += new DoWorkEventHandler(TareaAsincrona_Cambio_Proveedor_DoWork);
                    // Progress reports go to the date change's handler, so both changes share the
                    // same progress codes.
                    g_obj_TareaAsincrona_Cambio_Proveedor.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Cambio_Fecha_ProgressChanged);
                    g_obj_TareaAsincrona_Cambio_Proveedor.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cambio_Proveedor_Completed);
                    g_obj_TareaAsincrona_Cambio_Proveedor.WorkerReportsProgress = true;
                    g_obj_TareaAsincrona_Cambio_Proveedor.WorkerSupportsCancellation = true;
                }

                // Recalculated or not, the lines come back one by one through progress code 4, which adds a row,
                // so the grid and its counters are emptied first.
                ((DataGridView)g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas).Rows.Clear();
                // The inserted and total counters both restart at zero, and the bar is set to
                // them.
                g_int_TotalRegistrosInsertados_SolicitudOfertaLinea = 0;
                g_int_TotalRegistros_SolicitudOfertaLinea = 0;
                g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_SolicitudOfertaLinea;
                g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_SolicitudOfertaLinea;

                // DoWork lee la lista por posición: [0] el proveedor, [1] la opción.
                List<object> l_lst_DatosEnviar = new List<object>();
                l_lst_DatosEnviar.Add(mdl_MAE_Proveedores);
                l_lst_DatosEnviar.Add(_enum_CambioProveedor);

                // The worker starts before the modal wait dialog opens; ShowDialog blocks here
                // until the Completed handler closes it.
                g_obj_TareaAsincrona_Cambio_Proveedor.RunWorkerAsync(l_lst_DatosEnviar);

                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                g_frm_PE_Esperando_BarraProgreso.ShowDialog();
            }
            catch (Exception l_exc_Error)
            {
                // On any error the wait dialog is closed if it was opened, so the screen is not
                // left blocked.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }
                // The error is only logged; the screen keeps the new supplier's values already
                // written above.
                Control_Errores.Errores_Log("", l_exc_Error, "P_SolicitudOfertaCabecera_Controladora" + "/" + "Cambio_Proveedor");
            }
        }
        //Fin: Cambio_Proveedor

        /// <summary>
        /// Proveedor con sus impuestos y moneda, leído de Selsaro_Maestros.
        /// </summary>
        private MAE_Proveedores Obtener_Proveedor(long _lng_idProveedor)
        {
            // The masters library is loaded by path, and its data class is built by name. A
            // non-public instance method is then called by name through reflection.
            Assembly _lib_DatosMaestros = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
            Type _typ_DatosMaestros = _lib_DatosMaestros.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
            object _cls_DatosMaestros = Activator.CreateInstance(_typ_DatosMaestros);
            MethodInfo _mth_MAE_Proveedores_ObtenerModelo = _cls_DatosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, BindingFlags.NonPublic | BindingFlags.Instance);
            // The supplier id is followed by seven true flags, in the order the invoked method
            // takes them.
            Object[] _obj_Parametros = { _lng_idProveedor, true, true, true, true, true, true, true };
            return (MAE_Proveedores)_mth_MAE_Proveedores_ObtenerModelo.Invoke(_cls_DatosMaestros, _obj_Parametros);
        }

        private void TareaAsincrona_Cambio_Proveedor_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result starts out as a success, and the finally block always hands it to
            // Completed, including on cancellation or error.
            INTERNO_ValorDevuelto_Modelo l_obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                List<Object> l_lst_Object = (List<Object>)e.Argument;
                MAE_Proveedores l_mdl_MAE_Proveedores = (MAE_Proveedores)l_lst_Object[0];
                Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR l_enum_CambioProveedor = (Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR)l_lst_Object[1];

                // With the recalculate option the lines are recomputed with the supplier's general
                // discount, or 0 when it has none, and the request's date. Any other option only
                // updates the supplier and each line's supplier article code.
                if (l_enum_CambioProveedor.Equals(Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.SI_RECALCULARLINEAS))
                {
                    // The worker itself is passed on, so the update can report progress through
                    // it.
                    l_obj_INTERNO_ValorDevuelto_Modelo = Actualizar_LineasRecalculadas(l_mdl_MAE_Proveedores, l_mdl_MAE_Proveedores.descuentoGeneral.HasValue ? l_mdl_MAE_Proveedores.descuentoGeneral.Value : 0, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha, (BackgroundWorker)sender);
                    if (l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // Las líneas se vuelven a rellenar una a una (código 4 de ProgressChanged).
                        g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo = new List<CalraVo._0_Modelos.INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo>();
                    }
                }
                else
                {
                    l_obj_INTERNO_ValorDevuelto_Modelo = Actualizar_Proveedor_Y_CodigoArticuloProveedor(l_mdl_MAE_Proveedores, (BackgroundWorker)sender);
                }

                // On success Objeto holds the ids of the updated lines. They are replayed to the
                // screen one by one. For example, with three ids the code sends 3 with the waiting
                // message, 2 with 0, and 1 with 3. Then, for each line, it sends 4 with the id and
                // 2 with 1, 2 and 3 in turn.
                if (l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && l_obj_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    List<long> l_lst_Ids = (List<long>)l_obj_INTERNO_ValorDevuelto_Modelo.Objeto;
                    (sender as BackgroundWorker).ReportProgress(3, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROSLISTADO());
                    (sender as BackgroundWorker).ReportProgress(2, 0);
                    (sender as BackgroundWorker).ReportProgress(1, l_lst_Ids.Count);
                    int l_int_Barra = 0;
                    foreach (long l in l_lst_Ids)
                    {
                        // Cancellation is checked before each line, so a cancelled run stops
                        // between rows and leaves the rows already added.
                        if ((sender as BackgroundWorker).CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        (sender as BackgroundWorker).ReportProgress(4, l);
                        l_int_Barra += 1;
                        (sender as BackgroundWorker).ReportProgress(2, l_int_Barra);
                        // Each line is followed by a one-millisecond pause before the next report.
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception gets the same save-error message as any other
                // failure, but no new log entry here.
                l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                l_obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception l_exc_Error)
            {
                l_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                l_obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", l_exc_Error, "P_SolicitudOfertaCabecera_Controladora" + "/" + "TareaAsincrona_Cambio_Proveedor_DoWork");
            }
            finally
            {
                // Setting Result in finally means Completed always receives a model, whichever
                // branch ended the work.
                e.Result = l_obj_INTERNO_ValorDevuelto_Modelo;
            }
        }

        private void TareaAsincrona_Cambio_Proveedor_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait dialog is closed first, whatever the outcome, so that ShowDialog in
            // Cambio_Proveedor returns.
            if (g_frm_PE_Esperando_BarraProgreso != null)
            { g_frm_PE_Esperando_BarraProgreso.Close(); g_frm_PE_Esperando_BarraProgreso = null; }
            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // A null result leaves the screen as it is.
                if (mdl_INTERNO_ValorDevuelto_Modelo == null) return;
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    // The message is shown only when it is not blank.
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    { Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje); }
                    // La pantalla vuelve al proveedor grabado.
                    RecargarDatos();
                }
                else
                {
                    // On success the amounts are recomputed. Then only one origin is refreshed
                    // with the request's id: the calling screen if there is one, otherwise the F3
                    // it was opened from.
                    Actualizar_ImportesImpuestos(false, true);
                    if (g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen != null)
                    { g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, Enumerados.G_ENUM_TIPOACCION.Modificar); }
                    else if (g_frm_P_SolicitudOfertaCabecera.P_Base_F3Origen != null)
                    { g_frm_P_SolicitudOfertaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, Enumerados.G_ENUM_TIPOACCION.Modificar); }
                    // The change is already stored, so the screen is marked as having no unsaved
                    // changes.
                    g_frm_P_SolicitudOfertaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                // Failures while applying the result are only logged, after the wait dialog has
                // already been closed.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Cambio_Proveedor_Completed");
            }
        }

        #endregion
    }
}
