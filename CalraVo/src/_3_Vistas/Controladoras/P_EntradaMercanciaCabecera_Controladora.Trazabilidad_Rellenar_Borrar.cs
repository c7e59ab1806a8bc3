/*
 * Fills the traceability grid for one goods-entry line in the background, deletes traceability
 * records inside a transaction, and resizes the traceability totals panels. To fill the grid, the
 * DoWork handler finds the line in g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo,
 * keeps only the children whose idEntradaMercanciaLinea matches, and turns each one into a
 * DataGridViewRow with Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad. It hands
 * each row to ProgressChanged, which appends it to the grid. The Completed handler then sorts the
 * grid, lays out the totals panels and refreshes the secondary tree. To delete,
 * BorrarDatos_EntradaMercanciaLineaTrazabilidad asks for confirmation, disables the form, starts a
 * worker that runs BorrarDatos_Final_EntradasMercanciasLineas_Trazabilidad under a
 * TransactionScope, and blocks on the modal g_frm_PE_Esperando form until the Completed handler
 * closes it and enables the form again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_Formularios;
using BrireRio;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;

namespace CalraVo._3_Vistas.Controladoras {
    public partial class P_EntradaMercanciaCabecera_Controladora {

        #region Rellenar Datos_EntradasMercanciasLineas_Trazabilidad en Grid ASINCRONO

        /// <summary>
        /// Tarea asincrona. Propiedad DoWork - Rellenar Datos_EntradasMercanciasLineas_Trazabilidad en Grid (ASINCRONO)
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_DoWork(object sender, DoWorkEventArgs e) {

            // Starts at -1 so the finally block at the end always has a value to hand back: if the
            // cast below throws, Completed receives -1, which matches no line.
            long lng_idEntradaMercanciaLinea = -1;

            try {

                // e.Argument must be a boxed long, because unboxing needs the exact type. A boxed
                // int would throw InvalidCastException here, which the general catch logs.
                lng_idEntradaMercanciaLinea = (long)e.Argument;

                // Miro si tengo datos
                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0) {

                    // Me posiciono en la Linea en concreto que le paso
                    INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo = (from m in g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo where m.id.Equals(lng_idEntradaMercanciaLinea) select m).FirstOrDefault();

                    // Miro si tengo datos de la tabla Trazabilidad
                    if (_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX != null) {

                        // Me aseguro que no hay un ID con un IdEntradaMercanciaLinea a Null, para que no me añada filas sin datos
                        List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo = (from m in _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX where m.idEntradaMercanciaLinea.Equals(lng_idEntradaMercanciaLinea) select m).ToList();

                        // Vuelvo a mirar si tengo datos para rellenar el DataGridView
                        if (lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null && lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Count > 0) {

                            // Builds and reports one row at a time. Cancellation is checked before
                            // each row, so a cancel stops the fill after the rows already sent.
                            foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo in lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo) {

                                // Miro si el proceso le han solicitado que se cancele
                                if (((BackgroundWorker)sender).CancellationPending) {
                                    // Si le han solicitado que cancele el proceso, entonces cancelo la tarea
                                    e.Cancel = true;
                                    // The break leaves the loop with e.Cancel set. The Completed
                                    // handler then skips sorting and layout, and it never reads
                                    // e.Result, which RunWorkerCompletedEventArgs refuses to
                                    // return when Cancelled is true.
                                    break;
                                }

                                ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, null));
                                
                                // Pauses the worker thread for at least one millisecond after each
                                // reported row, so 500 rows add at least half a second to the
                                // fill.
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }
                }

            }
            catch (System.Threading.ThreadAbortException ee) {
                // ThreadAbortException is logged, and the runtime rethrows it when this catch
                // ends. Exceptions of type Control_Errores are swallowed without logging, and any
                // other exception is logged. In every case the finally block still runs.
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_DoWork");
            }
            catch (Control_Errores) {
                // No hacer nada
            }
            catch (Exception ee) {
                // Guardo Error
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_DoWork");
            }
            finally {
                // Result is set in finally so the Completed handler gets the line id even after an
                // error. It is -1 if the argument could not be read.
                e.Result = lng_idEntradaMercanciaLinea; // Guardo el argumento que me llego
            }

        }

        /// <summary>
        /// Tarea asincrona. Propiedad ProgressChanged - Rellenar Datos_EntradasMercanciasLineas_Trazabilidad en Grid (ASINCRONO)
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            // UserState is the row built in DoWork, and the progress value 2 is ignored.
            // BackgroundWorker raises this event through the synchronization context captured when
            // the worker started. Any failure while adding the row is discarded silently, so that
            // row is simply missing from the grid.
            try {
                ((DataGridView)g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad).Rows.Add((DataGridViewRow)e.UserState);
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Tarea asincrona. Propiedad RunWorkerCompleted - Rellenar Datos_EntradasMercanciasLineas_Trazabilidad en Grid (ASINCRONO)
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_Completed(object sender, RunWorkerCompletedEventArgs e) {

            // Miro si no se ha cancelado la ejecucion
            if (e.Cancelled == false) {

                // Ordeno por la columna
                g_frm_P_EntradaMercanciaCabecera.EntradaMercanciaLinea_Trazabilidad_Ordenar_DataGridView();

                // Sorting runs before this try and is not covered by it. The try covers the panel
                // layout, which receives the line id returned by DoWork, and the tree refresh for
                // the provider currently in the F3 field.
                try {
                    // Muestro u oculto Resumen Totales
                    MostrarOcultar_Resumen_Totales_Trazabilidad((long)e.Result);

                    // Arbol Secundario
                    ArbolSecundario_Cambiar_ProveedorArticulo(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id);
                }
                catch (System.Exception ee) {
                    // Guardo Error
                    Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_Completed");
                }

            }

        }

        #endregion

        #region Funciones

        /// <summary>
        /// Metodo que me transforma un modelo de EntradasMercanciasLineas_Trazabilidad a un objeto DataGridViewRow para meter en el DataGridView
        /// </summary>
        /// <param name="_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo">Parametro de INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo object</param>
        /// <param name="_obj_DataGridViewRow">Parametro de DataGridViewRow object</param>
        /// <returns>Devuelve el objeto a pasar al DataGridView</returns>
        public DataGridViewRow Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad(INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow) {

            // When the caller passes a row in, that same instance is filled and returned. When it
            // passes null, a new row is built from the grid's template.
            DataGridViewRow _obj_Row_EntradasMercanciasLineas_Trazabilidad = _obj_DataGridViewRow;

            // Cloning RowTemplate only copies the row's settings. CreateCells then adds one cell
            // per column of the traceability grid, so every index used below exists.
            if (_obj_Row_EntradasMercanciasLineas_Trazabilidad == null) {

                // Si no le pase ningun objeto, entonces lo creo
                _obj_Row_EntradasMercanciasLineas_Trazabilidad = (DataGridViewRow)g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad.RowTemplate.Clone();
                // Cells are addressed by position, so the order of
                // g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_Columnas
                // must match the grid's column order. For example, the third description writes
                // Cells[2].
                _obj_Row_EntradasMercanciasLineas_Trazabilidad.CreateCells(g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad);
            }

            // Goes up by one for every column description, including ones that leave their cell
            // untouched, so position i always maps description i to cell i.
            int int_ContadorColumna = 0;

            // Recorro las columnas que suelo mostrar en el grid
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_Columnas) {

                // Each branch reads the property named by Descripcion_Interna through reflection.
                // If no property has that name, GetProperty returns null and the call throws. If
                // the property's type differs from TipoDato, the nullable cast throws
                // InvalidCastException.
                if (_mdl_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.FECHA)) {
                    DateTime? dat_Campo = (DateTime?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(_mdl_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, null);

                    // A boxed DateTime unboxes into DateTime?, and a null property value gives a
                    // nullable with no value.
                    if (dat_Campo.HasValue) {
                        _obj_Row_EntradasMercanciasLineas_Trazabilidad.Cells[int_ContadorColumna].Value = dat_Campo.Value;
                    }
                    else {
                        // A null date clears the cell explicitly, so a reused row does not keep an
                        // old date.
                        _obj_Row_EntradasMercanciasLineas_Trazabilidad.Cells[int_ContadorColumna].Value = null;
                    }
                }
                else if (_mdl_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN)) {
                    // Booleans are shown as text: true becomes "X", and false or null become an
                    // empty string.
                    bool? lng_Campo = (bool?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(_mdl_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, null);
                    _obj_Row_EntradasMercanciasLineas_Trazabilidad.Cells[int_ContadorColumna].Value = (lng_Campo.HasValue && lng_Campo.Value) ? "X" : "";
                }
                else if (_mdl_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.DECIMAL)) {
                    // Decimals keep their numeric value in the cell, and null clears the cell, in
                    // the same way as dates.
                    decimal? dec_Campo = (decimal?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(_mdl_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, null);

                    if (dec_Campo.HasValue) {
                        _obj_Row_EntradasMercanciasLineas_Trazabilidad.Cells[int_ContadorColumna].Value = dec_Campo;
                    }
                    else {
                        _obj_Row_EntradasMercanciasLineas_Trazabilidad.Cells[int_ContadorColumna].Value = null;
                    }
                }
                else if (_mdl_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.LONG)) {
                    // LONG has no else branch. A null value leaves the cell as it was: the
                    // template default on a new row, or the previous value on a reused row.
                    long? lng_Campo = (long?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(_mdl_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, null);

                    if (lng_Campo.HasValue) {
                        _obj_Row_EntradasMercanciasLineas_Trazabilidad.Cells[int_ContadorColumna].Value = lng_Campo;
                    }
                }
                else if (_mdl_ColumnasDatos_Modelo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.INT)) {
                    // INT works like LONG: a null value leaves the existing cell value in place.
                    int? int_Campo = (int?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(_mdl_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, null);

                    if (int_Campo.HasValue) {
                        _obj_Row_EntradasMercanciasLineas_Trazabilidad.Cells[int_ContadorColumna].Value = int_Campo;
                    }
                }
                else {
                    // Any other data type, such as text, is copied as the raw property value, with
                    // null written as null.
                    _obj_Row_EntradasMercanciasLineas_Trazabilidad.Cells[int_ContadorColumna].Value = _mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.GetType().GetProperty(_mdl_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, null);
                }

                int_ContadorColumna++;
            }

            // This is the same instance that was passed in, when one was supplied.
            return _obj_Row_EntradasMercanciasLineas_Trazabilidad;

        }

        #endregion

        #region Borrar registro

        /// <summary>
        /// Metodo que borra los datos del EntradasMercanciasLineas_Trazabilidad
        /// </summary>
        /// <param name="_lst_idEntradaMercanciaLineaTrazabilidad_ABorrar">Ids del EntradasMercanciasLineas_Trazabilidad a borrar</param>
        public void BorrarDatos_EntradaMercanciaLineaTrazabilidad(List<long> _lst_idEntradaMercanciaLineaTrazabilidad_ABorrar) {

            // Nothing is changed unless the user confirms. After confirmation, the form stays
            // disabled until the Completed handler of the delete worker, or the catch below,
            // enables it again.
            try {

                // Mensaje de Pregunta
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR())) {

                    // Deshabilito pantalla
                    g_frm_P_EntradaMercanciaCabecera.Enabled = false;

                    // The waiting form is created before the worker starts, so the Completed
                    // handler always finds it in g_frm_PE_Esperando and can close it.
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // Creo la lista de objetos a pasarle al hilo
                    List<object> lst_parametros = new List<object>();
                    // The id list travels as element 0 of a List<object>, and the DoWork handler
                    // reads it back with that exact cast.
                    lst_parametros.Add(_lst_idEntradaMercanciaLineaTrazabilidad_ABorrar);

                    // A new worker is created on every call and has its own handlers, so two
                    // confirmed deletions each run on their own worker. The worker is started
                    // before ShowDialog, which blocks this method until Completed closes the
                    // dialog.
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad = new BackgroundWorker();

                    // Asigno los Eventos
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad.DoWork += new DoWorkEventHandler(TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_DoWork);
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_Completed);

                    // Llamo a la tarea
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad.RunWorkerAsync(lst_parametros);

                    // Instancio y muestro formulario Esperando
                    g_frm_PE_Esperando.ShowDialog();
                }

            }
            catch (Exception ee) {

                // Quito el form y el label de Esperando
                if (g_frm_PE_Esperando != null) {
                    // This covers a failure while preparing or starting the work: the waiting form
                    // is closed and the form is enabled again, as the Completed handler would
                    // otherwise do.
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // Without this line the screen would stay disabled after an error raised before
                // the worker finished.
                g_frm_P_EntradaMercanciaCabecera.Enabled = true; // Habilito la pantalla

                // Guardo Error
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaCabecera_Controladora/BorrarDatos_EntradaMercanciaLineaTrazabilidad");

                //Mostramos el mensaje
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        #endregion

        #region Borrar Registro Asincrono

        /// <summary>
        /// Tarea asincrona. Propiedad DoWork DE BORRAR EL REGISTRO
        /// </summary>
        private void TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_DoWork(object sender, DoWorkEventArgs e) {

            // Starts as success, and the result of
            // BorrarDatos_Final_EntradasMercanciasLineas_Trazabilidad then replaces it.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;

            // Creates an ambient transaction on the worker thread with
            // TransactionScopeOption.Required. Data calls made inside it that enlist share the
            // transaction, so the journal updates and deletions for all ids commit or roll back
            // together.
            using (TransactionScope transactionScope = new System.Transactions.TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue)) {

                try {

                    // Cojo la lista de argumentos que me llego
                    List<object> lst_parametros = (List<object>)e.Argument;
                    // This must match the List<object> built in
                    // BorrarDatos_EntradaMercanciaLineaTrazabilidad, with the List<long> as
                    // element 0.
                    List<long> lst_idEntradaMercanciaLineaTrazabilidad_ABorrar = (List<long>)lst_parametros[0];

                    _mdl_ValorDevuelto = BorrarDatos_Final_EntradasMercanciasLineas_Trazabilidad(lst_idEntradaMercanciaLineaTrazabilidad_ABorrar);

                    if (_mdl_ValorDevuelto.TodoCorrecto) {

                        // On success the Completed handler receives the deleted ids and the BORRAR
                        // action, and passes that action on to refresh the tree.
                        _mdl_ValorDevuelto.Listado_Id = lst_idEntradaMercanciaLineaTrazabilidad_ABorrar;
                        _mdl_ValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR;

                        // Complete is called only when every step succeeded. Otherwise disposing
                        // the scope rolls back any journal updates and deletions already made for
                        // earlier ids.
                        transactionScope.Complete();
                    }

                    // Disposing commits the transaction if Complete was called and rolls it back
                    // if not. The using block also disposes the scope on exit.
                    transactionScope.Dispose();

                }
                catch (System.Threading.ThreadAbortException ee) {

                    // In each catch the scope is disposed without Complete, so all the work is
                    // rolled back before the failure is reported.
                    transactionScope.Dispose();

                    // Guardo Error
                    Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_DoWork");

                    // The user sees the generic delete-error text, whatever the underlying
                    // exception was.
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();

                }
                catch (Control_Errores) {

                    // Control_Errores exceptions are not logged here; only the error message is
                    // set.
                    transactionScope.Dispose();

                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Exception ee){

                    // Any other exception is logged and then reported as a failed deletion.
                    transactionScope.Dispose();

                    // Guardo Error
                    Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_DoWork");

                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();

                }
                finally {
                    // Devuelvo el valor True/False del borrado e igual para luego ver si ha ido bien
                    e.Result = _mdl_ValorDevuelto;
                }

            }

        }

        /// <summary>
        /// Tarea asincrona. Propiedad RunWorkerCompleted - Borrar el EntradasMercanciasLineas_Trazabilidad (ASINCRONO)
        /// </summary>
        private void TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_Completed(object sender, RunWorkerCompletedEventArgs e) {

            // Quito el form y el label de Esperando
            if (g_frm_PE_Esperando != null) {
                // Closing the dialog lets ShowDialog return in
                // BorrarDatos_EntradaMercanciaLineaTrazabilidad. This runs before the try, so the
                // screen becomes usable even if reading the result fails.
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // Enables the form again, which BorrarDatos_EntradaMercanciaLineaTrazabilidad disabled
            // before starting the worker.
            g_frm_P_EntradaMercanciaCabecera.Enabled = true; // Habilito la pantalla

            try {

                // The DoWork handler always sets this model in its finally block, so it carries
                // either success with ids and action or failure with a message.
                INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (_mdl_ValorDevuelto.TodoCorrecto) {

                    // Preparo los datos para actualizar el ARBOL
                    List<object> lst_UidPestañaPadre = new List<object>();
                    // The refresh list holds the traceability option constant first, then the id
                    // of the selected goods line, or -1 when the lines grid is empty or has no
                    // selection.
                    lst_UidPestañaPadre.Add(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);

                    // Miro maximo registros
                    if (g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.Rows.Count > 0 && g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.SelectedRows.Count > 0)
                        lst_UidPestañaPadre.Add(long.Parse(g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells["id"].Value.ToString()));
                    else
                        lst_UidPestañaPadre.Add(-1);

                    // Llamo a la funcion Actualizar Registro del Base
                    g_frm_P_EntradaMercanciaCabecera.P_Base_ActualizarRegistro_ConObjeto(lst_UidPestañaPadre, _mdl_ValorDevuelto.TipoAccion);

                    // Ya no tengo datos sin guardar
                    g_frm_P_EntradaMercanciaCabecera.P_Base_SeModificoDatosPantalla = false;

                }
                else {

                    // Miro si tengo mensaje q mostrar
                    if (_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                        Mensajes.MostrarMensaje(_mdl_ValorDevuelto.Mensaje);
                }

            }
            catch (Exception ee) {
                // Guardo Error
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_Completed");
            }
            finally {
                // Restauro la posicion del control en el Max o Min
                Funciones.Poner_Foco_Objeto((object)g_frm_P_EntradaMercanciaCabecera, (object)g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
            }

        }

        #endregion

        #region Funciones

        /// <summary>
        /// Metodo que borra los datos del Borrar_EntradasMercanciasLineas_Trazabilidad
        /// </summary>
        /// <param name="_lst_idEntradaMercanciaLineaTrazabilidad_ABorrar">Ids del Borrar_EntradasMercanciasLineas_Trazabilidad a borrar</param>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_EntradasMercanciasLineas_Trazabilidad(List<long> _lst_idEntradaMercanciaLineaTrazabilidad_ABorrar) {

            // Starts as success, so a null or empty id list returns success without touching any
            // data.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;

            try {

                // Each id is handled in order. The existing result decides whether the next
                // deletion runs, so a failure on one id stops the ids that follow.
                if (_lst_idEntradaMercanciaLineaTrazabilidad_ABorrar != null && _lst_idEntradaMercanciaLineaTrazabilidad_ABorrar.Count > 0) {

                    // Every step replaces _mdl_ValorDevuelto, so the value returned is the result
                    // of the last step run. A failed journal update skips the deletion of that id,
                    // and any failure stops the loop so that failure is what is returned.
                    foreach (long iE in _lst_idEntradaMercanciaLineaTrazabilidad_ABorrar) {

                        // If no record has this id, the journal update is skipped. The deletion is
                        // still attempted, because the result still holds the success left by the
                        // previous step or the initial value.
                        COM_EntradasMercanciaLineas_Trazabilidad _mdlLinea_Trazabilidad = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Obtener_Modelo_Por_Id(iE);

                        if (_mdlLinea_Trazabilidad != null) {

                            // The parent goods line supplies the article, warehouse, location,
                            // purchase-sale type, relacion and operacion used to describe the
                            // movement.
                            INTERNO_COM_EntradasMercanciaLineas_Modelo _mdlLineaCabeceraPadre = g_obj_COM_EntradasMercanciaLineas_Datos.Obtener_Para_Borrar(_mdlLinea_Trazabilidad.idEntradaMercanciaLinea);

                            // Describes the movement as a modification. The _Anterior fields hold
                            // the record's current quantities, and the _Actual fields repeat the
                            // same article, lot, date, delegation, warehouse and location with
                            // zero quantities. For example, cantidad 12 and segundaUnidad_cantidad
                            // 3 become 12 and 3 before and 0 and 0 after.
                            INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo = new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.IdArticulo_Actual = _mdlLineaCabeceraPadre.idArticulo;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.IdArticulotrazabilidad_Actual = _mdlLinea_Trazabilidad.idArticulo_Trazabilidad;
                            // Date and delegation come from the header model
                            // g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo, so that model
                            // must be loaded before a deletion runs.
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.IdAlmacen_Actual = _mdlLineaCabeceraPadre.idAlmacen;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.IdUbicacion_Actual = _mdlLineaCabeceraPadre.idUbicacion;
                            // Setting both current quantities to zero is what takes this lot's
                            // quantity out of the journal for this document.
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.Cantidad_Actual = 0;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.Cantidad_SegundaUnidad_Actual = 0;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.TipoCompraVentaOpcion_Actual = _mdlLineaCabeceraPadre.GEN_TiposCompraVenta.opcion;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.Relacion_Actual = _mdlLineaCabeceraPadre.relacion;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.Operacion_Actual = _mdlLineaCabeceraPadre.operacion;
                            // Marks the update as a change of an existing movement, with the
                            // _Anterior values describing what is being replaced.
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.Modificacion = true;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.IdArticulo_Anterior = _mdlLineaCabeceraPadre.idArticulo;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.IdArticulotrazabilidad_Anterior = _mdlLinea_Trazabilidad.idArticulo_Trazabilidad;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.IdAlmacen_Anterior = _mdlLineaCabeceraPadre.idAlmacen;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.IdUbicacion_Anterior = _mdlLineaCabeceraPadre.idUbicacion;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.TipoCompraVentaOpcion_Anterior = _mdlLineaCabeceraPadre.GEN_TiposCompraVenta.opcion;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.Cantidad_Anterior = _mdlLinea_Trazabilidad.cantidad;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.Cantidad_SegundaUnidad_Anterior = _mdlLinea_Trazabilidad.segundaUnidad_cantidad;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.Relacion_Anterior = _mdlLineaCabeceraPadre.relacion;
                            _mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo.Operacion_Anterior = _mdlLineaCabeceraPadre.operacion;

                            _mdl_ValorDevuelto = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(_mdlActualizar_ArticuloTrazabilidadMovimientosDiario_Modelo);
                        }

                        // Miro si hubo errores antes de borrar las lineasPedidos_trazabilidad
                        if (_mdl_ValorDevuelto.TodoCorrecto)
                            _mdl_ValorDevuelto = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Borrar(iE);

                        if (!_mdl_ValorDevuelto.TodoCorrecto)
                            break;

                    }

                }

            }
            catch (Control_Errores) {
                // Any deletions already made for earlier ids are not undone here. They are rolled
                // back only because the TransactionScope in the DoWork handler is then disposed
                // without Complete.
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ee) {

                // Guardo Error
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaCabecera_Controladora/BorrarDatos_Final_EntradasMercanciasLineas_Trazabilidad");

                // The logged exception is replaced by a generic failure, and the DoWork handler
                // shows that message to the user.
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return _mdl_ValorDevuelto;
        }

        /// <summary>
        /// Metodo que oculta o muestra el Resumen Totales de Trazabilidad
        /// </summary>
        /// <param name="_lng_idEntradaMercanciaLinea">Id de la linea de EntradaMercancia</param>
        private void MostrarOcultar_Resumen_Totales_Trazabilidad(long _lng_idEntradaMercanciaLinea) {
            
            // Any failure in the lookup, layout or totals fill is logged and not rethrown, so the
            // completed fill still finishes.
            try {

                // Stays null when the list is empty or no line matches, including the -1 that
                // DoWork returns after an error. The null model is still passed to the totals fill
                // at the end.
                INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_EntradaMercanciaLineas_Listado_Modelo = null;

                if(g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                    _mdl_INTERNO_COM_EntradaMercanciaLineas_Listado_Modelo = (from m in g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo where m.id.Equals(_lng_idEntradaMercanciaLinea) select m).FirstOrDefault();


                // Miro si a la Linea en concreto tiene algo en el campo EmbalajeRelacional
                bool bln_EmbaladoRelacional = false;

                // Any non-empty EmbalajeRelacional counts as relational, including one made only
                // of spaces.
                if ( _mdl_INTERNO_COM_EntradaMercanciaLineas_Listado_Modelo != null && _mdl_INTERNO_COM_EntradaMercanciaLineas_Listado_Modelo.EmbalajeRelacional != null && _mdl_INTERNO_COM_EntradaMercanciaLineas_Listado_Modelo.EmbalajeRelacional != "") 
                   bln_EmbaladoRelacional = true;

                
                // In the relational layout the main totals panel sits 42 pixels above the
                // relational panel. For example, a relational panel at Y 400 puts the main panel
                // at Y 358.
                if (bln_EmbaladoRelacional) {
                    g_frm_P_EntradaMercanciaCabecera.Panel_LineasTrazabilidad_ResumenTotales_Principal.Location = new System.Drawing.Point(
                                                                                                            g_frm_P_EntradaMercanciaCabecera.Panel_LineasTrazabilidad_ResumenTotales_Principal.Location.X,
                                                                                                            g_frm_P_EntradaMercanciaCabecera.Panel_LineasTrazabilidad_ResumenTotales_Relacional.Location.Y -42);

                    g_frm_P_EntradaMercanciaCabecera.Panel_LineasTrazabilidad_ResumenTotales_Relacional.Visible = true;
                }
                else {

                    // Without a relational value, the relational panel is hidden and the main
                    // panel takes its exact vertical position.
                    g_frm_P_EntradaMercanciaCabecera.Panel_LineasTrazabilidad_ResumenTotales_Relacional.Visible = false;
                    g_frm_P_EntradaMercanciaCabecera.Panel_LineasTrazabilidad_ResumenTotales_Principal.Location = new System.Drawing.Point(
                                                                                                            g_frm_P_EntradaMercanciaCabecera.Panel_LineasTrazabilidad_ResumenTotales_Principal.Location.X,
                                                                                                            g_frm_P_EntradaMercanciaCabecera.Panel_LineasTrazabilidad_ResumenTotales_Relacional.Location.Y);
                }

                // The grid is stretched down to 3 pixels above the main totals panel. For example,
                // a grid at Y 100 and a panel at Y 358 give a height of 255.
                g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad.Size = new System.Drawing.Size(
                                                                                                    g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad.Size.Width,
                                                                                                    g_frm_P_EntradaMercanciaCabecera.Panel_LineasTrazabilidad_ResumenTotales_Principal.Location.Y -
                                                                                                        g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad.Location.Y -3 );
                    

                // Rellenar Datos Resumen Totales de Trazabilidad
                Rellenar_Resumen_Totales_Trazabilidad(_mdl_INTERNO_COM_EntradaMercanciaLineas_Listado_Modelo);

            }
            catch (Exception ee) {

                // Guardo Error
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaCabecera_Controladora/MostrarOcultar_Resumen_Totales_Trazabilidad");

            }

        }

        #endregion

    }
}
