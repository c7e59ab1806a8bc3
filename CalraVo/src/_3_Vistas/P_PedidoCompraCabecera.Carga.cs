// P_PedidoCompraCabecera: the first load of the screen its designer wires (Load: reload timer, lines and summary grid
// columns, lines sort order), with the column builders, as the goods-receipt screen has them.
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion;
using System.Data.Entity;

namespace CalraVo._3_Vistas
{
  public partial class P_PedidoCompraCabecera
  {
    /// <summary>
    /// The paging handlers restart g_timer_Paginar on each move. Because the Tick handler stops the
    /// timer before reloading, a reload runs only once, one second after the last restart; several
    /// quick page clicks therefore lead to a single RecargarDatos call.
    /// </summary>
    private void P_PedidoCompraCabecera_Load(object sender, EventArgs e)
    {
      try
      {
        g_timer_Paginar.Interval = 1000;
        g_timer_Paginar.Tick += (s, ee) =>
        {
          g_timer_Paginar.Stop();
          try
          {
            // A reload that fails with Control_Errores shows the generic load-error message and
            // leaves the screen through Salir_P_Base. Other exception types are not caught here.
            g_obj_Controladora.RecargarDatos();
          }
          catch (Control_Errores)
          {
            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
            Salir_P_Base();
          }
        };

        // This call must come before the sort-column selection below, because it is what fills the
        // sort combo with the available columns.
        CrearColumnas_Listado_PedidoCompraLinea();
        // The saved screen configuration takes priority over the listing's own default sort
        // direction. If neither gives a non-blank value, the button keeps its designer image and
        // Tag.
        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
        {
          // Only the exact text "1" selects image 0 and Tag "1". Any other non-blank value, for
          // example "0" or "D", selects image 1 and Tag "0".
          if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
          {
            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado);
            ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Tag = "1";
          }
          else
          {
            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado);
            ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Tag = "0";
          }
        }
        else
        {
          if (g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
          {
            if (g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
            {
              Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado);
              ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Tag = "1";
            }
            else
            {
              Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado);
              ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Tag = "0";
            }
          }
        }
        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
        {
          // The saved column is matched against each combo item's Descripcion, while the listing
          // default below is matched against Identificador. When nothing matches, FirstOrDefault
          // returns null and the combo is left with no selection.
          ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
        }
        else
        {
          if (g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
          {
            ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
          }
          else
          {
            // With no saved or default sort column, the first item is selected. If the combo is
            // empty, this is null.
            ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
          }
        }
        // The summary grid is built after the lines grid and reads its own saved configuration,
        // g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen.
        CrearColumnas_Listado_PedidoCompraResumen();
      }
      catch (Exception ee)
      {
        // Any load failure is logged, and the flag is cleared so that the rest of the form can
        // tell that setup did not finish.
        Control_Errores.Errores_Log("", ee, "P_PedidoCompraCabecera/P_PedidoCompraCabecera_Load");
        g_bol_ConstructorPantalla_Terminado_Correctamente = false;
      }
    }

    /// <summary>
    /// Builds one read-only text column for each column definition of the lines listing. It then
    /// adds the non-hidden definitions to the sort combo and applies any saved display order.
    /// </summary>
    private void CrearColumnas_Listado_PedidoCompraLinea()
    {
      // With AutoGenerateColumns off, only the columns built here appear, even if the bound data
      // carries more properties.
      ex_dgv_P_PedidoCompraCabecera_Lineas.AutoGenerateColumns = false;
      // The column definitions are kept on the controller in the listing's dictionary order, which
      // is also the order in which the columns are added to the grid.
      g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_PedidoCompraLineas_Columnas = g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea.LISTADO_COLUMNAS().Values.ToList();
      foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_PedidoCompraLineas_Columnas)
      {
        DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
        dataGridViewColumn.DataPropertyName = mdl.Descripcion_Interna;
        dataGridViewColumn.Name = mdl.Descripcion_Interna;
        dataGridViewColumn.HeaderText = mdl.Descripcion_AMostrar;

        // Visibility is decided in a fixed order. Oculto always hides the column. Otherwise a
        // non-empty saved list decides on its own. Only when there is no saved list does
        // Mostrado_PorDefecto apply. For example, with a saved list {"A","B"}, a column "C" that
        // is shown by default stays hidden.
        bool bol_Visible = true;
        if (mdl.Oculto)
        {
          bol_Visible = false;
        }
        else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_COLUMNASAMOSTRAR.Count > 0)
        {
          if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_COLUMNASAMOSTRAR.Contains(mdl.Descripcion_Interna))
          {
            bol_Visible = false;
          }
        }
        else if (!mdl.Mostrado_PorDefecto)
        {
          bol_Visible = false;
        }
        dataGridViewColumn.Visible = bol_Visible;
        if (bol_Visible)
        {
          // Only visible columns are recorded here. The controller uses
          // g_lst_ColumnasAMostrar_COM_PedidosCompraLineas as the list of columns to show.
          g_obj_Controladora.g_lst_ColumnasAMostrar_COM_PedidosCompraLineas.Add(mdl.Descripcion_Interna);
        }

        if (mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_FECHA))
        {
          // "d" is the short date pattern of the current culture, so date cells show no time part.
          dataGridViewColumn.DefaultCellStyle.Format = "d";
        }
        // A saved width, keyed by internal name, wins over the definition's Ancho. If neither
        // gives a positive width, the grid's default column width is kept.
        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl.Descripcion_Interna))
        {
          dataGridViewColumn.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_COLUMNAS_ANCHO[mdl.Descripcion_Interna];
        }
        else
        {
          if (mdl.Ancho > 0)
          {
            dataGridViewColumn.Width = mdl.Ancho;
          }
        }
        dataGridViewColumn.ReadOnly = true;
        // The four numeric types are right-aligned so that digits line up. Every other type, dates
        // included, is left-aligned.
        if (mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_ENTERO) || mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_DECIMAL) || mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_LARGO) ||
          mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_IMPORTE))
        {
          dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        else
        {
          dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }
        ex_dgv_P_PedidoCompraCabecera_Lineas.Columns.Add(dataGridViewColumn);

        // Every column not marked Oculto becomes a sort option, including columns hidden by the
        // saved configuration. A user can therefore sort by a column that is not on screen.
        if (!mdl.Oculto)
        {
          ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(mdl.Descripcion_Interna, mdl.Descripcion_AMostrar, null));
        }
      }
      // Display order is applied only after all columns have been added. A saved key that matches
      // no column name, or a position outside the grid, is skipped.
      if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_COLUMNAS_ORDEN.Count > 0)
      {
        foreach (KeyValuePair<string, int> kvp in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea.LISTADO_COLUMNAS_ORDEN)
        {
          if (ex_dgv_P_PedidoCompraCabecera_Lineas.Columns.Contains(kvp.Key) && kvp.Value >= 0 && kvp.Value < ex_dgv_P_PedidoCompraCabecera_Lineas.Columns.Count)
          {
            ex_dgv_P_PedidoCompraCabecera_Lineas.Columns[kvp.Key].DisplayIndex = kvp.Value;
          }
        }
      }
    }

        /// <summary>
        /// Builds the summary grid's columns in the same way as the lines grid, with these
        /// differences: columns cannot be sorted, dates get no format, no sort combo is filled and
        /// no saved display order is applied.
        /// </summary>
        private void CrearColumnas_Listado_PedidoCompraResumen()
        {
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.AutoGenerateColumns = false;
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_ModeloPedidosCompraCabeceraResumen_Columnas = g_obj_Controladora.g_obj_ABS_Listado_PedidosCompraCabecera_Resumen.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_ModeloPedidosCompraCabeceraResumen_Columnas)
            {
                DataGridViewTextBoxColumn rs_dgv_DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
                rs_dgv_DataGridViewTextBoxColumn.DataPropertyName = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                rs_dgv_DataGridViewTextBoxColumn.Name = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                rs_dgv_DataGridViewTextBoxColumn.HeaderText = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_AMostrar;
                rs_dgv_DataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                // The same precedence holds here: Oculto, then a non-empty saved summary list,
                // then Mostrado_PorDefecto.
                bool rs_bol_VisibleColumna = true;
                if (rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Oculto)
                {
                    rs_bol_VisibleColumna = false;
                }
                else if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen != null) && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen.LISTADO_COLUMNASAMOSTRAR.Contains(rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)))
                    {
                        rs_bol_VisibleColumna = false;
                    }
                }
                else if (!rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Mostrado_PorDefecto)
                {
                    rs_bol_VisibleColumna = false;
                }
                rs_dgv_DataGridViewTextBoxColumn.Visible = rs_bol_VisibleColumna;
                if (rs_bol_VisibleColumna)
                {
                    // Visible summary column names are appended to the controller's summary list
                    // in definition order.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_COM_PedidosCompraCabecera_Resumen.Add(rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna);
                }

                if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen != null) && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen.LISTADO_COLUMNAS_ANCHO.ContainsKey(rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna))
                {
                    // A saved summary width for this internal name overrides the definition's
                    // Ancho. A non-positive Ancho keeps the grid default.
                    rs_dgv_DataGridViewTextBoxColumn.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen.LISTADO_COLUMNAS_ANCHO[rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna];
                }
                else
                {
                    if (rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Ancho > 0)
                    {
                        rs_dgv_DataGridViewTextBoxColumn.Width = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Ancho;
                    }
                }
                rs_dgv_DataGridViewTextBoxColumn.ReadOnly = true;
                // The summary grid right-aligns a different set of type members (BYTE, DECIMAL,
                // INT, LONG) than the lines grid does. Any other type is left-aligned.
                if (rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BYTE) || rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) || rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG))
                {
                    rs_dgv_DataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    rs_dgv_DataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                this.ex_dgv_P_PedidoCompraCabecera_Resumen.Columns.Add(rs_dgv_DataGridViewTextBoxColumn);
            }
        }

  }
}
