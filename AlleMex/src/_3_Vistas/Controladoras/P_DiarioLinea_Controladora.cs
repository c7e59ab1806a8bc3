// P_Base_TipoAperturaPantalla is an int (0 = new record, 1 = existing record): the names this file used for those values exist nowhere.
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using AlleMex._0_Modelos;
using AlleMex._1_Datos;
using AlleMex._3_Vistas.Listados;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;

namespace AlleMex._3_Vistas.Controladoras
{
  /// <summary>
  /// Edits one line of an accounting entry: it loads a stored line into the form, validates and
  /// saves it, deletes it, writes its punteo mark, computes the balancing amount and lists the
  /// entry's lines in a grid. Load, save and delete run on BackgroundWorkers while a modal waiting
  /// dialog blocks the form; each Completed handler closes the dialog, re-enables the form and
  /// reports changes to the origin screen. Shared state is the loaded line model (null for a new
  /// line), the header id and the volcado header id, which above -1 blocks saving, deleting and
  /// balancing. Grid rows stream in through progress events, and a new fill cancels a running one.
  /// </summary>
  internal class P_DiarioLinea_Controladora
  {
    private P_DiarioLinea g_frm_P_DiarioLinea = null;
    public bool g_bol_Asiento_ConCierreContable = false;
    /// <summary>
    /// Modal waiting dialog shared by load, save and delete. Each Completed handler closes it and
    /// sets it back to null, so these three operations must not overlap.
    /// </summary>
    private PE_Esperando g_frm_PE_Esperando;
    /// <summary>
    /// The load worker is created once and then reused. The save and delete workers are created
    /// anew on every call.
    /// </summary>
    private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
    private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
    private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
    private CTA_DiarioCabecera_Datos g_obj_CTA_DiarioCabecera_Datos = new CTA_DiarioCabecera_Datos();
    private CTA_DiarioLinea_Datos g_obj_CTA_DiarioLinea_Datos = new CTA_DiarioLinea_Datos();
    /// <summary>
    /// Header whose lines this screen edits; it stays -1 until the caller sets it. Saving,
    /// balancing, punteo, deleting and the grid listing all work against this id.
    /// </summary>
    public long g_lng_idDiarioCabecera = -1;
    /// <summary>
    /// At -1 the entry is editable. Any value above -1 makes GrabarDatos, Cuadrar_Asiento and
    /// BorrarDatos refuse with a message, and the load's Completed handler then skips the read-only
    /// setup.
    /// </summary>
    public long g_lng_idVolcadoCabecera = -1;
    /// <summary>
    /// Becomes true only after the constructor has run Datos_Inciales.
    /// </summary>
    public bool g_bol_Termino_CargaDatos_Inicial = false;
    public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
    /// <summary>
    /// Line currently shown. Null means the form holds a new line: GrabarDatos_Final then inserts
    /// it with id -1 and the next line number, and Punteado cannot work. After each successful save
    /// it is reloaded from the store.
    /// </summary>
    public CTA_DiarioLinea g_mdl_CTA_DiarioLinea = null;
    public INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo_MAYOR = null;
    /// <summary>
    /// Result of the last save, read by ComprobarCambios. It is set false by a save that is
    /// refused, fails validation or fails while writing.
    /// </summary>
    public bool g_bol_GrabarDatos_TerminoCorrectamente = true;
    /// <summary>
    /// Set by GrabarDatos and read by TareaAsincrona_GrabarDatos_Completed once the worker ends.
    /// Together with g_bol_GrabarDatos_Salir it decides whether the form is cleared (keeping the
    /// concept), closed, or left as it is.
    /// </summary>
    public bool g_bol_GrabarDatos_VaciarDatos = false;
    public bool g_bol_GrabarDatos_Salir = false;
    public List<string> g_lst_ColumnasAMostrar_APUNTES = new List<string>();
    public ABS_Listado_CTA_DiarioLinea_Resumen g_obj_ABS_Listado_APUNTES = new ABS_Listado_CTA_DiarioLinea_Resumen();
    /// <summary>
    /// Filters applied by Filtrar_Apuntes. When it is empty, the whole cached listing is shown.
    /// </summary>
    public Dictionary<string, object> g_dct_ListadoFiltros_APUNTES = new Dictionary<string, object>();
    /// <summary>
    /// Cached listing of the header's lines. It is reloaded from the store only when a grid fill
    /// asks for it; otherwise the cached list is filtered and sorted again.
    /// </summary>
    public List<INTERNO_CTA_DiarioLinea_Listado_Modelo> g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = null;
    private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_APUNTES;
    /// <summary>
    /// Set by Rellenar_DataGrid_Apuntes to stop a running fill. The worker loop checks it before
    /// adding each row.
    /// </summary>
    private bool g_bol_Rellenar_DataGrid_APUNTES_CANCELAR = false;
    /// <summary>
    /// Count of rows produced so far and count of rows to produce. The worker thread writes both,
    /// and the progress handler reads them on the UI thread to drive the progress bar.
    /// </summary>
    private int g_int_TotalRegistrosInsertados_Apuntes = 0;
    private int g_int_TotalRegistros_Apuntes = 0;

    /// <summary>
    /// Starts in the not-punteado state. The button's Tag, not its text, is the value that
    /// GrabarDatos_Final saves and that Punteado writes.
    /// </summary>
    public P_DiarioLinea_Controladora(P_DiarioLinea _frm_P_DiarioLinea, bool _bol_Asiento_ConCierreContable)
    {
      this.g_frm_P_DiarioLinea = _frm_P_DiarioLinea;
      this.g_bol_Asiento_ConCierreContable = _bol_Asiento_ConCierreContable;
      this.g_frm_P_DiarioLinea.Selsaro_Button_ConBorde_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Descripcion;
      this.g_frm_P_DiarioLinea.Selsaro_Button_ConBorde_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo;
      this.Datos_Inciales();
      this.g_bol_Termino_CargaDatos_Inicial = true;
    }

    /// <summary>
    /// Loads the option details for G_STR_OPCION_CTA_MAYOR. Any error is logged and leaves
    /// g_mdl_INTERNO_OpcionesDetalle_Modelo_MAYOR null, so construction does not fail.
    /// </summary>
    private void Datos_Inciales()
    {
      try
      {
        this.g_mdl_INTERNO_OpcionesDetalle_Modelo_MAYOR = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_MAYOR);
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log("", ex, "P_DiarioLinea_Controladora/Datos_Inciales");
      }
    }

    /// <summary>
    /// Returns the form to a blank new line. A null model makes the next save an insert, and Id -1
    /// on the account picker is the unresolved value that ValidarDatos rejects. The concept is
    /// cleared only when _bol_BorrarConcepto is true; after a save-and-clear it stays filled for
    /// the next line.
    /// </summary>
    public void VaciarDatos(bool _bol_BorrarConcepto)
    {
      this.g_mdl_CTA_DiarioLinea = null;
      this.g_frm_P_DiarioLinea.Selsaro_Button_ConBorde_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Descripcion;
      this.g_frm_P_DiarioLinea.Selsaro_Button_ConBorde_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo;
      this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Id = -1L;
      this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo = "";
      this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Descripcion = "";
      this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_FechaBorrado = new DateTime?();
      this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_IdEjercicio_Baja = new long?();
      this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Colores_Inciales();
      if (_bol_BorrarConcepto)
      {
        this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Id = -1L;
        this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Codigo = "";
        this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Descripcion = "";
        this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_FechaBorrado = new DateTime?();
        this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Colores_Inciales();
      }
      this.g_frm_P_DiarioLinea.Selsaro_TextBox_Importe.Text = "";
      this.g_frm_P_DiarioLinea.Selsaro_TextBox_DH.Text = "";
      this.g_frm_P_DiarioLinea.Selsaro_TextBox_NumeroFacturaDocumentoTalon.Text = "";
      this.g_frm_P_DiarioLinea.Selsaro_FechaSeleccion_Fecha_NumeroFacturaDocumentoTalon.Selsaro_FechaSeleccion_Fecha = "";
      // The extract and balance panels are emptied and given their auxiliary data again, including
      // g_mdl_GEN_EjerciciosActivos_Empresa as it stands at this moment.
      this.g_frm_P_DiarioLinea.CTU_Contabilidad_Extracto_Lineas.Vaciar_Datos();
      this.g_frm_P_DiarioLinea.CTU_Contabilidad_Extracto_Lineas.Cargar_DatosAuxiliares(this.g_frm_P_DiarioLinea.P_Base_ValoresGenerales, this.g_frm_P_DiarioLinea.P_Base_FechaTrabajo, this.g_frm_P_DiarioLinea.g_lst_INTERNO_Permisos_Modelo_EXTRACTOS, this.g_mdl_GEN_EjerciciosActivos_Empresa);
      this.g_frm_P_DiarioLinea.CTU_Contabilidad_Saldo_Lineas.Vaciar_Datos();
      this.g_frm_P_DiarioLinea.CTU_Contabilidad_Saldo_Lineas.Cargar_DatosAuxiliares(this.g_frm_P_DiarioLinea.P_Base_ValoresGenerales, this.g_frm_P_DiarioLinea.P_Base_FechaTrabajo);
      // Strips the suffix that CargarDatos adds. Splitting on " [" and keeping the first piece
      // turns "Title [ 3 D] -Modificar" into "Title"; a title without " [" splits into one piece
      // and is left alone.
      string[] separator = new string[1]{ " [" };
      if (this.g_frm_P_DiarioLinea.P_Base_TituloPantalla.Split(separator, StringSplitOptions.None).Count<string>() > 1)
        this.g_frm_P_DiarioLinea.P_Base_TituloPantalla = this.g_frm_P_DiarioLinea.P_Base_TituloPantalla.Split(separator, StringSplitOptions.None)[0];
      // Refreshes the top menu's screen name, keyed by the form's Tag.
      Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(this.g_frm_P_DiarioLinea.Tag.ToString());
    }

    /// <summary>
    /// Returns true when nothing was modified or the user declines to save. Otherwise it saves
    /// without clearing or closing, waits while the save worker is still busy, and returns
    /// g_bol_GrabarDatos_TerminoCorrectamente, which is false after a refused, invalid or failed
    /// save.
    /// </summary>
    public bool ComprobarCambios()
    {
      if (this.g_frm_P_DiarioLinea.P_Base_SeModificoDatosPantalla && Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
      {
        this.GrabarDatos(false, false);
        // Pumps messages until the worker ends, so the Completed handler has set the result flag
        // before it is read.
        while (this.g_obj_TareaAsincrona_GrabarDatos != null && this.g_obj_TareaAsincrona_GrabarDatos.IsBusy)
          Application.DoEvents();
        return this.g_bol_GrabarDatos_TerminoCorrectamente;
      }
      return true;
    }

    /// <summary>
    /// Disables the form, clears it, and reloads the line named by P_Base_id on the load worker.
    /// ShowDialog blocks here until TareaAsincrona_CargarDatos_Completed closes the dialog, so the
    /// worker has to be started before the dialog is shown.
    /// </summary>
    public void RecargarDatos()
    {
      try
      {
        this.g_frm_P_DiarioLinea.Enabled = false;
        this.g_frm_PE_Esperando = new PE_Esperando();
        // If a previous load is still running, messages are pumped until it ends, because calling
        // RunWorkerAsync on a busy BackgroundWorker throws.
        if (this.g_obj_TareaAsincrona_CargarDatos != null)
        {
          while (this.g_obj_TareaAsincrona_CargarDatos.IsBusy)
            Application.DoEvents();
        }
        else
        {
          this.g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
          this.g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_CargarDatos_DoWork);
          this.g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_CargarDatos_Completed);
        }
        // The form is cleared before the worker starts, so no field of the previously shown line
        // survives into the new load.
        this.VaciarDatos(true);
        this.g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
        this.g_frm_PE_Esperando.ShowDialog();
      }
      catch (Exception ex)
      {
        this.g_frm_P_DiarioLinea.Enabled = true;
        if (this.g_frm_PE_Esperando != null)
        {
          this.g_frm_PE_Esperando.Close();
          this.g_frm_PE_Esperando = null;
        }
        // The form and the dialog are restored first, and the error is then rethrown wrapped in
        // Control_Errores for the caller.
        throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_DiarioLinea_Controladora/RecargarDatos", true);
      }
    }

    /// <summary>
    /// Runs on the worker thread. Every outcome, exceptions included, is put into e.Result by the
    /// finally block, so the Completed handler always has an INTERNO_ValorDevuelto_Modelo to cast.
    /// </summary>
    private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
    {
      INTERNO_ValorDevuelto_Modelo valorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
      valorDevuelto_Modelo.TodoCorrecto = true;
      try
      {
        if (!this.CargarDatos(this.g_frm_P_DiarioLinea.P_Base_id))
        {
          valorDevuelto_Modelo.TodoCorrecto = false;
          valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
        }
      }
      catch (ThreadAbortException ex)
      {
        Control_Errores.Errores_Log(ex.Message, ex, "P_DiarioLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
        valorDevuelto_Modelo.TodoCorrecto = false;
        valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
      }
      catch (Control_Errores ex)
      {
        valorDevuelto_Modelo.TodoCorrecto = false;
        valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log(ex.Message, ex, "P_DiarioLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
        valorDevuelto_Modelo.TodoCorrecto = false;
        valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
      }
      finally
      {
        e.Result = valorDevuelto_Modelo;
      }
    }

    /// <summary>
    /// Runs after the load worker ends. The dialog is closed and the form re-enabled before
    /// anything else, so a failure further down cannot leave the form locked.
    /// </summary>
    private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
    {
      if (this.g_frm_PE_Esperando != null)
      {
        this.g_frm_PE_Esperando.Close();
        this.g_frm_PE_Esperando = null;
      }
      this.g_frm_P_DiarioLinea.Enabled = true;
      try
      {
        INTERNO_ValorDevuelto_Modelo result = (INTERNO_ValorDevuelto_Modelo) e.Result;
        // A failed load shows its message and then leaves the screen through Salir_P_Base.
        if (!result.TodoCorrecto)
        {
          Mensajes.MostrarMensaje(result.Mensaje);
          this.g_frm_P_DiarioLinea.Salir_P_Base();
        }
        else
        {
          this.g_frm_P_DiarioLinea.CTU_Contabilidad_Extracto_Lineas.Cargar_DatosAuxiliares(this.g_frm_P_DiarioLinea.P_Base_ValoresGenerales, this.g_frm_P_DiarioLinea.P_Base_FechaTrabajo, this.g_frm_P_DiarioLinea.g_lst_INTERNO_Permisos_Modelo_EXTRACTOS, this.g_mdl_GEN_EjerciciosActivos_Empresa);
          this.g_frm_P_DiarioLinea.CTU_Contabilidad_Saldo_Lineas.Cargar_DatosAuxiliares(this.g_frm_P_DiarioLinea.P_Base_ValoresGenerales, this.g_frm_P_DiarioLinea.P_Base_FechaTrabajo);
          // Only the panel on the selected tab is reloaded with the shown account; the other panel
          // gets only its auxiliary data.
          if (this.g_frm_P_DiarioLinea.Selsaro_TabControl_Lineas.SelectedTab != null)
          {
            if (this.g_frm_P_DiarioLinea.Selsaro_TabControl_Lineas.SelectedTab.Name.Equals(this.g_frm_P_DiarioLinea.TabPage_Extracto.Name))
              this.g_frm_P_DiarioLinea.CTU_Contabilidad_Extracto_Lineas.Recargar_Datos(this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Id, this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo, this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Descripcion);
            else if (this.g_frm_P_DiarioLinea.Selsaro_TabControl_Lineas.SelectedTab.Name.Equals(this.g_frm_P_DiarioLinea.TabPage_Saldo.Name))
              this.g_frm_P_DiarioLinea.CTU_Contabilidad_Saldo_Lineas.Recargar_Datos(this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Id, this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo, this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Descripcion, this.g_mdl_GEN_EjerciciosActivos_Empresa);
          }
        }
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log(ex.Message, ex, "P_DiarioLinea_Controladora/TareaAsincrona_CargarDatos_Completed");
        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
        this.g_frm_P_DiarioLinea.Salir_P_Base();
      }
      finally
      {
        // The read-only setup runs only when g_lng_idVolcadoCabecera is -1. The permission check
        // on the journal-line option, called with argument 2, decides whether SoloLectura.Empezar
        // receives false or true.
        if (this.g_lng_idVolcadoCabecera == -1L)
        {
          if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_DIARIOLINEA, this.g_frm_P_DiarioLinea.g_lst_INTERNO_Permisos_Modelo, 2, false))
            SoloLectura.Empezar(this.g_frm_P_DiarioLinea, false);
          else
            SoloLectura.Empezar(this.g_frm_P_DiarioLinea, true);
        }
      }
    }

    /// <summary>
    /// Fills the form from the stored line with id _lng_id and returns false on any error. If no
    /// line is found, the form keeps its cleared values, but the call still succeeds and marks the
    /// screen unmodified.
    /// </summary>
    public bool CargarDatos(long _lng_id)
    {
      bool bol_TodoCorrecto = true;
      try
      {
        this.g_mdl_CTA_DiarioLinea = this.g_obj_CTA_DiarioLinea_Datos.Obtener(_lng_id);
        if (this.g_mdl_CTA_DiarioLinea != null)
        {
          // When the origin listing has filtered rows, the paginator is moved to this line's
          // position among them. If the id is absent, FirstOrDefault yields null; provided the
          // list holds no null entries, IndexOf then returns -1, and that value goes to
          // SetPaginaActual unchanged.
          if (this.g_frm_P_DiarioLinea.P_Base_PantallaOrigen != null && this.g_frm_P_DiarioLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && this.g_frm_P_DiarioLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
          {
            long lng_id_ParaPaginacion = this.g_mdl_CTA_DiarioLinea.id;
            int int_Posicion = this.g_frm_P_DiarioLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(Enumerable.FirstOrDefault<INTERNO_Listado_CamposClave_Modelo>(Enumerable.Where<INTERNO_Listado_CamposClave_Modelo>(this.g_frm_P_DiarioLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados, (n => n.ID.Equals(lng_id_ParaPaginacion)))));
            this.g_frm_P_DiarioLinea.g_obj_Funciones_Paginador.SetPaginaActual(int_Posicion);
            this.g_frm_P_DiarioLinea.Selsaro_Paginador_DiarioLinea.PaginaActual = this.g_frm_P_DiarioLinea.g_obj_Funciones_Paginador.GetPaginaActual();
          }
          // The amount is shown with two decimals in the current culture. decimal.Parse in
          // GrabarDatos_Final uses the same culture, so the text reads back as the same value.
          this.g_frm_P_DiarioLinea.Selsaro_TextBox_Importe.Text = string.Format("{0:0.00}", this.g_mdl_CTA_DiarioLinea.importe);
          this.g_frm_P_DiarioLinea.Selsaro_TextBox_DH.Text = this.g_mdl_CTA_DiarioLinea.debeHaber;
          this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Id = this.g_mdl_CTA_DiarioLinea.CTA_Mayor.id;
          this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo = this.g_mdl_CTA_DiarioLinea.CTA_Mayor.codigo;
          this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Descripcion = this.g_mdl_CTA_DiarioLinea.CTA_Mayor.descripcion;
          this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_FechaBorrado = this.g_mdl_CTA_DiarioLinea.CTA_Mayor.fechaBorrado;
          this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_IdEjercicio_Baja = this.g_mdl_CTA_DiarioLinea.CTA_Mayor.idEjercicio_Baja;
          // The concept text always comes from the line. The picker's id and code are set only
          // when the line links to a concept record; otherwise Id -1 and an empty code mark the
          // concept as free text.
          this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Descripcion = this.g_mdl_CTA_DiarioLinea.concepto;
          if (this.g_mdl_CTA_DiarioLinea.CTA_Conceptos != null)
          {
            this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Id = this.g_mdl_CTA_DiarioLinea.CTA_Conceptos.id;
            this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Codigo = this.g_mdl_CTA_DiarioLinea.CTA_Conceptos.codigo;
            this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_FechaBorrado = this.g_mdl_CTA_DiarioLinea.CTA_Conceptos.fechaBorrado;
          }
          else
          {
            this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Id = -1L;
            this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Codigo = string.Empty;
            this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_FechaBorrado = new DateTime?();
          }
          this.g_frm_P_DiarioLinea.Selsaro_TextBox_NumeroFacturaDocumentoTalon.Text = this.g_mdl_CTA_DiarioLinea.numeroFacturaDocumentoTalon;
          Selsaro_FechaSeleccion selectionFecha = this.g_frm_P_DiarioLinea.Selsaro_FechaSeleccion_Fecha_NumeroFacturaDocumentoTalon;
          DateTime? dtt_FechaFacturaDocumentoTalon = this.g_mdl_CTA_DiarioLinea.fechaFacturaDocumentoTalon;
          // A missing date shows as an empty string. Any other date is formatted dd/MM/yyyy, the
          // pattern that GrabarDatos_Final parses.
          string str;
          if (!dtt_FechaFacturaDocumentoTalon.HasValue)
          {
            str = "";
          }
          else
          {
            dtt_FechaFacturaDocumentoTalon = this.g_mdl_CTA_DiarioLinea.fechaFacturaDocumentoTalon;
            str = dtt_FechaFacturaDocumentoTalon.Value.ToString("dd/MM/yyyy");
          }
          selectionFecha.Selsaro_FechaSeleccion_Fecha = str;
          // Only the exact punteado code shows the punteado state. Null or any other value falls
          // back to not punteado, and the button's Tag is set to match what it shows.
          if (this.g_mdl_CTA_DiarioLinea.punteado != null && this.g_mdl_CTA_DiarioLinea.punteado.Equals(Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo))
          {
            this.g_frm_P_DiarioLinea.Selsaro_Button_ConBorde_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Descripcion;
            this.g_frm_P_DiarioLinea.Selsaro_Button_ConBorde_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo;
          }
          else
          {
            this.g_frm_P_DiarioLinea.Selsaro_Button_ConBorde_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Descripcion;
            this.g_frm_P_DiarioLinea.Selsaro_Button_ConBorde_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo;
          }
          // Builds a title suffix from the comma-separated property names in
          // camposMostrar_TituloMantenimiento. The names are not trimmed, so each must match a
          // CTA_DiarioLinea property exactly; an unknown name makes GetProperty return null, the
          // call throws, and the load ends as failed. For example, "linea,debeHaber" with values 3
          // and "D" gives " 3 D" and the title "Title [ 3 D] -Modificar".
          if (this.g_frm_P_DiarioLinea.g_mdl_PRV_OpcionesDetalle != null && this.g_frm_P_DiarioLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && this.g_frm_P_DiarioLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
          {
            string[] arr_str_CamposTitulo = this.g_frm_P_DiarioLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
            string str_ValoresTitulo = "";
            // Any earlier suffix is removed first, so repeated loads do not stack suffixes.
            string[] separator = new string[1]{ " [" };
            if (this.g_frm_P_DiarioLinea.P_Base_TituloPantalla.Split(separator, StringSplitOptions.None).Count<string>() > 1)
              this.g_frm_P_DiarioLinea.P_Base_TituloPantalla = this.g_frm_P_DiarioLinea.P_Base_TituloPantalla.Split(separator, StringSplitOptions.None)[0];
            foreach (string name in arr_str_CamposTitulo)
            {
              object obj_Valor = this.g_mdl_CTA_DiarioLinea.GetType().GetProperty(name).GetValue(this.g_mdl_CTA_DiarioLinea, null);
              // Null values are skipped. If every value is null, no suffix is added.
              if (obj_Valor != null)
                str_ValoresTitulo = str_ValoresTitulo + " " + obj_Valor;
            }
            if (str_ValoresTitulo != "")
            {
              this.g_frm_P_DiarioLinea.P_Base_TituloPantalla = this.g_frm_P_DiarioLinea.P_Base_TituloPantalla + " [" + str_ValoresTitulo + "] -Modificar";
            }
          }
        }
        Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(this.g_frm_P_DiarioLinea.Tag.ToString(), "");
        // The flag is cleared only after all controls are filled, so the loaded values count as
        // unmodified.
        this.g_frm_P_DiarioLinea.P_Base_SeModificoDatosPantalla = false;
      }
      catch (Control_Errores ex)
      {
        bol_TodoCorrecto = false;
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log(ex.Message, ex, "P_DiarioLinea_Controladora/CargarDatos");
        bol_TodoCorrecto = false;
      }
      return bol_TodoCorrecto;
    }

    /// <summary>
    /// Starts an asynchronous save, unless g_lng_idVolcadoCabecera is set, in which case it refuses
    /// and marks the save as failed. The two flags are stored for
    /// TareaAsincrona_GrabarDatos_Completed, a new worker is created each time, and ShowDialog
    /// blocks until that handler closes the waiting dialog.
    /// </summary>
    public void GrabarDatos(bool _bol_GrabarDatos_VaciarDatos, bool _bol_GrabarDatos_Salir)
    {
      try
      {
        if (this.g_lng_idVolcadoCabecera > -1L)
        {
          this.g_bol_GrabarDatos_TerminoCorrectamente = false;
          Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
        }
        else
        {
          this.g_bol_GrabarDatos_VaciarDatos = _bol_GrabarDatos_VaciarDatos;
          this.g_bol_GrabarDatos_Salir = _bol_GrabarDatos_Salir;
          this.g_bol_GrabarDatos_TerminoCorrectamente = true;
          this.g_frm_P_DiarioLinea.Enabled = false;
          this.g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());
          this.g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
          this.g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_GrabarDatos_DoWork);
          this.g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_GrabarDatos_Completed);
          this.g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
          this.g_frm_PE_Esperando.ShowDialog();
        }
      }
      catch (Exception ex)
      {
        // Failures during setup restore the form and report a save error. The result flag stays
        // false, so ComprobarCambios sees the failure.
        this.g_bol_GrabarDatos_TerminoCorrectamente = false;
        if (this.g_frm_PE_Esperando != null)
        {
          this.g_frm_PE_Esperando.Close();
          this.g_frm_PE_Esperando = null;
        }
        this.g_frm_P_DiarioLinea.Enabled = true;
        Control_Errores.Errores_Log(ex.Message, ex, "P_DiarioLinea_Controladora/GrabarDatos");
        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
      }
    }

    /// <summary>
    /// Validates first and writes only when validation passes. A validation failure is returned as
    /// it is, so its message and the control to focus reach the Completed handler.
    /// </summary>
    private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
    {
      INTERNO_ValorDevuelto_Modelo grabarDatosFinal = new INTERNO_ValorDevuelto_Modelo();
      grabarDatosFinal.TodoCorrecto = true;
      try
      {
        INTERNO_ValorDevuelto_Modelo valorDevuelto_Modelo = this.ValidarDatos();
        if (valorDevuelto_Modelo.TodoCorrecto)
          grabarDatosFinal = this.GrabarDatos_Final();
        else
          grabarDatosFinal = valorDevuelto_Modelo;
      }
      catch (ThreadAbortException ex)
      {
        Control_Errores.Errores_Log(ex.Message, ex, "P_DiarioLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");
        grabarDatosFinal.TodoCorrecto = false;
        grabarDatosFinal.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
      }
      catch (Control_Errores ex)
      {
        grabarDatosFinal.TodoCorrecto = false;
        grabarDatosFinal.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log(ex.Message, ex, "P_DiarioLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");
        grabarDatosFinal.TodoCorrecto = false;
        grabarDatosFinal.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
      }
      finally
      {
        e.Result = grabarDatosFinal;
      }
    }

    /// <summary>
    /// Runs after the save worker. On failure, only a non-blank message is shown, and focus moves
    /// to the control held in Objeto. On success, the origin screen receives the option and the
    /// saved id with the action kind; the form then either closes, or refreshes the grid from the
    /// store, clears itself if asked, and focuses the account code.
    /// </summary>
    private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
    {
      if (this.g_frm_PE_Esperando != null)
      {
        this.g_frm_PE_Esperando.Close();
        this.g_frm_PE_Esperando = null;
      }
      this.g_frm_P_DiarioLinea.Enabled = true;
      try
      {
        INTERNO_ValorDevuelto_Modelo result = (INTERNO_ValorDevuelto_Modelo) e.Result;
        if (!result.TodoCorrecto)
        {
          this.g_bol_GrabarDatos_TerminoCorrectamente = false;
          if (result.Mensaje.Trim().Length > 0)
          {
            Mensajes.MostrarMensaje(result.Mensaje);
            if (result.Objeto != null)
              Funciones.Poner_Foco_Objeto(this.g_frm_P_DiarioLinea, result.Objeto);
          }
        }
        else
        {
          List<object> _lst_Actualizar = new List<object>();
          _lst_Actualizar.Add(this.g_frm_P_DiarioLinea.g_mdl_PRV_OpcionesDetalle.opcion);
          _lst_Actualizar.Add(result.Id);
          this.g_frm_P_DiarioLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(_lst_Actualizar, result.TipoAccion);
          if (this.g_bol_GrabarDatos_Salir)
          {
            this.g_frm_P_DiarioLinea.Close();
          }
          else
          {
            this.Rellenar_DataGrid_Apuntes(true);
            if (this.g_bol_GrabarDatos_VaciarDatos)
              this.VaciarDatos(false);
            Funciones.Poner_Foco_Objeto(this.g_frm_P_DiarioLinea, this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
            this.g_frm_P_DiarioLinea.P_Base_SeModificoDatosPantalla = false;
          }
        }
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log("", ex, "P_DiarioLinea_Controladora/TareaAsincrona_GrabarDatos_Completed");
      }
    }

    public INTERNO_ValorDevuelto_Modelo ValidarDatos()
    {
      INTERNO_ValorDevuelto_Modelo valorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
      valorDevuelto_Modelo.TodoCorrecto = true;
      try
      {
        // Account: a blank code and description is an empty-field error. Any text whose picker did
        // not resolve to an id (Id -1) is an incorrect-selection error.
        if (valorDevuelto_Modelo.TodoCorrecto && this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo.Trim().Length == 0 && this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Descripcion.Trim().Length == 0)
        {
          valorDevuelto_Modelo.TodoCorrecto = false;
          valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Titulo);
          valorDevuelto_Modelo.Objeto = this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
        }
        if (valorDevuelto_Modelo.TodoCorrecto && (this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo.Trim().Length != 0 || this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Descripcion.Trim().Length != 0) && this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Id == -1L)
        {
          valorDevuelto_Modelo.TodoCorrecto = false;
          valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Titulo);
          valorDevuelto_Modelo.Objeto = this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
        }
        // Concept: a description is required, but a code is optional. A code that did not resolve
        // to a record (Id -1) is rejected, while a description with no code passes as free text.
        if (valorDevuelto_Modelo.TodoCorrecto && this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Descripcion.Trim().Length == 0)
        {
          valorDevuelto_Modelo.TodoCorrecto = false;
          valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Titulo);
          valorDevuelto_Modelo.Objeto = this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_PRINCIPAL_TextBox_Descripcion;
        }
        if (valorDevuelto_Modelo.TodoCorrecto && this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Codigo.Trim().Length != 0 && this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Id == -1L)
        {
          valorDevuelto_Modelo.TodoCorrecto = false;
          valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Titulo);
          valorDevuelto_Modelo.Objeto = this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
        }
        // Amount and D/H are only checked for being non-blank. A non-numeric amount passes here,
        // makes decimal.Parse in GrabarDatos_Final throw, and is then reported as a save error.
        if (valorDevuelto_Modelo.TodoCorrecto && this.g_frm_P_DiarioLinea.Selsaro_TextBox_Importe.Text.Trim().Length == 0)
        {
          valorDevuelto_Modelo.TodoCorrecto = false;
          valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(this.g_frm_P_DiarioLinea.Selsaro_Label_Importe.Text);
          valorDevuelto_Modelo.Objeto = this.g_frm_P_DiarioLinea.Selsaro_TextBox_Importe;
        }
        if (valorDevuelto_Modelo.TodoCorrecto && this.g_frm_P_DiarioLinea.Selsaro_TextBox_DH.Text.Trim().Length == 0)
        {
          valorDevuelto_Modelo.TodoCorrecto = false;
          valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(this.g_frm_P_DiarioLinea.Selsaro_Label_DH.Text);
          valorDevuelto_Modelo.Objeto = this.g_frm_P_DiarioLinea.Selsaro_TextBox_DH;
        }
        if (valorDevuelto_Modelo.TodoCorrecto)
        {
          // The date text is trimmed of spaces and slashes before it is checked. Result 2 is
          // reported as an incorrect date; result 1 and any other value let validation pass.
          switch (Funciones.Fecha_Validacion(this.g_frm_P_DiarioLinea.Selsaro_FechaSeleccion_Fecha_NumeroFacturaDocumentoTalon.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/')))
          {
            case 1:
              break;
            case 2:
              valorDevuelto_Modelo.TodoCorrecto = false;
              valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(this.g_frm_P_DiarioLinea.Selsaro_FechaSeleccion_Fecha_NumeroFacturaDocumentoTalon.Selsaro_FechaSeleccion_Descripcion);
              valorDevuelto_Modelo.Objeto = this.g_frm_P_DiarioLinea.Selsaro_FechaSeleccion_Fecha_NumeroFacturaDocumentoTalon;
              break;
          }
        }
      }
      catch (Control_Errores ex)
      {
        valorDevuelto_Modelo.TodoCorrecto = false;
        valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log(ex.Message, ex, "P_DiarioLinea_Controladora/ValidarDatos");
        valorDevuelto_Modelo.TodoCorrecto = false;
        valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
      }
      return valorDevuelto_Modelo;
    }

    /// <summary>
    /// Writes the line inside a TransactionScope that joins any ambient transaction. The header's
    /// internal update date is touched first, inside the same transaction, so it is rolled back if
    /// the line save fails.
    /// </summary>
    private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
    {
      INTERNO_ValorDevuelto_Modelo valorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
      valorDevuelto_Modelo.TodoCorrecto = true;
      valorDevuelto_Modelo.Mensaje = "";
      using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required))
      {
        try
        {
          this.g_obj_CTA_DiarioCabecera_Datos.Actualizar_FechaActualizacionInterna(this.g_lng_idDiarioCabecera);
          CTA_DiarioLinea _tbl_CTA_DiarioLinea = new CTA_DiarioLinea();
          _tbl_CTA_DiarioLinea.idDiarioCabecera = this.g_lng_idDiarioCabecera;
          // An existing line keeps its id, analytic key, volcado line and line number. A new line
          // gets id -1, no analytic key, no volcado line, and the next number: if the last line
          // number is 7, the new line becomes 8.
          if (this.g_mdl_CTA_DiarioLinea != null)
          {
            _tbl_CTA_DiarioLinea.id = this.g_mdl_CTA_DiarioLinea.id;
            _tbl_CTA_DiarioLinea.idClaveAnalitica = this.g_mdl_CTA_DiarioLinea.idClaveAnalitica;
            _tbl_CTA_DiarioLinea.idVolcadoLinea = this.g_mdl_CTA_DiarioLinea.idVolcadoLinea;
            _tbl_CTA_DiarioLinea.linea = this.g_mdl_CTA_DiarioLinea.linea;
          }
          else
          {
            _tbl_CTA_DiarioLinea.id = -1L;
            _tbl_CTA_DiarioLinea.idClaveAnalitica = new long?();
            _tbl_CTA_DiarioLinea.idVolcadoLinea = new long?();
            int int_UltimoNumeroLinea = this.g_obj_CTA_DiarioLinea_Datos.Obtener_UltimoNumeroLinea(this.g_lng_idDiarioCabecera);
            _tbl_CTA_DiarioLinea.linea = int_UltimoNumeroLinea + 1;
          }
          // Parsed in the current culture, which matches how CargarDatos and Cuadrar_Asiento
          // format the amount.
          _tbl_CTA_DiarioLinea.importe = decimal.Parse(this.g_frm_P_DiarioLinea.Selsaro_TextBox_Importe.Text.Trim());
          _tbl_CTA_DiarioLinea.debeHaber = this.g_frm_P_DiarioLinea.Selsaro_TextBox_DH.Text.Trim();
          // The saved punteo code is the button's Tag, so the line keeps whichever state the
          // button currently holds.
          _tbl_CTA_DiarioLinea.punteado = this.g_frm_P_DiarioLinea.Selsaro_Button_ConBorde_Puntear.Tag.ToString();
          _tbl_CTA_DiarioLinea.idMayor = this.g_frm_P_DiarioLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Id;
          _tbl_CTA_DiarioLinea.concepto = this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Descripcion;
          // A concept id is stored only when the picker resolved one. Otherwise it is null, and
          // the description is still saved as the concept text.
          if (this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Id != -1L)
            _tbl_CTA_DiarioLinea.idConcepto = new long?(this.g_frm_P_DiarioLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Id);
          else
            _tbl_CTA_DiarioLinea.idConcepto = new long?();
          _tbl_CTA_DiarioLinea.numeroFacturaDocumentoTalon = this.g_frm_P_DiarioLinea.Selsaro_TextBox_NumeroFacturaDocumentoTalon.Text;
          // A date that is blank after trimming spaces and slashes is stored as null. Otherwise
          // the untrimmed text must match dd/MM/yyyy exactly, or ParseExact throws and the save
          // fails.
          _tbl_CTA_DiarioLinea.fechaFacturaDocumentoTalon = this.g_frm_P_DiarioLinea.Selsaro_FechaSeleccion_Fecha_NumeroFacturaDocumentoTalon.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "" ? new DateTime?(DateTime.ParseExact(this.g_frm_P_DiarioLinea.Selsaro_FechaSeleccion_Fecha_NumeroFacturaDocumentoTalon.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture)) : new DateTime?();
          valorDevuelto_Modelo = this.g_obj_CTA_DiarioLinea_Datos.Grabar(_tbl_CTA_DiarioLinea);
          // Complete is called only on success, so disposing the scope either commits the header
          // update and the line together or rolls both back.
          if (valorDevuelto_Modelo.TodoCorrecto)
            transactionScope.Complete();
          transactionScope.Dispose();
          // The saved line is reloaded after the scope ends, so g_mdl_CTA_DiarioLinea holds the
          // stored record and a later save updates it instead of inserting it again.
          if (valorDevuelto_Modelo.TodoCorrecto)
            this.g_mdl_CTA_DiarioLinea = this.g_obj_CTA_DiarioLinea_Datos.Obtener(valorDevuelto_Modelo.Id);
        }
        catch (Control_Errores ex)
        {
          valorDevuelto_Modelo.TodoCorrecto = false;
          valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
          transactionScope.Dispose();
        }
        catch (Exception ex)
        {
          Control_Errores.Errores_Log(ex.Message, ex, "P_DiarioLinea_Controladora/GrabarDatos_Final");
          valorDevuelto_Modelo.TodoCorrecto = false;
          valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
          transactionScope.Dispose();
        }
      }
      return valorDevuelto_Modelo;
    }

    /// <summary>
    /// Writes the button's Tag as the punteo code of the loaded line, refreshes the internal update
    /// dates of the line and the header, and recomputes the header's punteo from its lines, all in
    /// one transaction. A line must be loaded: with g_mdl_CTA_DiarioLinea null the id access
    /// throws, the error is logged and nothing is written. Errors show no message.
    /// </summary>
    public void Punteado()
    {
      using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required))
      {
        try
        {
          this.g_obj_CTA_DiarioLinea_Datos.Actualizar_Punteo(this.g_mdl_CTA_DiarioLinea.id, this.g_frm_P_DiarioLinea.Selsaro_Button_ConBorde_Puntear.Tag.ToString());
          this.g_obj_CTA_DiarioLinea_Datos.Actualizar_FechaActualizacionInterna(this.g_mdl_CTA_DiarioLinea.id);
          this.g_obj_CTA_DiarioCabecera_Datos.Actualizar_Punteo_SegunLineas(this.g_lng_idDiarioCabecera);
          this.g_obj_CTA_DiarioCabecera_Datos.Actualizar_FechaActualizacionInterna(this.g_lng_idDiarioCabecera);
          transactionScope.Complete();
          transactionScope.Dispose();
          // The origin screen is told of the change only after the commit, and always as a
          // modification.
          List<object> _lst_Actualizar = new List<object>();
          _lst_Actualizar.Add(this.g_frm_P_DiarioLinea.g_mdl_PRV_OpcionesDetalle.opcion);
          _lst_Actualizar.Add(this.g_mdl_CTA_DiarioLinea.id);
          this.g_frm_P_DiarioLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(_lst_Actualizar, Enumerados.G_ENUM_TIPOACCION.Modificar);
        }
        catch (Control_Errores ex)
        {
          transactionScope.Dispose();
        }
        catch (Exception ex)
        {
          transactionScope.Dispose();
          Control_Errores.Errores_Log("", ex, "P_DiarioLinea_Controladora/Punteado");
        }
      }
    }

    /// <summary>
    /// Fills amount and D/H with the value that balances the entry, then saves and closes if
    /// permitted. The stored totals are reduced by the loaded line's own amount, so that line is
    /// replaced rather than counted twice. Example: debit 500, credit 300 and a loaded line of D 50
    /// give debit 450 and a difference of 150, shown as 150.00 H; debit 100 and credit 250 give
    /// -150, shown as 150.00 D.
    /// </summary>
    public void Cuadrar_Asiento()
    {
      try
      {
        if (this.g_lng_idVolcadoCabecera > -1L)
        {
          Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
        }
        else
        {
          INTERNO_CuadrarAsiento_Modelo cuadrarAsiento_Modelo = this.g_obj_CTA_DiarioLinea_Datos.Cuadrar_Asiento(this.g_lng_idDiarioCabecera);
          // A null result leaves the form unchanged.
          if (cuadrarAsiento_Modelo != null)
          {
            if (this.g_mdl_CTA_DiarioLinea != null)
            {
              // Any value other than "D" is treated as the credit side.
              if (this.g_mdl_CTA_DiarioLinea.debeHaber == "D")
              {
                decimal? totalDebe1 = cuadrarAsiento_Modelo.Total_Debe;
                if (totalDebe1.HasValue)
                {
                  INTERNO_CuadrarAsiento_Modelo cuadrarAsiento_Modelo1 = cuadrarAsiento_Modelo;
                  totalDebe1 = cuadrarAsiento_Modelo1.Total_Debe;
                  decimal importe = this.g_mdl_CTA_DiarioLinea.importe;
                  cuadrarAsiento_Modelo1.Total_Debe = totalDebe1.HasValue ? new decimal?(totalDebe1.GetValueOrDefault() - importe) : new decimal?();
                }
              }
              else
              {
                decimal? totalHaber1 = cuadrarAsiento_Modelo.Total_Haber;
                if (totalHaber1.HasValue)
                {
                  INTERNO_CuadrarAsiento_Modelo cuadrarAsiento_Modelo1 = cuadrarAsiento_Modelo;
                  totalHaber1 = cuadrarAsiento_Modelo1.Total_Haber;
                  decimal importe = this.g_mdl_CTA_DiarioLinea.importe;
                  cuadrarAsiento_Modelo1.Total_Haber = totalHaber1.HasValue ? new decimal?(totalHaber1.GetValueOrDefault() - importe) : new decimal?();
                }
              }
            }
            // Missing totals count as zero. A zero difference yields 0.00 with H.
            decimal? totalDebe2 = cuadrarAsiento_Modelo.Total_Debe;
            decimal dec_TotalDebe = totalDebe2.HasValue ? totalDebe2.Value : Decimal.Zero;
            decimal? totalHaber2 = cuadrarAsiento_Modelo.Total_Haber;
            decimal dec_TotalHaber = totalHaber2.HasValue ? totalHaber2.Value : Decimal.Zero;
            decimal dec_Diferencia = dec_TotalDebe - dec_TotalHaber;
            if (dec_Diferencia >= Decimal.Zero)
            {
              this.g_frm_P_DiarioLinea.Selsaro_TextBox_Importe.Text = string.Format("{0:0.00}", dec_Diferencia);
              this.g_frm_P_DiarioLinea.Selsaro_TextBox_DH.Text = "H";
            }
            else
            {
              this.g_frm_P_DiarioLinea.Selsaro_TextBox_Importe.Text = string.Format("{0:0.00}", dec_Diferencia * -1M);
              this.g_frm_P_DiarioLinea.Selsaro_TextBox_DH.Text = "D";
            }
            // The save needs permission argument 1 when P_Base_TipoAperturaPantalla is 0, and
            // argument 2 otherwise. Without that permission, the balancing values stay in the form
            // unsaved; with it, a successful save closes the form.
            if (this.g_frm_P_DiarioLinea.P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(this.g_frm_P_DiarioLinea.g_mdl_PRV_OpcionesDetalle.opcion, this.g_frm_P_DiarioLinea.g_lst_INTERNO_Permisos_Modelo, 1, true) || this.g_frm_P_DiarioLinea.P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(this.g_frm_P_DiarioLinea.g_mdl_PRV_OpcionesDetalle.opcion, this.g_frm_P_DiarioLinea.g_lst_INTERNO_Permisos_Modelo, 2, true))
              this.GrabarDatos(false, true);
          }
        }
      }
      catch (Control_Errores ex)
      {
        Mensajes.MostrarMensaje(Mensajes.G_STR_PDIARIO_MENSAJES_ERROR_CUADRARASIENTO());
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log("", ex, "P_DiarioLinea_Controladora/Cuadrar_Asiento");
        Mensajes.MostrarMensaje(Mensajes.G_STR_PDIARIO_MENSAJES_ERROR_CUADRARASIENTO());
      }
    }

    /// <summary>
    /// Restarts the grid fill. A running fill is told to cancel, messages are pumped until it
    /// stops, and the flag is reset; the worker itself is created only once, with progress
    /// reporting and cancellation enabled. The grid and counters are cleared before the start, and
    /// the argument tells DoWork whether to reload the listing from the store.
    /// </summary>
    public void Rellenar_DataGrid_Apuntes(bool _bol_RecargarDesdeBD)
    {
      try
      {
        if (this.g_TareaAsincrona_Rellenar_DataGrid_APUNTES != null)
        {
          this.g_bol_Rellenar_DataGrid_APUNTES_CANCELAR = true;
          while (this.g_TareaAsincrona_Rellenar_DataGrid_APUNTES.IsBusy)
            Application.DoEvents();
          this.g_bol_Rellenar_DataGrid_APUNTES_CANCELAR = false;
        }
        else
        {
          this.g_TareaAsincrona_Rellenar_DataGrid_APUNTES = new BackgroundWorker();
          this.g_TareaAsincrona_Rellenar_DataGrid_APUNTES.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Rellenar_DataGrid_APUNTES_DoWork);
          this.g_TareaAsincrona_Rellenar_DataGrid_APUNTES.ProgressChanged += new ProgressChangedEventHandler(this.TareaAsincrona_Rellenar_DataGrid_APUNTES_ProgressChanged);
          this.g_TareaAsincrona_Rellenar_DataGrid_APUNTES.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Rellenar_DataGrid_APUNTES_Completed);
          this.g_TareaAsincrona_Rellenar_DataGrid_APUNTES.WorkerReportsProgress = true;
          this.g_TareaAsincrona_Rellenar_DataGrid_APUNTES.WorkerSupportsCancellation = true;
        }
        this.g_frm_P_DiarioLinea.Selsaro_DataGridView_Apuntes.Rows.Clear();
        this.g_int_TotalRegistrosInsertados_Apuntes = 0;
        this.g_int_TotalRegistros_Apuntes = 0;
        this.g_frm_P_DiarioLinea.Selsaro_BarraProgreso_Apuntes.Selsaro_BarraProgreso_Total = this.g_int_TotalRegistros_Apuntes;
        this.g_frm_P_DiarioLinea.Selsaro_BarraProgreso_Apuntes.Selsaro_BarraProgreso_Actualizar = this.g_int_TotalRegistrosInsertados_Apuntes;
        this.g_TareaAsincrona_Rellenar_DataGrid_APUNTES.RunWorkerAsync(_bol_RecargarDesdeBD);
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log("", ex, "P_DiarioLinea_Controladora/Rellenar_DataGrid_Apuntes");
      }
    }

    /// <summary>
    /// Builds rows on the worker thread and passes each one through ReportProgress to the UI
    /// thread, where it is added to the grid. Sorting uses the property named by the order combo's
    /// Identificador, or the listing's default column when none is chosen. A Tag of "1" on the
    /// order button means descending. Any exception simply cancels the fill.
    /// </summary>
    private void TareaAsincrona_Rellenar_DataGrid_APUNTES_DoWork(object sender, DoWorkEventArgs e)
    {
      try
      {
        if ((bool) e.Argument)
          this.g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = this.g_obj_CTA_DiarioLinea_Datos.Obtener_Registros_Para_Listado_Por_IdDiarioCabecera(this.g_lng_idDiarioCabecera);
        // If nothing is cached yet and no reload was asked for, the grid stays empty.
        if (this.g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo != null)
        {
          List<INTERNO_CTA_DiarioLinea_Listado_Modelo> lst = this.Filtrar_Apuntes();
          if (lst != null && lst.Count > 0)
          {
            string str_Campo = this.g_obj_ABS_Listado_APUNTES.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
            if (this.g_frm_P_DiarioLinea.Selsaro_ComboBox_Apuntes_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo) this.g_frm_P_DiarioLinea.Selsaro_ComboBox_Apuntes_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
              str_Campo = ((INTERNO_ComboBox_Modelo) this.g_frm_P_DiarioLinea.Selsaro_ComboBox_Apuntes_OrdenListado.SelectedItem).Identificador;
            if (this.g_frm_P_DiarioLinea.Selsaro_Button_Apuntes_OrdenListado.Tag.ToString().Equals("1"))
              lst = Enumerable.ToList<INTERNO_CTA_DiarioLinea_Listado_Modelo>(Enumerable.OrderByDescending<INTERNO_CTA_DiarioLinea_Listado_Modelo, object>(lst, (m => m.GetType().GetProperty(str_Campo).GetValue(m, null))));
            else
              lst = Enumerable.ToList<INTERNO_CTA_DiarioLinea_Listado_Modelo>(Enumerable.OrderBy<INTERNO_CTA_DiarioLinea_Listado_Modelo, object>(lst, (m => m.GetType().GetProperty(str_Campo).GetValue(m, null))));
            this.g_int_TotalRegistros_Apuntes = lst.Count;
            foreach (INTERNO_CTA_DiarioLinea_Listado_Modelo registro in lst)
            {
              if (this.g_bol_Rellenar_DataGrid_APUNTES_CANCELAR)
              {
                e.Cancel = true;
                break;
              }
              // The counter is raised before the row is reported, so the progress handler sees a
              // count that includes that row.
              ++this.g_int_TotalRegistrosInsertados_Apuntes;
              ((BackgroundWorker) sender).ReportProgress(2, this.Transformar_Modelo_A_Row_Apunte(registro, null));
              Thread.Sleep(1);
            }
          }
        }
      }
      catch (ThreadAbortException ex)
      {
        e.Cancel = true;
      }
      catch (Control_Errores ex)
      {
        e.Cancel = true;
      }
      catch (Exception ex)
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Runs on the UI thread. It returns if the form has been disposed and swallows any error, so a
    /// closing form cannot break a running fill.
    /// </summary>
    private void TareaAsincrona_Rellenar_DataGrid_APUNTES_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      try
      {
        if (this.g_frm_P_DiarioLinea.IsDisposed)
          return;
        this.g_frm_P_DiarioLinea.Selsaro_DataGridView_Apuntes.Rows.Add((DataGridViewRow) e.UserState);
        this.g_frm_P_DiarioLinea.Selsaro_BarraProgreso_Apuntes.Selsaro_BarraProgreso_Total = this.g_int_TotalRegistros_Apuntes;
        this.g_frm_P_DiarioLinea.Selsaro_BarraProgreso_Apuntes.Selsaro_BarraProgreso_Actualizar = this.g_int_TotalRegistrosInsertados_Apuntes;
      }
      catch (Exception ex)
      {
      }
    }

    private void TareaAsincrona_Rellenar_DataGrid_APUNTES_Completed(object sender, RunWorkerCompletedEventArgs e)
    {
    }

    /// <summary>
    /// Fills one grid row from a listing model by reflection, creating a row from the grid's
    /// template when none is passed in. Cells are filled by position in the order of
    /// LISTADO_COLUMNAS, so that order must match the grid's columns. Null dates and numbers leave
    /// the cell empty, and booleans become "X" or an empty string.
    /// </summary>
    public DataGridViewRow Transformar_Modelo_A_Row_Apunte(INTERNO_CTA_DiarioLinea_Listado_Modelo _mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
    {
      DataGridViewRow dataGridViewRow = _obj_DataGridViewRow;
      if (dataGridViewRow == null)
      {
        dataGridViewRow = (DataGridViewRow) this.g_frm_P_DiarioLinea.Selsaro_DataGridView_Apuntes.RowTemplate.Clone();
        dataGridViewRow.CreateCells(this.g_frm_P_DiarioLinea.Selsaro_DataGridView_Apuntes);
      }
      int index = 0;
      foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo listadoColumnasDatosModelo in Enumerable.ToList<INTERNO_ABS_Listado_ColumnasDatos_Modelo>(this.g_obj_ABS_Listado_APUNTES.LISTADO_COLUMNAS().Values))
      {
        // If the form is disposed partway through a row, the loop stops and the partly filled row
        // is returned.
        if (this.g_frm_P_DiarioLinea.IsDisposed)
          break;
        if (listadoColumnasDatosModelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
        {
          DateTime? valor = (DateTime?) _mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(listadoColumnasDatosModelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
          if (valor.HasValue)
            dataGridViewRow.Cells[index].Value = valor.Value;
        }
        else if (listadoColumnasDatosModelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Bool))
        {
          bool? valor = (bool?) _mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(listadoColumnasDatosModelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
          dataGridViewRow.Cells[index].Value = valor.HasValue && valor.Value ? "X" : "";
        }
        else if (listadoColumnasDatosModelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
        {
          decimal? valor = (decimal?) _mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(listadoColumnasDatosModelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
          if (valor.HasValue)
            dataGridViewRow.Cells[index].Value = valor;
        }
        else if (listadoColumnasDatosModelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero))
        {
          long? valor = (long?) _mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(listadoColumnasDatosModelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
          if (valor.HasValue)
            dataGridViewRow.Cells[index].Value = valor;
        }
        else if (listadoColumnasDatosModelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero_Pequeño))
        {
          int? valor = (int?) _mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(listadoColumnasDatosModelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
          if (valor.HasValue)
            dataGridViewRow.Cells[index].Value = valor;
        }
        else if (listadoColumnasDatosModelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.EntradoSeleccion))
        {
          // Values of this type are held as text and parsed to long. A null or non-numeric string
          // throws, and inside DoWork that cancels the fill.
          long? valor = new long?(long.Parse((string) _mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(listadoColumnasDatosModelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null)));
          if (valor.HasValue)
            dataGridViewRow.Cells[index].Value = valor;
        }
        else
          dataGridViewRow.Cells[index].Value = _mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.GetType().GetProperty(listadoColumnasDatosModelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null);
        ++index;
      }
      return dataGridViewRow;
    }

    /// <summary>
    /// Without filters, it returns the cached list itself rather than a copy. Otherwise it builds a
    /// new list using a predicate expression made from the filter dictionary. The cached list must
    /// not be null when filters exist; DoWork checks this before calling.
    /// </summary>
    public List<INTERNO_CTA_DiarioLinea_Listado_Modelo> Filtrar_Apuntes()
    {
      if (this.g_dct_ListadoFiltros_APUNTES == null || this.g_dct_ListadoFiltros_APUNTES.Count <= 0)
        return this.g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo;
      return Enumerable.ToList<INTERNO_CTA_DiarioLinea_Listado_Modelo>(Queryable.Where<INTERNO_CTA_DiarioLinea_Listado_Modelo>(Queryable.AsQueryable<INTERNO_CTA_DiarioLinea_Listado_Modelo>(this.g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo), Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_DiarioLinea_Listado_Modelo>(this.g_dct_ListadoFiltros_APUNTES, this.g_obj_ABS_Listado_APUNTES)));
    }

    /// <summary>
    /// Deletes the loaded line after the user confirms, unless g_lng_idVolcadoCabecera is set. As
    /// with saving, a new worker runs while the waiting dialog blocks until the Completed handler
    /// closes it.
    /// </summary>
    public void BorrarDatos()
    {
      try
      {
        if (this.g_lng_idVolcadoCabecera > -1L)
        {
          Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
        }
        else
        {
          if (!Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
            return;
          this.g_frm_P_DiarioLinea.Enabled = false;
          this.g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());
          this.g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
          this.g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_BorrarDatos_DoWork);
          this.g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_BorrarDatos_Completed);
          this.g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
          this.g_frm_PE_Esperando.ShowDialog();
        }
      }
      catch (Exception ex)
      {
        if (this.g_frm_PE_Esperando != null)
        {
          this.g_frm_PE_Esperando.Close();
          this.g_frm_PE_Esperando = null;
        }
        this.g_frm_P_DiarioLinea.Enabled = true;
        Control_Errores.Errores_Log(ex.Message, ex, "P_DiarioLinea_Controladora/BorrarDatos");
        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
      }
    }

    /// <summary>
    /// Follows the same result pattern as the load and save workers: every outcome ends up in
    /// e.Result.
    /// </summary>
    private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
    {
      INTERNO_ValorDevuelto_Modelo valorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
      valorDevuelto_Modelo.TodoCorrecto = true;
      try
      {
        valorDevuelto_Modelo = this.BorrarDatos_Final();
      }
      catch (ThreadAbortException ex)
      {
        Control_Errores.Errores_Log("", ex, "P_DiarioLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
        valorDevuelto_Modelo.TodoCorrecto = false;
        valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
      }
      catch (Control_Errores ex)
      {
        valorDevuelto_Modelo.TodoCorrecto = false;
        valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log("", ex, "P_DiarioLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
        valorDevuelto_Modelo.TodoCorrecto = false;
        valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
      }
      finally
      {
        e.Result = valorDevuelto_Modelo;
      }
    }

    /// <summary>
    /// On failure, only a non-blank message is shown and the screen stays open. On success, the
    /// origin screen is told the deleted id and action kind, the modified flag is cleared, and the
    /// screen exits through Salir_P_Base.
    /// </summary>
    private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
    {
      if (this.g_frm_PE_Esperando != null)
      {
        this.g_frm_PE_Esperando.Close();
        this.g_frm_PE_Esperando = null;
      }
      this.g_frm_P_DiarioLinea.Enabled = true;
      try
      {
        INTERNO_ValorDevuelto_Modelo result = (INTERNO_ValorDevuelto_Modelo) e.Result;
        if (!result.TodoCorrecto)
        {
          if (result.Mensaje.Trim().Length <= 0)
            return;
          Mensajes.MostrarMensaje(result.Mensaje);
        }
        else
        {
          List<object> _lst_Actualizar = new List<object>();
          _lst_Actualizar.Add(this.g_frm_P_DiarioLinea.g_mdl_PRV_OpcionesDetalle.opcion);
          _lst_Actualizar.Add(result.Id);
          this.g_frm_P_DiarioLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(_lst_Actualizar, result.TipoAccion);
          this.g_frm_P_DiarioLinea.P_Base_SeModificoDatosPantalla = false;
          this.g_frm_P_DiarioLinea.Salir_P_Base();
        }
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log("", ex, "P_DiarioLinea_Controladora/TareaAsincrona_BorrarDatos_Completed");
      }
    }

    /// <summary>
    /// Touches the header's internal update date and then deletes the loaded line, passing -1 when
    /// no line is loaded. Unlike the save, these two calls are not wrapped in a TransactionScope
    /// here.
    /// </summary>
    private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
    {
      INTERNO_ValorDevuelto_Modelo valorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
      try
      {
        this.g_obj_CTA_DiarioCabecera_Datos.Actualizar_FechaActualizacionInterna(this.g_lng_idDiarioCabecera);
        valorDevuelto_Modelo = this.g_obj_CTA_DiarioLinea_Datos.Borrar(this.g_mdl_CTA_DiarioLinea != null ? this.g_mdl_CTA_DiarioLinea.id : -1L);
      }
      catch (Control_Errores ex)
      {
        valorDevuelto_Modelo.TodoCorrecto = false;
        valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
      }
      catch (Exception ex)
      {
        Control_Errores.Errores_Log(ex.Message, ex, "P_DiarioLinea_Controladora/BorrarDatos_Final");
        valorDevuelto_Modelo.TodoCorrecto = false;
        valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
      }
      return valorDevuelto_Modelo;
    }
  }
}
