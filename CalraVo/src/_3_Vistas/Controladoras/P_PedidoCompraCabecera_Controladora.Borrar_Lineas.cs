/*
 * Removes purchase order lines, both from the screen's in-memory list and grid and from the
 * database. Borrar_Registro_PedidoCompraLinea drops the given ids and their child lines (those
 * whose idPedidoCompraLinea_Padre is one of those ids) from
 * g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo and from the grid, then adjusts the
 * counters, the progress bar, the amounts and the key listing.
 * Borrar_Registro_PedidoCompraLinea_EnBaseDatos asks for confirmation, disables the form and
 * starts a BackgroundWorker. It then shows a modal waiting dialog until the worker's Completed
 * handler closes it. The DoWork handler does every database delete inside one TransactionScope and
 * commits only if each step succeeds. Completed then hands the deleted ids back to the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

using Selsaro_Formularios;

using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using System.Transactions;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Controladora
    {
        #region "Metodos que interactuan con la capa de datos."
        #region "Posible Borrado"
        /// <summary>
        /// Removes lines only from memory and the grid, not from the database. Ids that are not in
        /// the list are ignored.
        /// </summary>
        public void Borrar_Registro_PedidoCompraLinea(List<long> _lst_idPedidoCompraLinea)
        {
            try {
                // If the list is null or empty the whole removal block is skipped, but the
                // delegation selector and modified flag below are still updated.
                if (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null &&
                    g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0) {
                    // Matching is done on the model list first so the removed entries can be
                    // counted afterwards for the counters.
                    List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> lst_PedidoCompraLinea_ABorrar =
                        g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => _lst_idPedidoCompraLinea.Contains(m.id)).ToList();

                    if (lst_PedidoCompraLinea_ABorrar != null && lst_PedidoCompraLinea_ABorrar.Count > 0) {
                        foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo PedidoCompraLinea_ABorrar in lst_PedidoCompraLinea_ABorrar) {
                            g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Remove(PedidoCompraLinea_ABorrar);
                        }

                        // Grid rows are matched by parsing the "id" cell, so every row must have a
                        // non-null id value that parses as Int64.
                        List<DataGridViewRow> lst_Filas_ABorrar = g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => _lst_idPedidoCompraLinea.Contains(Int64.Parse(r.Cells["id"].Value.ToString()))).ToList();
                        if (lst_Filas_ABorrar != null && lst_Filas_ABorrar.Count > 0) {
                            foreach (DataGridViewRow Fila_ABorrar in lst_Filas_ABorrar) {
                                g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Remove(Fila_ABorrar);
                            }
                        }

                        // Counters drop by the number of model entries removed, not by the number
                        // of grid rows. For example, with both counters at 10 and 2 lines removed,
                        // both become 8 and the progress bar shows 8 of 8.
                        g_int_TotalRegistros_PedidoCompraLinea = g_int_TotalRegistros_PedidoCompraLinea - lst_PedidoCompraLinea_ABorrar.Count();
                        g_int_TotalRegistrosInsertados_PedidoCompraLinea = g_int_TotalRegistrosInsertados_PedidoCompraLinea - lst_PedidoCompraLinea_ABorrar.Count();

                        g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_PedidoCompraLinea;
                        g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_PedidoCompraLinea;
                    }
                    // Second pass removes the child lines whose parent id is in the given list. It
                    // runs even when the first pass matched nothing.
                    if (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null &&
                        g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0) {
                        List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> lst_Promocion_ABorrar =
                            g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => m.idPedidoCompraLinea_Padre.HasValue &&
                                                                                            _lst_idPedidoCompraLinea.Contains(m.idPedidoCompraLinea_Padre.Value)).ToList();

                        if (lst_Promocion_ABorrar != null && lst_Promocion_ABorrar.Count > 0) {
                            foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo Promocion_ABorrar in lst_Promocion_ABorrar) {
                                g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Remove(Promocion_ABorrar);
                            }
                        }

                        // Rows without a parent value are skipped before parsing, so only child
                        // rows are considered here.
                        List<DataGridViewRow> lst_Filas_ABorrar = g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["idPedidoCompraLinea_Padre"].Value != null &&
                                                                                                                        _lst_idPedidoCompraLinea.Contains(Int64.Parse(r.Cells["idPedidoCompraLinea_Padre"].Value.ToString()))).ToList();
                        if (lst_Filas_ABorrar != null && lst_Filas_ABorrar.Count > 0) {
                            foreach (DataGridViewRow Fila_ABorrar in lst_Filas_ABorrar) {
                                g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Remove(Fila_ABorrar);
                            }
                        }

                        // Same counter adjustment as above, using the number of child entries
                        // removed.
                        g_int_TotalRegistros_PedidoCompraLinea = g_int_TotalRegistros_PedidoCompraLinea - lst_Promocion_ABorrar.Count();
                        g_int_TotalRegistrosInsertados_PedidoCompraLinea = g_int_TotalRegistrosInsertados_PedidoCompraLinea - lst_Promocion_ABorrar.Count();

                        g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_PedidoCompraLinea;
                        g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_PedidoCompraLinea;
                    }

                    // Amounts and taxes are recalculated after both passes, so the totals reflect
                    // every removed line.
                    Actualizar_ImportesImpuestos(false, false);

                    if (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null &&
                        g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0) {
                        // Only top-level lines (no parent id) are exposed as key records: ID is
                        // the line id, ID_Aux1 the article id, and Dato_Auxiliar is "code -
                        // description".
                        g_frm_P_PedidoCompraCabecera.P_Base_Objetos_Listado = g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.
                                                                                                        Where(m => m.idPedidoCompraLinea_Padre.HasValue == false).
                                                                                                        Select(m => new INTERNO_Listado_CamposClave_Modelo() {
                                                                                                            ID = m.id,
                                                                                                            ID_Aux1 = m.idArticulo,
                                                                                                            Dato_Auxiliar = m.Articulo_Codigo + " - " + m.Articulo_Descripcion,
                                                                                                        }).
                                                                                                        ToList();
                    }
                    else {
                        // An emptied list clears the key listing instead of leaving the old one.
                        g_frm_P_PedidoCompraCabecera.P_Base_Objetos_Listado = null;
                    }
                }

                // The delegation selector stays locked while any line exists and is unlocked once
                // the list is empty or null.
                if (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null &&
                    g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0) {
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Enabled = false;
                }
                else {
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Enabled = true;
                }

                // The in-memory removal is not treated as a pending screen change.
                g_frm_P_PedidoCompraCabecera.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Control_Errores) {
            }
            catch (Exception ex) {
                // Control_Errores exceptions are swallowed above without logging; any other
                // exception is only logged, with no message to the user.
                Control_Errores.Errores_Log("",
                                                        ex,
                                                        "P_PedidoCompraCabecera_Controladora/Borrar_Registro_PedidoCompraLinea");
            }
        }
        /// <summary>
        /// Takes two lists: the lines chosen for deletion and the related lines whose linked
        /// records must also be handled. The real work runs on a BackgroundWorker.
        /// </summary>
        public void Borrar_Registro_PedidoCompraLinea_EnBaseDatos(List<long> _lst_idPedidoCompraLinea_ABorrar, List<long> _lst_idPedidoCompraLinea_ABorrar_RELACIONADOS)
        {
            try {
                // Nothing happens unless the user confirms the deletion.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR())) {
                    // The form stays disabled until Completed or the catch below re-enables it, so
                    // the user cannot edit lines during the delete.
                    g_frm_P_PedidoCompraCabecera.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // RunWorkerAsync accepts one object, so both lists travel in one list. DoWork
                    // reads index 0 as the main ids and index 1 as the related ids, so this order
                    // must be kept.
                    List<dynamic> lst_Parametros = new List<dynamic>();
                    lst_Parametros.Add(_lst_idPedidoCompraLinea_ABorrar);
                    lst_Parametros.Add(_lst_idPedidoCompraLinea_ABorrar_RELACIONADOS);

                    // A new worker is created and wired on each call.
                    g_TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos = new BackgroundWorker();
                    g_TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos_DoWork);
                    g_TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos_Completed);

                    // The worker is started before ShowDialog because ShowDialog blocks this
                    // thread until Completed closes the dialog.
                    g_TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos.RunWorkerAsync(lst_Parametros);

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex) {
                // On failure the dialog is closed and the form re-enabled, undoing the setup steps
                // above.
                if (g_frm_PE_Esperando != null) {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_PedidoCompraCabecera.Enabled = true;

                Control_Errores.Errores_Log("", ex , "P_PedidoCompraCabecera_Controladora/Borrar_Registro_PedidoCompraLinea_EnBaseDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// TAREA QUE CREA HILO ASINCRONO QUE BORRA EL OBJETO QUE SE LE PASA POR PARAMETRO EN LA BASE DE DATOS
        /// </summary>
        private void TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts as success; any failing step below sets it false with a generic error
            // message, and later steps check it before running.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo_Resultado = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto = true;

            // Every delete below joins this transaction with no timeout. If Complete is not
            // called, disposing the scope rolls back all of them together.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue)) {
                try {
                    List<long> lst_Ids = new List<long>();
                    List<dynamic> lst_Parametros = (List<dynamic>)e.Argument;
                    List<long> lst_idPedidoCompraLinea_ABorrar = (List<long>)lst_Parametros[0];
                    List<long> lst_idPedidoCompraLinea_ABorrar_RELACIONADOS = (List<long>)lst_Parametros[1];

                    // The related-lines phase runs only when related ids were supplied.
                    if (lst_idPedidoCompraLinea_ABorrar_RELACIONADOS != null &&
                        lst_idPedidoCompraLinea_ABorrar_RELACIONADOS.Count > 0) {
                        // Related lines are looked up in the controller's in-memory list from the
                        // worker thread, so they must still be present there.
                        List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> lst_PedidoCompraLinea_ABorrar = this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.
                                                                                                                        Where(m => lst_idPedidoCompraLinea_ABorrar_RELACIONADOS.Contains(m.id)).
                                                                                                                        ToList();

                        if (lst_PedidoCompraLinea_ABorrar != null && lst_PedidoCompraLinea_ABorrar.Count > 0) {
                            if (lst_idPedidoCompraLinea_ABorrar != null) {
                                lst_PedidoCompraLinea_ABorrar = lst_PedidoCompraLinea_ABorrar.
                                                                            Where(m => m.idPedidoCompraLinea_Padre.HasValue == true &&
                                                                                       lst_idPedidoCompraLinea_ABorrar.Contains(m.idPedidoCompraLinea_Padre.Value) == false).
                                                                                       ToList();
                            }

                            if (lst_PedidoCompraLinea_ABorrar != null && lst_PedidoCompraLinea_ABorrar.Count > 0) {
                                // These two lists are parallel: the related line ids and their
                                // parent ids, in the same order.
                                List<long> lst_ListaIdPedidoCompraLinea_APasar = lst_PedidoCompraLinea_ABorrar.Select(M => M.id).ToList();
                                List<long> lst_ListaIdPedidoCompraLineaPadre_APasar = lst_PedidoCompraLinea_ABorrar.Select(M => M.idPedidoCompraLinea_Padre.Value).ToList();

                                // Linked tariff and promotion records are deactivated by parent id
                                // before the related lines are deleted. On failure the deletion is
                                // skipped.
                                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo = this.g_obj_COM_PedidosComprasLineas_TarifasPromociones_Datos.Desactivar(lst_ListaIdPedidoCompraLineaPadre_APasar);
                                if (mdl_ValorDevuelto_Modelo.TodoCorrecto == false) {
                                    mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto = false;
                                    mdl_ValorDevuelto_Modelo_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                                }

                                if (mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto == true) {
                                    // Ids are added to lst_Ids only after a successful delete, so
                                    // Listado_Id holds the related ids first and then the main
                                    // ids.
                                    INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo_Borrar = this.Borrar_Registro_PedidoCompraLinea_EnBaseDatos_Final(lst_ListaIdPedidoCompraLinea_APasar);
                                    if (mdl_ValorDevuelto_Modelo_Borrar.TodoCorrecto == false) {
                                        mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto = false;
                                        mdl_ValorDevuelto_Modelo_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                                    }
                                    else {
                                        lst_Ids.AddRange(lst_ListaIdPedidoCompraLinea_APasar);
                                    }
                                }
                            }
                        }
                    }

                    // The main lines are deleted only if the related-lines phase did not fail.
                    if (mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto == true) {
                        if (lst_idPedidoCompraLinea_ABorrar != null) {
                            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo = this.Borrar_Registro_PedidoCompraLinea_EnBaseDatos_Final(lst_idPedidoCompraLinea_ABorrar);
                            if (mdl_ValorDevuelto_Modelo.TodoCorrecto == false) {
                                mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto = false;
                                mdl_ValorDevuelto_Modelo_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                            }
                            else {
                                lst_Ids.AddRange(lst_idPedidoCompraLinea_ABorrar);
                            }
                        }
                    }

                    // The transaction is committed only when all steps succeeded. The result then
                    // carries the deleted ids and the Borrar action.
                    if (mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto) {
                        mdl_ValorDevuelto_Modelo_Resultado.Listado_Id = lst_Ids;
                        mdl_ValorDevuelto_Modelo_Resultado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar;
                        scope.Complete();
                    }

                    // Disposing after Complete commits; disposing without it rolls back.
                    scope.Dispose();
                }
                catch (System.Threading.ThreadAbortException exTA) {
                    // Each catch disposes the scope without completing it, so the whole delete is
                    // rolled back and a failure is reported.
                    scope.Dispose();

                    Control_Errores.Errores_Log("",
                                                exTA,
                                                "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos_DoWork");
                    mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto = false;
                    mdl_ValorDevuelto_Modelo_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Control_Errores) {
                    // This exception type is not logged here, unlike the other two catches.
                    scope.Dispose();

                    mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto = false;
                    mdl_ValorDevuelto_Modelo_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Exception ex) {
                    scope.Dispose();

                    Control_Errores.Errores_Log("", 
                                                ex,
                                                "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos_DoWork");
                    mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto = false;
                    mdl_ValorDevuelto_Modelo_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                finally {
                    // The result is always set, so Completed always receives a model when DoWork's
                    // try block ran.
                    e.Result = mdl_ValorDevuelto_Modelo_Resultado;
                }
            }
        }
        /// <summary>
        /// TAREA QUE SE LANZA UNA VEZ QUE ACABA EL HILO ASINCRONO QUE BORRA EL OBJETO QUE SE LE PASA POR PARAMETRO,
        /// SI HA IDO BIEN EL BORRADO, ACTUALIZA LA PANTALLA
        /// </summary>
        private void TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog ends ShowDialog in the method that started the worker.
            if (g_frm_PE_Esperando != null) {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // The form is re-enabled before the result is inspected, so it is usable even when the
            // result handling throws.
            g_frm_P_PedidoCompraCabecera.Enabled = true;

            try {
                // If DoWork threw outside its try, reading e.Result throws, and the catch below
                // only logs it.
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo_Resultado = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto == false) {
                    // A failure message is shown only when it is not blank.
                    if (mdl_ValorDevuelto_Modelo_Resultado.Mensaje.Trim().Length > 0) {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto_Modelo_Resultado.Mensaje);
                    }
                }
                else {
                    // The form receives, in order, the line option constant, the deleted ids, and
                    // the numeroLinea of the line with the smallest deleted id.
                    List<dynamic> lst_Parametros = new List<dynamic>();
                    lst_Parametros.Add(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA);
                    lst_Parametros.Add(mdl_ValorDevuelto_Modelo_Resultado.Listado_Id);
                    lst_Parametros.Add(this.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => m.id == mdl_ValorDevuelto_Modelo_Resultado.Listado_Id.OrderBy(x => x).FirstOrDefault()).FirstOrDefault().numeroLinea);

                    g_frm_P_PedidoCompraCabecera.P_Base_ActualizarRegistro_ConObjeto(lst_Parametros, Enumerados.G_ENUM_TIPOACCION.Borrar);
                    // After the form has been refreshed, the screen is marked as having no pending
                    // changes.
                    g_frm_P_PedidoCompraCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex) {
                Control_Errores.Errores_Log("",
                                                        ex,
                                                        "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos_Completed");
            }
            finally {
                // Focus returns to the delegation code box whether the delete succeeded or failed.
                Funciones.Poner_Foco_Objeto(g_frm_P_PedidoCompraCabecera, g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
            }
        }

        #region "Tareas"
        /// <summary>
        /// Wraps the data-layer delete and turns exceptions into a failure result. It is called
        /// from DoWork, so it runs inside that method's transaction.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Borrar_Registro_PedidoCompraLinea_EnBaseDatos_Final(List<long> _lst_idPedidoCompraLinea_ABorrar)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo_Resultado = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto = true;

            try {
                mdl_ValorDevuelto_Modelo_Resultado = g_obj_COM_PedidosComprasLineas_Datos.Borrar(_lst_idPedidoCompraLinea_ABorrar);
            }
            catch (Control_Errores) {
                // If Borrar threw, the initial model is still in place and is marked as failed
                // here.
                mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto = false;
                mdl_ValorDevuelto_Modelo_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex) {
                // Unexpected exceptions are logged before failing. Control_Errores above is not
                // logged.
                Control_Errores.Errores_Log("", 
                                            ex,
                                            "P_PedidoCompraCabecera_Controladora/Borrar_Registro_PedidoCompraLinea_EnBaseDatos_Final");
                mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto = false;
                mdl_ValorDevuelto_Modelo_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mdl_ValorDevuelto_Modelo_Resultado;
        }
        #endregion
        #endregion
        #endregion
    }
}
