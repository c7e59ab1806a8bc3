/*
 * Runs the startup, save, delete and next-code actions of the P_EntradaMercanciaCabecera screen,
 * builds its lines grid, and reloads the traceability grid when the selected line changes. Load
 * sets up a one-second reload timer, creates the grid columns and picks each sort button's
 * direction and sort column, using the saved screen configuration first and the listing defaults
 * second. If Load fails, it only clears a flag; Shown then reports the error and closes the
 * screen. Shown prepares a blank record when the opening mode is 0, and otherwise enables
 * navigation and reloads data through the controller. Save and delete check the closure type, then
 * permissions, then the document state, in that order, before handing off to the controller.
 */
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
  public partial class P_EntradaMercanciaCabecera : P_Base_Mantenimientos
  {
    #region Eventos_Pantalla

    private void P_EntradaMercanciaCabecera_Load(object sender, EventArgs e)
    {
      try
      {
        // The interval is in milliseconds, so a tick comes about one second after the timer is
        // started.
        g_timer_Paginar.Interval = 1000;
        g_timer_Paginar.Tick += (s, ee) =>
        {
          // Stopping first turns the timer into a one-shot: each Start gives a single reload, not
          // a repeating one.
          g_timer_Paginar.Stop();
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

        // The columns must exist before the sort combo is set below, because creating them is what
        // fills the combo's items.
        CrearColumnas_Listado_EntradaMercanciaLinea();
        // Saved configuration wins when its direction is non-blank: "1" gives image 0 and Tag "1",
        // and any other value gives image 1 and Tag "0". Note that the image index and the Tag
        // value are opposite.
        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
        {
          if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
          {
            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado);
            ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Tag = "1";
          }
          else
          {
            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado);
            ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Tag = "0";
          }
        }
        else
        {
          // Fallback to the listing's own default direction; if that is blank as well, the button
          // image and Tag are left as they are.
          if (g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
          {
            if (g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
            {
              Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado);
              ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Tag = "1";
            }
            else
            {
              Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado);
              ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Tag = "0";
            }
          }
        }
        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
        {
          // The saved column is matched on Descripcion, and the listing default below on
          // Identificador. If nothing matches, FirstOrDefault returns null and the combo ends up
          // with no selection.
          ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
        }
        else
        {
          if (g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
          {
            ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
          }
          else
          {
            // With no saved or default column, the first item, which is the first non-hidden
            // column, is selected; an empty combo gets null.
            ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
          }
        }

        CrearColumnas_Listado_EntradaMercanciaResumen();
        CrearColumnas_Listado_EntradaMercanciaLineaTrazabilidad();
        // Same rule as for the lines grid: the saved direction first, then the traceability
        // listing default, with "1" mapping to image 0 and Tag "1".
        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
        {
          if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
          {
            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado);
            ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Tag = "1";
          }
          else
          {
            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado);
            ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Tag = "0";
          }
        }
        else
        {
          if (g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciasLineas_Trazabilidad.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
          {
            if (g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciasLineas_Trazabilidad.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
            {
              Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado);
              ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Tag = "1";
            }
            else
            {
              Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado);
              ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Tag = "0";
            }
          }
        }
        // Column selection repeats the lines-grid rule: saved value by Descripcion, then default
        // by Identificador, then the first item.
        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
        {
          ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
        }
        else
        {
          if (g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciasLineas_Trazabilidad.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
          {
            ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciasLineas_Trazabilidad.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
          }
          else
          {
            ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
          }
        }
      }
      catch (Exception ee)
      {
        Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaCabecera/P_EntradaMercanciaCabecera_Load");
        // No message is shown here; Shown sees the false flag and shows the error before closing
        // the screen.
        g_bol_ConstructorPantalla_Terminado_Correctamente = false;
      }
    }

    private void P_EntradaMercanciaCabecera_Shown(object sender, EventArgs e)
    {
      try
      {
        if (g_bol_ConstructorPantalla_Terminado_Correctamente)
        {
          // Opening mode 0 builds a new record; every other mode edits an existing one and reloads
          // it.
          if (P_Base_TipoAperturaPantalla == 0)
          {
            P_Base_TituloPantalla += " - Añadir";
            // In add mode the paginator and the delete button are turned off; see ActivarBotones
            // for why false can only disable them.
            ActivarBotones(false);
            g_obj_Controladora.Datos_Pordefecto();
            // The controller flag is false only while the focus call runs, so code that checks it
            // during that call sees the initial load as unfinished.
            g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;
            ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Foco();
            g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
          }
          else
          {
            ActivarBotones(true);
            // Navigation pages through the origin screen's filtered objects, starting at page 1;
            // with no origin or an empty list, the paginator is hidden.
            if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
            {
              g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
              Selsaro_Paginador_EntradaMercanciaCabecera.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
            }
            else
            {
              Selsaro_Paginador_EntradaMercanciaCabecera.Visible = false;
            }
            g_obj_Controladora.RecargarDatos();
          }
          // Runs in both opening modes after the data is set up, for the traceability button and
          // the lines button alike.
          Funciones.Poner_Imagen_Boton_Orden_Inicial(ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado);
          Funciones.Poner_Imagen_Boton_Orden_Inicial(ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado);
        }
        else
        {
          Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
          Salir_P_Base();
        }
      }
      catch (Control_Errores)
      {
        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
        Salir_P_Base();
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera/P_EntradaMercanciaCabecera_Shown");
        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
        Salir_P_Base();
      }
    }

    private void P_EntradaMercanciaCabecera_Enter(object sender, EventArgs e)
    {
      // Entering the form brings it to the front as the active window.
      this.Activate();
    }

    #endregion

    #region Principales

    /// <summary>
    /// This can only turn controls off. Each control is changed only while it is visible or
    /// enabled, so calling with true leaves a hidden paginator hidden and a disabled delete button
    /// disabled.
    /// </summary>
    public void ActivarBotones(bool _bol_Activar)
    {
      if (Selsaro_Paginador_EntradaMercanciaCabecera.Visible)
      {
        Selsaro_Paginador_EntradaMercanciaCabecera.Visible = _bol_Activar;
      }
      if (ex_btn_P_EntradaMercanciaCabecera_Borrar.Enabled)
      {
        ex_btn_P_EntradaMercanciaCabecera_Borrar.Enabled = _bol_Activar;
      }
    }

    private void ex_btn_P_EntradaMercanciaCabecera_Grabar_Click(object sender, EventArgs e)
    {
      Grabar();
    }
    /// <summary>
    /// The checks run in order and stop at the first that applies: administrative closure,
    /// accounting closure, then permission, then a closed document state. Only when all of them
    /// pass does the controller save.
    /// </summary>
    private void Grabar()
    {
      if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ENUM_VALIDACIONFECHAS_TIPOCIERRE_ADMINISTRATIVO))
      {
        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
      }
      else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ENUM_VALIDACIONFECHAS_TIPOCIERRE_CONTABLE))
      {
        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
      }
      else if (P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOACCESOS.ENUM_TIPOACCESOS_INSERTAR, true) ||
        P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOACCESOS.ENUM_TIPOACCESOS_EDITAR, true))
      {
        // Even with permission, a document whose state equals the closed-accounting constant is
        // not saved; a message is shown instead.
        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
        {
          Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
        }
        else
        {
          g_obj_Controladora.GrabarDatos();
        }
      }
    }

    private void ex_btn_P_EntradaMercanciaCabecera_Borrar_Click(object sender, EventArgs e)
    {
      Borrar();
    }
    /// <summary>
    /// Follows the same order as Grabar, but always checks delete permission, whatever the opening
    /// mode.
    /// </summary>
    private void Borrar()
    {
      if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ENUM_VALIDACIONFECHAS_TIPOCIERRE_ADMINISTRATIVO))
      {
        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
      }
      else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ENUM_VALIDACIONFECHAS_TIPOCIERRE_CONTABLE))
      {
        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
      }
      else if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOACCESOS.ENUM_TIPOACCESOS_BORRAR, true))
      {
        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
        {
          Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
        }
        else
        {
          g_obj_Controladora.BorrarDatos();
        }
      }
    }

    private void ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente_Click(object sender, EventArgs e)
    {
      BuscarCodigoSiguiente();
    }
    private void BuscarCodigoSiguiente()
    {
      // The controller does the search and fills in the result. Only a failure is reported here,
      // using the message the returned model carries.
      INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = g_obj_Controladora.Buscar_CodigoSiguiente();
      if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
      {
        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
      }
    }

    #endregion

    #region Funciones_Tablas

    /// <summary>
    /// Builds one read-only text column per column the lines listing defines, fills the sort combo,
    /// and records the visible column names in the controller. Saved configuration overrides
    /// visibility, width and display order where present.
    /// </summary>
    private void CrearColumnas_Listado_EntradaMercanciaLinea()
    {
      ex_dgv_P_EntradaMercanciaCabecera_Lineas.AutoGenerateColumns = false;
      // The controller's column list is replaced by the dictionary values, in the order the
      // dictionary enumerates them.
      g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradaMercanciaLineas_Columnas = g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea.LISTADO_COLUMNAS().Values.ToList();
      foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradaMercanciaLineas_Columnas)
      {
        DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
        // Binding property and column name are both the internal description, so cells can be
        // looked up by that name, as with Cells["id"] in SelectionChanged.
        dataGridViewColumn.DataPropertyName = mdl.Descripcion_Interna;
        dataGridViewColumn.Name = mdl.Descripcion_Interna;
        dataGridViewColumn.HeaderText = mdl.Descripcion_AMostrar;

        // Visibility rule: a hidden model always hides the column; otherwise a non-empty saved
        // list decides; otherwise Mostrado_PorDefecto does. Example: with saved list {"a","b"},
        // column "c" is hidden even if shown by default.
        bool bol_Visible = true;
        if (mdl.Oculto)
        {
          bol_Visible = false;
        }
        else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_COLUMNASAMOSTRAR.Count > 0)
        {
          if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_COLUMNASAMOSTRAR.Contains(mdl.Descripcion_Interna))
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
          // Names are appended to the controller's list, which this method never clears.
          g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas.Add(mdl.Descripcion_Interna);
        }

        if (mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_FECHA))
        {
          // "d" is the .NET short-date format, so date columns show no time part.
          dataGridViewColumn.DefaultCellStyle.Format = "d";
        }
        // Width comes from the saved per-column width when one exists, then from the model's Ancho
        // if above zero; otherwise the grid's default width stays.
        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl.Descripcion_Interna))
        {
          dataGridViewColumn.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_COLUMNAS_ANCHO[mdl.Descripcion_Interna];
        }
        else
        {
          if (mdl.Ancho > 0)
          {
            dataGridViewColumn.Width = mdl.Ancho;
          }
        }
        dataGridViewColumn.ReadOnly = true;
        // Integer, decimal, long and amount columns are right-aligned; every other type is
        // left-aligned.
        if (mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_ENTERO) || mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_DECIMAL) || mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_LARGO) ||
          mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TIPOSDATOS_IMPORTE))
        {
          dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        else
        {
          dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }
        ex_dgv_P_EntradaMercanciaCabecera_Lineas.Columns.Add(dataGridViewColumn);

        // Only columns not marked Oculto can be chosen for sorting, so a column hidden just by the
        // saved list still appears in the combo.
        if (!mdl.Oculto)
        {
          ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(mdl.Descripcion_Interna, mdl.Descripcion_AMostrar, null));
        }
      }
      // Display order is applied only after all columns have been added. A saved key that matches
      // no column name is skipped.
      if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_COLUMNAS_ORDEN.Count > 0)
      {
        // DisplayIndex is set in the dictionary's enumeration order, and each assignment can shift
        // other columns' indexes.
        foreach (KeyValuePair<string, int> kvp in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA.LISTADO_COLUMNAS_ORDEN)
        {
          if (ex_dgv_P_EntradaMercanciaCabecera_Lineas.Columns.Contains(kvp.Key))
            ex_dgv_P_EntradaMercanciaCabecera_Lineas.Columns[kvp.Key].DisplayIndex = kvp.Value;
        }
      }
    }

    #endregion

    #region Eventos_Tablas

    private void ex_dgv_P_EntradaMercanciaCabecera_Lineas_SelectionChanged(object sender, EventArgs e)
    {
      // Both checks are needed: the grid can have rows and still have nothing selected.
      if (ex_dgv_P_EntradaMercanciaCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows.Count > 0)
      {
        // The "id" cell of the first selected row is parsed as a long, and traceability is
        // reloaded for that line.
        g_obj_Controladora.Rellenar_DataGrid_EntradaMercanciaLineaTrazabilidad(long.Parse(ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectedRows[0].Cells["id"].Value.ToString()));
      }
      else
      {
        // With no selected line, -1 is passed to the controller in place of a line id.
        g_obj_Controladora.Rellenar_DataGrid_EntradaMercanciaLineaTrazabilidad(-1);
      }
    }

    #endregion
  }
}
