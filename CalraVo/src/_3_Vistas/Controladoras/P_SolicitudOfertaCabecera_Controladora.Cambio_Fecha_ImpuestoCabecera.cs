/*
 * Handles three header edits on a purchase offer request form: switching the supplier, changing
 * the date and changing the header tax. The supplier switch writes the header fields and re-points
 * every line's supplier article code inside one transaction, and only then updates the in-memory
 * header. The date and tax changes run on the UI thread. Each one reuses or creates a
 * BackgroundWorker, returns early when nothing changed, starts the worker and then blocks in a
 * modal wait dialog. The workers check that every line's tax type exists for the chosen header tax
 * at the relevant date, and hand back an INTERNO_ValorDevuelto_Modelo through e.Result. The date
 * worker can also recalculate lines and stream their ids to ProgressChanged, which re-adds grid
 * rows; its Completed handler closes the dialog and either restores the stored date or refreshes
 * totals and the origin screen.
 */
using CalraVo._1_Datos;
using BrireRio;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Transactions;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Formularios;
using Selsaro_General;
using CalraVo.General;
using CalraVo._0_Modelos;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        #region ************************************************************* FUNCIONES PROGRAMA - Actualizar_Proveedor_Y_CodigoArticuloProveedor

        /// <summary>
        /// Runs on a worker thread and reports progress through the given BackgroundWorker. It
        /// writes the new supplier's id, header tax, currency, discounts and surcharge to the
        /// header row, and then gives each line the supplier article code that matches the new
        /// supplier. On success, Objeto holds the line ids, or stays null when there are no lines.
        /// On failure, it returns the data layer's result or a generic save-error message, and the
        /// in-memory header is left untouched.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Actualizar_Proveedor_Y_CodigoArticuloProveedor(MAE_Proveedores _mdl_MAE_Proveedores, BackgroundWorker _obj_BackgroundWorker)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.Objeto = null;

            // Required joins an ambient transaction if there is one, or else starts a new one. The
            // header update and every per-line update therefore commit or roll back together.
            using (TransactionScope _obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
            {
                try
                {
                    // A null early-payment or end-of-invoice discount is written as 0 and a null
                    // surcharge as false. The header's existing date is passed unchanged.
                    INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo_Actualizar = g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_VariosCampos(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, _mdl_MAE_Proveedores.id, _mdl_MAE_Proveedores.idImpuestoCabecera, _mdl_MAE_Proveedores.idMoneda, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha, _mdl_MAE_Proveedores.descuentoProntoPago.HasValue ? _mdl_MAE_Proveedores.descuentoProntoPago.Value : 0, _mdl_MAE_Proveedores.descuentoFinalFactura.HasValue ? _mdl_MAE_Proveedores.descuentoFinalFactura.Value : 0, _mdl_MAE_Proveedores.recargo.HasValue ? _mdl_MAE_Proveedores.recargo.Value : false);

                    // When the header update fails, Complete is never called, so disposing the
                    // scope rolls it back, and the data layer's own result is returned as it is.
                    if (_mdl_INTERNO_ValorDevuelto_Modelo_Actualizar.TodoCorrecto)
                    {
                        // With no lines, only the header update is committed and Objeto stays
                        // null.
                        if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                        {
                            // These three reports set the dialog text, reset the bar to 0 and set
                            // its maximum to the line count. The codes must be ones the receiving
                            // ProgressChanged handler understands.
                            _obj_BackgroundWorker.ReportProgress((int)Enumerados.G_ENUM_ESPERANDO_OPCIONES.TEXTO, Mensajes.G_STR_ESPERANDO_RECALCULANDO_REGISTROSLISTADO());
                            _obj_BackgroundWorker.ReportProgress((int)Enumerados.G_ENUM_ESPERANDO_OPCIONES.BARRAPROGRESO_ACTUALIZAR, 0);
                            _obj_BackgroundWorker.ReportProgress((int)Enumerados.G_ENUM_ESPERANDO_OPCIONES.BARRAPROGRESO_ACTUALIZAR_MAX, g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count);

                            int _int_Posicion = 0;
                            long? _obj_IdCodigoArticuloProveedor;
                            MAE_Articulos _mdl_MAE_Articulos = null;
                            List<MAE_Proveedores_CodigosArticuloProveedor> _lst_MAE_Proveedores_CodigosArticuloProveedor;

                            // Visiting the lines in numeroLinea order makes the progress position
                            // follow line order. The stored list itself is not reordered.
                            foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo item in g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.OrderBy(m => m.numeroLinea))
                            {
                                // When the article cannot be found, the code stays null and the
                                // line's code is cleared below.
                                _mdl_MAE_Articulos = g_obj_VentasCompras_Impuestos_Calculos.Articulo_Obtener_Simple(item.idArticulo);
                                _obj_IdCodigoArticuloProveedor = null;
                                if (_mdl_MAE_Articulos != null)
                                {
                                    if (_mdl_MAE_Articulos.MAE_Proveedores_CodigosArticuloProveedor != null)
                                    {
                                        // Keeps only codes that are not soft-deleted (fechaBorrado
                                        // unset) and that belong to the new supplier. For example,
                                        // with codes A (supplier 5, deleted), B (supplier 5) and C
                                        // (supplier 7), switching to supplier 5 leaves only B.
                                        _lst_MAE_Proveedores_CodigosArticuloProveedor = _mdl_MAE_Articulos.MAE_Proveedores_CodigosArticuloProveedor.Where(m => m.fechaBorrado.HasValue == false && m.idProveedor.Equals(_mdl_MAE_Proveedores.id)).ToList();

                                        if (_lst_MAE_Proveedores_CodigosArticuloProveedor != null && _lst_MAE_Proveedores_CodigosArticuloProveedor.Count > 0)
                                        {
                                            // When several codes match, the first one in the
                                            // article's collection order is used.
                                            _obj_IdCodigoArticuloProveedor = _lst_MAE_Proveedores_CodigosArticuloProveedor.FirstOrDefault().id;
                                        }
                                    }
                                }
                                // Runs for every line, whether or not a match was found. A line
                                // whose article has no live code for the new supplier therefore
                                // ends with a null code rather than keeping the old supplier's
                                // code.
                                g_obj_COM_SolicitudesOfertaLineas_Datos.Actualizar_IdProveedorCodigoArticuloProveedor(item.id, _obj_IdCodigoArticuloProveedor);

                                ++_int_Posicion;
                                _obj_BackgroundWorker.ReportProgress((int)Enumerados.G_ENUM_ESPERANDO_OPCIONES.BARRAPROGRESO_ACTUALIZAR, _int_Posicion);
                            }

                            // The ids follow the list's stored order rather than line order, so
                            // the caller can reload each line.
                            _mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Select(m => m.id).ToList();
                        }

                        // Completing and then disposing commits here, before the in-memory header
                        // is touched. The model therefore changes only after the database has.
                        _obj_TransactionScope.Complete();
                        _obj_TransactionScope.Dispose();

                        // The in-memory header and its navigation objects are copied from the
                        // supplier only after the commit. On any failure they keep the previous
                        // supplier.
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor = _mdl_MAE_Proveedores.id;
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idImpuestoCabecera = _mdl_MAE_Proveedores.idImpuestoCabecera;
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idMoneda = _mdl_MAE_Proveedores.idMoneda;
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoFinalFactura = _mdl_MAE_Proveedores.descuentoFinalFactura;
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoProntoPago = _mdl_MAE_Proveedores.descuentoProntoPago;
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.recargo = _mdl_MAE_Proveedores.recargo;
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha;
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores = _mdl_MAE_Proveedores;
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_ImpuestosCabecera = _mdl_MAE_Proveedores.GEN_ImpuestosCabecera;
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Monedas = _mdl_MAE_Proveedores.GEN_Monedas;
                    }
                    else
                    {
                        _mdl_INTERNO_ValorDevuelto_Modelo = _mdl_INTERNO_ValorDevuelto_Modelo_Actualizar;
                    }
                }
                catch (Control_Errores _obj_Control_Errores)
                {
                    // The scope is disposed without Complete, so everything written so far rolls
                    // back. Control_Errores is not logged again here, while other exceptions are
                    // logged below.
                    _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                    _obj_TransactionScope.Dispose();
                }
                catch (Exception ex)
                {
                    _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                    _obj_TransactionScope.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/Actualizar_Proveedor_Y_CodigoArticuloProveedor");
                }
            }

            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion ******************************************** FUNCIONES PROGRAMA - Actualizar_Proveedor_Y_CodigoArticuloProveedor

        #region ************************************************************ FUNCIONES PROGRAMA - Cambio_Fecha

        /// <summary>
        /// Called on the UI thread with a flag that says whether the lines must be recalculated for
        /// the new date. It does nothing more when there is no header or when the picker text
        /// equals the stored date. Otherwise it starts the date worker and blocks in a progress
        /// dialog until the Completed handler closes it.
        /// </summary>
        public void Cambio_Fecha(Enumerados_Compras.G_ENUM_CAMBIOFECHA _obj_ENUM_CAMBIOFECHA)
        {
            try
            {
                // The worker's completion is posted back to this thread, so this loop pumps
                // messages with DoEvents until the previous run ends and IsBusy clears. Without
                // that, the loop could not finish.
                if (g_obj_TareaAsincrona_Cambio_Fecha != null)
                {
                    g_obj_TareaAsincrona_Cambio_Fecha.CancelAsync();
                    while (g_obj_TareaAsincrona_Cambio_Fecha.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    // The worker is created and its handlers wired only on the first call, so
                    // later calls reuse the same instance without adding handlers twice.
                    g_obj_TareaAsincrona_Cambio_Fecha = new BackgroundWorker();

                    // Create a background worker thread that ReportsProgress &
                    // SupportsCancellation
                    // Hook up the appropriate events.
                    g_obj_TareaAsincrona_Cambio_Fecha.DoWork += new DoWorkEventHandler(TareaAsincrona_Cambio_Fecha_DoWork);
                    g_obj_TareaAsincrona_Cambio_Fecha.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Cambio_Fecha_ProgressChanged);
                    g_obj_TareaAsincrona_Cambio_Fecha.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cambio_Fecha_Completed);
                    g_obj_TareaAsincrona_Cambio_Fecha.WorkerReportsProgress = true;
                    g_obj_TareaAsincrona_Cambio_Fecha.WorkerSupportsCancellation = true;
                }

                if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo == null)
                {
                    return;
                }

                // The check compares text: the stored date formatted as dd/MM/yyyy against the
                // picker's string value, so only the day part counts.
                if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha.ToString("dd/MM/yyyy").Equals(g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha))
                {
                    return;
                }

                // When recalculating, the grid and its counters are emptied before the worker
                // starts. The rows are added back one by one from ProgressChanged, and on failure
                // the Completed handler reloads the screen.
                if (_obj_ENUM_CAMBIOFECHA.Equals(Enumerados_Compras.G_ENUM_CAMBIOFECHA.SI_RECALCULARLINEAS))
                {
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();

                    g_int_TotalRegistrosInsertados_SolicitudOfertaLinea = 0;
                    g_int_TotalRegistros_SolicitudOfertaLinea = 0;

                    g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_SolicitudOfertaLinea;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_SolicitudOfertaLinea;
                }
                
                List<object> _lst_Fila = new List<object>();
                // The picker text is parsed with the exact dd/MM/yyyy pattern and the invariant
                // culture. Text in any other shape throws, the catch below logs it, and no worker
                // is started.
                _lst_Fila.Add(DateTime.ParseExact(g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                _lst_Fila.Add(_obj_ENUM_CAMBIOFECHA);
                // The argument is a list of exactly [date, mode]. DoWork reads both by index and
                // casts them, so the order and types here must match it.
                g_obj_TareaAsincrona_Cambio_Fecha.RunWorkerAsync(_lst_Fila);
                // This flag is true only while the modal wait dialog below is open.
                g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = true;
                // Progress and completion from the worker are posted to this thread, so they
                // cannot run before ShowDialog starts pumping messages. By then the dialog field
                // has been set. ShowDialog returns once the Completed handler closes the dialog.
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                g_frm_PE_Esperando_BarraProgreso.ShowDialog();
                g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = false;
            }
            catch (Exception ex)
            {
                // When an exception comes before or during the dialog, an open dialog is closed
                // and the field is cleared, so later handlers see null.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = false;
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/Cambio_Fecha");
            }
        }

        /// <summary>
        /// Runs on the worker thread. It first checks every line's tax type against the header tax
        /// selected on the form, at the new date, and stops at the first one that fails, with a
        /// message naming that article. Only when all lines pass does it move the tax calculator to
        /// the new date, and then either recalculate the lines or just save the date.
        /// </summary>
        private void TareaAsincrona_Cambio_Fecha_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.Objeto = null;

            try
            {
                List<object> _lst_Fila = (List<object>)e.Argument;
                DateTime _dtt_Fecha = (DateTime)_lst_Fila[0];
                Enumerados_Compras.G_ENUM_CAMBIOFECHA _obj_ENUM_CAMBIOFECHA = (Enumerados_Compras.G_ENUM_CAMBIOFECHA)_lst_Fila[1];

                #region ***** VALIDACIONES *****

                // A null line list skips the check entirely. A line with no idImpuestoTipo throws
                // on .Value, and that ends as a generic save error.
                if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null)
                {
                    foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo item in g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo)
                    {
                        // Any result other than true counts as a tax type that is not active for
                        // that article at the date.
                        if (Datos_Generales.GEN_ImpuestosLineas_Existe(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id, item.idImpuestoTipo.Value, _dtt_Fecha) != true)
                        {
                            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                            string _str_Articulo = "(" + item.Articulo_Codigo + ") " + item.Articulo_Descripcion;
                            _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA(_str_Articulo, _dtt_Fecha.ToString("dd/MM/yyyy"));
                            break;
                        }
                    }
                }

                #endregion **** VALIDACIONES *****

                if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // The calculator gets the new date before Actualizar_LineasRecalculadas runs.
                    // On failure, the Completed handler sets it back to the stored date.
                    if (g_obj_VentasCompras_Impuestos_Calculos != null)
                    {
                        g_obj_VentasCompras_Impuestos_Calculos.Cambio_Fecha(_dtt_Fecha);
                    }

                    if (_obj_ENUM_CAMBIOFECHA.Equals(Enumerados_Compras.G_ENUM_CAMBIOFECHA.SI_RECALCULARLINEAS))
                    {
                        #region ************************************************ RECALCULAR LINEAS

                        // The supplier's general discount is passed, with null treated as 0.
                        // Passing the worker lets the recalculation report progress to the same
                        // dialog.
                        INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo_Recalcular = Actualizar_LineasRecalculadas(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.descuentoGeneral.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.descuentoGeneral.Value : 0, _dtt_Fecha, (BackgroundWorker)sender);

                        List<long> _lst_id = new List<long>();
                        if (_mdl_INTERNO_ValorDevuelto_Modelo_Recalcular.TodoCorrecto)
                        {
                            // The recalculation's Objeto is cast to List<long> of line ids. The
                            // in-memory line list is replaced by an empty one here and is not
                            // refilled in this method.
                            _lst_id = (List<long>)_mdl_INTERNO_ValorDevuelto_Modelo_Recalcular.Objeto;
                            g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo = new List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo>();

                            #region ***** CARGAR LINEAS ******

                            if (_lst_id != null)
                            {
                                ((BackgroundWorker)sender).ReportProgress((int)Enumerados.G_ENUM_ESPERANDO_OPCIONES.TEXTO, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROSLISTADO());
                                ((BackgroundWorker)sender).ReportProgress((int)Enumerados.G_ENUM_ESPERANDO_OPCIONES.BARRAPROGRESO_ACTUALIZAR, 0);
                                ((BackgroundWorker)sender).ReportProgress((int)Enumerados.G_ENUM_ESPERANDO_OPCIONES.BARRAPROGRESO_ACTUALIZAR_MAX, _lst_id.Count);
                                
                                // Each id is sent with COMANDO_1, which ProgressChanged treats as
                                // the "add this line's row" case. The counter then moves the bar
                                // one step per id.
                                int _int_Contador = 0;
                                foreach (long item in _lst_id)
                                {
                                    // Cancellation is checked before each id. A cancelled run
                                    // returns at once with e.Cancel set, so the remaining rows are
                                    // not re-added.
                                    if (((BackgroundWorker)sender).CancellationPending)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                    ((BackgroundWorker)sender).ReportProgress((int)Enumerados.G_ENUM_ESPERANDO_OPCIONES.COMANDO_1, item);
                                    ++_int_Contador;
                                    ((BackgroundWorker)sender).ReportProgress((int)Enumerados.G_ENUM_ESPERANDO_OPCIONES.BARRAPROGRESO_ACTUALIZAR, _int_Contador);
                                    // Waits about a millisecond between ids, which spaces out the
                                    // reports posted to the UI thread.
                                    System.Threading.Thread.Sleep(1);
                                }
                            }

                            #endregion *** CARGAR LINEAS ******
                        }
                        else
                        {
                            // The recalculation's failure result, with its message, becomes the
                            // result shown by the Completed handler.
                            _mdl_INTERNO_ValorDevuelto_Modelo = _mdl_INTERNO_ValorDevuelto_Modelo_Recalcular;
                        }

                        #endregion ********************************************* RECALCULAR LINEAS
                    }
                    else
                    {
                        // When lines are not recalculated, only the header date is saved. The
                        // in-memory date changes only if the save succeeds, so on failure the
                        // Completed handler can restore the picker from the stored value.
                        INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo_Actualizar = Actualizar_Fecha(_dtt_Fecha);
                        if (_mdl_INTERNO_ValorDevuelto_Modelo_Actualizar.TodoCorrecto)
                        {
                            g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha = _dtt_Fecha;
                        }
                        else
                        {
                            _mdl_INTERNO_ValorDevuelto_Modelo = _mdl_INTERNO_ValorDevuelto_Modelo_Actualizar;
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException _obj_ThreadAbortException)
            {
                // ThreadAbortException is caught here so that a result is still recorded. The
                // runtime raises it again when this catch ends, and the finally still runs.
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", _obj_ThreadAbortException, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Cambio_Fecha_DoWork");
            }
            catch (Control_Errores _obj_Control_Errores)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Cambio_Fecha_DoWork");
            }
            finally
            {
                // The finally sets Result on every path that is not cancelled, so the Completed
                // handler always gets a model to cast.
                e.Result = _mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Runs on the UI thread for each report from the date worker or the supplier update, and
        /// turns each command code into a change to the wait dialog or the grid. Any exception here
        /// is swallowed, so a bad report is simply skipped.
        /// </summary>
        private void TareaAsincrona_Cambio_Fecha_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {                
                // The progress value carries the command code, not a percentage. 1 sets the bar
                // maximum, 2 sets the current position, 3 sets the dialog text, and any other code
                // adds the row of the line whose id is in UserState. These codes must match the values of
                // G_ENUM_ESPERANDO_OPCIONES that the workers send.
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    // UserState is turned into text and parsed as an int. A value that is not
                    // numeric throws and the report is lost.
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
                else
                {
                    // UserState is unboxed with (long), so the sender must report a boxed long. A
                    // boxed int would throw, and the swallowed exception would leave that row
                    // missing.
                    Actualizar_Registro_SolicitudOfertaLinea((long)e.UserState, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Creacion, false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread after the date worker ends. Closing the dialog first lets
        /// ShowDialog in Cambio_Fecha return. A failure shows the message and puts the screen back
        /// on the stored date, while a success refreshes totals, notifies whichever screen opened
        /// this one, and clears the modified flag.
        /// </summary>
        private void TareaAsincrona_Cambio_Fecha_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando_BarraProgreso != null)
            {
                g_frm_PE_Esperando_BarraProgreso.Close();
                g_frm_PE_Esperando_BarraProgreso = null;
            }

            try
            {
                INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // A failed result can come from the tax-type check, the recalculation, the date
                // save or an exception in DoWork.
                if (!_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }

                    if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null)
                    {
                        // On this path the stored date still holds the previous value, so the
                        // picker goes back to it as dd/MM/yyyy and receives focus again.
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha.ToString("dd/MM/yyyy");

                        Funciones.Poner_Foco_Objeto(g_frm_P_SolicitudOfertaCabecera, g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha);
                        if (g_obj_VentasCompras_Impuestos_Calculos != null)
                        {
                            g_obj_VentasCompras_Impuestos_Calculos.Cambio_Fecha(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha);
                        }
                        // The lines grid was emptied before the check; the screen goes back to the stored request, as after a failed supplier change.
                        RecargarDatos();
                    }
                }
                else
                {
                    // The totals and taxes are recalculated only after a successful change.
                    Actualizar_ImportesImpuestos(false, false);

                    if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null)
                    {
                        // Only one origin is notified: the opening screen if there is one,
                        // otherwise the F3 lookup that opened the form.
                        if (g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen != null)
                        {
                            g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                        }
                        else if (g_frm_P_SolicitudOfertaCabecera.P_Base_F3Origen != null)
                        {
                            g_frm_P_SolicitudOfertaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                        }
                    }

                    // Clearing this flag marks the screen as matching the database again after the
                    // save.
                    g_frm_P_SolicitudOfertaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Cambio_Fecha_Completed");
            }
        }

        private INTERNO_ValorDevuelto_Modelo Actualizar_Fecha(DateTime _dtt_Fecha)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.Objeto = null;

            try
            {
                _mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Fecha(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, _dtt_Fecha);
            }
            catch (Control_Errores _obj_Control_Errores)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/Actualizar_Fecha");
            }

            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion ********************************************************* FUNCIONES PROGRAMA - Cambio_Fecha

        #region ************************************************************ FUNCIONES PROGRAMA - Cambio_ImpuestoCabecera

        /// <summary>
        /// Called on the UI thread when the header tax picker changes. It returns without starting
        /// the worker when there are no lines, no header, or when the picked tax equals the stored
        /// one. Otherwise it validates the lines against the new tax in the background while a
        /// modal wait dialog without a progress bar is shown.
        /// </summary>
        public void Cambio_ImpuestoCabecera()
        {
            try
            {
                // As with the date change, any previous run is cancelled, and messages are pumped
                // until its completion has been handled on this thread.
                if (g_obj_TareaAsincrona_Cambio_ImpuestoCabecera != null)
                {
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.CancelAsync();
                    while (g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera = new BackgroundWorker();

                    // Create a background worker thread that ReportsProgress &
                    // SupportsCancellation
                    // Hook up the appropriate events.
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.DoWork += new DoWorkEventHandler(TareaAsincrona_Cambio_ImpuestoCabecera_DoWork);
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cambio_ImpuestoCabecera_Completed);
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.WorkerSupportsCancellation = true;
                }

                // With no lines there is nothing to check, and the worker is not started. The
                // worker may still have been created above.
                if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo == null || g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count == 0)
                {
                    return;
                }

                if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo == null)
                {
                    return;
                }

                if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idImpuestoCabecera.Equals(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id))
                {
                    return;
                }

                List<object> _lst_Fila = new List<object>();
                // DoWork unboxes this value with (long), so the picker id must box as a long at
                // runtime or the worker ends with a save error.
                _lst_Fila.Add(g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id);
                g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.RunWorkerAsync(_lst_Fila);
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                // Blocks here until the worker's completion closes the dialog, which is posted to
                // this thread.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/Cambio_ImpuestoCabecera");
            }
        }

        /// <summary>
        /// Runs on the worker thread and only validates, writing nothing to the database. Each
        /// line's tax type must exist for the proposed header tax at the header's stored date, and
        /// the first line that fails gives the message. The line list is not checked for null here,
        /// because Cambio_ImpuestoCabecera only starts the worker when the list has lines.
        /// </summary>
        private void TareaAsincrona_Cambio_ImpuestoCabecera_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.Objeto = null;

            try
            {
                List<object> _lst_Fila = (List<object>)e.Argument;
                long _idImpuestoCabecera = (long)_lst_Fila[0];

                #region ***** VALIDACIONES *****

                foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo item in g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo)
                {
                    // Unlike the date worker, this check uses the stored header date and the new
                    // tax id. The date worker does the opposite: the new date and the tax selected
                    // on the form.
                    if (Datos_Generales.GEN_ImpuestosLineas_Existe(_idImpuestoCabecera, item.idImpuestoTipo.Value, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha) != true)
                    {
                        _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        string _str_Articulo = "(" + item.Articulo_Codigo + ") " + item.Articulo_Descripcion;
                        _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA(_str_Articulo, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha.ToString("dd/MM/yyyy"));
                        break;
                    }
                }

                #endregion **** VALIDACIONES *****
            }
            catch (System.Threading.ThreadAbortException _obj_ThreadAbortException)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", _obj_ThreadAbortException, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_DoWork");
            }
            catch (Control_Errores _obj_Control_Errores)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_DoWork");
            }
            finally
            {
                e.Result = _mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        #endregion ********************************************************* FUNCIONES PROGRAMA - Cambio_ImpuestoCabecera
    }
}
