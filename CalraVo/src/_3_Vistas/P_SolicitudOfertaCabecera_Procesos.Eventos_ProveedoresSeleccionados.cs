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
		private void ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
		{
			ListSortDirection direccion = ListSortDirection.Ascending;
			if (ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString().Equals("1"))
			{
				direccion = ListSortDirection.Descending;
			}
			// The sort button's Tag holds the direction: "1" means descending and any other value
			// means ascending. This handler sorts by the chosen column and then calls
			// Listado_ProveedoresSeleccionados_Ordenar_DataGridView, so the same sort is applied
			// twice.
			if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
			{
				ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Sort(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador], direccion);
			}
			Listado_ProveedoresSeleccionados_Ordenar_DataGridView();
		}

		/// <summary>
		/// Reapplies the current sort to the selected-suppliers grid, for example after the grid
		/// has been refilled. An empty grid is left as it is. Any exception is swallowed, so a
		/// missing column name makes the sort silently do nothing.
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
					// When nothing is selected in the sort combo, or its Identificador is blank,
					// the list's default sort column is used instead.
					if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
					{
						ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Sort(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Identificador], direccion);
					}
					else
					{
						ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Sort(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], direccion);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A change of filter column only matters when there is search text to apply, so the
			// timer is restarted only then. Stop then Start resets the countdown, so filtering
			// runs once after the user stops changing things.
			if (ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Text.Trim().Length > 0)
			{
				g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
				g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
			}
		}

		private void ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
		{
			// Without a chosen filter column the typed text has nothing to match against, so no
			// refilter is scheduled.
			if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.SelectedItem != null)
			{
				g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
				g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
			}
		}

		private void ex_chk_P_SolicitudOfertaCabecera_Copiar_ProveedoresSeleccionados_PalabraCompleta_CheckedChanged(object sender, EventArgs e)
		{
			// The whole-word option changes how existing text matches, so it always schedules a
			// refilter, even with an empty search box.
			g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
			g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
		}

		private void ex_chk_P_SolicitudOfertaCabecera_Copiar_ProveedoresSeleccionados_MayusculasMinusculas_CheckedChanged(object sender, EventArgs e)
		{
			g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
			g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Start();
		}

		private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos_Click(object sender, EventArgs e)
		{
			MostrarOcultar_Columnas_Y_Fitros_ProvedoresSeleccionados(ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Location.X, 0);
		}

		/// <summary>
		/// Opens the column and filter dialog for the selected-suppliers list. Changes apply only
		/// when the user accepts. The position arguments are not used in this method.
		/// </summary>
		private void MostrarOcultar_Columnas_Y_Fitros_ProvedoresSeleccionados(int _int_PosicionX, int _int_PosicionY)
		{
			PE_Listados_Filtros pE_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR, ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns, g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR);
			pE_Listados_Filtros.ShowDialog();
			if (pE_Listados_Filtros.g_bol_BotonAceptar)
			{
				g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR = pE_Listados_Filtros.g_lst_ColumnasAMostrar;
				// Columns not named in the accepted list are hidden, and those named in it are
				// shown.
				foreach (DataGridViewColumn item in ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns)
				{
					item.Visible = g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR.Contains(item.Name);
				}
				// The grid is refilled unless there were no filters before and there are still
				// none after the dialog. Reloading with no filters on either side would give the
				// same rows.
				bool flag = true;
				if ((g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR == null || g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR.Count == 0) && (pE_Listados_Filtros.g_dct_ListadoFiltros == null || pE_Listados_Filtros.g_dct_ListadoFiltros.Count == 0))
				{
					flag = false;
				}
				// The dialog's filters are copied into a new dictionary, so the controller keeps
				// its own instance rather than the dialog's; no filters leave it empty, not null,
				// because the controller reads its Count when it fills the lists.
				g_obj_Controladora.g_dct_ListadoFiltros_Proveedores_COPIAR = (pE_Listados_Filtros.g_dct_ListadoFiltros == null) ? new Dictionary<string, object>() : pE_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary((KeyValuePair<string, object> entry) => entry.Key, (KeyValuePair<string, object> entry) => entry.Value);
				if (flag)
				{
					g_obj_Controladora.Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados(ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Text);
				}
			}
		}

		private void ex_btn_P_SolicitudOfertaCabecera_Copiar_ProveedoresSeleccionados_Vaciar_Click(object sender, EventArgs e)
		{
			try
			{
				if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SelectedRows != null && ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SelectedRows.Count > 0)
				{
					// Rows are identified by the list's key column. "id" is the fallback when no
					// column is flagged ColumnaClave.
					string text = "id";
					INTERNO_ABS_Listado_ColumnasDatos_Modelo iNTERNO_ABS_Listado_ColumnasDatos_Modelo = (from m in g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.LISTADO_COLUMNAS().Values
						where m.ColumnaClave
						select m).FirstOrDefault();
					if (iNTERNO_ABS_Listado_ColumnasDatos_Modelo != null)
					{
						text = iNTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
					}
					List<long> list = new List<long>();
					foreach (DataGridViewRow selectedRow in ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SelectedRows)
					{
						// Every selected row's key cell must parse as a long. A null or
						// non-numeric value throws, and the catch below then drops the whole
						// removal, so no supplier is removed.
						list.Add(long.Parse(selectedRow.Cells[text].Value.ToString()));
					}
					g_obj_Controladora.Procesos_Copiar_Vaciar_ProveedoresSeleccionados(list);
				}
			}
			catch (Exception)
			{
			}
		}

		private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso_Click(object sender, EventArgs e)
		{
			g_obj_Controladora.Procesos_Copiar();
		}

		private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso_Click(object sender, EventArgs e)
		{
			g_obj_Controladora.Proceso_Rechazar();
		}

		/// <summary>
		/// Persists the layout of both supplier grids. For each grid it saves the chosen-column
		/// list plus the display order and width of the visible columns, keyed by column name.
		/// Hidden columns keep no saved order or width. Each grid is updated in the shared
		/// in-memory configuration and written to the XML file under its own list name.
		/// </summary>
		private void P_SolicitudOfertaCabecera_Procesos_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				INTERNO_ConfiguracionPantalla_Modelo iNTERNO_ConfiguracionPantalla_Modelo = new INTERNO_ConfiguracionPantalla_Modelo();
				Dictionary<string, int> dictionary = new Dictionary<string, int>();
				Dictionary<string, int> dictionary2 = new Dictionary<string, int>();
				foreach (DataGridViewColumn item in ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns)
				{
					if (item.Visible)
					{
						dictionary.Add(item.Name, item.DisplayIndex);
						dictionary2.Add(item.Name, item.Width);
					}
				}
				iNTERNO_ConfiguracionPantalla_Modelo.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR;
				iNTERNO_ConfiguracionPantalla_Modelo.LISTADO_COLUMNAS_ORDEN = dictionary;
				iNTERNO_ConfiguracionPantalla_Modelo.LISTADO_COLUMNAS_ANCHO = dictionary2;
				// The sort column is saved by the combo item's Descripcion. With no selection this
				// field is left unset on the new model.
				if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem != null)
				{
					iNTERNO_ConfiguracionPantalla_Modelo.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Descripcion;
				}
				// The Tag string ("1" for descending) is saved as it is. A null Tag throws here,
				// so nothing is saved for either grid.
				iNTERNO_ConfiguracionPantalla_Modelo.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag.ToString();
				// An existing entry for this list is replaced and a new one is added, so each list
				// name appears at most once. A null or empty shared dictionary is replaced by a
				// new one.
				if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
				{
					if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()))
					{
						Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()] = iNTERNO_ConfiguracionPantalla_Modelo;
					}
					else
					{
						Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), iNTERNO_ConfiguracionPantalla_Modelo);
					}
				}
				else
				{
					Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
					Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), iNTERNO_ConfiguracionPantalla_Modelo);
				}
				Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS, g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), iNTERNO_ConfiguracionPantalla_Modelo);
				INTERNO_ConfiguracionPantalla_Modelo iNTERNO_ConfiguracionPantalla_Modelo2 = new INTERNO_ConfiguracionPantalla_Modelo();
				Dictionary<string, int> dictionary3 = new Dictionary<string, int>();
				Dictionary<string, int> dictionary4 = new Dictionary<string, int>();
				foreach (DataGridViewColumn item2 in ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Columns)
				{
					if (item2.Visible)
					{
						dictionary3.Add(item2.Name, item2.DisplayIndex);
						dictionary4.Add(item2.Name, item2.Width);
					}
				}
				iNTERNO_ConfiguracionPantalla_Modelo2.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR;
				iNTERNO_ConfiguracionPantalla_Modelo2.LISTADO_COLUMNAS_ORDEN = dictionary3;
				iNTERNO_ConfiguracionPantalla_Modelo2.LISTADO_COLUMNAS_ANCHO = dictionary4;
				// Same steps as the first grid, keyed by the selected-suppliers list name.
				if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem != null)
				{
					iNTERNO_ConfiguracionPantalla_Modelo2.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem).Descripcion;
				}
				iNTERNO_ConfiguracionPantalla_Modelo2.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag.ToString();
				// This check runs again because the first grid may have just created the
				// dictionary. At this point it is never empty, so the selected-suppliers entry is
				// added alongside the first one.
				if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
				{
					if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()))
					{
						Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()] = iNTERNO_ConfiguracionPantalla_Modelo2;
					}
					else
					{
						Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), iNTERNO_ConfiguracionPantalla_Modelo2);
					}
				}
				else
				{
					Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
					Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), iNTERNO_ConfiguracionPantalla_Modelo2);
				}
				Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS, g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION(), iNTERNO_ConfiguracionPantalla_Modelo2);
			}
			catch (Control_Errores)
			{
			}
			catch (Exception ex)
			{
				// Control_Errores exceptions are ignored above. Only other exceptions are logged,
				// with this method's location.
				Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos/P_SolicitudOfertaCabecera_Procesos_FormClosed");
			}
		}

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
