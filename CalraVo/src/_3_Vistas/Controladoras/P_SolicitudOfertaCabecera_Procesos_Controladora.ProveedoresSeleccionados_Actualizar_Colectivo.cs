/*
 * Keeps the copy-suppliers screen's selection state in step and reloads its selected-suppliers
 * grid. The first method marks the given rows as selected or not, reading their key and
 * Seleccionar properties by reflection, and mirrors the change in a list of selected ids. The
 * second stops any running load of the grid, clears the grid and progress bar, packs the filter,
 * case, whole-word and ordering choices into a list, and hands it to a reused background worker
 * whose handlers do the loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using System.Data;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        #region Procesos_Copiar_Proveedores_a_Seleccionados
        /// <summary>
        /// Selecciona o deselecciona los registros según el parámetro: _lst_id.
        /// </summary>
        public void Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Colectivo(List<Int64> _lst_id, bool _bol_Valor)
        {
            // Steps run in order: resolve the key property name, mark the matching rows, then
            // bring the selected-id list in line with the same ids.
            try
            {
                //O_Obtiene la columna clave interna.
                String str_NombreCampoClave = "id";
                // The first column flagged ColumnaClave supplies, through its internal
                // description, the property name read on each row.
                var lst_InternoColumnas = g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();
                // Without a flagged key column the name stays "id"; rows whose key value is null
                // are skipped, and every other row whose key is in _lst_id gets Seleccionar set to
                // _bol_Valor, looked up on the row's own runtime type.
                if (lst_InternoColumnas != null)
                    str_NombreCampoClave = lst_InternoColumnas.Descripcion_Interna;

                //O_Actualizar los registros.
                g_lst_ListadoRegistros_Proveedores_COPIAR.Where(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) != null && _lst_id.Contains(m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null))).ToList().ForEach(x => x.GetType().GetProperty("Seleccionar").SetValue(x, _bol_Valor, null));

                //O_Actualizar a registros seleccionados.
                if (_bol_Valor)
                {
                    // Only ids not already present are added, so this path adds no duplicates; for
                    // example ids {5,7} with the list holding {7} adds just 5, giving {7,5}.
                    List<Int64> lst_IdsTmp = _lst_id.Where(m => g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Contains(m) == false).ToList();
                    if (lst_IdsTmp != null && lst_IdsTmp.Count > 0)
                    {
                        g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.AddRange(lst_IdsTmp);
                    }
                }
                else
                {
                    // Deselecting removes every occurrence of each given id, and ids absent from
                    // the list are ignored.
                    g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.RemoveAll(m => _lst_id.Contains(m));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rellena contenido del grid.
        /// </summary>
        public void Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados(String _str_filtro)
        {
            try
            {
                //O_Crear o cancelar la tarea asincrona.
                if (g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR != null)
                {
                    // Raising the cancel flag and then pumping messages while IsBusy is true waits
                    // for a running load to end before the grid is cleared; DoEvents lets the
                    // worker's ProgressChanged and completion events, raised on this UI thread,
                    // still be processed during the wait.
                    g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = true;
                    while (g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.IsBusy)
                        Application.DoEvents();
                    // The flag is cleared again so it does not stay set for the run started below.
                    g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = false;
                }
                else
                {
                    // The worker is created only on the first call, so its three handlers are
                    // attached once; later calls reuse the same instance.
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_DoWork);
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_ProgressChanged);
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_Completed);
                    // Both switches must be on for ReportProgress and CancelAsync to be allowed;
                    // otherwise those calls throw.
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.WorkerReportsProgress = true;
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.WorkerSupportsCancellation = true;
                }

                //O_Limpia las filas.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado.Rows.Clear();

                //O_Contador total.
                g_int_TotalRegistrosInsertados_ProveedoresSeleccionados_COPIAR = 0;

                //O_Borrar la barra de progreso.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresSeleccionados_BarraProgreso.Selsaro_BarraProgreso_Total = 0;

                //O_Actualizar la barra de progreso.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresSeleccionados_BarraProgreso.Selsaro_BarraProgreso_Actualizar = 0;

                //O_Obtenemos los datos para la tarea asincrona.
                List<Object> lst_DatosTareaAsincrona = new List<Object>();
                // The argument list has a fixed order: filter text, filter combo item,
                // case-sensitive flag, whole-word flag, order column; in this untyped list each
                // value is told apart only by its position.
                lst_DatosTareaAsincrona.Add(_str_filtro);
                // A null SelectedItem passes through the cast as null, while an item of another
                // type throws and is handled by the catches below.
                lst_DatosTareaAsincrona.Add((INTERNO_ComboBox_Modelo)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_Filtros.SelectedItem);
                lst_DatosTareaAsincrona.Add(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_CheckBox_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Checked);
                lst_DatosTareaAsincrona.Add(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_CheckBox_Copiar_ProveedoresSeleccionados_PalabraCompleta.Checked);
                // The chosen order is used only when an item is selected and its identifier is not
                // blank; for example an identifier of "  " trims to length 0 and falls back to the
                // listing's default order column.
                if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                {
                    lst_DatosTareaAsincrona.Add(((INTERNO_ComboBox_Modelo)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador);
                }
                else
                {
                    lst_DatosTareaAsincrona.Add(g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO());
                }

                //O_Iniciar la carga asincrona.
                g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.RunWorkerAsync(lst_DatosTareaAsincrona);
            }
            catch (Control_Errores x_Errores)
            {
                // Control_Errores is caught before the general Exception; both branches log under
                // the same location text and show the same load-error message.
                Control_Errores.Errores_Log("", x_Errores, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSLISTADO());
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSLISTADO());
            }
        }
        #endregion
    }
}
