/*
 * Backs a department edit screen. It loads one department and its email lines into the form,
 * checks and saves them, or deletes the record. Load, save and delete each run on a
 * BackgroundWorker. While one runs, the form is disabled and a modal waiting dialog is shown; the
 * Completed handler closes the dialog, re-enables the form and passes the result to the screen
 * that opened this one. Email lines are user controls in a panel, named by a running line number
 * kept in a list. Loading creates them through progress reports, and saving reads them back. The
 * loaded model is the shared state: when it is null, save and delete use id -1.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using label = System.Windows.Forms.Label;
using textbox = System.Windows.Forms.TextBox;
using button = System.Windows.Forms.Button;
using datagridview = System.Windows.Forms.DataGridView;
using System.Data;
using System.Drawing;
using System.Transactions;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using AlleMex._3_Vistas.ControlesPersonalizados_DentroPaneles;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Holds no data of its own beyond the screen it drives. Every method reaches the controls
    /// through the form passed to the constructor, so one instance belongs to one department
    /// screen.
    /// </summary>
    public class P_Departamentos_Controladora
    {
        #region VARIABLES_PRIVADAS

        /// <summary>
        /// Modal waiting dialog. A new one is created for each load, save or delete. It is closed
        /// and set to null either by that operation's Completed handler or by the catch block when
        /// starting the work fails.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// The load worker is created once and reused, so its handlers are attached only on the
        /// first RecargarDatos call. The save and delete workers below are created anew on every
        /// call.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;

        #endregion VARIABLES_PRIVADAS

        #region VARIABLES_GLOBALES

        /// <summary>
        /// Set once by the constructor; every member reads and writes form controls through it.
        /// </summary>
        private P_Departamentos g_frm_P_Departamentos = null;
        /// <summary>
        /// Data access for the department table and for its email rows, kept for the life of the
        /// controller.
        /// </summary>
        private _1_Datos.CTA_Departamentos_Datos g_obj_CTA_Departamentos_Datos = new _1_Datos.CTA_Departamentos_Datos();
        private _1_Datos.CTA_DepartamentosEmails_Datos g_obj_CTA_DepartamentosEmails_Datos = new _1_Datos.CTA_DepartamentosEmails_Datos();

        /// <summary>
        /// Record currently shown, or null for a new one. Save uses its id and company to choose
        /// update or insert, and the duplicate-code check uses its id to exclude the record itself.
        /// </summary>
        public CTA_Departamentos g_mdl_CTA_Departamentos = null;

        public bool g_bol_Termino_CargaDatos_Inicial = false;
        /// <summary>
        /// Set by RecargarDatos when a new load starts while one is still running; CargarDatos
        /// checks it after filling the text boxes and stops early.
        /// </summary>
        private bool g_bol_Cancelar_TareaAsincrona_CargarDatos = false;
        /// <summary>
        /// Outcome of the last save, read by ComprobarCambios after it has waited for the save
        /// worker to finish.
        /// </summary>
        private bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        /// <summary>
        /// Chosen by the caller of GrabarDatos and BorrarDatos; when true, the Completed handler
        /// closes the screen after success.
        /// </summary>
        private bool g_bol_GrabarDatos_VolverListado = true;
        private bool g_bol_BorrarDatos_VolverListado = true;

        // INI- 00005
        public bool g_bol_Campocodigo_Numerico = false;
        // FIN- 00005

        //-- Variables para lineas del Emails
        private int g_int_NumeroLineas_Emails = 0;
        /// <summary>
        /// Vertical offset for the next email line. It starts at 5, grows by 35 for each line added
        /// and shrinks by 35 for each line removed, so lines sit 35 pixels apart.
        /// </summary>
        private int g_int_Emails_PosicionY = 5;
        private List<int> g_Array_ListadoLineas_Emails = new List<int>();

        #endregion VARIABLES_GLOBALES

        #region CONSTRUCTORES Y DESTRUCTORES

        /// <summary>
        /// Only stores the form. The workers are created later by RecargarDatos, GrabarDatos and
        /// BorrarDatos.
        /// </summary>
        public P_Departamentos_Controladora(P_Departamentos _frm_P_Departamentos)
        {
            this.g_frm_P_Departamentos = _frm_P_Departamentos;

            this.g_bol_Termino_CargaDatos_Inicial = true;
        }

        /// <summary>
        /// Resets the screen to the state of a new record. It clears both text boxes, removes every
        /// email control, and resets the line counter and Y offset so the next line is numbered 1
        /// at offset 5. It also drops the loaded model, so a later save inserts.
        /// </summary>
        public void VaciarDatos()
        {
            this.g_frm_P_Departamentos.Selsaro_TextBox_Codigo.Text = "";
            this.g_frm_P_Departamentos.Selsaro_TextBox_Descripcion.Text = "";
            // INI- 00004
            this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Controls.Clear();
            this.g_Array_ListadoLineas_Emails.Clear();
            this.g_int_NumeroLineas_Emails = 0;
            this.g_int_Emails_PosicionY = 5;
            // FIN- 00004

            if (g_frm_P_Departamentos.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                // Removes the suffix CargarDatos appends. A title "Departamentos [ 07 Ventas]
                // -Modificar" splits on " [" and keeps "Departamentos".
                g_frm_P_Departamentos.P_Base_TituloPantalla = g_frm_P_Departamentos.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
            }

            // Restores the top menu's screen name from the form's Tag, dropping the code that
            // CargarDatos added.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_Departamentos.Tag.ToString());

            this.g_mdl_CTA_Departamentos = null;
        }

        /// <summary>
        /// Fills the code box with the next free code for this screen's company. Any failure comes
        /// back in the returned model instead of being thrown, so ValidarDatos can report it like
        /// any other check.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // The company is taken from the loaded record; for a new record it is resolved
                // from the screen's company for this table. The text box's maximum length is
                // passed so the proposed code fits the field.
                string str_CodigoSiguiente = Selsaro_General.Datos_Generales.Buscar_CodigoSiguiente("CTA_Departamentos", "codigo", "idEmpresa", (this.g_mdl_CTA_Departamentos != null ? this.g_mdl_CTA_Departamentos.idEmpresa : Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(this.g_frm_P_Departamentos.P_Base_ValoresGenerales.lng_idEmpresa, "CTA_Departamentos")), true, g_frm_P_Departamentos.Selsaro_TextBox_Codigo.Selsaro_TextBox_MaxLength);
                // "-1" is the value that means no code is left within the allowed length; it
                // produces the limit-reached message naming the code label.
                if (!str_CodigoSiguiente.Equals("-1"))
                {
                    this.g_frm_P_Departamentos.Selsaro_TextBox_Codigo.Text = str_CodigoSiguiente;
                }
                else
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(this.g_frm_P_Departamentos.Selsaro_Label_Codigo.Text);
                }
            }
            catch (Control_Errores)
            {
                // An error already wrapped as Control_Errores is not logged again here; only the
                // generic message is returned.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception ex)
            {
                // Any other exception is logged with this method's location before the same
                // generic message is returned.
                Control_Errores.Errores_Log("", ex, "P_Departamentos_Controladora/Buscar_CodigoSiguiente");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }

            return mdl_ValorDevuelto;
        }

        /// <summary>
        /// Returns true when the caller may leave the screen. If nothing changed, or the user
        /// declines to save, it returns true and unsaved edits are discarded. If the user accepts,
        /// it saves without returning to the list and returns whether that save succeeded.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (this.g_frm_P_Departamentos.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // Passing false keeps the screen open, so the caller decides what happens
                    // next.
                    this.GrabarDatos(false);

                    // Pumps messages until the save worker has fully finished, so
                    // g_bol_GrabarDatos_TerminoCorrectamente already holds this save's result when
                    // it is returned.
                    while (this.g_obj_TareaAsincrona_GrabarDatos.IsBusy) { Application.DoEvents(); }

                    return this.g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }

            return true;
        }

        #endregion CONSTRUCTORES Y DESTRUCTORES

        #region FUNCIONES_OPERACIONES_DATOS

        /// <summary>
        /// Reloads the record whose id the form holds in P_Base_id. It empties the screen, runs
        /// CargarDatos on the worker, and blocks on the modal waiting dialog until the Completed
        /// handler closes it.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                // The form stays disabled until the Completed handler, or the catch block below,
                // enables it again.
                this.g_frm_P_Departamentos.Enabled = false;
                this.g_frm_PE_Esperando = new PE_Esperando();

                if (this.g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // A load may still be running from an earlier call. Setting the flag makes
                    // CargarDatos stop early, and the loop pumps messages until that worker is
                    // free; RunWorkerAsync would throw on a busy worker.
                    this.g_bol_Cancelar_TareaAsincrona_CargarDatos = true;
                    while (this.g_obj_TareaAsincrona_CargarDatos.IsBusy) { Application.DoEvents(); }
                }
                else
                {
                    this.g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_CargarDatos_Dowork);
                    this.g_obj_TareaAsincrona_CargarDatos.ProgressChanged += new ProgressChangedEventHandler(this.TareaAsincrona_CargarDatos_ProgressChanged);
                    this.g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_CargarDatos_Completed);
                    // Progress reports carry the email lines to the UI thread, so they must be
                    // enabled before the first run.
                    this.g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = true;
                }

                // Clearing before the run removes the previous record's email lines, so the ones
                // reported by this load are not appended to them.
                this.VaciarDatos();

                // Reset only after the previous run is over, so it cancels that run and not this
                // one.
                this.g_bol_Cancelar_TareaAsincrona_CargarDatos = false;

                this.g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                // ShowDialog blocks here until TareaAsincrona_CargarDatos_Completed closes the
                // dialog.
                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                this.g_frm_P_Departamentos.Enabled = true;
                if (this.g_frm_PE_Esperando != null) { this.g_frm_PE_Esperando.Close(); this.g_frm_PE_Esperando = null; }
                // Restores the form and dialog first, then rethrows wrapped as Control_Errores so
                // the caller shows the load-error message.
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_Departamentos_Controladora/RecargarDatos", true);
            }
        }

        /// <summary>
        /// Runs on the worker thread. CargarDatos fills the model and the text fields; then each
        /// stored email is sent with ProgressChanged so its line control is built on the UI thread.
        /// </summary>
        void TareaAsincrona_CargarDatos_Dowork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // CargarDatos returns false only when it hit an exception. A missing record still
                // returns true and leaves the fields empty.
                if (!this.CargarDatos(this.g_frm_P_Departamentos.P_Base_id))
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
                else
                {
                    // INI- 00004
                    if (this.g_mdl_CTA_Departamentos != null)
                    {
                        if (this.g_mdl_CTA_Departamentos.CTA_DepartamentosEmails != null && this.g_mdl_CTA_Departamentos.CTA_DepartamentosEmails.Count > 0)
                        {
                            foreach (var item in this.g_mdl_CTA_Departamentos.CTA_DepartamentosEmails)
                            {
                                ((BackgroundWorker)sender).ReportProgress(1, item);
                            }
                        }
                    }
                    // FIN- 00004
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // ThreadAbortException is caught on its own so it is logged with the same location
                // and produces the same result as other errors.
                Control_Errores.Errores_Log(ex.Message, ex, "P_Departamentos_Controladora/TareaAsincrona_CargarDatos_Dowork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Departamentos_Controladora/TareaAsincrona_CargarDatos_Dowork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                // The finally block always sets e.Result, so the Completed handler's cast always
                // receives a result model.
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Only progress value 1 is handled, and its UserState must be an email model; any other
        /// value is ignored.
        /// </summary>
        void TareaAsincrona_CargarDatos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage.Equals(1))
                {
                    // Errors while building one line are only logged, so the remaining lines are
                    // still added.
                    this.Crear_Email_Linea((CTA_DepartamentosEmails)e.UserState);
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Departamentos_Controladora/TareaAsincrona_CargarDatos_ProgressChanged");
            }
        }

        /// <summary>
        /// Closes the dialog and re-enables the form before reading the result, so the screen stays
        /// usable even if handling the result throws.
        /// </summary>
        void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.g_frm_PE_Esperando != null) { this.g_frm_PE_Esperando.Close(); this.g_frm_PE_Esperando = null; }
            this.g_frm_P_Departamentos.Enabled = true;
            try
            {
                // Any failure, whether reported or thrown, shows a message and leaves the screen,
                // so the user is never left editing a record that did not load.
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    this.g_frm_P_Departamentos.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Departamentos_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.g_frm_P_Departamentos.Salir_P_Base();
            }
            finally
            {
                // Runs in every case, putting the cursor in the code box once loading is over.
                this.g_frm_P_Departamentos.Selsaro_TextBox_Codigo.Selsaro_TextBox_Foco();
            }
        }

        /// <summary>
        /// Loads the department by id into g_mdl_CTA_Departamentos and fills the form. It moves the
        /// origin screen's paginator to this record and builds the title and menu text. It returns
        /// false only on an exception.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            bool bol_Termino = true;

            try
            {
                // A null result means no record with that id; nothing else runs and the method
                // returns true.
                this.g_mdl_CTA_Departamentos = g_obj_CTA_Departamentos_Datos.Obtener(_lng_id);
                if (this.g_mdl_CTA_Departamentos != null)
                {
                    // INI- 1-2021060401
                    if (this.g_frm_P_Departamentos.P_Base_PantallaOrigen != null && this.g_frm_P_Departamentos.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && this.g_frm_P_Departamentos.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        // When the origin list holds filtered results, the paginator is set to
                        // this record's position in that list, so paging continues from the record
                        // shown.
                        long lng_id_ParaPaginacion = g_mdl_CTA_Departamentos.id;
                        int int_Pagina = this.g_frm_P_Departamentos.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(this.g_frm_P_Departamentos.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                        this.g_frm_P_Departamentos.g_obj_Funciones_Paginador.SetPaginaActual(int_Pagina);
                        this.g_frm_P_Departamentos.Selsaro_Paginador_Departamentos.PaginaActual = this.g_frm_P_Departamentos.g_obj_Funciones_Paginador.GetPaginaActual();
                    }
                    // FIN- 1-2021060401

                    this.g_frm_P_Departamentos.Selsaro_TextBox_Codigo.Text = g_mdl_CTA_Departamentos.codigo;
                    this.g_frm_P_Departamentos.Selsaro_TextBox_Descripcion.Text = g_mdl_CTA_Departamentos.descripcion;

                    // Cancellation is checked here, after the fields are filled, so a superseded
                    // load skips the title and menu updates.
                    if (this.g_bol_Cancelar_TareaAsincrona_CargarDatos) { return true; }
                    string str_Codigo = "";
                    // The title fields are a comma-separated list of model property names, used
                    // exactly as split and without trimming. Each must name a public property of
                    // the department model.
                    if (this.g_frm_P_Departamentos.g_mdl_PRV_OpcionesDetalle != null && this.g_frm_P_Departamentos.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && this.g_frm_P_Departamentos.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {

                        string[] arr_CamposTitulo = this.g_frm_P_Departamentos.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string str_ValoresTitulo = "";
                        // Removes any earlier suffix so repeated loads do not stack several
                        // "[...]" parts in the title.
                        if (this.g_frm_P_Departamentos.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_Departamentos.P_Base_TituloPantalla = g_frm_P_Departamentos.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                        }
                        var obj = this.g_mdl_CTA_Departamentos;
                        foreach (string str_Campo in arr_CamposTitulo)
                        {
                            // Each value is read by reflection and added with a leading space.
                            // Null values are skipped. With "codigo,descripcion", "07" and
                            // "Ventas", the result is " 07 Ventas".
                            var objValue = obj.GetType().GetProperty(str_Campo).GetValue(obj, null);
                            if (objValue != null)
                            {
                                str_ValoresTitulo += " " + objValue;
                            }
                            // The code goes to the menu text only when "codigo" is one of the
                            // title fields; otherwise an empty code is passed.
                            if (str_Campo.Equals("codigo"))
                            {
                                str_Codigo = g_mdl_CTA_Departamentos.codigo;
                            }
                        }
                        if (str_ValoresTitulo != "")
                        {
                            // With the values above, "Departamentos" becomes "Departamentos [ 07
                            // Ventas] -Modificar".
                            this.g_frm_P_Departamentos.P_Base_TituloPantalla = this.g_frm_P_Departamentos.P_Base_TituloPantalla + " [" + str_ValoresTitulo + "] -Modificar";
                        }
                    }

                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(this.g_frm_P_Departamentos.Tag.ToString(), str_Codigo);

                    // Cleared after the fields are filled, so ComprobarCambios does not offer to
                    // save a record that was only loaded.
                    this.g_frm_P_Departamentos.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores) { bol_Termino = false; }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_Departamentos_Controladora/CargarDatos"); bol_Termino = false; }

            return bol_Termino;
        }

        /// <summary>
        /// Starts a save on a new worker and blocks on the modal waiting dialog until the Completed
        /// handler closes it. The argument decides whether a successful save also closes the
        /// screen.
        /// </summary>
        public void GrabarDatos(bool _bol_VolverAlListado)
        {
            try
            {
                this.g_bol_GrabarDatos_VolverListado = _bol_VolverAlListado;
                // Reset to true first. Only a failure reported by the Completed handler, or an
                // error while starting, sets it to false.
                this.g_bol_GrabarDatos_TerminoCorrectamente = true;
                this.g_frm_P_Departamentos.Enabled = false;

                this.g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                this.g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                this.g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_GrabarDatos_DoWork);
                this.g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_GrabarDatos_Completed);
                this.g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Marked as failed so ComprobarCambios does not treat a save that never started as
                // successful.
                this.g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (this.g_frm_PE_Esperando != null) { this.g_frm_PE_Esperando.Close(); this.g_frm_PE_Esperando = null; }
                this.g_frm_P_Departamentos.Enabled = true;
                Control_Errores.Errores_Log(ex.Message, ex, "P_Departamentos_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on the worker thread. It checks the screen with ValidarDatos and saves only if
        /// every check passed; otherwise the failed check's model, with its message and control to
        /// focus, becomes the result.
        /// </summary>
        void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto2 = ValidarDatos();
                if (mdl_ValorDevuelto2.TodoCorrecto)
                { mdl_ValorDevuelto = GrabarDatos_Final(); }
                else
                { mdl_ValorDevuelto = mdl_ValorDevuelto2; }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Departamentos_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Departamentos_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// On failure, shows the message and focuses the offending control. On success, it records
        /// the change for synchronisation, tells the origin screen or lookup about the saved id and
        /// action, and closes the screen if that was requested.
        /// </summary>
        void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.g_frm_PE_Esperando != null) { this.g_frm_PE_Esperando.Close(); this.g_frm_PE_Esperando = null; }
            this.g_frm_P_Departamentos.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    // An empty message shows nothing, but the save still counts as failed.
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                        if (mdl_ValorDevuelto.Objeto != null)
                        {
                            // Objeto holds the control chosen by ValidarDatos, so the cursor lands
                            // on the field to correct.
                            Funciones.Poner_Foco_Objeto(this.g_frm_P_Departamentos, mdl_ValorDevuelto.Objeto);
                        }
                    }

                    this.g_bol_GrabarDatos_TerminoCorrectamente = false;
                }
                else
                {
                    // The table name and saved id are passed to the synchronisation update for
                    // this table.
                    INTERNO_Sincronizacion_ActualizarRegistro_Modelo mdl_ValoresTabla = new INTERNO_Sincronizacion_ActualizarRegistro_Modelo();
                    mdl_ValoresTabla.tabla = "CTA_Departamentos";
                    mdl_ValoresTabla.idClavePrimaria = mdl_ValorDevuelto.Id;
                    Sincronizacion_ActualizarRegistro.Sincronizacion_ActualizarRegistro_RESTOTABLAS(mdl_ValoresTabla);

                    // The origin list takes priority; a lookup opener is updated only when there
                    // is no origin list.
                    if (this.g_frm_P_Departamentos.P_Base_PantallaOrigen != null)
                    {
                        this.g_frm_P_Departamentos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (this.g_frm_P_Departamentos.P_Base_F3Origen != null)
                    {
                        this.g_frm_P_Departamentos.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }

                    if (this.g_bol_GrabarDatos_VolverListado)
                    {
                        // The flag is cleared before the screen closes, so any check of it made
                        // while leaving finds no pending changes.
                        this.g_frm_P_Departamentos.P_Base_SeModificoDatosPantalla = false;
                        this.g_frm_P_Departamentos.Salir_P_Base();
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Departamentos_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        /// <summary>
        /// Runs the checks in order, skipping later ones once one fails. An empty code is replaced
        /// by the next free code, then the code is checked for duplicates, the description for
        /// emptiness, and each email line for content and format. Objeto names the control to
        /// focus.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                if (this.g_frm_P_Departamentos.Selsaro_TextBox_Codigo.Text.Trim().Length == 0)
                {
                    // An empty code is not an error: the next free code is written into the box
                    // and used from here on.
                    INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Codigo = this.Buscar_CodigoSiguiente();
                    if (!mdl_ValorDevuelto_Codigo.TodoCorrecto)
                    {
                        mdl_ValorDevuelto.TodoCorrecto = false;
                        mdl_ValorDevuelto.Mensaje = mdl_ValorDevuelto_Codigo.Mensaje;
                        mdl_ValorDevuelto.Objeto = this.g_frm_P_Departamentos.Selsaro_TextBox_Codigo; ;
                    }
                }

                if (mdl_ValorDevuelto.TodoCorrecto)
                {
                    // In numeric-code mode only the value used for the duplicate check is
                    // normalised, so "007" is checked as "7". The code that is saved stays the
                    // trimmed text.
                    string str_Codigo = this.g_frm_P_Departamentos.Selsaro_TextBox_Codigo.Text.Trim();
                    // INI- 00005
                    if (this.g_bol_Campocodigo_Numerico) { str_Codigo = int.Parse(str_Codigo).ToString(); }
                    // FIN- 00005
                    if (Selsaro_General.Datos_Generales.Buscar_CodigoRepetido("CTA_Departamentos", "codigo", str_Codigo, "id", ((this.g_mdl_CTA_Departamentos != null) ? (long?)this.g_mdl_CTA_Departamentos.id : (long?)-1), "idEmpresa", this.g_frm_P_Departamentos.P_Base_ValoresGenerales.lng_idEmpresa, true))
                    {
                        // The duplicate check leaves out the current record's id, or -1 for a new
                        // record, so a record never clashes with itself within its company.
                        mdl_ValorDevuelto.TodoCorrecto = false;
                        mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(this.g_frm_P_Departamentos.Selsaro_Label_Codigo.Text);
                        mdl_ValorDevuelto.Objeto = this.g_frm_P_Departamentos.Selsaro_TextBox_Codigo;
                    }
                }

                if (mdl_ValorDevuelto.TodoCorrecto)
                {
                    if (this.g_frm_P_Departamentos.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                    {
                        mdl_ValorDevuelto.TodoCorrecto = false;
                        mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(this.g_frm_P_Departamentos.Selsaro_Label_Descripcion.Text);
                        mdl_ValorDevuelto.Objeto = this.g_frm_P_Departamentos.Selsaro_TextBox_Descripcion;
                    }
                }

                // INI- 00004
                CTU_P_Departamentos_Emails controlemail = null;
                // The empty-address check is not guarded by the success flag, so a later empty
                // line replaces the message and focus set by an earlier line. The format check
                // runs only while no failure is recorded.
                if (mdl_ValorDevuelto.TodoCorrecto)
                {
                    foreach (int int_NumeroLinea in this.g_Array_ListadoLineas_Emails)
                    {
                        // The line is looked up by its generated name; a number with no matching
                        // control is skipped.
                        controlemail = (CTU_P_Departamentos_Emails)this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Controls.Find("controlusuario_CTU_P_Departamentos_Emails" + int_NumeroLinea, true).FirstOrDefault();
                        if (controlemail != null)
                        {
                            if (controlemail.CTU_P_Contactos_Emails_Email.Trim().Length == 0)
                            {
                                mdl_ValorDevuelto.TodoCorrecto = false;
                                mdl_ValorDevuelto.Objeto = controlemail.CTU_P_Contactos_Emails_Control_Email;
                                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_NOSELECCIONADO(controlemail.CTU_P_Contactos_Emails_Email_TITULO);
                            }
                            if (mdl_ValorDevuelto.TodoCorrecto)
                            {
                                if (!controlemail.CTU_P_Contactos_Emails_Control_Email.Validar_Email())
                                {
                                    mdl_ValorDevuelto.TodoCorrecto = false;
                                    mdl_ValorDevuelto.Objeto = controlemail.CTU_P_Contactos_Emails_Control_Email;
                                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_USC_INCORRECTO(controlemail.CTU_P_Contactos_Emails_Control_Email.Selsaro_TextBox_Email_Titulo);
                                }
                            }
                        }
                    }
                }
                // FIN- 00004
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Departamentos_Controladora/ValidarDatos");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return mdl_ValorDevuelto;
        }

        /// <summary>
        /// Writes the department and its email rows in one transaction. Then, if a second
        /// connection string is configured, it passes the saved data to a method in an external
        /// assembly. Every outcome is returned as a result model.
        /// </summary>
        INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            // Any early return leaves the scope without Complete, so disposing it rolls back the
            // department write and every email change made so far.
            using (TransactionScope trx = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    CTA_Departamentos mdl_CTA_Departamentos = new CTA_Departamentos();
                    // -1 marks a new record when nothing was loaded.
                    mdl_CTA_Departamentos.id = (this.g_mdl_CTA_Departamentos != null ? this.g_mdl_CTA_Departamentos.id : -1);
                    // An existing record keeps its company. A new one, or one whose company is -1,
                    // gets the company resolved for this table from the screen's company.
                    if ((this.g_mdl_CTA_Departamentos != null ? this.g_mdl_CTA_Departamentos.idEmpresa : -1) != -1)
                    {
                        mdl_CTA_Departamentos.idEmpresa = this.g_mdl_CTA_Departamentos.idEmpresa;
                    }
                    else
                    {
                        mdl_CTA_Departamentos.idEmpresa = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(this.g_frm_P_Departamentos.P_Base_ValoresGenerales.lng_idEmpresa, "CTA_Departamentos");
                    }
                    // INI- 00002
                    mdl_CTA_Departamentos.codigo = this.g_frm_P_Departamentos.Selsaro_TextBox_Codigo.Text.Trim();
                    // FIN- 00002
                    mdl_CTA_Departamentos.descripcion = this.g_frm_P_Departamentos.Selsaro_TextBox_Descripcion.Text.Trim();
       

                    // The result replaces the model created above, so Id and TipoAccion reach the
                    // Completed handler and the origin screen.
                    mdl_ValorDevuelto = this.g_obj_CTA_Departamentos_Datos.Grabar(mdl_CTA_Departamentos);

                    long lng_Id = -1;
                    if (mdl_ValorDevuelto.TodoCorrecto)
                    {
                        lng_Id = mdl_ValorDevuelto.Id;

                        /*INICIO - EMAILS*/

                        List<CTA_DepartamentosEmails> lst_CTA_DepartamentosEmails_AGrabar = this.Obtener_LineasEmails_Panel(lng_Id);

                        // A null stored list is treated as empty, so every panel line is written
                        // and nothing is deleted.
                        List<CTA_DepartamentosEmails> lst_CTA_DepartamentosEmails_Datos = null;

                        lst_CTA_DepartamentosEmails_Datos = this.g_obj_CTA_DepartamentosEmails_Datos.Obtener_ModeloListado_Por_IdDepartamento(lng_Id);
                        if (lst_CTA_DepartamentosEmails_Datos == null) { lst_CTA_DepartamentosEmails_Datos = new List<CTA_DepartamentosEmails>(); }

                        // Stored rows whose id is not among the panel lines are deleted. Stored
                        // {10, 11, 12} and panel lines {10, 12, new} delete row 11.
                        long[] arr_Lineasids_DepartamentosEmails = lst_CTA_DepartamentosEmails_AGrabar.Select(m => m.id).ToArray();


                        IEnumerable<CTA_DepartamentosEmails> controlesVentasPorProducto
                            = lst_CTA_DepartamentosEmails_Datos.Where(m => !arr_Lineasids_DepartamentosEmails.Contains(m.id));

                        if (controlesVentasPorProducto != null)
                        {
                            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_CTA_DepartamentosEmails = null;

                            // ToList takes a snapshot of the rows to delete before any of them is
                            // removed.
                            foreach (CTA_DepartamentosEmails mdl_CTA_DepartamentosEmails_Borrar in controlesVentasPorProducto.ToList())
                            {
                                mdl_ValorDevuelto_CTA_DepartamentosEmails = this.g_obj_CTA_DepartamentosEmails_Datos.Borrar(mdl_CTA_DepartamentosEmails_Borrar.id);
                                if (!mdl_ValorDevuelto_CTA_DepartamentosEmails.TodoCorrecto)
                                {
                                    // The first failed delete ends the save and rolls back the
                                    // transaction.
                                    return mdl_ValorDevuelto_CTA_DepartamentosEmails;
                                }
                            }
                        }

                        INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_CTA_DeparatamentosEmails = null;
                        if (lst_CTA_DepartamentosEmails_AGrabar != null && lst_CTA_DepartamentosEmails_AGrabar.Count > 0)
                        {
                            foreach (CTA_DepartamentosEmails mdl_CTA_DepartamentosEmails in lst_CTA_DepartamentosEmails_AGrabar)
                            {
                                // Every line is tied to the saved id, which for a new record is
                                // known only after the department was written.
                                mdl_CTA_DepartamentosEmails.idDepartamento = lng_Id;

                                mdl_ValorDevuelto_CTA_DeparatamentosEmails = this.g_obj_CTA_DepartamentosEmails_Datos.Grabar(mdl_CTA_DepartamentosEmails);
                                if (!mdl_ValorDevuelto_CTA_DeparatamentosEmails.TodoCorrecto)
                                {
                                    // The first failed email write ends the save and rolls back
                                    // the transaction.
                                    return mdl_ValorDevuelto_CTA_DeparatamentosEmails;
                                }
                            }
                        }
                        /*FIN - EMAILS*/

                    }
                    // Committed before the external call, so the call runs outside the transaction
                    // and reads the committed email rows.
                    trx.Complete();
                    trx.Dispose();
                
                    // INI- KAIROS
                    if (mdl_ValorDevuelto.TodoCorrecto)
                    {
                        // The external update runs only after a successful save, and only when a
                        // second connection string is configured.
                        if (Variables.G_STR_CONEXION_BASEDATOS_KAIROSPRO != null && Variables.G_STR_CONEXION_BASEDATOS_KAIROSPRO.Trim().Length > 0)
                        {
                            // For a new record this replaces the -1 placeholder with the saved id
                            // before the model is passed on.
                            mdl_CTA_Departamentos.id = lng_Id;
                            List<CTA_DepartamentosEmails>
                                lst_CTA_DepartamentosEmails_AKairospro = g_obj_CTA_DepartamentosEmails_Datos.Obtener_ModeloListado_Por_IdDepartamento(lng_Id);

                            // The assembly is loaded from the configured folder and file name. The
                            // class is found by namespace and class name, and the method by name
                            // among non-public instance methods.
                            Assembly asm = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" +
                                Variables.G_STR_LIBRERIA_KAIROSPRO + ".dll");

                            Type tipo_Clase = asm.GetType(
                                Variables.G_STR_LIBRERIA_KAIROSPRO + "." + Variables.G_STR_LIBRERIA_DATOSKAIROSPRO);
                            object instanciaClase = Activator.CreateInstance(tipo_Clase);

                            MethodInfo metodoConParametros = instanciaClase.GetType().GetMethod(
                                Variables.G_STR_LIBRERIA_DATOSKAIROSPRO_PROCEDIMIENTO_KRSDEPARTAMENTOS_INSERTAROACTUALIZAR,
                                BindingFlags.NonPublic | BindingFlags.Instance);

                            // The method receives the department model and its stored email list,
                            // in that order.
                            object[] parametrosConFormato = new object[] { mdl_CTA_Departamentos , lst_CTA_DepartamentosEmails_AKairospro};
                            metodoConParametros.Invoke(instanciaClase, parametrosConFormato);
                        }
                    }

                    // FIN- KAIROS
                }
                catch (Control_Errores)
                {
                    // This catch also covers the external call made after Complete, so an
                    // exception there reports the save as failed even though local changes are
                    // already committed.
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    trx.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_Departamentos_Controladora/GrabarDatos_Final");
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    trx.Dispose();
                }
            }

            return mdl_ValorDevuelto;
        }

        /// <summary>
        /// Asks for confirmation first; if the user declines, nothing changes and the form stays
        /// enabled.
        /// </summary>
        public void BorrarDatos(bool _bol_VolverAlListado)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    // Saved for the Completed handler, which closes the screen after a successful
                    // delete when this is true.
                    this.g_bol_BorrarDatos_VolverListado = _bol_VolverAlListado;
                    this.g_frm_P_Departamentos.Enabled = false;

                    this.g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    this.g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_BorrarDatos_DoWork);
                    this.g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_BorrarDatos_Completed);
                    this.g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    // Blocks on the modal waiting dialog until
                    // TareaAsincrona_BorrarDatos_Completed closes it.
                    this.g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                if (this.g_frm_PE_Esperando != null) { this.g_frm_PE_Esperando.Close(); this.g_frm_PE_Esperando = null; }
                this.g_frm_P_Departamentos.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_Departamentos_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs BorrarDatos_Final on the worker thread. The result, or a failure model built from
        /// any exception, is always stored in e.Result.
        /// </summary>
        void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                mdl_ValorDevuelto = this.BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Departamentos_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Departamentos_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Unlike the save path, this handler registers no synchronisation change, because
        /// BorrarDatos_Final already did so on the worker thread.
        /// </summary>
        void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.g_frm_PE_Esperando != null) { this.g_frm_PE_Esperando.Close(); this.g_frm_PE_Esperando = null; }
            this.g_frm_P_Departamentos.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    // A failure with an empty message is not shown; the screen stays open either
                    // way.
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    if (this.g_frm_P_Departamentos.P_Base_PantallaOrigen != null)
                    {
                        this.g_frm_P_Departamentos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (this.g_frm_P_Departamentos.P_Base_F3Origen != null)
                    {
                        this.g_frm_P_Departamentos.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }

                    if (this.g_bol_BorrarDatos_VolverListado)
                    {
                        this.g_frm_P_Departamentos.P_Base_SeModificoDatosPantalla = false;
                        this.g_frm_P_Departamentos.Salir_P_Base();
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Departamentos_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Deletes the loaded department, runs the external delete when it is configured, then
        /// registers the change for synchronisation. The last two steps run only after the local
        /// delete succeeded.
        /// </summary>
        INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            try
            {
               // With no record loaded, -1 is passed as the id.
               mdl_ValorDevuelto = this.g_obj_CTA_Departamentos_Datos.Borrar(this.g_mdl_CTA_Departamentos != null ? this.g_mdl_CTA_Departamentos.id : -1);

                // INI- KAIROS
                if(mdl_ValorDevuelto.TodoCorrecto)
                {
                    // The external delete is called only after the local delete succeeded, and
                    // only when a connection string for the external system is configured.
                    if (Variables.G_STR_CONEXION_BASEDATOS_KAIROSPRO != null && Variables.G_STR_CONEXION_BASEDATOS_KAIROSPRO.Trim().Length > 0)
                    {
                        Assembly asm = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" +
                            Variables.G_STR_LIBRERIA_KAIROSPRO + ".dll");

                        Type tipo_Clase = asm.GetType(
                            Variables.G_STR_LIBRERIA_KAIROSPRO + "." + Variables.G_STR_LIBRERIA_DATOSKAIROSPRO);
                        object instanciaClase = Activator.CreateInstance(tipo_Clase);

                        MethodInfo metodoConParametros = instanciaClase.GetType().GetMethod(
                            Variables.G_STR_LIBRERIA_DATOSKAIROSPRO_PROCEDIMIENTO_KRSDEPARTAMENTOS_BORRAR, 
                            BindingFlags.NonPublic | BindingFlags.Instance);

                        // The external method receives only the department id.
                        object[] parametrosConFormato = new object[] { this.g_mdl_CTA_Departamentos.id};
                        metodoConParametros.Invoke(instanciaClase, parametrosConFormato);
                    }


                    // Registered only after a successful delete; an exception in the external call
                    // above skips it and reports the delete as failed.
                    INTERNO_Sincronizacion_ActualizarRegistro_Modelo mdl_ValoresTabla = new INTERNO_Sincronizacion_ActualizarRegistro_Modelo();
                    mdl_ValoresTabla.tabla = "CTA_Departamentos";
                    mdl_ValoresTabla.idClavePrimaria = this.g_mdl_CTA_Departamentos != null ? this.g_mdl_CTA_Departamentos.id : -1;
                    Sincronizacion_ActualizarRegistro.Sincronizacion_ActualizarRegistro_RESTOTABLAS(mdl_ValoresTabla);
                }
                // FIN- KAIROS
            }
            catch (Control_Errores)
            {
                // A Control_Errores is not logged again; other exceptions are logged with this
                // method's location.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Departamentos_Controladora/BorrarDatos_Final");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mdl_ValorDevuelto;
        }

        #endregion FUNCIONES_OPERACIONES_DATOS



        // INI- 00004
        #region PANEL_EMAILS

        //Este evento es llamado desde: P_Departamentos_Controladora/TareaAsincrona_CargarDatos_ProgressChanged()
        public void Crear_Email_Linea(CTA_DepartamentosEmails _mdl_CTA_DepartamentosEmails)
        {
            //>>RECORDATORIO: Este método puede ser llamado desde fuera del thread, por lo cual dentro del método se usa un Invoke

            if (this.g_frm_P_Departamentos.InvokeRequired)
            {
                // Rerunning the call on the form's thread keeps every control change on the UI
                // thread when the call comes from elsewhere.
                this.g_frm_P_Departamentos.Invoke(
                (MethodInvoker)delegate ()
                {
                    Crear_Email_Linea(_mdl_CTA_DepartamentosEmails); //>>Con el invoke, esta misma función vuelve a ser llamada, pero ahora en el mismo thread
                }
                );
            }
            else
            {
                // The counter is raised first, so line numbers start at 1 and the new line gets
                // the next unused number.
                this.g_int_NumeroLineas_Emails++;

                // With no lines yet, the width is the panel width scaled by 624/634: a 634-pixel
                // panel gives 624, a 317-pixel panel gives 312. Later lines copy the first line's
                // width so all lines match after resizing.
                int int_PanelWith = 624 * this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Width / 634;
                if (this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Controls != null && this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Controls.Count > 0)
                {
                    int_PanelWith = this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Controls.Find("controlusuario_CTU_P_Departamentos_Emails" + this.g_Array_ListadoLineas_Emails[0], false).FirstOrDefault().Width;
                }

                // DisplayRectangle.Y is negative when the panel is scrolled, so adding it places
                // the line below the others in scrolled coordinates. The extra 5 is a top margin:
                // the first line sits at 10 when unscrolled.
                var int_PosicionY = this.g_int_Emails_PosicionY + (this.g_frm_P_Departamentos.Selsaro_Panel_Emails.DisplayRectangle.Y + 5);

                CTU_P_Departamentos_Emails controlusuario = new CTU_P_Departamentos_Emails(this.g_frm_P_Departamentos, this.g_int_NumeroLineas_Emails, _mdl_CTA_DepartamentosEmails);
                controlusuario.Name = "controlusuario_CTU_P_Departamentos_Emails" + this.g_int_NumeroLineas_Emails;
                controlusuario.Size = new Size(int_PanelWith, 30);
                controlusuario.Location = new Point(5, int_PosicionY);
                // Anchored left and right so the line stretches with the panel.
                controlusuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));

                // Deleting a line and typing an address both come back to this controller through
                // these handlers.
                controlusuario.Boton_P_Departamentos_EmailsDelete_Click += new EventHandler<INTERNO_EventArgs>(this.Boton_P_Departamentos_EmailsDelete);
                controlusuario.TextBox_P_Departamentos_Email_Keypress += new KeyPressEventHandler(this.TextBox_Email_Keypress);

                this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Controls.Add(controlusuario);

                this.g_int_Emails_PosicionY += 35;
                // The number is recorded only after the control is in the panel, so name lookups
                // by number find it.
                this.g_Array_ListadoLineas_Emails.Add(this.g_int_NumeroLineas_Emails);

                // Without permission level 2 for this option, the new line is shown read-only.
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(this.g_frm_P_Departamentos.g_mdl_PRV_OpcionesDetalle.opcion, this.g_frm_P_Departamentos.g_lst_INTERNO_Permisos_Modelo, 2, false) == false)
                { Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(controlusuario, true); }
            }
        }

        /// <summary>
        /// Removes one email line if permission level 4 allows it. It disposes the control, drops
        /// its number, moves every higher-numbered line up 35 pixels and pulls the next-line offset
        /// back to match.
        /// </summary>
        private void Boton_P_Departamentos_EmailsDelete(object sender, INTERNO_EventArgs e)
        {
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(this.g_frm_P_Departamentos.g_mdl_PRV_OpcionesDetalle.opcion, this.g_frm_P_Departamentos.g_lst_INTERNO_Permisos_Modelo, 4, true))
            {
                // Removing a line counts as a change, so leaving the screen will offer to save it.
                this.g_frm_P_Departamentos.P_Base_SeModificoDatosPantalla = true;

                CTU_P_Departamentos_Emails controlusuario
                    = (CTU_P_Departamentos_Emails)this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Controls.Find("controlusuario_CTU_P_Departamentos_Emails" + e.NumeroObjeto, false).FirstOrDefault();
                controlusuario.Dispose();

                this.g_Array_ListadoLineas_Emails.Remove(e.NumeroObjeto);

                this.g_int_Emails_PosicionY -= 35;
                CTU_P_Departamentos_Emails controlusuario_Posicion;
                // Only higher-numbered lines move, which relies on line numbers increasing from
                // top to bottom as lines are added.
                foreach (int int_lineas in this.g_Array_ListadoLineas_Emails.Where(m => m > e.NumeroObjeto).ToList())
                {
                    controlusuario_Posicion = (CTU_P_Departamentos_Emails)this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Controls.Find("controlusuario_CTU_P_Departamentos_Emails" + int_lineas, false).FirstOrDefault();
                    controlusuario_Posicion.Location = new Point(controlusuario_Posicion.Location.X, controlusuario_Posicion.Location.Y - 35);
                }

                // The counter becomes the highest remaining number. After {1, 2, 3}, deleting 3
                // gives 2, so the next line is 3 again; deleting 2 gives 3, so the next line is 4.
                this.g_int_NumeroLineas_Emails = this.g_Array_ListadoLineas_Emails.Count > 0 ? this.g_Array_ListadoLineas_Emails.Max() : 0;

                // Hiding and showing the panel again forces it to redraw after the lines have
                // moved.
                this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Visible = false;
                this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Visible = true;
            }
        }


        /// <summary>
        /// Builds one email model per panel line, in list order, using the control's id and address
        /// and the given department id. Numbers with no matching control are skipped.
        /// </summary>
        private List<CTA_DepartamentosEmails> Obtener_LineasEmails_Panel(long _lng_idDepartamento)
        {
            List<CTA_DepartamentosEmails> mdl_CTA_DepartamentosEmails = new List<CTA_DepartamentosEmails>();
            CTU_P_Departamentos_Emails controlusuario = null;
            // INI- 00004
            foreach (int int_NumeroLinea in this.g_Array_ListadoLineas_Emails)
            {
                CTA_DepartamentosEmails mdl_CTA_DepartamentosEmails_Linea = new CTA_DepartamentosEmails();

                controlusuario = (CTU_P_Departamentos_Emails)this.g_frm_P_Departamentos.Selsaro_Panel_Emails.Controls.Find("controlusuario_CTU_P_Departamentos_Emails" + int_NumeroLinea, true).FirstOrDefault();
                if (controlusuario != null)
                {
                    // The id comes from the line's control; a line whose id matches a stored row
                    // updates that row in GrabarDatos_Final.
                    mdl_CTA_DepartamentosEmails_Linea.id = controlusuario.CTU_P_Contactos_Emails_id;
                    mdl_CTA_DepartamentosEmails_Linea.idDepartamento = _lng_idDepartamento;
                    mdl_CTA_DepartamentosEmails_Linea.email = controlusuario.CTU_P_Contactos_Emails_Email;

                    mdl_CTA_DepartamentosEmails.Add(mdl_CTA_DepartamentosEmails_Linea);
                }
            }
            // FIN- 00004

            return mdl_CTA_DepartamentosEmails;
        }

        /// <summary>
        /// Any key typed in an email box marks the screen as modified.
        /// </summary>
        private void TextBox_Email_Keypress(object sender, KeyPressEventArgs e)
        {
            this.g_frm_P_Departamentos.P_Base_SeModificoDatosPantalla = true;
        }

        #endregion PANEL_EMAILS
        // FIN- 00004

    }
}
