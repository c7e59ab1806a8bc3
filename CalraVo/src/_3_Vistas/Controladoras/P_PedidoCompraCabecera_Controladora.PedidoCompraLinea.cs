/*
 * Loads the purchase-order lines into the order form's line grid on a BackgroundWorker and keeps
 * that grid, its progress bar and the in-memory line list in step afterwards. DoWork filters the
 * master list `g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo` and builds one grid row per
 * line with Transformar_Modelo_A_Row_PedidoCompraLinea. Each row is handed to ProgressChanged,
 * which adds it to the grid on the UI thread. Completed sorts the grid only when the load was not
 * cancelled. Actualizar_Registro_PedidoCompraLinea reloads a single line from the data layer,
 * patches the master list and the grid, and updates the shared total and inserted counters that
 * drive the progress bar.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Controladora
    {
        /// <summary>
        /// Runs on the worker thread, so it only builds rows and never touches the grid directly;
        /// every finished row travels to the UI thread as the UserState of a progress report.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea_DoWork(object sender, DoWorkEventArgs e)
        {
            // A ThreadAbortException is logged and marks the run as cancelled, and a
            // Control_Errores exception cancels without logging. Any other exception is logged but
            // leaves Cancelled false, so Completed still sorts whatever rows were already added.
            try
            {
                List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> lst_
                    = Filtrar_PedidoCompraLinea();
                // The progress bar total is the filtered count, not the size of the master list.
                g_int_TotalRegistros_PedidoCompraLinea = lst_.Count;

                // TEXTO_NUMERO_BASE_36 columns are later converted with long.Parse, which throws
                // on non-numeric text. If even one filtered value fails Funciones.IsNumeric, the
                // whole column is switched to TEXTO, so its values are copied unchanged instead of
                // parsed. For example, values "600", "611" and "6A1" switch the column, while
                // "600" and "611" keep it numeric.
                foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_PedidoCompraLineas_Columnas
                     .Where(m => m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TEXTO_NUMERO_BASE_36)).ToList())
                {
                    // Si algún elemento no se puede convertir en número
                    // la columna se trata como texto.
                    if (lst_.Select(m => m.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)
                            .GetValue(m)).ToList().
                            Where(m => !Funciones.IsNumeric(m.ToString())).Count() > 0)
                    {
                        mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.TEXTO;
                        // Applies the same change to the listing object's column definition, which
                        // Filtrar passes to the filter builder, so both column descriptions keep
                        // the same type.
                        g_obj_ABS_Listado_PedidoCompraLinea.LISTADO_COLUMNAS().Where(m => m.Key.Equals(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)).FirstOrDefault().Value.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.TEXTO;
                    }
                }

                foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo mdl_INTERNO_COM_PedidosCompraLineas_Listado in lst_)
                {
                    // Cancellation is checked once per row, so a cancel request stops the load
                    // before the next row is built and leaves the rows already reported in the
                    // grid.
                    if (((BackgroundWorker)sender).CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // This counter is shared with ProgressChanged and the insert path of
                    // Actualizar_Registro_PedidoCompraLinea. Because it is never reset in this
                    // file, it accumulates across calls.
                    g_int_TotalRegistrosInsertados_PedidoCompraLinea++;

                    ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_PedidoCompraLinea(mdl_INTERNO_COM_PedidosCompraLineas_Listado, null));
                    // Pauses the worker briefly after each row so the queued progress reports can
                    // be handled; large lists take at least one short sleep per row.
                    System.Threading.Thread.Sleep(1);
                }
            }
            catch (System.Threading.ThreadAbortException eex) { Control_Errores.Errores_Log("", eex, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea_DoWork"); e.Cancel = true; }
            catch (Control_Errores) { e.Cancel = true; }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea_DoWork"); }
        }

        /// <summary>
        /// Runs on the UI thread. It appends the prebuilt row and moves the bar to inserted/total.
        /// Any exception here is silently ignored, so a row that fails to add is simply missing.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);

                g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_PedidoCompraLinea;
                g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_PedidoCompraLinea;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sorting waits until every row is in the grid, so rows are never re-sorted while they are
        /// still arriving.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                g_frm_P_PedidoCompraCabecera.Ordenar_DataGridView_PedidoCompraLinea();
            }
        }

        /// <summary>
        /// Fills one grid row from a line model. When a row is passed in, it is overwritten in
        /// place; when the argument is null, a new row is built from the grid's template. Each
        /// column's Descripcion_Interna must name a property of the model, which is read by
        /// reflection.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_PedidoCompraLinea
           (INTERNO_COM_PedidosComprasLineas_Listado_Modelo _mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo,
           DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow obj_DataGridViewRow = _obj_DataGridViewRow;
            if (obj_DataGridViewRow == null)
            {
                // The cloned template has no cells until CreateCells builds them from the grid's
                // current columns.
                obj_DataGridViewRow = (DataGridViewRow)g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.RowTemplate.Clone();
                obj_DataGridViewRow.CreateCells(g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas);
            }
            // Cells are matched by position, so the order of the column list must equal the grid's
            // column order.
            int int_Contador = 0;
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_PedidoCompraLineas_Columnas)
            {
                if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                {
                    // A null date, decimal, long or int leaves the cell untouched. On a reused
                    // row, the cell therefore keeps its previous value rather than being cleared.
                    DateTime? dt_Valor = (DateTime?)_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo, null);
                    if (dt_Valor != null)
                    {
                        obj_DataGridViewRow.Cells[int_Contador].Value = dt_Valor.Value;
                    }
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOOLEANO))
                {
                    bool? bol_Valor = (bool?)_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo, null);
                    // Booleans are shown as a mark: true becomes "X", while false and null both
                    // become an empty string.
                    obj_DataGridViewRow.Cells[int_Contador].Value = bol_Valor != null ? (!bol_Valor.Value ? "" : "X") : "";
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NUMERO_DECIMAL))
                {
                    decimal? dbl_Valor = (decimal?)_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo, null);
                    if (dbl_Valor != null)
                    {
                        obj_DataGridViewRow.Cells[int_Contador].Value = dbl_Valor;
                    }
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NUMERO_ENTERO_GRANDE))
                {
                    long? lng_Valor = (long?)_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo, null);
                    if (lng_Valor != null)
                    {
                        obj_DataGridViewRow.Cells[int_Contador].Value = lng_Valor;
                    }
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NUMERO_ENTERO))
                {
                    int? int_Valor = (int?)_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo, null);
                    if (int_Valor != null)
                    {
                        obj_DataGridViewRow.Cells[int_Contador].Value = int_Valor;
                    }
                }
                // Algunos campos como el telefono son de tipo numérico pero la base 
                // de datos no permite guardarlos como números.
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TEXTO_NUMERO_BASE_36))
                {
                    string str_Valor = (string)_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo, null);
                    // Stores the text as a long so the cell holds a number; the numeric check in
                    // DoWork is what keeps this parse from failing on loaded rows.
                    long? lng_Valor = long.Parse(str_Valor);
                    if (lng_Valor != null)
                    {
                        obj_DataGridViewRow.Cells[int_Contador].Value = lng_Valor;
                    }
                }
                else
                {
                    // Any other column type gets the property value unchanged, including null.
                    obj_DataGridViewRow.Cells[int_Contador].Value = _mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo, null);
                }
                int_Contador++;
            }
            return obj_DataGridViewRow;
        }

        /// <summary>
        /// Returns null when no lines were ever loaded. Otherwise it returns a new list, so callers
        /// can iterate it while the master list changes. With filters present, the predicate is
        /// built from the filter dictionary and the listing's column definitions.
        /// </summary>
        public List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> Filtrar_PedidoCompraLinea()
        {
            if (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null)
            {
                if (g_dct_ListadoFiltros_COM_PedidosCompraLineas != null
                    && g_dct_ListadoFiltros_COM_PedidosCompraLineas.Count > 0)
                {
                    return g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.
                        AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado
                        <INTERNO_COM_PedidosComprasLineas_Listado_Modelo>(g_dct_ListadoFiltros_COM_PedidosCompraLineas, g_obj_ABS_Listado_PedidoCompraLinea))
                    .ToList();
                }
                else
                {
                    // Without filters, this is still a copy of the master list, not the list
                    // itself.
                    return g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.AsQueryable().ToList();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reloads one line by id and applies it to the master list, then to the grid according to
        /// the action. Only MODIFICAR and INSERTAR touch the grid; any other action only refreshes
        /// the list and the derived data below.
        /// </summary>
        public void Actualizar_Registro_PedidoCompraLinea(long _lng_idPedidoCompraLinea,
            Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion, bool _bol_Recargar_ImportesImpuestos)
        {
            try
            {
                // If the data layer returns null, the master list and grid are left alone, but the
                // delegation control state is still recomputed at the end.
                INTERNO_COM_PedidosComprasLineas_Listado_Modelo mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo
                    = g_obj_COM_PedidosComprasLineas_Datos.Obtener_PedidoCompraLinea(_lng_idPedidoCompraLinea);
                if (mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null)
                {
                    if (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0)
                    {
                        INTERNO_COM_PedidosComprasLineas_Listado_Modelo mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo_Copia
                            = g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => m.id.Equals(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.id)).FirstOrDefault();
                        if (mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo_Copia != null)
                        {
                            // Replaces the existing entry at the same index, so the position of
                            // the line in the master list is kept; an id not yet present is
                            // appended instead.
                            g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo[g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.FindIndex(m => m.id.Equals(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.id))] = mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo;
                        }
                        else
                        {
                            g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Add(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo);
                        }
                    }
                    else
                    {
                        if(g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo == null)
                        {
                            g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = new List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo>();
                        }
                        g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Add(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo);
                    }

                    if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.MODIFICAR))
                    {
                        // Grid rows are found by comparing the "id" cell with the id as a boxed
                        // long. A row whose id cell holds another numeric type would not match and
                        // would not be refreshed.
                        DataGridViewRow obj_DataGridViewRow_PedidoCompraLinea_Editar
                            = g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value.Equals(_lng_idPedidoCompraLinea)).FirstOrDefault();
                        if (obj_DataGridViewRow_PedidoCompraLinea_Editar != null)
                        {
                            Transformar_Modelo_A_Row_PedidoCompraLinea(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo, obj_DataGridViewRow_PedidoCompraLinea_Editar);
                        }
                    }
                    else if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.INSERTAR))
                    {
                        // The new row is appended at the end without applying the active filters
                        // or re-sorting. Both counters grow by one so the bar stays full, for
                        // example 10/10 becomes 11/11.
                        g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Add(Transformar_Modelo_A_Row_PedidoCompraLinea(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo, null));
                        g_int_TotalRegistros_PedidoCompraLinea++;
                        g_int_TotalRegistrosInsertados_PedidoCompraLinea++;

                        g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_PedidoCompraLinea;
                        g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_PedidoCompraLinea;

                    }

                    // Recalculates the order's amounts and taxes only when the caller asks, after
                    // the list already holds the reloaded line.
                    if (_bol_Recargar_ImportesImpuestos)
                    {
                        Actualizar_ImportesImpuestos(false, false);
                    }

                    if (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0)
                    {
                        // Publishes only top-level lines (no idPedidoCompraLinea_Padre) as key
                        // entries for the form. The label joins code and description, so code "A1"
                        // with description "Tornillo" becomes "A1 - Tornillo".
                        g_frm_P_PedidoCompraCabecera.P_Base_Objetos_Listado = g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.
                            Where<INTERNO_COM_PedidosComprasLineas_Listado_Modelo>(m => !m.idPedidoCompraLinea_Padre.HasValue).
                            Select(m => new INTERNO_Listado_CamposClave_Modelo() { ID = m.id, ID_Aux1 = m.idArticulo, Dato_Auxiliar = m.Articulo_Codigo+" - "+m.Articulo_Descripcion }).ToList();
                    }
                    else
                    {
                        g_frm_P_PedidoCompraCabecera.P_Base_Objetos_Listado = null;
                    }
                }

                // The delegation field can be changed only while the order has no lines in the
                // master list.
                if (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0)
                {
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Enabled = false;
                }
                else
                {
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Enabled = true;
                }
            }
            catch (Control_Errores) { }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/Actualizar_Registro_PedidoCompraLinea"); }
        }
    }
}
