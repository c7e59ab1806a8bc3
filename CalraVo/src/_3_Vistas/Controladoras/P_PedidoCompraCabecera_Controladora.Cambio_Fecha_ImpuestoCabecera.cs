/*
 * Handles three header changes on a purchase order: a new supplier, a new date and a new header
 * tax. The supplier change runs inside one transaction. It rewrites the header's supplier, tax,
 * currency and discount fields, then sets each line's supplier article code, reporting progress
 * through the worker it is given. The date and header-tax changes each follow the same pattern.
 * The UI thread starts a BackgroundWorker with a list of arguments and then blocks on a modal
 * waiting dialog. The worker checks each line's tax type against the new values and, for dates,
 * saves or recalculates. The completion handler closes the dialog and either refreshes the screen
 * or puts the old value back.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo.General;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Controladora
    { 
        #region DESCARGAR IMPUESTOS y CODIGOARTICULOPROVEEDOR DE LAS LINEAS

        private INTERNO_ValorDevuelto_Modelo Actualizar_Proveedor_Y_CodigoArticuloProveedor(BrireRio.MAE_Proveedores _mdl_MAE_Proveedores, BackgroundWorker _obj_BackgroundWorker)
        {
            INTERNO_ValorDevuelto_Modelo _tmp_obj_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = true;
            _tmp_obj_ValorDevuelto_Modelo.Objeto = null;
            // All database writes below share one ambient transaction; nothing is committed unless
            // Complete is reached, so a failure on any line undoes the header update as well.
            using (TransactionScope _obj_Transaccion = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
            {
                try
                {
                    // The header keeps its current date, and supplier values that are not set
                    // become defaults: 0 for both discounts and false for the surcharge.
                    INTERNO_ValorDevuelto_Modelo _tmp_obj_ValorDevuelto_Modelo_Cabecera = this.g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_VariosCampos(this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, _mdl_MAE_Proveedores.id, _mdl_MAE_Proveedores.idImpuestoCabecera, _mdl_MAE_Proveedores.idMoneda, this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha, (_mdl_MAE_Proveedores.descuentoProntoPago.HasValue ? _mdl_MAE_Proveedores.descuentoProntoPago.Value : 0), (_mdl_MAE_Proveedores.descuentoFinalFactura.HasValue ? _mdl_MAE_Proveedores.descuentoFinalFactura.Value : 0), (_mdl_MAE_Proveedores.recargo.HasValue ? _mdl_MAE_Proveedores.recargo.Value : false));

                    if (_tmp_obj_ValorDevuelto_Modelo_Cabecera.TodoCorrecto)
                    {
                        // With no lines there is no per-line work and Objeto stays null, but the
                        // header change is still committed.
                        if (this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null && this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0)
                        {
                            // Progress codes follow the handler below: 3 sets the message, 2 the
                            // current count and 1 the total; for 3 lines this sends (3, text), (2,
                            // 0), (1, 3) and then (2, 1), (2, 2), (2, 3).
                            _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_RECALCULANDO_REGISTROSLISTADO());
                            _obj_BackgroundWorker.ReportProgress(2, 0);
                            _obj_BackgroundWorker.ReportProgress(1, this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count);

                            int _tmp_int_TotalRegistrosActualizados = 0;
                            BrireRio.MAE_Articulos _tmp_obj_MAE_Articulos = null;
                            long? _tmp_int_idProveedorCodigoArticuloProveedor = null;
                            List<BrireRio.MAE_Proveedores_CodigosArticuloProveedor> _tmp_lst_MAE_Proveedores_CodigosArticuloProveedor = null;
                            // Lines are processed in line-number order, so progress advances in
                            // the order the user sees them.
                            foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo in this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.OrderBy(m => m.numeroLinea))
                            {
                                _tmp_obj_MAE_Articulos = this.g_obj_VentasCompras_Impuestos_Calculos.Articulo_Obtener_Simple(_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idArticulo);
                                // Reset for each line, so a line whose article has no code for
                                // this supplier gets null written and its previous code is
                                // cleared.
                                _tmp_int_idProveedorCodigoArticuloProveedor = null;
                                if (_tmp_obj_MAE_Articulos != null && _tmp_obj_MAE_Articulos.MAE_Proveedores_CodigosArticuloProveedor != null)
                                {
                                    // Only codes that are not deleted and belong to the new
                                    // supplier count. For example, codes for supplier 5 (deleted),
                                    // supplier 5 (id 12) and supplier 7 leave only id 12 when
                                    // supplier 5 is chosen.
                                    _tmp_lst_MAE_Proveedores_CodigosArticuloProveedor = _tmp_obj_MAE_Articulos.MAE_Proveedores_CodigosArticuloProveedor.Where(m => m.fechaBorrado == null && m.idProveedor.Equals(_mdl_MAE_Proveedores.id)).ToList();
                                    if(_tmp_lst_MAE_Proveedores_CodigosArticuloProveedor != null && _tmp_lst_MAE_Proveedores_CodigosArticuloProveedor.Count >0)
                                    {
                                        // When several codes match, the first one in the article's
                                        // collection wins.
                                        _tmp_int_idProveedorCodigoArticuloProveedor = _tmp_lst_MAE_Proveedores_CodigosArticuloProveedor.FirstOrDefault().id;
                                    }
                                }
                                 
                                this.g_obj_COM_PedidosComprasLineas_Datos.Actualizar_IdProveedorCodigoArticuloProveedor(_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.id, _tmp_int_idProveedorCodigoArticuloProveedor);

                                _tmp_int_TotalRegistrosActualizados++;
                                _obj_BackgroundWorker.ReportProgress(2, _tmp_int_TotalRegistrosActualizados);
                            }

                            // The ids are taken from the unsorted list, not from the line-number
                            // ordering used above.
                            _tmp_obj_ValorDevuelto_Modelo.Objeto = (from m in this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo select m.id).ToList();
                        }

                        // Commit happens only after every line was written; the in-memory header
                        // below is updated afterwards, so memory changes only once the database
                        // change is committed.
                        _obj_Transaccion.Complete();
                        _obj_Transaccion.Dispose();

                        // These assignments mirror the values just written to the database so the
                        // header model matches the stored row without a reload.
                        this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idProveedor = _mdl_MAE_Proveedores.id;
                        this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idImpuestoCabecera = _mdl_MAE_Proveedores.idImpuestoCabecera;
                        this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idMoneda = _mdl_MAE_Proveedores.idMoneda;

                        this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoFinalFactura = _mdl_MAE_Proveedores.descuentoFinalFactura;
                        this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoProntoPago = _mdl_MAE_Proveedores.descuentoProntoPago;
                        this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.recargo = _mdl_MAE_Proveedores.recargo;
                        this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha = this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha;

                        //Cargo objetos relacionados
                        this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores = _mdl_MAE_Proveedores;
                        // The related supplier, tax and currency objects are attached as well, so
                        // screens reading the navigation properties show the new supplier's data.
                        this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_ImpuestosCabecera = _mdl_MAE_Proveedores.GEN_ImpuestosCabecera;
                        this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Monedas = _mdl_MAE_Proveedores.GEN_Monedas;
                    }
                    else
                    {
                        // The header's failed result goes back as it is; the scope is not completed.
                        _tmp_obj_ValorDevuelto_Modelo = _tmp_obj_ValorDevuelto_Modelo_Cabecera;
                    }
                }
                catch (Control_Errores _ex_ControlErrores)
                {
                    // Leaving the scope without Complete rolls the transaction back; this kind of
                    // error gets the generic save message and is not logged.
                    _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                    _obj_Transaccion.Dispose();
                }
                catch (Exception _ex_Exception)
                {
                    // Any other exception is handled the same way but is also written to the error
                    // log.
                    _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                    _obj_Transaccion.Dispose();
                    Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex_Exception, "P_PedidoCompraCabecera_Controladora/Actualizar_Proveedor_Y_CodigoArticuloProveedor");
                }
            }
            return _tmp_obj_ValorDevuelto_Modelo;
        }
        #endregion

        #region CAMBIODATOSCABECERA_FECHA
        /// <summary>
        /// Starts the date change from the UI thread. The argument decides whether lines are
        /// recalculated (SI_RECALCULARLINEAS) or only the header date is saved. The call blocks in
        /// a modal waiting dialog until the completion handler closes it.
        /// </summary>
        public void Cambio_Fecha(CalraVo.General.Enumerados_Compras.G_ENUM_CAMBIOFECHA _obj_ENUM_CAMBIOFECHA)
        {
            try
            {
                // A worker that already exists is reused. A previous run still in progress is
                // asked to cancel, and the UI thread keeps pumping messages until it stops. This
                // lets its progress and completion events run, and the worker is not started while
                // busy.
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
                    // On first use the worker is created and wired once; later calls go through
                    // the branch above and reuse these handlers.
                    g_obj_TareaAsincrona_Cambio_Fecha = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_Fecha.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Cambio_Fecha_DoWork);
                    g_obj_TareaAsincrona_Cambio_Fecha.ProgressChanged += new ProgressChangedEventHandler(this.TareaAsincrona_Cambio_Fecha_ProgressChanged);
                    g_obj_TareaAsincrona_Cambio_Fecha.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Cambio_Fecha_Completed);
                    g_obj_TareaAsincrona_Cambio_Fecha.WorkerReportsProgress = true;
                    g_obj_TareaAsincrona_Cambio_Fecha.WorkerSupportsCancellation = true;
                }

                // Returning here happens after the worker is set up, so the worker exists for the
                // next call even when nothing is started.
                if (this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo == null)
                {
                    return;
                }

                // Dates are compared as dd/MM/yyyy text, so a change that keeps the same day
                // starts no work.
                if(this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha.ToString("dd/MM/yyyy").Equals(g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha))
                {
                    return;
                }

                // When lines will be recalculated, the grid and its counters are emptied first,
                // because the worker re-inserts every recalculated line through progress code 4.
                if (_obj_ENUM_CAMBIOFECHA.Equals(CalraVo.General.Enumerados_Compras.G_ENUM_CAMBIOFECHA.SI_RECALCULARLINEAS))
                {
                    this.g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();
                    this.g_int_TotalRegistrosInsertados_PedidoCompraLinea = 0;
                    this.g_int_TotalRegistros_PedidoCompraLinea = 0;
                    this.g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = this.g_int_TotalRegistros_PedidoCompraLinea;
                    this.g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = this.g_int_TotalRegistrosInsertados_PedidoCompraLinea;
                }

                // The worker expects index 0 to be the new date as a DateTime and index 1 to be
                // the mode enum; DoWork casts them in that order.
                List<object> _tmp_lst_ListaDatosTareaAsincrona = new List<object>();
                _tmp_lst_ListaDatosTareaAsincrona.Add(DateTime.ParseExact(g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                _tmp_lst_ListaDatosTareaAsincrona.Add(_obj_ENUM_CAMBIOFECHA);

                // Progress and completion events are posted to the UI thread, so they run while
                // ShowDialog below pumps messages, after the dialog field has been assigned.
                g_obj_TareaAsincrona_Cambio_Fecha.RunWorkerAsync(_tmp_lst_ListaDatosTareaAsincrona);

                // This flag is true only while the waiting dialog is on screen; it is cleared
                // after the dialog returns and also in the catch.
                this.g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = true;
                g_frm_PE_Esperando_BarraProgreso = new Selsaro_Formularios.PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                // ShowDialog returns when the completion handler closes this dialog.
                g_frm_PE_Esperando_BarraProgreso.ShowDialog();
                this.g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = false;
            }
            catch (Exception _ex_Exception)
            {
                // On an error before or during the dialog, the dialog is closed and the flag
                // reset, so the form is not left blocked.
                if (this.g_frm_PE_Esperando_BarraProgreso != null)
                {
                    this.g_frm_PE_Esperando_BarraProgreso.Close();
                    this.g_frm_PE_Esperando_BarraProgreso = null; 
                }
                this.g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = false;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex_Exception, "P_PedidoCompraCabecera_Controladora/Cambio_Fecha"); 
            }
        }
        /// <summary>
        /// Runs on the worker thread. It first checks that every line's tax type exists for the
        /// selected header tax on the new date and stops at the first line that fails. After that
        /// it either recalculates the lines or saves the new date. The outcome always reaches
        /// e.Result for the completion handler.
        /// </summary>
        private void TareaAsincrona_Cambio_Fecha_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _tmp_obj_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = true;
            _tmp_obj_ValorDevuelto_Modelo.Objeto = null;
            try
            {
                // Unpacks the arguments in the order Cambio_Fecha added them.
                List<object> _tmp_lst_ListaDatosTareaAsincrona = (List<object>)e.Argument;
                DateTime _tmp_dtt_Fecha = (DateTime)_tmp_lst_ListaDatosTareaAsincrona[0];
                Enumerados_Compras.G_ENUM_CAMBIOFECHA _tmp_obj_ENUM_CAMBIOFECHA = (Enumerados_Compras.G_ENUM_CAMBIOFECHA)_tmp_lst_ListaDatosTareaAsincrona[1];

                // The tax check reads the header tax currently selected on the form, not the one
                // stored in the header model.
                if (this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null)
                {
                    foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo in this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo)
                    {
                        // Each line must have idImpuestoTipo set; a null value throws here and
                        // ends as the generic save error.
                        if (Datos_Generales.GEN_ImpuestosLineas_Existe(this.g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id, _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idImpuestoTipo.Value, _tmp_dtt_Fecha) != true)
                        {
                            _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                            // The message names the article as "(code) description" together with
                            // the rejected date in dd/MM/yyyy.
                            string _tmp_str_Datos = "(" + _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.Articulo_Codigo + ") " + _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.Articulo_Descripcion;
                            _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA(_tmp_str_Datos, _tmp_dtt_Fecha.ToString("dd/MM/yyyy"));
                            break;
                        }
                    }
                }

                // Nothing is changed unless every line passed the check.
                if (_tmp_obj_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (this.g_obj_VentasCompras_Impuestos_Calculos != null)
                    {
                        // The tax calculator is moved to the new date before recalculation, so
                        // line taxes are computed for that date; the completion handler moves it
                        // back on failure.
                        this.g_obj_VentasCompras_Impuestos_Calculos.Cambio_Fecha(_tmp_dtt_Fecha);
                    }

                    if (_tmp_obj_ENUM_CAMBIOFECHA.Equals(Enumerados_Compras.G_ENUM_CAMBIOFECHA.SI_RECALCULARLINEAS))
                    {
                        // A supplier discount that is not set is passed as 0. On success, Objeto
                        // must hold a List<long> of line ids, which the cast below relies on.
                        INTERNO_ValorDevuelto_Modelo _tmp_obj_ValorDevuelto_Modelo_LineasRecalculadas = this.Actualizar_LineasRecalculadas(this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores, (this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores.descuentoGeneral.HasValue ? this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores.descuentoGeneral.Value : 0), _tmp_dtt_Fecha, (BackgroundWorker)sender);

                        List<long> _tmp_int_IdLineasRecalculadas = new List<long>();
                        if (_tmp_obj_ValorDevuelto_Modelo_LineasRecalculadas.TodoCorrecto)
                        {
                            _tmp_int_IdLineasRecalculadas = (List<long>)_tmp_obj_ValorDevuelto_Modelo_LineasRecalculadas.Objeto;

                            //Lo cargo en el modelo, esto para q no recarge la lista y pierda esta carga 
                            this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = new List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo>();

                            if (_tmp_int_IdLineasRecalculadas != null)
                            {
                                ((BackgroundWorker)sender).ReportProgress(3, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROSLISTADO());
                                ((BackgroundWorker)sender).ReportProgress(2, 0);
                                ((BackgroundWorker)sender).ReportProgress(1, _tmp_int_IdLineasRecalculadas.Count);

                                // Each id is sent as code 4; the UI thread loads and inserts that
                                // line, then the count is sent as code 2. For 2 ids this sends (4,
                                // id1), (2, 1), (4, id2), (2, 2).
                                int _tmp_int_TotalRegistrosActualizados = 0;
                                foreach (long _tmp_int_IdPedidoCompraLinea in _tmp_int_IdLineasRecalculadas)
                                {
                                    //Detecto si el thread termino
                                    if (((BackgroundWorker)sender).CancellationPending)
                                    {
                                        // Cancelling stops the re-insertion partway, leaving the
                                        // grid and the rebuilt list holding only the lines sent so
                                        // far.
                                        e.Cancel = true;
                                        return;
                                    }
                                    ((BackgroundWorker)sender).ReportProgress(4, _tmp_int_IdPedidoCompraLinea);

                                    _tmp_int_TotalRegistrosActualizados++;
                                    ((BackgroundWorker)sender).ReportProgress(2, _tmp_int_TotalRegistrosActualizados);
 
                                    //Intento que detecte el cancel
                                    Thread.Sleep(1);
                                }
                            }
                        }
                        else
                        {
                            // A failed recalculation result is passed through unchanged, including
                            // its message.
                            _tmp_obj_ValorDevuelto_Modelo = _tmp_obj_ValorDevuelto_Modelo_LineasRecalculadas;
                        }
                    }
                    else
                    {
                        // Without recalculation only the header date is saved, and the in-memory
                        // date is updated only after the save succeeds.
                        INTERNO_ValorDevuelto_Modelo _tmp_obj_ValorDevuelto_Modelo_FechaCabecera = this.Actualizar_Fecha(_tmp_dtt_Fecha);
                        if (_tmp_obj_ValorDevuelto_Modelo_FechaCabecera.TodoCorrecto)
                        {
                            this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha = _tmp_dtt_Fecha;
                        }
                        else
                        {
                            _tmp_obj_ValorDevuelto_Modelo = _tmp_obj_ValorDevuelto_Modelo_FechaCabecera;
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException s)
            {
                _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", s, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Cambio_Fecha_DoWork");
            }
            catch (Control_Errores _ex_ControlErrores)
            {
                // This kind of error is not logged, matching the other methods in this class.
                _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception _ex_Exception)
            {
                _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex_Exception, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Cambio_Fecha_DoWork");
            }
            finally
            {
                // Setting the result in finally means the completion handler always gets a result
                // model, even after an error.
                e.Result = _tmp_obj_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Runs on the UI thread and handles progress codes: 1 sets the dialog's total, 2 its
        /// current value, 3 its message. Any other code is taken as a line id to insert into the
        /// grid. An error while applying an update is discarded, so one bad update does not stop
        /// the run.
        /// </summary>
        private void TareaAsincrona_Cambio_Fecha_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The code is compared as text, so for example 1 becomes "1"; UserState is parsed
                // back to int for codes 1 and 2.
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    this.g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
                else
                {
                    // Code 4 carries a boxed long. The insert passes false as its last argument,
                    // and only this code adds rows to the grid that Cambio_Fecha emptied.
                    this.Actualizar_Registro_PedidoCompraLinea((long)e.UserState, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.INSERTAR, false);
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork. Closing the dialog first ends the ShowDialog call in
        /// Cambio_Fecha. On failure the screen is put back to the stored date; on success totals
        /// are refreshed and the screen that opened this one is told the order changed.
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
                INTERNO_ValorDevuelto_Modelo _tmp_obj_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // The success path is the else branch below; this branch undoes the change on
                // screen.
                if (!_tmp_obj_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // The message is shown only when it has text; Mensaje must not be null here,
                    // because Trim is called on it.
                    if (_tmp_obj_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_tmp_obj_ValorDevuelto_Modelo.Mensaje);
                    }

                    if (this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null)
                    {
                        // Puts the stored date back into the date field and focuses it, so the
                        // user sees the rejected value replaced.
                        this.g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha.ToString("dd/MM/yyyy");
                        Funciones.Poner_Foco_Objeto(this.g_frm_P_PedidoCompraCabecera, this.g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha);

                        if (this.g_obj_VentasCompras_Impuestos_Calculos != null)
                        {
                            // Returns the tax calculator to the stored date, undoing the move made
                            // in DoWork.
                            this.g_obj_VentasCompras_Impuestos_Calculos.Cambio_Fecha(this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha);
                        }
                        // The lines grid was emptied before the check; the screen goes back to the stored order, as after a failed supplier change.
                        RecargarDatos();
                    }
                }
                else
                {
                    // Totals and taxes are recalculated for the new date before the origin screen
                    // is notified.
                    this.Actualizar_ImportesImpuestos(false, false);

                    if (this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null)
                    {
                        //Actualizo en la otra pantalla
                        if (this.g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen != null)
                        {
                            // The order's row is refreshed in whichever screen opened this form: a
                            // list screen, or else an F3 selector.
                            this.g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                        }
                        else if (this.g_frm_P_PedidoCompraCabecera.P_Base_F3Origen != null)
                        {
                            this.g_frm_P_PedidoCompraCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                        }

                    }
                    // The change is already saved, so the form is marked as having no unsaved
                    // changes.
                    this.g_frm_P_PedidoCompraCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception _ex_Exception)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex_Exception, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Cambio_Fecha_Completed");
            }
        }
        #endregion

        #region Actualizar_Fecha
        /// <summary>
        /// Saves only the header date. The data layer's result is returned as is, and exceptions
        /// become a failure with the generic save message.
        /// </summary>
        private Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Actualizar_Fecha(DateTime _dtt_Fecha)
        {
            INTERNO_ValorDevuelto_Modelo _tmp_obj_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = true;
            _tmp_obj_ValorDevuelto_Modelo.Objeto = null;
            try
            {
                _tmp_obj_ValorDevuelto_Modelo = this.g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Fecha(this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id, _dtt_Fecha);
            }
            catch (Control_Errores _ex_ControlErrores)
            {
                // This kind of error is turned into the generic message without logging; any other
                // exception is also logged.
                _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception _ex_Exception)
            {
                _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex_Exception, "P_PedidoCompraCabecera_Controladora/Actualizar_Fecha");
            }
            return _tmp_obj_ValorDevuelto_Modelo;
        }
        #endregion

        #region Cambio_ImpuestoCabecera

        /// <summary>
        /// Checks a new header tax selected on the form against the order's lines. The call blocks
        /// in a waiting dialog with no progress bar while the worker runs. The result goes to the
        /// completion handler wired below.
        /// </summary>
        public void Cambio_ImpuestoCabecera()
        {
            try
            { 
                // As with the date worker, a run still in progress is asked to cancel, and
                // messages are pumped until it stops; the worker is then reused.
                if (g_obj_TareaAsincrona_Cambio_ImpuestoCabecera != null)
                {
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.CancelAsync();
                    //Espero a q termine
                    while (g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Cambio_ImpuestoCabecera_DoWork);
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Cambio_ImpuestoCabecera_Completed);
                    // This worker sends no progress, so the plain waiting dialog is used instead
                    // of the one with a progress bar.
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.WorkerSupportsCancellation = true;
                }

                // With no lines there is nothing to check, so the worker is not started.
                if (this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo == null || this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count == 0)
                {
                    return;
                }

                if (this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo == null)
                {
                    return;
                }

                // Picking the tax the header already has starts no work.
                if(this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idImpuestoCabecera.Equals(this.g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id))
                {
                    return;
                }

                List<object> _tmp_lst_ListaDatosTareaAsincrona = new List<object>();
                // The worker unboxes this value as long, so the selected id must be a boxed long
                // or the cast in DoWork fails with the generic error.
                _tmp_lst_ListaDatosTareaAsincrona.Add(this.g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id);

                g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.RunWorkerAsync(_tmp_lst_ListaDatosTareaAsincrona);

                // ShowDialog blocks until the completion handler closes the dialog.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _ex_Exception)
            {
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex_Exception, "P_PedidoCompraCabecera_Controladora/Cambio_ImpuestoCabecera");
            }
        }

        /// <summary>
        /// Runs on the worker thread and only checks data, never writing. Every line's tax type
        /// must exist for the new header tax on the order's stored date. The first line that fails
        /// produces a message naming its article, and e.Result is always set.
        /// </summary>
        private void TareaAsincrona_Cambio_ImpuestoCabecera_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _tmp_obj_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = true;
            _tmp_obj_ValorDevuelto_Modelo.Objeto = null;
            try
            {
                List<object> _tmp_lst_ListaDatosTareaAsincrona = (List<object>)e.Argument;
                long _tmp_int_idImpuestoCabecera = (long)_tmp_lst_ListaDatosTareaAsincrona[0];
                // The list is not null-checked here, because Cambio_ImpuestoCabecera starts the
                // worker only when it has at least one line.
                foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo in this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo)
                {
                    // The stored header date is used, unlike the date worker, which checks against
                    // the new date.
                    if (Datos_Generales.GEN_ImpuestosLineas_Existe(_tmp_int_idImpuestoCabecera, _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idImpuestoTipo.Value, this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha) != true)
                    {
                        _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                        string _tmp_str_Datos = "(" + _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.Articulo_Codigo + ") " + _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.Articulo_Descripcion;
                        _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA(_tmp_str_Datos, this.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha.ToString("dd/MM/yyyy"));
                        break;
                    }
                }
            }
            catch (System.Threading.ThreadAbortException s)
            {
                _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", s, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_DoWork");
            }
            catch (Control_Errores _ex_ControlErrores)
            {
                // This kind of error is not logged; other exceptions are logged as well.
                _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception _ex_Exception)
            {
                _tmp_obj_ValorDevuelto_Modelo.TodoCorrecto = false;
                _tmp_obj_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex_Exception, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_DoWork");
            }
            finally
            {
                // Always set, so the completion handler receives a result model even after an
                // exception.
                e.Result = _tmp_obj_ValorDevuelto_Modelo;
            }
        }
        #endregion
    }
}
