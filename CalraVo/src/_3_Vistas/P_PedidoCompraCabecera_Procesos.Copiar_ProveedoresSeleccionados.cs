/*
 * Handles the selected-suppliers grid of the copy process on this purchase order screen, along
 * with the form's close and dispose steps. Sorting takes its direction from the order button's Tag
 * and its column from the order combo, and falls back to the listing's default column. Changes to
 * the search text, the filter field or the match options restart one shared timer
 * (g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR) instead of filtering at once. The filters
 * dialog and the empty button pass columns, filters or ids to the controller (g_obj_Controladora),
 * which holds that state. On close, the layout of both supplier grids is stored in a global
 * configuration dictionary and written to XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraCabecera_Procesos : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region PROVEEDORES SELECCIONADOS PARA COPIAR (CONTROLES, EVENTOS E INICIO)
        /// <summary>
        /// Re-sorts the selected-suppliers grid when the order combo changes. The first Sort has no
        /// null or blank check on the selected item. The helper call that follows sorts again with
        /// those checks and the default-column fallback.
        /// </summary>
        private void ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Ascending is the default. Only a Tag whose text is exactly "1" switches to
            // Descending, so "0" or any other value stays ascending.
            ListSortDirection columnSortMode = ListSortDirection.Ascending;
            if (ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString().Equals("1"))
            {
                columnSortMode = ListSortDirection.Descending;
            }
            // DataGridView.Columns indexed by a string finds the column by Name, so the combo
            // item's Identificador must match a grid column name.
            ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Sort(ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador], columnSortMode);
            Listado_ProveedoresSeleccionados_Ordenar_DataGridView();
        }
        /// <summary>
        /// Sorts the grid by the chosen column, or by the listing's default column when none is
        /// chosen. Any exception is swallowed, so a missing column name or a null Tag leaves the
        /// current order as it is.
        /// </summary>
        public void Listado_ProveedoresSeleccionados_Ordenar_DataGridView()
        {
            try
            {
                // An empty grid is left alone, so the sort runs only once at least one row exists.
                if (this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Rows.Count > 0)
                {
                    ListSortDirection columnSortMode = ListSortDirection.Ascending;
                    if (ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        columnSortMode = ListSortDirection.Descending;
                    }

                    // A null selection or an Identificador that is blank after trimming, such as "
                    // ", sends the sort to the default column from the listing definition.
                    if (ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Sort(ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador], columnSortMode);
                    }
                    else
                    {
                        ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Sort(ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], columnSortMode);
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// The timer restarts only when the search box holds non-blank text. With an empty search,
        /// changing the field to filter on does not trigger a filter run.
        /// </summary>
        private void ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Text.Trim().Length > 0)
            {
                // Calling Stop before Start resets the countdown. Quick successive changes
                // therefore leave one pending tick rather than one per change.
                this.g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
                this.g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
            }
        }
        /// <summary>
        /// Typing restarts the filter timer only after a filter field has been chosen in the combo.
        /// </summary>
        private void ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda_Selsaro_TextBox_Evento_TextChanged(object sender, System.EventArgs e)
        {
            if (ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.SelectedItem != null)
            {
                this.g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
                this.g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
            }
        }
        /// <summary>
        /// Toggling whole-word matching always restarts the filter timer, whatever the search text.
        /// </summary>
        private void ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta_CheckedChanged(object sender, EventArgs e)
        {
            this.g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
            this.g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
        }
        /// <summary>
        /// Toggling case sensitivity always restarts the filter timer, whatever the search text.
        /// </summary>
        private void ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas_CheckedChanged(object sender, EventArgs e)
        {
            this.g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
            this.g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
        }
        /// <summary>
        /// Opens the columns-and-filters dialog, passing the button's X position and 0 for Y.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_ProvedoresSeleccionados(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Location.X, 0);
        }
        /// <summary>
        /// Shows the dialog modally, seeded with the listing definition, the grid's columns and the
        /// controller's current filters. Nothing changes unless the user accepts.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_ProvedoresSeleccionados(int _int_PosicionX, int _int_PosicionY)
        {
            PE_Listados_Filtros frm_Listados_Filtros = new PE_Listados_Filtros(this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR, ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns, this.g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR);
            frm_Listados_Filtros.ShowDialog();

            // g_bol_BotonAceptar is read after ShowDialog returns. Cancelling leaves the visible
            // columns and the filters untouched.
            if (frm_Listados_Filtros.g_bol_BotonAceptar)
            {
                // The accepted column list is stored on the controller, and the close handler
                // later saves that same list.
                this.g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR = frm_Listados_Filtros.g_lst_ColumnasAMostrar;
                // Each grid column is shown only if its Name is in the accepted list, and every
                // other column is hidden. With an empty list, all columns are hidden.
                foreach (DataGridViewColumn dgv_C in this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns)
                {
                    if (this.g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR.Contains(dgv_C.Name))
                    {
                        dgv_C.Visible = true;
                    }
                    else
                    {
                        dgv_C.Visible = false;
                    }
                }

                // A refill is skipped only when both the old and the new filter sets are null or
                // empty. Example: the old set has 1 entry and the new one is empty; the flag stays
                // true, so clearing filters still refills the grid.
                bool bol_Crear_LdctFiltros = true;
                if ((this.g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR == null || this.g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR.Count == 0) && (frm_Listados_Filtros.g_dct_ListadoFiltros == null || frm_Listados_Filtros.g_dct_ListadoFiltros.Count == 0))
                {
                    bol_Crear_LdctFiltros = false;
                }

                // The filters are copied into a new dictionary, so changes the dialog later makes
                // to its own dictionary do not reach the controller's copy. This step runs before
                // the refill because the refill reads the filters from the controller. A null
                // dictionary from the dialog is stored as an empty one, since the refill reads it
                // without a null check.
                this.g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR = frm_Listados_Filtros.g_dct_ListadoFiltros == null ? new Dictionary<string, object>() : frm_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                // The flag is computed before the controller's dictionary is replaced, so it still
                // compares the old filters with the new ones.
                if (bol_Crear_LdctFiltros)
                {
                    // The current search text is passed in, so the refill applies the search
                    // together with the stored filters.
                    this.g_obj_Controladora.Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados(ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Text);
                }
            }
        }

        /// <summary>
        /// Collects the ids of the selected rows and hands them to the controller in one call. Any
        /// failure is swallowed, and the controller is not called when any id fails to parse.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SelectedRows != null && this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SelectedRows.Count > 0)
                {
                    //Comprobar el identificador.
                    string str_NombreColumna_Identificador = "id";
                    // The id column is the first listing column flagged ColumnaClave. If no column
                    // has that flag, the name stays "id".
                    INTERNO_ABS_Listado_ColumnasDatos_Modelo obj_IDTabla = this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();
                    if (obj_IDTabla != null)
                    {
                        str_NombreColumna_Identificador = obj_IDTabla.Descripcion_Interna;
                    }

                    List<long> lst_Vaciar = new List<long>();
                    foreach (DataGridViewRow dgv_R in this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SelectedRows)
                    {
                        // Each id is read from the cell text with long.Parse. A null cell,
                        // non-numeric text or a missing column throws, and the catch below drops
                        // the whole operation.
                        lst_Vaciar.Add(long.Parse(dgv_R.Cells[str_NombreColumna_Identificador].Value.ToString()));
                    }
                    this.g_obj_Controladora.Procesos_Copiar_Vaciar_ProveedoresSeleccionados(lst_Vaciar);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Starts the copy. All of the work is delegated to the controller.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso_Click(object sender, EventArgs e)
        {
            this.g_obj_Controladora.Procesos_Copiar();
        }

        /// <summary>
        /// Saves the layout of the suppliers-to-select grid first, then of the selected-suppliers
        /// grid, each under its listing's storage name. Both blocks share one try, so an exception
        /// in the first block skips the second. Control_Errores is ignored, and any other exception
        /// is logged with this form and handler name.
        /// </summary>
        private void P_PedidoCompraCabecera_Procesos_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //ProveedoresASeleccionar
                INTERNO_ConfiguracionPantalla_Modelo prop_Configuracion = new INTERNO_ConfiguracionPantalla_Modelo();

                // Both dictionaries are keyed by column Name and hold only visible columns. A
                // hidden column keeps neither its position nor its width.
                Dictionary<string, int> dct_Columnas_Orden = new Dictionary<string, int>();
                Dictionary<string, int> dct_Columnas_Ancho = new Dictionary<string, int>();

                foreach (DataGridViewColumn dgv_C in this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns)
                {
                    if (dgv_C.Visible)
                    {
                        dct_Columnas_Orden.Add(dgv_C.Name, dgv_C.DisplayIndex);
                        dct_Columnas_Ancho.Add(dgv_C.Name, dgv_C.Width);
                    }
                }

                // The columns-to-show list comes from the controller, not from the grid's current
                // Visible flags.
                prop_Configuracion.LISTADO_COLUMNASAMOSTRAR = this.g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR;
                prop_Configuracion.LISTADO_COLUMNAS_ORDEN = dct_Columnas_Orden;
                prop_Configuracion.LISTADO_COLUMNAS_ANCHO = dct_Columnas_Ancho;

                if (this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem != null)
                {
                    // The combo item's Descripcion is stored as the default sort column. The sort
                    // code looks columns up by Identificador instead.
                    prop_Configuracion.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Descripcion;
                }
                // The Tag text is saved as it is. The sort code reads "1" as descending and any
                // other value as ascending.
                prop_Configuracion.LISTADO_ORDEN_DIRECCION_PORDEFECTO = this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag.ToString();

                // If the global dictionary exists and has entries, this listing's entry is
                // replaced or added. Otherwise a new dictionary is created that holds only this
                // entry.
                if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA != null && Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()] = prop_Configuracion;
                    }
                    else
                    {
                        Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Add(this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), prop_Configuracion);
                    }
                }
                else
                {
                    Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Add(this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), prop_Configuracion);
                }

                // Writes this grid's configuration to the screens XML under the listings screen
                // type, in addition to the in-memory copy.
                Selsaro_Aplicacion.General.Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Selsaro_Aplicacion.General.Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS, this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), prop_Configuracion);


                //ProveedoresSeleccionados
                prop_Configuracion = new INTERNO_ConfiguracionPantalla_Modelo();

                dct_Columnas_Orden = new Dictionary<string, int>();
                dct_Columnas_Ancho = new Dictionary<string, int>();

                foreach (DataGridViewColumn dgv_C in this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns)
                {
                    if (dgv_C.Visible)
                    {
                        dct_Columnas_Orden.Add(dgv_C.Name, dgv_C.DisplayIndex);
                        dct_Columnas_Ancho.Add(dgv_C.Name, dgv_C.Width);
                    }
                }

                prop_Configuracion.LISTADO_COLUMNASAMOSTRAR = this.g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR;
                prop_Configuracion.LISTADO_COLUMNAS_ORDEN = dct_Columnas_Orden;
                prop_Configuracion.LISTADO_COLUMNAS_ANCHO = dct_Columnas_Ancho;

                if (this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null)
                {
                    prop_Configuracion.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Descripcion;
                }
                prop_Configuracion.LISTADO_ORDEN_DIRECCION_PORDEFECTO = this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString();

                // This is the same upsert as for the first grid. When that block has already run,
                // the dictionary is non-empty, so this path adds or replaces the entry.
                if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA != null && Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()] = prop_Configuracion;
                    }
                    else
                    {
                        Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Add(this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), prop_Configuracion);
                    }
                }
                else
                {
                    Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Add(this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), prop_Configuracion);
                }

                // Persists the selected-suppliers layout under its own listing storage name.
                Selsaro_Aplicacion.General.Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Selsaro_Aplicacion.General.Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS, this.g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), prop_Configuracion);
            }
            catch (Control_Errores)
            {
            }
            catch (Exception exception)
            {
                Control_Errores.Errores_Log("", exception, "P_PedidoCompraCabecera_Procesos/P_PedidoCompraCabecera_Procesos_FormClosed");
            }
        }
        
        /// <summary>
        /// Follows the designer pattern. Components held in the container are disposed only on an
        /// explicit dispose, and the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
