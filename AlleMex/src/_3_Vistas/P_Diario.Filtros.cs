/*
 * Routes every filter control of the journal screen through one delay path. Each change handler
 * calls Filtrar_General, which restarts g_timer_Filtrar_General, so a burst of edits leads to a
 * single search when that timer's handler runs. The clear button sets
 * g_bol_VaciarFiltros_Modificando while it resets the controls, so the change events those resets
 * raise do not restart the timer one by one. It then restarts each timer once. On close, each of
 * the six grids has its visible columns (display order and width) and its chosen sort column and
 * direction packed into a model. That model is stored in the shared
 * Variables.G_DCT_CONFIGURACIONPANTALLA under a key supplied by the grid's listing object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;

namespace AlleMex._3_Vistas
{
    /// <summary>
    /// Filtros de búsqueda de los apuntes (general, por cuentas y por importe) y guardado de la configuración
    /// de los listados al cerrar la pantalla.
    /// </summary>
    public partial class P_Diario : P_Base_Mantenimientos
    {
        #region FILTROS DE BÚSQUEDA

        /// <summary>
        /// Carga el combo de campos por los que buscar: "Todos" y las columnas filtrables que se muestran en el listado de apuntes.
        /// </summary>
        private void Cargar_Combo_Filtros_Busqueda()
        {
            // Clearing first lets this run again after the visible column list changes without
            // duplicating entries.
            ex_cbo_P_Diario_Filtros.Items.Clear();
            ex_cbo_P_Diario_Filtros.Items.Add(new INTERNO_ComboBox_Modelo("-1", "Todos"));
            // A column is offered only if it is flagged as filterable and its internal name is in
            // the current visible list for the lines grid. Hiding a column removes it from this
            // combo the next time this method runs.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_Columna in g_obj_Controladora.g_obj_ABS_Listado_LINEAS.LISTADO_COLUMNAS().Values
                .Where(m => m.Mostrar_ParaFiltrar && g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS.Contains(m.Descripcion_Interna)))
            {
                // The internal name is the item's key and the display name is its text, so the
                // search code can match the key against column names.
                ex_cbo_P_Diario_Filtros.Items.Add(new INTERNO_ComboBox_Modelo(mdl_Columna.Descripcion_Interna, mdl_Columna.Descripcion_AMostrar));
            }
            // After Items.Clear the index is -1, so this assignment raises SelectedIndexChanged
            // and, through Filtrar_General, schedules a search.
            ex_cbo_P_Diario_Filtros.SelectedIndex = 0;
        }

        /// <summary>
        /// Cada cambio en un filtro reinicia la espera; la búsqueda se hace al pasar un segundo sin cambios.
        /// </summary>
        private void Filtrar_General()
        {
            // The guard ignores events raised before the controller is assigned and events raised
            // while the clear button is resetting controls.
            if ((g_obj_Controladora != null) && (!g_bol_VaciarFiltros_Modificando))
            {
                // Stopping before starting makes each change begin a fresh interval. Typing "4300"
                // quickly therefore searches once, a second after the last key, not four times.
                g_timer_Filtrar_General.Stop();
                g_timer_Filtrar_General.Start();
            }
        }

        /// <summary>
        /// This handler and all those below it up to the import combos only forward to
        /// Filtrar_General. A new filter control needs its change event wired the same way.
        /// </summary>
        private void ex_cbo_P_Diario_Filtros_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_chk_P_Diario_MayusculasMinusculas_CheckedChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_chk_P_Diario_PalabraCompleta_CheckedChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_txt_P_Diario_Busqueda_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_rdb_P_Diario_Filtro_PorCuenta_O_CheckedChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_rdb_P_Diario_Filtro_PorCuenta_Y_CheckedChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_rdb_P_Diario_Filtro_PorImporte_O_CheckedChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_rdb_P_Diario_Filtro_PorImporte_Y_CheckedChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        private void ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filtrar_General();
        }

        /// <summary>
        /// Deja todos los filtros en su valor inicial y vuelve a buscar una sola vez.
        /// </summary>
        private void ex_btn_P_Diario_VaciarFiltros_Click(object sender, EventArgs e)
        {
            // Every assignment below raises a change event. With this flag set, Filtrar_General
            // ignores those events.
            g_bol_VaciarFiltros_Modificando = true;
            // The finally block resets the flag even if an assignment throws. If it stayed set,
            // every later filter change would be ignored.
            try
            {
                // The entry-number box has its own timer, which is restarted below rather than
                // through Filtrar_General.
                ex_txt_P_Diario_Busqueda_NumeroAsiento.Text = "";
                ex_txt_P_Diario_Busqueda.Text = "";
                // Setting SelectedIndex to 0 on an empty combo throws, so each combo is reset only
                // when it has items.
                if (ex_cbo_P_Diario_Filtros.Items.Count > 0) ex_cbo_P_Diario_Filtros.SelectedIndex = 0;
                ex_chk_P_Diario_MayusculasMinusculas.Checked = false;
                ex_chk_P_Diario_PalabraCompleta.Checked = false;
                ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Text = "";
                ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Text = "";
                if (ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.Items.Count > 0) ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.SelectedIndex = 0;
                if (ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.Items.Count > 0) ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.SelectedIndex = 0;
                // The account filter goes back to the "Y" combination, matching the state the
                // import filter gets below.
                ex_rdb_P_Diario_Filtro_PorCuenta_Y.Checked = true;
                ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Text = "";
                ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Text = "";
                if (ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.Items.Count > 0) ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.SelectedIndex = 0;
                if (ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.Items.Count > 0) ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.SelectedIndex = 0;
                ex_rdb_P_Diario_Filtro_PorImporte_Y.Checked = true;
            }
            finally
            {
                g_bol_VaciarFiltros_Modificando = false;
            }
            // Both timers are restarted after the flag is cleared, so one delayed pass of each
            // follows the whole reset.
            g_timer_Filtrar_NumeroAsiento.Stop();
            g_timer_Filtrar_NumeroAsiento.Start();
            Filtrar_General();
        }

        #endregion

        #region CONFIGURACIÓN DE LOS LISTADOS

        /// <summary>
        /// Al cerrar se guarda, para cada listado, las columnas visibles con su orden y ancho, y la columna y dirección de orden.
        /// </summary>
        private void P_Diario_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The listings are saved in order, so an exception in one skips all the listings after
            // it.
            try
            {
                Guardar_Configuracion_Listado(ex_dgv_P_Diario_Cabeceras, g_obj_Controladora.g_obj_ABS_Listado_CABECERAS, g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS, ex_cbo_P_Diario_Cabeceras_OrdenListado, ex_btn_P_Diario_Cabeceras_OrdenListado);
                Guardar_Configuracion_Listado(ex_dgv_P_Diario_Cabeceras_DelDia, g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELDIA, g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELDIA, ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado, ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado);
                Guardar_Configuracion_Listado(ex_dgv_P_Diario_Cabeceras_DeLaSemana, g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELASEMANA, g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELASEMANA, ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado, ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado);
                Guardar_Configuracion_Listado(ex_dgv_P_Diario_Cabeceras_DelMes, g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELMES, g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELMES, ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado, ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado);
                Guardar_Configuracion_Listado(ex_dgv_P_Diario_Cabeceras_Descuadre, g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DESCUADRE, g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DESCUADRE, ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado, ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado);
                Guardar_Configuracion_Listado(ex_dgv_P_Diario_Lineas, g_obj_Controladora.g_obj_ABS_Listado_LINEAS, g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS, ex_cbo_P_Diario_Lineas_OrdenListado, ex_btn_P_Diario_Lineas_OrdenListado);
            }
            catch (Control_Errores)
            {
                //Si hubiera problema no se muestra nada, no es crucial
            }
            catch (Exception Exe)
            {
                // Any other exception is only logged with this location tag. The form still
                // closes.
                Control_Errores.Errores_Log("", Exe, "P_Diario/P_Diario_FormClosed");
            }
        }

        /// <summary>
        /// Builds one configuration model from the current state of a grid and stores it under the
        /// listing's key. It replaces whatever was stored for that listing before.
        /// </summary>
        private void Guardar_Configuracion_Listado(DataGridView _dgv_Listado, ABS_Listado _obj_ABS_Listado, List<string> _lst_ColumnasAMostrar, ComboBox _cbo_OrdenListado, Button _btn_OrdenListado)
        {
            INTERNO_ConfiguracionPantalla_Modelo mdl_Configuracion = new INTERNO_ConfiguracionPantalla_Modelo();
            Dictionary<string, int> dct_ColumnasVisibles = new Dictionary<string, int>();
            Dictionary<string, int> dct_ColumnasVisibles_Ancho = new Dictionary<string, int>();
            // Hidden columns are skipped, so they get neither an order nor a width. DisplayIndex
            // is the on-screen position after the user drags columns: a column moved to the far
            // left is stored as 0, whatever its place in the Columns collection.
            foreach (DataGridViewColumn dgvc in _dgv_Listado.Columns)
            {
                if (dgvc.Visible)
                {
                    dct_ColumnasVisibles.Add(dgvc.Name, dgvc.DisplayIndex);
                    dct_ColumnasVisibles_Ancho.Add(dgvc.Name, dgvc.Width);
                }
            }
            mdl_Configuracion.LISTADO_COLUMNASAMOSTRAR = _lst_ColumnasAMostrar;
            mdl_Configuracion.LISTADO_COLUMNAS_ORDEN = dct_ColumnasVisibles;
            mdl_Configuracion.LISTADO_COLUMNAS_ANCHO = dct_ColumnasVisibles_Ancho;
            // With no sort column selected, the default-column property keeps whatever value the
            // new model started with. The stored value is the item's Descripcion, not its key.
            if (_cbo_OrdenListado.SelectedItem != null)
            {
                mdl_Configuracion.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)_cbo_OrdenListado.SelectedItem).Descripcion;
            }
            // The sort direction is read from the button's Tag. When the Tag is null, the
            // direction is left unset.
            if (_btn_OrdenListado.Tag != null)
            {
                mdl_Configuracion.LISTADO_ORDEN_DIRECCION_PORDEFECTO = _btn_OrdenListado.Tag.ToString();
            }
            // The shared dictionary is created on the first save if nothing has created it yet.
            if (Variables.G_DCT_CONFIGURACIONPANTALLA == null)
            {
                Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
            }
            // The indexer overwrites an existing entry for the same listing name, where Add would
            // throw on a duplicate key.
            Variables.G_DCT_CONFIGURACIONPANTALLA[_obj_ABS_Listado.NOMBRELISTADO_ALMACENARCONFIGURACION()] = mdl_Configuracion;
        }

        #endregion
    }
}
