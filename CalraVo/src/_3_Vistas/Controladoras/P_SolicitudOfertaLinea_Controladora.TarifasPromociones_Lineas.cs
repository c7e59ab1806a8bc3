/*
 * Fills two grids on the offer-request line form and deletes tariff/promotion entries, with the
 * slow work done on BackgroundWorker threads. For each grid a DoWork handler walks a model list,
 * turns each model into a DataGridViewRow by reading properties named in a column-definition list,
 * and hands every row to the UI thread through ReportProgress; ProgressChanged then adds the row
 * and updates a progress bar from shared total and inserted counters. Rellenar_DataGrid_Lineas
 * starts the line fill: it cancels and waits for any fill still running, clears the grid and
 * counters, and restarts the worker, which filters the lines with Filtrar_Lineas and sorts them by
 * the column picked in a combo box. Deletion disables the form and shows a modal wait dialog while
 * a worker calls the calculation object. The completion handler closes the dialog, re-enables the
 * form, and then either shows the error or calls Cambio_TarifaPromocion.
 */
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaLinea_Controladora
    {
        #region TarifasPromociones

        //Listado TarifasPromociones
        #region Tareas Asincrona
        private void TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork(Object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and builds one grid row per tariff/promotion model, in
            // ascending Orden. It never touches the grid's Rows collection; each finished row goes
            // through ReportProgress so that only the UI thread adds it.
            try
            {
                // The total is stored before the loop so that ProgressChanged can set the bar's
                // maximum from the first row on. For example, with 5 models the bar gets Total 5,
                // and Actualizar goes 1, 2, … 5 as the rows arrive.
                g_int_TotalRegistros_TarifasPromociones = g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.Count;

                // Rows are sent in Orden order, so the grid shows them sorted by that field in the
                // order they were added.
                foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo _mdl in g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.OrderBy(m => m.Orden))
                {
                    // Stops at the next model once CancellationPending is set on this worker. Rows
                    // already reported stay in the grid.
                    if (((BackgroundWorker)sender).CancellationPending)
                    {
                        //  Detenemos el proceso.
                        e.Cancel = true;
                        // Leaving the loop with e.Cancel set ends DoWork, and the worker then
                        // reports the run as cancelled.
                        break;
                    }
                    else
                    {
                        // The counter goes up before the row is reported, so the value
                        // ProgressChanged reads already counts this row.
                        g_int_TotalRegistrosInsertados_TarifasPromociones++;

                        // Passing null makes the transform build a new row from the grid's
                        // RowTemplate instead of reusing one.
                        DataGridViewRow _obj_DataGridViewRow = Transformar_Modelo_A_Row_TarifaPromocion(_mdl, null);

                        ((BackgroundWorker)sender).ReportProgress(2, _obj_DataGridViewRow);

                        //  Para que de tiempo a recargar los datos.
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException e3) { Control_Errores.Errores_Log("", e3, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork"); }
            catch (Control_Errores) { }
            catch (Exception e3) { Control_Errores.Errores_Log("", e3, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork"); }
        }
        /// <summary>
        /// Runs on the UI thread once for each ReportProgress call. The percentage argument (always
        /// 2 here) is ignored; the bar is driven by the two shared counters instead. Any exception,
        /// such as a form that is already closed, is swallowed so the fill never stops with an
        /// error dialog.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // UserState carries the row built in DoWork, and this is the only place it enters
                // the grid.
                g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Add((DataGridViewRow)e.UserState);

                // Setting Total on every row keeps the bar's maximum in step with the count taken
                // in DoWork.
                g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
                // The counter is read from the field at the time this handler runs, so it may
                // already be ahead of the row just added if DoWork has moved on.
                g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Nothing runs after the tariff/promotion fill ends, whether it was cancelled or not.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_Completed(Object sender, RunWorkerCompletedEventArgs e)
        { }
        #endregion
        //Listado

        #region Transformar_Modelo_A_Row_TarifaPromocion
        public DataGridViewRow Transformar_Modelo_A_Row_TarifaPromocion(INTERNO_TarifaPromocion_VentasCompras_Modelo _mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // When a row is passed in it is filled in place and returned; otherwise a new row
            // shaped like the grid's columns is made.
            DataGridViewRow _obj_DataGridViewRow_new = _obj_DataGridViewRow;
            if (_obj_DataGridViewRow_new == null)
            {
                // Cloning RowTemplate and then CreateCells gives the row one cell per grid column,
                // so Cells[p] exists for each column definition.
                _obj_DataGridViewRow_new = (DataGridViewRow)g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_TarifasPromociones.RowTemplate.Clone();
                _obj_DataGridViewRow_new.CreateCells(g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_TarifasPromociones);
            }

            // p is the cell index. It goes up by one for each column definition, so the order of
            // g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas must
            // match the order of the grid columns.
            int p = 0;
            // Each definition names a model property in Descripcion_Interna and a data type. The
            // property is read by reflection, and the type decides how the value is shown.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas)
            {
                //  Rellenamos cada columna.

                //  >>DATOTIPO
                if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                {
                    // The cast to DateTime? needs the property to hold a DateTime or null. A null
                    // value clears the cell, so a reused row does not keep an old date.
                    DateTime? v = (DateTime?)_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);
                    if (v.HasValue)
                        _obj_DataGridViewRow_new.Cells[p].Value = v.Value;
                    else
                        _obj_DataGridViewRow_new.Cells[p].Value = null;
                }
                else if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Boleano))
                {
                    // A boolean is shown as the text "X" when true and as an empty string when
                    // false or null.
                    bool? v = (bool?)_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);
                    if (v.HasValue && v == true)
                        _obj_DataGridViewRow_new.Cells[p].Value = "X";
                    else
                        _obj_DataGridViewRow_new.Cells[p].Value = "";
                }
                else if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numero_Coma))
                {
                    // Decimal values behave like dates: a null value clears the cell.
                    decimal? v = (decimal?)_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);
                    if (v.HasValue)
                        _obj_DataGridViewRow_new.Cells[p].Value = v.Value;
                    else
                        _obj_DataGridViewRow_new.Cells[p].Value = null;
                }
                else if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numero_64))
                {
                    // For long and int columns a null value leaves the cell as it is. On a new row
                    // that is empty, but on a reused row the earlier value stays.
                    long? v = (long?)_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);
                    if (v.HasValue)
                        _obj_DataGridViewRow_new.Cells[p].Value = v.Value;
                }
                else if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numero_32))
                {
                    int? v = (int?)_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);
                    if (v.HasValue)
                        _obj_DataGridViewRow_new.Cells[p].Value = v.Value;
                }
                else
                {
                    // Any other data type is copied into the cell as the raw property value, with
                    // no conversion.
                    _obj_DataGridViewRow_new.Cells[p].Value = _mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);
                }

                p++;
            }

            return _obj_DataGridViewRow_new;
        }
        #endregion
        #region TarifasPromociones_BorrarDatos
        /// <summary>
        /// Deletes the given tariff/promotion ids on a background worker while a modal wait dialog
        /// blocks the user. ShowDialog does not return until the completion handler disposes the
        /// dialog.
        /// </summary>
        public void TarifasPromociones_BorrarDatos(List<long> _lst_IdsABorrar)
        {
            try
            {
                // The form is disabled for the whole delete and is re-enabled either in the
                // completion handler or in the catch below.
                g_frm_P_SolicitudOfertaLinea.Enabled = false;

                // The dialog has to exist before the worker starts, because the completion handler
                // disposes this same field.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork);
                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_TarifasPromociones_BorrarDatos_Completed);

                // The worker is started before ShowDialog. Its completion handler runs on the UI
                // thread through the dialog's message loop, closes the dialog, and so ends
                // ShowDialog.
                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos.RunWorkerAsync(_lst_IdsABorrar);

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e1)
            {
                //  ERROR Respecto al formulario.
                if (!g_frm_PE_Esperando.IsDisposed) g_frm_PE_Esperando.Dispose();
                // If setting up the worker fails, the form is unlocked here because the completion
                // handler will not run.
                g_frm_P_SolicitudOfertaLinea.Enabled = true;

                Control_Errores.Errores_Log("", e1, "P_SolicitudOfertaLinea_Controladora/TarifasPromociones_BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Runs on the worker thread. Whatever happens, it returns an INTERNO_ValorDevuelto_Modelo
        /// in e.Result for the completion handler to read.
        /// </summary>
        private void TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork(Object sender, DoWorkEventArgs e)
        {
            //  En este proceso hay que tener cuidado con no tener ningún mensaje o marcas de los controles que se tratan.

            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // The result starts as a success, so if the delete call returns normally, its own
            // result replaces this one.
            _mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                //  Recojemos los datos.
                List<long> _lst_IdsABorrar = (List<long>)e.Argument;

                // The list comes from RunWorkerAsync's argument. The actual delete and its own
                // error handling are in TarifasPromociones_BorrarDatos_Final.
                _mdl_ValorDevuelto = TarifasPromociones_BorrarDatos_Final(_lst_IdsABorrar);
            }
            //  Control Errores
            catch (System.Threading.ThreadAbortException e3) { Control_Errores.Errores_Log("", e3, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork"); _mdl_ValorDevuelto.TodoCorrecto = false; _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Control_Errores) { _mdl_ValorDevuelto.TodoCorrecto = false; _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception e3) { Control_Errores.Errores_Log("", e3, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork"); _mdl_ValorDevuelto.TodoCorrecto = false; _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            finally
            {
                // Set in finally so e.Result is never left empty; the completion handler casts it
                // without a null check.
                e.Result = _mdl_ValorDevuelto;
            }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork. It closes the wait dialog first, which lets
        /// ShowDialog in TarifasPromociones_BorrarDatos return, and then unlocks the form before
        /// any message is shown.
        /// </summary>
        private void TareaAsincrona_TarifasPromociones_BorrarDatos_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
            if (!g_frm_PE_Esperando.IsDisposed) g_frm_PE_Esperando.Dispose();

            g_frm_P_SolicitudOfertaLinea.Enabled = true;

            try
            {
                // The result always comes from DoWork's finally block.
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    // A failure with a blank message is ignored without any notice to the user.
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);

                        // When the failure names a control in Objeto, focus moves to it after the
                        // message.
                        if (mdl_ValorDevuelto.Objeto != null) Funciones.Poner_Foco_Objeto(g_frm_P_SolicitudOfertaLinea, mdl_ValorDevuelto.Objeto);
                    }
                }
                else
                {
                    // Only a successful delete leads to Cambio_TarifaPromocion.
                    Cambio_TarifaPromocion();
                }
            }
            catch (Exception e3) { Control_Errores.Errores_Log("", e3, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_TarifasPromociones_BorrarDatos_Completed"); }
        }
        /// <summary>
        /// Calls the calculation object's delete for the given ids and turns any exception into a
        /// failed result, so this method does not throw.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo TarifasPromociones_BorrarDatos_Final(List<long> _lst_idsABorrar)
        {
            // The result starts as a success and changes only in the catch blocks.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // The id list goes straight to Cambio_TarifaPromocion_Borrar; an empty list is
                // passed on unchanged.
                g_obj_VentasCompras_Calculos.Cambio_TarifaPromocion_Borrar(_lst_idsABorrar);
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is not logged here, while other exceptions are
                // logged in the next catch. Both cases give the same delete error message.
                _mdl_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception e1)
            {
                // The location string written to the log names this method.
                Control_Errores.Errores_Log("", e1, "P_SolicitudOfertaLinea_Controladora/TarifasPromociones_BorrarDatos_Final");
                _mdl_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            // The calling DoWork puts this result into e.Result.
            return _mdl_ValorDevuelto_Modelo;
        }
        #endregion

        #endregion

        #region Apuntes

        //Listado
        #region Tareas Asincrona
        private void TareaAsincrona_Rellenar_DataGrid_Lineas_DoWork(Object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The argument tells whether to reload the lines from the
            // data layer or reuse the list already held in
            // g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo. Any exception ends the
            // fill with e.Cancel set and no log entry or message.
            try
            {
                // The bool comes from the RunWorkerAsync call in Rellenar_DataGrid_Lineas.
                bool _bol_RecargarDesdeBD = (bool)e.Argument;

                if (_bol_RecargarDesdeBD)
                {
                    // Replaces the shared line list with the lines of the current header, looked
                    // up by the header's id.
                    g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo = g_obj_COM_SolicitudesOfertaLineas_Datos.Obtener_SolicitudOfertaLinea_PorCabecera(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id);
                }

                // If the list is null nothing is added, and the grid stays as
                // Rellenar_DataGrid_Lineas cleared it.
                if (g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo != null)
                {
                    // The filter works on the full held list, so reloading with false still
                    // applies the filters active now.
                    List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> _lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_New = Filtrar_Lineas();
                    if (_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_New != null && _lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_New.Count > 0)
                    {
                        // The sort field defaults to the listing's default column and is replaced
                        // by the combo box's Identificador only when an item is selected and that
                        // identifier is not blank.
                        string str_Campo = g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                        if (g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                        {
                            str_Campo = ((INTERNO_ComboBox_Modelo)g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem).Identificador;
                        }

                        // The button's Tag holds the sort direction: "1" sorts descending, and any
                        // other value sorts ascending.
                        if (g_frm_P_SolicitudOfertaLinea.Selsaro_Button_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            // The sort key is read by reflection from the property named in
                            // str_Campo, so the identifier must match a property name on the line
                            // model.
                            _lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_New = _lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_New.OrderByDescending(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            _lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_New = _lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_New.OrderBy(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                        }

                        // The total counts the filtered lines, not every loaded line.
                        g_int_TotalRegistros_Lineas = _lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_New.Count;

                        foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo model in _lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_New)
                        {
                            // The cancel flag is a shared field set by Rellenar_DataGrid_Lineas,
                            // not the worker's CancellationPending.
                            if (g_bol_Rellenar_DataGrid_Lineas_CANCELAR)
                            {
                                //  Detenemos el proceso.
                                e.Cancel = true;
                                // Leaving early lets IsBusy turn false, which ends the waiting
                                // loop in Rellenar_DataGrid_Lineas.
                                break;
                            }
                            else
                            {
                                // Incremented before reporting so ProgressChanged sees this row
                                // already counted.
                                g_int_TotalRegistrosInsertados_Lineas++;

                                // Each call builds a new row from the line grid's RowTemplate.
                                DataGridViewRow _obj_DataGridViewRow = Transformar_Modelo_A_Row_Lineas(model, null);

                                ((BackgroundWorker)sender).ReportProgress(2, _obj_DataGridViewRow);

                                //  Para que de tiempo a recargar los datos.
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException) { e.Cancel = true; }
            catch (Control_Errores) { e.Cancel = true; }
            catch (Exception) { e.Cancel = true; }
        }
        /// <summary>
        /// Adds each reported row to the line grid on the UI thread and updates the bar from the
        /// shared counters. The form is checked first because rows may still arrive after it
        /// closes.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_Lineas_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Once the form is disposed, reported rows are dropped.
                if (!g_frm_P_SolicitudOfertaLinea.IsDisposed)
                {
                    // The row built by Transformar_Modelo_A_Row_Lineas travels in UserState.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);

                    // Total is set on every call so the bar uses the count from DoWork.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Nothing runs when the line fill ends; waiting for the end is done by the IsBusy loop in
        /// Rellenar_DataGrid_Lineas.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_Lineas_Completed(Object sender, RunWorkerCompletedEventArgs e)
        { }
        #endregion

        #region Transformar_Modelo_A_Row_Lineas
        /// <summary>
        /// Same column-by-column fill as the tariff/promotion transform, but the columns come from
        /// the listing object's LISTADO_COLUMNAS, in the order its Values are returned.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_Lineas(INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo _mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow _obj_DataGridViewRow_new = _obj_DataGridViewRow;
            if (_obj_DataGridViewRow_new == null)
            {
                // A new row gets one cell per grid column, so cell index p can follow the column
                // definitions.
                _obj_DataGridViewRow_new = (DataGridViewRow)g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_Lineas.RowTemplate.Clone();
                _obj_DataGridViewRow_new.CreateCells(g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_Lineas);
            }

            // p moves in step with the column definitions, so their order must match the grid's
            // column order.
            int p = 0;
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl in g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.LISTADO_COLUMNAS().Values.ToList())
            {
                // If the form closes during the fill, the loop stops and the row comes back partly
                // filled.
                if (!g_frm_P_SolicitudOfertaLinea.IsDisposed)
                {
                    //  Rellenamos cada columna.

                    //  >>DATOTIPO
                    if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                    {
                        // Unlike the tariff/promotion transform, a null date, decimal, long or int
                        // here leaves the cell as it is.
                        DateTime? v = (DateTime?)_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo, null);
                        if (v.HasValue) _obj_DataGridViewRow_new.Cells[p].Value = v.Value;
                    }
                    else if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Boleano))
                    {
                        // True is shown as "X"; false or null is shown as an empty string.
                        bool? v = (bool?)_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo, null);
                        _obj_DataGridViewRow_new.Cells[p].Value = (v.HasValue && v == true) ? "X" : "";
                    }
                    else if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numero_Coma))
                    {
                        decimal? v = (decimal?)_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo, null);
                        if (v.HasValue) _obj_DataGridViewRow_new.Cells[p].Value = v.Value;
                    }
                    else if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numero_64))
                    {
                        long? v = (long?)_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo, null);
                        if (v.HasValue) _obj_DataGridViewRow_new.Cells[p].Value = v.Value;
                    }
                    else if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numero_32))
                    {
                        int? v = (int?)_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo, null);
                        if (v.HasValue) _obj_DataGridViewRow_new.Cells[p].Value = v.Value;
                    }
                    else if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numero_64_Texto))
                    {
                        // For Numero_64_Texto the property holds a string that is parsed to a
                        // long, so the text "125" is stored in the cell as the number 125.
                        String _str_Valor = (String)_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo, null);
                        long? v = long.Parse(_str_Valor);
                        if (v.HasValue) _obj_DataGridViewRow_new.Cells[p].Value = v.Value;
                    }
                    else
                    {
                        // Other data types are copied as the raw property value.
                        _obj_DataGridViewRow_new.Cells[p].Value = _mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.GetType().GetProperty(_mdl.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo, null);
                    }

                    // p goes up only after a column is written, since the loop stops as soon as
                    // the form is gone.
                    p++;
                }
                else
                {
                    break;
                }
            }

            return _obj_DataGridViewRow_new;
        }
        #endregion

        #endregion

        /// <summary>
        /// Puts the form into read-only mode when the record's state equals the accounting "closed"
        /// state, and passes false otherwise, so SoloLectura.Empezar runs on every call.
        /// </summary>
        public void Mostrar_CerradoVolcado()
        {
            bool _bol_BloquearFormulario = false;

            // g_str_Estado is compared by exact string equality with the closed constant.
            if (g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
            {
                _bol_BloquearFormulario = true;
            }

            SoloLectura.Empezar(g_frm_P_SolicitudOfertaLinea, _bol_BloquearFormulario);
        }
        /// <summary>
        /// Starts or restarts filling the line grid. The argument is passed to DoWork and decides
        /// whether lines are reloaded from the data layer. Any exception while starting is logged
        /// and not shown.
        /// </summary>
        public void Rellenar_DataGrid_Lineas(bool _bol_RecargarDesdeBD)
        {
            try
            {
                // On later calls the existing worker is reused, so its handlers are attached only
                // once, when it is first created.
                if (g_TareaAsincrona_Rellenar_DataGrid_Lineas != null)
                {
                    //  Trabajor Asincrono
                    g_bol_Rellenar_DataGrid_Lineas_CANCELAR = true;
                    // Pumps UI messages while waiting. ProgressChanged and the worker's completion
                    // both run on the UI thread, so without DoEvents the worker could never finish
                    // and IsBusy would stay true.
                    while (g_TareaAsincrona_Rellenar_DataGrid_Lineas.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // The flag is cleared before the restart so the new run is not cancelled at
                    // once.
                    g_bol_Rellenar_DataGrid_Lineas_CANCELAR = false;
                }
                else
                {
                    //  Tarea Asincrona
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas = new BackgroundWorker();
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_Lineas_DoWork);
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_Lineas_ProgressChanged);
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_Lineas_Completed);
                    // ReportProgress is only allowed once WorkerReportsProgress is true; every row
                    // reaches the grid that way.
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.WorkerSupportsCancellation = true;
                }

                // The grid is cleared only after any earlier run has stopped, so that run's rows
                // cannot be added after the clear.
                g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_Lineas.Rows.Clear();

                // Both counters go back to zero so the bar starts empty for the new run.
                g_int_TotalRegistrosInsertados_Lineas = 0;
                g_int_TotalRegistros_Lineas = 0;

                g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;

                // The same worker instance runs again; this works because the waiting loop above
                // made sure it is no longer busy.
                g_TareaAsincrona_Rellenar_DataGrid_Lineas.RunWorkerAsync(_bol_RecargarDesdeBD);
            }
            catch (Exception e1)
            {
                Control_Errores.Errores_Log("", e1, "P_SolicitudOfertaLinea_Controladora/Rellenar_DataGrid_Lineas");
            }
        }
        /// <summary>
        /// Returns the lines that pass the active filters. When the held list is null or empty, or
        /// no filters are set, it returns the held list itself rather than a copy.
        /// </summary>
        public List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> Filtrar_Lineas()
        {
            // A null list comes back as null, and callers check for that.
            if (g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.Count > 0)
            {
                if (g_dct_ListadoFiltros_Lineas != null && g_dct_ListadoFiltros_Lineas.Count > 0)
                {
                    // The filter dictionary and the listing definition are turned into a lambda
                    // expression that runs against the list through AsQueryable. The result is a
                    // new list.
                    return g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo>(g_dct_ListadoFiltros_Lineas, g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea)).ToList();
                }
                else
                {
                    // With no filters the caller gets the same list object, so sorting with
                    // OrderBy and ToList in DoWork makes a new list and does not reorder the held
                    // one.
                    return g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo;
                }
            }
            else
            {
                // Returns the held list unchanged: null or an empty list.
                return g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo;
            }
        }
    }
}
