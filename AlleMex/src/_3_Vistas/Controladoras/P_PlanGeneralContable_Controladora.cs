/*
 * Drives the maintenance screen for one chart-of-accounts entry, the form P_PlanGeneralContable:
 * it loads a record into the code and description boxes, saves it back and deletes it. Load, save
 * and delete share one pattern. The public method disables the form, starts a BackgroundWorker and
 * blocks on a modal PE_Esperando dialog. The DoWork handler packs its outcome into an
 * INTERNO_ValorDevuelto_Modelo in e.Result, and the Completed handler closes the dialog,
 * re-enables the form and acts on that result. The loaded record in g_mdl_CTA_PlanGeneralContable
 * is the shared state, and save and delete use its id, or -1 when nothing is loaded.
 */
namespace AlleMex._3_Vistas.Controladoras
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Transactions;
    using System.Windows.Forms;

    using Selsaro_Aplicacion.General;
    using AlleMex._1_Datos;
    using BrireRio;
    using Selsaro_Formularios;

    public class P_PlanGeneralContable_Controladora
    {
        #region Declaracion de variables

        /// <summary>
        /// Modal wait dialog shared by load, save and delete. Each Completed handler closes it and
        /// sets it back to null, and the catch blocks do the same when starting a task fails, so
        /// the field holds at most the dialog of the operation in progress.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando;


        /// <summary>
        /// The load worker is created once and reused by every later RecargarDatos call. The save
        /// and delete workers are built anew on each call.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos, g_obj_TareaAsincrona_GrabarDatos, g_obj_TareaAsincrona_BorrarDatos;

        /// <summary>
        /// Passed unchanged to both line controls in the load Completed handler. This class never
        /// assigns it, so it stays null unless a caller sets it.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
       
        #region Mantenimiento
        
        private P_PlanGeneralContable g_frm_P_PlanGeneralContable = null;

        private CTA_PlanGeneralContable_Datos g_obj_CTA_PlanGeneralContable_Datos = new CTA_PlanGeneralContable_Datos();
        /// <summary>
        /// The record currently shown. It is null before a load, after VaciarDatos, or when Obtener
        /// finds nothing. Validation, save and delete read its id from here.
        /// </summary>
        public CTA_PlanGeneralContable g_mdl_CTA_PlanGeneralContable = null;

        /// <summary>
        /// Filled once, by Cargar_Listados in the constructor.
        /// </summary>
        private List<CTA_PlanGeneralContable> g_lst_CTA_PlanGeneralContable = null;



        /// <summary>
        /// Becomes true only after the constructor has finished loading the list.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;



        /// <summary>
        /// Raised by RecargarDatos while it waits for a running load. CargarDatos checks it after
        /// filling the text boxes and, when it is set, returns early without updating the title,
        /// the menu text or the modified flag.
        /// </summary>
        private bool g_bol_Cancelar_TareaAsincrona_CargarDatos = false;
        /// <summary>
        /// TerminoCorrectamente starts each save as true and is cleared by the save Completed
        /// handler on failure; ComprobarCambios returns it. VolverListado records whether a
        /// successful save closes the screen.
        /// </summary>
        private bool g_bol_GrabarDatos_TerminoCorrectamente = true, g_bol_GrabarDatos_VolverListado = true;
        /// <summary>
        /// Whether a successful delete closes the screen, copied from the argument of BorrarDatos.
        /// </summary>
        private bool g_bol_BorrarDatos_VolverListado = true;

        /// <summary>
        /// Text and colour pair for an active entry; the pair below is for an entry marked as Baja.
        /// </summary>
        public string g_str_Activo = "Activo";
        public System.Drawing.Color g_clr_Activo = System.Drawing.Color.ForestGreen;

        public string g_str_DadoDeBaja = "Baja";
        public System.Drawing.Color g_clr_DadoDeBaja = System.Drawing.Color.Red;



        #endregion


        #endregion

        #region Constructores

        /// <summary>
        /// Loads the account list synchronously before marking the initial load as finished. The
        /// flag therefore stays false while Cargar_Listados runs, and an exception there leaves the
        /// controller unconstructed.
        /// </summary>
        public P_PlanGeneralContable_Controladora(P_PlanGeneralContable _frm_P_PlanGeneralContable)
        {
            this.g_frm_P_PlanGeneralContable = _frm_P_PlanGeneralContable;

            this.Cargar_Listados();

            this.g_bol_Termino_CargaDatos_Inicial = true;
        }


        #endregion

        #region Metodos

        private void Cargar_Listados()
        {
            // Runs on the caller's thread, not on a worker.
            this.g_lst_CTA_PlanGeneralContable = this.g_obj_CTA_PlanGeneralContable_Datos.Obtener_ModeloListado();
        }

        /// <summary>
        /// Resets the screen to an empty record: clears the model and both text boxes, strips any
        /// record suffix from the title, and restores the menu bar's screen name from the form's
        /// Tag.
        /// </summary>
        public void VaciarDatos()
        {
            this.g_mdl_CTA_PlanGeneralContable = null;

            this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Codigo.Text = "";
            this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Descripcion.Text = "";
            
            #region Mantenimiento
            // A loaded record adds a " [values] -Modificar" suffix to the title. Splitting on " ["
            // and keeping the first part removes it. For example, "Plan [ 570 Caja] -Modificar"
            // gives two parts and becomes "Plan", while a title with no " [" gives one part and is
            // left as is.
            string[] lst_str_Titulo = g_frm_P_PlanGeneralContable.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None);
            if (lst_str_Titulo.Count() > 1)
            {
                this.g_frm_P_PlanGeneralContable.P_Base_TituloPantalla = g_frm_P_PlanGeneralContable.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
            }

            // Tag.ToString() throws if the form's Tag is null, so the form must have a Tag before
            // this runs.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_PlanGeneralContable.Tag.ToString());
            #endregion
        }

        /// <summary>
        /// Returns true when nothing was modified or the user declines to save. Otherwise it saves
        /// without leaving the screen and returns whether that save succeeded.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (this.g_frm_P_PlanGeneralContable.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // Passing false keeps the screen open after the save, so the caller decides
                    // what happens next.
                    this.GrabarDatos(false);

                    // Pumps messages until the save worker stops, so the Completed handler has set
                    // g_bol_GrabarDatos_TerminoCorrectamente before it is read.
                    while (this.g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();

                    return this.g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }

            return true;
        }

        /// <summary>
        /// Loads the record whose id is P_Base_id asynchronously and blocks on the wait dialog
        /// until the Completed handler closes it.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                this.g_frm_P_PlanGeneralContable.Enabled = false;
                this.g_frm_PE_Esperando = new PE_Esperando();
                
                // On later calls the worker already exists: the cancel flag is raised, the loop
                // waits out any run in progress, and the screen is cleared before the new load. On
                // the first call the worker is created and its handlers are attached only once, so
                // each handler fires once per run.
                if (this.g_obj_TareaAsincrona_CargarDatos != null)
                {
                    this.g_bol_Cancelar_TareaAsincrona_CargarDatos = true;
                    while (this.g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                    this.VaciarDatos();
                }
                else
                {
                    this.g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_CargarDatos_DoWork);
                    this.g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_CargarDatos_Completed);
                    this.g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }

                // Lowered again before starting; otherwise the new load would stop right after
                // filling the text boxes.
                this.g_bol_Cancelar_TareaAsincrona_CargarDatos = false;
                this.g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                // ShowDialog blocks here while still pumping messages. That lets the worker's
                // Invoke reach the form thread and lets RunWorkerCompleted run and close this
                // dialog.
                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Undoes the UI lock and rethrows the failure wrapped in Control_Errores for the
                // caller; nothing is logged at this point.
                this.g_frm_P_PlanGeneralContable.Enabled = true;
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }

                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_PlanGeneralContable_Controladora/RecargarDatos", true);
            }
        }

        /// <summary>
        /// Worker body for a load. The finally block puts the model into e.Result on every path
        /// caught here, so the Completed handler receives a result model instead of an exception.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo m_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // Assumes success; each failure path below turns it off and sets the generic
            // load-error message.
            m_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // This runs on the worker thread, and CargarDatos writes to form controls, so it is
                // invoked on the form's thread. That is why the load is split from the tab refresh
                // in the completed handler.
                if (!(bool)this.g_frm_P_PlanGeneralContable.Invoke(new Func<bool>(() => this.CargarDatos(this.g_frm_P_PlanGeneralContable.P_Base_id))))
                {
                    m_mdl_ValorDevuelto.TodoCorrecto = false;
                    m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException thr)
            {
                Control_Errores.Errores_Log(thr.Message, thr, "P_PlanGeneralContable_Controladora/TareaAsincrona_CargarDatos_DoWork");
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // A Control_Errores is not logged here, unlike the other exception types.
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_PlanGeneralContable_Controladora/TareaAsincrona_CargarDatos_DoWork");
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = m_mdl_ValorDevuelto;
            }
        }
        /// <summary>
        /// Runs on the form thread once the load worker ends.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            #region Cerrar Pantalla Espera
            if (this.g_frm_PE_Esperando != null)
            {
                // Closing the dialog ends the ShowDialog call in RecargarDatos, which then returns
                // to its caller.
                this.g_frm_PE_Esperando.Close();
                this.g_frm_PE_Esperando = null;
            }
            #endregion

            this.g_frm_P_PlanGeneralContable.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo m_mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!m_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // A failed load shows its message and leaves the screen through Salir_P_Base.
                    Mensajes.MostrarMensaje(m_mdl_ValorDevuelto.Mensaje);
                    this.g_frm_P_PlanGeneralContable.Salir_P_Base();
                }
                else
                {

                    // Both line controls get their auxiliary data on every successful load,
                    // whichever tab is shown. The extract control also receives the form's extract
                    // permissions and g_mdl_GEN_EjerciciosActivos_Empresa.
                    this.g_frm_P_PlanGeneralContable.CTU_Contabilidad_Extracto_Lineas.Cargar_DatosAuxiliares(this.g_frm_P_PlanGeneralContable.P_Base_ValoresGenerales, this.g_frm_P_PlanGeneralContable.P_Base_FechaTrabajo, this.g_frm_P_PlanGeneralContable.g_lst_INTERNO_Permisos_Modelo_EXTRACTOS, this.g_mdl_GEN_EjerciciosActivos_Empresa);

                    this.g_frm_P_PlanGeneralContable.CTU_Contabilidad_Grupos_Lineas.Cargar_DatosAuxiliares(this.g_frm_P_PlanGeneralContable.P_Base_ValoresGenerales, this.g_frm_P_PlanGeneralContable.P_Base_FechaTrabajo);
                    
                    // Only the selected tab is reloaded, filtered by the loaded account's code.
                    // With no record or no selected tab, neither grid is reloaded.
                    if (this.g_mdl_CTA_PlanGeneralContable != null)
                    {
                        if (g_frm_P_PlanGeneralContable.Selsaro_TabControl_Lineas.SelectedTab != null)
                        {
                            if (g_frm_P_PlanGeneralContable.Selsaro_TabControl_Lineas.SelectedTab.Name.Equals(this.g_frm_P_PlanGeneralContable.TabPage_Extracto.Name))
                            {
                                this.g_frm_P_PlanGeneralContable.CTU_Contabilidad_Extracto_Lineas.Recargar_Datos(-1, this.g_mdl_CTA_PlanGeneralContable.codigo, "");
                            }
                            else if (g_frm_P_PlanGeneralContable.Selsaro_TabControl_Lineas.SelectedTab.Name.Equals(this.g_frm_P_PlanGeneralContable.TabPage_Grupos.Name))
                            {
                                this.g_frm_P_PlanGeneralContable.CTU_Contabilidad_Grupos_Lineas.Recargar_Datos(-1, this.g_mdl_CTA_PlanGeneralContable.codigo, "", this.g_mdl_GEN_EjerciciosActivos_Empresa);
                            }
                            
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Any error while applying the result is logged, reported with the generic load
                // message, and closes the screen, the same as a failed load.
                Control_Errores.Errores_Log(ex.Message, ex, "P_PlanGeneralContable_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.g_frm_P_PlanGeneralContable.Salir_P_Base();
            }
        }
        /// <summary>
        /// Fetches the record by id and copies it onto the form. It returns false only when an
        /// exception was caught, so an id that Obtener doesn't find still returns true, with
        /// g_mdl_CTA_PlanGeneralContable null and the text boxes untouched.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            bool bol_TodoCorrecto = true;

            try
            {
                this.g_mdl_CTA_PlanGeneralContable = g_obj_CTA_PlanGeneralContable_Datos.Obtener(_lng_id);

                if (this.g_mdl_CTA_PlanGeneralContable != null)
                {
                    
                    
                    // When the screen was opened from a list with filtered rows, the pager is
                    // moved to this record's position in that list.
                    if (g_frm_P_PlanGeneralContable.P_Base_PantallaOrigen != null)
                    {
                        if (g_frm_P_PlanGeneralContable.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null)
                        {
                            if (g_frm_P_PlanGeneralContable.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                            {
                                // Looks up the first element whose ID equals the record's id; a
                                // match in the third row gives index 2. When nothing matches,
                                // FirstOrDefault yields the default and IndexOf returns -1 (unless
                                // the list itself holds that default), and -1 goes to the pager
                                // unchanged.
                                int int_Index = g_frm_P_PlanGeneralContable.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_PlanGeneralContable.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(this.g_mdl_CTA_PlanGeneralContable.id)).FirstOrDefault());

                                // The helper's position is set first and then read back into the
                                // visible paginator, so the control shows whatever page the helper
                                // settles on.
                                this.g_frm_P_PlanGeneralContable.g_obj_Funciones_Paginador.SetPaginaActual(int_Index);
                                this.g_frm_P_PlanGeneralContable.Selsaro_Paginador_PlanGeneralContable.PaginaActual = this.g_frm_P_PlanGeneralContable.g_obj_Funciones_Paginador.GetPaginaActual();
                            }
                        }
                    }
                    
                    
                    this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Codigo.Text = this.g_mdl_CTA_PlanGeneralContable.codigo;
                    this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Descripcion.Text = this.g_mdl_CTA_PlanGeneralContable.descripcion;


                    // A cancelled load stops here: the boxes are filled, but the title, menu text
                    // and modified flag keep their previous state. It returns true so the
                    // cancellation isn't reported as an error.
                    if (this.g_bol_Cancelar_TareaAsincrona_CargarDatos)
                    {
                        return true;
                    }

                    #region Mantenimiento
                    // Stays empty unless "codigo" is one of the configured title fields; in that
                    // case the menu bar gets the account code.
                    string str_TextoCodigo = "";
                    if (this.g_frm_P_PlanGeneralContable.g_mdl_PRV_OpcionesDetalle != null)
                    {
                        // camposMostrar_TituloMantenimiento is a comma-separated list of property
                        // names of the record. A null or blank value leaves the title alone.
                        if (this.g_frm_P_PlanGeneralContable.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && this.g_frm_P_PlanGeneralContable.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                        {
                            string[] str_CampoMostrar_TituloMantenimiento = this.g_frm_P_PlanGeneralContable.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');

                            string str_Descripcion = "";

                            // Removes the suffix left by an earlier load before the new one is
                            // added, so suffixes don't pile up.
                            string[] lst_str_Titulo = g_frm_P_PlanGeneralContable.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None);
                            if (lst_str_Titulo.Count() > 1)
                            {
                                this.g_frm_P_PlanGeneralContable.P_Base_TituloPantalla = g_frm_P_PlanGeneralContable.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                            }

                            dynamic obj_Modelo = this.g_mdl_CTA_PlanGeneralContable;

                            foreach (string str_CampoDescripcion in str_CampoMostrar_TituloMantenimiento)
                            {
                                // Each name is looked up by reflection exactly as written, with no
                                // trimming, so "codigo, descripcion" would search for "
                                // descripcion". GetProperty then returns null, the call throws,
                                // and the general catch makes the load report failure.
                                dynamic obj_Valor = obj_Modelo.GetType().GetProperty(str_CampoDescripcion).GetValue(obj_Modelo, null);

                                if (obj_Valor != null)
                                {
                                    // Each non-null value gets a leading space, so fields
                                    // "codigo,descripcion" with values 570 and Caja give " 570
                                    // Caja". Null values are skipped.
                                    str_Descripcion += " " + obj_Valor;
                                }

                                if (str_CampoDescripcion.Equals("codigo"))
                                {
                                    str_TextoCodigo = g_mdl_CTA_PlanGeneralContable.codigo;
                                }
                            }
                            if (str_Descripcion != "")
                            {
                                // Only a non-empty result changes the title, giving for example
                                // "Plan [ 570 Caja] -Modificar".
                                this.g_frm_P_PlanGeneralContable.P_Base_TituloPantalla += " [" + str_Descripcion + "] -Modificar";
                            }
                        }
                    }


                    // Needs a non-null Tag; the code text is empty when "codigo" isn't among the
                    // title fields.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(this.g_frm_P_PlanGeneralContable.Tag.ToString(), str_TextoCodigo);
                    #endregion

                    // Reset last, after every value on the form is set, so a freshly loaded record
                    // starts unmodified and ComprobarCambios won't offer to save it.
                    this.g_frm_P_PlanGeneralContable.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores)
            {
                bol_TodoCorrecto = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_PlanGeneralContable_Controladora/CargarDatos");
                bol_TodoCorrecto = false;
            }

            return bol_TodoCorrecto;
        }


        /// <summary>
        /// Starts a save and blocks on the wait dialog; the argument decides whether a successful
        /// save closes the screen. Both flags are set before the worker starts because the
        /// Completed handler reads them.
        /// </summary>
        public void GrabarDatos(bool _bol_VolverAlListado)
        {
            try
            {
                this.g_bol_GrabarDatos_VolverListado = _bol_VolverAlListado;
                this.g_bol_GrabarDatos_TerminoCorrectamente = true;

                this.g_frm_P_PlanGeneralContable.Enabled = false;
                this.g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // A new worker for each save, so handlers attached for earlier saves never fire
                // again.
                this.g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                this.g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_GrabarDatos_DoWork);
                this.g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_GrabarDatos_Completed);
                this.g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // A failure while starting counts as a failed save for ComprobarCambios, and the
                // dialog and form are restored here the same way the Completed handler would.
                this.g_bol_GrabarDatos_TerminoCorrectamente = false;
                #region Cerrar Pantalla Espera
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }
                #endregion

                this.g_frm_P_PlanGeneralContable.Enabled = true;

                Control_Errores.Errores_Log(ex.Message, ex, "P_PlanGeneralContable_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Validates first and saves only if validation passes. A failed validation's model, with
        /// its message and the control to focus, is passed straight through as the result.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo m_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            m_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo m_mdl_ValorDevuelto_Validacion = this.ValidarDatos();

                if (m_mdl_ValorDevuelto_Validacion.TodoCorrecto)
                {
                    m_mdl_ValorDevuelto = this.GrabarDatos_Final();
                }
                else
                {
                    m_mdl_ValorDevuelto = m_mdl_ValorDevuelto_Validacion;
                }
            }
            catch (System.Threading.ThreadAbortException thr)
            {
                Control_Errores.Errores_Log(thr.Message, thr, "P_PlanGeneralContable_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_PlanGeneralContable_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                e.Result = m_mdl_ValorDevuelto;
            }
        }
        /// <summary>
        /// Runs on the form thread after the save worker ends.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            #region Cerrar Pantalla Espera
            if (this.g_frm_PE_Esperando != null)
            {
                this.g_frm_PE_Esperando.Close();
                this.g_frm_PE_Esperando = null;
            }
            #endregion

            this.g_frm_P_PlanGeneralContable.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo m_mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!m_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // An empty message skips the notice and the focus change, but the save is
                    // still marked as failed.
                    if (m_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(m_mdl_ValorDevuelto.Mensaje);

                        if (m_mdl_ValorDevuelto.Objeto != null)
                        {
                            // Objeto is the control that ValidarDatos flagged, so the user lands
                            // on the field that failed.
                            Funciones.Poner_Foco_Objeto(this.g_frm_P_PlanGeneralContable, m_mdl_ValorDevuelto.Objeto);
                        }
                    }

                    this.g_bol_GrabarDatos_TerminoCorrectamente = false;
                }
                else
                {
                    // A list-screen origin takes precedence; the F3 origin is notified only when
                    // there is no list origin. Either one receives the id and action type returned
                    // by Grabar.
                    if (this.g_frm_P_PlanGeneralContable.P_Base_PantallaOrigen != null)
                    {
                        this.g_frm_P_PlanGeneralContable.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(m_mdl_ValorDevuelto.Id, m_mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (this.g_frm_P_PlanGeneralContable.P_Base_F3Origen != null)
                    {
                        this.g_frm_P_PlanGeneralContable.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(m_mdl_ValorDevuelto.Id, m_mdl_ValorDevuelto.TipoAccion);
                    }

                    if (this.g_bol_GrabarDatos_VolverListado)
                    {
                        // Cleared before Salir_P_Base so the screen isn't left marked as having
                        // unsaved changes.
                        this.g_frm_P_PlanGeneralContable.P_Base_SeModificoDatosPantalla = false;
                        this.g_frm_P_PlanGeneralContable.Salir_P_Base();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, with an empty message. No notice is shown and
                // TerminoCorrectamente is not changed.
                Control_Errores.Errores_Log("", ex, "P_PlanGeneralContable_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }
        /// <summary>
        /// Checks, in order, that the code isn't blank, that it isn't already used in
        /// CTA_PlanGeneralContable, and that the description isn't blank. Each check runs only if
        /// all earlier ones passed, so Mensaje and Objeto describe the first failure. It reads the
        /// text boxes directly and is called from the save worker.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo m_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            m_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                #region Validar datos
                if (this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Codigo.Text.Trim().Length == 0)
                {
                    m_mdl_ValorDevuelto.TodoCorrecto = false;
                    m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(this.g_frm_P_PlanGeneralContable.Selsaro_Label_Codigo.Text);
                    m_mdl_ValorDevuelto.Objeto = this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Codigo;
                }

                if (m_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // Searches the trimmed code in the table's codigo column, passing the id
                    // column name and the loaded record's id, or -1 when none is loaded. A true
                    // result marks the code as repeated and points at the code box.
                    if (Selsaro_General.Datos_Generales.Buscar_CodigoRepetido("CTA_PlanGeneralContable", "codigo", this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Codigo.Text.Trim(), "id", this.g_mdl_CTA_PlanGeneralContable != null ? this.g_mdl_CTA_PlanGeneralContable.id : -1, "", -1, true))
                    {
                        m_mdl_ValorDevuelto.TodoCorrecto = false;
                        m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(this.g_frm_P_PlanGeneralContable.Selsaro_Label_Codigo.Text);
                        m_mdl_ValorDevuelto.Objeto = this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Codigo;
                    }
                }

                if (m_mdl_ValorDevuelto.TodoCorrecto)
                {
                    if (this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                    {
                        m_mdl_ValorDevuelto.TodoCorrecto = false;
                        m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(this.g_frm_P_PlanGeneralContable.Selsaro_Label_Descripcion.Text);
                        m_mdl_ValorDevuelto.Objeto = this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Descripcion;
                    }

                }
                #endregion
            }
            catch (Control_Errores)
            {
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_PlanGeneralContable_Controladora/ValidarDatos");
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return m_mdl_ValorDevuelto;
        }
        /// <summary>
        /// Builds a new model from the trimmed box values and the loaded id (-1 when none is
        /// loaded) and hands it to Grabar inside a transaction.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo m_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();


            // Required joins an ambient transaction if one exists, or starts a new one.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    CTA_PlanGeneralContable m_mdl_CTA_PlanGeneralContable = new CTA_PlanGeneralContable();
                    m_mdl_CTA_PlanGeneralContable.id = this.g_mdl_CTA_PlanGeneralContable != null ? this.g_mdl_CTA_PlanGeneralContable.id : -1;
                    
                    m_mdl_CTA_PlanGeneralContable.codigo = this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Codigo.Text.Trim();
                    m_mdl_CTA_PlanGeneralContable.descripcion = this.g_frm_P_PlanGeneralContable.Selsaro_TextBox_Descripcion.Text.Trim();
                    

                    m_mdl_ValorDevuelto = this.g_obj_CTA_PlanGeneralContable_Datos.Grabar(m_mdl_CTA_PlanGeneralContable);

                    // Commits only when Grabar reports success. Disposing the scope without
                    // Complete rolls back whatever Grabar wrote.
                    if (m_mdl_ValorDevuelto.TodoCorrecto)
                    {
                        scope.Complete();
                    }

                    scope.Dispose();
                }
                catch (Control_Errores)
                {
                    // If Grabar throws, the model is still the empty one built at the top, so the
                    // error flag and message are set on it.
                    m_mdl_ValorDevuelto.TodoCorrecto = false;
                    m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    scope.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log(ex.Message, ex, "P_PlanGeneralContable_Controladora/GrabarDatos_Final");
                    m_mdl_ValorDevuelto.TodoCorrecto = false;
                    m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    scope.Dispose();
                }
            }


            return m_mdl_ValorDevuelto;
        }
        /// <summary>
        /// Asks for confirmation first; if the user declines, nothing happens and no worker starts.
        /// Otherwise it follows the same wait-dialog pattern as the save.
        /// </summary>
        public void BorrarDatos(bool _bol_VolverAlListado)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    this.g_bol_BorrarDatos_VolverListado = _bol_VolverAlListado;

                    this.g_frm_P_PlanGeneralContable.Enabled = false;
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
                #region Cerrar Pantalla Espera
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }
                #endregion

                this.g_frm_P_PlanGeneralContable.Enabled = true;

                Control_Errores.Errores_Log(ex.Message, ex, "P_PlanGeneralContable_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Worker body for a delete. There is no validation step, and the finally block places the
        /// outcome in e.Result.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo m_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            m_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                m_mdl_ValorDevuelto = this.BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException thr)
            {
                Control_Errores.Errores_Log(thr.Message, thr, "P_PlanGeneralContable_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_PlanGeneralContable_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = m_mdl_ValorDevuelto;
            }
        }
        /// <summary>
        /// Works like the save handler, except that a failure moves no focus and sets no flag that
        /// ComprobarCambios reads.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            #region Cerrar Pantalla Espera
            if (this.g_frm_PE_Esperando != null)
            {
                this.g_frm_PE_Esperando.Close();
                this.g_frm_PE_Esperando = null;
            }
            #endregion

            this.g_frm_P_PlanGeneralContable.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo m_mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!m_mdl_ValorDevuelto.TodoCorrecto)
                {
                    if (m_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(m_mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    if (this.g_frm_P_PlanGeneralContable.P_Base_PantallaOrigen != null)
                    {
                        this.g_frm_P_PlanGeneralContable.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(m_mdl_ValorDevuelto.Id, m_mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (this.g_frm_P_PlanGeneralContable.P_Base_F3Origen != null)
                    {
                        this.g_frm_P_PlanGeneralContable.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(m_mdl_ValorDevuelto.Id, m_mdl_ValorDevuelto.TipoAccion);
                    }

                    if (this.g_bol_BorrarDatos_VolverListado)
                    {
                        // Cleared before Salir_P_Base, as after a save, so the closing screen
                        // isn't marked as modified.
                        this.g_frm_P_PlanGeneralContable.P_Base_SeModificoDatosPantalla = false;
                        this.g_frm_P_PlanGeneralContable.Salir_P_Base();
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PlanGeneralContable_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }
        /// <summary>
        /// Deletes by the loaded record's id, or -1 when none is loaded, without a
        /// TransactionScope. Borrar's model is returned as is; an exception turns the empty model
        /// from the top into a failure with the generic delete message.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo m_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                m_mdl_ValorDevuelto = this.g_obj_CTA_PlanGeneralContable_Datos.Borrar(this.g_mdl_CTA_PlanGeneralContable != null ? this.g_mdl_CTA_PlanGeneralContable.id : -1);

            }
            catch (Control_Errores)
            {
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_PlanGeneralContable_Controladora/BorrarDatos_Final");
                m_mdl_ValorDevuelto.TodoCorrecto = false;
                m_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return m_mdl_ValorDevuelto;
        }


        #endregion
    }
}
