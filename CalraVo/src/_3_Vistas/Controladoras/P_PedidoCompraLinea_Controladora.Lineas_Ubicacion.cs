/*
 * Loads the lines of one purchase-order header into the lines grid on a background worker, and
 * prepares the location pickers for the line's article and for its promotional article.
 * Rellenar_DataGrid_Lineas keeps a single BackgroundWorker in a field: it stops a run in progress
 * through a shared cancel flag, clears the grid and progress bar, then starts the worker. DoWork
 * may reload the lines from the data layer, then filters them with Filtrar_Lineas and sorts them
 * by a property chosen in a combo box. It builds each row with Transformar_Modelo_A_Row_Lineas and
 * reports it, and ProgressChanged appends the row and refreshes the bar from shared counters. The
 * two Ubicacion methods reset a picker, give it delegation, warehouse and article filters, and can
 * preload a default picking location. They fetch that location through reflection from an assembly
 * loaded at runtime.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Threading;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraLinea_Controladora
    {
        #region "Funciones Controladora"

        #region "Rellenar_DataGrid_Lineas" 

        /// <summary>
        /// Restarts the grid load. Pass true to query the lines again by header id, or false to
        /// re-sort or re-filter the list already held in memory.
        /// </summary>
        public void Rellenar_DataGrid_Lineas(bool _bol_RecargarDesdeBD)
        {
            try
            {
                // A worker from an earlier call exists. Raising the shared flag makes DoWork stop
                // at its next row. IsBusy only clears once completion is delivered through the
                // message loop, so DoEvents lets this wait end when it is called from the UI
                // thread. The loop does nothing if the worker is idle.
                if (g_TareaAsincrona_Rellenar_DataGrid_Lineas != null)
                {
                    g_bol_Rellenar_DataGrid_Lineas_CANCELAR = true;
                    while (g_TareaAsincrona_Rellenar_DataGrid_Lineas.IsBusy)
                    {
                        Application.DoEvents();
                    }
                    // The flag must be lowered before the worker is reused, or the new run would
                    // cancel itself at the first row.
                    g_bol_Rellenar_DataGrid_Lineas_CANCELAR = false;
                }
                else
                {
                    // Handlers are wired only when the worker is created, so repeated calls never
                    // attach duplicate handlers.
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas = new BackgroundWorker();

                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_Lineas_DoWork);
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_Lineas_ProgressChanged);
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_Lineas_Completed);

                    // ReportProgress throws InvalidOperationException unless progress reporting is
                    // enabled, and DoWork reports once per row.
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_Lineas.WorkerSupportsCancellation = true;
                }
                // The grid is cleared here because ProgressChanged only appends rows.
                g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_Lineas.Rows.Clear();

                // Counters shared with DoWork and ProgressChanged are reset, so the bar shows 0 of
                // 0 until DoWork sets the total.
                g_int_TotalRegistrosInsertados_Lineas = 0;
                g_int_TotalRegistros_Lineas = 0;
                g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;

                // The reload flag reaches DoWork as e.Argument.
                g_TareaAsincrona_Rellenar_DataGrid_Lineas.RunWorkerAsync(_bol_RecargarDesdeBD);
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the caller gets no error and the grid
                // may stay empty.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/Rellenar_DataGrid_Lineas");
            }
        }

        /// <summary>
        /// Runs on a worker thread. It must not touch grid rows directly and hands each built row
        /// to ProgressChanged instead.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_Lineas_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                bool RecargarDesdeBD = (bool)e.Argument;
                if (RecargarDesdeBD)
                {
                    // Replaces the shared list with the lines of the current header.
                    // Filtrar_Lineas and later reloads read this same field.
                    g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo = g_obj_COM_PedidosComprasLineas_Datos.Obtener_PedidoCompraLinea_PorCabecera(g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.id);
                }
                if (g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo != null)
                {
                    // Filtrar_Lineas returns null if the list is null, and the same list instance
                    // when no filters apply.
                    List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> vList = Filtrar_Lineas();
                    if (vList != null && vList.Count > 0)
                    {

                        //Orden del listado
                        string strCampoOrden = g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                        // The sort property defaults to the listing definition's default column. A
                        // combo selection overrides it only if its Identificador is not blank.
                        if (g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                        {
                            strCampoOrden = ((INTERNO_ComboBox_Modelo)g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem).Identificador;
                        }
                        // The button's Tag holds the direction: "1" sorts descending, and any
                        // other value sorts ascending.
                        if (g_frm_P_PedidoCompraLinea.Selsaro_Button_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            // The sort reads the property by name through reflection, so the
                            // identifier must match a model property exactly. If it matches none,
                            // GetProperty returns null, the call throws, and the general catch
                            // below logs it and cancels the run. ToList builds a new list, so the
                            // shared list keeps its order.
                            vList = vList.OrderByDescending(m => m.GetType().GetProperty(strCampoOrden).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            vList = vList.OrderBy(m => m.GetType().GetProperty(strCampoOrden).GetValue(m, null)).ToList();
                        }

                        // The total is set before any row is reported so that ProgressChanged can
                        // size the bar.
                        g_int_TotalRegistros_Lineas = vList.Count;
                        foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo ObjRegistro in vList)
                        {
                            // Cancellation is checked once per row. A restart therefore waits for
                            // at most one more row to be built.
                            if (g_bol_Rellenar_DataGrid_Lineas_CANCELAR)
                            {
                                e.Cancel = true;
                                return;
                            }
                            // The counter is raised before the report, and the handler reads the
                            // counter rather than the reported value, so the bar can run slightly
                            // ahead of the rows already added. The fixed percentage is ignored by
                            // the handler. The row itself is built here, on the worker thread, and
                            // travels as userState.
                            g_int_TotalRegistrosInsertados_Lineas++;
                            ((BackgroundWorker)sender).ReportProgress(percentProgress: 2, userState: Transformar_Modelo_A_Row_Lineas(ObjRegistro, null));
                            // Yields the thread briefly after each row, which spaces out the
                            // queued ProgressChanged calls to the UI.
                            Thread.Sleep(1);
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Thread abort and the application's own error type end the run as cancelled
                // without logging.
                e.Cancel = true;
            }
            catch (Control_Errores)
            {
                e.Cancel = true;
            }
            catch (Exception es)
            {
                // Any other error cancels the run and is logged.
                e.Cancel = true;
                Control_Errores.Errores_Log("", es, "P_PedidoCompraLinea_Controladora/TareaAsincrona_Rellenar_DataGrid_Lineas_DoWork");
            }
        }

        /// <summary>
        /// Raised where the worker was started, which is the UI thread when
        /// Rellenar_DataGrid_Lineas is called from the form, so grid access is allowed here.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_Lineas_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The form may close while rows are still queued, and this check skips rows that
                // arrive afterward.
                if (!g_frm_P_PedidoCompraLinea.IsDisposed)
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);
                    // The bar is refreshed from the shared counters on every row, not from
                    // e.ProgressPercentage.
                    g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                    g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Nothing is done on completion, so cancelled and failed runs leave whatever rows had been
        /// added so far.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_Lineas_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Fills a grid row from a line model. Pass null to get a new row cloned from the grid's
        /// RowTemplate, or pass an existing row to overwrite its cells in place.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_Lineas(INTERNO_COM_PedidosComprasLineas_Listado_Modelo _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow row = _obj_DataGridViewRow;
            if (row == null)
            {
                // A cloned template has no cells until CreateCells builds one cell per grid
                // column.
                row = (DataGridViewRow)g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_Lineas.RowTemplate.Clone();
                row.CreateCells(g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_Lineas);
            }
            // Cells are filled by position. The i-th column in the listing definition must match
            // the i-th grid column.
            int i = 0;
            // Each column's Descripcion_Interna names the model property to read through
            // reflection, and its TipoDato picks the conversion.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo columna in g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.LISTADO_COLUMNAS().Values.ToList())
            {
                // If the form is disposed mid-row, the loop stops and the remaining cells keep
                // their current values.
                if (!g_frm_P_PedidoCompraLinea.IsDisposed)
                {
                    if (columna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DocumentoFecha))
                    {
                        // A null date leaves the cell as it was: empty for a new row, or the old
                        // value for a reused row. The decimal and integer branches below behave
                        // the same way.
                        DateTime? dteValor = (DateTime?)_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.GetType().GetProperty(columna.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, null);
                        if (dteValor != null)
                        {
                            row.Cells[i].Value = dteValor.Value;
                        }
                    }
                    else if (columna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DocumentoBoleano))
                    {
                        bool? blnValor = (bool?)_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.GetType().GetProperty(columna.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, null);
                        // Booleans are shown as "X" when true and as an empty string when false or
                        // null.
                        row.Cells[i].Value = (blnValor != null && blnValor.Value) ? "X" : "";
                    }
                    else if (columna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DocumentoDecimal))
                    {
                        decimal? dctValor = (decimal?)_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.GetType().GetProperty(columna.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, null);
                        if (dctValor != null)
                        {
                            row.Cells[i].Value = dctValor;
                        }
                    }
                    else if (columna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DocumentoEntero64))
                    {
                        long? lngValor = (long?)_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.GetType().GetProperty(columna.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, null);
                        if (lngValor != null)
                        {
                            row.Cells[i].Value = lngValor;
                        }
                    }
                    else if (columna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DocumentoEntero))
                    {
                        int? intValor = (int?)_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.GetType().GetProperty(columna.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, null);
                        if (intValor != null)
                        {
                            row.Cells[i].Value = intValor;
                        }
                    }
                    else if (columna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DocumentoStringBuscar))
                    {
                        string strValor = (string)_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.GetType().GetProperty(columna.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, null);

                        // The string property is shown as a number, so "00123" becomes 123. A null
                        // or non-numeric string makes long.Parse throw, and the exception
                        // propagates to the caller; inside DoWork that cancels the run.
                        long? lngValor = long.Parse(strValor);
                        if (lngValor != null)
                        {
                            row.Cells[i].Value = lngValor;
                        }
                    }
                    else
                    {
                        // Any other type is assigned as the raw property value.
                        row.Cells[i].Value = _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.GetType().GetProperty(columna.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, null);
                    }
                    i++;
                }
                else
                {
                    break;
                }
            }

            return row;
        }

        /// <summary>
        /// Applies the saved column filters to the in-memory lines without querying the database.
        /// </summary>
        public List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> Filtrar_Lineas()
        {
            if (g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.Count > 0)
            {
                //Filtrado del listado

                if (g_dct_ListadoFiltros_Lineas != null && g_dct_ListadoFiltros_Lineas.Count > 0)
                {
                    // The filter dictionary and the listing definition are turned into a predicate
                    // expression and run over the list through AsQueryable, which yields a new
                    // list.
                    return g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_PedidosComprasLineas_Listado_Modelo>(g_dct_ListadoFiltros_Lineas, g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea)).ToList();
                }
                else
                {
                    // With no filters, the shared list itself is returned, so callers must not
                    // modify it in place.
                    return g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo;
                }
            }
            else
            {
                return g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo;
            }

        }
        #endregion 

        

        #region "Ubicacion_Actualizar"
        /// <summary>
        /// Rebuilds the location picker for the current article. Pass true to also preload the
        /// article's default picking location in the selected warehouse.
        /// </summary>
        public void Ubicacion_Actualizar(bool _bol_Buscar_Picking)
        {
            try
            {
                // The picker is always reset and disabled first, so it stays empty and locked
                // unless both warehouse and article are chosen.
                g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_RELACIONADOS = null;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = -1;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = null;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Enabled = false;
                // An Id of -1 means no selection in a picker, so the location only becomes
                // selectable when the warehouse and article Ids are both 0 or higher.
                if (g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Id > -1 && g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Id > -1)
                {
                    // The parent filters limit the picker to locations of the order header's
                    // delegation, the chosen warehouse and the chosen article.
                    List<INTERNO_Filtro_OpcionPadre_Modelo> vRetorno = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    vRetorno.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_DELEGACION, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idDelegacion));
                    vRetorno.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_ALMACEN, g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Id));
                    vRetorno.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Id));
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_RELACIONADOS = vRetorno;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Enabled = true;

                    if (_bol_Buscar_Picking)
                    {
                        // DAMOS VALOR AL OBJETO F3_UBICACION
                        Assembly ensamblado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        Type tipo = ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        Object instancia = Activator.CreateInstance(tipo);
                        MethodInfo obtenerModeloPorDefecto = instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_PORDEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                        // The arguments must follow the method's parameter order: article id,
                        // warehouse id, then the picking function code.
                        object[] valores = { g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Id, g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Id, Variables.G_MDL_TIPOFUNCION_PICKING.Codigo };
                        MAE_Ubicaciones ubiPorDefecto = (MAE_Ubicaciones)obtenerModeloPorDefecto.Invoke(instancia, valores);
                        // With no default location, the picker stays enabled but empty.
                        if (ubiPorDefecto != null)
                        {
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = ubiPorDefecto.id;
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = ubiPorDefecto.codigo;
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = ubiPorDefecto.descripcion;
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = ubiPorDefecto.fechaBorrado;
                        }
                    }
                }
            }
            catch (Exception es)
            {
                // Any failure, including one during the reflective lookup, is logged. The picker
                // keeps whatever state it had reached.
                Control_Errores.Errores_Log("", es, "P_PedidoCompraLinea_Controladora/Ubicacion_Actualizar");
            }
        }


        #endregion

        #region "Ubicacion_EnPromocion_Actualizar"
        /// <summary>
        /// Same flow as Ubicacion_Actualizar, but for the promotional article's location picker.
        /// The article id comes from the per-unit promotion held by the calculations object instead
        /// of from the article picker.
        /// </summary>
        public void Ubicacion_EnPromocion_Actualizar(bool _bol_Buscar_Picking)
        {
            try
            {
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONADOS = null;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = -1;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = "";
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = null;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Enabled = false;
                // Requires a promotional warehouse, an existing calculations object and a
                // promotional article id of 0 or higher. Without all three, the picker stays
                // cleared and disabled.
                if (g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id > -1 && g_obj_VentasCompras_Calculos != null && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id > -1)
                {
                    List<INTERNO_Filtro_OpcionPadre_Modelo> vRetorno = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    vRetorno.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_DELEGACION, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idDelegacion));
                    vRetorno.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_ALMACEN, g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id));
                    vRetorno.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id));
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONADOS = vRetorno;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Enabled = true;

                    if (_bol_Buscar_Picking)
                    {

                        // DAMOS VALOR AL OBJETO F3_UBICACION DEL ARTICULO EN PROMOCION
                        Assembly ensamblado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        Type tipo = ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        Object instancia = Activator.CreateInstance(tipo);
                        MethodInfo obtenerModeloPorDefecto = instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_PORDEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                        // Same argument order as the main lookup, with the promotional article and
                        // warehouse in place of the line's.
                        object[] valores = { g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id, g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id, Variables.G_MDL_TIPOFUNCION_PICKING.Codigo };
                        MAE_Ubicaciones ubiPorDefecto = (MAE_Ubicaciones)obtenerModeloPorDefecto.Invoke(instancia, valores);
                        if (ubiPorDefecto != null)
                        {
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = ubiPorDefecto.id;
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = ubiPorDefecto.codigo;
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = ubiPorDefecto.descripcion;
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = ubiPorDefecto.fechaBorrado;
                        }
                    }
                }
            }
            catch (Exception es)
            {
                // Errors are logged only. The promotional picker may be left enabled without a
                // preloaded location.
                Control_Errores.Errores_Log("", es, "P_PedidoCompraLinea_Controladora/Ubicacion_EnPromocion_Actualizar");
            }
        }
        #endregion

        #endregion
    }
}
