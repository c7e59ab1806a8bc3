using Selsaro_Controles;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using CalraVo._3_Vistas.Controladoras;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Compression;
using System.Resources;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera_Procesos : P_Base_Mantenimientos
    {
        #region "Variables de control"
        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        private P_SolicitudOfertaCabecera_Procesos_Controladora g_obj_Controladora;
#endif

        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        public bool g_bol_Modificando_ProveedoresASeleccionar_COPIAR;
#endif

        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        private Timer g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR;
#endif

        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos;
#endif
        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        private Selsaro_ComboBox ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros;
#endif
        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda;
#endif
        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        private Selsaro_ComboBox ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado;
#endif
        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        public Selsaro_DataGridView ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado;
#endif
        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado;
#endif
        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        private Selsaro_ComboBox ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros;
#endif
        

        #endregion

        #region "Eventos de controles"

        /// <summary>
        /// Sorts on the column whose name is the chosen item's Identificador, then sorts again
        /// through the shared routine. The button's Tag holds "1" for descending; any other value
        /// gives ascending. With no item chosen, or a blank Identificador, only the guarded routine
        /// below sorts, by the list's default column.
        /// </summary>
        private void ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
            System.ComponentModel.ListSortDirection v_orden = System.ComponentModel.ListSortDirection.Ascending;
            if (ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag.ToString().Equals("1"))
            {
                v_orden = System.ComponentModel.ListSortDirection.Descending;
            }

            if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
            {
                ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Sort(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador], v_orden);
            }
            Listado_ProveedoresASeleccionar_Ordenar_DataGridView();
        }

        /// <summary>
        /// Reapplies the current sort to the supplier list. Does nothing on an empty grid. When no
        /// order item is chosen, or its Identificador is blank, the list's default sort column is
        /// used. Any failure, such as a column name missing from the grid, is swallowed and leaves
        /// the list unsorted.
        /// </summary>
        public void Listado_ProveedoresASeleccionar_Ordenar_DataGridView()
        {
            try
            {
                if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows.Count > 0)
                {
                    System.ComponentModel.ListSortDirection v_orden = System.ComponentModel.ListSortDirection.Ascending;
                    if (ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        v_orden = System.ComponentModel.ListSortDirection.Descending;
                    }

                    if ( ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem != null 
                    && ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem ).Identificador.Trim().Length > 0 )
                    {
                    ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Sort(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador], v_orden);
                    }
                    else
                    {
                    ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Sort(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], v_orden);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Changing the filter column only restarts the filter timer when there is search text,
        /// since with an empty search a new column would not change the result.
        /// </summary>
        private void ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Text.Trim().Length > 0)
                {
                // Stop then Start restarts the countdown, so a burst of changes leads to a single
                // filter run after the last one.
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Stop();
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Start();
                }
        }

        private void ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            // Typing only schedules filtering once a filter column is chosen.
            if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.SelectedItem != null)
            {
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Stop();
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Start();
            }
        }

        /// <summary>
        /// The whole-word and case options always restart the timer, even with an empty search.
        /// </summary>
        private void ex_chk_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_PalabraCompleta_CheckedChanged(object sender, EventArgs e)
        {
            g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Stop();
            g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Start();
        }

        private void ex_chk_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_MayusculasMinusculas_CheckedChanged(object sender, EventArgs e)
        {
            g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Stop();
            g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Start();
        }
        
        private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Provedores(ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Location.X, 0);
        }

        /// <summary>
        /// Mostrar las opciones para ocultar o mostrar campos de las columnas del Listado y Filtrar su contenido
        /// </summary>
        /// <param name="_int_PosicionX"></param>
        /// <param name="_int_PosicionY"></param>
        private void MostrarOcultar_Columnas_Y_Fitros_Provedores(Int32 _int_PosicionX, Int32 _int_PosicionY)
        {
            // The dialog gets the current filters and the grid's columns, and hands back the
            // chosen columns and filters only when closed with Accept; cancelling leaves the list
            // as it was.
            PE_Listados_Filtros v_frm_FiltrosListado = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR, ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns, g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR);

            v_frm_FiltrosListado.ShowDialog();
            if (v_frm_FiltrosListado.g_bol_BotonAceptar)
            {
                //Columnas a mostrar en el DataGridView
                g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR = v_frm_FiltrosListado.g_lst_ColumnasAMostrar;
                // Every grid column not named in the returned list is hidden, including any column
                // the dialog does not know about.
                foreach (DataGridViewColumn v_dtg_Columna in ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR.Contains(v_dtg_Columna.Name))
                    {
                        v_dtg_Columna.Visible = true;
                    }
                    else
                    {
                        v_dtg_Columna.Visible = false;
                    }
                }

                // When the dialog asks for a reload, the list is filled again with the true flag;
                // otherwise it is filled with false, keeping the last loaded filters.
                if (v_frm_FiltrosListado.g_bol_RecargarListado)
                {
                    //Recargar el listado con los nuevos filtros
                    g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR = (v_frm_FiltrosListado.g_dct_ListadoFiltros == null) ? new Dictionary<string, object>() : v_frm_FiltrosListado.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                    g_obj_Controladora.Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Text, true);
                }
                else
                {
                    //No recargo el listado si antes y ahora no hay filtros
                    Boolean v_bol_RecargarListado = true;
                    // The reload is skipped only when there were no filters before and there are
                    // none now, so closing the dialog without filters does not query again. The
                    // check must run before the stored filters are replaced below.
                    if ((g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR == null || g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR.Count == 0)
                        && (v_frm_FiltrosListado.g_dct_ListadoFiltros == null || v_frm_FiltrosListado.g_dct_ListadoFiltros.Count == 0))
                    {
                        v_bol_RecargarListado = false;
                    }
                    
                    // The dictionary is copied so later changes in the dialog's own dictionary do
                    // not reach the controller's copy. A null dictionary from the dialog leaves
                    // it empty.
                    g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR = (v_frm_FiltrosListado.g_dct_ListadoFiltros == null) ? new Dictionary<string, object>() : v_frm_FiltrosListado.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                    if (v_bol_RecargarListado)
                    {
                        //Recargar el listado manteniendo los últimos filtros cargados
                        g_obj_Controladora.Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Text, false);
                    }
                }
            }
        }

        /// <summary>
        /// A checkbox cell keeps its new value pending until the edit is committed, so
        /// CellValueChanged would not fire on the click itself; committing on mouse up makes each
        /// tick reach the controller at once.
        /// </summary>
        private void ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Runs after each cell edit is committed. The flag blocks re-entry while the controller
        /// updates the selection, since that update can change cells in this grid and raise this
        /// event again; it is cleared on both the normal and the exception path so later ticks are
        /// not ignored.
        /// </summary>
        private void ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!g_bol_Modificando_ProveedoresASeleccionar_COPIAR)
                {
                    g_bol_Modificando_ProveedoresASeleccionar_COPIAR = true;

                    // Only acts when the list defines a "Seleccionar" column of Boolean type; for
                    // any other list layout the edit is ignored. The edited column itself is not
                    // checked, so any committed cell change in a row reads the edited cell as a
                    // Boolean.
                    KeyValuePair<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> v_obj_TipoColumna = g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Where(x => x.Key.Equals("Seleccionar")).FirstOrDefault();
                    if (v_obj_TipoColumna.Value != null && v_obj_TipoColumna.Value.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Booleano))
                    {
                        // The "id" cell and the edited cell must both hold parseable values; a
                        // null value or a non-Boolean text throws, and the catch below swallows
                        // it, so the controller is not told about that row.
                        Int64 v_int_Id = Int64.Parse(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows[e.RowIndex].Cells["id"].Value.ToString());
                        Boolean v_bol_Valor = Boolean.Parse(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado[e.ColumnIndex, e.RowIndex].Value.ToString());

                        g_obj_Controladora.Procesos_Copiar_Actualizar_ProveedoresSeleccionados_Individual(v_int_Id, v_bol_Valor);
                    }

                    g_bol_Modificando_ProveedoresASeleccionar_COPIAR = false;
                }
            }
            catch (Exception)
            {
                g_bol_Modificando_ProveedoresASeleccionar_COPIAR = false;
            }
        }        

        /// <summary>
        /// Passing null as the list marks every supplier in the list, not only the visible or
        /// selected rows.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_MarcarTodo_Click(object sender, EventArgs e)
        {
            if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows.Count > 0)
            {
                g_obj_Controladora.Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar(true, null);
            }
        }

        private void ex_btn_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_DesmarcarTodos_Click(object sender, EventArgs e)
        {
            if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows.Count > 0)
            {
                g_obj_Controladora.Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar(false, null);
            }
        }

        /// <summary>
        /// Marks only the highlighted rows. The key column is the one flagged as ColumnaClave in
        /// the list definition, falling back to "id" when none is flagged. Each key cell must parse
        /// as Int64, otherwise the click throws.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_MarcarSeleccionados_Click(object sender, EventArgs e)
        {
            if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows.Count > 0 && ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SelectedRows.Count > 0)
            {
                String v_str_NombreColumnaClave = "id";
                INTERNO_ABS_Listado_ColumnasDatos_Modelo v_obj_ColumnaClave = g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();
                if (v_obj_ColumnaClave != null)
                {
                    v_str_NombreColumnaClave = v_obj_ColumnaClave.Descripcion_Interna;
                }

                List<Int64> v_lst_DatosMaestros = new List<Int64>();
                foreach (DataGridViewRow v_row_Fila in ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SelectedRows)
                {
                    v_lst_DatosMaestros.Add(Int64.Parse(v_row_Fila.Cells[v_str_NombreColumnaClave].Value.ToString()));
                }

                g_obj_Controladora.Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar(true, v_lst_DatosMaestros);
            }
        }

        /// <summary>
        /// Same key lookup as marking selected rows, but clears the mark. Rows chosen twice are not
        /// possible here, as SelectedRows holds each row once.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados_Click(object sender, EventArgs e)
        {
            if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Rows.Count > 0 && ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SelectedRows.Count > 0)
            {
                String v_str_NombreColumnaClave = "id";
                INTERNO_ABS_Listado_ColumnasDatos_Modelo v_obj_ColumnaClave = g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();
                if (v_obj_ColumnaClave != null)
                {
                    v_str_NombreColumnaClave = v_obj_ColumnaClave.Descripcion_Interna;
                }

                List<Int64> v_lst_DatosMaestros = new List<Int64>();
                foreach (DataGridViewRow v_row_Fila in ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SelectedRows)
                {
                    v_lst_DatosMaestros.Add(Int64.Parse(v_row_Fila.Cells[v_str_NombreColumnaClave].Value.ToString()));
                }

                g_obj_Controladora.Procesos_Copiar_MarcarDesmarcar_ProveedoresASeleccionar(false, v_lst_DatosMaestros);
            }
        }

        private void Cargar_Filtros_Textos_ProveedoresSeleccionados()
        {
            //Rellenar combo con columnas
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Items.Clear();
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Items.Add(new INTERNO_ComboBox_Modelo("-1", "Todos"));
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo v_obj_TipoDato in g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.Mostrar_ParaFiltrar && m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Texto)).ToList())
            {
                INTERNO_ComboBox_Modelo v_obj_ColumnaaFiltrar = new INTERNO_ComboBox_Modelo(v_obj_TipoDato.Descripcion_Interna, v_obj_TipoDato.Descripcion_AMostrar);
                g_obj_Controladora.g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresSeleccionados_COPIAR.Add(v_obj_ColumnaaFiltrar);
                ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Items.Add(v_obj_ColumnaaFiltrar);
            }
        }

        #endregion
    }
}
