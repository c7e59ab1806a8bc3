/*
 * Event handlers for the "selected suppliers" grid in the copy process of this form, plus the
 * form's close and dispose logic. Sorting reads two controls together: the order combo's selected
 * item names the column, and the order button's Tag picks the direction ("1" means descending).
 * Search text, filter column and checkbox changes don't filter directly; they restart the shared
 * timer `g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR`, so filtering happens once the timer
 * fires. The filters dialog, row removal and the copy and reject processes hand their data to
 * `g_obj_Controladora`, which holds the column and filter state. On close, the layout of both
 * supplier grids is stored in `Variables.G_DCT_CONFIGURACIONPANTALLA` and written to the XML
 * screen configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas
{
	public partial class P_SolicitudOfertaCabecera_Procesos : P_Base_Mantenimientos
	{
		/// <summary>
		/// Sorts by the chosen column, then calls
		/// `Listado_ProveedoresSeleccionados_Ordenar_DataGridView`, which sorts again whenever the
		/// grid has rows. When the chosen item has a blank identifier, that second call sorts by
		/// the listing's default column instead.
		/// </summary>
		private void ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The direction defaults to ascending, and only a Tag of exactly "1" switches it to
			// descending. The same rule appears in the reorder method and in the saved layout.
			ListSortDirection direccion = ListSortDirection.Ascending;
			if (ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString().Equals("1"))
			{
				direccion = ListSortDirection.Descending;
			}
			// The item's `Identificador` is used as the grid column name, so sorting happens only
			// when an item is selected and its identifier is not blank after trimming.
			if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
			{
				ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Sort(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador], direccion);
			}
			Listado_ProveedoresSeleccionados_Ordenar_DataGridView();
		}

		/// <summary>
		/// Reapplies the current sort using the same direction and column rules as the combo
		/// handler. When no column is chosen, it falls back to the listing's default sort column.
		/// It does nothing on an empty grid. Any exception is swallowed, which leaves the grid in
		/// its current order; for example, a name that matches no column makes `Columns[name]`
		/// return null and `Sort` throw.
		/// </summary>
		public void Listado_ProveedoresSeleccionados_Ordenar_DataGridView()
		{
			try
			{
				if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Rows.Count > 0)
				{
					ListSortDirection direccion = ListSortDirection.Ascending;
					if (ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString().Equals("1"))
					{
						direccion = ListSortDirection.Descending;
					}
					if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
					{
						ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Sort(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador], direccion);
					}
					else
					{
						// `ORDENACION_NOMBRECOLUMNA_PORDEFECTO` supplies the column name when the
						// combo gives none.
						ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Sort(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], direccion);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// A change of filter column matters only when there is search text, so the timer restarts
		/// only for non-blank text.
		/// </summary>
		private void ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Text.Trim().Length > 0)
			{
				// Stop followed by Start resets the countdown, so a burst of changes produces a
				// single filter run after the last change.
				g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
				g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
			}
		}

		/// <summary>
		/// New search text restarts the filter timer only when a filter column is selected.
		/// </summary>
		private void ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
		{
			if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.SelectedItem != null)
			{
				g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
				g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
			}
		}

		/// <summary>
		/// Toggling whole-word matching always restarts the filter timer, even with empty search
		/// text.
		/// </summary>
		private void ex_chk_P_SolicitudOfertaCabecera_Copiar_ProveedoresSeleccionados_PalabraCompleta_CheckedChanged(object sender, EventArgs e)
		{
			g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
			g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
		}

		/// <summary>
		/// Toggling case sensitivity always restarts the filter timer, even with empty search text.
		/// </summary>
		private void ex_chk_P_SolicitudOfertaCabecera_Copiar_ProveedoresSeleccionados_MayusculasMinusculas_CheckedChanged(object sender, EventArgs e)
		{
			g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
			g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
		}

		private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos_Click(object sender, EventArgs e)
		{
			// Passes the button's X position and 0 as coordinates.
			MostrarOcultar_Columnas_Y_Fitros_ProvedoresSeleccionados(ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Location.X, 0);
		}

		/// <summary>
		/// Opens the filters dialog modally with the listing definition, the grid's columns and the
		/// current filter dictionary. Nothing changes unless the dialog was accepted. On accept,
		/// the dialog's column list decides column visibility, and its filters replace the
		/// controller's.
		/// </summary>
		private void MostrarOcultar_Columnas_Y_Fitros_ProvedoresSeleccionados(int _int_PosicionX, int _int_PosicionY)
		{
			PE_Listados_Filtros v_frm_FiltrosListado = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR, ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns, g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR);
			v_frm_FiltrosListado.ShowDialog();
			if (v_frm_FiltrosListado.g_bol_BotonAceptar)
			{
				// The controller keeps the dialog's list object itself, and the close handler
				// later saves it as the columns to show.
				g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR = v_frm_FiltrosListado.g_lst_ColumnasAMostrar;
				foreach (DataGridViewColumn v_dtg_Columna in ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns)
				{
					// A column stays visible only when its `Name` is in the list. A column missing
					// from the list is hidden.
					v_dtg_Columna.Visible = g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR.Contains(v_dtg_Columna.Name);
				}
				// The list is reloaded unless there were no filters before and none after. For
				// example, empty then empty means no reload and only visibility changes; one
				// filter then none means a reload, so the removed filter stops applying.
				bool v_bol_RecargarListado = true;
				if ((g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR == null || g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR.Count == 0) && (v_frm_FiltrosListado.g_dct_ListadoFiltros == null || v_frm_FiltrosListado.g_dct_ListadoFiltros.Count == 0))
				{
					v_bol_RecargarListado = false;
				}
				// The dialog's filters are copied into a new dictionary, so the controller keeps
				// its own instance rather than the dialog's; no filters leave it empty, not null,
				// because the controller reads its Count when it fills the lists.
				g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR = (v_frm_FiltrosListado.g_dct_ListadoFiltros == null) ? new Dictionary<string, object>() : v_frm_FiltrosListado.g_dct_ListadoFiltros.ToDictionary((KeyValuePair<string, object> entry) => entry.Key, (KeyValuePair<string, object> entry) => entry.Value);
				if (v_bol_RecargarListado)
				{
					// The reload passes the current search text, so the text filter still applies
					// together with the new column filters.
					g_obj_Controladora.Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados(ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Text);
				}
			}
		}

		/// <summary>
		/// Removes the selected rows from the selected-suppliers list through the controller. Rows
		/// are identified by their key column value, parsed as `long`. If the selection is null or
		/// empty, nothing happens.
		/// </summary>
		private void ex_btn_P_SolicitudOfertaCabecera_Copiar_ProveedoresSeleccionados_Vaciar_Click(object sender, EventArgs e)
		{
			try
			{
				if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SelectedRows != null && ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SelectedRows.Count > 0)
				{
					// "id" is the fallback name, used when no listing column is flagged as the
					// key.
					string v_str_NombreColumnaClave = "id";
					// The first column definition with `ColumnaClave` set gives the key column's
					// internal name.
					INTERNO_ABS_Listado_ColumnasDatos_Modelo v_obj_ColumnaClave = (from m in g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values
						where m.ColumnaClave
						select m).FirstOrDefault();
					if (v_obj_ColumnaClave != null)
					{
						v_str_NombreColumnaClave = v_obj_ColumnaClave.Descripcion_Interna;
					}
					List<long> v_lst_DatosMaestros = new List<long>();
					foreach (DataGridViewRow v_row_Fila in ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SelectedRows)
					{
						// A key cell that is null or not numeric throws here. The catch then
						// swallows it before the controller is called, so none of the selected
						// rows are removed. For example, selected rows with keys 12 and 40 produce
						// the list [12, 40].
						v_lst_DatosMaestros.Add(long.Parse(v_row_Fila.Cells[v_str_NombreColumnaClave].Value.ToString()));
					}
					g_obj_Controladora.Procesos_Copiar_Vaciar_ProveedoresSeleccionados(v_lst_DatosMaestros);
				}
			}
			catch (Exception)
			{
			}
		}

		private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso_Click(object sender, EventArgs e)
		{
			// The copy process runs entirely in the controller.
			g_obj_Controladora.Procesos_Copiar();
		}

		private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso_Click(object sender, EventArgs e)
		{
			// The reject process runs entirely in the controller.
			g_obj_Controladora.Proceso_Rechazar();
		}

		/// <summary>
		/// Saves the layout of two grids on close: first the "to select" grid, then the "selected"
		/// grid. Each is stored under its listing's configuration name, both in the global
		/// dictionary and in the XML file. Both saves share one try block, so an exception while
		/// saving the first grid also skips the second. `Control_Errores` exceptions are ignored,
		/// and other exceptions are logged with this handler's location.
		/// </summary>
		private void P_SolicitudOfertaCabecera_Procesos_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				INTERNO_ConfiguracionPantalla_Modelo mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR = new INTERNO_ConfiguracionPantalla_Modelo();
				Dictionary<string, int> dct_ColumnasOrden_ProveedoresASeleccionar = new Dictionary<string, int>();
				Dictionary<string, int> dct_ColumnasAncho_ProveedoresASeleccionar = new Dictionary<string, int>();
				// Only visible columns are recorded, each with its display position and width,
				// keyed by column name.
				foreach (DataGridViewColumn v_dtg_Columna in ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns)
				{
					if (v_dtg_Columna.Visible)
					{
						dct_ColumnasOrden_ProveedoresASeleccionar.Add(v_dtg_Columna.Name, v_dtg_Columna.DisplayIndex);
						dct_ColumnasAncho_ProveedoresASeleccionar.Add(v_dtg_Columna.Name, v_dtg_Columna.Width);
					}
				}
				// The column list comes from the controller's state, not from the grid's current
				// visibility.
				mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR;
				mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR.LISTADO_COLUMNAS_ORDEN = dct_ColumnasOrden_ProveedoresASeleccionar;
				mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR.LISTADO_COLUMNAS_ANCHO = dct_ColumnasAncho_ProveedoresASeleccionar;
				if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem != null)
				{
					// Stores the order item's `Descripcion`, while sorting uses its
					// `Identificador`. If no item is selected, this property is left unset.
					mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Descripcion;
				}
				// Stores the direction as the Tag's text, so "1" is saved for descending.
				mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag.ToString();
				// A null or empty dictionary is replaced by a new one. Otherwise an existing entry
				// for this listing is overwritten, or a new entry is added, so each listing name
				// has exactly one entry.
				if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
				{
					if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()))
					{
						Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()] = mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR;
					}
					else
					{
						Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR);
					}
				}
				else
				{
					Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
					Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR);
				}
				// Writes the same model to the XML configuration under the listings screen type
				// and this listing's name.
				Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS, g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR);
				// Repeats the same steps for the "selected" grid, using its own order controls and
				// column list.
				INTERNO_ConfiguracionPantalla_Modelo mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS = new INTERNO_ConfiguracionPantalla_Modelo();
				Dictionary<string, int> dct_ColumnasOrden_ProveedoresSeleccionados = new Dictionary<string, int>();
				Dictionary<string, int> dct_ColumnasAncho_ProveedoresSeleccionados = new Dictionary<string, int>();
				foreach (DataGridViewColumn v_dtg_Columna in ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns)
				{
					if (v_dtg_Columna.Visible)
					{
						dct_ColumnasOrden_ProveedoresSeleccionados.Add(v_dtg_Columna.Name, v_dtg_Columna.DisplayIndex);
						dct_ColumnasAncho_ProveedoresSeleccionados.Add(v_dtg_Columna.Name, v_dtg_Columna.Width);
					}
				}
				mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR;
				mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS.LISTADO_COLUMNAS_ORDEN = dct_ColumnasOrden_ProveedoresSeleccionados;
				mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS.LISTADO_COLUMNAS_ANCHO = dct_ColumnasAncho_ProveedoresSeleccionados;
				if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null)
				{
					mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Descripcion;
				}
				mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString();
				// The dictionary check is repeated because the first save may have just created
				// the dictionary.
				if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
				{
					if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()))
					{
						Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()] = mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS;
					}
					else
					{
						Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS);
					}
				}
				else
				{
					Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
					Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS);
				}
				// Writes the "selected" grid's layout to the XML configuration under its own
				// listing name.
				Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS, g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS);
			}
			catch (Control_Errores)
			{
			}
			catch (Exception ex)
			{
				Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos/P_SolicitudOfertaCabecera_Procesos_FormClosed");
			}
		}

		/// <summary>
		/// Disposes the designer `components` container only on an explicit dispose (`disposing` is
		/// true), then lets the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
