/*
 * Saves the SEPA payment fields of a remittance header, deletes the header on a background worker
 * behind a modal waiting dialog, and fills the remittance lines grid asynchronously from an
 * in-memory list that may be filtered. The fill worker builds one grid row per line and passes it
 * through ReportProgress, so the rows are added on the UI thread, and the progress bar reads
 * counters that the worker updates. Updating or deleting a single line changes both the in-memory
 * list and the grid, so they stay in step without a full reload. The methods share the header
 * model, the line list, the filter dictionary, the two counters, the worker fields and the waiting
 * dialog field.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        // ************************************************************************************************************************
        // *** FUNCIONES GENERALES                                                                                              ***
        // ************************************************************************************************************************
        #region REGION FUNCIONES GENERALES

        private INTERNO_ValorDevuelto_Modelo GrabarDatosSEPA_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            // With the Required option the update joins an ambient transaction if one exists. The
            // write only commits if Complete is called before the scope is disposed.
            using (TransactionScope obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    DateTime? dtm_Nula = null;

                    COM_RemesasCabecera com_RemesasCabecera = new COM_RemesasCabecera();
                    // A header that was never saved has no model, so -1 marks that case and stops
                    // the method before anything is written.
                    com_RemesasCabecera.id = g_mdl_INTERNO_COM_RemesasCabecera_Modelo?.id ?? -1;

                    if (com_RemesasCabecera.id == -1)
                    {
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.descripcion_Singular);

                        // Returning here disposes the scope without Complete, so the save leaves
                        // the database unchanged.
                        return mdl_INTERNO_ValorDevuelto_Modelo;
                    }

                    // The payment type is taken from the radio buttons: 1 for the bank order
                    // option, 2 for the cheque option, and null when neither is checked. Each
                    // branch also clears the fields that belong to the other type.
                    if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_OrdenBancaria.Checked)
                    {
                        com_RemesasCabecera.tipoPago = 1;

                        // norma_TipoFecha is 1 when the header due date option is checked and 0
                        // otherwise.
                        if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Checked)
                        {
                            com_RemesasCabecera.norma_TipoFecha = 1;
                        }
                        else
                        {
                            com_RemesasCabecera.norma_TipoFecha = 0;
                        }

                        // ParseExact accepts only the day/month/year pattern with slashes, so the
                        // first two digits are always read as the day. A blank or partial date
                        // throws FormatException, which the general catch logs and turns into the
                        // save-error message.
                        com_RemesasCabecera.fechaEnvioFichero = DateTime.ParseExact(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                        // The cheque fields are emptied, so a header switched from cheque to bank
                        // order does not keep the old cheque number or issue date.
                        com_RemesasCabecera.numeroTalonPagare = "";
                        com_RemesasCabecera.fechaEmision = null;
                    }
                    else if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_Cheque.Checked)
                    {
                        com_RemesasCabecera.tipoPago = 2;
                        com_RemesasCabecera.norma_TipoFecha = null;
                        com_RemesasCabecera.fechaEnvioFichero = dtm_Nula;

                        com_RemesasCabecera.numeroTalonPagare = g_frm_P_RemesaCabecera.Selsaro_TextBox_Talon_NumeroTalonPagare.Text;
                        // Trimming spaces and slashes detects a date field left empty. A value
                        // made only of those characters trims to "" and stores null instead of
                        // reaching ParseExact and throwing.
                        com_RemesasCabecera.fechaEmision = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "" ? DateTime.ParseExact(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture) : dtm_Nula;
                    }
                    else
                    {
                        // With no payment type selected, every SEPA field is cleared.
                        com_RemesasCabecera.tipoPago = null;
                        com_RemesasCabecera.norma_TipoFecha = null;
                        com_RemesasCabecera.fechaEnvioFichero = dtm_Nula;

                        com_RemesasCabecera.numeroTalonPagare = "";
                        com_RemesasCabecera.fechaEmision = null;
                    }

                    mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_RemesasCabecera_Datos.Actualizar_SEPA(com_RemesasCabecera);

                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // The transaction is completed only when the update reports success.
                        // Otherwise disposing the scope rolls it back.
                        obj_TransactionScope.Complete();
                    }

                    // The scope is ended here, committing or rolling back, before the form is
                    // touched. The using block still disposes it on exit.
                    obj_TransactionScope.Dispose();

                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // The delete button is enabled only after a successful SEPA save.
                        g_frm_P_RemesaCabecera.Selsaro_Button_Borrar.Enabled = true;
                    }
                }
                catch (Control_Errores exc)
                {
                    // A Control_Errores exception gets the generic save message without being
                    // logged here. Other exceptions are logged with this method's name first.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();

                    // Disposing without Complete rolls back the update.
                    obj_TransactionScope.Dispose();
                }
                catch (Exception exc)
                {
                    Control_Errores.Errores_Log("", exc, "P_RemesaCabecera_Controladora/GrabarDatosSEPA_Final");

                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();

                    obj_TransactionScope.Dispose();
                }
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Asks for confirmation, then locks the form, starts the delete on a worker and shows the
        /// waiting dialog modally. RunWorkerCompleted is posted to the UI thread, so it runs inside
        /// the dialog's message loop, closes the dialog and lets ShowDialog return.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                if (Selsaro_Aplicacion.General.Mensajes.MostrarMensaje_Pregunta(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_RemesaCabecera.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // A new worker is created for each delete, so its handlers are attached to it
                    // exactly once.
                    g_obj_TareaAsincrona_BorrarDatos = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                // If starting the delete fails, the dialog is closed and the form re-enabled, so
                // the screen is not left locked behind a dialog.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_RemesaCabecera.Enabled = true;

                Control_Errores.Errores_Log("", exc, "P_RemesaCabecera_Controladora/BorrarDatos");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. The finally block always stores a result model in e.Result,
            // so the completed handler receives a success or failure model even when an exception
            // escapes. BorrarDatos_Final already catches its own exceptions, so these catches are
            // a second layer.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                mdl_INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException abortException)
            {
                // A thread abort is logged and reported as a delete error like any other failure.
                Control_Errores.Errores_Log("", abortException, "P_RemesaCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores exc)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_RemesaCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed and the form re-enabled before the result is read, so the
            // screen is usable again even if handling the result throws.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_RemesaCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // A failure with an empty message shows nothing to the user.
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // On success, the screen that opened this one is told the Id and TipoAccion
                    // returned by the delete so it can update its own row. The origin screen is
                    // tried first, then the F3 origin, and at most one of them is notified.
                    if (g_frm_P_RemesaCabecera.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(mdl_INTERNO_ValorDevuelto_Modelo.Id, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }
                    else if (g_frm_P_RemesaCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_RemesaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(mdl_INTERNO_ValorDevuelto_Modelo.Id, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }

                    // The screen closes only after a successful delete. On failure it stays open
                    // with the error message shown.
                    g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_RemesaCabecera.Salir_P_Base();
                }
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_RemesaCabecera_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                // Passes -1 when no header model is loaded. How Borrar handles that id is decided
                // in the data layer.
                mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_RemesasCabecera_Datos.Borrar(g_mdl_INTERNO_COM_RemesasCabecera_Modelo?.id ?? -1);
            }
            catch (Control_Errores exc)
            {
                // A Control_Errores exception is turned into the delete-error message without
                // logging. Other exceptions are logged first.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_RemesaCabecera_Controladora/BorrarDatos_Final");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        // ************************************************************************************************************************
        // *** TAREAS ASINCRONAS                                                                                                ***
        // ************************************************************************************************************************
        #region REGION TAREAS ASINCRONAS

        #region RemesaLinea

        public void Rellenar_DataGrid_RemesaLinea()
        {
            // If a fill worker exists, it is cancelled and the UI thread pumps messages with
            // DoEvents until the worker stops. A busy BackgroundWorker throws
            // InvalidOperationException on RunWorkerAsync, and reusing the same instance keeps the
            // handlers from being attached twice. The handlers and flags are set only when the
            // worker is first created.
            try
            {
                if (g_TareaAsincrona_Rellenar_DataGrid_RemesaLinea != null)
                {
                    // While waiting, DoEvents also runs ProgressChanged messages still queued by
                    // the cancelled run, which can add rows to the grid. Those rows are removed by
                    // the clear below.
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaLinea.CancelAsync();
                    while (g_TareaAsincrona_Rellenar_DataGrid_RemesaLinea.IsBusy) Application.DoEvents();
                }
                else
                {
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaLinea = new System.ComponentModel.BackgroundWorker();

                    g_TareaAsincrona_Rellenar_DataGrid_RemesaLinea.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_RemesaLinea_DoWork);
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaLinea.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_RemesaLinea_ProgressChanged);
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaLinea.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_RemesaLinea_Completed);
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaLinea.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_RemesaLinea.WorkerSupportsCancellation = true;
                }

                // Clearing after the wait removes the rows of the previous run, including any
                // added while waiting.
                g_frm_P_RemesaCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();

                // Both counters restart at zero, so the bar shows 0 of 0 until the worker sets the
                // total from the filtered list.
                g_int_TotalRegistrosInsertados_RemesaLineas = 0;
                g_int_TotalRegistros_RemesaLineas = 0;

                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaLineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_RemesaLineas;
                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaLineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_RemesaLineas;

                g_TareaAsincrona_Rellenar_DataGrid_RemesaLinea.RunWorkerAsync();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_RemesaCabecera_Controladora/Rellenar_DataGrid_RemesaLinea");
            }
        }

        private void TareaAsincrona_Rellenar_DataGrid_RemesaLinea_DoWork(object sender, DoWorkEventArgs e)
        {
            // Filters the lines, sets the total, then for each line builds a grid row and passes
            // it as UserState to ReportProgress, which adds it on the UI thread. Cancellation is
            // checked before each line. Any exception marks the run as cancelled, so the completed
            // handler skips sorting. The percentage value 2 is fixed and is not read.
            try
            {
                List<INTERNO_COM_RemesasLinea_Listado_Modelo> lst_INTERNO_COM_RemesasLinea_Listado_Modelo = Filtrar_RemesaLinea();

                if (lst_INTERNO_COM_RemesasLinea_Listado_Modelo != null && lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Count > 0)
                {
                    g_int_TotalRegistros_RemesaLineas = lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Count;

                    foreach (INTERNO_COM_RemesasLinea_Listado_Modelo mdl_INTERNO_COM_RemesasLinea_Listado_Modelo in lst_INTERNO_COM_RemesasLinea_Listado_Modelo)
                    {
                        if (((BackgroundWorker)sender).CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // The counter is increased before reporting, so with 3 lines the bar moves
                        // 1/3, 2/3, 3/3. ProgressChanged reads the counter when it runs, which can
                        // be ahead of the rows already added.
                        g_int_TotalRegistrosInsertados_RemesaLineas++;

                        ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_RemesaLinea(mdl_INTERNO_COM_RemesasLinea_Listado_Modelo, null));

                        // The one-millisecond pause per line gives the UI thread time to process
                        // the queued rows between reports.
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                e.Cancel = true;
            }
            catch (Control_Errores exc)
            {
                e.Cancel = true;
            }
            catch (Exception exc)
            {
                e.Cancel = true;
            }
        }

        private void TareaAsincrona_Rellenar_DataGrid_RemesaLinea_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Adds the row built on the worker thread and refreshes the bar from the shared
                // counters. Any exception is ignored, so a row that cannot be added does not stop
                // the others.
                g_frm_P_RemesaCabecera.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);

                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaLineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_RemesaLineas;
                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaLineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_RemesaLineas;
            }
            catch (Exception exc)
            {
            }
        }

        private void TareaAsincrona_Rellenar_DataGrid_RemesaLinea_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Sorting runs only after a complete fill. A cancelled or failed run leaves the grid
            // unsorted until the next fill completes.
            if (!e.Cancelled)
            {
                g_frm_P_RemesaCabecera.RemesaLinea_Ordenar_DataGridView();
            }
        }

        #endregion

        #endregion

        // ************************************************************************************************************************
        // *** RemesaLinea                                                                                                      ***
        // ************************************************************************************************************************
        #region REGION RemesaLinea

        public List<INTERNO_COM_RemesasLinea_Listado_Modelo> Filtrar_RemesaLinea()
        {
            // Returns the shared list itself, not a copy, when it is null, empty or no filter is
            // set. With filters, a predicate is built from the filter dictionary and the listing
            // definition, and a new list of the matching lines is returned. A null list is
            // returned as null, which the fill worker checks.
            if (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo != null && g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Count > 0)
            {
                if (g_dct_ListadoFiltros_COM_RemesaLinea != null && g_dct_ListadoFiltros_COM_RemesaLinea.Count > 0)
                {
                    return g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.AsQueryable().Where(Selsaro_Aplicacion.General.Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_RemesasLinea_Listado_Modelo>(g_dct_ListadoFiltros_COM_RemesaLinea, g_obj_ABS_Listado_RemesaLinea)).ToList();
                }
                else
                {
                    return g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo;
                }
            }
            else
            {
                return g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo;
            }
        }

        public DataGridViewRow Transformar_Modelo_A_Row_RemesaLinea(INTERNO_COM_RemesasLinea_Listado_Modelo _mdl_INTERNO_COM_RemesasLinea_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // Fills an existing row when one is passed; otherwise it clones the grid's row
            // template and creates its cells. Cells are filled by position, so the n-th column
            // definition writes cell n, and the definition list must be in the grid's column
            // order. Each value is read by reflection from the property named by
            // Descripcion_Interna, which must exist on the model, or GetProperty returns null and
            // the read throws.
            DataGridViewRow obj_DataGridViewRow = _obj_DataGridViewRow;

            if (obj_DataGridViewRow == null)
            {
                obj_DataGridViewRow = (DataGridViewRow)g_frm_P_RemesaCabecera.Selsaro_DataGridView_Lineas.RowTemplate.Clone();
                obj_DataGridViewRow.CreateCells(g_frm_P_RemesaCabecera.Selsaro_DataGridView_Lineas);
            }

            int int_Columna = 0;

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_RemesaLineas_Columnas)
            {
                // For date, decimal and number columns, a null value leaves the cell untouched. A
                // new row keeps the template value, and a reused row keeps what it already held.
                if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                {
                    DateTime? dtm_FechaColumna = (DateTime?)_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo, null);

                    if (dtm_FechaColumna != null)
                    {
                        obj_DataGridViewRow.Cells[int_Columna].Value = dtm_FechaColumna.Value;
                    }
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Logico))
                {
                    bool? bln_LogicoColumna = (bool?)_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo, null);

                    // Booleans are shown as "X" for true and as an empty string for false or null.
                    obj_DataGridViewRow.Cells[int_Columna].Value = bln_LogicoColumna != null && bln_LogicoColumna.Value ? "X" : "";
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                {
                    decimal? dcm_DecimalColumna = (decimal?)_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo, null);

                    if (dcm_DecimalColumna != null)
                    {
                        obj_DataGridViewRow.Cells[int_Columna].Value = dcm_DecimalColumna;
                    }
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numerico))
                {
                    // Unboxing needs the exact type: Numerico columns must map to long properties
                    // and Numerico_Corto columns to int properties. A boxed int cast to long?
                    // throws InvalidCastException.
                    long? lng_NumericoDeColumna = (long?)_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo, null);

                    if (lng_NumericoDeColumna != null)
                    {
                        obj_DataGridViewRow.Cells[int_Columna].Value = lng_NumericoDeColumna;
                    }
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numerico_Corto))
                {
                    int? int_NumericoDeColumna = (int?)_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo, null);

                    if (int_NumericoDeColumna != null)
                    {
                        obj_DataGridViewRow.Cells[int_Columna].Value = int_NumericoDeColumna;
                    }
                }
                else
                {
                    // Any other type is copied as read, including null.
                    obj_DataGridViewRow.Cells[int_Columna].Value = _mdl_INTERNO_COM_RemesasLinea_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo, null);
                }

                int_Columna++;
            }

            return obj_DataGridViewRow;
        }

        public void RemesaLinea_Actualizar_Registro(long _lng_idRemesaLinea, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                // Reloads one line by id and puts the fresh model into the in-memory list,
                // replacing an entry with the same id or appending it. It then updates the grid:
                // Modificar refreshes the matching row, Nuevo adds a row, and both re-sort. Other
                // actions change only the list. If the line is not found, nothing changes.
                INTERNO_COM_RemesasLinea_Listado_Modelo mdl_INTERNO_COM_RemesasLinea_Listado_Modelo = g_obj_COM_RemesasLinea_Datos.Obtener_Registro_Para_Listado_Por_Id(_lng_idRemesaLinea);

                if (mdl_INTERNO_COM_RemesasLinea_Listado_Modelo != null)
                {
                    // **** RELLENAMOS LA LISTA INTERNA DEL LISTADO O ACTUALIZAMOS ****
                    if (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo != null && g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Count > 0)
                    {
                        INTERNO_COM_RemesasLinea_Listado_Modelo mdl_Temporal = g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Where(m => m.id.Equals(mdl_INTERNO_COM_RemesasLinea_Listado_Modelo.id)).FirstOrDefault();

                        if (mdl_Temporal != null)
                        {
                            // The entry is replaced at the same index, so the list keeps its
                            // order.
                            g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo[g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.FindIndex(m => m.id.Equals(mdl_INTERNO_COM_RemesasLinea_Listado_Modelo.id))] = mdl_INTERNO_COM_RemesasLinea_Listado_Modelo;
                        }
                        else
                        {
                            g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Add(mdl_INTERNO_COM_RemesasLinea_Listado_Modelo);
                        }
                    }
                    else
                    {
                        if (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo == null)
                        {
                            g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo = new List<INTERNO_COM_RemesasLinea_Listado_Modelo>();
                        }

                        g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Add(mdl_INTERNO_COM_RemesasLinea_Listado_Modelo);
                    }

                    // **** ACTUALIZAMOS EL DATAGRID ****
                    if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Modificar))
                    {
                        // Equals on the boxed cell value matches only when the id cell holds a
                        // long equal to the id. A row whose id cell holds another type is not
                        // found and is left as it was.
                        DataGridViewRow obj_DataGridViewRow = g_frm_P_RemesaCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value.Equals(_lng_idRemesaLinea)).FirstOrDefault();

                        if (obj_DataGridViewRow != null)
                        {
                            Transformar_Modelo_A_Row_RemesaLinea(mdl_INTERNO_COM_RemesasLinea_Listado_Modelo, obj_DataGridViewRow);
                            g_frm_P_RemesaCabecera.RemesaLinea_Ordenar_DataGridView();
                        }
                    }
                    else if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Nuevo))
                    {
                        // The new row is added to the grid without checking the active filters.
                        g_frm_P_RemesaCabecera.Selsaro_DataGridView_Lineas.Rows.Add(Transformar_Modelo_A_Row_RemesaLinea(mdl_INTERNO_COM_RemesasLinea_Listado_Modelo, null));
                        g_frm_P_RemesaCabecera.RemesaLinea_Ordenar_DataGridView();
                    }
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_RemesaCabecera_Controladora/RemesaLinea_Actualizar_Registro");
            }
        }

        public void RemesaLinea_Borrar_Registro(List<long> _lst_idRemesaLinea)
        {
            try
            {
                // **** BORRAMOS DE LA LISTA INTERNA DEL LISTADO ****
                if (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo != null && g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Count > 0)
                {
                    // Matching lines are copied to a separate list first, so removing them does
                    // not change the collection being enumerated. Ids that are not in the list are
                    // ignored.
                    List<INTERNO_COM_RemesasLinea_Listado_Modelo> lst_Temporal = g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Where(m => _lst_idRemesaLinea.Contains(m.id)).ToList();

                    if (lst_Temporal != null && lst_Temporal.Count > 0)
                    {
                        foreach (INTERNO_COM_RemesasLinea_Listado_Modelo mdl_Temporal in lst_Temporal)
                        {
                            g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Remove(mdl_Temporal);
                        }
                    }
                }

                // **** BORRAMOS DEL DATAGRID ****
                List<DataGridViewRow> lst_DataGridViewRow = g_frm_P_RemesaCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => _lst_idRemesaLinea.Contains(long.Parse(r.Cells["id"].Value.ToString()))).ToList();
                // Grid rows are matched by parsing the id cell text, so the cell's numeric type
                // does not matter here. A cell with no value makes the call throw, and the error
                // is logged below.
                if (lst_DataGridViewRow != null && lst_DataGridViewRow.Count > 0)
                {
                    foreach (DataGridViewRow mdl_Temporal in lst_DataGridViewRow)
                    {
                        g_frm_P_RemesaCabecera.Selsaro_DataGridView_Lineas.Rows.Remove(mdl_Temporal);
                    }
                }

                // Both bar values drop by the number of ids passed, not by the number of rows
                // actually removed. For example, with 10 lines loaded and 2 ids deleted, the bar
                // goes from 10/10 to 8/8. The insertion counter itself is not decreased.
                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaLineas.Selsaro_BarraProgreso_Total -= _lst_idRemesaLinea.Count();
                g_frm_P_RemesaCabecera.Selsaro_BarraProgreso_RemesaLineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_RemesaLineas - _lst_idRemesaLinea.Count();

                // The screen's modified flag is cleared after the lines are removed.
                g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Control_Errores)
            {
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_RemesaCabecera_Controladora/RemesaLinea_Borrar_Registro");
            }
        }

        #endregion
    }
}
