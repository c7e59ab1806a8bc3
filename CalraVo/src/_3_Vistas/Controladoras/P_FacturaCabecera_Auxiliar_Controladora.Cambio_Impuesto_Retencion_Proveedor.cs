/*
 * Reacts to three invoice-header changes (a new tax header, retention type or supplier) by
 * updating the summary line controls on the form and then recalculating totals. Each change runs
 * through a BackgroundWorker whose DoWork at once re-sends itself to the form's thread, so the
 * lookups and control changes happen there while a modal waiting dialog is open. The starting
 * methods disable the form, start the worker and show the dialog. The DoWork handlers return an
 * INTERNO_ValorDevuelto_Modelo, and the Completed handlers close the dialog, show any error
 * message or recalculate totals, and re-enable the form. The handlers share the list of summary
 * line numbers, the loaded tax lines, the loaded retention and the waiting dialog field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles;
using System.Drawing;
using Selsaro_Formularios;
using Selsaro_Aplicacion.General;
using BrireRio;
using System.Globalization;
using Selsaro_General;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        //----------------------------------------------------------------------------------------------------------------------------
        // Métodos para la actualización asíncrona del IVA 
        //----------------------------------------------------------------------------------------------------------------------------
        private void TareaAsincrona_Cambio_ImpuestoCabecera_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // DoWork runs on the worker's thread, but the work below reads, updates, disposes and
            // moves the form's controls, which only the form's thread may touch, so it is re-sent
            // there (as Crear_Resumen_Linea is).
            if (this.g_frm_P_FacturaCabecera_Auxiliar.InvokeRequired)
            {
                // Invoke blocks the worker thread until the re-sent call finishes on the form's
                // thread. The return keeps the body from running a second time, and because both
                // calls share the same e, the result written by the inner call's finally stays in
                // e.Result.
                this.g_frm_P_FacturaCabecera_Auxiliar.Invoke(new MethodInvoker(delegate { TareaAsincrona_Cambio_ImpuestoCabecera_DoWork(sender, e); }));
                return;
            }
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            mdl_ValorDevuelto.Objeto = null;
            try
            {
                // The argument is unboxed as a long, so the caller must pass a long; a boxed int
                // would throw InvalidCastException here and be reported as the save-error message.
                long _lng_idImpuestoCabecera = (long)e.Argument;

                // The tax lines of the chosen header replace the shared list, which the per-line
                // lookups below read and the supplier flow also overwrites.
                this.g_lst_GEN_ImpuestosLineas = Selsaro_General.Datos_Generales.GEN_ImpuestosLineas_Obtener_Por_ImpuestoCabecera(_lng_idImpuestoCabecera);

                // With no summary lines there is nothing to update, and the success result still
                // lets the Completed handler recalculate totals.
                if (this.g_Array_ListadoLineas_Resumen != null && this.g_Array_ListadoLineas_Resumen.Count > 0)
                {

                    CTU_P_FacturaCabecera_Auxiliar_LineaResumen obj_CTU_P_FacturaCabecera_LineaResumen = null;
                    // The loop walks a copy because lines are removed from
                    // g_Array_ListadoLineas_Resumen inside it; removing from the list being
                    // enumerated would throw InvalidOperationException.
                    List<int> array_ListadoLineas_Resumen_Aux = new List<int>(this.g_Array_ListadoLineas_Resumen);

                    // The date used to choose a valid rate defaults to the working date. It is
                    // replaced by the invoice date field only when that field holds more than
                    // spaces and slashes; an empty "  /  /    " trims to "" and keeps the working
                    // date.
                    DateTime dtt_FechaActual = this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_FechaTrabajo;

                    if (this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "")
                    {
                        // ParseExact accepts only a two-digit day, two-digit month and four-digit
                        // year. A half-typed date throws FormatException, which the general catch
                        // turns into the save-error message.
                        dtt_FechaActual = DateTime.ParseExact(this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    }

                    foreach (int int_ValorLinea in array_ListadoLineas_Resumen_Aux)
                    {
                        // Each summary control is found by its name, the fixed prefix followed by
                        // the line number, searching nested controls as well. A number with no
                        // matching control is skipped.
                        obj_CTU_P_FacturaCabecera_LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_ValorLinea, true).FirstOrDefault();

                        if (obj_CTU_P_FacturaCabecera_LineaResumen != null)
                        {

                            if (this.g_lst_GEN_ImpuestosLineas != null && this.g_lst_GEN_ImpuestosLineas.Count > 0)
                            {
                                // The rate chosen is the first tax line of the header that has the
                                // summary line's tax type and whose validity range covers the
                                // date. For example, a line valid from 01/01/2020 with no end date
                                // matches a 15/03/2024 invoice, while one ending 31/12/2023 does
                                // not.
                                GEN_ImpuestosLineas obj_GEN_ImpuestosLineas = this.g_lst_GEN_ImpuestosLineas.Where(x => x.idImpuestoTipo.Equals(obj_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_IdImpuestoTipo) && x.fechaDesde <= dtt_FechaActual && (!x.fechaHasta.HasValue || x.fechaHasta.Value >= dtt_FechaActual)).FirstOrDefault();

                                if (obj_GEN_ImpuestosLineas != null)
                                {
                                    // The control receives the whole list of tax lines together
                                    // with the id of the matching rate.
                                    obj_CTU_P_FacturaCabecera_LineaResumen.Actualizar_CambioImpuestoCabecera(this.g_lst_GEN_ImpuestosLineas, obj_GEN_ImpuestosLineas.id);
                                }
                                else
                                {
                                    // A summary line whose tax type has no rate valid on that date
                                    // under the new header is disposed and dropped from the shared
                                    // list of line numbers.
                                    obj_CTU_P_FacturaCabecera_LineaResumen.Dispose();

                                    this.g_Array_ListadoLineas_Resumen.Remove(int_ValorLinea);

                                    // Reordeno los controles que tenía abajo debido a que sin las líneas faltan espacios
                                    foreach (int int_Antiguo in this.g_Array_ListadoLineas_Resumen.Where(m => m < int_ValorLinea).ToList())
                                    {
                                        // Each remaining line numbered lower than the removed one
                                        // is moved up 80 pixels, for example from Y 240 to Y 160.
                                        // This search looks only at the panel's direct children,
                                        // unlike the lookup above.
                                        CTU_P_FacturaCabecera_Auxiliar_LineaResumen obj_CTU_P_FacturaCabecera_LineaResumen2 = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_Antiguo.ToString(), false).FirstOrDefault();

                                        obj_CTU_P_FacturaCabecera_LineaResumen2.Location = new Point(obj_CTU_P_FacturaCabecera_LineaResumen2.Location.X, obj_CTU_P_FacturaCabecera_LineaResumen2.Location.Y - 80);
                                    }

                                }
                            }
                            else
                            {
                                // When the header has no tax lines at all, every found summary
                                // line is removed this way, one per iteration.
                                obj_CTU_P_FacturaCabecera_LineaResumen.Dispose();

                                this.g_Array_ListadoLineas_Resumen.Remove(int_ValorLinea);

                                // Reordeno los controles que tenía abajo debido a que sin las líneas faltan espacios
                                foreach (int int_Antiguo in this.g_Array_ListadoLineas_Resumen.Where(m => m < int_ValorLinea).ToList())
                                {
                                    CTU_P_FacturaCabecera_Auxiliar_LineaResumen obj_CTU_P_FacturaCabecera_LineaResumen3 = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_Antiguo.ToString(), false).FirstOrDefault();

                                    obj_CTU_P_FacturaCabecera_LineaResumen3.Location = new Point(obj_CTU_P_FacturaCabecera_LineaResumen3.Location.X, obj_CTU_P_FacturaCabecera_LineaResumen3.Location.Y - 80);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException TAe)
            {
                // ThreadAbortException is logged here. The runtime raises it again at the end of
                // this catch block, but the finally still stores the failed result.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();

                Control_Errores.Errores_Log("", TAe, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_DoWork");
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions get the same message but are not logged by this
                // handler.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();

                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_DoWork");
            }
            finally
            {
                // Assigned in finally so the Completed handler always reads a model rather than a
                // null result.
                e.Result = mdl_ValorDevuelto;
            }
        }


        private void TareaAsincrona_Cambio_ImpuestoCabecera_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            // This handler runs on the form's thread. Closing the waiting dialog first ends the
            // modal wait, and clearing the field lets the next change create a new dialog.
            if (this.g_frm_PE_Esperando != null)
            {
                this.g_frm_PE_Esperando.Close();
                this.g_frm_PE_Esperando = null;
            }

            try
            {

                // Reading e.Result rethrows if DoWork ended with an unhandled exception; that case
                // lands in the catch below without a message shown.
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    // A failure is shown only when its message is not blank.
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    // Totals are recalculated only on success, after the lines hold their new
                    // rates.
                    this.Calcular_Totales();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_Completed");
            }
            finally
            {
                // The form disabled when the change started is re-enabled in finally, even if
                // showing the message or recalculating fails.
                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;
            }
        }

        //----------------------------------------------------------------------------------------------------------------------------
        // Métodos para la actualización asíncrona del RetencionTipo 
        //----------------------------------------------------------------------------------------------------------------------------
        public void Cambio_RetencionTipo(long _lng_idRetencionTipo)
        {
            try
            {
                // Disabling the form blocks further edits until the Completed handler re-enables
                // it.
                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = false;

                // The worker is created once and reused. A later call pumps messages with DoEvents
                // until IsBusy clears, which lets the previous run's Invoke and Completed be
                // processed; RunWorkerAsync on a busy worker would throw
                // InvalidOperationException.
                if (g_obj_TareaAsincrona_Cambio_RetencionTipo != null)
                {

                    while (g_obj_TareaAsincrona_Cambio_RetencionTipo.IsBusy) Application.DoEvents();


                }
                else
                {
                    // Handlers are attached only when the worker is created, so reuse never
                    // subscribes them twice, which would run the update and the totals twice.
                    g_obj_TareaAsincrona_Cambio_RetencionTipo = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_RetencionTipo.DoWork += this.TareaAsincrona_Cambio_RetencionTipo_DoWork;
                    g_obj_TareaAsincrona_Cambio_RetencionTipo.RunWorkerCompleted += this.TareaAsincrona_Cambio_RetencionTipo_Completed;
                    g_obj_TareaAsincrona_Cambio_RetencionTipo.WorkerReportsProgress = false;

                }


                // The worker starts before the modal dialog opens. Its DoWork call sent to the
                // form's thread and its Completed event are processed by the dialog's message
                // loop, and ShowDialog returns once Completed closes the dialog.
                g_obj_TareaAsincrona_Cambio_RetencionTipo.RunWorkerAsync(_lng_idRetencionTipo);
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                g_frm_PE_Esperando.ShowDialog();

            }
            catch (Exception ex)
            {
                // A failure while starting closes any waiting dialog and re-enables the form so it
                // is not left locked.
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }

                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/Cambio_RetencionTipo");
            }
        }

        private void TareaAsincrona_Cambio_RetencionTipo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The form's controls are touched on the form's thread only, as in
            // TareaAsincrona_Cambio_ImpuestoCabecera_DoWork.
            if (this.g_frm_P_FacturaCabecera_Auxiliar.InvokeRequired)
            {
                this.g_frm_P_FacturaCabecera_Auxiliar.Invoke(new MethodInvoker(delegate { TareaAsincrona_Cambio_RetencionTipo_DoWork(sender, e); }));
                return;
            }
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            mdl_ValorDevuelto.Objeto = null;
            try
            {
                // Cargo la retención
                long _lng_idRetencionTipo = (long)e.Argument;

                // The retention is cleared first, so with an empty entry date every line receives
                // null.
                this.g_mdl_GEN_Retenciones = null;

                // The retention is looked up for the entry date field, not the invoice date that
                // chooses tax rates, and it uses the same empty-field rule and dd/MM/yyyy format.
                if (this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "")
                {
                    this.g_mdl_GEN_Retenciones = Selsaro_General.Datos_Generales.GEN_Retenciones_Obtener(_lng_idRetencionTipo, DateTime.ParseExact(this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                }

                // Unlike the tax and supplier flows, no line is removed here; each found control
                // only receives the retention model.
                if (this.g_Array_ListadoLineas_Resumen != null && this.g_Array_ListadoLineas_Resumen.Count > 0)
                {

                    CTU_P_FacturaCabecera_Auxiliar_LineaResumen obj_CTU_P_FacturaCabecera_LineaResumen = null;
                    List<int> array_ListadoLineas_Resumen_Aux = new List<int>(this.g_Array_ListadoLineas_Resumen);

                    foreach (int int_ValorLinea in array_ListadoLineas_Resumen_Aux)
                    {
                        obj_CTU_P_FacturaCabecera_LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_ValorLinea, true).FirstOrDefault();

                        if (obj_CTU_P_FacturaCabecera_LineaResumen != null)
                        {
                            // The same retention model, possibly null, is passed to every found
                            // line.
                            obj_CTU_P_FacturaCabecera_LineaResumen.Actualizar_CambioRetencion(this.g_mdl_GEN_Retenciones);
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException TAe)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();

                Control_Errores.Errores_Log("", TAe, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Cambio_RetencionTipo_DoWork");
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();

                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Cambio_RetencionTipo_DoWork");
            }
            finally
            {
                // Assigned in finally so the Completed handler always reads a model.
                e.Result = mdl_ValorDevuelto;
            }
        }


        private void TareaAsincrona_Cambio_RetencionTipo_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            // Follows the same steps as the tax Completed handler: close the dialog, show the
            // message on failure or recalculate totals on success, then re-enable the form.
            if (this.g_frm_PE_Esperando != null)
            {
                this.g_frm_PE_Esperando.Close();
                this.g_frm_PE_Esperando = null;
            }

            try
            {

                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    // Totals are recalculated after the retention has been applied to the lines.
                    this.Calcular_Totales();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Cambio_RetencionTipo_Completed");
            }
            finally
            {
                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;
            }
        }

        //----------------------------------------------------------------------------------------------------------------------------
        // Métodos para la actualización asíncrona del proveedor 
        //----------------------------------------------------------------------------------------------------------------------------
        public void Cambio_Proveedor(long _lng_idProveedor)
        {
            try
            {
                // The form stays disabled until TareaAsincrona_Cambio_Proveedor_Completed
                // re-enables it.
                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = false;

                // The same reuse and wait-for-idle rule as Cambio_RetencionTipo applies to the
                // supplier worker.
                if (g_obj_TareaAsincrona_Cambio_Proveedor != null)
                {

                    while (g_obj_TareaAsincrona_Cambio_Proveedor.IsBusy) Application.DoEvents();


                }
                else
                {
                    g_obj_TareaAsincrona_Cambio_Proveedor = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_Proveedor.DoWork += this.TareaAsincrona_Cambio_Proveedor_DoWork;
                    g_obj_TareaAsincrona_Cambio_Proveedor.RunWorkerCompleted += this.TareaAsincrona_Cambio_Proveedor_Completed;
                    g_obj_TareaAsincrona_Cambio_Proveedor.WorkerReportsProgress = false;

                }

                // The supplier id travels as element 0 of a List<object>, and DoWork reads it back
                // by that position.
                List<object> lst_Parametros = new List<object>();

                lst_Parametros.Add(_lng_idProveedor);

                // As with the retention change, the worker starts before the modal dialog, whose
                // message loop processes the re-sent DoWork and the Completed event that closes
                // it.
                g_obj_TareaAsincrona_Cambio_Proveedor.RunWorkerAsync(lst_Parametros);
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                g_frm_PE_Esperando.ShowDialog();

            }
            catch (Exception ex)
            {
                // Only re-enables the form and logs the error.
                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/Cambio_Proveedor");
            }
        }

        private void TareaAsincrona_Cambio_Proveedor_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The form's controls are touched on the form's thread only, as in
            // TareaAsincrona_Cambio_ImpuestoCabecera_DoWork.
            if (this.g_frm_P_FacturaCabecera_Auxiliar.InvokeRequired)
            {
                this.g_frm_P_FacturaCabecera_Auxiliar.Invoke(new MethodInvoker(delegate { TareaAsincrona_Cambio_Proveedor_DoWork(sender, e); }));
                return;
            }
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            // Mensaje starts empty here, so a success result carries a blank message.
            mdl_ValorDevuelto.Mensaje = "";
            try
            {
                // Cargo el proveedor
                List<object> lst_Parametros = (List<object>)e.Argument;
                // Element 0 must be a boxed long, as added by Cambio_Proveedor.
                long _lng_idProveedor = (long)lst_Parametros[0];

                // The supplier data class is loaded at run time. The assembly file is read from
                // the configured library folder, the type is taken by library and class name, and
                // an instance is created with its parameterless constructor.
                System.Reflection.Assembly a_DLL_Externa_Datos = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                System.Type q_Tipo_Externo_Datos = a_DLL_Externa_Datos.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object Obj_Instancia_Datos = Activator.CreateInstance(q_Tipo_Externo_Datos);

                // The loading method is looked up by name among non-public instance methods only.
                // GetMethod returns null when nothing matches, and the Invoke below then throws
                // NullReferenceException into the general catch.
                System.Reflection.MethodInfo mi_2 = Obj_Instancia_Datos.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // The arguments are the supplier id followed by seven true values; Invoke requires
                // their count and types to match the method's parameters.
                object[] dataArray = new object[] { _lng_idProveedor, true, true, true, true, true, true, true };

                // Exceptions raised inside the invoked method arrive wrapped in
                // TargetInvocationException and are handled by the general catch.
                MAE_Proveedores obj_MAE_Proveedores = (MAE_Proveedores)mi_2.Invoke(Obj_Instancia_Datos, dataArray);

                if (obj_MAE_Proveedores != null)
                {
                    // The supplier's auxiliary data is filled in before the lines are updated.
                    this.Rellenar_DatosAuxiliares_Proveedor(obj_MAE_Proveedores);

                    // The tax lines now come from the supplier's own tax header and replace the
                    // shared list, as a tax header change does.
                    this.g_lst_GEN_ImpuestosLineas = Selsaro_General.Datos_Generales.GEN_ImpuestosLineas_Obtener_Por_ImpuestoCabecera(obj_MAE_Proveedores.GEN_ImpuestosCabecera.id);

                    if (this.g_Array_ListadoLineas_Resumen != null && this.g_Array_ListadoLineas_Resumen.Count > 0)
                    {

                        CTU_P_FacturaCabecera_Auxiliar_LineaResumen obj_CTU_P_FacturaCabecera_LineaResumen = null;
                        List<int> array_ListadoLineas_Resumen_Aux = new List<int>(this.g_Array_ListadoLineas_Resumen);

                        // The date that chooses rates follows the same rule as the tax header
                        // change: working date, or the invoice date field when filled.
                        DateTime dtt_FechaActual = this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_FechaTrabajo;

                        if (this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "")
                        {
                            dtt_FechaActual = DateTime.ParseExact(this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        }

                        foreach (int int_ValorLinea in array_ListadoLineas_Resumen_Aux)
                        {
                            obj_CTU_P_FacturaCabecera_LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_ValorLinea, true).FirstOrDefault();

                            if (obj_CTU_P_FacturaCabecera_LineaResumen != null)
                            {

                                if (this.g_lst_GEN_ImpuestosLineas != null && this.g_lst_GEN_ImpuestosLineas.Count > 0)
                                {
                                    GEN_ImpuestosLineas obj_GEN_ImpuestosLineas = this.g_lst_GEN_ImpuestosLineas.Where(x => x.idImpuestoTipo.Equals(obj_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_IdImpuestoTipo) && x.fechaDesde <= dtt_FechaActual && (!x.fechaHasta.HasValue || x.fechaHasta.Value >= dtt_FechaActual)).FirstOrDefault();

                                    if (obj_GEN_ImpuestosLineas != null)
                                    {
                                        // Each line with a valid rate receives the tax lines, the
                                        // retention last loaded by the retention change,
                                        // descuentoProntoPago and descuentoFinalFactura (each 0
                                        // when null) and g_bol_AplicarRecargo_SegunProveedor
                                        // (false when null).
                                        obj_CTU_P_FacturaCabecera_LineaResumen.Actualizar_CambioProveedor(this.g_lst_GEN_ImpuestosLineas, this.g_mdl_GEN_Retenciones, obj_MAE_Proveedores.descuentoProntoPago.HasValue ? obj_MAE_Proveedores.descuentoProntoPago.Value : 0, obj_MAE_Proveedores.descuentoFinalFactura.HasValue ? obj_MAE_Proveedores.descuentoFinalFactura.Value : 0, this.g_bol_AplicarRecargo_SegunProveedor.HasValue ? this.g_bol_AplicarRecargo_SegunProveedor.Value : false);
                                    }
                                    else
                                    {
                                        // A line whose tax type has no valid rate for this
                                        // supplier is removed, and the lower-numbered lines shift
                                        // up as in the tax header change.
                                        obj_CTU_P_FacturaCabecera_LineaResumen.Dispose();

                                        this.g_Array_ListadoLineas_Resumen.Remove(int_ValorLinea);

                                        // Reordeno los controles que tenía abajo debido a que sin las líneas faltan espacios
                                        foreach (int int_Antiguo in this.g_Array_ListadoLineas_Resumen.Where(m => m < int_ValorLinea).ToList())
                                        {
                                            CTU_P_FacturaCabecera_Auxiliar_LineaResumen obj_CTU_P_FacturaCabecera_LineaResumen2 = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_Antiguo.ToString(), false).FirstOrDefault();

                                            obj_CTU_P_FacturaCabecera_LineaResumen2.Location = new Point(obj_CTU_P_FacturaCabecera_LineaResumen2.Location.X, obj_CTU_P_FacturaCabecera_LineaResumen2.Location.Y - 80);
                                        }

                                    }
                                }
                                else
                                {
                                    // If the supplier's tax header has no tax lines, every found
                                    // summary line is removed this way.
                                    obj_CTU_P_FacturaCabecera_LineaResumen.Dispose();

                                    this.g_Array_ListadoLineas_Resumen.Remove(int_ValorLinea);

                                    // Reordeno los controles que tenía abajo debido a que sin las líneas faltan espacios
                                    foreach (int int_Antiguo in this.g_Array_ListadoLineas_Resumen.Where(m => m < int_ValorLinea).ToList())
                                    {
                                        CTU_P_FacturaCabecera_Auxiliar_LineaResumen obj_CTU_P_FacturaCabecera_LineaResumen3 = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_Antiguo.ToString(), false).FirstOrDefault();

                                        obj_CTU_P_FacturaCabecera_LineaResumen3.Location = new Point(obj_CTU_P_FacturaCabecera_LineaResumen3.Location.X, obj_CTU_P_FacturaCabecera_LineaResumen3.Location.Y - 80);
                                    }
                                }
                            }
                        }
                    }
                    
                }
                else
                {
                    // A null supplier means none was found for that id; the not-found message is
                    // returned, and Completed shows it without recalculating.
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_FACTURAS_VALIDACION_NOENCONTRO_PROVEEDOR();
                }
            }
            catch (System.Threading.ThreadAbortException TAe)
            {
                // ThreadAbortException is logged before the result is set; the runtime raises it
                // again after this block, and the finally still stores the result.
                Control_Errores.Errores_Log("", TAe, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Cambio_Proveedor_DoWork");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions get the save-error message without being logged here.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Cambio_Proveedor_DoWork");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            finally
            {
                // Assigned in finally so the Completed handler always reads a model.
                e.Result = mdl_ValorDevuelto;
            }
        }


        private void TareaAsincrona_Cambio_Proveedor_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            // Closing the dialog ends the modal wait in Cambio_Proveedor.
            if (this.g_frm_PE_Esperando != null)
            {
                this.g_frm_PE_Esperando.Close();
                this.g_frm_PE_Esperando = null;
            }

            try
            {

                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        // Shows either the not-found message or the save-error message.
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {

                    // Totals are recalculated before the secondary tree is switched, which uses
                    // the id held by the form's supplier field.
                    this.Calcular_Totales();

                    this.ArbolSecundario_Cambiar_Proveedor(this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Id);

                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Cambio_Proveedor_Completed");
            }
            finally
            {
                // The form is re-enabled whatever the outcome.
                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;
            }
        }

    }
}
