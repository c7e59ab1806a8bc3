/*
 * Keeps the traceability records of one goods-receipt line consistent across three places: the
 * cached model list, the form's grid and the database. The update method reloads one record by id
 * and either replaces or appends it in the list, then rewrites or adds the grid row and moves the
 * progress bar. Deletion is split in two. The confirmation entry point disables the form and
 * starts a BackgroundWorker, and its DoWork runs the per-id journal update and delete inside a
 * transaction scope. The Completed handler, on the UI side, closes the wait dialog and re-enables
 * the form. On success it also notifies this form and its origin screen through
 * P_Base_ActualizarRegistro_ConObjeto. The last method shows or hides the relational totals panel
 * and resizes the grid to fit.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region Actualizar Registros
        /// <summary>
        /// Reloads one record by id from the data layer and mirrors it into the list and grid. If
        /// the data layer returns null, nothing changes. An action of Modificacion rewrites the
        /// existing grid row in place. Insertar appends a new row and grows the progress bar. Any
        /// other action type updates only the cached list.
        /// </summary>
        public void EntradasMercanciasLineas_Trazabilidad_Actualizar_Registro(long _lng_idEntradaMercanciaLineaTrazabilidad, G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                _0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Obtener_EntradaMercanciaTrazabilidad(_lng_idEntradaMercanciaLineaTrazabilidad);

                if (_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null)
                {
                    if ((g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null) && (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Count > 0))
                    {
                        // Matches by model id. FindIndex below runs only when this finds a match,
                        // so the index it returns is never -1.
                        var test = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Where(m => m.id.Equals(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.id)).FirstOrDefault();

                        if (test != null)
                        {
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo[g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.FindIndex(m => m.id.Equals(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.id))] = _mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo;
                        }
                        else
                        {
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Add(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo);
                        }
                    }
                    else
                    {
                        // Reached when the list is null or empty. A null list is created here so
                        // the record always ends up cached.
                        if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo == null)
                        {
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo = new List<_0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo>();
                        }

                        g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Add(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo);
                    }

                    if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.Modificacion))
                    {
                        // Equals on the boxed cell value matches only when the cell holds a long
                        // equal to the id. A row whose id cell is null would throw, and the method
                        // would end in the logging catch.
                        DataGridViewRow _dgw_Fila = g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value.Equals(_lng_idEntradaMercanciaLineaTrazabilidad)).FirstOrDefault();

                        if (_dgw_Fila != null)
                        {
                            // Passing the found row makes Transformar fill that row. The grid is
                            // then re-sorted because the changed values may move the row.
                            Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, _dgw_Fila);
                            g_frm_P_EntradaMercanciaLinea.EntradasMercanciasLineas_Trazabilidad_Ordenar_DataGridView();
                        }
                    }
                    else if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.Insertar))
                    {
                        // With a null row, Transformar's return value is what gets handed to
                        // Rows.Add as the new grid row.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Rows.Add(Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, null));
                        // The total goes up by one, and the position is set from the inserted
                        // counter plus one. For example, a total of 5 with a counter of 5 becomes
                        // a total of 6 and a position of 6. The counter itself is not changed
                        // here.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad.Selsaro_BarraProgreso_Total += 1;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad + 1;
                        g_frm_P_EntradaMercanciaLinea.EntradasMercanciasLineas_Trazabilidad_Ordenar_DataGridView();
                    }
                }
            }
            catch (Control_Errores) { }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Controladora/EntradasMercanciasLineas_Trazabilidad_Actualizar_Registro");
            }
        }
        #endregion

        #region Borrar Registros
        /// <summary>
        /// Método que borra la información de un/os resgistro/s de la tabla
        /// </summary>
        public void EntradasMercanciasLineas_Trazabilidad_Borrar_Registro(List<long> _lst_idEntradaMercanciaLineaTrazabilidad)
        {
            try
            {
                // Removes every cached model whose id is in the given list. Ids with no cached
                // model are simply ignored.
                if ((g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null) && (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Count > 0))
                {
                    // ToList materialises the matches first, so the loop below removes from the
                    // cached list without modifying the sequence it is iterating.
                    List<_0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> __lst_Eliminar = g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Where(m => _lst_idEntradaMercanciaLineaTrazabilidad.Contains(m.id)).ToList();

                    if ((__lst_Eliminar != null) && (__lst_Eliminar.Count > 0))
                    {
                        foreach (var __registro in __lst_Eliminar)
                        {
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Remove(__registro);
                        }
                    }
                }

                // Grid rows are also collected into a list before removal. Each id cell is
                // converted with ToString and long.Parse. A null or non-numeric cell throws here,
                // after the cached list has already been trimmed.
                List<DataGridViewRow> lst_EliminarRegistros = g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Rows.Cast<DataGridViewRow>().Where(r => _lst_idEntradaMercanciaLineaTrazabilidad.Contains(long.Parse(r.Cells["id"].Value.ToString()))).ToList();

                if ((lst_EliminarRegistros != null) && (lst_EliminarRegistros.Count > 0))
                {
                    foreach (DataGridViewRow __fila in lst_EliminarRegistros)
                    {
                        g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Rows.Remove(__fila);
                    }
                }

                // Both values shrink by the number of ids requested, not by the number of rows
                // actually removed. For example, a total of 10 minus 3 ids gives 7, and the
                // position becomes the inserted counter minus 3.
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad.Selsaro_BarraProgreso_Total -= _lst_idEntradaMercanciaLineaTrazabilidad.Count();
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad - _lst_idEntradaMercanciaLineaTrazabilidad.Count();

                // The screen is marked unmodified before the grid is filtered again over the
                // remaining rows.
                g_frm_P_EntradaMercanciaLinea.P_Base_SeModificoDatosPantalla = false;

                Filtrar_EntradasMercanciasLineas_Trazabilidad();
            }
            catch (Control_Errores) { }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Controladora/EntradasMercanciasLineas_Trazabilidad_Borrar_Registro");
            }
        }
        #endregion

        #region Borrar Datos
        /// <summary>
        /// User-facing delete. If the user declines the confirmation, nothing is touched. If they
        /// accept, the database work runs on a worker thread while a modal wait dialog blocks this
        /// method.
        /// </summary>
        public void BorrarDatos_EntradasMercanciasLineas_Trazabilidad(List<long> _lst_idEntradaMercanciaLineaTrazabilidad_ABorrar)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    // The form is disabled before the worker starts. It is enabled again in the
                    // Completed handler or in the catch below.
                    g_frm_P_EntradaMercanciaLinea.Enabled = false;
                    g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    //Paso los parametros
                    List<object> __lst_Argumentos = new List<object>();
                    // The ids travel as element 0 of this argument list. DoWork reads them back at
                    // that same index.
                    __lst_Argumentos.Add(_lst_idEntradaMercanciaLineaTrazabilidad_ABorrar);

                    // A fresh worker is built on every call, so the handlers attached below belong
                    // only to this run.
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad = new System.ComponentModel.BackgroundWorker();
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad.DoWork += TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_DoWork;
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad.RunWorkerCompleted += TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_Completed;
                    // The worker is started before ShowDialog because ShowDialog does not return
                    // until the Completed handler closes the dialog. Started afterwards, the
                    // worker would never run.
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad.RunWorkerAsync(__lst_Argumentos);
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ee)
            {
                // Cleanup for a failure while starting: closes the wait dialog if it exists,
                // re-enables the form, logs the error and tells the user.
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_frm_P_EntradaMercanciaLinea.Enabled = true;

                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Controladora/BorrarDatos_EntradasMercanciasLineas_Trazabilidad");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls. Every path reaches the finally block,
        /// so e.Result always carries a result model for the Completed handler.
        /// </summary>
        private void TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //Modelos
            INTERNO_ValorDevuelto_Modelo _mdl_ValorRetorno = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorRetorno.TodoCorrecto = true;

            using (System.Transactions.TransactionScope objTransactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.MaxValue))
            {
                try
                {
                    //Obtengo los parametros
                    List<object> __lst_Argumentos = (List<object>)e.Argument;

                    // Unpacks the id list that BorrarDatos placed at index 0.
                    List<long> lst_idEntradaMercanciaLineaTrazabilidad = (List<long>)__lst_Argumentos[0];

                    _mdl_ValorRetorno = BorrarDatos_Final_EntradasMercanciasLineas_Trazabilidad(lst_idEntradaMercanciaLineaTrazabilidad);

                    if (_mdl_ValorRetorno.TodoCorrecto)
                    {
                        // Only on success does the result carry the deleted ids and the
                        // Eliminacion action that the Completed handler forwards.
                        _mdl_ValorRetorno.Listado_Id = lst_idEntradaMercanciaLineaTrazabilidad;
                        _mdl_ValorRetorno.TipoAccion = G_ENUM_TIPOACCION.Eliminacion;
                        objTransactionScope.Complete();
                    }

                    objTransactionScope.Dispose();
                }
                catch (System.Threading.ThreadAbortException eThreadAbortException) 
                {
                    objTransactionScope.Dispose();
                    Control_Errores.Errores_Log("", eThreadAbortException, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_DoWork");
                    _mdl_ValorRetorno.TodoCorrecto = false;
                    _mdl_ValorRetorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Control_Errores)
                {
                    // Control_Errores is not logged here, unlike the other two catches. All three
                    // return the same generic delete-error message.
                    objTransactionScope.Dispose();
                    _mdl_ValorRetorno.TodoCorrecto = false;
                    _mdl_ValorRetorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Exception ee)
                {
                    objTransactionScope.Dispose();
                    Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_DoWork");
                    _mdl_ValorRetorno.TodoCorrecto = false;
                    _mdl_ValorRetorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                finally
                {
                    // Setting the result in finally guarantees the Completed handler receives a
                    // model even after an exception.
                    e.Result = _mdl_ValorRetorno;
                }
            }
        }

        /// <summary>
        /// Closing the wait dialog first releases the ShowDialog call in BorrarDatos, and the form
        /// is re-enabled before the result is inspected.
        /// </summary>
        private void TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_EntradaMercanciaLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo _mdl_ValorRetorno = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!_mdl_ValorRetorno.TodoCorrecto)
                {
                    // On failure, a message is shown only when it is non-empty after trimming.
                    if (_mdl_ValorRetorno.Mensaje.Trim().Length > 0)
                        Mensajes.MostrarMensaje(_mdl_ValorRetorno.Mensaje);
                }
                else
                {
                    // On success, this form is told about the deleted ids. The arguments are the
                    // option constant, the id list and false.
                    List<object> lst_Argumentos = new List<object>();
                    lst_Argumentos.Add(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                    lst_Argumentos.Add(_mdl_ValorRetorno.Listado_Id);
                    lst_Argumentos.Add(false);
                    g_frm_P_EntradaMercanciaLinea.P_Base_ActualizarRegistro_ConObjeto(lst_Argumentos, _mdl_ValorRetorno.TipoAccion);

                    // The origin screen is then notified with the option constant and the parent
                    // receipt line id, instead of the deleted ids.
                    List<object> lst_Argumentos2 = new List<object>();
                    lst_Argumentos2.Add(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                    lst_Argumentos2.Add(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id);
                    g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lst_Argumentos2, _mdl_ValorRetorno.TipoAccion);

                    g_frm_P_EntradaMercanciaLinea.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_Completed");
            }
            finally 
            {
                // Focus returns to the article code box whatever the outcome, including after a
                // logged exception.
                Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaLinea, g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
            }
        }
        #endregion

        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_EntradasMercanciasLineas_Trazabilidad(List<long> _lst_idEntradaMercanciaLineaTrazabilidad_ABorrar)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_ValorRetorno = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorRetorno.TodoCorrecto = true;

            try
            {
                if ((_lst_idEntradaMercanciaLineaTrazabilidad_ABorrar != null) && (_lst_idEntradaMercanciaLineaTrazabilidad_ABorrar.Count > 0))
                {
                    foreach (var __id in _lst_idEntradaMercanciaLineaTrazabilidad_ABorrar)
                    {
                            // Loads the stored row so its traceability id and quantities can feed
                            // the journal adjustment.
                            BrireRio.COM_EntradasMercanciaLineas_Trazabilidad _mdl_COM_EntradasMercanciaLineas_Trazabilidad = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Obtener_Modelo_Por_Id(__id);
                        
                            // When no stored row is found, the journal step is skipped. Whether
                            // Borrar still runs then depends on the result of the previous id, or
                            // on the initial true value.
                            if (_mdl_COM_EntradasMercanciaLineas_Trazabilidad != null)
                            {
                                Selsaro_Aplicacion.Modelos_Generales.INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo = new Selsaro_Aplicacion.Modelos_Generales.INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();

                                // The document type marks the adjustment as coming from a goods
                                // receipt.
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                                // Datos del documento actual
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulo_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulotrazabilidad_Actual = _mdl_COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdAlmacen_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdUbicacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion;
                                // Zero current quantities, against the stored previous quantities,
                                // describe the removal of this record's stock.
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_Actual = 0;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Actual = 0;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Relacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Operacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;

                                // Datos del documento anterior
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Modificacion = true;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulo_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulotrazabilidad_Anterior = _mdl_COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdAlmacen_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdUbicacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                                // The previous quantities come from the stored traceability row,
                                // not from the parent line.
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_Anterior = _mdl_COM_EntradasMercanciaLineas_Trazabilidad.cantidad;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Anterior = _mdl_COM_EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Relacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                                _mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Operacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;

                                // The journal result replaces the running result and decides
                                // whether the row delete below runs.
                                _mdl_ValorRetorno = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(_mdl_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo);
                            }
                        
                            if (_mdl_ValorRetorno.TodoCorrecto)
                            {
                                // The delete result replaces the running result in turn. The check
                                // below then stops the loop at the first failure.
                                _mdl_ValorRetorno = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Borrar(__id);
                            }

                            if (!_mdl_ValorRetorno.TodoCorrecto)
                            {
                                break;
                            }
                    }
                }
            }
            catch (Control_Errores)
            {
                // Exceptions here also mark the whole batch as failed, which keeps the transaction
                // uncompleted in DoWork.
                _mdl_ValorRetorno.TodoCorrecto = false;
                _mdl_ValorRetorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Controladora/BorrarDatos_Final_EntradasMercanciasLineas_Trazabilidad");
                _mdl_ValorRetorno.TodoCorrecto = false;
                _mdl_ValorRetorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return _mdl_ValorRetorno;
        }

        /// <summary>
        /// Toggles the relational totals panel, moves the main totals panel to match, then sizes
        /// the grid to end above the main panel.
        /// </summary>
        public void MostrarOcultar_Resumen_Totales_Trazabilidad(Boolean _bol_MostrarOcultar)
        {
            if (_bol_MostrarOcultar)
            {
                // Showing the relational panel puts the main panel 47 px above it. For example, a
                // relational panel at Y 500 moves the main panel to Y 453.
                g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ResumenTotales_Principal.Location = new System.Drawing.Point(g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ResumenTotales_Principal.Location.X, g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ResumenTotales_Relacional.Location.Y - 47);
                g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ResumenTotales_Relacional.Visible = true;
            }

            else
            {
                g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ResumenTotales_Relacional.Visible = false;
                // Hiding the relational panel puts the main panel at the relational panel's own Y,
                // taking over its space.
                g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ResumenTotales_Principal.Location = new System.Drawing.Point(g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ResumenTotales_Principal.Location.X, g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ResumenTotales_Relacional.Location.Y);
            }

            // The grid height is the main panel's Y minus the grid's Y minus 27. With the main
            // panel at 453 and the grid at 100, that gives 326. With the main panel at 500 it
            // gives 373.
            g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Size = new Size(g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Size.Width, (g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ResumenTotales_Principal.Location.Y) - g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad.Location.Y - 27);

            // The totals are refilled after the layout change so the panel that is now visible
            // shows current figures.
            Rellenar_Resumen_Totales_Trazabilidad();
        }

    }
}
