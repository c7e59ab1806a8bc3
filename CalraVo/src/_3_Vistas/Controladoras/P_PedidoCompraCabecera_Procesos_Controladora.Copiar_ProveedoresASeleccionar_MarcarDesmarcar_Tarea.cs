/*
 * Marks or unmarks suppliers in the copy process's list of suppliers to select, on a background
 * worker, then refreshes the grids when it finishes. DoWork unpacks the mark flag and the selected
 * ids and resolves the key column name. It then collects matching key values from the filtered
 * supplier records by reflection and passes them to the collective update. Its boolean result
 * tells Completed whether to redraw, while Completed closes the waiting form and clears the cancel
 * flag either way.
 */
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas;
using CalraVo._3_Vistas.Controladoras;
using CalraVo._3_Vistas.Listados;
using Selsaro_Controles;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        protected void TareaAsincrona_Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar_DoWork(object sender, DoWorkEventArgs e)
        {
            bool bol_Resultado = true;

            try
            {
                // The argument must be a list with the mark flag at index 0 and the selected ids
                // at index 1; any other shape throws and ends as a false result.
                List<object> lst_Parametros = (List<object>)e.Argument;
                bool p_bol_Voy_A_Marcar = (bool)lst_Parametros[0];
                List<long> lst_Seleccionados = (List<long>)lst_Parametros[1];
                // Falls back to "id" when no listing column is flagged as the key.
                string str_NombreCampoClave = "id";
                INTERNO_ABS_Listado_ColumnasDatos_Modelo obj_ItemColumnaClave = g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                if (obj_ItemColumnaClave != null)
                {
                    str_NombreCampoClave = obj_ItemColumnaClave.Descripcion_Interna;
                }
                List<long> lst_Articulos_Resultado = new List<long>();

                if (lst_Seleccionados != null && lst_Seleccionados.Count>0)
                {
                    // Keeps only filtered records whose key is non-null and selected, so a
                    // selection of {3, 7} over keys 3, 5, 7 gives [3, 7].
                    lst_Articulos_Resultado = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Where(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) != null && lst_Seleccionados.Contains((long)m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null))).Select(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null)).Cast<long>().ToList();
                }
                else
                {
                    // With no selection, the key of every filtered record is taken, so keys 3, 5,
                    // 7 give [3, 5, 7].
                    lst_Articulos_Resultado = g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR.Select(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null)).Cast<long>().ToList();
                }


                Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Colectivo(lst_Articulos_Resultado, p_bol_Voy_A_Marcar);
            }
            catch (ThreadAbortException)
            {
                bol_Resultado = false;
            }
            catch (Exception)
            {
                bol_Resultado = false;

            }
            finally
            {
                // Set in finally so that Completed can read a bool from e.Result.
                e.Result = bol_Resultado;
            }
        }

        protected void TareaAsincrona_Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar_Completed(object sender,
                 RunWorkerCompletedEventArgs e)
        {
            //Quitar La Ventana Modal De Esperando A Que Acabe La Tarea Asincrona
            if (!g_frm_PE_Esperando.IsDisposed)
            {
                g_frm_PE_Esperando.Dispose();
            }


            // Reset here so the next mark or unmark run starts uncancelled.
            g_bol_CancelarTareaAsincrona_MarcarDesmarca_ProveedoresASeleccionar_COPIAR = false;

            if ((bool)e.Result)
            {
                // Both grids are rebuilt with their current search text so each filter stays as
                // the user left it.
                Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_TextBox_Copiar_ProveedoresASeleccionar_Busqueda.Text, false);
                Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_TextBox_Copiar_ProveedoresSeleccionados_Busqueda.Text);
            }
        }

    }
}
