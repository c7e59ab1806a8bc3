/*
 * Changes the supplier of a purchase-invoice form and then refreshes the invoice totals.
 * Cambio_Proveedor disables the form, starts a background worker and blocks on a modal waiting
 * dialog. The worker's DoWork hands itself to the form's thread and loads the supplier through a
 * method found by reflection. It copies the supplier's defaults into the form with
 * Rellenar_DatosAuxiliares_Proveedor, then recomputes or removes each tax summary row. The
 * completion handler closes the dialog, shows any failure message or else calls Calcular_Totales,
 * and re-enables the form; rows are tracked by number in g_Array_ListadoLineas_Resumen and found
 * by a control name built from that number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using BrireRio;
using Selsaro_General;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles;
using Selsaro_Controles;
using System.Drawing;
using System.Threading;
using System.ComponentModel;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_2_Controladora
    {
        #region "ESTRUCTURA PRINCIPAL"

        #region "Cambio_Proveedor"

        /// <summary>
        /// Entry point for a supplier change. The form stays disabled from here until the finally
        /// block of the completion handler, so the user cannot edit while rows are rebuilt. The
        /// catch below re-enables the form only when something fails before or while the worker is
        /// started.
        /// </summary>
        public void Cambio_Proveedor(Int64 _lng_idProveedor)
        {
            try
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = false;

                // The worker is created once and then reused. Its handlers are attached only at
                // creation, so repeated supplier changes do not add duplicate subscriptions that
                // would run DoWork or the completion handler more than once.
                if (this.g_obj_TareaAsincrona_Cambio_Proveedor == null)
                {
                    this.g_obj_TareaAsincrona_Cambio_Proveedor = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_Cambio_Proveedor.DoWork += new DoWorkEventHandler(TareaAsincrona_Cambio_Proveedor_DoWork);
                    this.g_obj_TareaAsincrona_Cambio_Proveedor.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cambio_Proveedor_Completed);
                    this.g_obj_TareaAsincrona_Cambio_Proveedor.WorkerReportsProgress = false;
                }
                else
                {
                    // A previous run may still be active, and RunWorkerAsync throws when the
                    // worker is busy. This loop pumps window messages until that run ends, which
                    // also lets that run's Invoke call and completion handler execute on this
                    // thread.
                    while (this.g_obj_TareaAsincrona_Cambio_Proveedor.IsBusy)
                    {
                        Application.DoEvents();
                    }
                }

                // The supplier id travels to DoWork inside a list. DoWork reads index 0 and
                // unboxes it as Int64, so the value stored here must stay an Int64.
                List<Object> _lst_DatosParametros = new List<Object>();
                _lst_DatosParametros.Add(_lng_idProveedor);

                this.g_obj_TareaAsincrona_Cambio_Proveedor.RunWorkerAsync(_lst_DatosParametros);


                // ShowDialog blocks this method until TareaAsincrona_Cambio_Proveedor_Completed
                // closes the dialog, but it keeps pumping messages, so the worker's Invoke call
                // and the completion handler can run. Because the completion handler is posted to
                // this thread, it cannot run before g_frm_PE_Esperando is assigned here.
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Cambio_Proveedor");
            }
        }

        /// <summary>
        /// Starts on a pool thread and re-enters itself through Invoke, so everything below,
        /// database calls included, runs on the form's thread while the worker thread waits. The
        /// re-entered call receives the same e, so the e.Result it sets is what the completion
        /// handler reads. The result starts as success and is switched to failure with a message by
        /// the not-found branch and by each catch.
        /// </summary>
        private void TareaAsincrona_Cambio_Proveedor_DoWork(object sender, DoWorkEventArgs e)
        {
            // The form's controls are touched on the form's thread only, as in
            // TareaAsincrona_Cambio_ImpuestoCabecera_DoWork.
            if (g_frm_P_FacturaCabecera_Auxiliar_2.InvokeRequired)
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.Invoke(new MethodInvoker(delegate { TareaAsincrona_Cambio_Proveedor_DoWork(sender, e); }));
                return;
            }
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            try
            {
                List<Object> _lst_Parametros = (List<Object>)e.Argument;

                Int64 _lng_idProveedor = (Int64)_lst_Parametros[0];

                // The master-data library is loaded from a path built from configured names, and
                // the lookup is a non-public instance method found by its configured name. A
                // missing file, type or method ends in an exception that the general catch logs,
                // and it is reported as the generic save error.
                Assembly _lib_DatosMaestros = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type _typ_DatosMaestros = _lib_DatosMaestros.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object _cls_DatosMaestros = Activator.CreateInstance(_typ_DatosMaestros);
                MethodInfo _mth_DatosMaestros_MAE_Proveedores_ObtenerModelo_Por_Id_Auxiliar1 = _cls_DatosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, BindingFlags.NonPublic | BindingFlags.Instance);
                // The id is followed by seven boolean arguments, all true. Their order and count
                // must match the reflected method's signature, or Invoke throws.
                Object[] _obj_Parametros_DatosMaestros_MAE_Proveedores_ObtenerModelo_Por_Id_Auxiliar1 = { _lng_idProveedor, true, true, true, true, true, true, true };                
                MAE_Proveedores _mdl_MAE_Proveedores = (MAE_Proveedores)_mth_DatosMaestros_MAE_Proveedores_ObtenerModelo_Por_Id_Auxiliar1.Invoke(_cls_DatosMaestros, _obj_Parametros_DatosMaestros_MAE_Proveedores_ObtenerModelo_Por_Id_Auxiliar1);

                // A null model means no supplier was found for the id. That branch fails with the
                // not-found message, and the finally block still stores the result.
                if (_mdl_MAE_Proveedores != null)
                {
                    // Must run before the rows are updated. It sets
                    // g_bol_AplicarRecargo_SegunProveedor and g_mdl_GEN_Retenciones, and both are
                    // passed to every row below.
                    Rellenar_DatosAuxiliares_Proveedor(_mdl_MAE_Proveedores);
                    
                    // Replaces the shared tax-line list with the lines of the supplier's tax
                    // header. The row matching and the row updates below both read this list.
                    g_lst_GEN_ImpuestosLineas = Datos_Generales.GEN_ImpuestosLineas_Obtener_Por_ImpuestoCabecera(_mdl_MAE_Proveedores.GEN_ImpuestosCabecera.id);

                    if (g_Array_ListadoLineas_Resumen != null && g_Array_ListadoLineas_Resumen.Count > 0)
                    {
                        CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen _frm_CTU_P_FacturaCabecera_LineaResumen_Actual = null;
                        // The loop walks a copy because removing rows changes
                        // g_Array_ListadoLineas_Resumen, and changing a List inside its own
                        // foreach throws InvalidOperationException.
                        List<Int32> _Array_ListadoLineas_Resumen = new List<Int32>(this.g_Array_ListadoLineas_Resumen);
                        // The validity date defaults to the form's working date and is replaced by
                        // the invoice date when that field is filled. Trimming spaces and slashes
                        // turns an empty masked value such as "  /  /    " into "", so ParseExact
                        // never receives it. ParseExact accepts only two-digit day, two-digit
                        // month and four-digit year separated by slashes; anything else, such as a
                        // partly typed date, throws and is reported through the general catch.
                        DateTime _dtt_FechaActual = ((Selsaro_Formularios.P_Base)g_frm_P_FacturaCabecera_Auxiliar_2).P_Base_FechaTrabajo;
                        if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "")
                        {
                            _dtt_FechaActual = DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        }

                        foreach (Int32 _int_ValorLinea in _Array_ListadoLineas_Resumen)
                        {
                            // Rows are looked up by name across the panel and its nested controls.
                            // A number whose control is no longer present is skipped and stays in
                            // the list.
                            _frm_CTU_P_FacturaCabecera_LineaResumen_Actual = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + _int_ValorLinea.ToString(), true).FirstOrDefault();
                            if (_frm_CTU_P_FacturaCabecera_LineaResumen_Actual != null)
                            {
                                if (g_lst_GEN_ImpuestosLineas != null && g_lst_GEN_ImpuestosLineas.Count > 0)
                                {
                                    // Takes the first tax line with the row's tax type that is in
                                    // force on the date: it starts on or before the date, and it
                                    // has no end date or ends on or after it. For example, a line
                                    // valid from the first to the last day of a year matches every
                                    // date in that year, both ends included.
                                    GEN_ImpuestosLineas _mdl_GEN_ImpuestosLineas = g_lst_GEN_ImpuestosLineas.Where(x => x.idImpuestoTipo.Equals(_frm_CTU_P_FacturaCabecera_LineaResumen_Actual.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_IdImpuestoTipo) && x.fechaDesde <= _dtt_FechaActual && (!x.fechaHasta.HasValue || x.fechaHasta.Value >= _dtt_FechaActual)).FirstOrDefault();
                                    if (_mdl_GEN_ImpuestosLineas != null)
                                    {
                                        // Recomputes the row with the full tax-line list and the
                                        // retention model. It also receives the supplier's
                                        // prompt-payment and end-of-invoice discounts, each 0 when
                                        // unset, and the surcharge flag, false when unset.
                                        _frm_CTU_P_FacturaCabecera_LineaResumen_Actual.Actualizar_CambioProveedor(g_lst_GEN_ImpuestosLineas, g_mdl_GEN_Retenciones, (_mdl_MAE_Proveedores.descuentoProntoPago.HasValue ? _mdl_MAE_Proveedores.descuentoProntoPago.Value : 0), (_mdl_MAE_Proveedores.descuentoFinalFactura.HasValue ? _mdl_MAE_Proveedores.descuentoFinalFactura.Value : 0), (g_bol_AplicarRecargo_SegunProveedor.HasValue ? g_bol_AplicarRecargo_SegunProveedor.Value : false));
                                    }
                                    else
                                    {
                                    //Aqui borramos la linea, al no tener dicho impuesto tipo
                                    _frm_CTU_P_FacturaCabecera_LineaResumen_Actual.Dispose();
                                        // Dropping the number keeps Calcular_Totales from looking
                                        // for the disposed control. The outer loop is unaffected
                                        // because it walks the copy.
                                        g_Array_ListadoLineas_Resumen.Remove(_int_ValorLinea);

                                        CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen _frm_CTU_P_FacturaCabecera_LineaResumen_Actualizar;
                                        // Closes the gap left by the removed row: each remaining
                                        // row with a lower number moves up by 80 pixels, and rows
                                        // with higher numbers stay in place. For example, with
                                        // rows 1, 3 and 4 and row 3 removed, row 1 moves from Y to
                                        // Y-80 and row 4 does not move. ToList snapshots the
                                        // numbers, and this search looks only at the panel's
                                        // direct children.
                                        foreach (Int32 _int_ValorLineaActualizar in g_Array_ListadoLineas_Resumen.Where(m => m < _int_ValorLinea).ToList())
                                        {
                                            _frm_CTU_P_FacturaCabecera_LineaResumen_Actualizar = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + _int_ValorLineaActualizar.ToString(), false).FirstOrDefault();
                                            _frm_CTU_P_FacturaCabecera_LineaResumen_Actualizar.Location = new Point(_frm_CTU_P_FacturaCabecera_LineaResumen_Actualizar.Location.X, _frm_CTU_P_FacturaCabecera_LineaResumen_Actualizar.Location.Y - 80);
                                        }
                                    }
                                }
                                else
                                {
                                //Aqui borramos la linea, al no tener el impuesto tipo
                                _frm_CTU_P_FacturaCabecera_LineaResumen_Actual.Dispose();
                                    // The same removal as the branch above, reached when the
                                    // supplier's tax header has no tax lines. In that case every
                                    // row still found on the panel is removed in turn.
                                    g_Array_ListadoLineas_Resumen.Remove(_int_ValorLinea);

                                    CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen _frm_CTU_P_FacturaCabecera_LineaResumen_Actualizar;
                                    foreach (Int32 _int_ValorLineaActualizar in g_Array_ListadoLineas_Resumen.Where(m => m < _int_ValorLinea).ToList())
                                    {
                                        _frm_CTU_P_FacturaCabecera_LineaResumen_Actualizar = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + _int_ValorLineaActualizar.ToString(), false).FirstOrDefault();
                                        _frm_CTU_P_FacturaCabecera_LineaResumen_Actualizar.Location = new Point(_frm_CTU_P_FacturaCabecera_LineaResumen_Actualizar.Location.X, _frm_CTU_P_FacturaCabecera_LineaResumen_Actualizar.Location.Y - 80);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_FACTURAS_VALIDACION_NOENCONTRO_PROVEEDOR();
                    return;
                }
            }
            catch (ThreadAbortException ex)
            {
                // Logs the abort and reports the generic save-error message, like the general
                // catch.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Cambio_Proveedor_DoWork");

                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_ERROR_GRABAR();
                return;
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions become the generic message without a log call here,
                // unlike the other two catches.
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_ERROR_GRABAR();
                return;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Cambio_Proveedor_DoWork");

                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_ERROR_GRABAR();
                return;
            }
            finally
            {
                // Runs on every path, including the early returns above. It clears the form's
                // g_bol_CambioProveedor_AplicarRetencion flag and hands the result model to the
                // completion handler.
                g_frm_P_FacturaCabecera_Auxiliar_2.g_bol_CambioProveedor_AplicarRetencion = false;
                e.Result = _mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Raised on the thread that started the worker. Closing the waiting dialog ends the
        /// ShowDialog call in Cambio_Proveedor, which then returns.
        /// </summary>
        private void TareaAsincrona_Cambio_Proveedor_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            try
            {
                // Reading e.Result throws if the worker ended with an unhandled exception. That
                // case goes to the catch below, and the finally block still re-enables the form.
                INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // On failure the message is shown only when it is not blank, and the totals are
                // not recalculated.
                if (!_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                    return;
                }

                // Totals are recomputed only after a successful change, from the rows that remain
                // after DoWork.
                Calcular_Totales();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Cambio_Proveedor_Completed");
            }
            finally
            {
                // Re-enables the form on every path, success, failure or exception, undoing the
                // disable done in Cambio_Proveedor.
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;
            }
        }

        #endregion

        #region "Rellenar_DatosAuxiliares_Proveedor"

        /// <summary>
        /// Copies the supplier's defaults into the form and sets two shared values used by the row
        /// updates in DoWork: the surcharge flag and the retention model. Form of payment and tax
        /// header are filled only when the supplier has them; otherwise the previous selection
        /// stays. A missing retention type clears its selector. Exceptions are not rethrown, so
        /// DoWork continues with whatever was filled.
        /// </summary>
        private void Rellenar_DatosAuxiliares_Proveedor(MAE_Proveedores _mdl_MAE_Proveedores)
        {
            try
            {
                g_bol_AplicarRecargo_SegunProveedor = _mdl_MAE_Proveedores.recargo.HasValue ? _mdl_MAE_Proveedores.recargo.Value : false;
                // The discount is shown with two decimals and the current culture's separator, so
                // 2.5 becomes "2.50" or "2,50". An unset discount shows the fixed text "0,00".
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago.Text = _mdl_MAE_Proveedores.descuentoProntoPago.HasValue ? string.Format("{0:0.00}", _mdl_MAE_Proveedores.descuentoProntoPago.Value) : "0,00";
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura.Text = _mdl_MAE_Proveedores.descuentoFinalFactura.HasValue ? string.Format("{0:0.00}", _mdl_MAE_Proveedores.descuentoFinalFactura.Value) : "0,00";

                if (_mdl_MAE_Proveedores.MAE_FormasPago != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Id = _mdl_MAE_Proveedores.MAE_FormasPago.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Codigo = _mdl_MAE_Proveedores.MAE_FormasPago.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_MAE_Proveedores.MAE_FormasPago.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_MAE_Proveedores.MAE_FormasPago.fechaBorrado;
                }

                if (_mdl_MAE_Proveedores.GEN_ImpuestosCabecera != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = _mdl_MAE_Proveedores.GEN_ImpuestosCabecera.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = _mdl_MAE_Proveedores.GEN_ImpuestosCabecera.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_MAE_Proveedores.GEN_ImpuestosCabecera.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_MAE_Proveedores.GEN_ImpuestosCabecera.fechaBorrado;
                }

                if (_mdl_MAE_Proveedores.GEN_RetencionesTipos != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id = _mdl_MAE_Proveedores.GEN_RetencionesTipos.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo = _mdl_MAE_Proveedores.GEN_RetencionesTipos.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_MAE_Proveedores.GEN_RetencionesTipos.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_MAE_Proveedores.GEN_RetencionesTipos.fechaBorrado;

                    // The retention is looked up by retention type and the entry-date field, which
                    // is not the invoice date used in DoWork. A blank entry date leaves no
                    // retention model.
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha.Trim(new Char[] { ' ', '/' }) != "")
                    {
                        g_mdl_GEN_Retenciones = Datos_Generales.GEN_Retenciones_Obtener(_mdl_MAE_Proveedores.GEN_RetencionesTipos.id, DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        g_mdl_GEN_Retenciones = null;
                    }
                }
                else
                {
                    // A supplier without a retention type clears the selector to id -1 with empty
                    // texts. It also drops the retention model, so rows are recomputed without
                    // one.
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id = -1;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo = "";
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion = "";
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    g_mdl_GEN_Retenciones = null;
                }

                if (_mdl_MAE_Proveedores.CTA_PredefinidosCabeceras != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = _mdl_MAE_Proveedores.CTA_PredefinidosCabeceras.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = _mdl_MAE_Proveedores.CTA_PredefinidosCabeceras.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_MAE_Proveedores.CTA_PredefinidosCabeceras.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_MAE_Proveedores.CTA_PredefinidosCabeceras.fechaBorrado;
                }
                else
                {
                    // Without a supplier key, the default predefined key for purchase-invoice
                    // files is fetched from the accounting library by reflection, in the same way
                    // as the supplier lookup.
                    Assembly _lib_DatosContabilidad = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    Type _typ_DatosContabilidad = _lib_DatosContabilidad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    object _cls_DatosContabilidad = Activator.CreateInstance(_typ_DatosContabilidad);
                    MethodInfo _mth_DatosContabilidad_CTA_PredefinidosCabeceras_ObtenerModelo_Por_Defecto = _cls_DatosContabilidad.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                    Object[] _obj_Parametros_DatosContabilidad_CTA_PredefinidosCabeceras_ObtenerModelo_Por_Defecto = { Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id};
                    CTA_PredefinidosCabeceras _mdl_CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)_mth_DatosContabilidad_CTA_PredefinidosCabeceras_ObtenerModelo_Por_Defecto.Invoke(_cls_DatosContabilidad, _obj_Parametros_DatosContabilidad_CTA_PredefinidosCabeceras_ObtenerModelo_Por_Defecto);
                    // The default is used only when it exists and belongs to the purchase-invoice
                    // file id. Otherwise the selector keeps its previous value.
                    if (_mdl_CTA_PredefinidosCabeceras != null && _mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero.HasValue && _mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id))
                    {
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = _mdl_CTA_PredefinidosCabeceras.id;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = _mdl_CTA_PredefinidosCabeceras.codigo;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_CTA_PredefinidosCabeceras.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_CTA_PredefinidosCabeceras.fechaBorrado;
                    }
                }

                // Each flag left unset on the supplier unchecks its box.
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_NoDeclararEnInformativas.Checked = _mdl_MAE_Proveedores.noDeclararEnInformativas.HasValue ? _mdl_MAE_Proveedores.noDeclararEnInformativas.Value : false;
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_FacturaArrendamiento.Checked = _mdl_MAE_Proveedores.acreedorArrendamiento.HasValue ? _mdl_MAE_Proveedores.acreedorArrendamiento.Value : false;
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_FacturaAduana.Checked = _mdl_MAE_Proveedores.operadorAduanas.HasValue ? _mdl_MAE_Proveedores.operadorAduanas.Value : false;
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_Gasto.Checked = _mdl_MAE_Proveedores.proveedorAcreedor.HasValue ? _mdl_MAE_Proveedores.proveedorAcreedor.Value : false;
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_CriterioCaja.Checked = _mdl_MAE_Proveedores.acogidoACriterioCaja.HasValue ? _mdl_MAE_Proveedores.acogidoACriterioCaja.Value : false;
            }
            catch (Control_Errores)
            {
                // Control_Errores ends the method silently, while other exceptions are logged
                // below. Any fields not yet filled keep their earlier values.
                return;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Rellenar_DatosAuxiliares_Proveedor");
            }
        }

        #endregion

        #region "Calcular_Totales"

        /// <summary>
        /// Adds up the per-row amounts for each number in g_Array_ListadoLineas_Resumen and writes
        /// the sums to the total labels and discount-value boxes, then refreshes the Cartera grid.
        /// The completion handler calls it after a supplier change, and it is public for other
        /// callers.
        /// </summary>
        public void Calcular_Totales()
        {
            try
            {
                CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen _frm_CTU_P_FacturaCabecera_LineaResumen = null;
                decimal _dec_TotalBruto = 0;
                decimal _dec_TotalDescuentoProntoPago_Valor = 0;
                decimal _dec_TotalDescuentoFinalFactura_Valor = 0;
                decimal _dec_TotalBase = 0;
                decimal _dec_TotalImpuesto_Valor1 = 0;
                decimal _dec_TotalRecargo_Valor1 = 0;
                decimal _dec_TotalBaseRetencion = 0;
                decimal _dec_TotalRetencion_Valor = 0;
                decimal _dec_TotalTotalSinRetenciones = 0;
                decimal _dec_TotalTotalFinal = 0;

                // Numbers whose control is missing add nothing. For example, two rows with final
                // totals 121.00 and 60.50 give a final total of 181.50. A null list throws here,
                // and the catch logs it, leaving every label unchanged.
                foreach (Int32 _int_ValorLinea in g_Array_ListadoLineas_Resumen)
                {
                    _frm_CTU_P_FacturaCabecera_LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + _int_ValorLinea.ToString(), true).FirstOrDefault();
                    if (_frm_CTU_P_FacturaCabecera_LineaResumen != null)
                    {
                        _dec_TotalBruto += _frm_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto;
                        _dec_TotalBase += _frm_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible;
                        _dec_TotalImpuesto_Valor1 += _frm_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Impuesto_Valor;
                        _dec_TotalRecargo_Valor1 += _frm_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Recargo_Valor;
                        _dec_TotalBaseRetencion += _frm_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Retencion_Base;
                        _dec_TotalRetencion_Valor += _frm_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Retencion_Valor;
                        _dec_TotalTotalSinRetenciones += _frm_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalSinRetenciones;
                        _dec_TotalTotalFinal += _frm_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal;
                        _dec_TotalDescuentoProntoPago_Valor += _frm_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_DescuentoProntoPago_Valor;
                        _dec_TotalDescuentoFinalFactura_Valor += _frm_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_DescuentoFinalFactura_Valor;
                    }
                }

                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Bruto.Text = string.Format("{0:0.00}", _dec_TotalBruto);
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_BaseImponible.Text = string.Format("{0:0.00}", _dec_TotalBase);
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Impuesto.Text = string.Format("{0:0.00}", _dec_TotalImpuesto_Valor1);
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_RecargoValor.Text = string.Format("{0:0.00}", _dec_TotalRecargo_Valor1);
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_BaseRetencion.Text = string.Format("{0:0.00}", _dec_TotalBaseRetencion);
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Retencion_Valor.Text = string.Format("{0:0.00}", _dec_TotalRetencion_Valor);
                // The total-amount label and the final-total label both receive the same
                // final-total sum.
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_TotalImporte_Valor.Text = string.Format("{0:0.00}", _dec_TotalTotalFinal);
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_TotalFinal.Text = string.Format("{0:0.00}", _dec_TotalTotalFinal);
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_TotalImporteSinretencion_Valor.Text = string.Format("{0:0.00}", _dec_TotalTotalSinRetenciones);
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago_Valor.Text = string.Format("{0:0.00}", _dec_TotalDescuentoProntoPago_Valor);
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura_Valor.Text = string.Format("{0:0.00}", _dec_TotalDescuentoFinalFactura_Valor);


                g_frm_P_FacturaCabecera_Auxiliar_2.CTU_Cartera_Compras_FacturaCabecera_Auxiliar_2.Rellenar_DataGrid(Selsaro_Aplicacion.General.Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Todos, (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1), true);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Calcular_Totales");
            }
        }
        #endregion

        #endregion
    }
}
