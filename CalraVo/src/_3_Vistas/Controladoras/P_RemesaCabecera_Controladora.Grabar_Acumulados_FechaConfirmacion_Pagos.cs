/*
 * Groups remittance lines by supplier into accumulated payment records and saves them in one
 * transaction, updates payment confirmation dates on a background worker, sets the screen from the
 * remittance's accounting state, and closes the document through an accounting library loaded at
 * run time. Grabar_Acumulados resets shared fields, sorts the lines by supplier and calls
 * Formar_Listado_RemesasAcumulados. That call fills g_lst_COM_RemesasAcumulados and the
 * line-to-record map, using temporary negative ids; each record is then inserted and its lines are
 * pointed at the real id. Actualizar_FechaConfirmacion_Pagos and Cerrar_Documento each start a
 * BackgroundWorker, then block on a modal PE_Esperando dialog. Mostrar_CerradoVolcado reads the
 * header's state and sets button images, Tag values, read-only mode, checkboxes and SEPA button
 * visibility to match it.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo.General;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using static Selsaro_Aplicacion.General.Imagenes;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        // General
        private INTERNO_ValorDevuelto_Modelo Grabar_Acumulados(BackgroundWorker _obj_TareaAsincrona_ParaProgress)
        {
            INTERNO_ValorDevuelto_Modelo res = new INTERNO_ValorDevuelto_Modelo();
            res.TodoCorrecto = true;

            try
            {
                // Shared state is reset so a repeated call cannot mix in groups from an earlier
                // run. The counter restarts at -1 because Formar_Listado_RemesasAcumulados hands
                // out temporary ids -1, -2, -3 and so on.
                g_lst_COM_RemesasAcumulados.Clear();
                g_lng_idRemesaAcumulado = -1;
                g_lst_INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR.Clear();

                // The sort is required: Formar_Listado_RemesasAcumulados opens a new group each
                // time idProveedor changes, so unsorted lines for one supplier would give several
                // records. Sorting the nullable SEPA account descending puts null accounts last
                // within each supplier. idProveedor.Value throws on a line with no supplier, and
                // the outer catch turns that into a failed result.
                var lst_INTERNO_COM_RemesasLinea_Listado_Modelo_ORDENADO = g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.OrderBy(m => m.idProveedor.Value).ThenByDescending(m => m.idCuentaBancariaSEPA_Pago).ToList();
                if (lst_INTERNO_COM_RemesasLinea_Listado_Modelo_ORDENADO != null)
                {
                    // The count guard matters because Formar_Listado_RemesasAcumulados adds a
                    // final record even for empty input, which would carry supplier -1 and amount
                    // 0.
                    if (lst_INTERNO_COM_RemesasLinea_Listado_Modelo_ORDENADO.Count > 0)
                    {
                        Formar_Listado_RemesasAcumulados(lst_INTERNO_COM_RemesasLinea_Listado_Modelo_ORDENADO);
                    }
                }

                if (g_lst_COM_RemesasAcumulados != null)
                {
                    if (g_lst_COM_RemesasAcumulados.Count > 0)
                    {
                        // One scope with no time limit covers every insert, every line update and
                        // the header update, so either all are committed or none are.
                        using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
                        {
                            try
                            {
                                // percentProgress carries counts, not percentages. The calls send
                                // 0 with "3", then the total number of records with "1", then each
                                // 1-based index with "2".
                                _obj_TareaAsincrona_ParaProgress.ReportProgress(0, "3");
                                _obj_TareaAsincrona_ParaProgress.ReportProgress(g_lst_COM_RemesasAcumulados.Count, "1");

                                List<long> lst_COM_RemesasLinea = null;

                                int i_IndiceGuardado = 0;
                                foreach (var mdl_COM_RemesasAcumulados in g_lst_COM_RemesasAcumulados)
                                {
                                    i_IndiceGuardado = i_IndiceGuardado + 1;
                                    _obj_TareaAsincrona_ParaProgress.ReportProgress(i_IndiceGuardado, "2");

                                    // This picks the ids of the lines mapped to the record's
                                    // temporary negative id. It uses mdl_COM_RemesasAcumulados.id
                                    // as built by Formar_Listado_RemesasAcumulados.
                                    lst_COM_RemesasLinea = g_lst_INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR.Where(m => m.IDREMESAACUMULADO_AUXILIAR.Equals(mdl_COM_RemesasAcumulados.id)).Select(m => m.IDREMESALINEA).ToList();

                                    // On success, res.Id carries the id returned by the insert,
                                    // and the next call writes that id onto the grouped lines.
                                    res = g_obj_COM_RemesasAcumulados_Datos.Insertar(mdl_COM_RemesasAcumulados);
                                    if (res.TodoCorrecto)
                                    {
                                        res = g_obj_COM_RemesasLinea_Datos.Actualizar_RemesaAcumulado(lst_COM_RemesasLinea, res.Id);

                                        if (res.TodoCorrecto)
                                        {

                                        }
                                        else
                                        {
                                            // Leaving the loop with res false skips TS.Complete,
                                            // so disposing the scope rolls back the records
                                            // already inserted.
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // This is the same early exit for a failed insert: nothing
                                        // written so far in this scope is kept.
                                        break;
                                    }
                                }

                                if (res.TodoCorrecto)
                                {
                                    // The header is updated only after every record and line
                                    // succeeded. It stores whether the supplier-accumulation
                                    // checkbox on the form is checked.
                                    res = g_obj_COM_RemesasCabecera_Datos.Actualizar_Acumulados(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, g_frm_P_RemesaCabecera.Selsaro_CheckBox_Acumulados_AcumularProveedor.Checked);

                                    if (res.TodoCorrecto)
                                    {
                                        TS.Complete();
                                    }
                                }
                                TS.Dispose();
                            }
                            catch (Selsaro_Aplicacion.General.Control_Errores)
                            {
                                // A Control_Errores exception is turned into the generic
                                // save-error message without being logged here. General exceptions
                                // are logged first.
                                res.TodoCorrecto = false;
                                res.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();

                                TS.Dispose();
                            }
                            catch (System.Exception ex)
                            {
                                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/Grabar_Acumulados");

                                res.TodoCorrecto = false;
                                res.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();

                                TS.Dispose();
                            }
                        }
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // The outer handlers catch failures before or outside the transaction, such as a
                // null supplier during the sort or an int.Parse error while grouping.
                res.TodoCorrecto = false;
                res.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (System.Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/Grabar_Acumulados");

                res.TodoCorrecto = false;
                res.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }

            return res;
        }
        /// <summary>
        /// Walks the sorted lines and builds one record per consecutive run of the same supplier.
        /// Example: lines A1(10,"F1"), A2(5,"F2"), B1(7,"F3") give record -1 for supplier A with
        /// importe 15 and concepto "(F1) (F2) ", and record -2 for supplier B with importe 7. The
        /// map holds (A1,-1), (A2,-1), (B1,-2), and the counter ends at -3.
        /// </summary>
        private void Formar_Listado_RemesasAcumulados(List<INTERNO_COM_RemesasLinea_Listado_Modelo> _lst_INTERNO_COM_RemesasLinea_Listado_Modelo)
        {
            try
            {
                // -1 is the sentinel for "no group open yet", so the first line always opens a
                // group without flushing anything.
                long idProveedor_Anterior = -1;
                // int.Parse throws if the SEPA transfer Codigo is not numeric. The value built
                // here never reaches a record, because the first line always overwrites tipoPago
                // before the first record is built.
                int tipoPago = int.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo);
                int? prioridad = null;
                int? gastos = null;
                bool transferencia_MismoDia = false;
                int? tipoCheque = null;
                int? cruzado = null;
                int? carta = null;
                int? tipoEntrega = null;

                decimal importe = 0;
                long? idCuentaBancaria_SEPA = null;
                string concepto = "";

                foreach (var INTERNO_COM_RemesasLinea_Listado_Modelo in _lst_INTERNO_COM_RemesasLinea_Listado_Modelo)
                {
                    // A change of supplier closes the open group, if there is one, and then opens
                    // a new group from the current line.
                    if (!idProveedor_Anterior.Equals(INTERNO_COM_RemesasLinea_Listado_Modelo.idProveedor.Value))
                    {
                        if (idProveedor_Anterior > -1)
                        {
                            // The record takes the current negative counter as its id, the same
                            // value already stored in the map entries for its lines.
                            g_lst_COM_RemesasAcumulados.Add(new COM_RemesasAcumulados
                            {
                                id = g_lng_idRemesaAcumulado,
                                idCuentaBancariaSEPA_Pago = idCuentaBancaria_SEPA,
                                idProveedor = idProveedor_Anterior,
                                importe = importe,
                                fechaBorrado = null,
                                concepto = LimitarCaracteres(concepto, 140),
                                tipoPago = tipoPago,
                                prioridad = prioridad,
                                gastos = gastos,
                                transferencia_MismoDia = transferencia_MismoDia,
                                tipoCheque = tipoCheque,
                                cruzado = cruzado,
                                carta = carta,
                                tipoEntrega = tipoEntrega
                            });

                            // The decrement gives the next group its own temporary id, and the new
                            // group's map entries use the decremented value.
                            g_lng_idRemesaAcumulado = g_lng_idRemesaAcumulado - 1;

                            // Accumulators are reset here, although the lines that follow
                            // overwrite them straight away from the new group's first line.
                            idCuentaBancaria_SEPA = null;
                            importe = 0;
                            concepto = "";
                        }

                        idProveedor_Anterior = INTERNO_COM_RemesasLinea_Listado_Modelo.idProveedor.Value;
                        importe = INTERNO_COM_RemesasLinea_Listado_Modelo.importe;
                        idCuentaBancaria_SEPA = INTERNO_COM_RemesasLinea_Listado_Modelo.idCuentaBancariaSEPA_Pago;
                        // Each concept is wrapped in parentheses and followed by a space, so a
                        // group's concepts read like "(F1) (F2) " before the 140-character cut.
                        concepto = "(" + INTERNO_COM_RemesasLinea_Listado_Modelo.concepto + ") ";
                        // Payment options from tipoPago to tipoEntrega come only from the first
                        // line of each group. Later lines of the same supplier never change them.
                        tipoPago = INTERNO_COM_RemesasLinea_Listado_Modelo.tipoPago;
                        prioridad = INTERNO_COM_RemesasLinea_Listado_Modelo.prioridad;
                        gastos = INTERNO_COM_RemesasLinea_Listado_Modelo.gastos;
                        transferencia_MismoDia = INTERNO_COM_RemesasLinea_Listado_Modelo.transferencia_MismoDia;
                        tipoCheque = INTERNO_COM_RemesasLinea_Listado_Modelo.tipoCheque;
                        cruzado = INTERNO_COM_RemesasLinea_Listado_Modelo.cruzado;
                        carta = INTERNO_COM_RemesasLinea_Listado_Modelo.carta;
                        tipoEntrega = INTERNO_COM_RemesasLinea_Listado_Modelo.tipoEntrega;

                        // Each line is mapped to its group's temporary id, so Grabar_Acumulados
                        // can later point it at the real id returned by the insert.
                        g_lst_INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR.Add(new INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR(INTERNO_COM_RemesasLinea_Listado_Modelo.id, g_lng_idRemesaAcumulado));
                    }
                    else
                    {
                        // Later lines of the same supplier only add their amount and concept to
                        // the open group.
                        importe = importe + INTERNO_COM_RemesasLinea_Listado_Modelo.importe;
                        concepto = concepto + "(" + INTERNO_COM_RemesasLinea_Listado_Modelo.concepto + ") ";
                        // The account is replaced when none is set yet or when this line's account
                        // is flagged as default. With two default lines, the later one wins.
                        // Example: accounts 5, then default 8, then default 9 end as 9. A default
                        // line with a null account also clears the value.
                        if (!idCuentaBancaria_SEPA.HasValue || (INTERNO_COM_RemesasLinea_Listado_Modelo.CuentaBancaria_PorDefecto.HasValue && INTERNO_COM_RemesasLinea_Listado_Modelo.CuentaBancaria_PorDefecto.Value))
                        {
                            idCuentaBancaria_SEPA = INTERNO_COM_RemesasLinea_Listado_Modelo.idCuentaBancariaSEPA_Pago;
                        }

                        g_lst_INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR.Add(new INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR(INTERNO_COM_RemesasLinea_Listado_Modelo.id, g_lng_idRemesaAcumulado));
                    }
                }

                // The last group is flushed after the loop because no supplier change follows the
                // final line. With empty input this would add a record for supplier -1, which the
                // Count check in Grabar_Acumulados prevents.
                g_lst_COM_RemesasAcumulados.Add(new COM_RemesasAcumulados
                {
                    id = g_lng_idRemesaAcumulado,
                    idCuentaBancariaSEPA_Pago = idCuentaBancaria_SEPA,
                    idProveedor = idProveedor_Anterior,
                    importe = importe,
                    fechaBorrado = null,
                    concepto = LimitarCaracteres(concepto, 140),
                    tipoPago = tipoPago,
                    prioridad = prioridad,
                    gastos = gastos,
                    transferencia_MismoDia = transferencia_MismoDia,
                    tipoCheque = tipoCheque,
                    cruzado = cruzado,
                    carta = carta,
                    tipoEntrega = tipoEntrega
                });

                g_lng_idRemesaAcumulado = g_lng_idRemesaAcumulado - 1;
            }
            catch (Exception)
            {
                // Any exception is rethrown unchanged, so Grabar_Acumulados's outer catch decides
                // the result.
                throw;
            }
        }
        private string LimitarCaracteres(string texto, int maximo)
        {
            // null is returned as is, and shorter text is unchanged. Example:
            // LimitarCaracteres("abcdef", 4) returns "abcd". The length counts UTF-16 chars.
            return texto != null && texto.Length > maximo ? texto.Substring(0, maximo) : texto;
        }
        // General



        // Actualizar_FechaConfirmacion_Pagos
        public void Actualizar_FechaConfirmacion_Pagos(List<long> _lst_id, DateTime? _dtt_FechaConfirmacion)
        {
            // The flag starts true and is lowered only on failure, so callers can read
            // g_bol_GrabarDatos_TerminoCorrectamente after this returns. ShowDialog blocks until
            // the Completed handler closes the wait dialog.
            try
            {
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                // The form stays disabled until the Completed handler or the catch below enables
                // it again.
                g_frm_P_RemesaCabecera.Enabled = false;

                // Mensaje de Esperando
                g_frm_PE_Esperando = new PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // The arguments travel as an object list: index 0 holds the ids and index 1 the
                // date. The DoWork handler casts them in that order, so both places must change
                // together.
                List<object> lst_Datos = new List<object>();
                lst_Datos.Add(_lst_id);
                lst_Datos.Add(_dtt_FechaConfirmacion);

                // Tarea Asíncrona
                g_TareaAsincrona_Actualizar_FechaConfirmacion_Pagos = new BackgroundWorker();
                g_TareaAsincrona_Actualizar_FechaConfirmacion_Pagos.DoWork += TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_DoWork;
                g_TareaAsincrona_Actualizar_FechaConfirmacion_Pagos.RunWorkerCompleted += TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_Completed;
                // The worker starts before ShowDialog, and the dialog's modal loop is what lets
                // RunWorkerCompleted run on the UI thread and close it.
                g_TareaAsincrona_Actualizar_FechaConfirmacion_Pagos.RunWorkerAsync(lst_Datos);

                // Mensaje de Esperando
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (System.Exception ex)
            {
                // On a startup failure, the wait dialog is closed and the form is re-enabled so
                // the screen is not left locked.
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_RemesaCabecera.Enabled = true;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/Actualizar_FechaConfirmacion_Pagos");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Runs on the worker thread. Every exception is turned into a failed result, and finally
        /// always sets e.Result, so the Completed handler can always cast it.
        /// </summary>
        private void TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo res = new INTERNO_ValorDevuelto_Modelo();
            res.TodoCorrecto = true;

            try
            {
                List<object> lst_Datos = (List<object>)e.Argument;

                List<long> lst_id = (List<long>)lst_Datos[0];
                DateTime? dtt_FechaConfirmacion = (DateTime?)lst_Datos[1];

                // A null date is passed to Actualizar_Confirmacion unchanged.
                res = g_obj_COM_Pagos_Datos.Actualizar_Confirmacion(lst_id, dtt_FechaConfirmacion);
            }
            catch (ThreadAbortException ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_DoWork");
                res.TodoCorrecto = false;
                res.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                res.TodoCorrecto = false;
                res.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (System.Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_DoWork");
                res.TodoCorrecto = false;
                res.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                e.Result = res;
            }
        }
        private void TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog first ends the ShowDialog call in
            // Actualizar_FechaConfirmacion_Pagos, and the form is then enabled again.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_RemesaCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo res = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!res.TodoCorrecto)
                {
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    // An empty message means the failure is recorded in the flag but no message
                    // box is shown.
                    if (res.Mensaje.Trim().Length > 0)
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(res.Mensaje);
                    }
                }
                else
                {
                    // On success, the data is reloaded and the modified flag is cleared, so the
                    // screen does not treat the saved change as pending.
                    RecargarDatos();

                    g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_Completed");
            }
        }
        // Actualizar_FechaConfirmacion_Pagos



        // Cerrar_Abrir_Volcado
        public void Mostrar_CerradoVolcado()
        {
            // The state defaults to open until it is read from the header, and stays open when no
            // header model is loaded.
            g_str_Estado = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

            if (g_lst_CTA_VolcadoCabecera != null)
            {
                // The volcado list is emptied first, so with no header loaded it stays empty
                // instead of keeping an earlier remittance's entries.
                g_lst_CTA_VolcadoCabecera.Clear();
            }

            if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null)
            {
                // The two predefined file ids filter which volcado headers are fetched for this
                // remittance.
                List<long> lst_Prefedinidos = new List<long>();
                lst_Prefedinidos.Add(Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id);
                lst_Prefedinidos.Add(Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESACOMPRA.Id);

                // The accounting library is loaded from a path, and a non-public instance method
                // is found by name. If that name is missing, GetMethod returns null and the Invoke
                // call throws. Errors thrown inside the method come back wrapped in
                // TargetInvocationException.
                Assembly assemblySource = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type type_Remote = assemblySource.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object o_Remote = Activator.CreateInstance(type_Remote);

                MethodInfo mi_Obtener = o_Remote.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.Instance | BindingFlags.NonPublic);
                // The argument order, header id then predefined id list, must match the remote
                // method's parameters.
                object[] parametersArray = new object[] { g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, lst_Prefedinidos };
                g_lst_CTA_VolcadoCabecera = (List<CTA_VolcadoCabecera>)mi_Obtener.Invoke(o_Remote, parametersArray);
            }

            if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null)
            {
                // Obtener_Estado picks one of three branches. The comparison is exact string
                // equality, so any other value falls into the open branch.
                g_str_Estado = g_obj_COM_RemesasCabecera_Datos.Obtener_Estado(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id);

                // Closed: the form is read-only, Cerrar/Abrir shows the lock with Tag "1", Volcado
                // shows the check image with Tag "0", both accounting checkboxes are cleared and
                // the SEPA button is shown.
                if (g_str_Estado.Equals(Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    // Botón Volcado
                    g_frm_P_RemesaCabecera.Selsaro_Button_Volcado.Selsaro_Button_Imagen = G_ENUM_IMAGENES.IMAGEN_BUTTON_COMPROBACION_MAYORDIARIO;
                    // Asignar_Imagen applies the image chosen in the line above. Setting the
                    // property alone is followed by this call in every branch.
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_RemesaCabecera.Selsaro_Button_Volcado);
                    g_frm_P_RemesaCabecera.Selsaro_Button_Volcado.Tag = "0";

                    // Botón Cerrar/Abrir
                    g_frm_P_RemesaCabecera.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = G_ENUM_IMAGENES.IMAGEN_BUTTON_BLOQUEAR;
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_RemesaCabecera.Selsaro_Button_CerrarAbrir);
                    g_frm_P_RemesaCabecera.Selsaro_Button_CerrarAbrir.Tag = "1";

                    // Solo Lectura
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_RemesaCabecera, true);

                    // Checkboxes
                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Pago_Contabilidad.Checked = false;
                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Envio_Contabilidad.Checked = false;

                    // SEPA Button
                    g_frm_P_RemesaCabecera.Selsaro_Button_SEPA_Actualizar.Visible = true;
                }
                else if (g_str_Estado.Equals(Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                {
                    // Botón Cerrar/Abrir
                    g_frm_P_RemesaCabecera.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = G_ENUM_IMAGENES.IMAGEN_BUTTON_BLOQUEAR;
                    // Transferred: like closed, but Volcado shows the transferred image with Tag
                    // "1" and both accounting checkboxes are checked.
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_RemesaCabecera.Selsaro_Button_CerrarAbrir);
                    g_frm_P_RemesaCabecera.Selsaro_Button_CerrarAbrir.Tag = "1";

                    // Botón Volcado
                    g_frm_P_RemesaCabecera.Selsaro_Button_Volcado.Selsaro_Button_Imagen = G_ENUM_IMAGENES.IMAGEN_BUTTON_COMPROBADO_VOLCADO;
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_RemesaCabecera.Selsaro_Button_Volcado);
                    g_frm_P_RemesaCabecera.Selsaro_Button_Volcado.Tag = "1";

                    // Solo Lectura
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_RemesaCabecera, true);

                    // Checkboxes
                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Pago_Contabilidad.Checked = true;
                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Envio_Contabilidad.Checked = true;

                    // SEPA Button
                    g_frm_P_RemesaCabecera.Selsaro_Button_SEPA_Actualizar.Visible = true;
                }
                else
                {
                    // Botón Cerrar/Abrir
                    g_frm_P_RemesaCabecera.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = G_ENUM_IMAGENES.IMAGEN_BUTTON_ABIERTO;
                    // Any other state: Cerrar/Abrir shows the open image with Tag "0", Volcado Tag
                    // "0", the form is editable, the checkboxes are cleared and the SEPA button is
                    // hidden.
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_RemesaCabecera.Selsaro_Button_CerrarAbrir);
                    g_frm_P_RemesaCabecera.Selsaro_Button_CerrarAbrir.Tag = "0";

                    // Botón Volcado
                    g_frm_P_RemesaCabecera.Selsaro_Button_Volcado.Selsaro_Button_Imagen = G_ENUM_IMAGENES.IMAGEN_BUTTON_COMPROBACION_MAYORDIARIO;
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_RemesaCabecera.Selsaro_Button_Volcado);
                    g_frm_P_RemesaCabecera.Selsaro_Button_Volcado.Tag = "0";

                    // Solo Lectura
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_RemesaCabecera, false);

                    // Checkboxes
                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Pago_Contabilidad.Checked = false;
                    g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Envio_Contabilidad.Checked = false;

                    // SEPA Button
                    g_frm_P_RemesaCabecera.Selsaro_Button_SEPA_Actualizar.Visible = false;
                }
            }
        }
        // Cerrar_Abrir_Volcado



        // Cerrar_Documento
        public void Cerrar_Documento() // Aquí es donde comprobaremos todos los datos ante de cerrar el documento.
        {
            // The worker here is a local variable rather than a field. The modal wait dialog
            // blocks until the dialog is closed.
            try
            {
                // Mensaje de Esperando
                g_frm_PE_Esperando = new PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                // Tarea Asíncrona
                BackgroundWorker g_TareaAsincrona_Cerrar_Documento = new BackgroundWorker();
                g_TareaAsincrona_Cerrar_Documento.DoWork += TareaAsincrona_Cerrar_Documento_DoWork;
                g_TareaAsincrona_Cerrar_Documento.RunWorkerCompleted += TareaAsincrona_Cerrar_Documento_Completed;
                g_TareaAsincrona_Cerrar_Documento.RunWorkerAsync();

                // Mensaje de Esperando
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (System.Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/Cerrar_Documento");
            }
        }
        private void TareaAsincrona_Cerrar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // Mensaje starts empty, so a result built here never carries a null message.
            INTERNO_ValorDevuelto_Modelo res = new INTERNO_ValorDevuelto_Modelo();
            res.TodoCorrecto = true;
            res.Mensaje = "";

            // This scope uses the default timeout, unlike the unlimited one in Grabar_Acumulados.
            // Validation and the remote close share it.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // When validation fails, its result is passed through unchanged and the
                    // accounting library is not called.
                    INTERNO_ValorDevuelto_Modelo resGrabar = ValidarDatos_CerrarDocumento();

                    if (resGrabar.TodoCorrecto)
                    {
                        if (Selsaro_Aplicacion.General.Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                        {
                            // With the accounting module active, the arguments are [list holding
                            // the header's predefined id, header id, opcion, null].
                            // idPredefinidoCabecera_Remesa.Value throws if it is null.
                            List<long> c_lst_Prefedinidos = new List<long>();
                            c_lst_Prefedinidos.Add(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.idPredefinidoCabecera_Remesa.Value);

                            List<object> c_lst_parametros = new List<object>();
                            c_lst_parametros.Add(c_lst_Prefedinidos); // Lista predefinidos
                            c_lst_parametros.Add(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id); // Id Cabecera
                            c_lst_parametros.Add(g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.opcion); // Enum OpcionesCerrarVolcarOEstado
                            c_lst_parametros.Add(null); // Lista ids líneas

                            Assembly assemblySource = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                            Type type_Remote = assemblySource.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                            object o_Remote = Activator.CreateInstance(type_Remote);

                            MethodInfo mi_Cerrar = o_Remote.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, BindingFlags.Instance | BindingFlags.NonPublic);
                            object[] parametersArray = c_lst_parametros.ToArray();
                            // The remote close returns the same result model, which decides below
                            // whether the transaction commits.
                            res = (INTERNO_ValorDevuelto_Modelo)mi_Cerrar.Invoke(o_Remote, parametersArray);
                        }
                        else
                        {
                            // With the module inactive, the arguments are [null, -1, opcion, list
                            // holding the header id], in the same four positions as above.
                            List<object> c_lst_parametros = new List<object>();
                            c_lst_parametros.Add(null); // Lista predefinidos
                            c_lst_parametros.Add(-1);
                            c_lst_parametros.Add(g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.opcion); // Enum OpcionesCerrarVolcarOEstado

                            List<long> lst_COM_RemesasLinea = new List<long>();
                            lst_COM_RemesasLinea.Add(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id);
                            c_lst_parametros.Add(lst_COM_RemesasLinea);

                            Assembly assemblySource = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                            Type type_Remote = assemblySource.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                            object o_Remote = Activator.CreateInstance(type_Remote);

                            MethodInfo mi_Cerrar = o_Remote.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, BindingFlags.Instance | BindingFlags.NonPublic);
                            object[] parametersArray = c_lst_parametros.ToArray();
                            res = (INTERNO_ValorDevuelto_Modelo)mi_Cerrar.Invoke(o_Remote, parametersArray);
                        }
                    }
                    else
                    {
                        res = resGrabar;
                    }

                    // Terminar transacción.
                    if (res.TodoCorrecto)
                    {
                        // Commits only when the remote close reported success. Disposing without
                        // Complete rolls back.
                        ts.Complete();
                    }
                    ts.Dispose();
                }
                catch (ThreadAbortException ex)
                {
                    // Each catch disposes the scope without Complete, rolling back, and then sets
                    // the close-document error message.
                    ts.Dispose();
                    Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    res.TodoCorrecto = false;
                    res.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Selsaro_Aplicacion.General.Control_Errores)
                {
                    ts.Dispose();
                    res.TodoCorrecto = false;
                    res.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Exception ex)
                {
                    ts.Dispose();
                    Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    res.TodoCorrecto = false;
                    res.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                finally
                {
                    // The result is set in finally, so the Completed handler always receives a
                    // result model, whichever path ran.
                    e.Result = res;
                }
            }
        }
        // Cerrar_Documento
    }
}
