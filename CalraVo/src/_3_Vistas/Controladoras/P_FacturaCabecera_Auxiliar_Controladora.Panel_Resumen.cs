/*
 * Manages the summary panel of the invoice header screen: it deletes the invoice inside a
 * transaction, rebuilds the summary lines, adds and removes line controls, passes discount changes
 * to them, collects their data for saving and starts the header tax change in the background.
 * Rellenar_Panel_Resumen starts a BackgroundWorker whose DoWork only walks the records, while
 * ProgressChanged builds each line through Crear_Resumen_Linea on the UI thread, and Completed
 * clears g_bol_ModificacionDatosAfectaLineas. Each line control is named
 * "controlusuario_CTU_P_FacturaCabecera_LineaResumen" plus a number taken from the running counter
 * g_int_NumeroLineas_Resumen, and g_Array_ListadoLineas_Resumen keeps the numbers of the lines
 * that exist. The methods here find lines only through that list and that name. The newest line
 * sits at the top of the panel and older ones are pushed down below it.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        /// <summary>
        /// Funcion que se encarga de borrar datos y manejo de transacciones
        /// </summary>
        /// <returns></returns>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            // Starts as success, so this object keeps its message only if Borrar throws; on a
            // normal call it is replaced by the object Borrar returns.
            INTERNO_ValorDevuelto_Modelo n_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            n_mdl_ValorDevuelto.TodoCorrecto = true;
            // With Required, the delete joins an ambient transaction if there is one. If Complete
            // is not reached before the scope is disposed, the delete is rolled back.
            using (TransactionScope scope = new TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                try
                {
                    // With no loaded invoice model, -1 is passed as the id, and the result depends
                    // on how Borrar handles an id that matches no row.
                    n_mdl_ValorDevuelto = g_obj_COM_FacturasCabecera_Datos.Borrar(g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1);

                    if (n_mdl_ValorDevuelto.TodoCorrecto)
                    {
                        scope.Complete();
                    }
                }
                catch (Control_Errores)
                {
                    // A Control_Errores exception is not logged here, while the general Exception
                    // branch below logs before it sets the same message.
                    n_mdl_ValorDevuelto.TodoCorrecto = false;
                    n_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    scope.Dispose();
                }
                catch (Exception ex)
                {
                    // Logs with the method path so the entry can be traced, then returns the same
                    // generic delete error as the branch above.
                    Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/BorrarDatos_Final");
                    n_mdl_ValorDevuelto.TodoCorrecto = false;
                    n_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    scope.Dispose();
                }
                finally
                {
                    scope.Dispose();
                }
            }
            return n_mdl_ValorDevuelto;

        }

        /// <summary>
        /// Esta funcion se encarga de rellenar todo el panel de Resumen dependiendo del IVA y de si hay ya datos almacenados
        /// </summary>
        public void Rellenar_Panel_Resumen(List<COM_FacturasCabecera_Resumen> _lst_COM_FacturasCabecera_Resumen, bool _bol_PrimeraCarga)
        {
            // Any failure while setting up the worker or clearing the panel is logged and
            // swallowed, so the panel may stay empty without any message to the user.
            try
            {
                if (g_TareaAsincrona_Rellenar_Panel_Resumen != null)
                {
                    // Asks a worker that is still running to stop. DoWork checks this flag before
                    // each record, so the old run ends at the next item.
                    g_TareaAsincrona_Rellenar_Panel_Resumen.CancelAsync();
                    while (g_TareaAsincrona_Rellenar_Panel_Resumen.IsBusy)
                    {
                        // The loop runs on the UI thread, so Application.DoEvents lets queued
                        // ProgressChanged and RunWorkerCompleted events run; without them IsBusy
                        // would not become false while the UI thread waits.
                        Application.DoEvents();
                    }
                }
                else
                {
                    // The worker is created and its handlers attached only once, so a second call
                    // does not attach them twice and create duplicate lines.
                    g_TareaAsincrona_Rellenar_Panel_Resumen = new BackgroundWorker();
                    g_TareaAsincrona_Rellenar_Panel_Resumen.DoWork += TareaAsincrona_Rellenar_Panel_Resumen_DoWork;
                    g_TareaAsincrona_Rellenar_Panel_Resumen.ProgressChanged += TareaAsincrona_Rellenar_Panel_Resumen_ProgressChanged;
                    g_TareaAsincrona_Rellenar_Panel_Resumen.RunWorkerCompleted += TareaAsincrona_Rellenar_Panel_Resumen_Completed;
                    g_TareaAsincrona_Rellenar_Panel_Resumen.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_Panel_Resumen.WorkerSupportsCancellation = true;
                }

                // The controls are copied with ToList before any is disposed, because disposing a
                // control removes it from the Controls collection being read.
                foreach (CTU_P_FacturaCabecera_Auxiliar_LineaResumen ctu_Linea in g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.OfType<CTU_P_FacturaCabecera_Auxiliar_LineaResumen>().ToList())
                {
                    ctu_Linea.Dispose();
                }
                // Clears any controls of other types left in the panel after the line controls
                // have been disposed.
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Clear();

                // The argument is a list by position: index 0 is the record list and index 1 is
                // the first load flag, and DoWork casts them in that order.
                List<object> list_Datos = new List<object>();
                list_Datos.Add(_lst_COM_FacturasCabecera_Resumen);
                list_Datos.Add(_bol_PrimeraCarga);
                g_TareaAsincrona_Rellenar_Panel_Resumen.RunWorkerAsync(list_Datos);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/Rellenar_Panel_Resumen");
            }
        }
        /// <summary>
        /// Tarea asincrona a la hora de rellenar el panel de Resumen
        /// </summary>
        private void TareaAsincrona_Rellenar_Panel_Resumen_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread pool thread, so it only walks the records and hands each one back
            // through ReportProgress, where the UI work is done.
            try
            {
                // The two casts depend on the order in which Rellenar_Panel_Resumen built the
                // list; another order would throw InvalidCastException, which sets e.Cancel below.
                List<object> list_Datos = (List<object>)e.Argument;
                List<COM_FacturasCabecera_Resumen> lst_COM_FacturasCabecera_Resumen = (List<COM_FacturasCabecera_Resumen>)list_Datos[0];
                bool _bol_PrimeraCarga = (bool)list_Datos[1];

                // With a null or empty list nothing is reported, the worker finishes at once and
                // the panel stays empty.
                if (lst_COM_FacturasCabecera_Resumen != null && lst_COM_FacturasCabecera_Resumen.Count > 0)
                {
                    // Lines are reported by ascending id. Each new line goes to the top, so the
                    // record with the highest id ends up at the top of the panel.
                    foreach (COM_FacturasCabecera_Resumen mdl_GEN_ImpuestosLineas in lst_COM_FacturasCabecera_Resumen.OrderBy(m=>m.id).ToList())
                    {
                        // Checked before each record so that a new call to Rellenar_Panel_Resumen
                        // can stop this run between two lines.
                        if (((BackgroundWorker)sender).CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // Each report carries its own new list of record and flag, because
                        // ProgressChanged reads it later on the UI thread.
                        List<object> list_Datos2 = new List<object>();
                        list_Datos2.Add(mdl_GEN_ImpuestosLineas);
                        list_Datos2.Add(_bol_PrimeraCarga);
                        ((BackgroundWorker)sender).ReportProgress(2, list_Datos2);
                        // A 1 ms pause after each report gives the UI thread time to handle the
                        // queued progress events.
                        Thread.Sleep(1);
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Every failure only marks the run as cancelled. No error is logged, and the
                // Completed handler does not read e.Cancelled.
                e.Cancel = true;
            }
            catch (Control_Errores)
            {
                e.Cancel = true;
            }
            catch (Exception)
            {
                e.Cancel = true;
            }

        }
        /// <summary>
        /// Tarea asincrona que muestra el progreso de cada registro en pantalla
        /// </summary>
        private void TareaAsincrona_Rellenar_Panel_Resumen_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A BackgroundWorker created on the UI thread raises this event on that thread, so
            // Crear_Resumen_Linea normally runs without needing Invoke.
            try
            {
                List<object> list_Datos = (List<object>)e.UserState;
                COM_FacturasCabecera_Resumen mdl_GEN_ImpuestosLineas = (COM_FacturasCabecera_Resumen)list_Datos[0];
                bool _bol_PrimeraCarga = (bool)list_Datos[1];

                // DoWork never reports a null record, so each report here makes one line that
                // shows that stored record.
                if (mdl_GEN_ImpuestosLineas != null)
                {
                    Crear_Resumen_Linea(mdl_GEN_ImpuestosLineas, _bol_PrimeraCarga);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Cuando acaba la tarea asincrona
        /// </summary>
        private void TareaAsincrona_Rellenar_Panel_Resumen_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs whether the worker finished, was cancelled or failed, because the event
            // arguments are not read.
            g_bol_ModificacionDatosAfectaLineas = false;
        }

        /// <summary>
        /// Funcion que se encarga de crear las lineas de resumen en el panel
        /// </summary>
        /// <param name="_mdl_COM_FacturasCabecera_Resumen"></param>
        /// <param name="_bol_PrimeraCarga"></param>
        public void Crear_Resumen_Linea(COM_FacturasCabecera_Resumen _mdl_COM_FacturasCabecera_Resumen, bool _bol_PrimeraCarga)
        {
            // When called from a worker thread, it runs again on the form's thread through Invoke,
            // which waits for it to finish. An exception inside goes back to that caller.
            if (g_frm_P_FacturaCabecera_Auxiliar.InvokeRequired)
            {
                g_frm_P_FacturaCabecera_Auxiliar.Invoke(new MethodInvoker(delegate { Crear_Resumen_Linea(_mdl_COM_FacturasCabecera_Resumen, _bol_PrimeraCarga); }));
            }
            else
            {
                // Every new line starts at y = 5, the top of the panel, and older lines are moved
                // below it further down.
                int int_Linea_Y = 5;

                List<GEN_ImpuestosTipos> lst_GEN_ImpuestosTipos = null;

                if (g_lst_GEN_ImpuestosLineas != null && g_lst_GEN_ImpuestosLineas.Count > 0)
                {
                    // The tax types in force are taken at the date in the date field, or at the
                    // screen's working date when that field is empty.
                    DateTime dtt_FechaActual = g_frm_P_FacturaCabecera_Auxiliar.P_Base_FechaTrabajo;

                    // The field counts as empty when only spaces and slashes remain after
                    // trimming. If it is partly filled, ParseExact with "dd/MM/yyyy" throws
                    // FormatException.
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "")
                    {
                        dtt_FechaActual = DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }
                    // Keeps tax lines whose range covers the date, where a missing fechaHasta
                    // means no end, and which have a tax type. Only the tax types are kept.
                    lst_GEN_ImpuestosTipos = g_lst_GEN_ImpuestosLineas.Where(m => m.fechaDesde <= dtt_FechaActual &&
                                                                                  (m.fechaHasta.HasValue == false || m.fechaHasta.Value >= dtt_FechaActual) &&
                                                                                  m.GEN_ImpuestosTipos != null).Select(m => m.GEN_ImpuestosTipos).ToList();
                }

                // A call normally adds one line. A call that is not the first load and finds no
                // line yet adds one line for each tax type in force, for example 3 tax types give
                // 3 lines.
                int int_NumeroLineas_Crear = 1;
                if (_bol_PrimeraCarga == false && (g_Array_ListadoLineas_Resumen == null || g_Array_ListadoLineas_Resumen.Count == 0))
                {
                    //Si no hay lineas creadas, crearemos el numero de lineas que contengan los impuestos que esten disponibles actualmente
                    if (lst_GEN_ImpuestosTipos != null && lst_GEN_ImpuestosTipos.Count > 0)
                    {
                        int_NumeroLineas_Crear = lst_GEN_ImpuestosTipos.Count;
                    }
                }

                g_int_NumeroLineas_Resumen += int_NumeroLineas_Crear;

                CTU_P_FacturaCabecera_Auxiliar_LineaResumen ch_Primero = null;
                for (int int_Contador = g_int_NumeroLineas_Resumen; int_Contador > g_int_NumeroLineas_Resumen - int_NumeroLineas_Crear; int_Contador--)
                {
                    GEN_ImpuestosTipos mdl_GEN_ImpuestosTipos = null;
                    // A tax type is picked only for an empty new line. A line that shows a stored
                    // record gets a null tax type here.
                    if (_mdl_COM_FacturasCabecera_Resumen == null)
                    {
                        if (lst_GEN_ImpuestosTipos != null && lst_GEN_ImpuestosTipos.Count > 0)
                        {
                            List<string> lst_string_CodigosImpuestosTipos = new List<string>();
                            /*Obtenemos el ultimo codigo en base a todas las lineas que hay ya creadas*/
                            string str_ImpuestoTipo_UltimoCodigo = "";

                            // Reads the tax codes of all lines already listed, including lines
                            // made in earlier passes of this loop, because each new line is added
                            // to g_Array_ListadoLineas_Resumen before the next pass.
                            if (g_Array_ListadoLineas_Resumen != null && g_Array_ListadoLineas_Resumen.Count > 0)
                            {
                                CTU_P_FacturaCabecera_Auxiliar_LineaResumen ctu = null;
                                foreach (int int_linea in g_Array_ListadoLineas_Resumen)
                                {
                                    ctu = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_linea.ToString(), true).FirstOrDefault();

                                    if (ctu != null)
                                    {
                                        string str_Codigo = ctu.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo_Codigo;
                                        if (str_Codigo.Trim().Length > 0)
                                        {
                                            lst_string_CodigosImpuestosTipos.Add(str_Codigo);
                                        }
                                    }
                                }
                            }

                            // The highest code in use is found by numeric value when all codes are
                            // numeric, so "10" beats "9". Otherwise the default string order is
                            // used.
                            if (lst_string_CodigosImpuestosTipos != null && lst_string_CodigosImpuestosTipos.Count > 0)
                            {
                                bool bol_EsNumerico_Todos_CodigosLineas = true;
                                foreach (string str_ImpuestoCodigo in lst_string_CodigosImpuestosTipos)
                                {
                                    if (Funciones.IsNumeric(str_ImpuestoCodigo) == false)
                                    {
                                        bol_EsNumerico_Todos_CodigosLineas = false;
                                        break;
                                    }
                                }

                                if (bol_EsNumerico_Todos_CodigosLineas)
                                {
                                    //Si el codigo es numerico, buscaremos el registro con el codigo mayor
                                    long lng_CodigoMayor = lst_string_CodigosImpuestosTipos.Select(m => long.Parse(m)).OrderByDescending(m => m).FirstOrDefault();
                                    str_ImpuestoTipo_UltimoCodigo = lng_CodigoMayor.ToString();
                                }
                                else
                                {
                                    str_ImpuestoTipo_UltimoCodigo = lst_string_CodigosImpuestosTipos.OrderByDescending(m => m).FirstOrDefault();
                                }
                            }

                            // The next tax type is picked by whether the codes of the tax types in
                            // force, not the codes in use, are all numeric.
                            bool bol_EsNumerico_Todos_Codigos = true;
                            foreach (GEN_ImpuestosTipos mdl_GEN_ImpuestosTipos_Aux in lst_GEN_ImpuestosTipos)
                            {
                                if (Funciones.IsNumeric(mdl_GEN_ImpuestosTipos_Aux.codigo) == false)
                                { 
                                    bol_EsNumerico_Todos_Codigos = false;
                                    break;
                                }
                            }

                            if (bol_EsNumerico_Todos_Codigos)
                            {
                                //Si el codigo es numerico, buscaremos el registro siguiente al maximo actual, o si no hay máximo mostraremos el siguiente numerico point
                                List<GEN_ImpuestosTipos> lst_GEN_ImpuestosTipos_Aux = lst_GEN_ImpuestosTipos.Where(m => str_ImpuestoTipo_UltimoCodigo.Trim().Length > 0 ? long.Parse(m.codigo) > long.Parse(str_ImpuestoTipo_UltimoCodigo) : true).ToList();
                                if (lst_GEN_ImpuestosTipos_Aux != null && lst_GEN_ImpuestosTipos_Aux.Count > 0)
                                {
                                    mdl_GEN_ImpuestosTipos = lst_GEN_ImpuestosTipos_Aux.OrderBy(m => long.Parse(m.codigo)).FirstOrDefault();
                                }
                            }
                            else
                            {
                                // For text codes the sorted list is walked: with no code in use
                                // the first entry is taken, otherwise the entry right after the
                                // one that equals the highest code in use. If there is no match or
                                // nothing after it, no tax type is picked.
                                List<GEN_ImpuestosTipos> lst_GEN_ImpuestosTipos_Aux_Ordenado = lst_GEN_ImpuestosTipos.OrderBy(m => m.codigo).ToList();
                                bool bol_MarcadorPrimeraLinea = false;
                                foreach (GEN_ImpuestosTipos mdl_GEN_ImpuestosTipos_Aux_Ordenado in lst_GEN_ImpuestosTipos_Aux_Ordenado)
                                {
                                    //Si el codigo no es numerico, buscaremos el valor alfabeticamente siguiente al máximo en cadenas
                                    if (str_ImpuestoTipo_UltimoCodigo.Trim().Length == 0)
                                    {
                                        mdl_GEN_ImpuestosTipos = mdl_GEN_ImpuestosTipos_Aux_Ordenado;
                                        break;
                                    }
                                    else if (bol_MarcadorPrimeraLinea == false && mdl_GEN_ImpuestosTipos_Aux_Ordenado.codigo == str_ImpuestoTipo_UltimoCodigo)
                                    {
                                        bol_MarcadorPrimeraLinea = true;
                                    }
                                    else if (bol_MarcadorPrimeraLinea == true)
                                    {
                                        mdl_GEN_ImpuestosTipos = mdl_GEN_ImpuestosTipos_Aux_Ordenado;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // The default width keeps the 712 to 718 ratio of the panel's width with
                    // integer division, for example panel width 359 gives 356. When a line already
                    // exists its width is copied instead.
                    int int_LineaResumen_Ancho = (712 * g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Width) / 718;
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls != null &&
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Count > 0 &&
                        g_Array_ListadoLineas_Resumen.Count > 0)
                    {
                        Control ctrl = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + g_Array_ListadoLineas_Resumen[0], false).FirstOrDefault();

                        if (ctrl != null)
                        {
                            int_LineaResumen_Ancho = ctrl.Width;
                        }
                    }

                    // A blank box counts as zero. Text that Convert.ToDecimal cannot read with the
                    // current culture throws, and no line is created.
                    decimal dcm_dtoProntoPago = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago.Text.Trim()) : decimal.Zero;
                    decimal dcm_dtoFinalFactura = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim()) : decimal.Zero;

                    // Without an invoice model the line opens in the state
                    // Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, and a supplier surcharge flag
                    // that is not set counts as false.
                    CTU_P_FacturaCabecera_Auxiliar_LineaResumen CTU_P_FacturaCabecera_LineaResumen = new CTU_P_FacturaCabecera_Auxiliar_LineaResumen(
                                                                            g_frm_P_FacturaCabecera_Auxiliar,
                                                                            int_Contador,
                                                                            _mdl_COM_FacturasCabecera_Resumen,
                                                                            g_lst_GEN_ImpuestosLineas,
                                                                            g_mdl_GEN_Retenciones,
                                                                            dcm_dtoProntoPago,
                                                                            dcm_dtoFinalFactura,
                                                                            mdl_GEN_ImpuestosTipos,
                                                                            g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.estado : Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO,
                                                                            g_bol_AplicarRecargo_SegunProveedor.HasValue ? g_bol_AplicarRecargo_SegunProveedor.Value : false);

                    // This name with the line number is the only key that the delete, discount and
                    // save methods use to find the control again.
                    CTU_P_FacturaCabecera_LineaResumen.Name = "controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_Contador.ToString();
                    CTU_P_FacturaCabecera_LineaResumen.Size = new Size(int_LineaResumen_Ancho, 75);
                    CTU_P_FacturaCabecera_LineaResumen.Location = new Point(5, int_Linea_Y);
                    CTU_P_FacturaCabecera_LineaResumen.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
                    // The delete event carries the line number, which the handler below uses to
                    // find the control and remove that number from the list.
                    CTU_P_FacturaCabecera_LineaResumen.Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click += new EventHandler<INTERNO_EventArgs>(Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click);
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Add(CTU_P_FacturaCabecera_LineaResumen);
                    // Registering the number here keeps g_Array_ListadoLineas_Resumen in step with
                    // the controls in the panel.
                    g_Array_ListadoLineas_Resumen.Add(int_Contador);

                    if (int_NumeroLineas_Crear > 1)
                    {
                        //Si hay mas de unalinea a crear, la siguiente linea se empezara en X veces el alto, no hace falta un count menos uno ya que el siguiente if esta más abajo y no funcionaria
                        int_Linea_Y += CTU_P_FacturaCabecera_LineaResumen.Height + 5;
                    }
                    else
                    {
                        int_Linea_Y = CTU_P_FacturaCabecera_LineaResumen.Location.Y + CTU_P_FacturaCabecera_LineaResumen.Height + 5;

                        foreach (int int_linea in g_Array_ListadoLineas_Resumen.Where(m => m < int_Contador).OrderByDescending(m => m).ToList())
                        {
                            CTU_P_FacturaCabecera_Auxiliar_LineaResumen _CTU_P_FacturaCabecera_LineaResumen_Aux = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_linea.ToString(), false).FirstOrDefault();
                            if (_CTU_P_FacturaCabecera_LineaResumen_Aux != null)
                            {
                                _CTU_P_FacturaCabecera_LineaResumen_Aux.Location = new Point(_CTU_P_FacturaCabecera_LineaResumen_Aux.Location.X, int_Linea_Y);
                                int_Linea_Y = _CTU_P_FacturaCabecera_LineaResumen_Aux.Location.Y + _CTU_P_FacturaCabecera_LineaResumen_Aux.Height + 5;
                            }
                        }
                    }

                    // The first line made in this call has the highest number and sits at the top,
                    // so it receives the focus.
                    if (ch_Primero == null)
                    {
                        ch_Primero = CTU_P_FacturaCabecera_LineaResumen;
                    }
                }

                if (ch_Primero != null)
                {
                    ch_Primero.PonerFoco();
                }
            }
        }
        /// <summary>
        /// Este evento se ejectura cuando el usuario quiere borrar una linea
        /// </summary>
        private void Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click(object sender, INTERNO_EventArgs e)
        {
            try
            {
                // Marks the screen as changed before anything else, so the change is recorded even
                // if the rest of the handler fails.
                g_frm_P_FacturaCabecera_Auxiliar.P_Base_SeModificoDatosPantalla = true;
                int int_Posicion = 0;

                CTU_P_FacturaCabecera_Auxiliar_LineaResumen ctu_P_Auxiliar_LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + e.NumeroObjeto.ToString(), false).FirstOrDefault();
                if (ctu_P_Auxiliar_LineaResumen != null)
                {
                    // The y position is kept before Dispose, which also removes the control from
                    // the panel.
                    int_Posicion = (int)ctu_P_Auxiliar_LineaResumen.Location.Y;

                    ctu_P_Auxiliar_LineaResumen.Dispose();
                }

                // The number is removed even if no control was found, so the list does not keep a
                // line that no longer exists.
                g_Array_ListadoLineas_Resumen.Remove(e.NumeroObjeto);

                CTU_P_FacturaCabecera_Auxiliar_LineaResumen ctu_P_Auxiliar_LineaResumen_Aux;
                // Lines with a lower number sit below the deleted one. Each one lower in the panel
                // moves up 80 pixels, which is the height of 75 plus the gap of 5 used when lines
                // are created.
                foreach (int int_Contador in g_Array_ListadoLineas_Resumen.Where(m => m < e.NumeroObjeto).ToList())
                {
                    ctu_P_Auxiliar_LineaResumen_Aux = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_Contador.ToString(), false).FirstOrDefault();

                    if (ctu_P_Auxiliar_LineaResumen_Aux != null)
                    {
                        if (ctu_P_Auxiliar_LineaResumen_Aux.Location.Y > int_Posicion)
                        {
                            ctu_P_Auxiliar_LineaResumen_Aux.Location = new Point(ctu_P_Auxiliar_LineaResumen_Aux.Location.X, ctu_P_Auxiliar_LineaResumen_Aux.Location.Y - 80);
                        }
                    }
                }

                // Totals are calculated again because the deleted line no longer adds to them.
                Calcular_Totales();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click");
            }
        }

        /// <summary>
        /// Este método servirá para actualizar el valor del descuento final factura en los diferentes grupos de resumen
        /// </summary>
        /// <param name="_dcm_DescuentoFinalFactura_Porcentaje"></param>
        public void LineaResumen_Actualizar_DescuentoFinalFactura(decimal _dcm_DescuentoFinalFactura_Porcentaje)
        {
            // Passes the new percentage to each listed line. A number whose control cannot be
            // found is skipped.
            CTU_P_FacturaCabecera_Auxiliar_LineaResumen ctu_P_Auxiliar_LineaResumen = null;
            foreach (int int_linea in g_Array_ListadoLineas_Resumen)
            {
                ctu_P_Auxiliar_LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_linea.ToString(), true).FirstOrDefault();

                if (ctu_P_Auxiliar_LineaResumen != null)
                {
                    ctu_P_Auxiliar_LineaResumen.Actualizar_Descuento_FinalFactura(_dcm_DescuentoFinalFactura_Porcentaje);
                }
            }
        }
        /// <summary>
        /// Este método servirá para actualizar el valor del descuento pronto pago en los diferentes grupos de resumen
        /// </summary>
        /// <param name="_dcm_DescuentoProntoPago_Porcentaje"></param>
        public void LineaResumen_Actualizar_DescuentoProntoPago(decimal _dcm_DescuentoProntoPago_Porcentaje)
        {
            // Works like the final invoice discount method above, but for the early payment
            // percentage.
            CTU_P_FacturaCabecera_Auxiliar_LineaResumen ctu_P_Auxiliar_LineaResumen = null;
            foreach (int int_linea in g_Array_ListadoLineas_Resumen)
            {
                ctu_P_Auxiliar_LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_linea.ToString(), true).FirstOrDefault();

                if (ctu_P_Auxiliar_LineaResumen != null)
                {
                    ctu_P_Auxiliar_LineaResumen.Actualizar_Descuento_ProntoPago(_dcm_DescuentoProntoPago_Porcentaje);
                }
            }
        }

        /// <summary>
        /// Builds the summary records to save for the given invoice id, in the order the lines
        /// appear in g_Array_ListadoLineas_Resumen.
        /// </summary>
        private List<COM_FacturasCabecera_Resumen> Obtener_LineasResumen_Panel(long _lng_idFacuraCabecera)
        {
            List<COM_FacturasCabecera_Resumen> _lst_COM_FacturasCabecera_Resumen = new List<COM_FacturasCabecera_Resumen>();

            CTU_P_FacturaCabecera_Auxiliar_LineaResumen ctu_P_Auxiliar_LineaResumen = null;
            foreach (int int_linea in g_Array_ListadoLineas_Resumen)
            {
                ctu_P_Auxiliar_LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + int_linea.ToString(), true).FirstOrDefault();

                // A line whose gross, tax, surcharge and withholding are all zero is left out, so
                // an empty panel gives an empty list and not a null.
                if (ctu_P_Auxiliar_LineaResumen != null)
                {
                    //Para que se grabe la linea, debe aunque sea tener datos en bruto o en impuesto. Si no tiene nada, quiere decir que no se ha rellenado el panel
                    if (ctu_P_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto != decimal.Zero ||
                        ctu_P_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Impuesto_Valor != decimal.Zero ||
                        ctu_P_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Recargo_Valor != decimal.Zero ||
                        ctu_P_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Retencion_Valor != decimal.Zero)
                    {
                        _lst_COM_FacturasCabecera_Resumen.Add(ctu_P_Auxiliar_LineaResumen.Obtener_Datos_A_Grabar(_lng_idFacuraCabecera));
                    }
                }
            }

            return _lst_COM_FacturasCabecera_Resumen;
        }

        /// <summary>
        /// Runs the header tax change in a background worker while a modal waiting dialog blocks
        /// the form.
        /// </summary>
        public void Cambio_ImpuestoCabecera(long _lng_idImpuestoCabecea)
        {
            try
            {
                // The form stays disabled while the worker runs. In this method only the catch
                // block enables it again.
                g_frm_P_FacturaCabecera_Auxiliar.Enabled = false;
                // Waits for an earlier run to finish and pumps messages on the UI thread while
                // waiting. This worker cannot be cancelled, so the wait can only end when that run
                // is done.
                if (g_obj_TareaAsincrona_Cambio_ImpuestoCabecera != null)
                {
                    while (g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.IsBusy) Application.DoEvents();
                }
                else
                {
                    // Created and wired only once. Progress is not reported, so only DoWork and
                    // RunWorkerCompleted take part.
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.DoWork += TareaAsincrona_Cambio_ImpuestoCabecera_DoWork;
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.RunWorkerCompleted += TareaAsincrona_Cambio_ImpuestoCabecera_Completed;
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.WorkerReportsProgress = false;
                }

                g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.RunWorkerAsync(_lng_idImpuestoCabecea);

                // The dialog opens after the worker has started. ShowDialog runs its own message
                // loop and returns only when g_frm_PE_Esperando is closed.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                g_frm_PE_Esperando.ShowDialog();
            }
            catch(Exception ex)
            {
                // On failure the waiting dialog is closed and cleared, and the form is enabled
                // again before the error is logged.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/Cambio_ImpuestoCabecera");
            }
        }

    }
}
