/*
 * Runs a WinForms maintenance screen for an accounting report header and its three grids: lines,
 * breakdown rows and accumulated rows. The header's load, save and delete each disable the form,
 * start a BackgroundWorker and show a PE_Esperando dialog modally. That worker's completed handler
 * is raised back on the UI thread, closes the dialog and re-enables the form, so the blocking
 * ShowDialog call returns only after the work ends. A successful header load chains into loading
 * the lines grid, whose rows come from a second worker that sends each finished DataGridViewRow
 * through ReportProgress. The breakdown and accumulated grids use the same load-then-fill pattern
 * keyed by a line id. Shared state sits in fields: the header model, a cache, filters and counters
 * per grid, and flags against re-entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._1_Datos;
using AlleMex._3_Vistas.Listados;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// One instance serves one P_InformeContableCabecera form and reads and writes that form's
    /// public controls, title and flags directly. Nothing here creates the form or checks it for
    /// null, so every method assumes a live form. Only the row-building and progress steps test
    /// IsDisposed, because a fill worker may still be delivering rows after the form closes.
    /// </summary>
    public class P_InformeContableCabecera_Controladora
    {
        /// <summary>
        /// Set once in the constructor and never replaced. Every method uses it without a null
        /// check, so the controller is only usable when it was built with a real form.
        /// </summary>
        P_InformeContableCabecera g_frm_P_InformeContableCabecera = null;

        /// <summary>
        /// One field holds whichever waiting dialog is open. Each starter assigns it around
        /// RunWorkerAsync, and every completed handler closes the dialog this field points to and
        /// sets it to null. The grid-load starters first wait for earlier workers of their own kind
        /// to finish before assigning a new dialog.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando;

        /// <summary>
        /// Data-access objects, one per table: header, lines, breakdown and accumulated rows. They
        /// are called from worker threads (loads, saves, deletes) and from the UI thread (the
        /// incremental Actualizar_ refreshes), and each lives as long as the controller.
        /// </summary>
        CTA_InformesContablesCabecera_Datos        g_obj_CTA_InformesContablesCabecera_Datos = new CTA_InformesContablesCabecera_Datos();
        CTA_InformesContablesLinea_Datos           g_obj_CTA_InformesContablesLinea_Datos = new CTA_InformesContablesLinea_Datos();
        CTA_InformesContablesLineaDesglose_Datos   g_obj_CTA_InformesContablesLineaDesglose_Datos = new CTA_InformesContablesLineaDesglose_Datos();
        CTA_InformesContablesLineaAcumulados_Datos g_obj_CTA_InformesContablesLineaAcumulados_Datos = new CTA_InformesContablesLineaAcumulados_Datos();

        #region "Tareas Asíncronas"
        #region "Tareas Carga y Grabación"
        /// <summary>
        /// Header workers. The load worker is created on first use and then reused, so
        /// RecargarDatos must wait until it is idle before restarting it. Save and delete create a
        /// new worker on every call, each wired to its own handlers.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        #endregion

        #region "Tareas Control Listado INFORMES CONTABLES - LÍNEAS"
        /// <summary>
        /// Lines grid workers: one reads the cached list from the database, one turns that list
        /// into grid rows and reports them one at a time, and one deletes selected ids. The load
        /// and fill workers are created lazily and reused. The delete worker is recreated on every
        /// call.
        /// </summary>
        BackgroundWorker g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS;
        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_LINEAS;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_LINEAS;
        #endregion
        #region "Tareas Control Listado INFORMES CONTABLES - DESGLOSE"
        /// <summary>
        /// Breakdown grid workers, with the same roles and lifetimes as the lines trio. Their load
        /// is keyed by a line id that is passed as the worker argument.
        /// </summary>
        BackgroundWorker g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE;
        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_DESGLOSE;
        #endregion
        #region "Tareas Control Listado INFORMES CONTABLES - ACUMULADO"
        /// <summary>
        /// Accumulated grid workers, with the same roles and lifetimes as the lines trio. Their
        /// load is also keyed by a line id passed as the worker argument.
        /// </summary>
        BackgroundWorker g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO;
        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_ACUMULADO;
        #endregion
        #endregion

        #region "Carga y grabación"
        /// <summary>
        /// Header currently shown, or null when the screen holds a new record that has not been
        /// stored. Its id, or -1 when it is null, decides between insert and update in
        /// GrabarDatos_Final. It also excludes the record itself from the duplicate-code check and
        /// keys the lines listing. Its idEmpresa is kept on save and used by
        /// Buscar_CodigoSiguiente.
        /// </summary>
        public CTA_InformesContablesCabecera g_mdl_CTA_InformesContablesCabecera = null;

        /// <summary>
        /// Set true in the constructor and not changed anywhere else in this class.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;

        /// <summary>
        /// Starts true and is cleared after a successful header load or a successful save. While it
        /// is true, ComprobarCambios_AfectaLineas saves the header without asking the user.
        /// </summary>
        public bool g_bol_ModificacionDatosAfectaLineas = true;
        /// <summary>
        /// False from the start of RecargarDatos until the finally block of the load's completed
        /// handler, whether the load succeeded or not. Other code can poll it to know that a header
        /// load is still in flight.
        /// </summary>
        public bool g_bol_CargarDatos_Termino = true;
        /// <summary>
        /// Outcome of the most recent save. It is reset to true when a save starts and set false by
        /// a failed validation or storage step in the completed handler, or by an exception while
        /// starting. ComprobarCambios and ComprobarCambios_AfectaLineas return it to their callers.
        /// </summary>
        bool g_bol_GrabarDatos_TerminoCorrectamente = true;

        #endregion

        #region "Listado Informes Contables - LÍNEAS"
        public List<string>                                               g_lst_ColumnasAMostrar_LINEAS = new List<string>();
        /// <summary>
        /// Listing definition for the lines grid. Its LISTADO_COLUMNAS gives, in order, the
        /// property name and data type behind each grid cell, and it is also passed to the filter
        /// builder in Filtrar_LINEAS.
        /// </summary>
        public ABS_Listado_CTA_InformesContablesLinea                     g_obj_ABS_Listado_LINEAS = new ABS_Listado_CTA_InformesContablesLinea();
        /// <summary>
        /// Active filters for the lines grid. When the dictionary is empty, Filtrar_LINEAS returns
        /// the cached list unchanged.
        /// </summary>
        public Dictionary<string, object>                                 g_dct_ListadoFiltros_LINEAS = new Dictionary<string, object>();               
        /// <summary>
        /// Cache of the header's lines as read from the database. It is null until the first load,
        /// and VaciarDatos replaces it with an empty list. The fill worker reads it and the
        /// incremental refresh patches it in place.
        /// </summary>
        public List<INTERNO_CTA_InformesContablesLinea_Listado_Modelo>   g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo = null;

        /// <summary>
        /// Re-entry guard for Cargar_Listado_Desde_BD_Lineas. Application.DoEvents and the modal
        /// dialog both pump messages, so that method can be entered again before it returns; while
        /// this flag is true, such calls do nothing.
        /// </summary>
        bool g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = false;
        /// <summary>
        /// Stop request read by the fill worker before each row. It is set true only while a
        /// starter waits for the running fill to end, and then reset to false.
        /// </summary>
        bool g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
        /// <summary>
        /// Re-entry guard for Rellenar_DataGrid_Lineas, which also pumps messages while it waits
        /// for an earlier fill to end.
        /// </summary>
        bool g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = false;
        /// <summary>
        /// Counters for the lines grid and its progress bar: rows delivered so far and rows
        /// expected. The fill worker writes them and ProgressChanged reads them. Incremental
        /// updates add or subtract one for each row inserted or removed.
        /// </summary>
        int g_int_TotalRegistrosInsertados_Lineas = 0;
        int g_int_TotalRegistros_Lineas = 0;
        #endregion

        #region "Listado Informes Contables - DESGLOSE"
        /// <summary>
        /// Breakdown grid state, mirroring the lines fields above. Its cache holds the rows of a
        /// single line: the id passed to Cargar_Listado_Desde_BD_Desglose.
        /// </summary>
        public List<string>                                               g_lst_ColumnasAMostrar_DESGLOSE = new List<string>();
        public ABS_Listado_CTA_InformesContablesLineaDesglose                     g_obj_ABS_Listado_DESGLOSE = new ABS_Listado_CTA_InformesContablesLineaDesglose();
        public Dictionary<string, object>                                 g_dct_ListadoFiltros_DESGLOSE = new Dictionary<string, object>();               
        public List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo>   g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo = null;

        /// <summary>
        /// Guards and counters with the same roles as the lines ones, applied to the breakdown grid
        /// and its progress bar.
        /// </summary>
        bool g_bol_Cargar_Listado_Desde_BD_DESGLOSE_ENESPERA = false;
        bool g_bol_Rellenar_DataGrid_DESGLOSE_CANCELAR = false;
        bool g_bol_Rellenar_DataGrid_DESGLOSE_ENESPERA = false;
        int g_int_TotalRegistrosInsertados_Desglose = 0;
        int g_int_TotalRegistros_Desglose = 0;
        #endregion

        #region "Listado Informes Contables - ACUMULADO"
        /// <summary>
        /// Accumulated grid state, mirroring the lines fields above. Its cache holds the rows of
        /// the line id passed to Cargar_Listado_Desde_BD_Acumulado.
        /// </summary>
        public List<string>                                               g_lst_ColumnasAMostrar_ACUMULADO = new List<string>();
        public ABS_Listado_CTA_InformesContablesLineaAcumulados                     g_obj_ABS_Listado_ACUMULADO = new ABS_Listado_CTA_InformesContablesLineaAcumulados();
        public Dictionary<string, object>                                 g_dct_ListadoFiltros_ACUMULADO = new Dictionary<string, object>();               
        public List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo>   g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo = null;

        /// <summary>
        /// Guards and counters with the same roles as the lines ones, applied to the accumulated
        /// grid and its progress bar.
        /// </summary>
        bool g_bol_Cargar_Listado_Desde_BD_ACUMULADO_ENESPERA = false;
        bool g_bol_Rellenar_DataGrid_ACUMULADO_CANCELAR = false;
        bool g_bol_Rellenar_DataGrid_ACUMULADO_ENESPERA = false;
        int g_int_TotalRegistrosInsertados_Acumulado = 0;
        int g_int_TotalRegistros_Acumulado = 0;
        #endregion

        #region "Constructores"
        /// <summary>
        /// Only stores the form and sets the initial-load flag. No worker is created and no data is
        /// read here, so RecargarDatos has to run before the screen shows a record.
        /// </summary>
        public P_InformeContableCabecera_Controladora(P_InformeContableCabecera _frm_P_InformeContableCabecera)
        {
            g_frm_P_InformeContableCabecera = _frm_P_InformeContableCabecera;

            g_bol_Termino_CargaDatos_Inicial = true;

        }
        #endregion

        #region "Funciones"
        /// <summary>
        /// Returns the screen to an empty state. It drops the header model, blanks code and
        /// description, empties all three caches and grids, zeroes their counters and bars, and
        /// strips the record suffix from the title. Because the model becomes null, a save right
        /// after this call inserts a new record with id -1. RecargarDatos calls it before every
        /// load.
        /// </summary>
        public void VaciarDatos()
        {
            #region "Datos Cabecera"
            g_mdl_CTA_InformesContablesCabecera = null;
            g_frm_P_InformeContableCabecera.Selsaro_TextBox_Codigo.Text = "";
            g_frm_P_InformeContableCabecera.Selsaro_TextBox_Descripcion.Text = "";
            #endregion

            #region "Control Listado INFORMES CONTABLES - LÍNEAS"
            // The cache becomes an empty list rather than null, so a fill started now adds no rows
            // and the incremental refresh appends to this list directly.
            g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo = new List<INTERNO_CTA_InformesContablesLinea_Listado_Modelo>();

            g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();
            g_int_TotalRegistrosInsertados_Lineas = 0;
            g_int_TotalRegistros_Lineas = 0;
            // The bars are set from the counters that were just zeroed, so each shows 0 of 0 until
            // a fill starts.
            g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
            g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;
            #endregion
            #region "Control Listado INFORMES CONTABLES - DESGLOSE"
            g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo = new List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo>();

            g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose.Rows.Clear();
            g_int_TotalRegistrosInsertados_Desglose = 0;
            g_int_TotalRegistros_Desglose = 0;
            g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Desglose;
            g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Desglose;
            #endregion
            #region "Control Listado INFORMES CONTABLES - ACUMULADO"
            g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo = new List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo>();

            g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado.Rows.Clear();
            g_int_TotalRegistrosInsertados_Acumulado = 0;
            g_int_TotalRegistros_Acumulado = 0;
            g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Acumulado;
            g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Acumulado;
            #endregion

            #region "Título."
            // Strips the suffix that CargarDatos appends. Example: "Informes [ 001 Balance]
            // -Modificar" split on " [" gives "Informes" and " 001 Balance] -Modificar", and only
            // the first part is kept. A title without " [" splits into one part and is left as is.
            if (g_frm_P_InformeContableCabecera.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                g_frm_P_InformeContableCabecera.P_Base_TituloPantalla = g_frm_P_InformeContableCabecera.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
            }
            // Resets this screen's entry in the top menu, looked up by the form's Tag. Tag must be
            // set, because ToString is called on it.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_InformeContableCabecera.Tag.ToString());
            #endregion
        }

        /// <summary>
        /// Returns whether the screen's data may be left or replaced. With no unsaved edits, or
        /// when the user declines to save, it returns true. When the user accepts, it saves and
        /// returns that save's outcome, so a failed validation or storage error yields false and
        /// the caller should stay.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_InformeContableCabecera.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    GrabarDatos();
                    // GrabarDatos blocks in ShowDialog until its worker's completed handler closes
                    // the dialog. This loop then waits, pumping messages, until the worker is no
                    // longer busy, so the flag read next belongs to this save.
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy) { Application.DoEvents(); }
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the header without asking whenever g_bol_ModificacionDatosAfectaLineas is still
        /// true, that is, before any successful load or save. The lines listing reads
        /// g_mdl_CTA_InformesContablesCabecera.id, which is set only after such a load or save. It
        /// returns the save's outcome, or true when no save was needed.
        /// </summary>
        public bool ComprobarCambios_AfectaLineas()
        {
            if (g_bol_ModificacionDatosAfectaLineas)
            {                
                GrabarDatos();
                while (g_obj_TareaAsincrona_GrabarDatos.IsBusy) { Application.DoEvents(); }
                return g_bol_GrabarDatos_TerminoCorrectamente;

            }
            return true;
        }

        public INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente()
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _obj_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // The column names and table name passed here must match the database schema the
                // helper queries: "codigo" scoped by "idEmpresa" in CTA_InformesContablesCabecera.
                string strCodigoSiguiente = Datos_Generales.Buscar_CodigoSiguiente("CTA_InformesContablesCabecera", "codigo", "idEmpresa",
                                            (g_mdl_CTA_InformesContablesCabecera != null) ? g_mdl_CTA_InformesContablesCabecera.idEmpresa : Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_InformeContableCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "CTA_InformesContablesCabecera"), true,
                                            g_frm_P_InformeContableCabecera.Selsaro_TextBox_Codigo.Selsaro_TextBox_MaxLength);

                // The helper answers "-1" when no further code fits, and that answer is turned
                // into the limit-reached message naming the code label. Any other answer replaces
                // the code box text.
                if (!strCodigoSiguiente.Equals("-1"))
                {
                    g_frm_P_InformeContableCabecera.Selsaro_TextBox_Codigo.Text = strCodigoSiguiente;
                }
                else
                {
                    _obj_ValorDevuelto.TodoCorrecto = false;
                    _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(g_frm_P_InformeContableCabecera.Selsaro_Label_Codigo.Text);
                }
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE(); }
            catch (Exception ex)
            {
                // Unexpected exceptions are logged with this method's path. Control_Errores
                // exceptions, caught just above, only set the generic message.
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/Buscar_CodigoSiguiente");
                _obj_ValorDevuelto.TodoCorrecto = false;
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }

            return _obj_ValorDevuelto;
        }

        #region "Cargar"
        /// <summary>
        /// Reloads the header identified by the form's P_Base_id. It disables the form, waits for
        /// any earlier load still running, clears the screen, starts the load worker and blocks in
        /// a modal waiting dialog. TareaAsincrona_CargarDatos_Completed closes that dialog,
        /// re-enables the form and, on success, chains into the lines listing. Exceptions while
        /// starting are rethrown as Control_Errores after the form and dialog are restored.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                //Ventana principal bloqueada.
                g_frm_P_InformeContableCabecera.Enabled = false;

                // Cleared here and set back only in the completed handler's finally block.
                g_bol_CargarDatos_Termino = false;

                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // A reused BackgroundWorker cannot be started while busy, because
                    // RunWorkerAsync throws, so this waits and pumps messages until an earlier
                    // load ends.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy) { Application.DoEvents(); }
                }
                else
                {
                    // On the first call only, the worker is built and its handlers attached, so
                    // reusing it later never attaches them twice.
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += TareaAsincrona_CargarDatos_Dowork;
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += TareaAsincrona_CargarDatos_Completed;
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }

                // The screen is cleared before the worker starts, so stale grid rows and header
                // text never mix with the record being loaded.
                VaciarDatos();

                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();                

                // The dialog is created after the worker starts but before ShowDialog. The
                // completed event is delivered through the UI message loop that ShowDialog runs,
                // so its handler finds this field already set and can close the dialog.
                g_frm_PE_Esperando = new PE_Esperando();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // The form is re-enabled and any dialog removed before rethrowing, so a failure to
                // start never leaves the screen disabled.
                g_frm_P_InformeContableCabecera.Enabled = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_InformeContableCabecera_Controladora/RecargarDatos", true);
            }
        }
        void TareaAsincrona_CargarDatos_Dowork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _obj_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // The id comes from the form at the moment the worker runs, not from the model, so
                // a new id set on the form before RecargarDatos is the one loaded.
                if (!CargarDatos(g_frm_P_InformeContableCabecera.P_Base_id))
                {
                    _obj_ValorDevuelto.TodoCorrecto = false;
                    _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_CargarDatos_Dowork");
                _obj_ValorDevuelto.TodoCorrecto = false;
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(); }
            catch (Exception ex) { Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_CargarDatos_Dowork"); _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(); }
            finally
            {
                e.Result = _obj_ValorDevuelto;
            }
        }
        /// <summary>
        /// Runs on the UI thread once the load worker ends. The dialog is closed and the form
        /// enabled before anything else, so even a failure below leaves the screen usable.
        /// </summary>
        void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_InformeContableCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!_obj_ValorDevuelto.TodoCorrecto)
                {
                    // A failed load shows its message and leaves the screen through Salir_P_Base
                    // instead of showing a half-filled record.
                    Mensajes.MostrarMensaje(_obj_ValorDevuelto.Mensaje);

                    //Sale de la pantalla
                    g_frm_P_InformeContableCabecera.Salir_P_Base();
                }
                else
                {
                    // A record just read from the database needs no save before line work, so
                    // clearing this flag stops ComprobarCambios_AfectaLineas from storing it
                    // again. The lines listing is then loaded for the header now held in
                    // g_mdl_CTA_InformesContablesCabecera.
                    g_bol_ModificacionDatosAfectaLineas = false;
                    Cargar_Listado_Desde_BD_Lineas();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                //Sale de la pantalla
                g_frm_P_InformeContableCabecera.Salir_P_Base();
            }
            finally
            {
                // Runs on success and on failure alike. It ends the in-flight state started in
                // RecargarDatos and returns focus to the code box.
                g_bol_CargarDatos_Termino = true;

                g_frm_P_InformeContableCabecera.Selsaro_TextBox_Codigo.Selsaro_TextBox_Foco();
            }
        }
        
        /// <summary>
        /// Reads the header by id and copies it onto the screen: paginator position, code,
        /// description, title suffix and menu text. It then marks the screen as unmodified. When
        /// Obtener finds nothing, the model stays null, the screen is left untouched and the method
        /// still returns true. It returns false only when a Control_Errores is caught; other
        /// exceptions are logged.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            bool bol_TodoCorrecto = true;

            try
            {
                g_mdl_CTA_InformesContablesCabecera = g_obj_CTA_InformesContablesCabecera_Datos.Obtener(_lng_id);

                if (g_mdl_CTA_InformesContablesCabecera != null)
                {
                    #region "Formatear Paginador"
                    //Se trata solo si no es la propia pantalla la que se ha ido navegando por el paginador y no se ha venido de un F3.
                    //En este caso, ya se habrán calculado las páginas.
                    if (g_frm_P_InformeContableCabecera.P_Base_PantallaOrigen != null &&
                        g_frm_P_InformeContableCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null &&
                        g_frm_P_InformeContableCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        // Finds where the loaded record sits in the origin screen's filtered
                        // objects. Example: filtered IDs 7, 12 and 30 with loaded id 12 give index
                        // 1, which becomes the paginator's current page. If the id is absent,
                        // FirstOrDefault yields null, and IndexOf of null gives -1 when the list
                        // has no null entries.
                        long lng_id_ParaPaginacion = g_mdl_CTA_InformesContablesCabecera.id;
                        int int_Pagina = g_frm_P_InformeContableCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_InformeContableCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                        g_frm_P_InformeContableCabecera.g_obj_Funciones_Paginador.SetPaginaActual(int_Pagina);
                        // The page is read back from the paginator helper rather than reusing
                        // int_Pagina, so the control shows whatever value SetPaginaActual kept.
                        g_frm_P_InformeContableCabecera.Selsaro_Paginador_InformeContableCabecera.PaginaActual = g_frm_P_InformeContableCabecera.g_obj_Funciones_Paginador.GetPaginaActual();
                    }
                    #endregion

                    #region "Datos Cabecera"
                    g_frm_P_InformeContableCabecera.Selsaro_TextBox_Codigo.Text = g_mdl_CTA_InformesContablesCabecera.codigo.ToString();
                    g_frm_P_InformeContableCabecera.Selsaro_TextBox_Descripcion.Text = g_mdl_CTA_InformesContablesCabecera.descripcion.ToString();
                    #endregion

                    #region "Titulo y Título Menú Superior."
                    // Stays empty when no title fields are configured, and the menu then gets an
                    // empty description.
                    string strDatoBusquedaPorPantalla_Codigo = "";

                    // The title suffix is built only when the screen's detail options name at
                    // least one field. Otherwise the title keeps whatever text it has.
                    if (g_frm_P_InformeContableCabecera.g_mdl_PRV_OpcionesDetalle != null &&
                        g_frm_P_InformeContableCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null &&
                        g_frm_P_InformeContableCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // Field names are split on commas without trimming, so each entry must
                        // match a property name of the header model exactly, with no surrounding
                        // spaces.
                        string[] arstrCamposMostrar_TituloMantenimiento = g_frm_P_InformeContableCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string strDatoBusquedaPorPantalla_Descripcion = "";

                        // Any earlier suffix is dropped first, so repeated loads do not stack
                        // several " [...]" parts on the title.
                        if (g_frm_P_InformeContableCabecera.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_InformeContableCabecera.P_Base_TituloPantalla = g_frm_P_InformeContableCabecera.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                        }

                        #region "Búsqueda"
                        // Builds the title text from the configured fields in order, each preceded
                        // by a space; null values are skipped. Example: fields
                        // "codigo,descripcion" with codigo "001" and descripcion "Balance" give "
                        // 001 Balance".
                        foreach (string str_CampoMostrar in arstrCamposMostrar_TituloMantenimiento)
                        {
                            object obj_ValorCampo = g_mdl_CTA_InformesContablesCabecera.GetType().GetProperty(str_CampoMostrar).GetValue(g_mdl_CTA_InformesContablesCabecera, null);

                            if (obj_ValorCampo != null)
                            {
                                strDatoBusquedaPorPantalla_Descripcion += " " + obj_ValorCampo.ToString();
                            }

                            // The menu value takes the last of codigo or descripcion in the field
                            // list. With "codigo,descripcion" it ends as "Balance", and other
                            // field names leave it unchanged.
                            if (str_CampoMostrar.Equals("codigo"))
                            {
                                strDatoBusquedaPorPantalla_Codigo = g_mdl_CTA_InformesContablesCabecera.codigo;
                            }
                            else if (str_CampoMostrar.Equals("descripcion"))
                            {
                                strDatoBusquedaPorPantalla_Codigo = g_mdl_CTA_InformesContablesCabecera.descripcion;
                            }
                        }
                        #endregion

                        #region "Actualizar"
                        // The suffix is added only when at least one field had a value. With the
                        // example above, the title becomes "<base> [ 001 Balance] -Modificar".
                        if (strDatoBusquedaPorPantalla_Descripcion != "")
                        {
                            g_frm_P_InformeContableCabecera.P_Base_TituloPantalla = g_frm_P_InformeContableCabecera.P_Base_TituloPantalla + " [" + strDatoBusquedaPorPantalla_Descripcion + "] -Modificar";
                        }                        
                        #endregion
                    }

                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_InformeContableCabecera.Tag.ToString(), strDatoBusquedaPorPantalla_Codigo);
                    #endregion

                    // Data just loaded matches the database, so the modified flag is cleared.
                    // Otherwise ComprobarCambios would offer to save a record nobody changed.
                    g_frm_P_InformeContableCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores) { bol_TodoCorrecto = false; }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/CargarDatos");
            }

            return bol_TodoCorrecto;
        }
        #endregion

        #region "Grabar"
        /// <summary>
        /// Saves the header. It resets the success flag, disables the form, builds a new worker
        /// that validates and stores, and blocks in a modal waiting dialog until
        /// TareaAsincrona_GrabarDatos_Completed closes it. Callers that need the result read
        /// g_bol_GrabarDatos_TerminoCorrectamente after this returns, as ComprobarCambios does.
        /// </summary>
        public void GrabarDatos()
        {
            try
            {
                // Assumed successful until the completed handler or the catch below records a
                // failure.
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                
                //Ventana principal bloqueada.
                g_frm_P_InformeContableCabecera.Enabled = false;

                //Se muestra la ventana de espera.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                //Se inicializa la tarea asíncrona.
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += TareaAsincrona_GrabarDatos_DoWork;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += TareaAsincrona_GrabarDatos_Completed;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                //Se ejecuta la pantalla de espera
                g_frm_PE_Esperando.ShowDialog();                
            }
            catch (Exception ex)
            {   
                // A failure to start counts as a failed save. The form is restored and a generic
                // save error is shown.
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_InformeContableCabecera.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Validation and storage both run on the worker thread, and storage runs only when
        /// validation passed. A failed ValidarDatos result, which names the offending control in
        /// Objeto, is passed on unchanged so the completed handler can focus that control.
        /// </summary>
        void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _obj_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // ValidarDatos can itself fill the code box with the next free code, so the code
                // saved by GrabarDatos_Final may differ from what the user left blank.
                INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = ValidarDatos();
                
                if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    _obj_ValorDevuelto = GrabarDatos_Final();
                }
                else
                {
                    _obj_ValorDevuelto = _mdl_INTERNO_ValorDevuelto_Modelo;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                _obj_ValorDevuelto.TodoCorrecto = false;
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            catch (Exception ex) { Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork"); _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            finally
            {
                e.Result = _obj_ValorDevuelto; 
            }
        }
        /// <summary>
        /// Runs on the UI thread after the save. On failure it shows the message when there is
        /// text, focuses the control named in Objeto, and records the failure for ComprobarCambios.
        /// On success it notifies the screen that opened this one with the saved id and action
        /// type, enables delete and clears the modified flag.
        /// </summary>
        void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }         

            g_frm_P_InformeContableCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto) 
                {
                    // An empty message means nothing is shown, but the save still counts as failed
                    // and the focus is not moved.
                    if (_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);

                        if (_mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_InformeContableCabecera, _mdl_INTERNO_ValorDevuelto_Modelo.Objeto);
                        }
                    }

                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                }
                else
                {
                    //Actualizar el registro en la pantalla Origen.
                    g_bol_ModificacionDatosAfectaLineas = false;

                    // Only one origin is notified, and a listing origin takes precedence over an
                    // F3 lookup. With neither origin set, nothing outside this screen is updated.
                    if (g_frm_P_InformeContableCabecera.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_InformeContableCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(_mdl_INTERNO_ValorDevuelto_Modelo.Id, _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }
                    else if (g_frm_P_InformeContableCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_InformeContableCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(_mdl_INTERNO_ValorDevuelto_Modelo.Id, _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }

                    // Delete becomes available because the record now exists in the database.
                    g_frm_P_InformeContableCabecera.Selsaro_Button_Borrar.Enabled = true;
                    g_frm_P_InformeContableCabecera.P_Base_SeModificoDatosPantalla = false;
                }

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        /// <summary>
        /// Checks the header in three stages, each run only if the previous one passed, so the
        /// result reports the first problem and points Objeto at its control. The stages are: empty
        /// code, filled with the next free code and failing only if none can be found; duplicate
        /// code within the company; and empty description. Exceptions become a generic validation
        /// error.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo(); 
            _obj_ValorDevuelto.TodoCorrecto = true;

            try
            {  
                #region "Validaciones Previas"
                // An empty code is not an error. Buscar_CodigoSiguiente writes the next free code
                // into the box, and the duplicate check below then runs on that new code.
                if (g_frm_P_InformeContableCabecera.Selsaro_TextBox_Codigo.Text.Trim().Length == 0)
                {
                    //Si el campo está vacío, se calcula cual sería el codigo siguiente.
                    INTERNO_ValorDevuelto_Modelo obj_Temp = Buscar_CodigoSiguiente();

                    if (!obj_Temp.TodoCorrecto)
                    {
                        _obj_ValorDevuelto.TodoCorrecto = false;
                        _obj_ValorDevuelto.Mensaje = obj_Temp.Mensaje;
                        _obj_ValorDevuelto.Objeto = g_frm_P_InformeContableCabecera.Selsaro_TextBox_Codigo;
                    }
                }
                #endregion

                #region "Repetidos"
                if (_obj_ValorDevuelto.TodoCorrecto)
                {
                    string strCodigo = g_frm_P_InformeContableCabecera.Selsaro_TextBox_Codigo.Text.Trim();
                    // Checks the trimmed code for duplicates in the company of the screen's
                    // values, excluding the record's own id (-1 for a new record). Example:
                    // editing id 5 with code "001" fails only if another row of that company
                    // already holds "001".
                    if (Datos_Generales.Buscar_CodigoRepetido("CTA_InformesContablesCabecera", "codigo", strCodigo, "id", (g_mdl_CTA_InformesContablesCabecera != null) ? g_mdl_CTA_InformesContablesCabecera.id : -1, "idEmpresa", g_frm_P_InformeContableCabecera.P_Base_ValoresGenerales.lng_idEmpresa, true))
                    {
                        _obj_ValorDevuelto.TodoCorrecto = false;                                                 
                        _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_InformeContableCabecera.Selsaro_Label_Codigo.Text);
                        _obj_ValorDevuelto.Objeto = g_frm_P_InformeContableCabecera.Selsaro_TextBox_Codigo;
                    }
                }
                #endregion
                
                #region "Otras condiciones"
                if (_obj_ValorDevuelto.TodoCorrecto)
                {
                    // The description must contain more than whitespace. The check uses the
                    // trimmed text, but the untrimmed text is what gets saved.
                    if (g_frm_P_InformeContableCabecera.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                    {
                        _obj_ValorDevuelto.TodoCorrecto = false;
                        _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformeContableCabecera.Selsaro_Label_Descripcion.Text);
                        _obj_ValorDevuelto.Objeto = g_frm_P_InformeContableCabecera.Selsaro_TextBox_Descripcion;

                    }
                }
                #endregion
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA(); }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/ValidarDatos"); _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA(); }

            return _obj_ValorDevuelto;
        }
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {            
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            try
            {   
                #region "Variable de Grabación"
                CTA_InformesContablesCabecera _mdl_CTA_InformesContablesCabecera = new CTA_InformesContablesCabecera();

                // Sending -1 marks the record as new to the data layer; any other id is the stored
                // record being updated.
                _mdl_CTA_InformesContablesCabecera.id = (g_mdl_CTA_InformesContablesCabecera != null) ? g_mdl_CTA_InformesContablesCabecera.id : -1;
                _mdl_CTA_InformesContablesCabecera.codigo = g_frm_P_InformeContableCabecera.Selsaro_TextBox_Codigo.Text;
                _mdl_CTA_InformesContablesCabecera.descripcion = g_frm_P_InformeContableCabecera.Selsaro_TextBox_Descripcion.Text;

                // A loaded record keeps its company unless that company is -1. New records get the
                // company GEN_Empresas_Devolver_IdEmpresa_AGrabar picks for this table from the
                // screen's company.
                if (g_mdl_CTA_InformesContablesCabecera != null && g_mdl_CTA_InformesContablesCabecera.idEmpresa != -1)
                {
                    _mdl_CTA_InformesContablesCabecera.idEmpresa = g_mdl_CTA_InformesContablesCabecera.idEmpresa;
                }
                else
                {
                    _mdl_CTA_InformesContablesCabecera.idEmpresa = Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_InformeContableCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "CTA_InformesContablesCabecera");
                }


                #endregion

                #region "Grabar"
                // The returned model carries Id and TipoAccion, which the completed handler
                // forwards to the origin screen.
                _obj_ValorDevuelto = g_obj_CTA_InformesContablesCabecera_Datos.Grabar(_mdl_CTA_InformesContablesCabecera);

                if (_obj_ValorDevuelto.TodoCorrecto)
                {   
                    // After a successful save the record is read again by the returned Id.
                    // g_mdl_CTA_InformesContablesCabecera then holds a stored record, so the next
                    // save updates it instead of inserting again, and the duplicate check excludes
                    // it.
                    g_mdl_CTA_InformesContablesCabecera = g_obj_CTA_InformesContablesCabecera_Datos.Obtener(_obj_ValorDevuelto.Id);
                }
                #endregion
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/GrabarDatos_Final"); _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }

            return _obj_ValorDevuelto;
        }
        #endregion
        
        #region "Borrar"
        /// <summary>
        /// Asks for confirmation, then deletes the header on a new worker behind a modal waiting
        /// dialog; if the user declines, nothing happens. On success the completed handler notifies
        /// the origin screen and closes this one.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                // Everything, including disabling the form, happens only after the user confirms.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    //Ventana principal bloqueada.
                    g_frm_P_InformeContableCabecera.Enabled = false;

                    //Se muestra la ventana de espera.
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    //Se inicializa la tarea asíncrona.
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += TareaAsincrona_BorrarDatos_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Completed;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    //Se ejecuta la pantalla de espera
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_InformeContableCabecera.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Runs BorrarDatos_Final on the worker thread. The outcome always reaches the completed
        /// handler through e.Result, even when an exception is thrown.
        /// </summary>
        void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _obj_ValorDevuelto.TodoCorrecto = true;

            try
            {
                _obj_ValorDevuelto = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                _obj_ValorDevuelto.TodoCorrecto = false;
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores) { 
                _obj_ValorDevuelto.TodoCorrecto = false; 
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception ex) { 
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork"); 
                _obj_ValorDevuelto.TodoCorrecto = false; 
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            finally
            {
                e.Result = _obj_ValorDevuelto;
            }
        }
        /// <summary>
        /// Runs on the UI thread after the delete. A failure shows its message, when there is one,
        /// and keeps the screen open with the record.
        /// </summary>
        void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_InformeContableCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo _mdl_TodoCorrecto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!_mdl_TodoCorrecto.TodoCorrecto)
                {
                    if (_mdl_TodoCorrecto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl_TodoCorrecto.Mensaje);
                    }
                }
                else
                {
                    //Actualizar el registro en la pantalla Origen.
                    if (g_frm_P_InformeContableCabecera.P_Base_PantallaOrigen != null)
                    {
                        // The origin listing or F3 lookup is told the id and action type the data
                        // layer returned, so it can drop the row.
                        g_frm_P_InformeContableCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(_mdl_TodoCorrecto.Id, _mdl_TodoCorrecto.TipoAccion);
                    }
                    else if (g_frm_P_InformeContableCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_InformeContableCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(_mdl_TodoCorrecto.Id, _mdl_TodoCorrecto.TipoAccion);
                    }

                    // The modified flag is cleared before leaving, so the exit path does not offer
                    // to save a record that was just deleted.
                    g_frm_P_InformeContableCabecera.P_Base_SeModificoDatosPantalla = false;

                    //Sale de la pantalla
                    g_frm_P_InformeContableCabecera.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            try
            {
                _obj_ValorDevuelto = g_obj_CTA_InformesContablesCabecera_Datos.Borrar(g_mdl_CTA_InformesContablesCabecera != null ? g_mdl_CTA_InformesContablesCabecera.id : -1);
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/BorrarDatos_Final");
                _obj_ValorDevuelto.TodoCorrecto = false;
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return _obj_ValorDevuelto;
        }
        #endregion

        #region "Listado Informes Contables - LÍNEAS"
        #region "Cargar Datos del Listado"
        /// <summary>
        /// Reloads the lines cache for the current header and then refills its grid. First any
        /// running fill is told to stop and is awaited, so it cannot keep adding rows from the old
        /// list. Next any running load is awaited, since a busy worker cannot be restarted. Then
        /// the load runs behind a modal waiting dialog. Requires
        /// g_mdl_CTA_InformesContablesCabecera to be set.
        /// </summary>
        public void Cargar_Listado_Desde_BD_Lineas()
        {
            try
            {
                // Calls that arrive while a load is already waiting, for example through the
                // message pumping below, are ignored.
                if (!g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA)
                {
                    g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = true;

                    #region "Tareas Asíncronas Previas"
                    //Se finalizan aperaciones de DataGridView previas en curso en TareaAsincrona_Rellenar_DataGrid_Lineas.
                    if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        //Se indica con g_bol_Rellenar_DataGrid_LINEAS_CANCELAR
                        //la necesidad de parar por parte de la tarea en curso.
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;
                        // Pumps messages while waiting, so the fill's pending progress reports can
                        // still be handled and the worker can reach its next stop check.
                        while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        // The stop request is withdrawn only after the fill has ended, so the next
                        // fill starts with a clear flag.
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }
                    #endregion

                    #region "Inicialización de Tareas Asíncronas"
                    //TareaAsincrona_Cargar_Listado_Desde_BD
                    if (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS != null)
                    {
                        // A reused load worker may still be busy from an earlier call, so this
                        // waits for it before RunWorkerAsync.
                        while (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        // The worker is built and wired once, with cancellation support. Its
                        // DoWork reports failure by setting e.Cancel.
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS = new BackgroundWorker();
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.DoWork += TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_DoWork;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.RunWorkerCompleted += TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_Completed;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.WorkerReportsProgress = false;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.WorkerSupportsCancellation = true;
                    }
                    #endregion

                    #region "Ejecución de la Tarea Asíncrona"
                    // The dialog is created after the worker starts and is closed by
                    // TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_Completed.
                    g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.RunWorkerAsync();

                    g_frm_PE_Esperando = new PE_Esperando();
                    g_frm_PE_Esperando.ShowDialog();
                    #endregion

                    // The flag is reset only after the modal dialog closes, so calls arriving
                    // through the message loop while loading are ignored rather than nested.
                    g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/Cargar_Listado_Desde_BD_Lineas");
                // The flag is also cleared on the error path; otherwise every later load would be
                // refused.
                g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = false;
            }
        }
        /// <summary>
        /// Replaces the cache field with the current header's lines. Any exception marks the run
        /// cancelled, which the completed handler sees as e.Cancelled; it then skips the grid fill,
        /// and the cache keeps its previous contents.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Reads the header model from the worker thread, so the model must not be cleared
                // while this load runs.
                g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo = g_obj_CTA_InformesContablesLinea_Datos.Obtener_Registros_Para_Listado_Por_IdInformeContableCabecera(g_mdl_CTA_InformesContablesCabecera.id);
            }
            catch (System.Threading.ThreadAbortException) { e.Cancel = true; }
            catch (Control_Errores) { e.Cancel = true; }
            catch (Exception) { e.Cancel = true; }
        }
        /// <summary>
        /// Runs on the UI thread. Closing the dialog lets Cargar_Listado_Desde_BD_Lineas return
        /// from ShowDialog.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // The grid is refilled only when the load was not cancelled. After a failed load the
            // grid keeps whatever it showed before.
            if (!e.Cancelled)
            {
                //Actualizamos la tabla
                Rellenar_DataGrid_Lineas();
            }
        }
        #endregion

        #region "Rellenar Datos del DataGridView"
        /// <summary>
        /// Rebuilds the lines grid from the cache without a waiting dialog. It stops and awaits any
        /// fill already running, clears rows and counters on the UI thread, then starts the fill
        /// worker and returns at once; rows appear as the worker reports them. Calling it after a
        /// filter change re-filters the cached list without a database read.
        /// </summary>
        public void Rellenar_DataGrid_Lineas()
        {
            try
            {
                // Re-entry guard, needed because the wait below pumps messages.
                if (!g_bol_Rellenar_DataGrid_LINEAS_ENESPERA)
                {
                    g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = true;

                    #region "Inicialización de Tareas Asíncronas"
                    // An existing fill is asked to stop and awaited before the grid is cleared, so
                    // none of its late rows land in the new listing.
                    if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }
                    else
                    {
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS = new BackgroundWorker();
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.DoWork += TareaAsincrona_Rellenar_DataGrid_LINEAS_DoWork;
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.ProgressChanged += TareaAsincrona_Rellenar_DataGrid_LINEAS_ProgressChanged;
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.RunWorkerCompleted += TareaAsincrona_Rellenar_DataGrid_LINEAS_Completed;
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.WorkerSupportsCancellation = true;
                    }
                    #endregion

                    #region "Inicialización de DataGridView"
                    // Cleared before the worker starts, so rows from the previous fill never mix
                    // with new ones; the worker only appends.
                    g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();
                    g_int_TotalRegistrosInsertados_Lineas = 0;
                    g_int_TotalRegistros_Lineas = 0;
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;
                    #endregion

                    #region "Ejecución de la Tarea Asíncrona"
                    // Returns without waiting. The flag below is reset while the fill is still
                    // running, so a later call will stop this fill and start again.
                    g_TareaAsincrona_Rellenar_DataGrid_LINEAS.RunWorkerAsync();
                    #endregion
                    
                    g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/Rellenar_DataGrid_Lineas");
                g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = false;
            }
        }
        /// <summary>
        /// Filters the cache, sorts by linea and reports one finished row per record. Example:
        /// three lines with linea 3, 1 and 2 are sent in the order 1, 2, 3, with the total set to 3
        /// and the delivered counter moving 1, 2, 3. The stop flag is checked before each row; when
        /// it is set, the run ends as cancelled.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A null cache means nothing was loaded yet, and the grid stays empty.
                if (g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo != null)
                {
                    List<INTERNO_CTA_InformesContablesLinea_Listado_Modelo> lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo = Filtrar_LINEAS();

                    if (lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo != null && lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Count > 0)
                    {
                        #region "Ordenación del Listado"
                        // Sorting makes a new list, so the cache keeps its own order even when
                        // Filtrar_LINEAS returned the cache itself.
                        lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo = lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.OrderBy(m => m.linea).ToList();
                        #endregion

                        // The total is set before the first report, so the bar's maximum is right
                        // from the first row.
                        g_int_TotalRegistros_Lineas = lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Count;
                        
                        foreach (var _mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo in lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo)
                        {                            
                            // The flag is checked between rows. A stop request takes effect before
                            // the next row is built, and rows already reported stay queued for the
                            // UI.
                            if (g_bol_Rellenar_DataGrid_LINEAS_CANCELAR)
                            {                                
                                e.Cancel = true;
                                return;
                            }
                            else
                            {
                                // The counter is advanced before the row is reported. The row
                                // itself is built here, on the worker thread, from the grid's row
                                // template and travels in UserState; the percentage argument 2 is
                                // not read by the progress handler.
                                g_int_TotalRegistrosInsertados_Lineas++;
                                ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Linea(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo, null));
                                // Pauses at least 1 ms after each report, so a list of 500 rows
                                // spends at least half a second in this loop.
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }

                }
            }
            catch (System.Threading.ThreadAbortException) { e.Cancel = true; }
            catch (Control_Errores) { e.Cancel = true; }
            catch (Exception) { e.Cancel = true; }
        }
        /// <summary>
        /// Runs on the UI thread for each reported row. It appends the row and refreshes the bar
        /// from the shared counters, which the worker may already have advanced past this row. Any
        /// exception is swallowed, so one bad row does not end the reporting.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Rows that arrive after the form is disposed are dropped.
                if (!g_frm_P_InformeContableCabecera.IsDisposed)
                {
                    g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Nothing runs here. Each row was already added by the progress handler, and a cancelled
        /// fill is handled by whoever set the stop flag.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }
        
        /// <summary>
        /// Writes one listing record into a grid row. When no row is passed it creates one from the
        /// grid's RowTemplate; otherwise it updates the given row in place. Cells are filled by
        /// position in the order of LISTADO_COLUMNAS, so that order must match the grid's columns,
        /// and each column's Descripcion_Interna must name a property of the record.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_Linea(INTERNO_CTA_InformesContablesLinea_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow _obj_DataGridViewRow_ = _obj_DataGridViewRow;

            if (_obj_DataGridViewRow_ == null)
            {
                // The template is cloned so each new row is independent and can be added to the
                // grid once.
                _obj_DataGridViewRow_ = (DataGridViewRow)g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.RowTemplate.Clone();
                _obj_DataGridViewRow_.CreateCells(g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas);
            }

            #region "Formar Row por columna"
            int int_Columna = 0;

            // The column dictionary's Values are taken in order. int_Columna advances once per
            // column, so the Nth definition fills cell N.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_obj_ABS_Listado_LINEAS.LISTADO_COLUMNAS().Values.ToList())
            {
                // If the form is disposed mid-row, the loop stops and the remaining cells stay
                // empty.
                if (!g_frm_P_InformeContableCabecera.IsDisposed)
                {
                    // Dates, decimals, longs and ints are written only when present. In a reused
                    // row a null therefore leaves the cell's earlier value in place, while a new
                    // row keeps an empty cell.
                    if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOFECHA))
                    {
                        DateTime? _tstValorCelda = (DateTime?)_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda.Value; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOBOLEANO))
                    {
                        bool? _tstValorCelda = (bool?)_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo, null);
                        // Booleans always overwrite the cell: "X" for true, empty for false or
                        // null.
                        _obj_DataGridViewRow_.Cells[int_Columna].Value = (_tstValorCelda.HasValue && _tstValorCelda.Value) ? "X" : "";
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPODECIMAL))
                    {
                        decimal? _tstValorCelda = (decimal?)_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOLONG))
                    {
                        long? _tstValorCelda = (long?)_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOINT))
                    {
                        int? _tstValorCelda = (int?)_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOCLAVE))
                    {
                        // Key columns arrive as text and are stored as numbers, so "42" becomes
                        // 42L. long.Parse throws on empty or non-numeric text, which ends the row
                        // build.
                        string _tstValorCelda = (string)_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo, null);
                        long? _lngValorCelda = long.Parse(_tstValorCelda);
                        if (_lngValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _lngValorCelda; }
                    }
                    else
                    {
                        // Any other type is copied as the property's raw value, null included.
                        _obj_DataGridViewRow_.Cells[int_Columna].Value = _mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo, null);
                    }

                    int_Columna++;
                }
                else
                {
                    break;
                }
            }
            #endregion

            return _obj_DataGridViewRow_;
        }

        /// <summary>
        /// Returns the cached lines that match the filter dictionary; Funciones_Lambda turns the
        /// dictionary into a predicate using the listing definition. With no filters it returns the
        /// cache object itself, not a copy, so changing the result would change the cache.
        /// </summary>
        public List<INTERNO_CTA_InformesContablesLinea_Listado_Modelo> Filtrar_LINEAS()
        {
            // A null or empty dictionary means the filter is skipped.
            if (g_dct_ListadoFiltros_LINEAS != null && g_dct_ListadoFiltros_LINEAS.Count > 0)
            {
                return g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_InformesContablesLinea_Listado_Modelo>(g_dct_ListadoFiltros_LINEAS, g_obj_ABS_Listado_LINEAS)).ToList();
            }
            else
            {
                // The cache may be null here; the fill worker checks it for null before calling
                // this method.
                return g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo;
            }
        }
        #endregion

        /// <summary>
        /// Deletes the given line ids after confirmation, on a new worker behind a modal waiting
        /// dialog. On success the grid is patched from the database instead of being fully
        /// reloaded.
        /// </summary>
        public void BorrarDatos_Lineas(List<long> _lst_id)
        {
            
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    //Ventana principal bloqueada.
                    g_frm_P_InformeContableCabecera.Enabled = false;

                    //Se muestra la ventana de espera.
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // The ids travel to the worker wrapped as the first item of a List<object>,
                    // which the DoWork handler unpacks by index and cast.
                    List<object> lst_Argumentos = new List<object>();
                    lst_Argumentos.Add(_lst_id);

                    //Se inicializa la tarea asíncrona.
                    g_obj_TareaAsincrona_BorrarDatos_LINEAS = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos_LINEAS.DoWork += TareaAsincrona_BorrarDatos_Lineas_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos_LINEAS.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Lineas_Completed;
                    g_obj_TareaAsincrona_BorrarDatos_LINEAS.RunWorkerAsync(lst_Argumentos);

                    //Se ejecuta la pantalla de espera
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_InformeContableCabecera.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/BorrarDatos_Lineas");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        void TareaAsincrona_BorrarDatos_Lineas_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _obj_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // The argument layout must match BorrarDatos_Lineas: item 0 is the List<long> of
                // ids.
                List<object> _lst_Argumentos = (List<object>)e.Argument;

                List<long> _lst_id = (List<long>)_lst_Argumentos[0];

                _obj_ValorDevuelto = BorrarDatos_Final_Lineas(_lst_id);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_Lineas_DoWork");
                _obj_ValorDevuelto.TodoCorrecto = false;
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_Lineas_DoWork"); _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            finally
            {
                e.Result = _obj_ValorDevuelto;
            }
        }
        void TareaAsincrona_BorrarDatos_Lineas_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_InformeContableCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo _mdl_TodoCorrecto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!_mdl_TodoCorrecto.TodoCorrecto) 
                { 
                    if (_mdl_TodoCorrecto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl_TodoCorrecto.Mensaje);
                    }
                }
                else
                {   
                    // Refreshes incrementally, passing -1 as the id to select. The refresh drops
                    // any returned record whose fechaBorrado is set, from both the cache and the
                    // grid.
                    Actualizar_UltimosRegistrosModificados_Listado_Lineas(-1);
                    g_frm_P_InformeContableCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_Lineas_Completed");                
            }
        }
        /// <summary>
        /// Hands the whole id list to the lines data layer in one call. Failures become a generic
        /// delete error instead of escaping.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_Lineas(List<long> lst_id)
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            try
            {
                _obj_ValorDevuelto = g_obj_CTA_InformesContablesLinea_Datos.Borrar(lst_id);
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/BorrarDatos_Final_Lineas");
                _obj_ValorDevuelto.TodoCorrecto = false;
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return _obj_ValorDevuelto;
        }

        /// <summary>
        /// Brings the lines cache and grid up to date without a full reload. It takes the newest
        /// fechaActualizacionInterna in the cache as the cut-off and asks the data layer for this
        /// header's records by that cut-off. Deleted records are removed, known ids are replaced in
        /// place, and unknown ids are appended at the end of the grid, not in linea order. The row
        /// whose id equals the argument is selected.
        /// </summary>
        public void Actualizar_UltimosRegistrosModificados_Listado_Lineas(long _lng_idInformeContableLinea)
        {
            try
            {
                DateTime? fchUltimaFechaActualizacion = null;

                #region "Obtener UltimaFechaActualizacion"
                // With an empty or null cache the cut-off stays null and is passed to the data
                // layer as is.
                if (g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Count > 0)
                {
                    // Records without a date are ignored. Example: cached dates 10:00, 10:05 and
                    // none give a cut-off of 10:05.
                    INTERNO_CTA_InformesContablesLinea_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo_UltimaFechaActualizacion = g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Where(m => m.fechaActualizacionInterna.HasValue).OrderByDescending(m => m.fechaActualizacionInterna).FirstOrDefault();

                    if (_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo_UltimaFechaActualizacion != null)
                    {
                        fchUltimaFechaActualizacion = _mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo_UltimaFechaActualizacion.fechaActualizacionInterna.Value;
                    }
                }
                #endregion

                #region "Obtener NuevasFilas"                
                // The selection is cleared first, so only the requested record ends up selected.
                g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.ClearSelection();

                // Reads the header model's id, so a header must be loaded or saved before this
                // runs.
                List<INTERNO_CTA_InformesContablesLinea_Listado_Modelo> _lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo = g_obj_CTA_InformesContablesLinea_Datos.Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(g_mdl_CTA_InformesContablesCabecera.id, fchUltimaFechaActualizacion);
                
                if (_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo != null && _lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Count > 0)
                {                    
                    foreach (INTERNO_CTA_InformesContablesLinea_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo in _lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo)
                    {
                        #region "Borrado"
                        // A record carrying fechaBorrado is a deletion: it leaves the cache and
                        // the grid, and both counters drop by one. Example: with 20 rows shown and
                        // one deleted, total and delivered both become 19.
                        if (_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.fechaBorrado.HasValue)
                        {   
                            //Se borra de la tabla de datos.
                            if (g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Count > 0)
                            {
                                g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.RemoveAll(m => m.id.Equals(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.id));
                            }

                            //Se borra de la tabla.
                            DataGridViewRow _obj_DataGridViewRow =
                                (from String_row in g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>()                                
                                 where String_row.Cells[0].Value.ToString().Equals(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.id.ToString())
                                 select String_row).FirstOrDefault();

                            // Grid rows are matched on the text of cell 0, so the grid's first
                            // column must hold the record id. If no row matches, the counters are
                            // left as they are.
                            if (_obj_DataGridViewRow != null)
                            {
                                g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.Rows.Remove(_obj_DataGridViewRow);
                                // Both counters drop together, so the bar stays full after a
                                // removal.
                                g_int_TotalRegistrosInsertados_Lineas = g_int_TotalRegistrosInsertados_Lineas - 1;
                                g_int_TotalRegistros_Lineas = g_int_TotalRegistros_Lineas - 1;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;
                            }
                        }
                        #endregion
                        #region "Inserción y Actualización"
                        else
                        {
                            // Tells the code below whether the record is already in the grid and
                            // should be rewritten in place, or is new and should be appended.
                            bool bol_Actualizar = false;

                            if (g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Count > 0)
                            {
                                INTERNO_CTA_InformesContablesLinea_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo_Consulta = g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Where(m => m.id.Equals(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.id)).FirstOrDefault();

                                if (_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo_Consulta != null)
                                {
                                    // For a known id, the cached entry is replaced at its own
                                    // index, so later filtering and cut-offs see the new data.
                                    g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo[g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.FindIndex(m => m.id.Equals(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.id))] = _mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo;
                                    bol_Actualizar = true;
                                }
                                else
                                {
                                    g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Add(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo);
                                }
                            }
                            else
                            {
                                // The cache can still be null if no load ran, so it is created
                                // here and the record is kept.
                                if (g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo == null)
                                {
                                    g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo = new List<INTERNO_CTA_InformesContablesLinea_Listado_Modelo>();
                                }

                                g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Add(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo);
                            }

                            // Updates look up the existing grid row by id. Inserts build a new
                            // row.
                            if (bol_Actualizar)
                            {
                                DataGridViewRow _obj_DataGridViewRow =
                                    (from String_row in g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>()
                                     where String_row.Cells[0].Value.ToString().Equals(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.id.ToString())
                                     select String_row).FirstOrDefault();

                                if (_obj_DataGridViewRow != null)
                                {
                                    // The existing row is rewritten in place, so its position in
                                    // the grid does not change.
                                    Transformar_Modelo_A_Row_Linea(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo, _obj_DataGridViewRow);

                                    // The row is selected only when this is the record the caller
                                    // asked for.
                                    if (_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.id.Equals(_lng_idInformeContableLinea))
                                    {
                                        _obj_DataGridViewRow.Selected = true;
                                    }

                                }
                            }
                            else
                            {
                                // A new record is appended and counted, raising the bar's total
                                // and position by one.
                                g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.Rows.Add(Transformar_Modelo_A_Row_Linea(_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo, null));
                                g_int_TotalRegistrosInsertados_Lineas++;
                                g_int_TotalRegistros_Lineas++;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;

                                if (_mdl_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.id.Equals(_lng_idInformeContableLinea))
                                {
                                    // The appended row is the last in the collection, so it is
                                    // reached at Rows.Count - 1 and selected.
                                    g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.Rows[g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.Rows.Count - 1].Selected = true;
                                }
                            }
                        }
                        #endregion
                    }
                }

                #endregion
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/Actualizar_UltimosRegistrosModificados_Listado_Lineas"); }
        }        
        #endregion

        #region "Listado Informes Contables - DESGLOSE"
        #region "Cargar Datos del Listado"
        /// <summary>
        /// Follows the same sequence as the lines load, but for the breakdown of one line. The line
        /// id is handed to the worker as its argument, so the cache always belongs to the line
        /// passed here, and the grid fill follows when the load succeeds.
        /// </summary>
        public void Cargar_Listado_Desde_BD_Desglose(long _lng_idInformeContableLinea)
        {
            try
            {
                if (!g_bol_Cargar_Listado_Desde_BD_DESGLOSE_ENESPERA)
                {
                    g_bol_Cargar_Listado_Desde_BD_DESGLOSE_ENESPERA = true;

                    #region "Tareas Asíncronas Previas"
                    //Se finalizan aperaciones de DataGridView previas en curso en TareaAsincrona_Rellenar_DataGrid_Desglose.
                    if (g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE != null)
                    {
                        //Se indica con g_bol_Rellenar_DataGrid_DESGLOSE_CANCELAR
                        //la necesidad de parar por parte de la tarea en curso.
                        g_bol_Rellenar_DataGrid_DESGLOSE_CANCELAR = true;
                        // Any running breakdown fill is stopped and awaited first, so it cannot
                        // add rows from the previous line's list.
                        while (g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_DESGLOSE_CANCELAR = false;
                    }
                    #endregion

                    #region "Inicialización de Tareas Asíncronas"
                    //TareaAsincrona_Cargar_Listado_Desde_BD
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
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE.DoWork += TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE_DoWork;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE.RunWorkerCompleted += TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE_Completed;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE.WorkerReportsProgress = false;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE.WorkerSupportsCancellation = true;
                    }
                    #endregion

                    #region "Ejecución de la Tarea Asíncrona"
                    // The line id is boxed as a long, and the DoWork handler casts it back with
                    // (long), which needs exactly that type.
                    g_TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE.RunWorkerAsync(_lng_idInformeContableLinea);

                    g_frm_PE_Esperando = new PE_Esperando();
                    g_frm_PE_Esperando.ShowDialog();
                    #endregion

                    // The guard is released only after the waiting dialog closes, so a load
                    // requested while one runs is ignored.
                    g_bol_Cargar_Listado_Desde_BD_DESGLOSE_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/Cargar_Listado_Desde_BD_Desglose");
                g_bol_Cargar_Listado_Desde_BD_DESGLOSE_ENESPERA = false;
            }
        }
        /// <summary>
        /// Replaces the breakdown cache with the rows of the line id passed in. Any failure marks
        /// the run cancelled, so the grid is not refilled.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is the id given to Cargar_Listado_Desde_BD_Desglose.
                long lng_idInformeContableLinea = (long)e.Argument;
                g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo = g_obj_CTA_InformesContablesLineaDesglose_Datos.Obtener_Registros_Para_Listado_Por_IdInformeContableLinea(lng_idInformeContableLinea);
            }
            catch (System.Threading.ThreadAbortException) { e.Cancel = true; }
            catch (Control_Errores) { e.Cancel = true; }
            catch (Exception) { e.Cancel = true; }
        }
        /// <summary>
        /// Runs on the UI thread. It closes the dialog, which releases the starter's ShowDialog,
        /// and fills the grid unless the load was cancelled.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_DESGLOSE_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            if (!e.Cancelled)
            {
                //Actualizamos la tabla
                Rellenar_DataGrid_Desglose();
            }
        }
        #endregion

        #region "Rellenar Datos del DataGridView"
        /// <summary>
        /// Uses the same stop, clear and start sequence as Rellenar_DataGrid_Lineas, applied to the
        /// breakdown grid and its cache. It returns before the rows are in place.
        /// </summary>
        public void Rellenar_DataGrid_Desglose()
        {
            try
            {
                if (!g_bol_Rellenar_DataGrid_DESGLOSE_ENESPERA)
                {
                    g_bol_Rellenar_DataGrid_DESGLOSE_ENESPERA = true;

                    #region "Inicialización de Tareas Asíncronas"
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
                        g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.DoWork += TareaAsincrona_Rellenar_DataGrid_DESGLOSE_DoWork;
                        g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.ProgressChanged += TareaAsincrona_Rellenar_DataGrid_DESGLOSE_ProgressChanged;
                        g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.RunWorkerCompleted += TareaAsincrona_Rellenar_DataGrid_DESGLOSE_Completed;
                        g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.WorkerSupportsCancellation = true;
                    }
                    #endregion

                    #region "Inicialización de DataGridView"
                    g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose.Rows.Clear();
                    g_int_TotalRegistrosInsertados_Desglose = 0;
                    g_int_TotalRegistros_Desglose = 0;
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Desglose;
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Desglose;
                    #endregion

                    #region "Ejecución de la Tarea Asíncrona"
                    // Starts the fill and returns at once; rows arrive through the progress
                    // handler.
                    g_TareaAsincrona_Rellenar_DataGrid_DESGLOSE.RunWorkerAsync();
                    #endregion
                    
                    g_bol_Rellenar_DataGrid_DESGLOSE_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/Rellenar_DataGrid_Desglose");
                g_bol_Rellenar_DataGrid_DESGLOSE_ENESPERA = false;
            }
        }
        /// <summary>
        /// Filters and sorts by linea like the lines fill, checking the breakdown stop flag before
        /// each reported row and counting rows for the bar.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_DESGLOSE_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo != null)
                {
                    List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo = Filtrar_DESGLOSE();

                    if (lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo != null && lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo.Count > 0)
                    {
                        #region "Ordenación del Listado"
                        // Sorting makes a new list, so the breakdown cache keeps its own order.
                        lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo = lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo.OrderBy(m => m.linea).ToList();
                        #endregion

                        g_int_TotalRegistros_Desglose = lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo.Count;
                        
                        foreach (var _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo in lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo)
                        {                            
                            // A stop request from a starter ends the run as cancelled before the
                            // next row is built.
                            if (g_bol_Rellenar_DataGrid_DESGLOSE_CANCELAR)
                            {                                
                                e.Cancel = true;
                                return;
                            }
                            else
                            {
                                g_int_TotalRegistrosInsertados_Desglose++;
                                ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Desglose(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo, null));
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }

                }
            }
            catch (System.Threading.ThreadAbortException) { e.Cancel = true; }
            catch (Control_Errores) { e.Cancel = true; }
            catch (Exception) { e.Cancel = true; }
        }
        /// <summary>
        /// Runs on the UI thread. It appends each reported breakdown row and refreshes the bar from
        /// the shared counters; rows for a disposed form are dropped and errors swallowed.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_DESGLOSE_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (!g_frm_P_InformeContableCabecera.IsDisposed)
                {
                    g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose.Rows.Add((DataGridViewRow)e.UserState);
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Desglose;
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Desglose;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Nothing runs here, because every row was already added by the progress handler.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_DESGLOSE_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }
        
        /// <summary>
        /// Uses the same cell-by-position conversion as Transformar_Modelo_A_Row_Linea, with column
        /// definitions taken from the breakdown listing. The same rules on column order, nulls in
        /// reused rows and key parsing apply.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_Desglose(INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow _obj_DataGridViewRow_ = _obj_DataGridViewRow;

            if (_obj_DataGridViewRow_ == null)
            {
                _obj_DataGridViewRow_ = (DataGridViewRow)g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose.RowTemplate.Clone();
                _obj_DataGridViewRow_.CreateCells(g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose);
            }

            #region "Formar Row por columna"
            int int_Columna = 0;

            // Cell N takes the Nth definition from the breakdown listing, so that listing's order
            // must match the grid's columns.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_obj_ABS_Listado_DESGLOSE.LISTADO_COLUMNAS().Values.ToList())
            {
                if (!g_frm_P_InformeContableCabecera.IsDisposed)
                {
                    if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOFECHA))
                    {
                        DateTime? _tstValorCelda = (DateTime?)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda.Value; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOBOLEANO))
                    {
                        bool? _tstValorCelda = (bool?)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        _obj_DataGridViewRow_.Cells[int_Columna].Value = (_tstValorCelda.HasValue && _tstValorCelda.Value) ? "X" : "";
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPODECIMAL))
                    {
                        decimal? _tstValorCelda = (decimal?)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOLONG))
                    {
                        long? _tstValorCelda = (long?)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOINT))
                    {
                        int? _tstValorCelda = (int?)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOCLAVE))
                    {
                        string _tstValorCelda = (string)_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                        long? _lngValorCelda = long.Parse(_tstValorCelda);
                        if (_lngValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _lngValorCelda; }
                    }
                    else
                    {
                        _obj_DataGridViewRow_.Cells[int_Columna].Value = _mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, null);
                    }

                    int_Columna++;
                }
                else
                {
                    break;
                }
            }
            #endregion

            return _obj_DataGridViewRow_;
        }

        /// <summary>
        /// Works like Filtrar_LINEAS on the breakdown cache: it filters when the dictionary has
        /// entries, and otherwise returns the cache object itself.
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

        /// <summary>
        /// Deletes the given breakdown ids after confirmation, on a new worker behind a modal
        /// waiting dialog, then patches the breakdown grid from the database.
        /// </summary>
        public void BorrarDatos_Desglose(List<long> _lst_id)
        {
            
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    //Ventana principal bloqueada.
                    g_frm_P_InformeContableCabecera.Enabled = false;

                    //Se muestra la ventana de espera.
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // The ids are wrapped as item 0 of a List<object>, the layout the DoWork
                    // handler expects.
                    List<object> lst_Argumentos = new List<object>();
                    lst_Argumentos.Add(_lst_id);

                    //Se inicializa la tarea asíncrona.
                    g_obj_TareaAsincrona_BorrarDatos_DESGLOSE = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos_DESGLOSE.DoWork += TareaAsincrona_BorrarDatos_Desglose_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos_DESGLOSE.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Desglose_Completed;
                    g_obj_TareaAsincrona_BorrarDatos_DESGLOSE.RunWorkerAsync(lst_Argumentos);

                    //Se ejecuta la pantalla de espera
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_InformeContableCabecera.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/BorrarDatos_Desglose");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        void TareaAsincrona_BorrarDatos_Desglose_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _obj_ValorDevuelto.TodoCorrecto = true;

            try
            {
                List<object> _lst_Argumentos = (List<object>)e.Argument;

                // Item 0 must be the List<long> that BorrarDatos_Desglose put there.
                List<long> _lst_id = (List<long>)_lst_Argumentos[0];

                _obj_ValorDevuelto = BorrarDatos_Final_Desglose(_lst_id);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_Desglose_DoWork");
                _obj_ValorDevuelto.TodoCorrecto = false;
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_Desglose_DoWork"); _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            finally
            {
                e.Result = _obj_ValorDevuelto;
            }
        }
        void TareaAsincrona_BorrarDatos_Desglose_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_InformeContableCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo _mdl_TodoCorrecto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!_mdl_TodoCorrecto.TodoCorrecto) 
                { 
                    if (_mdl_TodoCorrecto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl_TodoCorrecto.Mensaje);
                    }
                }
                else
                {   
                    // After a deletion the breakdown grid is patched. That method takes the line
                    // to refresh from the lines grid's current selection, not from the ids just
                    // deleted.
                    Actualizar_UltimosRegistrosModificados_Listado_Desglose(-1);
                    g_frm_P_InformeContableCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_Desglose_Completed");                
            }
        }
        /// <summary>
        /// Hands the whole id list to the breakdown data layer in one call. Failures become a
        /// generic delete error.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_Desglose(List<long> lst_id)
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            try
            {
                _obj_ValorDevuelto = g_obj_CTA_InformesContablesLineaDesglose_Datos.Borrar(lst_id);
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/BorrarDatos_Final_Desglose");
                _obj_ValorDevuelto.TodoCorrecto = false;
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return _obj_ValorDevuelto;
        }

        /// <summary>
        /// Refreshes the breakdown incrementally, as for lines, but the record set is chosen by the
        /// line currently selected in the lines grid rather than by a stored id. With no line
        /// selected, -1 is sent. The argument only chooses which row ends up selected.
        /// </summary>
        public void Actualizar_UltimosRegistrosModificados_Listado_Desglose(long _lng_idInformeContableLineaDesglose)
        {
            try
            {
                DateTime? fchUltimaFechaActualizacion = null;

                #region "Obtener UltimaFechaActualizacion"
                // The cut-off is the newest fechaActualizacionInterna among cached breakdown rows,
                // or null when there is none.
                if (g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Count > 0)
                {
                    INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo_UltimaFechaActualizacion = g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Where(m => m.fechaActualizacionInterna.HasValue).OrderByDescending(m => m.fechaActualizacionInterna).FirstOrDefault();

                    if (_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo_UltimaFechaActualizacion != null)
                    {
                        fchUltimaFechaActualizacion = _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo_UltimaFechaActualizacion.fechaActualizacionInterna.Value;
                    }
                }
                #endregion

                #region "Obtener NuevasFilas"                
                // The selection is cleared first, so only the requested breakdown row ends up
                // selected.
                g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose.ClearSelection();


                long lng_idInformeContableLinea;
                // Both checks are needed: a grid can have rows with none selected, and in that
                // case -1 is used.
                if (g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.Rows.Count > 0 && g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.SelectedRows.Count > 0)
                { 
                    // The first selected row's cell 0 is parsed as the line id, so "17" gives 17.
                    // The lines grid's first column must therefore hold the id.
                    lng_idInformeContableLinea = long.Parse(g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells[0].Value.ToString());
                }
                else
                {
                    lng_idInformeContableLinea = -1;
                }

                // Fetches the selected line's breakdown records by the cut-off; a null or empty
                // answer leaves cache and grid as they are.
                List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> _lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo = g_obj_CTA_InformesContablesLineaDesglose_Datos.Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(lng_idInformeContableLinea, fchUltimaFechaActualizacion);
                
                if (_lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo != null && _lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo.Count > 0)
                {                    
                    foreach (INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo in _lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo)
                    {
                        #region "Borrado"
                        // A deleted record leaves the cache and the grid, lowering both breakdown
                        // counters by one.
                        if (_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.fechaBorrado.HasValue)
                        {   
                            //Se borra de la tabla de datos.
                            if (g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Count > 0)
                            {
                                g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.RemoveAll(m => m.id.Equals(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id));
                            }

                            //Se borra de la tabla.
                            DataGridViewRow _obj_DataGridViewRow =
                                (from String_row in g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose.Rows.Cast<DataGridViewRow>()                                
                                 where String_row.Cells[0].Value.ToString().Equals(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id.ToString())
                                 select String_row).FirstOrDefault();

                            // Rows are matched on the text of cell 0. If no row matches, nothing
                            // is removed and the counters stay.
                            if (_obj_DataGridViewRow != null)
                            {
                                g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose.Rows.Remove(_obj_DataGridViewRow);
                                g_int_TotalRegistrosInsertados_Desglose = g_int_TotalRegistrosInsertados_Desglose - 1;
                                g_int_TotalRegistros_Desglose = g_int_TotalRegistros_Desglose - 1;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Desglose;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Desglose;
                            }
                        }
                        #endregion
                        #region "Inserción y Actualización"
                        else
                        {
                            bool bol_Actualizar = false;

                            if (g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Count > 0)
                            {
                                INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo_Consulta = g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Where(m => m.id.Equals(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id)).FirstOrDefault();

                                if (_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo_Consulta != null)
                                {
                                    // A known id is replaced at its own index in the cache, and
                                    // its grid row is rewritten below.
                                    g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo[g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.FindIndex(m => m.id.Equals(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id))] = _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo;
                                    bol_Actualizar = true;
                                }
                                else
                                {
                                    g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Add(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo);
                                }
                            }
                            else
                            {
                                if (g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo == null)
                                {
                                    g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo = new List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo>();
                                }

                                g_lst_INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo.Add(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo);
                            }

                            if (bol_Actualizar)
                            {
                                DataGridViewRow _obj_DataGridViewRow =
                                    (from String_row in g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose.Rows.Cast<DataGridViewRow>()
                                     where String_row.Cells[0].Value.ToString().Equals(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id.ToString())
                                     select String_row).FirstOrDefault();

                                if (_obj_DataGridViewRow != null)
                                {
                                    Transformar_Modelo_A_Row_Desglose(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo, _obj_DataGridViewRow);

                                    if (_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id.Equals(_lng_idInformeContableLineaDesglose))
                                    {
                                        _obj_DataGridViewRow.Selected = true;
                                    }

                                }
                            }
                            else
                            {
                                // A new record is appended at the end of the grid and counted.
                                g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose.Rows.Add(Transformar_Modelo_A_Row_Desglose(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo, null));
                                g_int_TotalRegistrosInsertados_Desglose++;
                                g_int_TotalRegistros_Desglose++;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Desglose;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Desglose.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Desglose;

                                // The new row is the last one, so it is selected at Rows.Count - 1
                                // when it is the requested record.
                                if (_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id.Equals(_lng_idInformeContableLineaDesglose))
                                {
                                    g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose.Rows[g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Desglose.Rows.Count - 1].Selected = true;
                                }
                            }
                        }
                        #endregion
                    }
                }

                #endregion
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/Actualizar_UltimosRegistrosModificados_Listado_Desglose"); }
        }        
        #endregion

        #region "Listado Informes Contables - ACUMULADO"
        #region "Cargar Datos del Listado"
        /// <summary>
        /// Follows the same sequence as the lines and breakdown loads, for the accumulated rows of
        /// one line. Any running fill is stopped first, any running load is awaited, and the new
        /// load runs behind a modal waiting dialog with the line id as its argument.
        /// </summary>
        public void Cargar_Listado_Desde_BD_Acumulado(long _lng_idInformeContableLinea)
        {
            try
            {
                if (!g_bol_Cargar_Listado_Desde_BD_ACUMULADO_ENESPERA)
                {
                    g_bol_Cargar_Listado_Desde_BD_ACUMULADO_ENESPERA = true;

                    #region "Tareas Asíncronas Previas"
                    //Se finalizan aperaciones de DataGridView previas en curso en TareaAsincrona_Rellenar_DataGrid_Acumulado.
                    if (g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO != null)
                    {
                        //Se indica con g_bol_Rellenar_DataGrid_ACUMULADO_CANCELAR
                        //la necesidad de parar por parte de la tarea en curso.
                        g_bol_Rellenar_DataGrid_ACUMULADO_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_ACUMULADO_CANCELAR = false;
                    }
                    #endregion

                    #region "Inicialización de Tareas Asíncronas"
                    //TareaAsincrona_Cargar_Listado_Desde_BD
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
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO.DoWork += TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO_DoWork;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO.RunWorkerCompleted += TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO_Completed;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO.WorkerReportsProgress = false;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO.WorkerSupportsCancellation = true;
                    }
                    #endregion

                    #region "Ejecución de la Tarea Asíncrona"
                    // The line id is boxed as a long and cast back with (long) in the DoWork
                    // handler.
                    g_TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO.RunWorkerAsync(_lng_idInformeContableLinea);

                    g_frm_PE_Esperando = new PE_Esperando();
                    g_frm_PE_Esperando.ShowDialog();
                    #endregion

                    // The guard is released only after the dialog closes, so overlapping requests
                    // made through the message loop are ignored.
                    g_bol_Cargar_Listado_Desde_BD_ACUMULADO_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/Cargar_Listado_Desde_BD_Acumulado");
                g_bol_Cargar_Listado_Desde_BD_ACUMULADO_ENESPERA = false;
            }
        }
        /// <summary>
        /// Replaces the accumulated cache with the rows of the given line. Any failure marks the
        /// run cancelled, so the grid is not refilled.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is the id given to Cargar_Listado_Desde_BD_Acumulado.
                long lng_idInformeContableLinea = (long)e.Argument;
                g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo = g_obj_CTA_InformesContablesLineaAcumulados_Datos.Obtener_Registros_Para_Listado_Por_IdInformeContableLinea(lng_idInformeContableLinea);
            }
            catch (System.Threading.ThreadAbortException) { e.Cancel = true; }
            catch (Control_Errores) { e.Cancel = true; }
            catch (Exception) { e.Cancel = true; }
        }
        /// <summary>
        /// Runs on the UI thread. It closes the waiting dialog, which lets the starter return from
        /// ShowDialog.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_ACUMULADO_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // The accumulated grid is refilled only when the load succeeded; otherwise it keeps
            // its previous rows.
            if (!e.Cancelled)
            {
                //Actualizamos la tabla
                Rellenar_DataGrid_Acumulado();
            }
        }
        #endregion

        #region "Rellenar Datos del DataGridView"
        /// <summary>
        /// Uses the same stop, clear and start sequence as Rellenar_DataGrid_Lineas, applied to the
        /// accumulated grid and its cache, and returns before the rows are in place.
        /// </summary>
        public void Rellenar_DataGrid_Acumulado()
        {
            try
            {
                if (!g_bol_Rellenar_DataGrid_ACUMULADO_ENESPERA)
                {
                    g_bol_Rellenar_DataGrid_ACUMULADO_ENESPERA = true;

                    #region "Inicialización de Tareas Asíncronas"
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
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO = new BackgroundWorker();
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.DoWork += TareaAsincrona_Rellenar_DataGrid_ACUMULADO_DoWork;
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.ProgressChanged += TareaAsincrona_Rellenar_DataGrid_ACUMULADO_ProgressChanged;
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.RunWorkerCompleted += TareaAsincrona_Rellenar_DataGrid_ACUMULADO_Completed;
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.WorkerSupportsCancellation = true;
                    }
                    #endregion

                    #region "Inicialización de DataGridView"
                    g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado.Rows.Clear();
                    g_int_TotalRegistrosInsertados_Acumulado = 0;
                    g_int_TotalRegistros_Acumulado = 0;
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Acumulado;
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Acumulado;
                    #endregion

                    #region "Ejecución de la Tarea Asíncrona"
                    // Starts the fill and returns at once; rows arrive through the progress
                    // handler.
                    g_TareaAsincrona_Rellenar_DataGrid_ACUMULADO.RunWorkerAsync();
                    #endregion
                    
                    g_bol_Rellenar_DataGrid_ACUMULADO_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/Rellenar_DataGrid_Acumulado");
                g_bol_Rellenar_DataGrid_ACUMULADO_ENESPERA = false;
            }
        }
        /// <summary>
        /// Filters and sorts by linea, then reports one built row per record, checking the
        /// accumulated stop flag before each one.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_ACUMULADO_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo != null)
                {
                    List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo = Filtrar_ACUMULADO();

                    if (lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo != null && lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo.Count > 0)
                    {
                        #region "Ordenación del Listado"
                        // Sorting makes a new list, so the accumulated cache keeps its own order.
                        lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo = lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo.OrderBy(m => m.linea).ToList();
                        #endregion

                        g_int_TotalRegistros_Acumulado = lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo.Count;
                        
                        foreach (var _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo in lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo)
                        {                            
                            // A stop request ends the run as cancelled before the next row is
                            // built.
                            if (g_bol_Rellenar_DataGrid_ACUMULADO_CANCELAR)
                            {                                
                                e.Cancel = true;
                                return;
                            }
                            else
                            {
                                g_int_TotalRegistrosInsertados_Acumulado++;
                                ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Acumulado(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo, null));
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }

                }
            }
            catch (System.Threading.ThreadAbortException) { e.Cancel = true; }
            catch (Control_Errores) { e.Cancel = true; }
            catch (Exception) { e.Cancel = true; }
        }
        /// <summary>
        /// Runs on the UI thread. It appends each reported accumulated row and refreshes the bar
        /// from the shared counters; rows for a disposed form are dropped and errors swallowed.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_ACUMULADO_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (!g_frm_P_InformeContableCabecera.IsDisposed)
                {
                    g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado.Rows.Add((DataGridViewRow)e.UserState);
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Acumulado;
                    g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Acumulado;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Nothing runs here, because every row was already added by the progress handler.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_ACUMULADO_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }
        
        /// <summary>
        /// Uses the same cell-by-position conversion as Transformar_Modelo_A_Row_Linea, with column
        /// definitions from the accumulated listing. It creates a row from the template or rewrites
        /// the given one in place.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_Acumulado(INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow _obj_DataGridViewRow_ = _obj_DataGridViewRow;

            if (_obj_DataGridViewRow_ == null)
            {
                _obj_DataGridViewRow_ = (DataGridViewRow)g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado.RowTemplate.Clone();
                _obj_DataGridViewRow_.CreateCells(g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado);
            }

            #region "Formar Row por columna"
            int int_Columna = 0;

            // Cell N takes the Nth definition from the accumulated listing, so that listing's
            // order must match the grid's columns.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_obj_ABS_Listado_ACUMULADO.LISTADO_COLUMNAS().Values.ToList())
            {
                if (!g_frm_P_InformeContableCabecera.IsDisposed)
                {
                    if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOFECHA))
                    {
                        DateTime? _tstValorCelda = (DateTime?)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda.Value; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOBOLEANO))
                    {
                        bool? _tstValorCelda = (bool?)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        _obj_DataGridViewRow_.Cells[int_Columna].Value = (_tstValorCelda.HasValue && _tstValorCelda.Value) ? "X" : "";
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPODECIMAL))
                    {
                        decimal? _tstValorCelda = (decimal?)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOLONG))
                    {
                        long? _tstValorCelda = (long?)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOINT))
                    {
                        int? _tstValorCelda = (int?)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        if (_tstValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _tstValorCelda; }
                    }
                    else if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIPOCLAVE))
                    {
                        string _tstValorCelda = (string)_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                        long? _lngValorCelda = long.Parse(_tstValorCelda);
                        if (_lngValorCelda.HasValue) { _obj_DataGridViewRow_.Cells[int_Columna].Value = _lngValorCelda; }
                    }
                    else
                    {
                        _obj_DataGridViewRow_.Cells[int_Columna].Value = _mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.GetType().GetProperty(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo, null);
                    }

                    int_Columna++;
                }
                else
                {
                    break;
                }
            }
            #endregion

            return _obj_DataGridViewRow_;
        }

        /// <summary>
        /// Works like Filtrar_LINEAS on the accumulated cache: it filters when the dictionary has
        /// entries, and otherwise returns the cache object itself.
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

        /// <summary>
        /// Deletes the given accumulated ids after confirmation, on a new worker behind a modal
        /// waiting dialog, then patches the accumulated grid from the database.
        /// </summary>
        public void BorrarDatos_Acumulado(List<long> _lst_id)
        {
            
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    //Ventana principal bloqueada.
                    g_frm_P_InformeContableCabecera.Enabled = false;

                    //Se muestra la ventana de espera.
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // The ids are wrapped as item 0 of a List<object>, the layout the DoWork
                    // handler expects.
                    List<object> lst_Argumentos = new List<object>();
                    lst_Argumentos.Add(_lst_id);

                    //Se inicializa la tarea asíncrona.
                    g_obj_TareaAsincrona_BorrarDatos_ACUMULADO = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos_ACUMULADO.DoWork += TareaAsincrona_BorrarDatos_Acumulado_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos_ACUMULADO.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Acumulado_Completed;
                    g_obj_TareaAsincrona_BorrarDatos_ACUMULADO.RunWorkerAsync(lst_Argumentos);

                    //Se ejecuta la pantalla de espera
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_InformeContableCabecera.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/BorrarDatos_Acumulado");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        void TareaAsincrona_BorrarDatos_Acumulado_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _obj_ValorDevuelto.TodoCorrecto = true;

            try
            {
                List<object> _lst_Argumentos = (List<object>)e.Argument;

                // Item 0 must be the List<long> that BorrarDatos_Acumulado put there.
                List<long> _lst_id = (List<long>)_lst_Argumentos[0];

                _obj_ValorDevuelto = BorrarDatos_Final_Acumulado(_lst_id);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_Acumulado_DoWork");
                _obj_ValorDevuelto.TodoCorrecto = false;
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_Acumulado_DoWork"); _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            finally
            {
                e.Result = _obj_ValorDevuelto;
            }
        }
        void TareaAsincrona_BorrarDatos_Acumulado_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_InformeContableCabecera.Enabled = true;

            try
            {
                // A failed delete shows its message, when there is one. A successful one patches
                // the grid and clears the modified flag.
                INTERNO_ValorDevuelto_Modelo _mdl_TodoCorrecto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!_mdl_TodoCorrecto.TodoCorrecto) 
                { 
                    if (_mdl_TodoCorrecto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl_TodoCorrecto.Mensaje);
                    }
                }
                else
                {   
                    // The line to refresh is taken inside that method from the lines grid's
                    // current selection.
                    Actualizar_UltimosRegistrosModificados_Listado_Acumulado(-1);
                    g_frm_P_InformeContableCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/TareaAsincrona_BorrarDatos_Acumulado_Completed");                
            }
        }
        /// <summary>
        /// Hands the whole id list to the accumulated data layer in one call. Failures become a
        /// generic delete error.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_Acumulado(List<long> lst_id)
        {
            INTERNO_ValorDevuelto_Modelo _obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            try
            {
                _obj_ValorDevuelto = g_obj_CTA_InformesContablesLineaAcumulados_Datos.Borrar(lst_id);
            }
            catch (Control_Errores) { _obj_ValorDevuelto.TodoCorrecto = false; _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/BorrarDatos_Final_Acumulado");
                _obj_ValorDevuelto.TodoCorrecto = false;
                _obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return _obj_ValorDevuelto;
        }

        /// <summary>
        /// Refreshes the accumulated rows incrementally for the line selected in the lines grid, or
        /// for -1 when none is selected. Deleted records are removed, known ids rewritten in place
        /// and new ones appended. The row whose id equals the argument is selected.
        /// </summary>
        public void Actualizar_UltimosRegistrosModificados_Listado_Acumulado(long _lng_idInformeContableLineaAcumulado)
        {
            try
            {
                DateTime? fchUltimaFechaActualizacion = null;

                #region "Obtener UltimaFechaActualizacion"
                // The cut-off is the newest fechaActualizacionInterna among cached accumulated
                // rows, or null when there is none.
                if (g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Count > 0)
                {
                    INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo_UltimaFechaActualizacion = g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Where(m => m.fechaActualizacionInterna.HasValue).OrderByDescending(m => m.fechaActualizacionInterna).FirstOrDefault();

                    if (_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo_UltimaFechaActualizacion != null)
                    {
                        fchUltimaFechaActualizacion = _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo_UltimaFechaActualizacion.fechaActualizacionInterna.Value;
                    }
                }
                #endregion

                #region "Obtener NuevasFilas"                
                // The selection is cleared first, so only the requested accumulated row ends up
                // selected.
                g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado.ClearSelection();


                long lng_idInformeContableLinea;
                // With rows present but none selected, -1 is used as the line id.
                if (g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.Rows.Count > 0 && g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.SelectedRows.Count > 0)
                { 
                    lng_idInformeContableLinea = long.Parse(g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells[0].Value.ToString());
                }
                else
                {
                    lng_idInformeContableLinea = -1;
                }

                // Fetches the accumulated records of that line by the cut-off; a null or empty
                // answer changes nothing.
                List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> _lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo = g_obj_CTA_InformesContablesLineaAcumulados_Datos.Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(lng_idInformeContableLinea, fchUltimaFechaActualizacion);
                
                if (_lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo != null && _lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo.Count > 0)
                {                    
                    foreach (INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo in _lst_INTERNO_CTA_InformesContablesLine_Listado_Modelo)
                    {
                        #region "Borrado"
                        // A deleted record leaves the cache and the grid, lowering both
                        // accumulated counters by one.
                        if (_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.fechaBorrado.HasValue)
                        {   
                            //Se borra de la tabla de datos.
                            if (g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Count > 0)
                            {
                                g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.RemoveAll(m => m.id.Equals(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id));
                            }

                            //Se borra de la tabla.
                            DataGridViewRow _obj_DataGridViewRow =
                                (from String_row in g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado.Rows.Cast<DataGridViewRow>()                                
                                 where String_row.Cells[0].Value.ToString().Equals(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id.ToString())
                                 select String_row).FirstOrDefault();

                            // Rows are matched on cell 0's text. If no row matches, nothing is
                            // removed and the counters stay.
                            if (_obj_DataGridViewRow != null)
                            {
                                g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado.Rows.Remove(_obj_DataGridViewRow);
                                g_int_TotalRegistrosInsertados_Acumulado = g_int_TotalRegistrosInsertados_Acumulado - 1;
                                g_int_TotalRegistros_Acumulado = g_int_TotalRegistros_Acumulado - 1;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Acumulado;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Acumulado;
                            }
                        }
                        #endregion
                        #region "Inserción y Actualización"
                        else
                        {
                            bool bol_Actualizar = false;

                            if (g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo != null && g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Count > 0)
                            {
                                INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo_Consulta = g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Where(m => m.id.Equals(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id)).FirstOrDefault();

                                if (_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo_Consulta != null)
                                {
                                    // A known id is replaced at its own index in the cache, and
                                    // its grid row is rewritten below.
                                    g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo[g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.FindIndex(m => m.id.Equals(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id))] = _mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo;
                                    bol_Actualizar = true;
                                }
                                else
                                {
                                    g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Add(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo);
                                }
                            }
                            else
                            {
                                if (g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo == null)
                                {
                                    // The cache is created when no load has run yet, so the record
                                    // is kept.
                                    g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo = new List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo>();
                                }

                                g_lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Add(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo);
                            }

                            if (bol_Actualizar)
                            {
                                DataGridViewRow _obj_DataGridViewRow =
                                    (from String_row in g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado.Rows.Cast<DataGridViewRow>()
                                     where String_row.Cells[0].Value.ToString().Equals(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id.ToString())
                                     select String_row).FirstOrDefault();

                                if (_obj_DataGridViewRow != null)
                                {
                                    // The existing row is rewritten in place and keeps its
                                    // position.
                                    Transformar_Modelo_A_Row_Acumulado(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo, _obj_DataGridViewRow);

                                    if (_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id.Equals(_lng_idInformeContableLineaAcumulado))
                                    {
                                        _obj_DataGridViewRow.Selected = true;
                                    }

                                }
                            }
                            else
                            {
                                // A new record is appended at the end of the grid and counted.
                                g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado.Rows.Add(Transformar_Modelo_A_Row_Acumulado(_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo, null));
                                g_int_TotalRegistrosInsertados_Acumulado++;
                                g_int_TotalRegistros_Acumulado++;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Acumulado;
                                g_frm_P_InformeContableCabecera.Selsaro_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Acumulado;

                                if (_mdl_INTERNO_CTA_InformesContablesLine_Listado_Modelo.id.Equals(_lng_idInformeContableLineaAcumulado))
                                {
                                    // The appended row is the last one, so it is selected at
                                    // Rows.Count - 1 when it is the requested record.
                                    g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado.Rows[g_frm_P_InformeContableCabecera.Selsaro_DataGridView_Acumulado.Rows.Count - 1].Selected = true;
                                }
                            }
                        }
                        #endregion
                    }
                }

                #endregion
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera_Controladora/Actualizar_UltimosRegistrosModificados_Listado_Acumulado"); }
        }        
        #endregion
        #endregion
    }
}
