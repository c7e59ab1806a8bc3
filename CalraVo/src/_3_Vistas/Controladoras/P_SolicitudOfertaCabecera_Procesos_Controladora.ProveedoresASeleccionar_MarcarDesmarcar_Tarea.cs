/*
 * Background-worker handlers that mark or unmark suppliers in the copy process's "to select" grid.
 * DoWork receives a flag and a list of ids. It finds which filtered rows are affected and passes
 * their keys to the collective update method. Its outcome is a boolean in e.Result. Completed
 * closes the waiting form, clears the cancel flag and, on success, refills both supplier grids
 * with their current search texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using CalraVo._3_Vistas.Listados;
using System.Data.Entity;
using System.ComponentModel;
using System.Threading;
using System.Reflection;
using ClosedXML.Excel;
using System.Dynamic;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        #region Copiar/Crear

        #region ProveedoresASeleccionar

        /// <summary>
        /// Runs on the worker thread. e.Argument must be a List&lt;object&gt; whose item 0 is a
        /// bool and item 1 is a List&lt;long&gt; or null. Any cast failure is caught below and
        /// reported as false.
        /// </summary>
        protected void TareaAsincrona_Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar_DoWork(object sender, DoWorkEventArgs e)
        {
            #region Variables
            /// <summary>
            /// INIZIALIZACION DE VARIABLES
            /// </summary>
            bool bol_Realizado = true; //Se incializa a verdadero porque puede que se cancele el proceso.
            #endregion

            try
            {
                #region DATOS ENTRADA
                var obj_Modelo_P_SolicitudOfertaCabecera_ProveedorASeleccionar = (List<object>)e.Argument;

                var bol_MarcarTodos = (bool)obj_Modelo_P_SolicitudOfertaCabecera_ProveedorASeleccionar[0];
                var lst_Seleccionados = (List<long>)obj_Modelo_P_SolicitudOfertaCabecera_ProveedorASeleccionar[1];
                #endregion

                #region CONSULTAS PARAMETRIZABLES -> Nombre Campo Clave
                // This default is kept when no column of the listing is flagged as key. Otherwise
                // the first key column's internal description is used as the property name read by
                // reflection.
                string str_NombreCampoClave = "id";

                var obj_ABS_Listado_ColumnasDatos_ProveedoresASeleccionar_COPIAR = g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();

                if (obj_ABS_Listado_ColumnasDatos_ProveedoresASeleccionar_COPIAR != null)
                {
                    str_NombreCampoClave = obj_ABS_Listado_ColumnasDatos_ProveedoresASeleccionar_COPIAR.Descripcion_Interna;
                }
                #endregion

                #region Actualizar Modelo -> P_SolicitudOfertaCabecera_ProveedorASeleccionar -> ColumnaClave (Este método es utilizado por todos los grid de los procesos Seleccionar)

                List<long> lst_PendienteActualizar = new List<long>();

                // Si es marcar un único registro
                if (lst_Seleccionados != null && lst_Seleccionados.Count > 0)
                {
                    // Keeps only filtered rows whose key is non-null and in the selection. For
                    // example, selection [5, 9] with filtered keys 5 and 7 gives [5], so ids
                    // outside the current filter are dropped.
                    lst_PendienteActualizar = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) != null ? lst_Seleccionados.Contains((long)m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null)) : false).Select(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null)).Cast<long>().ToList();
                }
                // Si es marcar todos los registros
                else
                {
                    // An empty or null selection means every filtered row. Cast<long> requires
                    // each key to be a boxed long.
                    lst_PendienteActualizar = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Select(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m)).Cast<long>().ToList();
                }

                // The flag from item 0 is forwarded unchanged with the collected keys.
                Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Colectivo(lst_PendienteActualizar, bol_MarcarTodos);

                #endregion
            }
            catch (ThreadAbortException obj_Error)
            {
                bol_Realizado = false;
            }
            catch (Exception obj_Error)
            {
                bol_Realizado = false;
            }
            finally
            {
                // Set in finally so that Completed can always unbox a bool from e.Result.
                e.Result = bol_Realizado;
            }
        }
        
        /// <summary>
        /// Runs after DoWork ends and reads its boolean result.
        /// </summary>
        protected void TareaAsincrona_Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            #region CERRAR PANTALLA INFORMACION
            // The waiting form may already be disposed, so it is checked before disposing.
            if (!g_frm_PE_Esperando.IsDisposed)
            {
                g_frm_PE_Esperando.Dispose();
            }
            #endregion

            #region Refrescar
            // The cancel flag is reset whatever the outcome, before any refresh.
            g_bol_CancelarTareaAsincrona_MarcarDesmarca_ProveedoresASeleccionar_COPIAR = false;
            if ((bool)e.Result == true)
            {
                // The grids are refreshed only on success. Reusing each search box's text keeps
                // the user's filters applied.
                Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Copiar_ProveedoresASeleccionar_Busqueda.Text, false);
                Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Copiar_ProveedoresSeleccionados_Busqueda.Text);
            }
            #endregion
        }
        #endregion

        #endregion
    }
}
