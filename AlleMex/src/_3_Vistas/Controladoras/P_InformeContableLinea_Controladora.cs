// P_Base_TipoAperturaPantalla is an int (0 = new record, 1 = existing record): the names this file used for those values exist nowhere.
using System;
using System.Collections.Generic;
using System.Linq;
using AlleMex._1_Datos;
using System.Windows.Forms;
using AlleMex._0_Modelos;
using Selsaro_Aplicacion.General;
using System.ComponentModel;
using BrireRio;
using AlleMex.General;
using System.Transactions;
using Selsaro_Formularios;
using AlleMex._3_Vistas.Listados;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Drives a WinForms screen that edits one accounting-report line under a given header and
    /// shows two child grids, desglose and acumulado, for that line. Loading, saving and deleting
    /// each run on a BackgroundWorker while a modal PE_Esperando dialog blocks the form. That
    /// dialog is kept in one shared field, and the worker's Completed handler closes it on the UI
    /// thread. A successful load goes on to fetch both child lists and stream their rows into the
    /// grids through progress reports. Flags guard re-entry and cancel a running fill, and
    /// child-list deletions are merged back incrementally by last update time.
    /// </summary>
    public class P_InformeContableLinea_Controladora
    {
        #region VARIABLES

        /// <summary>
        /// Single wait dialog shared by every operation here. Whichever method starts a worker
        /// assigns it and shows it modally, and that worker's Completed handler closes it and sets
        /// the field back to null.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Created once by RecargarDatos and reused on later reloads; the save and delete workers
        /// below are instead replaced by a new instance on every call.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        /// <summary>
        /// Form whose controls this class reads and writes; the constructor stores it before
        /// anything else runs, and every handler relies on it being set.
        /// </summary>
        private P_InformeContableLinea g_frm_P_InformeContableLinea = null;

        private CTA_InformesContablesLinea_Datos g_obj_CTA_InformesContablesLinea_Datos = new CTA_InformesContablesLinea_Datos();
        private CTA_InformesContablesLineaDesglose_Datos g_obj_CTA_InformesContablesLineaDesglose_Datos = new CTA_InformesContablesLineaDesglose_Datos();
        private CTA_InformesContablesLineaAcumulados_Datos g_obj_CTA_InformesContablesLineaAcumulados_Datos = new CTA_InformesContablesLineaAcumulados_Datos();
       
        /// <summary>
        /// Header the edited line belongs to. Its id is written into each saved line and scopes the
        /// last-line-number lookup and the renumbering in GrabarDatos_Final.
        /// </summary>
        public CTA_InformesContablesCabecera g_mdl_CTA_InformesContablesCabecera = null;
        /// <summary>
        /// Line currently shown, or null after VaciarDatos or when the requested id was not found.
        /// Null makes GrabarDatos_Final save with id -1, and makes the child-list loads throw and
        /// cancel, because they read its id.
        /// </summary>
        public CTA_InformesContablesLinea g_mdl_CTA_InformesContablesLinea = null;

        /// <summary>
        /// Option lists bound to the two combo boxes; CargarDatos looks items up here by
        /// Identificador to select the stored values.
        /// </summary>
        private List<INTERNO_ComboBox_Modelo> g_lst_Especiales_INTERNO_ComboBox_Modelo = null;
        private List<INTERNO_ComboBox_Modelo> g_lst_NivelTitulo_INTERNO_ComboBox_Modelo = null;

        /// <summary>
        /// Becomes true only after the constructor has filled the combo boxes.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        /// <summary>
        /// True from VaciarDatos until a load or save succeeds; while it is true,
        /// ComprobarCambios_AfectaLineas saves without asking.
        /// </summary>
        public bool g_bol_ModificacionDatosAfectaLineas = true;
        /// <summary>
        /// False while the RecargarDatos load is running. The load's Completed handler sets it back
        /// to true in its finally block, after the child-list loads it starts, and the catch in
        /// RecargarDatos resets it when starting fails.
        /// </summary>
        public bool g_bol_TareaAsincrona_CargarDatos_Termino = true;
        /// <summary>
        /// Outcome of the last GrabarDatos call: reset to true at its start, set false on any
        /// failure, and read by both ComprobarCambios methods once the save is over.
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        /// <summary>
        /// Copies of the GrabarDatos arguments, so the save's Completed handler, which does not
        /// receive them, can decide whether to clear the screen or close it.
        /// </summary>
        public bool g_bol_GrabarDatos_VaciarDatos = false;
        public bool g_bol_GrabarDatos_Salir = false;

        #region DESGLOSE

        /// <summary>
        /// The load worker fetches the desglose list from the database and the fill worker turns
        /// that list into grid rows; both are created on first use and then reused.
        /// </summary>
        private BackgroundWorker g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE;
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE;
        public List<string> g_lst_ColumnasAMostrar_DESGLOSE = new List<string>();
        /// <summary>
        /// Column definitions for the desglose grid; their enumeration order decides which cell
        /// each model property goes into.
        /// </summary>
        public ABS_Listado_CTA_InformesContablesLineaDesglose g_obj_ABS_Listado_DESGLOSE = new ABS_Listado_CTA_InformesContablesLineaDesglose();
        /// <summary>
        /// Filters applied by Filtrar_DESGLOSE; when the dictionary is empty the whole list is
        /// shown.
        /// </summary>
        public Dictionary<string, object> g_dct_ListadoFiltros_DESGLOSE = new Dictionary<string, object>();

        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_DESGLOSE;

        /// <summary>
        /// In-memory desglose records for the current line, replaced on each database load and
        /// patched by Actualizar_UltimosRegistrosModificados_Listado_Desglose.
        /// </summary>
        public List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo = null;
        /// <summary>
        /// Re-entry guards, true while the matching public method is cancelling, waiting or
        /// starting its worker, so a call dispatched through Application.DoEvents during that wait
        /// is ignored.
        /// </summary>
        private bool g_bol_Cargar_Listado_Desde_BD_DESGLOSE_ENESPERA = false;
        /// <summary>
        /// Checked by the fill worker before each row. Setting it makes the worker stop and cancel,
        /// and the waiting method clears it again once the worker is idle.
        /// </summary>
        private bool g_bol_Rellenar_DataGrid_DESGLOSE_CANCELAR = false;
        private bool g_bol_Rellenar_DataGrid_DESGLOSE_ENESPERA = false;
        /// <summary>
        /// Rows added so far and rows expected in the current fill; both feed the progress bar and
        /// move by one when the incremental refresh adds or removes a row.
        /// </summary>
        private int g_int_TotalRegistrosInsertados_Desglose = 0;
        private int g_int_TotalRegistros_Desglose = 0;

        #endregion

        #region ACUMULADO

        /// <summary>
        /// Same roles as the desglose load and fill workers, for the acumulado grid.
        /// </summary>
        private BackgroundWorker g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO;
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO;
        public List<string> g_lst_ColumnasAMostrar_ACUMULADO = new List<string>();
        public ABS_Listado_CTA_InformesContablesLineaAcumulados g_obj_ABS_Listado_ACUMULADO = new ABS_Listado_CTA_InformesContablesLineaAcumulados();
        public Dictionary<string, object> g_dct_ListadoFiltros_ACUMULADO = new Dictionary<string, object>();

        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_ACUMULADO;

        /// <summary>
        /// In-memory acumulado records for the current line; they are loaded, filtered and patched
        /// like the desglose list, using the acumulado data object and column definitions.
        /// </summary>
        public List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo = null;
        /// <summary>
        /// Re-entry and cancel flags for the acumulado load and fill, used the same way as their
        /// desglose counterparts.
        /// </summary>
        private bool g_bol_Cargar_Listado_Desde_BD_ACUMULADO_ENESPERA = false;
        private bool g_bol_Rellenar_DataGrid_ACUMULADO_CANCELAR = false;
        private bool g_bol_Rellenar_DataGrid_ACUMULADO_ENESPERA = false;
        /// <summary>
        /// Row counters shown on the acumulado progress bar, reset on every fill and on
        /// VaciarDatos.
        /// </summary>
        private int g_int_TotalRegistrosInsertados_Acumulado = 0;
        private int g_int_TotalRegistros_Acumulado = 0;

        #endregion

        #endregion

        #region CONTRUCTORA

        /// <summary>
        /// Stores the form and header first, because Cargar_DatosIniciales binds the form's combo
        /// boxes. The line itself is not loaded here.
        /// </summary>
        public P_InformeContableLinea_Controladora(P_InformeContableLinea _frm_P_InformeContableLinea, CTA_InformesContablesCabecera _mdl_CTA_InformesContablesCabecera)
        {
            g_frm_P_InformeContableLinea = _frm_P_InformeContableLinea;

            g_mdl_CTA_InformesContablesCabecera = _mdl_CTA_InformesContablesCabecera;

            Cargar_DatosIniciales();

            g_bol_Termino_CargaDatos_Inicial = true;
        }

        #endregion

        #region CARGAR DATOS INICIALES

        /// <summary>
        /// Cargar los datos iniciales de la pantalla, cuando apenas empieza la pantalla
        /// </summary>
        public void Cargar_DatosIniciales()
        {
            // Items.Clear runs before DataSource is set, and SelectedIndex 0 picks the first
            // option, which needs the static list to hold at least one entry.
            g_lst_NivelTitulo_INTERNO_ComboBox_Modelo = ListadosEstaticos.Devolver_InformesContables_NivelTitulo();
            g_frm_P_InformeContableLinea.Selsaro_ComboBox_NivelTitulo.Items.Clear();
            g_frm_P_InformeContableLinea.Selsaro_ComboBox_NivelTitulo.DataSource = g_lst_NivelTitulo_INTERNO_ComboBox_Modelo;
            g_frm_P_InformeContableLinea.Selsaro_ComboBox_NivelTitulo.SelectedIndex = 0;

            // Same binding for the special-line combo. Its first entry becomes the default, and
            // VaciarDatos resets to it.
            g_lst_Especiales_INTERNO_ComboBox_Modelo = ListadosEstaticos.Devolver_InformesContables_LineaEspecial();
            g_frm_P_InformeContableLinea.Selsaro_ComboBox_Especial.Items.Clear();
            g_frm_P_InformeContableLinea.Selsaro_ComboBox_Especial.DataSource = g_lst_Especiales_INTERNO_ComboBox_Modelo;
            g_frm_P_InformeContableLinea.Selsaro_ComboBox_Especial.SelectedIndex = 0;
        }

        #endregion

        #region VACIAR DATOS

        /// <summary>
        /// Inicializa/Vacia los datos que contiene la pantalla (Objetos y Atributos)
        /// </summary>
        public void VaciarDatos()
        {
            // Dropping the model makes the next save go out with id -1. It also lets
            // GrabarDatos_Final assign the next line number when the line box is left empty.
            g_mdl_CTA_InformesContablesLinea = null;

            // A cleared screen counts as not yet saved, so ComprobarCambios_AfectaLineas will save
            // before letting the caller continue.
            g_bol_ModificacionDatosAfectaLineas = true;

            g_frm_P_InformeContableLinea.Selsaro_TextBox_Descripcion.Text = "";
            g_frm_P_InformeContableLinea.Selsaro_TextBox_Linea.Text = "";
            g_frm_P_InformeContableLinea.Selsaro_TextBox_Espacios.Text = "";
            g_frm_P_InformeContableLinea.Selsaro_TextBox_ControlSigno.Text = "";
            g_frm_P_InformeContableLinea.Selsaro_ComboBox_Especial.SelectedIndex = 0;

            #region LISTADO DESGLOSE

            // A fresh empty list rather than null: the incremental refresh can add to it directly,
            // and the fill worker finds nothing to show.
            g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo = new List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo>();
            g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose.Rows.Clear();
            g_int_TotalRegistrosInsertados_Desglose = 0;
            g_int_TotalRegistros_Desglose = 0;
            // The progress bar is reset to 0 of 0 to match the cleared grid.
            g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Desglose;
            g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Desglose;

            #endregion

            #region LISTADO ACUMULADO

            g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo = new List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo>();
            g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado.Rows.Clear();
            g_int_TotalRegistrosInsertados_Acumulado = 0;
            g_int_TotalRegistros_Acumulado = 0;
            g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Acumulado;
            g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Acumulado;

            #endregion

            // Strips any bracketed suffix from the title, e.g. 'Línea [Ventas]' becomes 'Línea'. A
            // title without ' [' splits into a single part and is left unchanged.
            if (g_frm_P_InformeContableLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                g_frm_P_InformeContableLinea.P_Base_TituloPantalla = g_frm_P_InformeContableLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
            }

            // Pushes the form's Tag text to the top menu as the screen name, so the Tag must
            // already be set when this runs.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_InformeContableLinea.Tag.ToString());
        }

        #endregion

        #region COMPROBAR CAMBIOS

        /// <summary>
        /// Returns true when it is fine to continue. An unmodified screen, or a user who declines
        /// to save, gives true without saving; agreeing to save returns whether that save
        /// succeeded.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_InformeContableLinea.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // Neither clears nor closes the screen after saving; the caller decides what
                    // happens next.
                    GrabarDatos(false, false);

                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();

                    // By this point the save's Completed handler has closed the wait dialog and
                    // set this flag.
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }

            return true;
        }

        /// <summary>
        /// Unlike ComprobarCambios it asks nothing. While the line is flagged as unsaved it saves
        /// at once and reports the result; otherwise it returns true.
        /// </summary>
        public bool ComprobarCambios_AfectaLineas()
        {
            if (g_bol_ModificacionDatosAfectaLineas)
            {

                GrabarDatos(false, false);

                while (g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();

                return g_bol_GrabarDatos_TerminoCorrectamente;
            }
            else
                return true;
        }

        #endregion

        #region METODOS CARGAR DATOS

        /// <summary>
        /// Reloads the record named by the form's P_Base_id. The form is disabled and a modal wait
        /// dialog shown while the worker loads. The Completed handler re-enables the form, closes
        /// the dialog and then loads both child lists.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                g_frm_P_InformeContableLinea.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando();

                // An existing load worker is reused once idle. The loop must pump messages because
                // IsBusy only clears when the worker's completion is dispatched on this UI thread,
                // so a plain spin would never end.
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy) Application.DoEvents();
                }
                else
                {
                    // Handlers are attached only when the worker is created, so repeated reloads
                    // do not stack duplicate handlers.
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_Completed);
                }

                g_bol_TareaAsincrona_CargarDatos_Termino = false;

                // Clears the screen before the worker starts, so fields and grids never mix the
                // previous record with the one being loaded.
                VaciarDatos();

                // RunWorkerAsync comes before ShowDialog. The completion is posted to the UI
                // message loop, which the modal dialog pumps, so the handler that closes the
                // dialog normally runs only once it is showing.
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Undoes the state set above so the form is usable again, then rethrows wrapped in
                // Control_Errores for the caller.
                g_bol_TareaAsincrona_CargarDatos_Termino = true;
                g_frm_P_InformeContableLinea.Enabled = true;
                if (g_frm_PE_Esperando != null) 
                {
                    g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null;
                }
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_InformeContableLinea_Controladora/RecargarDatos", true);
            }
        }

        /// <summary>
        /// Runs on a worker thread. Every outcome ends as an INTERNO_ValorDevuelto_Modelo written
        /// to e.Result in finally, and Cancel is never set, so the Completed handler can always
        /// read and cast the result.
        /// </summary>
        void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // CargarDatos reports most failures by returning false rather than throwing, so
                // that path needs its own message.
                if (!CargarDatos(g_frm_P_InformeContableLinea.P_Base_id))
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is logged and reported like any other failure.
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                //El control de errores ya saca su mensaje correspondiente
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Runs on the UI thread. The dialog is closed and the form re-enabled before the result is
        /// inspected, so even a failed load leaves the form enabled.
        /// </summary>
        void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_InformeContableLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    // A failed load closes the screen instead of leaving an empty editor open.
                    g_frm_P_InformeContableLinea.Salir_P_Base();
                }
                else
                {
                    // The loaded line is now in step with the database, so
                    // ComprobarCambios_AfectaLineas stops forcing saves.
                    g_bol_ModificacionDatosAfectaLineas = false;

                    // The title-level panel is shown only when the special-line option's
                    // Identificador equals the TITULO or SALTALINEA code. GrabarDatos_Final reads
                    // this visibility to decide whether to store a nivelTitulo.
                    if (g_frm_P_InformeContableLinea.Selsaro_ComboBox_Especial.SelectedItem != null && (((INTERNO_ComboBox_Modelo)g_frm_P_InformeContableLinea.Selsaro_ComboBox_Especial.SelectedItem).Identificador.Equals(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Codigo) || ((INTERNO_ComboBox_Modelo)g_frm_P_InformeContableLinea.Selsaro_ComboBox_Especial.SelectedItem).Identificador.Equals(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA.Codigo)))
                    {
                        g_frm_P_InformeContableLinea.Panel_NivelTitulo.Visible = true;
                    }
                    else
                    {
                        g_frm_P_InformeContableLinea.Panel_NivelTitulo.Visible = false;
                    }

                    #region RELLENAR LISTADOS

                    // Each list load shows its own modal wait dialog, so the acumulado load starts
                    // only after the desglose records have been fetched. The desglose grid fill
                    // may still be running meanwhile.
                    Cargar_Listado_Desde_BD_Desglose();
                    Cargar_Listado_Desde_BD_Acumulado();

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any error while applying the result is logged, reported and handled like a
                // failed load.
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_InformeContableLinea.Salir_P_Base();
            }
            finally
            {
                // Set only after both list loads have returned, so the reload counts as finished
                // only once its follow-up work is done too.
                g_bol_TareaAsincrona_CargarDatos_Termino = true;
            }
        }

        /// <summary>
        /// Reads the line by id and puts it on screen; it is called from the load worker. Any
        /// exception makes it return false. A missing record is not an error: the model stays null
        /// and the fields keep the empty values VaciarDatos left.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            bool bol_Correcto = true;

            try
            {
                g_mdl_CTA_InformesContablesLinea = g_obj_CTA_InformesContablesLinea_Datos.Obtener(_lng_id);
                if (g_mdl_CTA_InformesContablesLinea != null)
                {
                    #region MOVIMIENTO PAGINADOR

                    // Keeps the origin list's paginator in step. The position of this id among the
                    // origin's filtered objects becomes the current page, e.g. ids 10, 25, 40 with
                    // id 25 give index 1. An id that is not there makes FirstOrDefault return
                    // null, and IndexOf(null) then normally gives -1.
                    if (g_frm_P_InformeContableLinea.P_Base_PantallaOrigen != null && g_frm_P_InformeContableLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_InformeContableLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        long lng_id_ParaPaginacion = g_mdl_CTA_InformesContablesLinea.id;
                        int int_Numero = g_frm_P_InformeContableLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_InformeContableLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                        g_frm_P_InformeContableLinea.g_obj_Funciones_Paginador.SetPaginaActual(int_Numero);
                        g_frm_P_InformeContableLinea.Selsaro_Paginador_InformesContablesLineas.PaginaActual = g_frm_P_InformeContableLinea.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    #endregion 

                    // Control writes go through Invoke so they run on the UI thread, because this
                    // method runs on the worker thread.
                    g_frm_P_InformeContableLinea.Invoke((MethodInvoker)delegate
                    {
                        g_frm_P_InformeContableLinea.Selsaro_TextBox_Descripcion.Text = g_mdl_CTA_InformesContablesLinea.descripcion;
                        g_frm_P_InformeContableLinea.Selsaro_TextBox_Linea.Text = g_mdl_CTA_InformesContablesLinea.linea.ToString();
                        g_frm_P_InformeContableLinea.Selsaro_TextBox_Espacios.Text = g_mdl_CTA_InformesContablesLinea.espacios.ToString();
                        g_frm_P_InformeContableLinea.Selsaro_TextBox_ControlSigno.Text = g_mdl_CTA_InformesContablesLinea.signo;
                        // Combo items are matched by their Identificador string, so the stored
                        // numbers are compared through ToString. A value with no matching option
                        // sets SelectedItem to null.
                        g_frm_P_InformeContableLinea.Selsaro_ComboBox_Especial.SelectedItem = g_lst_Especiales_INTERNO_ComboBox_Modelo.Where(m => m.Identificador.Equals(g_mdl_CTA_InformesContablesLinea.lineaEspecial.ToString())).FirstOrDefault();

                        // Without a stored title level, the title-level combo keeps whatever it
                        // was showing.
                        if (g_mdl_CTA_InformesContablesLinea.nivelTitulo.HasValue)
                        {
                            g_frm_P_InformeContableLinea.Selsaro_ComboBox_NivelTitulo.SelectedItem = g_lst_NivelTitulo_INTERNO_ComboBox_Modelo.Where(m => m.Identificador.Equals(g_mdl_CTA_InformesContablesLinea.nivelTitulo.Value.ToString())).FirstOrDefault();
                        }
                    });

                    #region TITULO DEL FORMULARIO

                    // Optional title fields arrive as a comma-separated list of property names on
                    // the line model, read by reflection. Names must match exactly: 'descripcion,
                    // linea' would look up ' linea' with its space. An unknown name makes
                    // GetProperty return null, GetValue then throws, and the whole load reports
                    // failure.
                    if (g_frm_P_InformeContableLinea.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_InformeContableLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_InformeContableLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        string[] str_parametrosMostrar = g_frm_P_InformeContableLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string str_camposAMostrar = "";

                        // Strips an earlier ' [...]' suffix from the title, as VaciarDatos does.
                        if (g_frm_P_InformeContableLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_InformeContableLinea.P_Base_TituloPantalla = g_frm_P_InformeContableLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                        }

                        dynamic dyn_mdl_CTA_InformesContablesLinea = g_mdl_CTA_InformesContablesLinea;
                        foreach (var variable in str_parametrosMostrar)
                        {
                            dynamic dyn = dyn_mdl_CTA_InformesContablesLinea.GetType().GetProperty(variable).GetValue(dyn_mdl_CTA_InformesContablesLinea, null);
                            // Null property values are skipped, and every other value is appended
                            // with a leading space.
                            if (dyn != null) str_camposAMostrar = str_camposAMostrar + " " + dyn;
                        }
                    }

                    #endregion
                }

                // Runs whether or not the record was found, with an empty description text.
                Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_InformeContableLinea.Tag.ToString(), "");
                // Cleared after the fields are filled, so the freshly loaded record starts out
                // unmodified.
                g_frm_P_InformeContableLinea.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Control_Errores ce)
            {
                // Control_Errores failures are not logged again here; the worker turns false into
                // the general load message.
                bol_Correcto = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea_Controladora/CargarDatos");
                bol_Correcto = false;
            }

            return bol_Correcto;
        }

        #endregion 

        #region METODOS GRABAR DATOS

        /// <param name="_bol_GrabarDatos_VaciarDatos">Indica si al acabar de insert el nuevo registro se vaciaran todos los datos del formulario para poder añadir nuevo registro</param>
        /// <param name="_bol_GrabarDatos_Salir">Indica si al acabar de insert el nuevo registro se cerrara el formulario</param>
        public void GrabarDatos(bool _bol_GrabarDatos_VaciarDatos, bool _bol_GrabarDatos_Salir)
        {
            try
            {
                // Stores the flags for the Completed handler and resets the success flag before
                // any work, so a false left over from an earlier save is never reported.
                g_bol_GrabarDatos_VaciarDatos = _bol_GrabarDatos_VaciarDatos;
                g_bol_GrabarDatos_Salir = _bol_GrabarDatos_Salir;
                g_bol_GrabarDatos_TerminoCorrectamente = true;

                g_frm_P_InformeContableLinea.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // A new worker with fresh handlers is built on every save, so nothing carries over
                // from the previous run.
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);

                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                // ShowDialog blocks until the save's Completed handler closes the dialog, so the
                // caller goes on only after the save has finished.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // A failure to start counts as a failed save, and the user sees the generic save
                // error.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_frm_P_InformeContableLinea.Enabled = true;
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Validation and saving both run on the worker thread. A failed validation result, with
        /// its message and the control to focus, is passed on unchanged and nothing is saved.
        /// </summary>
        void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Validacion = ValidarDatos();

                if (mdl_INTERNO_ValorDevuelto_Modelo_Validacion.TodoCorrecto)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo = GrabarDatos_Final();
                }
                else
                {
                    mdl_INTERNO_ValorDevuelto_Modelo = mdl_INTERNO_ValorDevuelto_Modelo_Validacion;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores ce)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Runs on the UI thread. On failure, a message is shown only when it is not blank, and
        /// focus goes to the control named in the result, which ValidarDatos sets to the
        /// description box.
        /// </summary>
        void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_InformeContableLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                        if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_InformeContableLinea, mdl_INTERNO_ValorDevuelto_Modelo.Objeto);
                        }
                    }
                }
                else
                {
                    // After a successful save the line is in step with the database, so forced
                    // saves stop.
                    g_bol_ModificacionDatosAfectaLineas = false;

                    #region ACTUALIZAR PANTALLA ORIGEN

                    // The origin screen is told which option and which record changed, plus the
                    // action reported by the data layer, so it can refresh that record.
                    List<object> lst_filtros = new List<object>();
                    lst_filtros.Add(g_frm_P_InformeContableLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    lst_filtros.Add(mdl_INTERNO_ValorDevuelto_Modelo.Id);
                    g_frm_P_InformeContableLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lst_filtros, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);

                    #endregion

                    #region OPERATIVA DE PANTALLA

                    #region SALIR - VACIAR PANTALLA - DEJAR DATOS PARA MODIFICAR

                    // Three outcomes: close the form, clear it for another new line, or stay on
                    // the saved record.
                    if (g_bol_GrabarDatos_Salir)
                    {
                        g_frm_P_InformeContableLinea.Close();
                    }
                    else
                    {

                        if (g_bol_GrabarDatos_VaciarDatos)
                        {
                            VaciarDatos();
                        }
                        else
                        {
                            // Points the form at the saved record, so a later reload uses its id.
                            // g_mdl_CTA_InformesContablesLinea here is the copy GrabarDatos_Final
                            // re-read after saving.
                            g_frm_P_InformeContableLinea.P_Base_TipoAperturaPantalla = 1;
                            g_frm_P_InformeContableLinea.P_Base_id = g_mdl_CTA_InformesContablesLinea.id;
                            // Shows the line number as stored, which may differ from the typed one
                            // or be newly assigned when the box was empty.
                            g_frm_P_InformeContableLinea.Selsaro_TextBox_Linea.Text = g_mdl_CTA_InformesContablesLinea.linea.ToString();
                        }
                        Funciones.Poner_Foco_Objeto(g_frm_P_InformeContableLinea, g_frm_P_InformeContableLinea.Selsaro_TextBox_Descripcion);

                        // The screen now matches the database, so ComprobarCambios will not ask to
                        // save.
                        g_frm_P_InformeContableLinea.P_Base_SeModificoDatosPantalla = false;
                    }

                    #endregion

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors while applying the result are only logged; the form was already
                // re-enabled above.
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        /// <summary>
        /// Checks run in order, and each is skipped once an earlier one failed, so only the first
        /// problem is reported. Only the description is required: blank or whitespace-only text
        /// fails, and the message names the description label.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && g_frm_P_InformeContableLinea.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformeContableLinea.Selsaro_Label_Descripcion.Text);
                    mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformeContableLinea.Selsaro_TextBox_Descripcion;
                }

            }
            catch (Control_Errores ce)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea_Controladora/ValidarDatos");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Builds a line model from the form, saves it and renumbers sibling lines when needed, all
        /// inside one TransactionScope. Returns the data layer's result, with Id and TipoAccion, or
        /// a failed result carrying the generic save message on any exception.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            // Required joins an ambient transaction if one exists and otherwise starts a new one.
            // Leaving the scope without Complete rolls back whatever enlisted in it.
            using (TransactionScope transaccion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // Previous line number, or -1 for a line never loaded; used below to detect a
                    // renumbering.
                    int? i_linea = g_mdl_CTA_InformesContablesLinea != null ? g_mdl_CTA_InformesContablesLinea.linea : -1;

                    CTA_InformesContablesLinea mdl_CTA_InformesContablesLinea = new CTA_InformesContablesLinea();
                    mdl_CTA_InformesContablesLinea.id = g_mdl_CTA_InformesContablesLinea != null ? g_mdl_CTA_InformesContablesLinea.id : -1;
                    mdl_CTA_InformesContablesLinea.idInformeContableCabecera = g_mdl_CTA_InformesContablesCabecera.id;
                    mdl_CTA_InformesContablesLinea.descripcion = g_frm_P_InformeContableLinea.Selsaro_TextBox_Descripcion.Text.Trim();
                    // A typed line number is parsed as int, so text that is not a whole number
                    // throws FormatException and ends in the generic catch. An empty box takes the
                    // header's last line number plus one, e.g. a last number of 7 gives 8.
                    if ( g_frm_P_InformeContableLinea.Selsaro_TextBox_Linea.Text.Trim().Length > 0 )
                    {
                        mdl_CTA_InformesContablesLinea.linea = int.Parse(g_frm_P_InformeContableLinea.Selsaro_TextBox_Linea.Text.Trim());
                    }
                    else
                    {
                        int int_UltimoNumeroLinea = g_obj_CTA_InformesContablesLinea_Datos.Obtener_UltimoNumeroLinea(g_mdl_CTA_InformesContablesCabecera.id);
                        mdl_CTA_InformesContablesLinea.linea = int_UltimoNumeroLinea + 1;
                    }
                    mdl_CTA_InformesContablesLinea.signo = g_frm_P_InformeContableLinea.Selsaro_TextBox_ControlSigno.Text;
                    // An empty spaces box means 0. The text is parsed without Trim, but int.Parse
                    // accepts leading and trailing white space anyway.
                    if (g_frm_P_InformeContableLinea.Selsaro_TextBox_Espacios.Text.Trim().Length > 0)
                    {
                        mdl_CTA_InformesContablesLinea.espacios = int.Parse(g_frm_P_InformeContableLinea.Selsaro_TextBox_Espacios.Text);
                    }
                    else
                    {
                        mdl_CTA_InformesContablesLinea.espacios = 0;
                    }
                    // lineaEspecial receives the option's Identificador string, the same value
                    // CargarDatos later matches through ToString.
                    mdl_CTA_InformesContablesLinea.lineaEspecial = ((INTERNO_ComboBox_Modelo)g_frm_P_InformeContableLinea.Selsaro_ComboBox_Especial.SelectedItem).Identificador;

                    #region NIVEL TITULO

                    // The title level follows the panel's visibility rather than the combo alone:
                    // a hidden panel stores null, and a visible one stores the selected option's
                    // Identificador parsed as int.
                    if (g_frm_P_InformeContableLinea.Panel_NivelTitulo.Visible == true)
                    {
                        mdl_CTA_InformesContablesLinea.nivelTitulo = int.Parse(((INTERNO_ComboBox_Modelo)g_frm_P_InformeContableLinea.Selsaro_ComboBox_NivelTitulo.SelectedItem).Identificador);
                    }
                    else
                    {
                        mdl_CTA_InformesContablesLinea.nivelTitulo = null;
                    }

                    #endregion

                    // Grabar's result is what flows back to the Completed handler, including the
                    // saved record's Id used for renumbering below.
                    mdl_INTERNO_ValorDevuelto_Modelo = g_obj_CTA_InformesContablesLinea_Datos.Grabar(mdl_CTA_InformesContablesLinea);

                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // Renumbering runs in two cases. An existing line's number changed, e.g. 5
                        // edited to 3. Or another line of the header already uses the saved
                        // number, e.g. a new line typed as 4 while 4 exists. A new line left empty
                        // gets last+1, so only the second check applies.
                        if ((i_linea > -1 && i_linea != mdl_CTA_InformesContablesLinea.linea) || g_obj_CTA_InformesContablesLinea_Datos.Existe_NumeroLinea(g_mdl_CTA_InformesContablesCabecera.id, mdl_INTERNO_ValorDevuelto_Modelo.Id, mdl_CTA_InformesContablesLinea.linea))
                        {
                            g_obj_CTA_InformesContablesLinea_Datos.Actualizar_Lineas(g_mdl_CTA_InformesContablesCabecera.id, mdl_INTERNO_ValorDevuelto_Modelo.Id, mdl_CTA_InformesContablesLinea.linea);
                        }

                        // Completed only after both the save and any renumbering succeeded; a
                        // failed Grabar result leaves the scope uncompleted, so it is rolled back.
                        transaccion.Complete();
                    }

                    // Disposing here commits or rolls back before the record is re-read below, so
                    // the reload sees the final stored values.
                    transaccion.Dispose();

                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // Replaces the in-memory line with the stored copy, which the Completed
                        // handler uses for the id and line number.
                        g_mdl_CTA_InformesContablesLinea = g_obj_CTA_InformesContablesLinea_Datos.Obtener(mdl_INTERNO_ValorDevuelto_Modelo.Id);
                    }
                }
                catch (Control_Errores ce)
                {
                    // Any exception, including one from renumbering, leaves the scope uncompleted,
                    // so the save is rolled back with it.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    transaccion.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea_Controladora/GrabarDatos_Final");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    transaccion.Dispose();
                }
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion 

        #region METODOS BORRAR DATOS

        /// <summary>
        /// Asks for confirmation first; declining does nothing. Otherwise the delete runs on a new
        /// worker behind the modal wait dialog.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_InformeContableLinea.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();

                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);

                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_frm_P_InformeContableLinea.Enabled = true;
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Same result pattern as the load and save workers: e.Result always holds a model when
        /// DoWork returns.
        /// </summary>
        void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                mdl_INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores ce)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// On success the origin screen is refreshed and the screen exits. The modified flag is
        /// cleared before leaving, since the deleted record has nothing left to save.
        /// </summary>
        void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_InformeContableLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    #region ACTUALIZAR PANTALLA ORIGEN

                    List<object> lst_filtros = new List<object>();
                    lst_filtros.Add(g_frm_P_InformeContableLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    lst_filtros.Add(mdl_INTERNO_ValorDevuelto_Modelo.Id);
                    g_frm_P_InformeContableLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lst_filtros, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);

                    #endregion

                    #region OPERATIVA DE PANTALLA

                    g_frm_P_InformeContableLinea.P_Base_SeModificoDatosPantalla = false;

                    g_frm_P_InformeContableLinea.Salir_P_Base();

                    #endregion
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Deletes the loaded line through the data layer, passing id -1 when no line is loaded.
        /// Exceptions become a failed result with the generic delete message.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                mdl_INTERNO_ValorDevuelto_Modelo = g_obj_CTA_InformesContablesLinea_Datos.Borrar(g_mdl_CTA_InformesContablesLinea != null ? g_mdl_CTA_InformesContablesLinea.id : -1);
            }
            catch (Control_Errores ce)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea_Controladora/BorrarDatos_Final");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion 

        #region LISTADO DESGLOSE

        #region CARGAR INFORMACION LISTADO

        /// <summary>
        /// Cargar informacion de la BD en la lista, si se esta ejecutando el metodo al mismo tiempo lo cancelara para empezar con el nuevo por seguridad a bloqueos
        /// </summary>
        public void Cargar_Listado_Desde_BD_Desglose()
        {
            try
            {
                // The guard blocks re-entry while this call waits, since Application.DoEvents
                // below can dispatch another request for the same load.
                if (!g_bol_Cargar_Listado_Desde_BD_DESGLOSE_ENESPERA)
                {
                    g_bol_Cargar_Listado_Desde_BD_DESGLOSE_ENESPERA = true;

                    // A fill that is still running would keep adding rows from the old list, so it
                    // is told to cancel and awaited before a new load replaces that list.
                    if (g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE != null)
                    {
                        g_bol_Rellenar_DataGrid_DESGLOSE_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_DESGLOSE_CANCELAR = false;
                    }

                    // An existing load worker is awaited and then reused; it is created with its
                    // handlers only on first use.
                    if (g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE != null)
                    {
                        while (g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE = new BackgroundWorker();
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE.DoWork += new DoWorkEventHandler(TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE_DoWork);
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE_Completed);
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE.WorkerReportsProgress = false;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE.WorkerSupportsCancellation = true;
                    }

                    // Started before the dialog is shown. The Completed handler closes the dialog,
                    // after which ShowDialog returns and the guard is released.
                    g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE.RunWorkerAsync();
                    g_frm_PE_Esperando = new PE_Esperando();
                    g_frm_PE_Esperando.ShowDialog();

                    g_bol_Cargar_Listado_Desde_BD_DESGLOSE_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                // On failure the dialog is closed and the guard released, so a later call can try
                // again. The form's Enabled state is not touched here.
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/Cargar_Listado_Desde_BD_Desglose");
                g_bol_Cargar_Listado_Desde_BD_DESGLOSE_ENESPERA = false;
            }
        }

        /// <summary>
        /// Replaces the shared list with the current line's desglose records. Any exception,
        /// including a null current line, sets Cancel, so the Completed handler skips the fill and
        /// the grid keeps what it showed.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo = g_obj_CTA_InformesContablesLineaDesglose_Datos.Obtener_Registros_Para_Listado_Por_IdInformeContableLinea(g_mdl_CTA_InformesContablesLinea.id);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                e.Cancel = true;
            }
            catch (Control_Errores ce)
            {
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Closes the dialog in every case; only a load that was not cancelled goes on to fill the
        /// grid. e.Result is not read, so a cancelled run raises nothing here.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null;
            }

            if (!e.Cancelled)
            {
                Rellenar_DataGrid_Desglose();
            }
        }

        #endregion

        #region RELLENAR LISTADO

        /// <summary>
        /// Rellenar la lista con la informacion que hay actual descargada en la memoria ram, si se esta ejecutando el metodo al mismo tiempo lo cancelara para empezar con el nuevo por seguridad a bloqueos
        /// </summary>
        public void Rellenar_DataGrid_Desglose()
        {
            try
            {
                // The guard covers only the cancel-and-wait phase; it is released right after the
                // worker starts, without waiting for the fill to end.
                if (!g_bol_Rellenar_DataGrid_DESGLOSE_ENESPERA)
                {
                    g_bol_Rellenar_DataGrid_DESGLOSE_ENESPERA = true;

                    // A running fill is cancelled through the flag and awaited, then the same
                    // worker is restarted. On first use the worker is created with progress
                    // reporting enabled, which ReportProgress requires.
                    if (g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE != null)
                    {
                        g_bol_Rellenar_DataGrid_DESGLOSE_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_DESGLOSE_CANCELAR = false;
                    }
                    else
                    {
                        g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE = new BackgroundWorker();
                        g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_DESGLOSE_DoWork);
                        g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_DESGLOSE_ProgressChanged);
                        g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_DESGLOSE_Completed);
                        g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.WorkerSupportsCancellation = true;
                    }

                    // Grid and counters are reset on the UI thread before the worker starts, so
                    // the progress bar restarts at 0 of 0.
                    g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose.Rows.Clear();

                    g_int_TotalRegistrosInsertados_Desglose = 0;
                    g_int_TotalRegistros_Desglose = 0;

                    g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Desglose;
                    g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Desglose;

                    g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.RunWorkerAsync();

                    g_bol_Rellenar_DataGrid_DESGLOSE_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/Rellenar_DataGrid_Desglose");
                g_bol_Rellenar_DataGrid_DESGLOSE_ENESPERA = false;
            }
        }

        /// <summary>
        /// Runs on a worker thread. It filters the shared list, sorts it by linea and sends one
        /// ready-built row per record through ReportProgress, and the UI thread adds each row in
        /// ProgressChanged.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_DESGLOSE_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo != null)
                {
                    List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_ModeloAux = Filtrar_DESGLOSE();
                    if (lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_ModeloAux != null && lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_ModeloAux.Count > 0)
                    {
                        // Sorting into a new list leaves the shared list's order alone, even when
                        // Filtrar_DESGLOSE returned the shared list itself.
                        lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_ModeloAux = lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_ModeloAux.OrderBy(m => m.linea).ToList();

                        // The total is set once, before the loop; ProgressChanged reads it to size
                        // the bar.
                        g_int_TotalRegistros_Desglose = lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_ModeloAux.Count;
                        foreach (INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo in lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_ModeloAux)
                        {
                            // Checked before every row, so a cancel request stops the fill before
                            // the next row is built.
                            if (g_bol_Rellenar_DataGrid_DESGLOSE_CANCELAR)
                            {
                                e.Cancel = true;
                                return;
                            }


                            // The counter is raised before reporting, and ProgressChanged runs
                            // later on the UI thread, so the bar can show a count slightly ahead
                            // of the rows already added. The value 2 given as percentage is not
                            // read by the handler.
                            g_int_TotalRegistrosInsertados_Desglose += 1;
                            ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Desglose(mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null));

                            // A one-millisecond pause per row paces the reports queued for the UI
                            // thread.
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // Any failure cancels the fill quietly; rows already added stay in the grid.
                e.Cancel = true;
            }
            catch (Control_Errores ce)
            {
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread once per reported row. It does nothing once the form is disposed,
        /// and an error while adding a row is ignored, so later rows are still processed.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_DESGLOSE_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (!g_frm_P_InformeContableLinea.IsDisposed)
                {
                    g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose.Rows.Add((DataGridViewRow)e.UserState);
                    g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Desglose;
                    g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Desglose;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Nothing to do on completion: every row was added as its progress report arrived.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_DESGLOSE_Completed(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        #endregion

        #region TRANSFORMAR_MODELOS

        /// <summary>
        /// Transformar los datos de un modelo en un row de tipo DataGridViewRow
        /// </summary>
        /// <param name="_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo">Modelo a transformar en el row de tipo DataGridViewRow</param>
        /// <param name="_obj_DataGridViewRow">Transformar el modelo en una row ya existente</param>
        public DataGridViewRow Transformar_Modelo_A_Row_Desglose(INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // Builds a new row from the grid's RowTemplate when none is given, or rewrites the
            // cells of the given row. It can run on the fill worker, where the new row is not yet
            // in the grid.
            DataGridViewRow obj_DataGridViewRow = _obj_DataGridViewRow;
            if (obj_DataGridViewRow == null)
            {
                obj_DataGridViewRow = (DataGridViewRow)g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose.RowTemplate.Clone();
                obj_DataGridViewRow.CreateCells(g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose);
            }

            int int_Iteracion = 0;
            // Cells are filled by position: the n-th column definition from LISTADO_COLUMNAS goes
            // into cell n. That order must match the grid's columns, and the incremental refresh
            // finds rows by comparing cell 0 with the record id.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo item in g_obj_ABS_Listado_DESGLOSE.LISTADO_COLUMNAS().Values.ToList())
            {
                // Stops once the form is disposed; the partly filled row is still returned.
                if (!g_frm_P_InformeContableLinea.IsDisposed)
                {

                    // Each branch reads the property named by Descripcion_Interna through
                    // reflection. The casts unbox exactly, so DATETIME, DECIMAL, INT and INT32
                    // need DateTime, decimal, long and int properties; any other type throws
                    // InvalidCastException.
                    if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                    {
                        DateTime? dtm_Campo = (DateTime?)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        if (dtm_Campo != null)
                        {
                            obj_DataGridViewRow.Cells[int_Iteracion].Value = dtm_Campo.Value;
                        }
                    }
                    else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOOL))
                    {
                        bool? bol_Campo = (bool?)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        // Booleans are shown as text: true gives 'X', while false or null give an
                        // empty cell.
                        obj_DataGridViewRow.Cells[int_Iteracion].Value = bol_Campo != null && bol_Campo.Value == true ? "X" : "";
                    }
                    else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                    {
                        Decimal? dec_Campo = (Decimal?)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        if (dec_Campo != null)
                        {
                            obj_DataGridViewRow.Cells[int_Iteracion].Value = dec_Campo;
                        }
                    }
                    else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT))
                    {
                        Int64? lng_Campo = (Int64?)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        if (lng_Campo != null)
                        {
                            obj_DataGridViewRow.Cells[int_Iteracion].Value = lng_Campo;
                        }
                    }
                    else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT32))
                    {
                        int? int_Campo = (int?)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        if (int_Campo != null)
                        {
                            obj_DataGridViewRow.Cells[int_Iteracion].Value = int_Campo;
                        }
                    }
                    else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BYTE))
                    {
                        // BYTE values come from a string property and are shown as a long; a null
                        // or non-numeric string makes long.Parse throw.
                        string bytes_Campo = (string)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        long? lng_Campo = long.Parse(bytes_Campo);
                        if (lng_Campo != null)
                        {
                            obj_DataGridViewRow.Cells[int_Iteracion].Value = lng_Campo;
                        }
                    }
                    else
                    {
                        // Any other type is copied as the raw property value, null included.
                        obj_DataGridViewRow.Cells[int_Iteracion].Value = _mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                    }
                    // Advances once per processed column, keeping cell index and column position
                    // aligned.
                    int_Iteracion++;
                }
                else
                {
                    break;
                }
            }

            return obj_DataGridViewRow;
        }

        #endregion 

        #region FILTRAR LISTADO

        /// <summary>
        /// With filters, builds a predicate through Funciones_Lambda from the filter dictionary and
        /// column definitions, and returns a new filtered list. Without filters it returns the
        /// shared list itself, not a copy. The shared list must not be null, which the fill worker
        /// checks first.
        /// </summary>
        public List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> Filtrar_DESGLOSE()
        {
            if (g_dct_ListadoFiltros_DESGLOSE != null && g_dct_ListadoFiltros_DESGLOSE.Count > 0)
            {
                return g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo>(g_dct_ListadoFiltros_DESGLOSE, g_obj_ABS_Listado_DESGLOSE)).ToList();
            }
            else
            {
                return g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo;
            }
        }

        #endregion

        #region METODOS BORRAR DATOS LISTADO

        /// <summary>
        /// Deletes the given desglose ids after confirmation, on a worker thread behind the modal
        /// wait dialog. The id list travels as the first element of the worker argument.
        /// </summary>
        public void BorrarDatos_Desglose(List<long> _lst_id)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_InformeContableLinea.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    List<object> _lst_PARAMETROSWORKER = new List<object>();
                    _lst_PARAMETROSWORKER.Add(_lst_id);

                    g_obj_TareaAsincrona_BorrarDatos_DESGLOSE = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos_DESGLOSE.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_Desglose_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos_DESGLOSE.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Desglose_Completed);

                    g_obj_TareaAsincrona_BorrarDatos_DESGLOSE.RunWorkerAsync(_lst_PARAMETROSWORKER);
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_frm_P_InformeContableLinea.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/BorrarDatos_Desglose");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Unpacks the id list from the argument built by BorrarDatos_Desglose; an argument of any
        /// other shape fails the cast and is reported as a delete error.
        /// </summary>
        void TareaAsincrona_BorrarDatos_Desglose_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                List<object> _lst_PARAMETROSWORKER = (List<object>)e.Argument;
                List<long> lst_id = (List<long>)_lst_PARAMETROSWORKER[0];

                mdl_INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final_Desglose(lst_id);

            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/TareaAsincrona_BorrarDatos_Desglose_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores ce)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/TareaAsincrona_BorrarDatos_Desglose_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// On success the grid is refreshed incrementally from the database rather than reloaded,
        /// and then the origin screen is told about the desglose change.
        /// </summary>
        void TareaAsincrona_BorrarDatos_Desglose_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_InformeContableLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // -1 is the id to highlight, so no row ends up selected after the refresh
                    // unless a record has that id.
                    Actualizar_UltimosRegistrosModificados_Listado_Desglose(-1);

                    #region ACTUALIZAR PANTALLA ORIGEN

                    List<object> lst_filtros = new List<object>();
                    // Uses the desglose option constant rather than the form's own option, so the
                    // origin screen sees the change as a desglose one.
                    lst_filtros.Add(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE);
                    lst_filtros.Add(mdl_INTERNO_ValorDevuelto_Modelo.Id);
                    g_frm_P_InformeContableLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lst_filtros, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);

                    #endregion

                    #region OPERATIVA DE PANTALLA

                    // Clears the modified flag, so ComprobarCambios no longer asks to save.
                    g_frm_P_InformeContableLinea.P_Base_SeModificoDatosPantalla = false;

                    #endregion
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/TareaAsincrona_BorrarDatos_Desglose_Completed");
            }
        }

        /// <summary>
        /// Wraps the data layer's multi-id Borrar; exceptions become a failed result with the
        /// generic delete message.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_Desglose(List<long> lst_id)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                mdl_INTERNO_ValorDevuelto_Modelo = g_obj_CTA_InformesContablesLineaDesglose_Datos.Borrar(lst_id);
            }
            catch (Control_Errores ce)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/BorrarDatos_Final_Desglose");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion 

        #region METODOS AUXILIARES

        /// <summary>
        /// Merges recent database changes into the in-memory list and the grid without a full
        /// reload. The newest fechaActualizacionInterna held in memory is the cut-off, and null is
        /// sent when the list is empty or has no dates. The record whose id equals the argument
        /// ends up selected.
        /// </summary>
        public void Actualizar_UltimosRegistrosModificados_Listado_Desglose(long _lng_idInformeContableLineaDesglose)
        {
            try
            {
                DateTime? dtm_fechaActulizacionInterna = null;
                if (g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Count > 0)
                {
                    // Records without a date are ignored when finding the cut-off.
                    INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo = g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Where(m => m.fechaActualizacionInterna != null).OrderByDescending(m => m.fechaActualizacionInterna).FirstOrDefault();
                    if (mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo != null)
                    {
                        dtm_fechaActulizacionInterna = mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.fechaActualizacionInterna.Value;
                    }
                }

                // Selection is cleared first, so only the requested record ends up selected.
                g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose.ClearSelection();
                // Reads the current line's id, so a line must be loaded; otherwise the exception
                // is caught below and only logged.
                List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo_Nuevos_Modificados = g_obj_CTA_InformesContablesLineaDesglose_Datos.Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(g_mdl_CTA_InformesContablesLinea.id, dtm_fechaActulizacionInterna);
                if (lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo_Nuevos_Modificados != null && lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo_Nuevos_Modificados.Count > 0)
                {
                    // E.g. with 10:05 as the newest date in memory and a database reply of A
                    // (changed, in memory), B (new) and C (deleted): A's row is rewritten, B is
                    // appended and C's row removed.
                    foreach (INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo in lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo_Nuevos_Modificados)
                    {
                        // A set fechaBorrado marks a deletion. The record leaves the list, and its
                        // grid row, matched by cell 0 against the id, is removed with both
                        // counters lowered by one.
                        if (mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.fechaBorrado != null)
                        {
                            #region BORRAR

                            #region AÑADIR/ACTUALIZAR ALMACEN EN MEMORIA

                            if (g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Count > 0)
                            {
                                g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.RemoveAll(m => m.id.Equals(mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.id));
                            }

                            #endregion

                            #region ACTUALIZAR DATAGRID

                            // A record held in memory but hidden by a filter has no row, so
                            // nothing is removed from the grid and the counters stay as they are.
                            DataGridViewRow row = g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.ToString().Equals(mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.id.ToString())).FirstOrDefault();
                            if (row != null)
                            {
                                g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose.Rows.Remove(row);
                                g_int_TotalRegistrosInsertados_Desglose--;
                                g_int_TotalRegistros_Desglose--;

                                g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Desglose;
                                g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Desglose;
                            }

                            #endregion

                            #endregion
                        }
                        else
                        {
                            #region INSERT O UPDATE

                            // Any other record is upserted: replaced in place when its id is
                            // already in memory, appended when it is new.
                            bool bol_Existe = false;

                            #region AÑADIR/ACTUALIZAR ALMACEN EN MEMORIA

                            if (g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Count > 0)
                            {
                                INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo_Existente = g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Where(m => m.id.Equals(mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.id)).FirstOrDefault();
                                if (mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo_Existente != null)
                                {
                                    // FindIndex locates the same element the Where query just
                                    // found, so the replacement keeps its list position.
                                    g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo[g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.FindIndex(m => m.id.Equals(mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.id))] = mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo;
                                    bol_Existe = true;
                                }
                                else
                                {
                                    g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Add(mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo);
                                }
                            }
                            else
                            {
                                // A null or empty list simply receives the record, with null first
                                // replaced by a new list.
                                if (g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo == null)
                                {
                                    g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo = new List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo>();
                                }

                                g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Add(mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo);
                            }

                            #endregion

                            #region ACTUALIZAR DATAGRID

                            // A known record rewrites its existing row in place; if that row is
                            // not in the grid, e.g. filtered out, the grid is left alone.
                            if (bol_Existe)
                            {
                                DataGridViewRow row = g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.ToString().Equals(mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.id.ToString())).FirstOrDefault();
                                if (row != null)
                                {
                                    Transformar_Modelo_A_Row_Desglose(mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, row);
                                    if (mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.id.Equals(_lng_idInformeContableLineaDesglose))
                                    {
                                        row.Selected = true;
                                    }
                                }
                            }
                            else
                            {
                                // A new record is appended at the end of the grid without
                                // re-sorting by linea, unlike a full fill, and both counters go up
                                // by one.
                                g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose.Rows.Add(Transformar_Modelo_A_Row_Desglose(mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null));
                                g_int_TotalRegistrosInsertados_Desglose++;
                                g_int_TotalRegistros_Desglose++;
                                g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Desglose;
                                g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Desglose;

                                if (mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.id.Equals(_lng_idInformeContableLineaDesglose))
                                {
                                    // The appended row is the last one, so it is the row selected
                                    // when its id matches.
                                    g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose.Rows[g_frm_P_InformeContableLinea.Selsaro_DataGridView_Desglose.Rows.Count - 1].Selected = true;
                                }
                            }

                            #endregion

                            #endregion
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/Actualizar_UltimosRegistrosModificados_Listado_Desglose");
            }
        }

        #endregion 

        #endregion

        #region LISTADO ACUMULADO

        #region CARGAR INFORMACION LISTADO

        /// <summary>
        /// Cargar informacion de la BD en la lista, si se esta ejecutando el metodo al mismo tiempo lo cancelara para empezar con el nuevo por seguridad a bloqueos
        /// </summary>
        public void Cargar_Listado_Desde_BD_Acumulado()
        {
            try
            {
                // Same flow as the desglose load. The guard blocks re-entry through DoEvents while
                // a running acumulado fill is cancelled and the load worker awaited.
                if (!g_bol_Cargar_Listado_Desde_BD_ACUMULADO_ENESPERA)
                {
                    g_bol_Cargar_Listado_Desde_BD_ACUMULADO_ENESPERA = true;

                    // The acumulado fill must stop before its shared list is replaced by the new
                    // load.
                    if (g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO != null)
                    {
                        g_bol_Rellenar_DataGrid_ACUMULADO_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_ACUMULADO_CANCELAR = false;
                    }

                    // The load worker is reused after it goes idle and is created with its
                    // handlers only on first use.
                    if (g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO != null)
                    {
                        while (g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO = new BackgroundWorker();
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO.DoWork += new DoWorkEventHandler(TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO_DoWork);
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO_Completed);
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO.WorkerReportsProgress = false;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO.WorkerSupportsCancellation = true;
                    }

                    // The modal wait dialog keeps the caller here until the acumulado records are
                    // in memory and the Completed handler has closed it.
                    g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO.RunWorkerAsync();
                    g_frm_PE_Esperando = new PE_Esperando();
                    g_frm_PE_Esperando.ShowDialog();

                    g_bol_Cargar_Listado_Desde_BD_ACUMULADO_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                // The guard is released on failure, so a later call can load again.
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/Cargar_Listado_Desde_BD_Acumulado");
                g_bol_Cargar_Listado_Desde_BD_ACUMULADO_ENESPERA = false;
            }
        }

        /// <summary>
        /// Uses the acumulado data object with the current line's id. A null line or a database
        /// error cancels the run, so no fill follows.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo = g_obj_CTA_InformesContablesLineaAcumulados_Datos.Obtener_Registros_Para_Listado_Por_IdInformeContableLinea(g_mdl_CTA_InformesContablesLinea.id);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                e.Cancel = true;
            }
            catch (Control_Errores ce)
            {
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Closes the dialog in every case; only a load that was not cancelled refills the
        /// acumulado grid.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null;
            }

            if (!e.Cancelled)
            {
                Rellenar_DataGrid_Acumulado();
            }
        }

        #endregion

        #region RELLENAR LISTADO

        /// <summary>
        /// Rellenar la lista con la informacion que hay actual descargada en la memoria ram, si se esta ejecutando el metodo al mismo tiempo lo cancelara para empezar con el nuevo por seguridad a bloqueos
        /// </summary>
        public void Rellenar_DataGrid_Acumulado()
        {
            try
            {
                // Cancels and awaits any running acumulado fill, then clears the grid and restarts
                // the same worker; the guard is released as soon as the worker starts.
                if (!g_bol_Rellenar_DataGrid_ACUMULADO_ENESPERA)
                {
                    g_bol_Rellenar_DataGrid_ACUMULADO_ENESPERA = true;

                    if (g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO != null)
                    {
                        g_bol_Rellenar_DataGrid_ACUMULADO_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_ACUMULADO_CANCELAR = false;
                    }
                    else
                    {
                        // Progress reporting is enabled at creation because the fill delivers each
                        // row through ReportProgress.
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO = new BackgroundWorker();
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_ACUMULADO_DoWork);
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_ACUMULADO_ProgressChanged);
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_ACUMULADO_Completed);
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.WorkerSupportsCancellation = true;
                    }

                    // Grid, counters and bar are reset on the UI thread before the worker starts.
                    g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado.Rows.Clear();

                    g_int_TotalRegistrosInsertados_Acumulado = 0;
                    g_int_TotalRegistros_Acumulado = 0;

                    g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Acumulado;
                    g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Acumulado;

                    g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.RunWorkerAsync();

                    g_bol_Rellenar_DataGrid_ACUMULADO_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/Rellenar_DataGrid_Acumulado");
                g_bol_Rellenar_DataGrid_ACUMULADO_ENESPERA = false;
            }
        }

        /// <summary>
        /// Same row streaming as the desglose fill: filter, sort by linea, one ReportProgress per
        /// row, stopping at the cancel flag.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_ACUMULADO_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo != null)
                {
                    List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_ModeloAux = Filtrar_ACUMULADO();
                    if (lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_ModeloAux != null && lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_ModeloAux.Count > 0)
                    {
                        // Sorting produces a new list, so the shared acumulado list keeps its
                        // order.
                        lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_ModeloAux = lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_ModeloAux.OrderBy(m => m.linea).ToList();

                        // Total for the progress bar, fixed before the first row is sent.
                        g_int_TotalRegistros_Acumulado = lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_ModeloAux.Count;
                        foreach (INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo in lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_ModeloAux)
                        {
                            // A cancel request is honoured before the next row is built.
                            if (g_bol_Rellenar_DataGrid_ACUMULADO_CANCELAR)
                            {
                                e.Cancel = true;
                                return;
                            }


                            // Raised before the report, so the bar can run slightly ahead of the
                            // rows added; the percentage argument 2 is not used.
                            g_int_TotalRegistrosInsertados_Acumulado += 1;
                            ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Acumulado(mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null));

                            // One-millisecond pause per row between reports.
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // Any failure ends the fill as cancelled, leaving rows already added in place.
                e.Cancel = true;
            }
            catch (Control_Errores ce)
            {
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Adds each reported row on the UI thread unless the form is disposed; errors are ignored
        /// per row.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_ACUMULADO_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (!g_frm_P_InformeContableLinea.IsDisposed)
                {
                    g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado.Rows.Add((DataGridViewRow)e.UserState);
                    g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Acumulado;
                    g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Acumulado;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Nothing to do on completion, since rows were added as progress arrived.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_ACUMULADO_Completed(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        #endregion

        #region TRANSFORMAR_MODELOS

        /// <summary>
        /// Transformar los datos de un modelo en un row de tipo DataGridViewRow
        /// </summary>
        /// <param name="_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo">Modelo a transformar en el row de tipo DataGridViewRow</param>
        /// <param name="_obj_DataGridViewRow">Transformar el modelo en una row ya existente</param>
        public DataGridViewRow Transformar_Modelo_A_Row_Acumulado(INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // Same positional column mapping as the desglose version, driven by the acumulado
            // column definitions and grid template.
            DataGridViewRow obj_DataGridViewRow = _obj_DataGridViewRow;
            if (obj_DataGridViewRow == null)
            {
                obj_DataGridViewRow = (DataGridViewRow)g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado.RowTemplate.Clone();
                obj_DataGridViewRow.CreateCells(g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado);
            }

            int int_Iteracion = 0;
            // Cell n receives the n-th acumulado column definition, and cell 0 is what the
            // incremental refresh compares with the record id.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo item in g_obj_ABS_Listado_ACUMULADO.LISTADO_COLUMNAS().Values.ToList())
            {
                if (!g_frm_P_InformeContableLinea.IsDisposed)
                {

                    // The casts unbox exactly, so each typed branch needs a property of exactly
                    // that type.
                    if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                    {
                        DateTime? dtm_Campo = (DateTime?)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        if (dtm_Campo != null)
                        {
                            obj_DataGridViewRow.Cells[int_Iteracion].Value = dtm_Campo.Value;
                        }
                    }
                    else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOOL))
                    {
                        bool? bol_Campo = (bool?)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        // True gives 'X'; false or null give an empty cell.
                        obj_DataGridViewRow.Cells[int_Iteracion].Value = bol_Campo != null && bol_Campo.Value == true ? "X" : "";
                    }
                    else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                    {
                        Decimal? dec_Campo = (Decimal?)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        if (dec_Campo != null)
                        {
                            obj_DataGridViewRow.Cells[int_Iteracion].Value = dec_Campo;
                        }
                    }
                    else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT))
                    {
                        Int64? lng_Campo = (Int64?)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        if (lng_Campo != null)
                        {
                            obj_DataGridViewRow.Cells[int_Iteracion].Value = lng_Campo;
                        }
                    }
                    else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT32))
                    {
                        int? int_Campo = (int?)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        if (int_Campo != null)
                        {
                            obj_DataGridViewRow.Cells[int_Iteracion].Value = int_Campo;
                        }
                    }
                    else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BYTE))
                    {
                        // The string property is parsed as a long; null or non-numeric text
                        // throws.
                        string bytes_Campo = (string)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        long? lng_Campo = long.Parse(bytes_Campo);
                        if (lng_Campo != null)
                        {
                            obj_DataGridViewRow.Cells[int_Iteracion].Value = lng_Campo;
                        }
                    }
                    else
                    {
                        // Untyped columns copy the raw property value.
                        obj_DataGridViewRow.Cells[int_Iteracion].Value = _mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                    }
                    int_Iteracion++;
                }
                else
                {
                    break;
                }
            }

            return obj_DataGridViewRow;
        }

        #endregion 

        #region FILTRAR LISTADO

        /// <summary>
        /// With filters, returns a new list matching the predicate Funciones_Lambda builds; without
        /// filters, returns the shared acumulado list itself.
        /// </summary>
        public List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> Filtrar_ACUMULADO()
        {
            if (g_dct_ListadoFiltros_ACUMULADO != null && g_dct_ListadoFiltros_ACUMULADO.Count > 0)
            {
                return g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo>(g_dct_ListadoFiltros_ACUMULADO, g_obj_ABS_Listado_ACUMULADO)).ToList();
            }
            else
            {
                return g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo;
            }
        }

        #endregion

        #region METODOS BORRAR DATOS LISTADO

        /// <summary>
        /// Deletes the given acumulado ids after confirmation on a worker thread behind the modal
        /// wait dialog, passing the id list as the worker argument's first element.
        /// </summary>
        public void BorrarDatos_Acumulado(List<long> _lst_id)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_InformeContableLinea.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    List<object> _lst_PARAMETROSWORKER = new List<object>();
                    _lst_PARAMETROSWORKER.Add(_lst_id);

                    g_obj_TareaAsincrona_BorrarDatos_ACUMULADO = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos_ACUMULADO.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_Acumulado_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos_ACUMULADO.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Acumulado_Completed);

                    g_obj_TareaAsincrona_BorrarDatos_ACUMULADO.RunWorkerAsync(_lst_PARAMETROSWORKER);
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_frm_P_InformeContableLinea.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/BorrarDatos_Acumulado");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Unpacks the id list and deletes it; every outcome ends as a model in e.Result.
        /// </summary>
        void TareaAsincrona_BorrarDatos_Acumulado_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                List<object> _lst_PARAMETROSWORKER = (List<object>)e.Argument;
                List<long> lst_id = (List<long>)_lst_PARAMETROSWORKER[0];

                mdl_INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final_Acumulado(lst_id);

            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/TareaAsincrona_BorrarDatos_Acumulado_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores ce)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/TareaAsincrona_BorrarDatos_Acumulado_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// On success the acumulado grid is refreshed incrementally, the origin screen is notified,
        /// and the modified flag is cleared.
        /// </summary>
        void TareaAsincrona_BorrarDatos_Acumulado_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_InformeContableLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // -1 is the id to highlight, so normally no row is selected afterwards.
                    Actualizar_UltimosRegistrosModificados_Listado_Acumulado(-1);

                    #region ACTUALIZAR PANTALLA ORIGEN

                    List<object> lst_filtros = new List<object>();
                    // The acumulado option constant tells the origin screen which kind of record
                    // changed.
                    lst_filtros.Add(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO);
                    lst_filtros.Add(mdl_INTERNO_ValorDevuelto_Modelo.Id);
                    g_frm_P_InformeContableLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lst_filtros, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);

                    #endregion

                    #region OPERATIVA DE PANTALLA

                    // ComprobarCambios will not ask to save after this.
                    g_frm_P_InformeContableLinea.P_Base_SeModificoDatosPantalla = false;

                    #endregion
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/TareaAsincrona_BorrarDatos_Acumulado_Completed");
            }
        }

        /// <summary>
        /// Wraps the data layer's multi-id acumulado Borrar; exceptions become a failed result with
        /// the generic delete message.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_Acumulado(List<long> lst_id)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                mdl_INTERNO_ValorDevuelto_Modelo = g_obj_CTA_InformesContablesLineaAcumulados_Datos.Borrar(lst_id);
            }
            catch (Control_Errores ce)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/BorrarDatos_Final_Acumulado");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion 

        #region METODOS AUXILIARES

        /// <summary>
        /// Acumulado version of the incremental refresh: records changed since the newest in-memory
        /// date are removed, rewritten or appended in both the list and the grid, and the record
        /// with the given id is selected.
        /// </summary>
        public void Actualizar_UltimosRegistrosModificados_Listado_Acumulado(long _lng_idInformeContableLineaAcumulado)
        {
            try
            {
                // Stays null when the list is empty or no record has a date, which sends null as
                // the cut-off.
                DateTime? dtm_fechaActulizacionInterna = null;
                if (g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Count > 0)
                {
                    INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo = g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Where(m => m.fechaActualizacionInterna != null).OrderByDescending(m => m.fechaActualizacionInterna).FirstOrDefault();
                    if (mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo != null)
                    {
                        dtm_fechaActulizacionInterna = mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.fechaActualizacionInterna.Value;
                    }
                }

                // Clears the selection before applying changes, so only the requested record is
                // selected afterwards.
                g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado.ClearSelection();
                // Needs a loaded line for its id; without one the exception is caught and only
                // logged.
                List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo_Nuevos_Modificados = g_obj_CTA_InformesContablesLineaAcumulados_Datos.Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(g_mdl_CTA_InformesContablesLinea.id, dtm_fechaActulizacionInterna);
                if (lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo_Nuevos_Modificados != null && lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo_Nuevos_Modificados.Count > 0)
                {
                    foreach (INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo in lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo_Nuevos_Modificados)
                    {
                        // Records with fechaBorrado set are deletions and leave both the list and
                        // the grid.
                        if (mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.fechaBorrado != null)
                        {
                            #region BORRAR

                            #region AÑADIR/ACTUALIZAR ALMACEN EN MEMORIA

                            if (g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Count > 0)
                            {
                                g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.RemoveAll(m => m.id.Equals(mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.id));
                            }

                            #endregion

                            #region ACTUALIZAR DATAGRID

                            // The row is found by comparing cell 0's text with the id; with no
                            // row, e.g. filtered out, the counters are left unchanged.
                            DataGridViewRow row = g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.ToString().Equals(mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.id.ToString())).FirstOrDefault();
                            if (row != null)
                            {
                                g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado.Rows.Remove(row);
                                g_int_TotalRegistrosInsertados_Acumulado--;
                                g_int_TotalRegistros_Acumulado--;

                                g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Acumulado;
                                g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Acumulado;
                            }

                            #endregion

                            #endregion
                        }
                        else
                        {
                            #region INSERT O UPDATE

                            // Remaining records are upserted into memory, and only records already
                            // present rewrite an existing row.
                            bool bol_Existe = false;

                            #region AÑADIR/ACTUALIZAR ALMACEN EN MEMORIA

                            if (g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Count > 0)
                            {
                                INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo_Existente = g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Where(m => m.id.Equals(mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.id)).FirstOrDefault();
                                if (mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo_Existente != null)
                                {
                                    // Replaces the element at the same position, keeping list
                                    // order.
                                    g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo[g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.FindIndex(m => m.id.Equals(mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.id))] = mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo;
                                    bol_Existe = true;
                                }
                                else
                                {
                                    g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Add(mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo);
                                }
                            }
                            else
                            {
                                if (g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo == null)
                                {
                                    g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo = new List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo>();
                                }

                                g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Add(mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo);
                            }

                            #endregion

                            #region ACTUALIZAR DATAGRID

                            // An existing record rewrites its row in place when that row is shown.
                            if (bol_Existe)
                            {
                                DataGridViewRow row = g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.ToString().Equals(mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.id.ToString())).FirstOrDefault();
                                if (row != null)
                                {
                                    Transformar_Modelo_A_Row_Acumulado(mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, row);
                                    if (mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.id.Equals(_lng_idInformeContableLineaAcumulado))
                                    {
                                        row.Selected = true;
                                    }
                                }
                            }
                            else
                            {
                                // A new record is appended at the end, unsorted, and both counters
                                // rise by one.
                                g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado.Rows.Add(Transformar_Modelo_A_Row_Acumulado(mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null));
                                g_int_TotalRegistrosInsertados_Acumulado++;
                                g_int_TotalRegistros_Acumulado++;
                                g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Acumulado;
                                g_frm_P_InformeContableLinea.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Acumulado;

                                if (mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.id.Equals(_lng_idInformeContableLineaAcumulado))
                                {
                                    // The appended row is last, so it is the one selected when its
                                    // id matches.
                                    g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado.Rows[g_frm_P_InformeContableLinea.Selsaro_DataGridView_Acumulado.Rows.Count - 1].Selected = true;
                                }
                            }

                            #endregion

                            #endregion
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea_Controladora/Actualizar_UltimosRegistrosModificados_Listado_Acumulado");
            }
        }

        #endregion 

        #endregion
    }
}
