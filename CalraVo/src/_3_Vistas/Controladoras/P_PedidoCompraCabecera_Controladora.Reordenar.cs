// P_PedidoCompraCabecera_Controladora: the renumbering of the lines its screen asks for (Reordenar_NumeroLineas), as the goods-receipt controller has it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Controladora
    {
        /// <summary>
        /// Gives new consecutive numbers to the other lines of the order after one line has been
        /// set to _int_NumeroLinea_Modificado. It updates the shared line list, the matching grid
        /// rows and the database, then sorts the grid again.
        /// </summary>
        public void Reordenar_NumeroLineas_PedidoCompraLinea(long _lng_idPedidoCompraLinea_Modificada, int _int_NumeroLinea_Modificado)
        {
            try
            {
                // Collects each renumbered line's id with its new number so the database gets them
                // all in one call after the loop; Add throws if the same id is recorded twice, and
                // the catch below logs that.
                Dictionary<long, int> dic = new Dictionary<long, int>();

                if ((g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null) && (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0))
                {
                    // Zero marks a line as still to be renumbered: the others from the given number on, in
                    // their order. The modified line keeps the number the user gave it.
                    List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> lst_Renumerar = g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => !m.id.Equals(_lng_idPedidoCompraLinea_Modificada) && m.numeroLinea >= _int_NumeroLinea_Modificado).OrderBy(m => m.numeroLinea).ToList();
                    // Writes the zero into the shared models themselves, since the loop below
                    // assigns to a property of its iteration variable, which only compiles for a
                    // class; so the zero is also seen through the main list.
                    lst_Renumerar.ForEach(m => m.numeroLinea = 0);
                    // The modified line's number as stored in the list; if its id is not there,
                    // FirstOrDefault gives 0.
                    int int_NumeroLinea_Propio = g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => m.id.Equals(_lng_idPedidoCompraLinea_Modificada)).Select(m => m.numeroLinea).FirstOrDefault();

                    // Numbering starts at the given number and skips the modified line's own one. For
                    // example, if a line is set to 3, the other lines from 3 on get 4, 5 and so on.
                    int int_NuevoNumeroLinea = _int_NumeroLinea_Modificado;

                    // The Where filter is evaluated lazily, item by item, so a line already
                    // numbered as the child of an earlier line is no longer zero when reached and
                    // is skipped, which keeps each child right after its parent.
                    foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo in lst_Renumerar.Where(m => m.numeroLinea == 0))
                    {
                        // Example: given 3 while the modified line holds 5, the others get 3, 4,
                        // 6, 7, leaving 5 to it.
                        if (int_NuevoNumeroLinea == int_NumeroLinea_Propio) int_NuevoNumeroLinea++;
                        mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.numeroLinea = int_NuevoNumeroLinea;

                        // Actualizar Grid.
                        DataGridViewRow DataGridViewRow_Linea = g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(m => m.Cells["id"].Value.Equals(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.id)).FirstOrDefault();

                        // A line with no grid row is still renumbered in the model and in the
                        // database.
                        if (DataGridViewRow_Linea != null)
                        {
                            Transformar_Modelo_A_Row_PedidoCompraLinea(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo, DataGridViewRow_Linea);
                        }

                        dic.Add(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.id, int_NuevoNumeroLinea);

                        int_NuevoNumeroLinea = int_NuevoNumeroLinea + 1;

                        // Comprobar si existe su línea asociada.
                        INTERNO_COM_PedidosComprasLineas_Listado_Modelo mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo_ASOCIADA = g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => m.idPedidoCompraLinea_Padre != null && m.idPedidoCompraLinea_Padre == mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.id).FirstOrDefault();

                        // Only the first line whose parent id is this line is taken; it gets the
                        // next number, after the same skip check, whether or not its own old
                        // number was below the given one.
                        if (mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo_ASOCIADA != null)
                        {
                            if (int_NuevoNumeroLinea == int_NumeroLinea_Propio) int_NuevoNumeroLinea++;
                            mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo_ASOCIADA.numeroLinea = int_NuevoNumeroLinea;

                            // Actualizar Grid.
                            DataGridViewRow DataGridViewRow_Linea_ASOCIADA = g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(m => m.Cells["id"].Value.Equals(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo_ASOCIADA.id)).FirstOrDefault();

                            if (DataGridViewRow_Linea_ASOCIADA != null)
                            {
                                Transformar_Modelo_A_Row_PedidoCompraLinea(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo_ASOCIADA, DataGridViewRow_Linea_ASOCIADA);
                            }

                            dic.Add(mdl_INTERNO_COM_PedidosCompraLineas_Listado_Modelo_ASOCIADA.id, int_NuevoNumeroLinea);

                            int_NuevoNumeroLinea = int_NuevoNumeroLinea + 1;
                        }
                    }

                    // When nothing was renumbered no database call is made.
                    if (dic.Count > 0)
                    {
                        g_obj_COM_PedidosComprasLineas_Datos.Actualizar_NumeroLinea(dic);
                    }

                    // Rows were updated in place and keep their positions, so the grid is sorted
                    // again to show the new order.
                    g_frm_P_PedidoCompraCabecera.Ordenar_DataGridView_PedidoCompraLinea();
                }
            }
            catch (Exception Error)
            {
                // On any failure the models changed so far keep their new numbers, while the
                // database update and the sort may not have run.
                Control_Errores.Errores_Log("", Error, "P_PedidoCompraCabecera_Controladora/Reordenar_NumeroLineas_PedidoCompraLinea");
            }
        }
    }
}
