// P_SolicitudOfertaCabecera: the first load of the screen its designer wires (Load: reload timer, lines and summary grid
// columns, lines sort order), with the lines column builder, as the purchase-order header has them.
using Selsaro_Aplicacion.General;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
  public partial class P_SolicitudOfertaCabecera
  {
    /// <summary>
    /// Form.Load runs before Shown; any exception here is logged and clears
    /// g_bol_ConstructorPantalla_Terminado_Correctamente, which Shown reads to show the load error
    /// and close the screen.
    /// </summary>
    private void P_SolicitudOfertaCabecera_Load(object sender, EventArgs e)
    {
      try
      {
        // 1000 ms; the Tick handler stops the timer first, so each Start gives a single reload
        // about one second later instead of a repeating one.
        g_timer_Paginar.Interval = 1000;
        g_timer_Paginar.Tick += (s, ee) =>
        {
          g_timer_Paginar.Stop();
          // Only a Control_Errores from the reload is caught inside the tick; it shows the load
          // error and closes the screen.
          try
          {
            g_obj_Controladora.RecargarDatos();
          }
          catch (Control_Errores)
          {
            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
            Salir_P_Base();
          }
        };

        // The columns must exist before the sort settings below, because this call fills the sort
        // combo and the selection is looked up among its items.
        CrearColumnas_Listado_SolicitudOfertaLinea();
        // The saved screen configuration takes priority, and the list's own default is used only
        // when the saved direction is blank. A value of "1" sets image 0 and Tag "1"; any other
        // non-blank value, for example "2", sets image 1 and Tag "0". If both sources are blank,
        // the button keeps its designer image and Tag.
        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
        {
          if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
          {
            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado);
            ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Tag = "1";
          }
          else
          {
            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado);
            ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Tag = "0";
          }
        }
        else
        {
          if (g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
          {
            if (g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
            {
              Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado);
              ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Tag = "1";
            }
            else
            {
              Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado);
              ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Tag = "0";
            }
          }
        }
        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
        {
          // The saved column is matched by Descripcion, but the list default below is matched by
          // Identificador. If nothing matches, FirstOrDefault gives null and no column is
          // selected.
          ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
        }
        else
        {
          // Without a saved column, the list's default is matched by Identificador; an empty
          // default falls back to the first combo item, or to null if the combo has no items.
          if (g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
          {
            ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
          }
          else
          {
            ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
          }
        }
        // The summary grid's columns are built only after the lines grid and its sort controls are
        // set.
        CrearColumnas_Listado_SolicitudOfertaResumen();
      }
      catch (Exception ee)
      {
        Control_Errores.Errores_Log("", ee, "P_SolicitudOfertaCabecera/P_SolicitudOfertaCabecera_Load");
        g_bol_ConstructorPantalla_Terminado_Correctamente = false;
      }
    }

    /// <summary>
    /// Builds one read-only text column per entry of the list's column catalogue, in catalogue
    /// order, and stores that catalogue in the controller. AutoGenerateColumns is off so that
    /// binding adds no columns beyond these. Name and DataPropertyName both take
    /// Descripcion_Interna, the key that saved widths, the saved visible list and the saved display
    /// order all use.
    /// </summary>
    private void CrearColumnas_Listado_SolicitudOfertaLinea()
    {
      ex_dgv_P_SolicitudOfertaCabecera_Lineas.AutoGenerateColumns = false;
      g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_SolicitudOfertaLineas_Columnas = g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea.LISTADO_COLUMNAS().Values.ToList();
      foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_SolicitudOfertaLineas_Columnas)
      {
        DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
        dataGridViewColumn.DataPropertyName = mdl.Descripcion_Interna;
        dataGridViewColumn.Name = mdl.Descripcion_Interna;
        dataGridViewColumn.HeaderText = mdl.Descripcion_AMostrar;

        // Oculto always hides a column; otherwise a non-empty saved list decides on its own, and
        // Mostrado_PorDefecto applies only when there is no saved list. For example, a column with
        // Mostrado_PorDefecto false that is named in the saved list is shown.
        bool bol_Visible = true;
        if (mdl.Oculto)
        {
          bol_Visible = false;
        }
        else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_COLUMNASAMOSTRAR.Count > 0)
        {
          if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_COLUMNASAMOSTRAR.Contains(mdl.Descripcion_Interna))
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
          // g_lst_ColumnasAMostrar_COM_SolicitudesOfertasLineas as the list of columns to show.
          g_obj_Controladora.g_lst_ColumnasAMostrar_COM_SolicitudesOfertasLineas.Add(mdl.Descripcion_Interna);
        }

        // "d" is the .NET short date pattern, so dates follow the current culture and show no
        // time.
        if (mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_FECHA))
        {
          dataGridViewColumn.DefaultCellStyle.Format = "d";
        }
        // The width comes first from a saved width for this key, then from the catalogue's Ancho
        // if it is above zero; otherwise the grid's default column width stays.
        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl.Descripcion_Interna))
        {
          dataGridViewColumn.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_COLUMNAS_ANCHO[mdl.Descripcion_Interna];
        }
        else
        {
          if (mdl.Ancho > 0)
          {
            dataGridViewColumn.Width = mdl.Ancho;
          }
        }
        dataGridViewColumn.ReadOnly = true;
        // Integer, decimal, long and amount types align right, and every other type aligns left.
        if (mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_ENTERO) || mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_DECIMAL) || mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_LARGO) ||
          mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_IMPORTE))
        {
          dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        else
        {
          dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }
        ex_dgv_P_SolicitudOfertaCabecera_Lineas.Columns.Add(dataGridViewColumn);

        // The sort combo lists every column that is not Oculto, including those hidden by the
        // saved list or by Mostrado_PorDefecto, so the lines can be sorted by a column that is not
        // on screen.
        if (!mdl.Oculto)
        {
          ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(mdl.Descripcion_Interna, mdl.Descripcion_AMostrar, null));
        }
      }
      // Display order is applied only after all columns have been added. A saved key that matches
      // no column name, or a position outside the grid, is skipped.
      if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_COLUMNAS_ORDEN.Count > 0)
      {
        foreach (KeyValuePair<string, int> kvp in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaLinea.LISTADO_COLUMNAS_ORDEN)
        {
          if (ex_dgv_P_SolicitudOfertaCabecera_Lineas.Columns.Contains(kvp.Key) && kvp.Value >= 0 && kvp.Value < ex_dgv_P_SolicitudOfertaCabecera_Lineas.Columns.Count)
          {
            // Setting a DataGridView column's DisplayIndex shifts the other columns, so when
            // several entries are applied, a later one can move a column placed earlier.
            ex_dgv_P_SolicitudOfertaCabecera_Lineas.Columns[kvp.Key].DisplayIndex = kvp.Value;
          }
        }
      }
    }
  }
}
