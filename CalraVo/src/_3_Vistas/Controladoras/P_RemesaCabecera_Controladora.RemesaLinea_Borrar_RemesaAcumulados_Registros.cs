using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using ClosedXML.Excel;

using System.Transactions;
using System.Windows.Forms;

using _0_Modelos = CalraVo._0_Modelos;
using _1_Datos = CalraVo._1_Datos;

using Selsaro_Aplicacion.General;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        /// <summary>
        /// Entry point for deleting remesa lines. The dictionary's keys are the line ids passed on
        /// to the data layer, and nothing happens unless the user confirms.
        /// </summary>
        public void BorrarDatos_RemesaLinea(Dictionary<long, decimal> _dct_id_Importe)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()) == true)
                {
                    // The form stays disabled until the completion handler or the catch below
                    // re-enables it, so the user cannot start a second action while the worker
                    // runs.
                    g_frm_P_RemesaCabecera.Enabled = false;

                    g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // The worker takes a single argument object, so the dictionary is wrapped in a
                    // list; DoWork unpacks element 0 with the matching cast.
                    List<object> objetos = new List<object>();
                    objetos.Add(_dct_id_Importe);

                    // A new worker is created on every call. Its handlers are attached before
                    // RunWorkerAsync, so the completion cannot be missed.
                    g_obj_TareaAsincrona_BorrarDatos_RemesaLinea = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos_RemesaLinea.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_BorrarDatos_RemesaLinea_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos_RemesaLinea.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_RemesaLinea_Completed);
                    g_obj_TareaAsincrona_BorrarDatos_RemesaLinea.RunWorkerAsync(objetos);

                    // ShowDialog blocks this method but keeps pumping messages, which lets the
                    // worker's Completed handler run on this thread and close the dialog. The
                    // worker must therefore be started before this line, not after it.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception _obj_Exception)
            {
                // Reached when anything above throws, for example while building the dialog or
                // starting the worker. The dialog and the disabled form are undone here because
                // the Completed handler may never run.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_RemesaCabecera.Enabled = true;

                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaCabecera_Controladora/BorrarDatos_RemesaLinea");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on a worker thread. Every path ends in the finally block, so the Completed handler
        /// always receives an INTERNO_ValorDevuelto_Modelo, even when deletion fails.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_RemesaLinea_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            // Required joins an ambient transaction or starts a new one. The line deletion and the
            // header amount update in BorrarDatos_Final_RemesaLinea both run inside it, so either
            // both persist or neither does. The timeout is the largest TimeSpan, which leaves any
            // limit to the transaction system's own configuration.
            using (TransactionScope _obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required, System.TimeSpan.MaxValue))
            {
                try
                {
                    List<object> _lst_objetos = (List<object>)e.Argument;
                    Dictionary<long, decimal> _dct_id_Importe = (Dictionary<long, decimal>)_lst_objetos[0];

                    _mdl_INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final_RemesaLinea(_dct_id_Importe);
                    if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                    {
                        // The deleted ids and the Borrar action are attached only on success; the
                        // Completed handler uses them to refresh the form.
                        _mdl_INTERNO_ValorDevuelto_Modelo.Listado_Id = _dct_id_Importe.Keys.ToList<long>();
                        _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar;

                        _obj_TransactionScope.Complete();
                    }

                    _obj_TransactionScope.Dispose();
                }
                catch (System.Threading.ThreadAbortException _obj_ThreadAbortException)
                {
                    // Each catch disposes the scope without calling Complete, so whatever the data
                    // layer did before the failure is rolled back.
                    _obj_TransactionScope.Dispose();

                    Control_Errores.Errores_Log("", _obj_ThreadAbortException, "P_RemesaCabecera_Controladora/TareaAsincrona_BorrarDatos_RemesaLinea_DoWork");

                    _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Control_Errores)
                {
                    // A Control_Errores exception is not logged here; it only turns the result
                    // into a failure carrying the generic delete-error message.
                    _obj_TransactionScope.Dispose();

                    _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Exception _obj_Exception)
                {
                    _obj_TransactionScope.Dispose();

                    Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaCabecera_Controladora/TareaAsincrona_BorrarDatos_RemesaLinea_DoWork");

                    _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                finally
                {
                    // Runs on success and on all three failure paths, so e.Result is never left
                    // unset.
                    e.Result = _mdl_INTERNO_ValorDevuelto_Modelo;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. The wait dialog is closed and the form
        /// re-enabled before the result is read, so the screen is usable even if the code below
        /// throws.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_RemesaLinea_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_RemesaCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // A failed result shows its message only if the message is non-blank after
                // trimming; an empty message produces no dialog.
                if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    if (_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    //Actualizo el Formulario Base
                    List<object> _lst_Datos = new List<object>();
                    // The form's refresh routine receives a two-element list: first the option
                    // constant for the remesa lines grid, then the list of deleted ids. It also
                    // receives the Borrar action.
                    _lst_Datos.Add(Variables.G_STR_OPCION_COM_REMESASLINEA);
                    _lst_Datos.Add(_mdl_INTERNO_ValorDevuelto_Modelo.Listado_Id);

                    g_frm_P_RemesaCabecera.P_Base_ActualizarRegistro_ConObjeto(_lst_Datos, _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    // Cleared after the refresh so the form does not treat the deletion as an
                    // unsaved screen change.
                    g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaCabecera_Controladora/TareaAsincrona_BorrarDatos_RemesaLinea_Completed");
            }
        }

        /// <summary>
        /// Runs inside the caller's transaction. It deletes the lines by id and, only if that
        /// succeeds, recalculates the amount of the current header identified by
        /// g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id. The second call's model replaces the first,
        /// so on success the caller sees the outcome of the amount update.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_RemesaLinea(Dictionary<long, decimal> _dct_id_Importe)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                _mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_RemesasLinea_Datos.Borrar(_dct_id_Importe.Keys.ToList<long>());
                if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                {
                    _mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_RemesasCabecera_Datos.Actualizar_Importe(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id);
                }
            }
            catch (Control_Errores)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaCabecera_Controladora/BorrarDatos_Final_RemesaLinea");

                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Restarts the fill of the Acumulados grid from the current filtered list. The first call
        /// creates and wires one BackgroundWorker, which later calls reuse.
        /// </summary>
        public void Rellenar_DataGrid_RemesaAcumulados()
        {
            try
            {
                if (g_TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados != null)
                {
                    // A fill already running is asked to stop, and its DoWork sees
                    // CancellationPending before its next row. DoEvents keeps the UI thread
                    // processing messages, including pending progress and completion callbacks,
                    // until IsBusy turns false. That only happens once the completion has been
                    // processed on this thread.
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados.CancelAsync();
                    while (g_TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados.IsBusy == true)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados = new BackgroundWorker();
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados_DoWork);
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados_ProgressChanged);
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados_Completed);
                    // Progress reporting carries each finished row to the UI thread. Cancellation
                    // support is required by the CancelAsync call above.
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados.WorkerSupportsCancellation = true;
                }

                // Cleared only after the previous run has finished, so rows added by its last
                // progress callbacks are removed as well.
                g_frm_P_RemesaCabecera.Selsaro_DataGridView_Acumulados.Rows.Clear();

                // Both counters restart at zero and the progress bar is reset to 0 of 0 before the
                // new run; DoWork sets the total once it knows the list size.
                g_int_TotalRegistrosInsertados_RemesaAcumulados = 0;
                g_int_TotalRegistros_RemesaAcumulados = 0;

                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaAcumulados.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_RemesaAcumulados;
                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaAcumulados.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_RemesaAcumulados;

                List<_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo> _lst_Filtrado = Filtrar_RemesaAcumulados();
                // A copy is passed because Filtrar_RemesaAcumulados may return the shared list
                // itself, which the update and delete methods below change on the UI thread while
                // the worker enumerates. A null result is passed as null, and DoWork then adds
                // nothing.
                g_TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados.RunWorkerAsync(_lst_Filtrado != null ? new List<_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo>(_lst_Filtrado) : null);
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaCabecera_Controladora/Rellenar_DataGrid_RemesaAcumulados");
            }
        }

        /// <summary>
        /// Runs on the worker thread. It builds rows but never touches the grid; only
        /// ProgressChanged adds them.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // This is a copy taken on the UI thread before the run started, not the shared list.
                List<_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo> _lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo = (List<_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo>)e.Argument;

                // A null or empty list leaves the total at zero and ends the run as not cancelled,
                // so Completed still sorts the empty grid.
                if (_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo != null && _lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count > 0)
                {
                    g_int_TotalRegistros_RemesaAcumulados = _lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count;
                    foreach (_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo _mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo in _lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo)
                    {
                        // Checked before every row, so a cancellation takes effect between rows
                        // and the remaining items are skipped.
                        if (((System.ComponentModel.BackgroundWorker)sender).CancellationPending == true)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // The counter is raised before the row is reported, so when
                        // ProgressChanged reads it the count already includes that row. For a list
                        // of 5, the bar goes 1/5, 2/5, and so on up to 5/5.
                        g_int_TotalRegistrosInsertados_RemesaAcumulados += 1;

                        ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_RemesaAcumulados(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo, null));

                        // Pauses the worker for at least one millisecond after each reported row,
                        // so a fill of n rows takes at least n milliseconds.
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Any failure ends the run as cancelled, including a model property that
                // Transformar_Modelo_A_Row_RemesaAcumulados cannot read. Completed then skips the
                // sort, and the grid keeps the rows added so far.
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
        /// Runs on the UI thread for each reported row. Only e.UserState is read; the percentage
        /// value passed with it is ignored.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                // Exceptions here are swallowed, so a row that fails to add is skipped without a
                // message and the fill continues.
                g_frm_P_RemesaCabecera.Selsaro_DataGridView_Acumulados.Rows.Add((DataGridViewRow)e.UserState);

                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaAcumulados.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_RemesaAcumulados;
                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaAcumulados.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_RemesaAcumulados;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sorts only after a run that went through every row. A run stopped by CancelAsync or by
        /// an exception in DoWork is left unsorted.
        /// </summary>
        void TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == false)
            {
                g_frm_P_RemesaCabecera.RemesaAcumulados_Ordenar_DataGridView();
            }
        }

        /// <summary>
        /// When g_dct_ListadoFiltros_COM_RemesaAcumulados holds at least one filter, returns a new
        /// list. The filters are turned into a predicate by
        /// Funciones_Lambda.Formar_EmpresionLambda_Filtrado, together with
        /// g_obj_ABS_Listado_RemesaAcumulados. Without filters, or when the source list is null or
        /// empty, it returns the shared list reference itself, so callers must not change the
        /// result.
        /// </summary>
        public List<_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo> Filtrar_RemesaAcumulados()
        {
            if (g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo != null && g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count > 0)
            {
                if (g_dct_ListadoFiltros_COM_RemesaAcumulados != null && g_dct_ListadoFiltros_COM_RemesaAcumulados.Count > 0)
                {
                    return g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo>(g_dct_ListadoFiltros_COM_RemesaAcumulados, g_obj_ABS_Listado_RemesaAcumulados)).ToList();
                }
                else
                {
                    return g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo;
                }
            }
            else
            {
                return g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo;
            }
        }

        /// <summary>
        /// Fills a grid row from a model, either creating one from the grid's RowTemplate when none
        /// is passed or overwriting the cells of an existing row. Cells are filled by position in
        /// the order of g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_RemesaAcumulados_Columnas,
        /// so that list must match the grid's column order. Each value is read by reflection from
        /// the property named in Descripcion_Interna.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_RemesaAcumulados(_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo _mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow _obj_Row = _obj_DataGridViewRow;

            if (_obj_Row == null)
            {
                // Cloning the template alone gives a row with no cells; CreateCells adds one per
                // grid column so the index assignments below have targets.
                _obj_Row = (DataGridViewRow)g_frm_P_RemesaCabecera.Selsaro_DataGridView_Acumulados.RowTemplate.Clone();
                _obj_Row.CreateCells(g_frm_P_RemesaCabecera.Selsaro_DataGridView_Acumulados);
            }

            // Cell index, advanced once per column definition whatever its type.
            int _int_Incremento = 0;
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl_Columnas in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_RemesaAcumulados_Columnas)
            {
                //DATETIME
                if (_mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                {
                    // A name with no matching property makes GetProperty return null and the
                    // GetValue call throw, which the callers' catch blocks absorb.
                    DateTime? _datReturn = ((DateTime?)_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_Columnas.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo, null));

                    // For DATETIME, DECIMAL, LONG and INT, a null value writes nothing. A fresh
                    // row keeps an empty cell, and a reused row keeps whatever that cell held
                    // before.
                    if (_datReturn.HasValue == true)
                    {
                        _obj_Row.Cells[_int_Incremento].Value = _datReturn.Value;
                    }
                }
                else if (_mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BIT))
                {
                    bool? _blValor = ((bool?)_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_Columnas.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo, null));

                    // Booleans become text: true gives "X", while false and null both give an
                    // empty string.
                    _obj_Row.Cells[_int_Incremento].Value = (_blValor.HasValue == true && _blValor.Value == true ? "X" : "");
                }
                else if (_mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                {
                    decimal? _datReturn = ((decimal?)_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_Columnas.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo, null));

                    if (_datReturn.HasValue == true)
                    {
                        _obj_Row.Cells[_int_Incremento].Value = _datReturn;
                    }
                }
                else if (_mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG))
                {
                    long? _lntValor = ((long?)_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_Columnas.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo, null));

                    if (_lntValor.HasValue == true)
                    {
                        _obj_Row.Cells[_int_Incremento].Value = _lntValor;
                    }
                }
                else if (_mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT))
                {
                    int? _intRetorno = ((int?)_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_Columnas.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo, null));

                    if (_intRetorno.HasValue == true)
                    {
                        _obj_Row.Cells[_int_Incremento].Value = _intRetorno;
                    }
                }
                else
                {
                    // Any other type is copied as read, null included, so these cells are always
                    // overwritten.
                    _obj_Row.Cells[_int_Incremento].Value = (_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_Columnas.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo, null));
                }

                _int_Incremento += 1;
            }

            return _obj_Row;
        }

        /// <summary>
        /// Reloads one acumulado by id and merges it into the in-memory list: an existing entry
        /// with the same id is replaced in place, otherwise the record is appended. If the data
        /// layer returns null, nothing changes.
        /// </summary>
        public void RemesaAcumulados_Actualizar_Registro(long _lng_idRemesaAcumulado, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                _0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo _mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo = g_obj_COM_RemesasAcumulados_Datos.Obtener_Registro_Para_Listado_Por_Id(_lng_idRemesaAcumulado);
                if (_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo != null)
                {
                    if (g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo != null && g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count > 0)
                    {
                        _0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo _remModificado = g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Where(m => m.id.Equals(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo.id)).FirstOrDefault();

                        if (_remModificado != null)
                        {
                            // FindIndex repeats the id match of the Where above, so the index
                            // points at _remModificado's position; only the first entry with that
                            // id is replaced.
                            g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo[g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.FindIndex(m => m.id.Equals(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo.id))] = _mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo;
                        }
                        else
                        {
                            g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Add(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo);
                        }
                    }
                    else
                    {
                        // Covers both a null list and an empty one; a new list is created only
                        // when the field is null.
                        if (g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo == null)
                        {
                            g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo = new List<_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo>();
                        }

                        g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Add(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo);
                    }

                    // The grid is touched only for InsertarModificar, and only when a row with
                    // this id is already shown. A record not yet in the grid is added to the list
                    // alone and appears after the next Rellenar_DataGrid_RemesaAcumulados.
                    if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.InsertarModificar))
                    {
                        // Equals on the boxed cell value matches only when the "id" cell holds a
                        // long equal to the id, as LONG columns filled by
                        // Transformar_Modelo_A_Row_RemesaAcumulados do.
                        DataGridViewRow _obj_DataGridViewRow = g_frm_P_RemesaCabecera.Selsaro_DataGridView_Acumulados.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value.Equals(_lng_idRemesaAcumulado)).FirstOrDefault();

                        if (_obj_DataGridViewRow != null)
                        {
                            // The existing row is overwritten in place, then the grid is re-sorted
                            // because the changed values may move it.
                            Transformar_Modelo_A_Row_RemesaAcumulados(_mdl_INTERNO_COM_RemesasAcumulados_Listado_Modelo, _obj_DataGridViewRow);

                            g_frm_P_RemesaCabecera.RemesaAcumulados_Ordenar_DataGridView();
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaCabecera_Controladora/RemesaAcumulados_Actualizar_Registro");
            }
        }

        /// <summary>
        /// Removes the given ids from both the in-memory list and the Acumulados grid, then adjusts
        /// the progress bar. The bar is adjusted by the number of ids passed in, whether or not
        /// each one was found.
        /// </summary>
        public void RemesaAcumulados_Borrar_Registro(List<long> _lst_idRemesaAcumulado)
        {
            try
            {
                if (g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo != null && g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count > 0)
                {
                    // Matches are collected into a separate list first, because removing from the
                    // shared list while enumerating it with Where would throw.
                    List<_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo> _remModificado = g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Where(m => _lst_idRemesaAcumulado.Contains(m.id)).ToList();

                    if (_remModificado != null && _remModificado.Count > 0)
                    {
                        foreach (_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo _mdl_RemesaAcumulado in _remModificado)
                        {
                            g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Remove(_mdl_RemesaAcumulado);
                        }
                    }
                }

                // The id cell is compared through its text form, so it matches whatever numeric
                // type the cell holds. The rows are gathered with ToList before any Remove, for
                // the same reason as above.
                List<DataGridViewRow> _rowsModificado = g_frm_P_RemesaCabecera.Selsaro_DataGridView_Acumulados.Rows.Cast<DataGridViewRow>().Where(r => _lst_idRemesaAcumulado.Contains(long.Parse(r.Cells["id"].Value.ToString()))).ToList();
                if (_rowsModificado != null && _rowsModificado.Count > 0)
                {
                    foreach (DataGridViewRow _obj_DataGridViewRow in _rowsModificado)
                    {
                        g_frm_P_RemesaCabecera.Selsaro_DataGridView_Acumulados.Rows.Remove(_obj_DataGridViewRow);
                    }
                }

                // Both bar values drop by the count of ids passed, while
                // g_int_TotalRegistrosInsertados_RemesaAcumulados itself is unchanged. For
                // example, with 10 of 10 loaded and 2 ids deleted, the bar shows 8 of 8.
                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaAcumulados.Selsaro_BarraProgreso_Total -= _lst_idRemesaAcumulado.Count();
                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaAcumulados.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_RemesaAcumulados - _lst_idRemesaAcumulado.Count();

                // Reset so that removing rows here is not counted as an unsaved change on the
                // screen.
                g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Control_Errores)
            {
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaCabecera_Controladora/RemesaAcumulados_Borrar_Registro");
            }
        }

        /// <summary>
        /// Same confirm, wait-dialog and worker sequence as BorrarDatos_RemesaLinea, but for a list
        /// of acumulado ids. The worker is recreated on every call, and its completion goes to
        /// TareaAsincrona_BorrarDatos_RemesaAcumulados_Completed.
        /// </summary>
        public void BorrarDatos_RemesaAcumulados(List<long> _lst_id)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()) == true)
                {
                    g_frm_P_RemesaCabecera.Enabled = false;

                    g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    List<object> objetos = new List<object>();
                    objetos.Add(_lst_id);

                    g_obj_TareaAsincrona_BorrarDatos_RemesaAcumulados = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos_RemesaAcumulados.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_BorrarDatos_RemesaAcumulados_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos_RemesaAcumulados.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_RemesaAcumulados_Completed);
                    g_obj_TareaAsincrona_BorrarDatos_RemesaAcumulados.RunWorkerAsync(objetos);

                    // Blocks here, pumping messages, while the worker runs. The dialog is stored
                    // in g_frm_PE_Esperando, which the catch below also uses to close it.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception _obj_Exception)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_RemesaCabecera.Enabled = true;

                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaCabecera_Controladora/BorrarDatos_RemesaAcumulados");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Unpacks the id list from element 0 and hands it to BorrarDatos_RemesaAcumulados_DoWork;
        /// whatever that returns becomes e.Result for the completion handler. There is no try block
        /// here, so an exception from the call reaches the completion handler through e.Error
        /// instead.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_RemesaAcumulados_DoWork(object sender, DoWorkEventArgs e)
        {
            List<object> _lst_objetos = (List<object>)e.Argument;
            List<long> _lst_id = (List<long>)_lst_objetos[0];

            e.Result = BorrarDatos_RemesaAcumulados_DoWork(_lst_id);
        }
    }
}
