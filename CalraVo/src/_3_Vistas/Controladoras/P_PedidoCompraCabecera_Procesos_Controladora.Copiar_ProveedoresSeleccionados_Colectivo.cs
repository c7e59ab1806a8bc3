/*
 * Keeps the copy step's supplier selection in step with the screen and refills the grid of
 * selected suppliers. The first method marks loaded supplier rows through a reflected
 * "Seleccionar" property and keeps the shared list of selected ids current. The second method
 * stops any running fill, clears the grid and progress bar, and starts a BackgroundWorker with the
 * current filter and sort settings. Both methods work on shared fields of the partial class: the
 * loaded rows, the selected-id list, the worker, its cancel flag and the inserted-row counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;
using System.ComponentModel;
using System.Transactions;

using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Listados;
using Selsaro_Controles;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Selsaro 1.0~01062015 - P_PedidoCompraCabecera_Procesos_Controladora
    /// </summary>
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        // ---------------------------------------------------------------------------
        // Procesos /  Listado - Items COPIAR
        // ---------------------------------------------------------------------------
        /// <summary>
        /// Selsaro 1.0~05122016 - Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Colectivo()
        /// </summary>
        public void Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Colectivo(List<Int64> _lst_id, Boolean _bol_Valor)
        {
            // INICIO - Error
            try
            {
                // Datos
                String str_NombreCampoClave = "id";

                // Campo Clave
                var obj_ListadoColumnasDatos_Modelo_Clave = g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();

                // Existe
                if (obj_ListadoColumnasDatos_Modelo_Clave != null)
                {
                    // Campo
                    str_NombreCampoClave = obj_ListadoColumnasDatos_Modelo_Clave.Descripcion_Interna;
                }

                // The key property name comes from the listing column flagged ColumnaClave, or
                // stays "id" if no column has that flag. Rows with a null key are skipped, and
                // each other key is cast to Int64 before matching. For example, with _lst_id {5,7}
                // and rows keyed 5, 6 and 7, only rows 5 and 7 get Seleccionar set to _bol_Valor.
                // Any exception in this method is caught and ignored, so the caller gets no
                // signal.
                g_lst_ListadoRegistros_Proveedores_COPIAR.Where(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) != null && _lst_id.Contains((Int64)m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null))).ToList().ForEach(x => x.GetType().GetProperty("Seleccionar").SetValue(x, _bol_Valor, null));

                // When selecting, only ids not already in the selected list are appended: with the
                // list at {5} and _lst_id {5,7}, only 7 is added. When deselecting, every
                // occurrence of each given id is removed.
                if (_bol_Valor)
                {
                    // Existe
                    List<Int64> lst_NoEncontrados = _lst_id.Where(m => g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Contains(m) == false).ToList();
                    // Agregarlos
                    if (lst_NoEncontrados != null && lst_NoEncontrados.Count > 0) { g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.AddRange(lst_NoEncontrados); }
                }
                else
                {
                    // Eliminamos los registros indicados
                    g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.RemoveAll(m => _lst_id.Contains(m) == true);
                }

                // FIN - Error
            }
            catch (Exception) { }
        }

        // ---------------------------------------------------------------------------
        // Métodos
        // ---------------------------------------------------------------------------
        /// <summary>
        /// Selsaro 1.0~05122016 - Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados()
        /// </summary>
        public void Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados(String _str_filtro)
        {
            // INICIO - Error
            try
            {
                // ----------------------------------------------
                // Datos - Preparación
                // ----------------------------------------------
                if (g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR != null)
                {
                    // Datos
                    g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = true;

                    // Bucle
                    while (g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.IsBusy) Application.DoEvents();

                    // Datos
                    g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = false;
                }
                else
                {
                    // Nuevo
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR = new BackgroundWorker();
                    // The worker is created and wired only on the first call and reused
                    // afterwards, so each handler is attached once. On later calls the method
                    // first sets the cancel flag, then pumps the message loop with
                    // Application.DoEvents until IsBusy turns false. Only after that does it reset
                    // the flag and start a new run.
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.DoWork += new DoWorkEventHandler(TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_DoWork);
                    // ProgressChanged is raised on the thread that started the worker, so the
                    // handler can update the grid and progress bar directly.
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_ProgressChanged);
                    // RunWorkerCompleted is also raised on the starting thread. It must be
                    // processed before IsBusy reads false, which is why the wait loop keeps
                    // calling DoEvents.
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Procesos_Copiar_Rellenar_DataGrid_ProveedoresSeleccionados_Completed);
                    // Without this flag, ReportProgress throws and ProgressChanged never fires.
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.WorkerReportsProgress = true;
                    // This enables the worker's own cancellation request, while the method itself
                    // signals stopping through the separate cancel flag field.
                    g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.WorkerSupportsCancellation = true;
                }

                // ----------------------------------------------
                // Datos - Inicializar
                // ----------------------------------------------
                // Limpiar Listado
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado.Rows.Clear();

                // Total de Registros Insertados
                g_int_TotalRegistrosInsertados_ProveedoresSeleccionados_COPIAR = 0;

                // Barra de Progreso
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresSeleccionados_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
                // The grid, the inserted-row counter and the progress bar are reset before the new
                // run, so counts and progress start from zero and no rows from an earlier fill
                // remain.
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_BarraProgreso_Copiar_ProveedoresSeleccionados_BarraProgreso.Selsaro_BarraProgreso_Actualizar = 0;

                // ----------------------------------------------
                // Rellenar Listado
                // ----------------------------------------------                 
                List<Object> lst_MetodosDinamicos = new List<Object>();
                // The worker's single argument is a list built in a fixed order: filter text,
                // selected filter item, match-case flag, whole-word flag, then the sort column.
                lst_MetodosDinamicos.Add(_str_filtro);
                // SelectedItem is cast to INTERNO_ComboBox_Modelo, so a null selection adds null
                // at this position.
                lst_MetodosDinamicos.Add((INTERNO_ComboBox_Modelo)g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_Filtros.SelectedItem);
                // This adds the match-case checkbox state as a Boolean.
                lst_MetodosDinamicos.Add(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_CheckBox_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Checked);
                // After the whole-word flag, the sort column is the selected order item's
                // Identificador if it is non-blank after trimming. Otherwise the listing's default
                // sort column name is used.
                lst_MetodosDinamicos.Add(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_CheckBox_Copiar_ProveedoresSeleccionados_PalabraCompleta.Checked);
                // Ordenar ? , el que viene por defecto o el seleccionado
                if (g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                { lst_MetodosDinamicos.Add(((INTERNO_ComboBox_Modelo)g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador); }
                else
                { lst_MetodosDinamicos.Add(g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()); }

                // Tarea Asíncrona - Rellenar Listado
                g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR.RunWorkerAsync(lst_MetodosDinamicos);

                // FIN - Sentencias TRY - CATCH
            }
            // Selsaro_Excepcion
            catch (Control_Errores Ex)
            {
                // Control de Errores
                Control_Errores.Errores_Log("", Ex, "P_PedidoCompraCabecera_Procesos_Controladora/Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados");
                // Mensaje
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSLISTADO());
            }
            // Exception
            catch (Exception Ex)
            {
                // Control de Errores
                Control_Errores.Errores_Log("", Ex, "P_PedidoCompraCabecera_Procesos_Controladora/Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados");
                // Mensaje
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSLISTADO());
            }
        }
    }
}
