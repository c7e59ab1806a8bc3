/*
 * Builds the grid rows for the providers already selected for copying, running on a
 * BackgroundWorker thread. It keeps the records of the full provider list whose key value is in
 * the selected-keys list, narrows them by the typed search text and the column filter dictionary,
 * sorts them, and sends each one as a row array through ReportProgress. The caller packs five
 * arguments into a List<object> in a fixed order. Records are read by reflection on property
 * names, so the key column, each filter Identificador and the ordering column must all be public
 * properties of the records. The loop checks one shared cancel flag before each row, and every
 * catch block sets that same flag.
 */
#region sistema
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;

#endregion

#region mios
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Listados;
using System.Data.Entity;
#endregion


namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        private void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                #region VARIABLES
                // Falls back to "id" when no column of the listing definition is flagged as key.
                // Otherwise the internal name of the first flagged column is the property read
                // from each record.
                string str_NombreCampoClave = "id";
                INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ClaveInterna = g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();
                if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ClaveInterna != null)
                {
                    str_NombreCampoClave = mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ClaveInterna.Descripcion_Interna;
                }
                #endregion

                #region PARAMETROS TAREA ASINCRONA
                // The argument order must match the caller: index 0 is the search text, 1 the
                // chosen filter column (may be null), 2 the case-sensitive flag, 3 the whole-value
                // match flag and 4 the ordering property name. A different layout makes these
                // casts throw, and the general catch logs it.
                List<object> lst_Objetos = (List<object>)e.Argument;
                string str_Busqueda = (string)lst_Objetos[0];
                INTERNO_ComboBox_Modelo mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado = (INTERNO_ComboBox_Modelo)lst_Objetos[1];
                bool bol_FiltroBusqueda_Letras_Mayusculas = (bool)lst_Objetos[2];
                bool bol_FiltroBusqueda_Busqueda_Intercalado = (bool)lst_Objetos[3];
                string str_Ordenacion_PorDefecto = (string)lst_Objetos[4];
                List<dynamic> lst_ClientesMarca_Copiar = null;
                #endregion

                #region OBTENGO DEL LISTADO LOS YA SELECCIONADOS
                // If the full list is missing or no key is selected, the selection stays null. The
                // method then ends without touching the grid or the progress bar, because every
                // later step requires a non-null list.
                if (g_lst_ListadoRegistros_Proveedores_COPIAR != null && g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR != null && g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Count > 0)
                {
                    // Keeps records whose key property is non-null and found in the selected-keys
                    // list. Example: with matching key types, keys {5, 9} over records with id 5,
                    // 7 and 9 leave records 5 and 9, in the full list's order.
                    lst_ClientesMarca_Copiar = g_lst_ListadoRegistros_Proveedores_COPIAR.Where(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) != null && g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Contains(m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null))).ToList();
                }
                #endregion

                #region PASO FILTROS DE BUSQUEDA
                List<dynamic> lst_ClientesMarca_Copiar_Agrupacion = null;
                if (lst_ClientesMarca_Copiar != null)
                {
                    // Filtering runs when the search text is not blank or at least one column
                    // filter exists. Otherwise the else branch below passes the whole selection
                    // through.
                    if (str_Busqueda.Trim().Length > 0 || g_dct_ListadoFiltros_Proveedores_COPIAR.Count > 0)
                    {
                        lst_ClientesMarca_Copiar_Agrupacion = lst_ClientesMarca_Copiar;
                        // The text search needs both a chosen filter column and non-blank text.
                        // With no column chosen, only the filter dictionary below applies.
                        if (mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado != null && str_Busqueda.Trim().Length > 0)
                        {
                            /// SELECCION DE TODAS LAS AGRUPACIONES
                            if (mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador.Equals("-1"))
                            {
                                // Identifier "-1" searches every column in the filter combo list.
                                // Matches are appended column by column, so a record that matches
                                // in two columns is added twice until the Distinct below.
                                List<dynamic> lstRegistrosAuxiliar = new List<dynamic>();

                                /// IMPLEMNETO FILTROS DE BUSQUEDA
                                foreach (INTERNO_ComboBox_Modelo mdl_INTERNO_ComboBox_Modelo_Filtros in g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresSeleccionados_COPIAR)
                                {
                                    /// BUSQUEDA COMO TECLEO
                                    if (bol_FiltroBusqueda_Busqueda_Intercalado)
                                    {
                                        /// FILTROS MAYUSCULAS Y MINUSCULAS
                                        if (bol_FiltroBusqueda_Letras_Mayusculas)
                                        {
                                            // Exact, case-sensitive match: the property value must
                                            // equal the search text. The values are dynamic, so
                                            // the comparison is bound at runtime against the
                                            // property's actual type.
                                            lstRegistrosAuxiliar.AddRange(lst_ClientesMarca_Copiar_Agrupacion.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) == str_Busqueda).ToList());
                                        }
                                        /// FILTRO SEGUN DESCRIPCION EN MAYUSCULAS
                                        else
                                        {
                                            // Exact match that ignores case by uppercasing both
                                            // sides: "ana" finds "Ana" but not "Mariana".
                                            lstRegistrosAuxiliar.AddRange(lst_ClientesMarca_Copiar_Agrupacion.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).ToUpper() == str_Busqueda.ToUpper()).ToList());
                                        }
                                    }
                                    else
                                    {
                                        /// FILTROS MAYUSCULAS Y MINUSCULAS
                                        if (bol_FiltroBusqueda_Letras_Mayusculas)
                                        {
                                            // Case-sensitive substring match: "ana" finds
                                            // "Mariana" but not "ANA".
                                            lstRegistrosAuxiliar.AddRange(lst_ClientesMarca_Copiar_Agrupacion.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).Contains(str_Busqueda)).ToList());
                                        }
                                        /// FILTRO SEGUN DESCRIPCION EN MAYUSCULAS
                                        else
                                        {
                                            // Substring match that ignores case: "ana" finds both
                                            // "Mariana" and "ANA".
                                            lstRegistrosAuxiliar.AddRange(lst_ClientesMarca_Copiar_Agrupacion.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).ToUpper().Contains(str_Busqueda.ToUpper())).ToList());
                                        }

                                    }
                                }
                                // Removes repeated entries of records that matched in more than
                                // one column. The default equality of the record objects decides
                                // what counts as a repeat.
                                lst_ClientesMarca_Copiar_Agrupacion = lstRegistrosAuxiliar.Distinct().ToList();
                            }
                            /// SELECCION DE    U N A   AGRUPACION
                            else
                            {
                                /// BUSQUEDA COMO TECLEO
                                if (bol_FiltroBusqueda_Busqueda_Intercalado)
                                {
                                    /// FILTROS MAYUSCULAS Y MINUSCULAS
                                    if (bol_FiltroBusqueda_Letras_Mayusculas)
                                    {
                                        // A single chosen column uses the same four match modes as
                                        // the all-columns case. Here they narrow the list in place
                                        // instead of joining results across columns.
                                        lst_ClientesMarca_Copiar_Agrupacion = lst_ClientesMarca_Copiar_Agrupacion.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) == str_Busqueda).ToList();
                                    }
                                    /// FILTRO SEGUN DESCRIPCION EN MAYUSCULAS
                                    else
                                    {
                                        lst_ClientesMarca_Copiar_Agrupacion = lst_ClientesMarca_Copiar_Agrupacion.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).ToUpper() == str_Busqueda.ToUpper()).ToList();
                                    }
                                }
                                else
                                {
                                    /// FILTROS MAYUSCULAS Y MINUSCULAS
                                    if (bol_FiltroBusqueda_Letras_Mayusculas)
                                    {
                                        lst_ClientesMarca_Copiar_Agrupacion = lst_ClientesMarca_Copiar_Agrupacion.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).Contains(str_Busqueda)).ToList();
                                    }
                                    /// FILTRO SEGUN DESCRIPCION EN MAYUSCULAS
                                    else
                                    {
                                        lst_ClientesMarca_Copiar_Agrupacion = lst_ClientesMarca_Copiar_Agrupacion.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).ToUpper().Contains(str_Busqueda.ToUpper())).ToList();
                                    }
                                }
                            }
                        }
                        // Column filters from the dictionary run after the text search, so a
                        // record must pass both to remain.
                        if (g_dct_ListadoFiltros_Proveedores_COPIAR != null && g_dct_ListadoFiltros_Proveedores_COPIAR.Count > 0)
                        {
                            /// FUNCION PARA ELIMINAR LOS REGISTROS QUE NO CUMPLAN EL FILTRO
                            lst_ClientesMarca_Copiar_Agrupacion = Funciones_Listado.Filtrar_Listado(lst_ClientesMarca_Copiar_Agrupacion, g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR, g_dct_ListadoFiltros_Proveedores_COPIAR);
                        }
                    }
                    else
                    {
                        // With no search text and no column filters, the whole selection is shown.
                        lst_ClientesMarca_Copiar_Agrupacion = lst_ClientesMarca_Copiar;
                    }
                }
                #endregion

                #region OREDENO LOS REGISTROS
                /// COMPRUEBO SITENGO ACTIVO UN ORDENADO PARA EL BN SELECCIONADO
                if (lst_ClientesMarca_Copiar_Agrupacion != null)
                {
                    /// SI HAY UN ORDENADO ESTABLECIDO ORDENO POR EL
                    if (str_Ordenacion_PorDefecto.Trim().Length > 0)
                    {
                        /// UNICO ORDENADO
                        if (g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_Button_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            // A button Tag of "1" sorts descending; any other Tag sorts ascending.
                            // The ordering property is read by reflection, so a name that is not a
                            // property of the records throws, and a catch below logs it.
                            lst_ClientesMarca_Copiar_Agrupacion = lst_ClientesMarca_Copiar_Agrupacion.OrderByDescending(m => m.GetType().GetProperty(str_Ordenacion_PorDefecto).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            lst_ClientesMarca_Copiar_Agrupacion = lst_ClientesMarca_Copiar_Agrupacion.OrderBy(m => m.GetType().GetProperty(str_Ordenacion_PorDefecto).GetValue(m, null)).ToList();
                        }

                    }
                #endregion

                    #region RELLENO EL DATAGRIDVIEW SEGUN LOS REGISTROS FILTRADOS
                    // Runs before the progress total is set and before any row is reported. It
                    // also runs when the filtered list is empty, in which case the total becomes 0
                    // and no rows follow.
                    g_frm_P_PedidoCompraCabecera_Procesos.Listado_ProveedoresSeleccionados_Ordenar_DataGridView();
                    // The progress bar total equals the number of rows about to be reported. For
                    // example, 12 filtered records give a total of 12.
                    g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresSeleccionados_BarraProgreso.Selsaro_BarraProgreso_Total = lst_ClientesMarca_Copiar_Agrupacion.Count;
                    foreach (dynamic registro in lst_ClientesMarca_Copiar_Agrupacion)
                    {
                        /// PARA QUE SE PARE SI CANCELO LA EJECUCION
                        if (g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR)
                        {
                            // Cancelling stops after the rows already sent, so the inserted
                            // counter then counts only those rows.
                            return;
                        }
                        // Each record becomes an object array shaped by the listing's column
                        // definitions. It is passed to ReportProgress as the user state, and the
                        // percentage argument is a constant 1 that carries no progress
                        // information.
                        object[] objRow = Funciones_Listado.Transformar_Dynamic_A_Row(registro, g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR);
                        // This shared counter goes up once per reported row and is not reset in
                        // this method.
                        g_int_TotalRegistrosInsertados_ProveedoresSeleccionados_COPIAR++;
                        ((BackgroundWorker)sender).ReportProgress(1, objRow);

                        // Pauses at least a millisecond per row, so rows reach the UI thread
                        // spread out instead of as one burst.
                        Thread.Sleep(1);
                    }
                    #endregion
                }
            }
            catch (ThreadAbortException ex)
            {
                // Every failure path sets the cancel flag, and nothing in this method clears it
                // afterwards. Each path logs the error with this method's path as context.
                g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = true;
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_DoWork");
            }
            catch (Control_Errores ex)
            {
                g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = true;
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_DoWork");
            }
            catch (Exception ex)
            {
                g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = true;
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_DoWork");
            }
        }
    }
}
