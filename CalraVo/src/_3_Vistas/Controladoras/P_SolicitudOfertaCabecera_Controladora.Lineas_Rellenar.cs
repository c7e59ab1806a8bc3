/*
 * Loads the cached line models into the form's Selsaro_DataGridView_Lineas grid on a
 * BackgroundWorker, and keeps that cache and the grid in step when one line is created or
 * modified. DoWork takes a filtered copy from Filtrar_SolicitudOfertaLinea, turns each model into
 * a grid row with Transformar_Modelo_A_Row_SolicitudOfertaLinea and passes the row to
 * ProgressChanged, which adds it and moves the progress bar. Completed sorts the grid unless the
 * run was cancelled. Actualizar_Registro_SolicitudOfertaLinea reloads one line through the data
 * layer, merges it into the cache by id and then updates or appends its grid row. The shared
 * column list sets both the cell order and how each value is converted, and the two shared
 * counters drive the progress bar.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Selsaro_Formularios;
namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        #region Variables

        /// <summary>
        /// Runs on the worker thread and builds rows without touching the grid. Each row reaches
        /// ProgressChanged as the UserState of a progress report, and the counters are fields so
        /// that handler can read them.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Filtrar_SolicitudOfertaLinea returns a new list, so changes to the cached list
                // during the run do not affect this loop.
                var lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo = Filtrar_SolicitudOfertaLinea();
                // The total is set before any row is reported, so the first ProgressChanged
                // already sees the full count.
                g_int_TotalRegistros_SolicitudOfertaLinea = lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count;
                //Busco las columnas que sean numericas que contengan caracteres no numericos en sus datos, de ser ciertos las ajusto a tipo de dato texto.
                foreach(var mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_SolicitudOfertaLineas_Columnas.Where(m => m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Key)).ToList())
                {
                    // Each model's property named by Descripcion_Interna is read by reflection. If
                    // any value in a Key column is rejected by Funciones.IsNumeric, the column
                    // cannot go through long.Parse in the row builder. For example, a value "A-12"
                    // would make that parse throw, so the column is switched to text and the raw
                    // value is shown instead.
                    if(lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Select(m => m.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(m)).Where(m => !Funciones.IsNumeric(m.ToString())).Count() > 0)
                    {
                        mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.Texto;
                        // The type also changes in the listing object's column set, which
                        // Filtrar_SolicitudOfertaLinea passes to the filter builder, so filtering
                        // sees the same type as display.
                        g_obj_ABS_Listado_SolicitudOfertaLinea.LISTADO_COLUMNAS().Where(m => m.Key.Equals(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)).FirstOrDefault().Value.TipoDato = Enumerados.G_ENUM_TIPOSDATOS.Texto;
                    }
                }

                //Se procesan los modelos 
                foreach (var mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo in lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo)
                {
                    // Checked before every row, so a cancel request stops the loop between rows.
                    // Setting e.Cancel makes Completed skip the sort.
                    if (((BackgroundWorker)sender).CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // The counter is raised before the report, so the bar position includes the
                    // row being sent. The percentage is fixed at 2; ProgressChanged uses only the
                    // row in UserState.
                    g_int_TotalRegistrosInsertados_SolicitudOfertaLinea++;
                    ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_SolicitudOfertaLinea(mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, null));
                    // Pauses one millisecond after each report.
                    Thread.Sleep(1);
                }
                
            }
            catch (ThreadAbortException ex_TA)
            {
                // A thread abort is logged and the run is flagged as cancelled, so no sort
                // follows.
                Control_Errores.Errores_Log("", ex_TA, "P_SolicitudOfertaCabecera_Controladora" + "/" + "TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea_DoWork");
                e.Cancel = true;
            }
            catch (Control_Errores)
            {
                // Control_Errores is caught as an exception type and only flags cancellation, with
                // no log entry.
                e.Cancel = true;
            }
            catch (Exception ex_E)
            {
                // Other errors are logged but e.Cancel stays false, so Completed still sorts the
                // rows that already arrived.
                Control_Errores.Errores_Log("", ex_E, "P_SolicitudOfertaCabecera_Controladora" + "/" + "TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea_DoWork");
            }
        }

        /// <summary>
        /// BackgroundWorker raises this through the synchronization context captured when the work
        /// started. This is where rows from DoWork enter the grid.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Any failure while adding the row or updating the bar is swallowed, so later reports
            // still run.
            try
            {
                //Fila de datos a cargar
                g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);

                //Rellenar Barra de progreso
                g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_SolicitudOfertaLinea;
                // Total and position are reassigned from the shared counters on every report. For
                // example, after the 40th of 120 rows the bar shows 40 of 120.
                g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_SolicitudOfertaLinea;
            }
            catch (Exception)
            {

            }
        }

        private void TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs flagged as cancelled (cancel request, thread abort, Control_Errores) leave the
            // grid unsorted.
            if (!e.Cancelled)
            {
                g_frm_P_SolicitudOfertaCabecera.Ordenar_DataGridView_SolicitudOfertaLinea();
            }
        }
        /// <summary>
        /// Fills one grid row from a model. With a null row it builds a fresh one; otherwise it
        /// overwrites the cells of the row passed in, as done for modified lines. Cells are
        /// addressed by position in the column list, so that list must match the grid's columns in
        /// order and count.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_SolicitudOfertaLinea(INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo _mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            var obj_DataGridViewRow = _obj_DataGridViewRow;

            if(obj_DataGridViewRow == null)
            {
                // Cloning the template and calling CreateCells gives a row with one cell per grid
                // column that is not yet part of the grid, which DoWork relies on when it builds
                // rows on the worker thread.
                obj_DataGridViewRow = (DataGridViewRow)g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.RowTemplate.Clone();
                obj_DataGridViewRow.CreateCells(g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas);
            }

            // Despite its name, it counts every column in the list, because it is incremented on
            // every pass.
            int int_ContadorColumnasVisibles = 0;
            foreach (var mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_SolicitudOfertaLineas_Columnas)
            {
                // Each branch casts the reflected property to the nullable type its column
                // declares, so a property of a different boxed type throws InvalidCastException.
                if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                {
                    var Valor = ((DateTime?)_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, null));
                    // A null date sets nothing, so on a reused row the previous cell value stays.
                    if (Valor != null)
                    {
                        obj_DataGridViewRow.Cells[int_ContadorColumnasVisibles].Value = Valor.Value;
                    }

                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Logico))
                {
                    var Valor = ((bool?)_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, null));
                    // Booleans show "X" for true and an empty string for false or null, so this
                    // cell is always written.
                    obj_DataGridViewRow.Cells[int_ContadorColumnasVisibles].Value = ((Valor != null) && (Valor.Value == true)) ? "X" : "";
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                {
                    var Valor = ((decimal?)_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, null));
                    if (Valor != null)
                    {
                        // Null decimals, and likewise null integers and enumerated values below,
                        // leave the cell untouched.
                        obj_DataGridViewRow.Cells[int_ContadorColumnasVisibles].Value = Valor;
                    }
                        
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero))
                {
                    var Valor = ((int?)_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, null));
                    if (Valor != null)
                    {
                        obj_DataGridViewRow.Cells[int_ContadorColumnasVisibles].Value = Valor;
                    }
                        
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Enumerado))
                {
                    var Valor = ((int?)_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, null));
                    if (Valor != null)
                    {
                        obj_DataGridViewRow.Cells[int_ContadorColumnasVisibles].Value = Valor;
                    }
                        
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Key))
                {
                    // Key properties are read as strings and parsed into long, e.g. "000125"
                    // becomes 125, so the cell holds a number. DoWork has already moved columns
                    // with non-numeric keys to text, so those columns skip this branch.
                    var Valor = ((long?)long.Parse(((string)_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, null))));
                    if (Valor != null)
                    {
                        obj_DataGridViewRow.Cells[int_ContadorColumnasVisibles].Value = Valor;
                    }
                        
                }
                else
                {
                    // Text and any other type is copied as returned, null included.
                    obj_DataGridViewRow.Cells[int_ContadorColumnasVisibles].Value = _mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, null);
                }
                int_ContadorColumnasVisibles++;
            }
            return obj_DataGridViewRow;
        }

        /// <summary>
        /// Returns null when no lines are cached and a full copy when no filter is set. Otherwise
        /// it returns the lines matching the expression Funciones_Lambda builds from the filter
        /// dictionary and the listing object. Each non-null result is a new list.
        /// </summary>
        public List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> Filtrar_SolicitudOfertaLinea()
        {
            if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null)
            {
                if(g_dct_ListadoFiltros_COM_SolicitudesOfertasLineas != null && g_dct_ListadoFiltros_COM_SolicitudesOfertasLineas.Count > 0)
                {
                    var serEnumerable = g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.AsQueryable()
                                              .Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo>(g_dct_ListadoFiltros_COM_SolicitudesOfertasLineas, g_obj_ABS_Listado_SolicitudOfertaLinea))
                                              .ToList();
                    return serEnumerable;
                }
                else
                {
                    var serEnumerable = g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.AsQueryable().ToList();
                    return serEnumerable;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reloads one line by id and applies it. Modificacion rewrites the matching row's cells,
        /// Creacion appends a new row and raises both counters, and any other action only updates
        /// the cache. It then optionally calls Actualizar_ImportesImpuestos and rebuilds the form's
        /// P_Base_Objetos_Listado.
        /// </summary>
        public void Actualizar_Registro_SolicitudOfertaLinea(long _lng_idSolicitudOfertaLinea, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion, bool _bol_Recargar_ImportesImpuestos) 
        {
            try
            {
                var mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo = g_obj_COM_SolicitudesOfertaLineas_Datos.Obtener_SolicitudOfertaLinea(_lng_idSolicitudOfertaLinea);
                // If the data layer returns nothing, the cache and grid are left alone, but the
                // Delegacion lock below is still re-evaluated.
                if(mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null)
                {
                    if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                    {
                        var DatoExistente = g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Where(m => m.id.Equals(mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.id)).FirstOrDefault();
                        if(DatoExistente != null)
                        {
                            // Replacing in place keeps the line at its position; DatoExistente has
                            // already shown that FindIndex will find it.
                            g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo[g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.FindIndex(m => m.id.Equals(mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.id))] = mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo;
                        }
                        else
                        {
                            g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Add(mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo);
                        }
                    }
                    else
                    {
                        // The list is created on first use, so a line can be added before any
                        // load.
                        if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo == null)
                        {
                            g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo = new List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo>();
                        }
                        g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Add(mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo);
                    }

                    if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Modificacion))
                    {
                        // A row matches only when its "id" cell holds a value equal to the long
                        // id. If none matches, the grid keeps the old data while the cache already
                        // holds the new line.
                        var row_L = g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value.Equals(_lng_idSolicitudOfertaLinea)).FirstOrDefault();
                        if (row_L != null)
                        {
                            Transformar_Modelo_A_Row_SolicitudOfertaLinea(mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, row_L);
                        }
                    }
                    else if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Creacion))
                    {
                        // The row is built and added here rather than through the worker, and both
                        // counts grow together. For example, after a completed load the bar moves
                        // from 10 of 10 to 11 of 11.
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.Rows.Add(Transformar_Modelo_A_Row_SolicitudOfertaLinea(mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, null));
                        g_int_TotalRegistros_SolicitudOfertaLinea++;
                        g_int_TotalRegistrosInsertados_SolicitudOfertaLinea++;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_SolicitudOfertaLinea;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_SolicitudOfertaLinea;
                    }


                    if (_bol_Recargar_ImportesImpuestos)
                    {
                        Actualizar_ImportesImpuestos(false, false);
                    }
                    
                    //Necesario refrescar los objetos super level de la solicitud oferta
                    if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                    {
                        // Only lines without idSolicitudOfertaLinea_Padre go into the list. Each
                        // entry carries its id, its idArticulo and a label made of Articulo_Codigo
                        // and Articulo_Descripcion joined by " - ".
                        g_frm_P_SolicitudOfertaCabecera.P_Base_Objetos_Listado = g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo
                            .Where(m => !m.idSolicitudOfertaLinea_Padre.HasValue)
                            .Select(m => new INTERNO_Listado_CamposClave_Modelo()
                            {
                                ID = m.id,
                                ID_Aux1 = m.idArticulo,
                                Dato_Auxiliar = m.Articulo_Codigo + " - " + m.Articulo_Descripcion
                            }).ToList();
                    }
                    else
                    {
                        g_frm_P_SolicitudOfertaCabecera.P_Base_Objetos_Listado = null;
                    }
                    
                }
                
                // Runs whether or not a line was fetched. Selsaro_F3_Delegacion is disabled while
                // the cache holds any line, and enabled when the cache is empty or null.
                if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                {
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Enabled = false;
                }
                else
                {
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Enabled = true;
                }
            }
            catch (Control_Errores)
            {
                
            }
            catch (Exception ex_E)
            {
                // Control_Errores is swallowed silently; other failures are logged under the
                // controller and method name.
                Control_Errores.Errores_Log("", ex_E, "P_SolicitudOfertaCabecera_Controladora" + "/" + "Actualizar_Registro_SolicitudOfertaLinea");
            }
        }
        #endregion
    }
}
