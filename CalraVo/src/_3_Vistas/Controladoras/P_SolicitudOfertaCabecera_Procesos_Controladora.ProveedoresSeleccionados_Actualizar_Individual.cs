/*
 * Marks or unmarks one supplier in the copy process: sets Seleccionar on its record, adds or
 * removes its id in the selected-id list, then refills the selected-suppliers grid. Any exception
 * is swallowed silently.
 */
using System;
using System.Data.Entity;
using System.Linq;
using ClosedXML.Excel;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        public void Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Individual(long _lng_id, bool _bol_Valor)
        {
            try
            {
                // Falls back to "id" unless a listing column is flagged as the key, whose internal
                // description then names the key property.
                string str_NombreCampoClave = "id";
                INTERNO_ABS_Listado_ColumnasDatos_Modelo m_lst_Columna_Clave = g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                if (m_lst_Columna_Clave != null) { str_NombreCampoClave = m_lst_Columna_Clave.Descripcion_Interna; }

                // Records are read by reflection, so every record's type must expose the key
                // property.
                dynamic obj_Registro = g_lst_ListadoRegistros_Proveedores_COPIAR[g_lst_ListadoRegistros_Proveedores_COPIAR.IndexOf(g_lst_ListadoRegistros_Proveedores_COPIAR.Where(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) != null && m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) == _lng_id).FirstOrDefault())];
                if (obj_Registro != null)
                {
                    obj_Registro.GetType().GetProperty("Seleccionar").SetValue(obj_Registro, _bol_Valor, null);
                    g_lst_ListadoRegistros_Proveedores_COPIAR[g_lst_ListadoRegistros_Proveedores_COPIAR.IndexOf(g_lst_ListadoRegistros_Proveedores_COPIAR.Where(m => m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) != null && m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) == _lng_id).FirstOrDefault())] = obj_Registro;
                }

                // Adding only when absent and removing only when present keeps the id list free of
                // duplicates.
                if (_bol_Valor == true) { if (g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Contains(_lng_id) == false) { g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Add(_lng_id); } } else { if (g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Contains(_lng_id) == true) { g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR.Remove(_lng_id); } }
                // Refilling after the list change shows the new selection while keeping the
                // current search text as filter.
                Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Copiar_ProveedoresSeleccionados_Busqueda.Text);
            }
            catch (Exception)
            {

            }
        }
    }
}
