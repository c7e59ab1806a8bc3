/*
 * Toggles one supplier's selection in the copy process and keeps three things in step: the
 * Seleccionar flag on that supplier's record in the copy listing, the shared list of selected
 * supplier ids, and the selected-suppliers grid. That grid is rebuilt at the end, filtered by the
 * text currently in the form's copy search box. Records are read and written by property name
 * through reflection, so the record type is not fixed here.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        //====================================================================================
        // RELLENAR Y GESTIONAR PESTAÑA PROVEEDORES SELECCIONADOS
        //====================================================================================
        public void Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Individual(long _lng_id, bool _bol_Valor)
        {
            // Any exception from the lookup, the reflection calls or the grid refresh is caught
            // and ignored, so state stays as far as the steps got before the failure.
            try
            {
                string str_NombreCampoClave = "id";
                // The key property name starts as "id" and is replaced by the Descripcion_Interna
                // of the first column that the copy supplier listing marks as ColumnaClave.
                var objColumna_Propiedad = g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                if (objColumna_Propiedad != null)
                {
                    str_NombreCampoClave = objColumna_Propiedad.Descripcion_Interna;
                }
                //============================================================================================
                // ACTUALIZAR EN EL LISTADO DEST
                var obj_Registro = g_lst_ListadoRegistros_Proveedores_COPIAR[g_lst_ListadoRegistros_Proveedores_COPIAR.IndexOf(g_lst_ListadoRegistros_Proveedores_COPIAR.Where(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) != null && m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) == _lng_id).FirstOrDefault())];
                if (obj_Registro != null)
                {
                    // The record must expose a writable bool property named Seleccionar, since the
                    // value is set by name.
                    obj_Registro.GetType().GetProperty("Seleccionar").SetValue(obj_Registro, _bol_Valor, null);
                    //
                    g_lst_ListadoRegistros_Proveedores_COPIAR[g_lst_ListadoRegistros_Proveedores_COPIAR.IndexOf(g_lst_ListadoRegistros_Proveedores_COPIAR.Where(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) != null && m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) == _lng_id).FirstOrDefault())] = obj_Registro;
                }
                //============================================================================================
                //
                if (_bol_Valor == true)
                {
                    // Adding an id that is already present does nothing, so the selected-id list
                    // holds each supplier at most once.
                    if (g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Contains(_lng_id) == false)
                    {
                        g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Add(_lng_id);
                    }
                }
                else
                {
                    // Removing an id that is not in the list does nothing, so unticking is
                    // harmless when the supplier was never selected.
                    if (g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Contains(_lng_id) == true)
                    {
                        g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Remove(_lng_id);
                    }
                }
                //
                Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_TextBox_Copiar_ProveedoresSeleccionados_Busqueda.Text);
            }
            catch (Exception)
            {
            }
        }
    }
}
