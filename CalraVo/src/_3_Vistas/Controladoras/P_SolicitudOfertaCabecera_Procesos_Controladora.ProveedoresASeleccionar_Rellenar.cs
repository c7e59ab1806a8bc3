/*
 * Runs on a BackgroundWorker thread to build the list of suppliers that can be picked for copying,
 * and streams it to the grid row by row. It can reload the supplier records by reflection from an
 * external masters library, or reuse the list kept from an earlier run. It then narrows that list
 * by the typed search text and by per-column filters, sorts it by a default property, and sends
 * each record as a grid row through ReportProgress. Several class fields are shared across runs:
 * the loaded list, the filtered list, the inserted-row counter and the cancel flag, which the loop
 * polls between rows.
 */
#region USING

using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using System.ComponentModel;
using System.Threading;

using Selsaro_Aplicacion.General;

using CalraVo._3_Vistas.Listados;

using System.Reflection;

#endregion

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {

        private void TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // e.Argument must be a List<object> with six entries in this order: search text,
                // selected filter item, show-inactive flag, AND/OR flag, default sort property
                // name and reload flag. A shorter list or a wrong type makes a cast throw, which
                // ends in the general catch below.
                List<object> lst_Variables = (List<object>)e.Argument;
                string str_Busqueda = (string)lst_Variables[0];
                INTERNO_ComboBox_Modelo mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado = (INTERNO_ComboBox_Modelo)lst_Variables[1];
                bool bol_Boton_MostrarNoActivos_Seleccionado = (bool)lst_Variables[2];
                bool bol_Configuracion_Seleccion_AND_OR_Seleccionado = (bool)lst_Variables[3];
                string str_Ordenacion_PorDefecto = (string)lst_Variables[4];
                bool bol_Obtencion_Nuevo_Datatable = (bool)lst_Variables[5];

                // Cleared first so that, if anything fails before a new list is assigned, the null
                // check before the row loop skips sending any rows.
                g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = null;

                // When the flag is false, the supplier list loaded by an earlier run is reused as
                // it stands.
                if (bol_Obtencion_Nuevo_Datatable)
                {
                    // The DLL path is the configured start folder, a backslash and the masters
                    // library name plus ".dll". The type name is that library name, a dot and the
                    // options class name.
                    Assembly ens_Ensamblado_Externo = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                    Type typ_Class_Ensamblado_Externo = ens_Ensamblado_Externo.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_OPCIONES);

                    // The type is instantiated with its parameterless constructor, and the listing
                    // method is found among non-public instance methods, so the lookup depends on
                    // that method staying non-public.
                    object objInstance_Ensamblado_Externo = Activator.CreateInstance(typ_Class_Ensamblado_Externo);
                    MethodInfo mth_MethodInfo_Ensamblado_Externo = objInstance_Ensamblado_Externo.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_OBTENER_LISTADO, BindingFlags.NonPublic | BindingFlags.Instance);
                    // Six arguments go to the listing method: the supplier option code, the
                    // company id, the active exercise id (or -1 when no exercise is active), the
                    // columns to show and two nulls.
                    object[] parametersArray_Ensamblado_Externo = new object[] {Variables.G_STR_OPCION_MAE_PROVEEDOR,
                                                                                g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_ValoresGenerales.lng_idEmpresa,
                                                                                ((g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_ValoresGenerales == null || g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_ValoresGenerales.EjercicioActivo == null) ? -1 : g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_ValoresGenerales.EjercicioActivo.id),
                                                                                g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR,
                                                                                null,
                                                                                null};

                    // The method's result is cast to List<object>. This list is kept in a field,
                    // so a later run with the reload flag false filters this same list again.
                    g_lst_ListadoRegistros_Proveedores_COPIAR = (List<object>)mth_MethodInfo_Ensamblado_Externo.Invoke(objInstance_Ensamblado_Externo, parametersArray_Ensamblado_Externo);

                }

                // Filtering only happens when the search text is not blank or column filters are
                // set; otherwise the whole list is used as is.
                if (str_Busqueda.Trim().Length > 0 || g_dct_ListadoFiltros_Proveedores_COPIAR.Count > 0)
                {
                    // Starts from the full list; each step below replaces the field with a
                    // narrower list and does not change the loaded one.
                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Proveedores_COPIAR;

                    if (mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado != null && str_Busqueda.Trim().Length > 0)
                    {
                        // An identifier of "-1" means search every column listed in the filter
                        // choices. Each entry's Identificador is used as the name of a property
                        // read by reflection.
                        if (mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador.Equals("-1"))
                        {
                            List<object> dynTmp = new List<object>();

                            foreach (INTERNO_ComboBox_Modelo mdl_INTERNO_ComboBox_Modelo_Filtros in g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresASeleccionar_COPIAR)
                            {

                                // AND keeps records whose value equals the search text; OR keeps
                                // records whose value contains it. With the show-inactive flag
                                // set, the text is compared as typed; otherwise both sides are
                                // uppercased first. Example: search "ab" against "CAB" matches in
                                // the uppercased OR case, since "CAB" contains "AB".
                                if (bol_Configuracion_Seleccion_AND_OR_Seleccionado) //AND
                                {
                                    if (bol_Boton_MostrarNoActivos_Seleccionado)
                                    {
                                        dynTmp.AddRange(g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) == str_Busqueda).ToList());
                                    }
                                    else
                                    {
                                        dynTmp.AddRange(g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).ToUpper() == str_Busqueda.ToUpper()).ToList());
                                    }
                                }
                                else //OR
                                {
                                    if (bol_Boton_MostrarNoActivos_Seleccionado)
                                    {
                                        dynTmp.AddRange(g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).Contains(str_Busqueda)).ToList());
                                    }
                                    else
                                    {
                                        dynTmp.AddRange(g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_Filtros.Identificador).GetValue(m, null).ToUpper().Contains(str_Busqueda.ToUpper())).ToList());
                                    }
                                }
                            }
                            // A record can match in more than one column and be added once per
                            // column, so Distinct leaves one copy of each.
                            g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = dynTmp.Distinct().ToList();
                        }
                        else
                        {
                            // A single chosen column uses the same four rules on that one property
                            // only, with no Distinct needed.
                            if (bol_Configuracion_Seleccion_AND_OR_Seleccionado) //AND
                            {
                                if (bol_Boton_MostrarNoActivos_Seleccionado)
                                {
                                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) == str_Busqueda).ToList();
                                }
                                else
                                {
                                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).ToUpper() == str_Busqueda.ToUpper()).ToList();
                                }

                            }
                            else //OR
                            {
                                if (bol_Boton_MostrarNoActivos_Seleccionado)
                                {
                                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).Contains(str_Busqueda)).ToList();
                                }
                                else
                                {
                                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null) != null && m.GetType().GetProperty(mdl_INTERNO_ComboBox_Modelo_FiltrosSeleccionado.Identificador).GetValue(m, null).ToUpper().Contains(str_Busqueda.ToUpper())).ToList();
                                }
                            }
                        }
                    }

                    // Column filters are applied after the search text, on the list the search has
                    // already narrowed, using the listing definition of the supplier grid.
                    if(g_dct_ListadoFiltros_Proveedores_COPIAR != null && g_dct_ListadoFiltros_Proveedores_COPIAR.Count > 0)
                    {
                        g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = Funciones_Listado.Filtrar_Listado(g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR, g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR, g_dct_ListadoFiltros_Proveedores_COPIAR);
                    }
                }
                else
                {
                    // No search and no filters: the filtered field points at the same list
                    // instance as the loaded one.
                    g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Proveedores_COPIAR;
                }



                if (g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR != null)
                {
                    // A blank sort property name leaves the records in the order they have at this
                    // point.
                    if (str_Ordenacion_PorDefecto.Trim().Length > 0)
                    {
                        // A Tag of "1" on the sort button selects descending order; any other
                        // value sorts ascending. ToList builds a new list, so the loaded list
                        // keeps its own order.
                        if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Button_Copiar_ProveedoresASeleccionar_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.OrderByDescending(m => m.GetType().GetProperty(str_Ordenacion_PorDefecto).GetValue(m, null)).ToList();

                        }
                        else
                        {
                            g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.OrderBy(m => m.GetType().GetProperty(str_Ordenacion_PorDefecto).GetValue(m, null)).ToList();
                        }
                    }

                    // Called before any row is sent, while the grid has received no rows yet.
                    this.g_frm_P_SolicitudOfertaCabecera_Procesos.Listado_ProveedoresASeleccionar_Ordenar_DataGridView();

                    // The progress bar total is the number of rows about to be sent.
                    this.g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresASeleccionar_BarraProgreso.Selsaro_BarraProgreso_Total = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Count;
                    foreach (var objeto_dyn_Elemento in g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR)
                    {
                        // The cancel flag is checked once per record, so a cancel request ends the
                        // task between rows and leaves the rows already sent in place.
                        if (g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR) { return; }

                        // Turns the record into a row array laid out by the same listing
                        // definition used for the column filters.
                        object[] objFila = Funciones_Listado.Transformar_Dynamic_A_Row(objeto_dyn_Elemento, g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR);

                        // The counter is bumped before the row is reported, so it counts rows
                        // handed to ReportProgress. The percentage argument is always 1; the row
                        // array travels as the user state. Thread.Sleep(1) pauses briefly after
                        // each row before the next is reported.
                        g_int_TotalRegistrosInsertados_ProveedoresASeleccionar_COPIAR++;
                        ((BackgroundWorker)sender).ReportProgress(1, objFila);
                        Thread.Sleep(1);
                    }
                }

            }
            catch (ThreadAbortException except)
            {
                // Every catch branch does the same two things: it sets the cancel flag and logs
                // the exception with the method's name as its location. Nothing is rethrown, so
                // the worker ends normally.
                g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = true; //RESET
                Control_Errores.Errores_Log("", except, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_DoWork");
            }
            catch (Control_Errores except)
            {
                g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = true; //RESET
                Control_Errores.Errores_Log("", except, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_DoWork");
            }
            catch (Exception except)
            {
                g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = true; //RESET
                Control_Errores.Errores_Log("", except, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresASeleccionar_DoWork");
            }
        }
    }
}
