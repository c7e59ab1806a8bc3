/*
 * Builds, lays out, updates and reads back the summary line controls inside the form's
 * ResumenLineas panel, and reacts to changes of the invoice's tax scheme and retention type. Each
 * line control is named with a fixed prefix plus a running number from g_int_NumeroLineas_Resumen,
 * and g_Array_ListadoLineas_Resumen holds the numbers of the lines still shown. Every method finds
 * a line by rebuilding that name and searching the panel. New lines go at the top and older ones
 * stack below in 80-pixel steps, so removing a line shifts the lower ones up by 80. Tax scheme and
 * retention changes each run through a reused BackgroundWorker that disables the form and shows a
 * modal wait form; on completion it closes the wait form, recalculates totals on success and
 * re-enables the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_2_Controladora
    {
        #region FUNCIONES USUARIO
        /// <summary>
        /// Adds one summary line for the given model to the panel. When called from a thread other
        /// than the form's, it re-calls itself through Invoke so the control is created and added
        /// on the form's thread.
        /// </summary>
        public void Crear_Resumen_Linea(COM_FacturasCabecera_Resumen _mdl_COM_FacturasCabecera_Resumen)
        {
            if (g_frm_P_FacturaCabecera_Auxiliar_2.InvokeRequired)
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.Invoke(new MethodInvoker(delegate
                {
                    Crear_Resumen_Linea(_mdl_COM_FacturasCabecera_Resumen);
                }));
            }
            else
            {
                // The counter only grows, even after deletes, so every line gets a fresh number
                // and control name; a deleted number is not reused.
                g_int_NumeroLineas_Resumen = g_int_NumeroLineas_Resumen + 1;

                // The default width is 712/718 of the panel width, using integer division. For
                // example, a 718-pixel panel gives 712 and a 1436-pixel panel gives 1424.
                int int_Width_ControlUsuarioLineaResumen = (712 * g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Width) / 718;
                // When lines already exist, the width of the first listed line is used instead,
                // since right anchoring keeps that line matched to the panel's current size.
                if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls != null && g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Count > 0 && g_Array_ListadoLineas_Resumen.Count > 0)
                {
                    Control obj_TMP_controlUsuario = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + g_Array_ListadoLineas_Resumen[0].ToString(), false).FirstOrDefault();
                    if (obj_TMP_controlUsuario != null)
                    {
                        int_Width_ControlUsuarioLineaResumen = obj_TMP_controlUsuario.Width;
                    }
                }

                // An empty discount box counts as 0; otherwise the trimmed text goes through
                // Convert.ToDecimal with the current culture. Both discounts are passed to the new
                // line so it starts with the header's values.
                decimal dcm_TMP_DescuentoProntoPago = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago.Text.Trim()) : 0;
                decimal dcm_TMP_DescuentoFinalFactura = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim()) : 0;

                // Without a loaded invoice model, the line is created in the open accounting
                // state, and a null surcharge flag counts as false.
                CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen obj_ControlUsuario = new CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen(g_frm_P_FacturaCabecera_Auxiliar_2, g_int_NumeroLineas_Resumen, _mdl_COM_FacturasCabecera_Resumen,
                    g_lst_GEN_ImpuestosLineas, g_mdl_GEN_Retenciones,
                    dcm_TMP_DescuentoProntoPago, dcm_TMP_DescuentoFinalFactura,
                    null,
                    g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.estado : Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, 
                    g_bol_AplicarRecargo_SegunProveedor.HasValue ? g_bol_AplicarRecargo_SegunProveedor.Value : false);
                // This name is the key every other method uses to find the line again, so the
                // prefix must stay identical everywhere it is built.
                obj_ControlUsuario.Name = "controlusuario_CTU_P_FacturaCabecera_LineaResumen" + g_int_NumeroLineas_Resumen.ToString();
                // A height of 75 plus the 5-pixel gap gives the 80-pixel step used when lines are
                // removed.
                obj_ControlUsuario.Size = new System.Drawing.Size(int_Width_ControlUsuarioLineaResumen, 75);
                obj_ControlUsuario.Location = new System.Drawing.Point(5, 5);
                obj_ControlUsuario.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                // Delete clicks on the line are routed back to this controller, which removes the
                // line and recalculates totals.
                obj_ControlUsuario.Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click += Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click;
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Add(obj_ControlUsuario);
                // The number is recorded only after the control is in the panel, so the list and
                // the panel's controls stay in step.
                g_Array_ListadoLineas_Resumen.Add(g_int_NumeroLineas_Resumen);

                int y = obj_ControlUsuario.Location.Y + obj_ControlUsuario.Height + 5;
                foreach (int int_ValorLinea in g_Array_ListadoLineas_Resumen.Where(m => m < g_int_NumeroLineas_Resumen).OrderByDescending(m => m).ToList())
                {
                    CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen obj_TMP_ControlUsuario = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_ValorLinea.ToString(), false).FirstOrDefault();
                    if (obj_TMP_ControlUsuario != null)
                    {
                        obj_TMP_ControlUsuario.Location = new System.Drawing.Point(obj_TMP_ControlUsuario.Location.X, y);
                        y = obj_TMP_ControlUsuario.Location.Y + obj_TMP_ControlUsuario.Height + 5;
                    }
                }
                obj_ControlUsuario.PonerFoco();
            }
        }
        /// <summary>
        /// Removes the summary line whose number arrives in e.NumeroObjeto, closes the gap it
        /// leaves and recalculates the invoice totals. Errors are logged, not thrown.
        /// </summary>
        private void Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click(object sender, INTERNO_EventArgs e)
        {
            try
            {
                // Any delete marks the form's data as changed.
                g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_SeModificoDatosPantalla = true;
                int int_Y_Borrado = 0;
                CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen obj_TMP_ControlUsuario = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + e.NumeroObjeto.ToString(), false).FirstOrDefault();
                if (obj_TMP_ControlUsuario != null)
                {
                    // The removed line's Y is kept so that only the lines below it move up.
                    int_Y_Borrado = obj_TMP_ControlUsuario.Location.Y;
                    // Disposing the control also takes it out of the panel's Controls.
                    obj_TMP_ControlUsuario.Dispose();
                }
                g_Array_ListadoLineas_Resumen.Remove(e.NumeroObjeto);

                // Lower numbers are older lines, which sit below newer ones. Each of them lying
                // below the removed line moves up 80. For example, with 4, 3, 2, 1 at 5, 85, 165,
                // 245, deleting 3 moves 2 to 85 and 1 to 165.
                foreach (int ee in g_Array_ListadoLineas_Resumen.Where(m => m < e.NumeroObjeto).ToList())
                {
                    CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen obj_TMP_ControlUsuario1 = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + ee.ToString(), false).FirstOrDefault();
                    if (obj_TMP_ControlUsuario1 != null && obj_TMP_ControlUsuario1.Location.Y > int_Y_Borrado)
                    {
                        obj_TMP_ControlUsuario1.Location = new System.Drawing.Point(obj_TMP_ControlUsuario1.Location.X, obj_TMP_ControlUsuario1.Location.Y - 80);
                    }
                }

                // Totals are recomputed after the line is gone so that its amounts drop out.
                Calcular_Totales();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click");
            }
        }
        /// <summary>
        /// Passes the new final-invoice discount percentage to every listed line. Find also
        /// searches nested controls, and a number whose control is not found is skipped.
        /// </summary>
        public void LineaResumen_Actualizar_DescuentoFinalFactura(decimal _dcm_DescuentoFinalFactura_Porcentaje)
        {
            CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen obj_TMP_ControlUsuario = null;
            foreach (int int_LineasResumen in g_Array_ListadoLineas_Resumen)
            {
                obj_TMP_ControlUsuario = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_LineasResumen.ToString(), true).FirstOrDefault();
                if (obj_TMP_ControlUsuario != null)
                {
                    obj_TMP_ControlUsuario.Actualizar_Descuento_FinalFactura(_dcm_DescuentoFinalFactura_Porcentaje);
                }
            }
        }
        /// <summary>
        /// Works like the final-invoice discount update, but for the prompt-payment discount
        /// percentage.
        /// </summary>
        public void LineaResumen_Actualizar_DescuentoProntoPago(decimal _dcm_DescuentoProntoPago_Porcentaje)
        {
            CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen obj_TMP_ControlUsuario = null;
            foreach (int int_LineasResumen in g_Array_ListadoLineas_Resumen)
            {
                obj_TMP_ControlUsuario = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_LineasResumen.ToString(), true).FirstOrDefault();
                if (obj_TMP_ControlUsuario != null)
                {
                    obj_TMP_ControlUsuario.Actualizar_Descuento_ProntoPago(_dcm_DescuentoProntoPago_Porcentaje);
                }
            }
        }
        /// <summary>
        /// Collects the data to save from each summary line in the order of
        /// g_Array_ListadoLineas_Resumen, which is creation order, stamping each with the given
        /// invoice header id. With no lines, an empty list is returned.
        /// </summary>
        private List<COM_FacturasCabecera_Resumen> Obtener_LineasResumen_Panel(long _lng_idFacuraCabecera)
        {
            List<COM_FacturasCabecera_Resumen> lst_COM_FacturasCabecera_Resumen = new List<COM_FacturasCabecera_Resumen>();
            CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen obj_TMP_ControlUsuario = null;
            foreach (int int_LineasResumen in g_Array_ListadoLineas_Resumen)
            {
                obj_TMP_ControlUsuario = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_LineasResumen.ToString(), true).FirstOrDefault();
                if (obj_TMP_ControlUsuario != null)
                {
                    lst_COM_FacturasCabecera_Resumen.Add(obj_TMP_ControlUsuario.Obtener_Datos_A_Grabar(_lng_idFacuraCabecera));
                }
            }
            return lst_COM_FacturasCabecera_Resumen;
        }
        #endregion

        #region FUNCIONES USUARIO Tarea Asincrona
        /// <summary>
        /// Reloads the tax rates for the new tax scheme through a BackgroundWorker, whose DoWork
        /// re-sends itself to the form's thread. While it runs, a modal wait form is shown. The form
        /// stays disabled until the Completed handler re-enables it.
        /// </summary>
        public void Cambio_ImpuestoCabecera(long _lng_idImpuestoCabecea)
        {
            // The form stays disabled until the Completed handler, or the catch below, re-enables
            // it.
            try
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = false;

                // The worker is created once and reused. If a previous run is still busy, the loop
                // pumps messages until it ends, since RunWorkerAsync on a busy worker throws.
                if (g_obj_TareaAsincrona_Cambio_ImpuestoCabecera != null)
                {
                    while (g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // Handlers are attached only when the worker is created, so reusing it never
                    // subscribes them twice.
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.DoWork += new DoWorkEventHandler(TareaAsincrona_Cambio_ImpuestoCabecera_DoWork);
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cambio_ImpuestoCabecera_Completed);
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.WorkerReportsProgress = false;
                }
                g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.RunWorkerAsync(_lng_idImpuestoCabecea);
                // ShowDialog blocks here until the Completed handler closes the wait form. Its
                // modal message loop is also what lets the Invoke from DoWork run on the form's
                // thread in the meantime.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // On a failure before or during the dialog, the wait form is closed and the form
                // re-enabled so the screen is not left locked.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Cambio_ImpuestoCabecera");
            }
        }
        /// <summary>
        /// Loads the rates of the tax scheme whose id arrives in e.Argument and then rebinds or
        /// removes each summary line. The outcome goes to e.Result as an
        /// INTERNO_ValorDevuelto_Modelo.
        /// </summary>
        private void TareaAsincrona_Cambio_ImpuestoCabecera_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on the worker's thread, but the work below reads, updates, disposes and
            // moves the form's controls, which only the form's thread may touch, so it is re-sent
            // there (as Crear_Resumen_Linea is).
            if (g_frm_P_FacturaCabecera_Auxiliar_2.InvokeRequired)
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.Invoke(new MethodInvoker(delegate { TareaAsincrona_Cambio_ImpuestoCabecera_DoWork(sender, e); }));
                return;
            }
            // The result starts as success and is switched to failure by any catch; the finally
            // hands it to Completed in every case.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            mdl_ValorDevuelto.Objeto = null;
            try
            {
                #region ARGUMENTOS
                // The argument is the long passed to RunWorkerAsync; unboxing requires that exact
                // type.
                long lng_ImpuestoCabecera_Id = (long)e.Argument;
                #endregion

                #region GESTION DATOS
                // Replaces the shared rate list with the rates of the new scheme. Summary lines
                // created later also receive this list.
                g_lst_GEN_ImpuestosLineas = Datos_Generales.GEN_ImpuestosLineas_Obtener_Por_ImpuestoCabecera(lng_ImpuestoCabecera_Id);
                if (g_Array_ListadoLineas_Resumen != null && g_Array_ListadoLineas_Resumen.Count > 0)
                {
                    CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen obj_CTU_P_FacturaCabecera_LineaResumen = null;
                    // The loop runs over a copy because lines may be removed from
                    // g_Array_ListadoLineas_Resumen inside it, which would break enumeration of
                    // the original list.
                    List<int> Array_ListadoLineas_Resumen = new List<int>(g_Array_ListadoLineas_Resumen);
                    // Rate validity is checked at the form's work date unless the invoice date
                    // field holds a value; a mask of only spaces and slashes counts as empty. A
                    // filled field must parse exactly as dd/MM/yyyy, or the general catch marks
                    // the run as failed.
                    DateTime dtt_FechaActual = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_FechaTrabajo;
                    if(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "")
                    {
                        dtt_FechaActual = DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }
                    foreach (int int_ValorLinea in Array_ListadoLineas_Resumen)
                    {
                        obj_CTU_P_FacturaCabecera_LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_ValorLinea.ToString(), true).FirstOrDefault();
                        if (obj_CTU_P_FacturaCabecera_LineaResumen != null)
                        {
                            if (g_lst_GEN_ImpuestosLineas != null && g_lst_GEN_ImpuestosLineas.Count > 0)
                            {
                                // Picks the first rate of the line's tax type that is in force at
                                // that date: fechaDesde is on or before it, and fechaHasta is
                                // either unset or on or after it.
                                GEN_ImpuestosLineas mdl_TMP_GEN_ImpuestosLineas = (from x in g_lst_GEN_ImpuestosLineas
                                                                                   where x.idImpuestoTipo.Equals(obj_CTU_P_FacturaCabecera_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_IdImpuestoTipo)
                                                                                   && x.fechaDesde <= dtt_FechaActual && (!x.fechaHasta.HasValue || x.fechaHasta.Value >= dtt_FechaActual) 
                                                                                   select x).FirstOrDefault();
                                if (mdl_TMP_GEN_ImpuestosLineas != null)
                                {
                                    // The line is rebound to the matching rate of the new scheme
                                    // and also receives the whole rate list.
                                    obj_CTU_P_FacturaCabecera_LineaResumen.Actualizar_CambioImpuestoCabecera(g_lst_GEN_ImpuestosLineas, mdl_TMP_GEN_ImpuestosLineas.id);
                                }
                                else
                                {
                                    // A line whose tax type has no rate in force in the new scheme
                                    // is removed. The lower-numbered lines, which always sit below
                                    // it, move up one 80-pixel step.
                                    obj_CTU_P_FacturaCabecera_LineaResumen.Dispose();
                                    g_Array_ListadoLineas_Resumen.Remove(int_ValorLinea);

                                    foreach (int gaf in g_Array_ListadoLineas_Resumen.Where(m => m < int_ValorLinea).ToList())
                                    {
                                        CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen obj_TMP_ControlUsuario1 = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + gaf.ToString(), false).FirstOrDefault();
                                        obj_TMP_ControlUsuario1.Location = new System.Drawing.Point(obj_TMP_ControlUsuario1.Location.X, obj_TMP_ControlUsuario1.Location.Y - 80);
                                    }
                                }
                            }
                            else
                            {
                                // When the new scheme has no rates at all, every summary line is
                                // removed in the same way.
                                obj_CTU_P_FacturaCabecera_LineaResumen.Dispose();
                                g_Array_ListadoLineas_Resumen.Remove(int_ValorLinea);

                                foreach (int gaf in g_Array_ListadoLineas_Resumen.Where(m => m < int_ValorLinea).ToList())
                                {
                                    CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen obj_TMP_ControlUsuario1 = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + gaf.ToString(), false).FirstOrDefault();
                                    obj_TMP_ControlUsuario1.Location = new System.Drawing.Point(obj_TMP_ControlUsuario1.Location.X, obj_TMP_ControlUsuario1.Location.Y - 80);
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_DoWork");
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception sets the failure result without writing a log entry
                // here, unlike the other two catches.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_DoWork");
            }
            finally
            {
                // Completed reads this value from e.Result, so it is set even when the work
                // failed.
                e.Result = mdl_ValorDevuelto;
            }
        }
        /// <summary>
        /// Runs after DoWork. It closes the wait form, which ends the ShowDialog in
        /// Cambio_ImpuestoCabecera, then either shows the error message or recalculates totals.
        /// </summary>
        private void TareaAsincrona_Cambio_ImpuestoCabecera_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    // A failure with an empty message produces no message at all.
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    // Totals are recalculated only on success, over the lines as they were updated
                    // or removed.
                    Calcular_Totales();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_Completed");
            }
            finally
            {
                // The form is re-enabled whatever the outcome, ending the lock set in
                // Cambio_ImpuestoCabecera.
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;
            }
        }
        /// <summary>
        /// Reloads the retention for a new retention type, following the same pattern as
        /// Cambio_ImpuestoCabecera. It disables the form, waits for or creates its own reusable
        /// worker, runs it with the id and blocks on the modal wait form until Completed closes it.
        /// </summary>
        public void Cambio_RetencionTipo(long _lng_idRetencionTipo)
        {
            try
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = false;

                if (g_obj_TareaAsincrona_Cambio_RetencionTipo != null)
                {
                    while (g_obj_TareaAsincrona_Cambio_RetencionTipo.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_Cambio_RetencionTipo = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_RetencionTipo.DoWork += new DoWorkEventHandler(TareaAsincrona_Cambio_RetencionTipo_DoWork);
                    g_obj_TareaAsincrona_Cambio_RetencionTipo.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cambio_RetencionTipo_Completed);
                    g_obj_TareaAsincrona_Cambio_RetencionTipo.WorkerReportsProgress = false;
                }
                g_obj_TareaAsincrona_Cambio_RetencionTipo.RunWorkerAsync(_lng_idRetencionTipo);
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Cambio_RetencionTipo");
            }
        }
        /// <summary>
        /// Applies the retention of the type in e.Argument to every summary line and reports the
        /// outcome in e.Result.
        /// </summary>
        private void TareaAsincrona_Cambio_RetencionTipo_DoWork(object sender, DoWorkEventArgs e)
        {
            // The form's controls are touched on the form's thread only, as in
            // TareaAsincrona_Cambio_ImpuestoCabecera_DoWork.
            if (g_frm_P_FacturaCabecera_Auxiliar_2.InvokeRequired)
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.Invoke(new MethodInvoker(delegate { TareaAsincrona_Cambio_RetencionTipo_DoWork(sender, e); }));
                return;
            }
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            mdl_ValorDevuelto.Objeto = null;
            try
            {
                #region ARGUMENTOS
                long lng_idRetencionTipo = (long)e.Argument;
                #endregion

                #region GESTION DATOS
                // The retention is cleared first, so when the entry date field is empty every line
                // receives null.
                g_mdl_GEN_Retenciones = null;
                // Unlike the tax scheme change, the retention is looked up at the date in the
                // entry date field (FechaIntroduccion), parsed exactly as dd/MM/yyyy.
                if(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "")
                {
                    g_mdl_GEN_Retenciones = Datos_Generales.GEN_Retenciones_Obtener(lng_idRetencionTipo, DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture));
                }
                if (g_Array_ListadoLineas_Resumen != null && g_Array_ListadoLineas_Resumen.Count > 0)
                {
                    CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen obj_CTU_P_FacturaCabecera_LineaResumen = null;
                    // Lines are only updated here, never removed, so the copy mirrors the tax
                    // scheme loop without being required by it.
                    List<int> Array_ListadoLineas_Resumen = new List<int>(g_Array_ListadoLineas_Resumen);

                    foreach (int int_ValorLinea in Array_ListadoLineas_Resumen)
                    {
                        obj_CTU_P_FacturaCabecera_LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_ValorLinea.ToString(), true).FirstOrDefault();
                        if (obj_CTU_P_FacturaCabecera_LineaResumen != null)
                        {
                            obj_CTU_P_FacturaCabecera_LineaResumen.Actualizar_CambioRetencion(g_mdl_GEN_Retenciones);
                        }
                    }
                }
                #endregion
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Cambio_RetencionTipo_DoWork");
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
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Cambio_RetencionTipo_DoWork");
            }
            finally
            {
                e.Result = mdl_ValorDevuelto;
            }
        }
        /// <summary>
        /// Mirrors the tax scheme Completed handler. It closes the wait form, shows a non-empty
        /// error message on failure or recalculates totals on success, and always re-enables the
        /// form.
        /// </summary>
        private void TareaAsincrona_Cambio_RetencionTipo_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    Calcular_Totales();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Cambio_RetencionTipo_Completed");
            }
            finally
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;
            }
        }
        #endregion
    }
}
