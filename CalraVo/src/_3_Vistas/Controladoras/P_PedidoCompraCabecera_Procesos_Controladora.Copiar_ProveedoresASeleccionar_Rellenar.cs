/*
 * Loads a list of records on a BackgroundWorker thread, narrows it by a text search and by saved
 * column filters, sorts it, and streams each record to the UI as a grid row. The worker's argument
 * list supplies the search settings. The full list and the filtered list are kept in controller
 * fields, so a later run can skip the reload and filter the list already held. Each row goes out
 * through ReportProgress, so a ProgressChanged handler must add it to the grid. A shared cancel
 * flag stops the row loop and is also set when any exception is caught.
 */
using Selsaro_Aplicacion.General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        /// <summary>
        /// The caller must pass a List&lt;object&gt; with exactly six items in this order: search
        /// text, selected column model, case-sensitive flag, exact-match flag, sort property name
        /// and reload flag. A different order or type makes the casts below throw, and that error
        /// is caught and logged.
        /// </summary>
        private void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // A wrong count or type here throws before any field changes, so the previous
                // lists stay as they were.
                List<object> lst_Argumentos = (List<object>)e.Argument;
                string str_Busqueda = (string)lst_Argumentos[0];
                Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado = (Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)lst_Argumentos[1];
                bool bol_DistinguirMayusculas = (bool)lst_Argumentos[2];
                bool bol_BusquedaExacta = (bool)lst_Argumentos[3];
                string str_Ordenacion_PorDefecto = (string)lst_Argumentos[4];
                bool bol_ProcedimientoListado = (bool)lst_Argumentos[5];

                // Cleared first so that, if loading or filtering fails partway, no stale filtered
                // result from an earlier run is left behind.
                g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = null;

                if (bol_ProcedimientoListado)
                {
                    //  Obtengo el listado de proveedores.
                    System.Reflection.Assembly clrAssembly = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                    // The type is looked up by namespace-qualified name inside the assembly loaded
                    // from the configured folder. The method is found by name with NonPublic |
                    // Instance, so it must be a private or internal instance method.
                    System.Type clrType = clrAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                    Object obj = Activator.CreateInstance(clrType);
                    System.Reflection.MethodInfo method = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_OBTENER_LISTADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // Arguments are the option constant, the company id, the active fiscal year id
                    // (or -1 when there is none), the columns to show and two nulls. The result
                    // replaces the full list kept for later runs.
                    g_lst_ListadoRegistros_Proveedores_COPIAR = (List<object>)method.Invoke(obj, new object[] { Variables.G_STR_OPCION_MAE_PROVEEDOR, g_frm_P_PedidoCompraCabecera_Procesos.P_Base_ValoresGenerales.lng_idEmpresa, (g_frm_P_PedidoCompraCabecera_Procesos.P_Base_ValoresGenerales != null && g_frm_P_PedidoCompraCabecera_Procesos.P_Base_ValoresGenerales.EjercicioActivo != null ? g_frm_P_PedidoCompraCabecera_Procesos.P_Base_ValoresGenerales.EjercicioActivo.id : -1), g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR, null, null });
                }

                // Without search text or saved filters, filtering is skipped entirely and the
                // whole list is shown.
                if (str_Busqueda.Trim().Length > 0 || g_dct_ListadoFiltros_Proveedores_COPIAR.Count > 0)
                {
                    // Filtering starts from the full list. Each branch below builds a new list, so
                    // the full list is not changed.
                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Proveedores_COPIAR;

                    // With filters saved but blank search text, this block is skipped and only the
                    // filters apply.
                    if (mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado != null && str_Busqueda.Trim().Length > 0)
                    {
                        // The identifier "-1" means every column in the filter combo list is
                        // searched, not one property.
                        if (mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador.Equals("-1"))
                        {   //  Busco en todos.
                            // Matches from each column are collected here and may repeat, because
                            // one record can match in several columns.
                            List<object> lst_Resultado = new List<object>();
                            foreach (Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo mdl_INTERNO_ComboBox_Modelo_Filtros in g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresASeleccionar_COPIAR)
                            {
                                if (bol_BusquedaExacta)
                                {   //  Busqueda exacta.
                                    if (bol_DistinguirMayusculas)
                                    {   //  Distinguiendo mayúsculas.
                                        // Each identifier is read by reflection as a property of
                                        // the record. A record whose value is null in that column
                                        // is excluded and never compared.
                                        lst_Resultado.AddRange(g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) == str_Busqueda).ToList());
                                    }
                                    else
                                    {   //  Sin distinguir mayúsculas.
                                        // Both sides are upper-cased, so "ana" matches a value of
                                        // "Ana" or "ANA", but exact length still applies.
                                        lst_Resultado.AddRange(g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).ToUpper() == str_Busqueda.ToUpper()).ToList());
                                    }
                                }
                                else
                                {   //  Busqueda parcial.
                                    if (bol_DistinguirMayusculas)
                                    {   //  Distinguiendo mayúsculas.
                                        // Partial match: searching "ana" matches "Mariana", but
                                        // searching "Ana" does not, because case is kept here.
                                        lst_Resultado.AddRange(g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).Contains(str_Busqueda)).ToList());
                                    }
                                    else
                                    {   //  Sin distinguir mayúsculas.
                                        // Case-insensitive partial match:
                                        // "MARIANA".Contains("ANA") is true, so "Mariana" matches
                                        // "ana".
                                        lst_Resultado.AddRange(g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).ToUpper().Contains(str_Busqueda.ToUpper())).ToList());
                                    }
                                }
                            }
                            // Distinct removes a record that matched in more than one column, so
                            // it shows only once.
                            g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = lst_Resultado.Distinct().ToList();
                        }
                        else
                        {   //  Busco dependiendo del tag.
                            // A single column was chosen, so the list is narrowed by that one
                            // property, using the same four exact/partial and case combinations as
                            // above.
                            if (bol_BusquedaExacta)
                            {   //  Busqueda exacta.
                                if (bol_DistinguirMayusculas)
                                {   //  Distinguiendo mayúsculas.
                                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) == str_Busqueda).ToList();
                                }
                                else
                                {   //  Sin distinguir mayúsculas.
                                    // Null values are excluded before ToUpper is called on the
                                    // property value.
                                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).ToUpper() == str_Busqueda.ToUpper()).ToList();
                                }
                            }
                            else
                            {   //  Busqueda parcial.
                                if (bol_DistinguirMayusculas)
                                {   //  Distinguiendo mayúsculas.
                                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).Contains(str_Busqueda)).ToList();
                                }
                                else
                                {   //  Sin distinguir mayúsculas.
                                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).ToUpper().Contains(str_Busqueda.ToUpper())).ToList();
                                }
                            }
                        }
                    }

                    // Filtrar_Listado receives the list already narrowed by the search, so a
                    // record must pass both the search and the saved filters.
                    if (g_dct_ListadoFiltros_Proveedores_COPIAR != null && g_dct_ListadoFiltros_Proveedores_COPIAR.Count > 0)
                    {   //  Añadimos los filtros sobre el listado actual, se hace después de todo lo anterior y así será la union de la búsqueda y filtros.
                        g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = Selsaro_Aplicacion.General.Funciones_Listado.Filtrar_Listado(g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR, g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR, g_dct_ListadoFiltros_Proveedores_COPIAR);
                    }
                }
                else
                {
                    // The full list is shared by reference, not copied. Sorting below builds a new
                    // list, so the full list keeps its order.
                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Proveedores_COPIAR;
                }

                // Null when no list has been loaded yet, for example on a run with the reload flag
                // false before any load. In that case nothing is sent to the grid.
                if (g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR != null)
                {   //  Ordenamos el listado.
                    // A blank sort property leaves the list in load or filter order.
                    if (str_Ordenacion_PorDefecto.Trim().Length > 0)
                    {   //  Siempre que haya que ordenar.
                        // The order button's Tag holds the direction: "1" means descending, and
                        // any other value means ascending.
                        if (g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_Button_Copiar_ProveedoresASeleccionar_OrdenListado.Tag.ToString().Equals("1"))
                        {   //  Descendente.
                            // Values are compared with the default comparer, so the sort property
                            // must hold comparable values, such as strings or numbers.
                            g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.OrderByDescending(m => m.GetType().GetProperty(str_Ordenacion_PorDefecto).GetValue(m, null)).ToList();
                        }
                        else
                        {   //  Ascendente.
                            g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.OrderBy(m => m.GetType().GetProperty(str_Ordenacion_PorDefecto).GetValue(m, null)).ToList();
                        }
                    }
                    // The form updates the grid's sort before any rows arrive.
                    g_frm_P_PedidoCompraCabecera_Procesos.Listado_ProveedoresASeleccionar_Ordenar_DataGridView();

                    // The bar total is the number of rows about to be sent, so progress ends at
                    // 100% only if the loop is not cancelled.
                    g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresASeleccionar_BarraProgreso.Selsaro_BarraProgreso_Total = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Count();

                    // Records are processed in the sorted order, so the grid receives rows in that
                    // order.
                    foreach (dynamic itm_Registro in g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR)
                    {   //  Añadimos los registros
                        // The flag is checked before each row. Rows already reported stay in the
                        // grid, and the rest are dropped.
                        if (g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR)
                        {   //  Me salgo.
                            return;
                        }

                        // The column definition object decides which values go into the row array
                        // and in what order.
                        object[] rowValues = Funciones_Listado.Transformar_Dynamic_A_Row(itm_Registro, g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR);

                        // The count goes up before the row is reported. The value 1 passed to
                        // ReportProgress is a fixed marker, not a percentage, and the row array
                        // travels as the UserState.
                        g_int_TotalRegistrosInsertados_ProveedoresASeleccionar_COPIAR += 1;

                        ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(1, rowValues);

                        // A 1 ms pause after each row gives the UI thread time to handle the
                        // queued progress events.
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // Setting the flag tells other code that this run did not finish. For
                // ThreadAbortException, the .NET Framework raises the exception again after this
                // block ends.
                g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = true;
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_DoWork");
            }
            catch (Control_Errores ex)
            {
                g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = true;
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_DoWork");
            }
            catch (Exception ex)
            {
                g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = true;
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_DoWork");
            }
        }
    }
}
