/*
 * Fills the copy-process grid of selected suppliers on a BackgroundWorker thread. The DoWork
 * handler takes the full supplier list and keeps only the records whose key value is among the
 * selected keys. It narrows them by the search text and by the column filter dictionary, sorts
 * them, and then hands each record to the grid one row at a time through ReportProgress. Its
 * inputs come from shared controller fields and from the first five items of the argument list
 * passed when the worker was started. The shared cancel flag is read before every row and set when
 * an error is caught, and the inserted-row counter grows with each reported row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        #region "REFERENCIAS"

        //*************************************************************************************************************************************************
        //********************* PROCESO COPIAR PROVEEDORES *******************************
        //*************************************************************************************************************************************************

        #region >>> TAREA ASINCRONA 'TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_DoWork' -> RELLENAR "DATAGRIDVIEW" DE PROVEEDORES SELECCIONADOS

        /* PROVEEDORES SELECCIONADOS - COPIAR */
        private void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_DoWork(object sender, DoWorkEventArgs e)
        {
            // Every failure inside the body lands in the catch blocks below, including a bad cast
            // of the arguments or a property missing during reflection. Because of this the
            // handler stops the task itself instead of ending the worker with an error.
            try
            {
                /* VARIABLES */
                string str_NombreCampoClave = "id";

                // The key column defaults to the property name "id". When the column layout marks
                // a column as key, its internal name is used instead, and if several are marked
                // the first one wins. Example: if the column flagged ColumnaClave has
                // Descripcion_Interna "IdProveedor", every later key lookup reads the property
                // IdProveedor.
                if (g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault() != null)
                {
                    str_NombreCampoClave = g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault().Descripcion_Interna;
                }

                /* PARAMETROS RECIBIDOS */
                List<Object> Parametros_Entrada_Listado_Generico = (List<Object>)e.Argument;

                // The caller must pass the arguments in this order and with these types: search
                // text, chosen filter column, case-sensitive flag, whole-word flag, and the name
                // of the property to sort by. A different order makes these casts throw, and the
                // catch blocks then end the task.
                string str_Busqueda = (String)Parametros_Entrada_Listado_Generico[0];
                INTERNO_ComboBox_Modelo mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado = (INTERNO_ComboBox_Modelo)Parametros_Entrada_Listado_Generico[1];
                bool Distinguirmayusculas = (Boolean)Parametros_Entrada_Listado_Generico[2];
                bool PalabrasCompletas = (Boolean)Parametros_Entrada_Listado_Generico[3];
                string str_Ordenacion_PorDefecto = (string)Parametros_Entrada_Listado_Generico[4];

                // This list stays null unless there is a selection. A null list skips all
                // filtering, sorting and row reporting, so no rows are sent.
                List<dynamic> lst_ListadoFiltrado = null;

                // Keeps only the records whose key value is found in the selected-keys list, and
                // drops records whose key is null. The key is read by reflection on each record's
                // runtime type, so every record must expose the key property or the lookup fails
                // and the task stops.
                if (g_lst_ListadoRegistros_Proveedores_COPIAR != null && g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR != null && g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Count > 0)
                {
                    /* REGISTROS YA SELECCIONADOS */
                    lst_ListadoFiltrado = g_lst_ListadoRegistros_Proveedores_COPIAR
                        .Where(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) != null && g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Contains(m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null)))
                        .ToList();
                }

                if (lst_ListadoFiltrado != null)
                {
                    // Filtering runs when there is search text or at least one column filter.
                    // Search text made only of whitespace counts as empty because it is trimmed
                    // first.
                    if (str_Busqueda.Trim().Length > 0 || g_dct_ListadoFiltros_Proveedores_COPIAR.Count > 0)
                    {
                        /* APLICAR FILTROS DE BUSQUEDA IN-SITU */
                        if (mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado != null && str_Busqueda.Trim().Length > 0)
                        {
                            // With the identifier "-1", the search text is tested against every
                            // column in the filter list, one column at a time. The hits from each
                            // column are appended to a single auxiliary list.
                            if (mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador.Equals("-1"))
                            {
                                List<dynamic> lst_ListadoFiltrado_Aux = new List<dynamic>();
                                foreach (INTERNO_ComboBox_Modelo mdl_INTERNO_ComboBox_Modelo_Filtros in g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresSeleccionados_COPIAR)
                                {
                                    // The two flags pick one of four tests on the column value.
                                    // Whole word means the entire value must equal the text;
                                    // otherwise the value only has to contain it. Without case
                                    // sensitivity both sides are upper-cased first. Example with
                                    // text "ANA" and value "Mariana": only the case-insensitive
                                    // containment test passes, because "MARIANA" contains "ANA".
                                    if (PalabrasCompletas)
                                    {
                                        if (Distinguirmayusculas)
                                        {
                                            /* 1ºFILTRO - PALABRAS COMPLETAS - DISTINGUIR MAYUSCULAS */
                                            lst_ListadoFiltrado_Aux.AddRange(lst_ListadoFiltrado
                                                .Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) == str_Busqueda)
                                                .ToList());
                                        }
                                        else
                                        {
                                            /* 2ºFILTRO - PALABRAS COMPLETAS - SIN DISTINGUIR MAYUSCULAS */
                                            lst_ListadoFiltrado_Aux.AddRange(lst_ListadoFiltrado
                                                .Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).ToUpper() == str_Busqueda.ToUpper())
                                                .ToList());
                                        }
                                    }
                                    else
                                    {
                                        if (Distinguirmayusculas)
                                        {
                                            /* 3ºFILTRO - PALABRAS NO COMPLETAS - DISTINGUIR MAYUSCULAS */
                                            lst_ListadoFiltrado_Aux.AddRange(lst_ListadoFiltrado
                                                .Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).Contains(str_Busqueda))
                                                .ToList());
                                        }
                                        else
                                        {
                                            /* 4ºFILTRO - PALABRAS NO COMPLETAS - SIN DISTINGUIR MAYUSCULAS */
                                            lst_ListadoFiltrado_Aux.AddRange(lst_ListadoFiltrado
                                                .Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).ToUpper().Contains(str_Busqueda.ToUpper()))
                                                .ToList());
                                        }
                                    }
                                }

                                // A record that matched in more than one column was added once per
                                // column, and Distinct reduces it to a single entry. Example: a
                                // record hit in two columns is added twice and kept once.
                                lst_ListadoFiltrado = lst_ListadoFiltrado_Aux.Distinct().ToList();
                            }
                            else
                            {
                                // With one column chosen, the same four tests are applied to that
                                // column alone. Here the list is narrowed in place instead of
                                // collecting hits.
                                if (PalabrasCompletas)
                                {
                                    if (Distinguirmayusculas)
                                    {
                                        /* 5ºFILTRO - PALABRAS COMPLETAS - DISTINGUIR MAYUSCULAS */
                                        lst_ListadoFiltrado = lst_ListadoFiltrado
                                            .Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) == str_Busqueda)
                                            .ToList();
                                    }
                                    else
                                    {
                                        /* 6ºFILTRO - PALABRAS COMPLETAS - SIN DISTINGUIR MAYUSCULAS */
                                        lst_ListadoFiltrado = lst_ListadoFiltrado
                                            .Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).ToUpper() == str_Busqueda.ToUpper())
                                            .ToList();
                                    }
                                }
                                else
                                {
                                    if (Distinguirmayusculas)
                                    {
                                        /* 7ºFILTRO - PALABRAS NO COMPLETAS - DISTINGUIR MAYUSCULAS */
                                        lst_ListadoFiltrado = lst_ListadoFiltrado
                                            .Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).Contains(str_Busqueda))
                                            .ToList();
                                    }
                                    else
                                    {
                                        /* 8ºFILTRO - PALABRAS NO COMPLETAS - SIN DISTINGUIR MAYUSCULAS */
                                        lst_ListadoFiltrado = lst_ListadoFiltrado
                                            .Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).ToUpper().Contains(str_Busqueda.ToUpper()))
                                            .ToList();
                                    }
                                }
                            }
                        }

                        // The column filter dictionary is applied after the search text, so a
                        // record must pass both to stay in the list.
                        if (g_dct_ListadoFiltros_Proveedores_COPIAR != null && g_dct_ListadoFiltros_Proveedores_COPIAR.Count > 0)
                        {
                            lst_ListadoFiltrado = Funciones_Listado.Filtrar_Listado(lst_ListadoFiltrado, g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR, g_dct_ListadoFiltros_Proveedores_COPIAR);
                        }
                    }

                    if (lst_ListadoFiltrado != null)
                    {
                        /* ORDENAR LISTADO APPLICADO EN EL BUSCADOR COLUMNA-VALOR */
                        if (str_Ordenacion_PorDefecto.Trim().Length > 0)
                        {
                            // The sort button's Tag holds the direction: "1" sorts descending by
                            // the property named in the fifth argument, and any other value sorts
                            // ascending. An empty property name leaves the filtered order
                            // unchanged.
                            if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Button_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString().Equals("1"))
                            {
                                lst_ListadoFiltrado = lst_ListadoFiltrado
                                    .OrderByDescending(m => m.GetType().GetProperty(str_Ordenacion_PorDefecto).GetValue(m, null))
                                    .ToList();
                            }
                            else
                            {
                                lst_ListadoFiltrado = lst_ListadoFiltrado
                                    .OrderBy(m => m.GetType().GetProperty(str_Ordenacion_PorDefecto).GetValue(m, null))
                                    .ToList();
                            }
                        }

                        /* ORDENAR COLUMNAS SEGUN INDEX */
                        g_frm_P_SolicitudOfertaCabecera_Procesos.Listado_ProveedoresSeleccionados_Ordenar_DataGridView();

                        /* ACTUALIZAMOS BARRA PROGRESO */
                        g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresSeleccionados_BarraProgreso.Selsaro_BarraProgreso_Total = lst_ListadoFiltrado.Count;

                        // Rows are sent in the final filtered and sorted order, one per iteration.
                        // Before the loop, the progress bar total is set to the count of that
                        // list.
                        foreach (var item in lst_ListadoFiltrado)
                        {
                            // The shared cancel flag is checked before each row. After a
                            // cancellation the rows already reported stay reported, and the
                            // remaining rows are not sent.
                            if (g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR)
                                return;

                            // Converts the record into an object array laid out by the same column
                            // definition used for the key lookup and the column filters.
                            object[] obj_Fila = Funciones_Listado.Transformar_Dynamic_A_Row(item, g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR);

                            // The shared counter is not reset here and grows by one per row sent.
                            // ReportProgress then passes the row array as UserState to the
                            // worker's ProgressChanged handler, always with a percentage of 1.
                            g_int_TotalRegistrosInsertados_ProveedoresSeleccionados_COPIAR++;

                            /*INFORMAR AL THREAD PRINCIPAL*/
                            ((BackgroundWorker)sender).ReportProgress(1, obj_Fila);

                            // A one-millisecond pause after each report spaces out the rows handed
                            // to the progress handler.
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                }
            }
            catch (ThreadAbortException errores_hilo)
            {
                // Each of the three handlers sets the shared cancel flag and logs the exception,
                // with this method's path given as its origin. They differ only in the exception
                // type caught, and ThreadAbortException and Control_Errores are tested before the
                // general Exception.
                g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = true;
                Control_Errores.Errores_Log(String.Empty, errores_hilo, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_DoWork");
            }
            catch (Control_Errores errores_generico)
            {
                g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = true;
                Control_Errores.Errores_Log(String.Empty, errores_generico, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_DoWork");
            }
            catch (Exception errores_exception)
            {
                g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = true;
                Control_Errores.Errores_Log(String.Empty, errores_exception, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_DoWork");
            }
        }
        #endregion
        #endregion
    }
}
