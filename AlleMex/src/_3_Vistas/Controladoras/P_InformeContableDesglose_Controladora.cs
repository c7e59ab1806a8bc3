/*
 * Drives a Windows Forms detail screen that edits one breakdown row of an accounting report line:
 * it loads the row into the form, validates the two account selectors, saves inside a transaction
 * and deletes on request. Load, save and delete each run on a BackgroundWorker while a modal
 * waiting dialog blocks the screen. Each worker's DoWork always stores an
 * INTERNO_ValorDevuelto_Modelo in e.Result, and the matching Completed handler closes the dialog,
 * re-enables the form and reports or refreshes. The loaded row in
 * g_mdl_CTA_InformesContablesLineaDesglose is the shared state: CargarDatos sets it,
 * GrabarDatos_Final reads its id and old line number and then replaces it, BorrarDatos_Final
 * deletes by its id, and VaciarDatos clears it. After a successful save or delete, the origin
 * screen and the optional header screen are told to refresh, using the option and the returned id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using Selsaro_Formularios;
using Selsaro_Controles;
using Selsaro_Aplicacion.General;
using BrireRio;

using AlleMex._1_Datos;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Holds no data access logic of its own; every read and write goes through the
    /// CTA_InformesContablesLineaDesglose_Datos instance, and every screen value is read from or
    /// written to the form passed to the constructor.
    /// </summary>
    public class P_InformeContableDesglose_Controladora
    {
        #region Objetos y Variables

        /// <summary>
        /// Waiting dialog for whichever operation is running; a new one is created per operation
        /// and is closed and set to null by the Completed handlers or by the catch blocks that
        /// abort the start.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Created only on the first RecargarDatos call and reused afterwards, so its two handlers
        /// are attached a single time.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// Replaced by a new worker on every GrabarDatos call; ComprobarCambios polls IsBusy on
        /// this field.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        /// <summary>
        /// Replaced by a new worker on every confirmed BorrarDatos call.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;

        /// <summary>
        /// Form whose text boxes, F3 selectors, paginator and title this class reads and writes.
        /// </summary>
        private P_InformeContableDesglose g_frm_P_InformeContableDesglose = null;

        /// <summary>
        /// Data access object used for Obtener, Grabar, Borrar, Obtener_UltimoNumeroLinea,
        /// Existe_NumeroLinea and Actualizar_Lineas.
        /// </summary>
        private CTA_InformesContablesLineaDesglose_Datos g_obj_CTA_InformesContablesLineaDesglose_Datos = new CTA_InformesContablesLineaDesglose_Datos();

        /// <summary>
        /// Row currently on screen; null means new-row mode, in which a save sends id -1 and treats
        /// the previous line number as -1.
        /// </summary>
        public CTA_InformesContablesLineaDesglose g_mdl_CTA_InformesContablesLineaDesglose = null;

        /// <summary>
        /// Parent report line id; every saved row gets it as idInformeContableLinea, and the
        /// line-number lookups and renumbering are scoped to it.
        /// </summary>
        public long g_lng_idInformeContableLinea = -1;

        /// <summary>
        /// Optional second screen that is also refreshed after a successful save or delete; a null
        /// value skips that refresh.
        /// </summary>
        private P_Base g_frm_P_InformeContableCabecera = null;


        /// <summary>
        /// Set to true at the end of the constructor; nothing else in this class changes it.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        /// <summary>
        /// False from just before the load worker starts until its Completed handler finishes, or
        /// until RecargarDatos fails to start it.
        /// </summary>
        public bool g_bol_TareaAsincrona_CargarDatos_Termino = true;
        /// <summary>
        /// Reset to true at the start of each GrabarDatos call and set to false when starting or
        /// completing the save fails; ComprobarCambios returns it.
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;

        /// <summary>
        /// Copied from the GrabarDatos argument so that the Completed handler, which receives no
        /// arguments, knows whether to clear the screen after saving.
        /// </summary>
        public bool g_bol_GrabarDatos_VaciarDatos = false;
        /// <summary>
        /// Copied from the GrabarDatos argument so that the Completed handler knows whether to
        /// close the form after a successful save; it takes precedence over clearing.
        /// </summary>
        public bool g_bol_GrabarDatos_Salir = false;
        #endregion

        /// <summary>
        /// Only stores the references and the parent id; the screen stays empty until RecargarDatos
        /// is called.
        /// </summary>
        public P_InformeContableDesglose_Controladora(P_InformeContableDesglose _frm_P_InformeContableDesglose,
                                                        long _lng_idInformeContableLinea,
                                                        P_Base _frm_P_InformeContableCabecera)
        {
            g_frm_P_InformeContableDesglose = _frm_P_InformeContableDesglose;

            g_lng_idInformeContableLinea = _lng_idInformeContableLinea;

            g_frm_P_InformeContableCabecera = _frm_P_InformeContableCabecera;

            //-------
            g_bol_Termino_CargaDatos_Inicial = true;
        }

        #region "Funciones Locales"

        /// <summary>
        /// Puts the screen into new-row mode. Id -1 on both selectors is the "nothing chosen"
        /// marker that ValidarDatos and GrabarDatos_Final test, so the clearing must set Id, and
        /// not only the visible code and description.
        /// </summary>
        public void VaciarDatos()
        {
            //Objeto Completo
            g_mdl_CTA_InformesContablesLineaDesglose = null;

            //Campos
            g_frm_P_InformeContableDesglose.Selsaro_TextBox_Linea.Text = "";
            // Clearing the line box makes the next save pick the next free line number rather than
            // reuse the old one.
            g_frm_P_InformeContableDesglose.Selsaro_TextBox_DH.Text = "";

            g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            // Restores the Mayor selector's starting colours once its values have been emptied.
            g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Colores_Inciales();

            g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_FechaBorrado = null;


            //Limpiamos el campo de Título de la pantalla (para evitar concatenaciones ej: ARTICULOS [Modificar] [Modificar]).
            if (g_frm_P_InformeContableDesglose.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                // Keeps only the text before the first " [", so "X [Nuevo] [Modificar]" becomes
                // "X"; a title with no " [" splits into a single part and is left unchanged.
                g_frm_P_InformeContableDesglose.P_Base_TituloPantalla = g_frm_P_InformeContableDesglose.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None)[0];
            }
            // Calls ToString on the form's Tag, so Tag must not be null here; the menu entry is
            // updated with that text.
            Selsaro_Aplicacion.General.Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_InformeContableDesglose.Tag.ToString());
        }

        /// <summary>
        /// Returns true when nothing was modified or when the user declines to save. When the user
        /// accepts, it saves without clearing or closing and returns whether that save succeeded,
        /// so a false result means the unsaved edits are still on screen.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_InformeContableDesglose.P_Base_SeModificoDatosPantalla == true)
            {
                if (Selsaro_Aplicacion.General.Mensajes.MostrarMensaje_Pregunta(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()) == true)
                {
                    // GrabarDatos returns once its modal waiting dialog closes; the loop then
                    // keeps pumping messages while the worker still reports busy, before returning
                    // the flag that the save's Completed handler sets.
                    GrabarDatos(false, false);
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            return true;
        }
        #endregion

        #region "RecargarDatos"
        /// <summary>
        /// The order matters: the form is disabled, any earlier load is waited for, the screen is
        /// cleared, the worker is started, and only then is the modal dialog shown, because
        /// ShowDialog blocks this thread until TareaAsincrona_CargarDatos_Completed closes it.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                g_frm_P_InformeContableDesglose.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando();

                // Attaching the handlers again on later calls would make each load run DoWork and
                // Completed more than once, so the existing worker is waited on instead.
                if (g_obj_TareaAsincrona_CargarDatos == null)
                {
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_Completed);
                }
                else
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy) Application.DoEvents();
                }

                // Lowered before the worker starts, so anyone polling the flag sees the load as
                // pending until the Completed handler's finally raises it again.
                g_bol_TareaAsincrona_CargarDatos_Termino = false;
                // Clearing first means that, when the row is not found, the fields are left empty
                // rather than showing values from the previous row.
                VaciarDatos();
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();

                // Blocks here until the Completed handler closes the dialog.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Undoes the start-up state so the form is usable again before the error is passed
                // on.
                g_bol_TareaAsincrona_CargarDatos_Termino = true;
                g_frm_P_InformeContableDesglose.Enabled = true;
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }

                // Unlike save and delete, a start-up failure here is rethrown to the caller
                // wrapped in Control_Errores instead of being shown as a message.
                throw new Selsaro_Aplicacion.General.Control_Errores(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_InformeContableDesglose_Controladora/RecargarDatos", true);
            }
        }

        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                if (!CargarDatos(g_frm_P_InformeContableDesglose.P_Base_id))
                {
                    _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException ex1)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex1.Message, ex1, "P_InformeContableDesglose_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableDesglose_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = _INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Runs after DoWork ends. The dialog is closed and the form enabled before the result is
        /// inspected, so a failure message appears over a usable form, which is then left through
        /// Salir_P_Base.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_InformeContableDesglose.Enabled = true;
            try
            {
                // Reading e.Result throws if DoWork itself ended with an error; the catch below
                // then treats that the same as a failed load.
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    g_frm_P_InformeContableDesglose.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableDesglose_Controladora/TareaAsincrona_CargarDatos_Completed");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_InformeContableDesglose.Salir_P_Base();
            }
            finally
            {
                //Forzamos la llamada a los controles para que se repinten.
                Selsaro_Aplicacion.General.Funciones.Poner_Foco_Objeto(g_frm_P_InformeContableDesglose, g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo);
                // Raised last, after the focus move, so pollers only see completion once all of
                // the handler's work is done.
                g_bol_TareaAsincrona_CargarDatos_Termino = true;
            }
        }

        #region "CargarDatos"
        /// <summary>
        /// Returns false only when an exception is caught. When Obtener finds no row, the method
        /// still returns true, leaves the cleared fields as they are, and only updates the menu and
        /// the modified flag.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            bool bol_Return = true;
            try
            {
                g_mdl_CTA_InformesContablesLineaDesglose = g_obj_CTA_InformesContablesLineaDesglose_Datos.Obtener(_lng_id);
                if (g_mdl_CTA_InformesContablesLineaDesglose != null)
                {
                    //Cálculo de la paginacion.
                    if (g_frm_P_InformeContableDesglose.P_Base_PantallaOrigen != null && g_frm_P_InformeContableDesglose.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_InformeContableDesglose.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        // Syncs the paginator with the loaded row; for example, filtered ids [7,
                        // 12, 30] with loaded id 12 give index 1, which is passed to
                        // SetPaginaActual and echoed into the paginator control.
                        long lng_id_ParaPaginacion = g_mdl_CTA_InformesContablesLineaDesglose.id;
                        // The lookup compares each element's ID with the loaded id and takes the
                        // first match.
                        int _int_indice = g_frm_P_InformeContableDesglose.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_InformeContableDesglose.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());

                        g_frm_P_InformeContableDesglose.g_obj_Funciones_Paginador.SetPaginaActual(_int_indice);
                        g_frm_P_InformeContableDesglose.Selsaro_Paginador_InformesContablesDesglose.PaginaActual = g_frm_P_InformeContableDesglose.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    //Campos
                    g_frm_P_InformeContableDesglose.Selsaro_TextBox_Linea.Text = g_mdl_CTA_InformesContablesLineaDesglose.linea.ToString();
                    // control_DebeHaber is copied as stored, with no formatting.
                    g_frm_P_InformeContableDesglose.Selsaro_TextBox_DH.Text = g_mdl_CTA_InformesContablesLineaDesglose.control_DebeHaber;
                    // Each selector is filled only when its navigation object came back with the
                    // row; otherwise it keeps the Id -1 state set by VaciarDatos during
                    // RecargarDatos.
                    if (g_mdl_CTA_InformesContablesLineaDesglose.CTA_Mayor != null)
                    {
                        g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Id = g_mdl_CTA_InformesContablesLineaDesglose.CTA_Mayor.id;
                        g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_CTA_InformesContablesLineaDesglose.CTA_Mayor.codigo;
                        g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_CTA_InformesContablesLineaDesglose.CTA_Mayor.descripcion;
                        g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_CTA_InformesContablesLineaDesglose.CTA_Mayor.fechaBorrado;
                        g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = g_mdl_CTA_InformesContablesLineaDesglose.CTA_Mayor.idEjercicio_Baja;
                    }

                    // Unlike the Mayor block, no IdEjercicio_Baja value is copied for the plan
                    // selector.
                    if (g_mdl_CTA_InformesContablesLineaDesglose.CTA_PlanGeneralContable != null)
                    {
                        g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Id = g_mdl_CTA_InformesContablesLineaDesglose.CTA_PlanGeneralContable.id;
                        g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_CTA_InformesContablesLineaDesglose.CTA_PlanGeneralContable.codigo;
                        g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_CTA_InformesContablesLineaDesglose.CTA_PlanGeneralContable.descripcion;
                        g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_CTA_InformesContablesLineaDesglose.CTA_PlanGeneralContable.fechaBorrado;
                    }

                    
                    //Actualizamos el título de la pantalla
                    if (g_frm_P_InformeContableDesglose.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_InformeContableDesglose.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_InformeContableDesglose.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // The setting is a comma-separated list of model property names used
                        // exactly as written, with no trimming. A name with no matching public
                        // property makes GetProperty return null, the following GetValue throws,
                        // and the catch turns the whole load into false.
                        string[] _str_CamposMostrar_TituloMantenimiento = g_frm_P_InformeContableDesglose.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string _str_Salida = "";

                        //Limpiamos el campo de Título de la pantalla (para evitar concatenaciones ej: ARTICULOS [Modificar] [Modificar]).
                        if (g_frm_P_InformeContableDesglose.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_InformeContableDesglose.P_Base_TituloPantalla = g_frm_P_InformeContableDesglose.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None)[0];
                        }

                        // Typed as dynamic so that the reflection call and the string
                        // concatenation below work on whatever the properties return.
                        dynamic _obj_Modelo = g_mdl_CTA_InformesContablesLineaDesglose;
                        foreach (string _str_CampoMostrar_TituloMantenimiento in _str_CamposMostrar_TituloMantenimiento)
                        {
                            dynamic _obj_Valor = _obj_Modelo.GetType().GetProperty(_str_CampoMostrar_TituloMantenimiento).GetValue(_obj_Modelo, null);
                            if (_obj_Valor != null)
                            {
                                _str_Salida += " " + _obj_Valor;
                            }
                        }
                    }
                }
                // Runs whether or not a row was found, and adds an empty description for the
                // screen named by the form's Tag.
                Selsaro_Aplicacion.General.Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_InformeContableDesglose.Tag.ToString(), "");

                // The fields were just filled in code, so the modified flag is cleared to stop
                // ComprobarCambios from asking to save values the user never typed.
                g_frm_P_InformeContableDesglose.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Control_Errores is not logged here; only the return value reports the failure.
                bol_Return = false;
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableDesglose_Controladora/CargarDatos");
                bol_Return = false;
            }
            return bol_Return;
        }
        #endregion
        #endregion

        #region "GrabarDatos"
        /// <summary>
        /// The two flags are stored before the worker starts because the Completed handler reads
        /// them later. The form stays disabled until that handler runs, or until the catch below
        /// restores it.
        /// </summary>
        public void GrabarDatos(bool _bol_GrabarDatos_VaciarDatos, bool _bol_GrabarDatos_Salir)
        {
            try
            {
                g_bol_GrabarDatos_VaciarDatos = _bol_GrabarDatos_VaciarDatos;
                g_bol_GrabarDatos_Salir = _bol_GrabarDatos_Salir;
                // Reset on every call, so a failure from an earlier save does not carry over.
                g_bol_GrabarDatos_TerminoCorrectamente = true;


                g_frm_P_InformeContableDesglose.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // A new worker is created on every call, so each instance has its handlers
                // attached only once.
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                // Blocks until TareaAsincrona_GrabarDatos_Completed closes the dialog.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Only failures that happen while starting the save reach this catch; failures
                // inside the worker are reported through e.Result.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_frm_P_InformeContableDesglose.Enabled = true;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableDesglose_Controladora/GrabarDatos");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Saving runs only when validation passes. A failed validation is returned unchanged, so
        /// its Mensaje and its Objeto (the control to focus) reach the Completed handler.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                // ValidarDatos reads the selector values straight from the form controls.
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo temp = ValidarDatos();
                if (temp.TodoCorrecto == true)
                {
                    _INTERNO_ValorDevuelto_Modelo = GrabarDatos_Final();
                }
                else
                {
                    _INTERNO_ValorDevuelto_Modelo = temp;
                }
            }
            catch (System.Threading.ThreadAbortException ex1)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex1.Message, ex1, "P_InformeContableDesglose_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableDesglose_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                e.Result = _INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// On failure it lowers the success flag, shows the message only when it is non-blank, and
        /// then moves focus to the offending control if validation named one. On success it
        /// notifies the other screens and then closes, clears or keeps the form.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_InformeContableDesglose.Enabled = true;
            try
            {
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
                if (_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    if (_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(_INTERNO_ValorDevuelto_Modelo.Mensaje);

                        if (_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                        {
                            //Posicionamos el foco en el campo que ha provocado el error.
                            Selsaro_Aplicacion.General.Funciones.Poner_Foco_Objeto(g_frm_P_InformeContableDesglose, _INTERNO_ValorDevuelto_Modelo.Objeto);
                        }
                    }
                }
                else
                {
                    // The refresh payload is a two-element list: the option of the detail settings
                    // first, then the id that the data layer returned for the saved row.
                    List<object> g_lbj_PRV_OpcionesDetalle = new List<object>();
                    g_lbj_PRV_OpcionesDetalle.Add(g_frm_P_InformeContableDesglose.g_mdl_PRV_OpcionesDetalle.opcion);
                    g_lbj_PRV_OpcionesDetalle.Add(_INTERNO_ValorDevuelto_Modelo.Id);

                    // TipoAccion comes from the result of Grabar, so the origin screen learns from
                    // it what kind of change was made to the row with that id.
                    g_frm_P_InformeContableDesglose.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(g_lbj_PRV_OpcionesDetalle, _INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    // The header screen gets the same payload and action as the origin screen.
                    if (g_frm_P_InformeContableCabecera != null) { g_frm_P_InformeContableCabecera.P_Base_ActualizarRegistro_ConObjeto(g_lbj_PRV_OpcionesDetalle, _INTERNO_ValorDevuelto_Modelo.TipoAccion); }

                    //Preguntamos si queremos salir de la ventana.
                    if (g_bol_GrabarDatos_Salir == true)
                    {
                        // Closing takes precedence: when both flags are set, the form closes and
                        // no clearing happens.
                        g_frm_P_InformeContableDesglose.Close();
                    }
                    else
                    {
                        // Without clearing, the reloaded row stays on screen, so a further save
                        // edits that same row.
                        if (g_bol_GrabarDatos_VaciarDatos == true) { VaciarDatos(); }

                        Selsaro_Aplicacion.General.Funciones.Poner_Foco_Objeto(g_frm_P_InformeContableDesglose, g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo);
                        // Cleared only on this path; after a failed save, the flag stays as it
                        // was, so pending edits are still detected.
                        g_frm_P_InformeContableDesglose.P_Base_SeModificoDatosPantalla = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions while handling the result are only logged, with an empty message; the
                // form was already re-enabled above.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformeContableDesglose_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }
        #region "ValidarDatos"
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                // Validación Básica: Introducción de campos obligatorios
                if (_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                {
                    //F3- Mayor. Si es informado, tenemos que comprobar si el CODIGO y DESCRIPCION son correctos.
                    if ((g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0))
                    {
                        // Reached only when a code or description was typed; a selector left
                        // completely blank is allowed here and is handled by the third check.
                        if (g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Id == -1)
                        {
                            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                            _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Titulo);
                            _INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                        }
                    }

                    //F3- Plan General Contable. Si es informado, tenemos que comprobar si el CODIGO y DESCRIPCION son correctos.
                    if ( _INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true && (g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0))
                    {
                        // Same rule as for Mayor, applied to the plan selector, and skipped when
                        // the Mayor check has already failed.
                        if (g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Id == -1)
                        {
                            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                            _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Titulo);
                            _INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                        }
                    }

                    //Al menos siempre o el mayor o el plan general contable.
                    if (_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true && ( g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Id == -1 && g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Id == -1))
                    {
                        _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_VALIDACIONES_NOHAYREGISTROSSELECCIONADOS(g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Titulo);
                        _INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                    
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Control_Errores is mapped to the generic validation message without being
                // logged.
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableDesglose_Controladora/ValidarDatos");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return _INTERNO_ValorDevuelto_Modelo;
        }
        #endregion
        #region "GrabarDatos_Final"
        private Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            // Transacción: El using se encarga de abrir y cerrar la transacción. 
            using (System.Transactions.TransactionScope transactionscope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                try
                {
                    // The line number as it was loaded, or -1 for a new row; it is compared after
                    // saving to detect a line change.
                    int _int_linea_Anterior = g_mdl_CTA_InformesContablesLineaDesglose != null ? g_mdl_CTA_InformesContablesLineaDesglose.linea : -1;

                    //Introducción de datos
                    CTA_InformesContablesLineaDesglose _mdl_CTA_InformesContablesLineaDesglose = new CTA_InformesContablesLineaDesglose();
                    // Id -1 is sent for a new row and the loaded id for an existing one, so the
                    // data layer decides between insert and update.
                    _mdl_CTA_InformesContablesLineaDesglose.id = g_mdl_CTA_InformesContablesLineaDesglose != null ? g_mdl_CTA_InformesContablesLineaDesglose.id : -1;
                    _mdl_CTA_InformesContablesLineaDesglose.idInformeContableLinea = g_lng_idInformeContableLinea;

                    if (g_frm_P_InformeContableDesglose.Selsaro_TextBox_Linea.Text.Trim().Length > 0)
                    {
                        // int.Parse throws on text that is not a whole number; the general catch
                        // below then reports the generic save error and the scope is disposed
                        // without Complete.
                        _mdl_CTA_InformesContablesLineaDesglose.linea = int.Parse(g_frm_P_InformeContableDesglose.Selsaro_TextBox_Linea.Text);
                    }
                    else
                    {
                        //Ponemos el siguiente número de línea que le corresponda.
                        int _int_ultimoNumeroLinea = g_obj_CTA_InformesContablesLineaDesglose_Datos.Obtener_UltimoNumeroLinea(g_lng_idInformeContableLinea);
                        _mdl_CTA_InformesContablesLineaDesglose.linea = _int_ultimoNumeroLinea + 1;
                    }

                    // The debit/credit control text is saved exactly as typed, with no validation
                    // in this method.
                    _mdl_CTA_InformesContablesLineaDesglose.control_DebeHaber = g_frm_P_InformeContableDesglose.Selsaro_TextBox_DH.Text;
                    
                    //Campos F3
                    if (g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Id != -1)  {_mdl_CTA_InformesContablesLineaDesglose.idMayor = g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_Mayor.Selsaro_F3_SoloSeleccion_Id; }
                    else { _mdl_CTA_InformesContablesLineaDesglose.idMayor = null; }

                    // Id -1 is stored as null, so a selector left empty clears the stored
                    // reference.
                    if (g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Id != -1) { _mdl_CTA_InformesContablesLineaDesglose.idPlanGeneralContable = g_frm_P_InformeContableDesglose.Selsaro_F3_SoloSeleccion_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Id; }
                    else { _mdl_CTA_InformesContablesLineaDesglose.idPlanGeneralContable = null; }


                    
                    //Agregamos registro
                    _INTERNO_ValorDevuelto_Modelo = g_obj_CTA_InformesContablesLineaDesglose_Datos.Grabar(_mdl_CTA_InformesContablesLineaDesglose);
                    // When Grabar reports failure, the scope is never completed and its result,
                    // including its message, is returned as is.
                    if (_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                    {
                        //Actualizar numeros de línea en las lineas existentes.
                        if ((_int_linea_Anterior > -1 && _int_linea_Anterior != _mdl_CTA_InformesContablesLineaDesglose.linea) || g_obj_CTA_InformesContablesLineaDesglose_Datos.Existe_NumeroLinea(g_lng_idInformeContableLinea, _INTERNO_ValorDevuelto_Modelo.Id, _mdl_CTA_InformesContablesLineaDesglose.linea))
                        {
                            //Sacamos todas las líneas algún huequecillo ;).
                            g_obj_CTA_InformesContablesLineaDesglose_Datos.Actualizar_Lineas(g_lng_idInformeContableLinea, _INTERNO_ValorDevuelto_Modelo.Id, _mdl_CTA_InformesContablesLineaDesglose.linea);
                        }


                        //Completamos la transacción.
                        transactionscope.Complete();
                    }

                    // Se cierra la transacción
                    transactionscope.Dispose();


                    //Cargamos de nuevo el registro.
                    if (_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                    {
                        // Reloading makes the stored row the source of the id and old line number
                        // for the next save or delete.
                        g_mdl_CTA_InformesContablesLineaDesglose = g_obj_CTA_InformesContablesLineaDesglose_Datos.Obtener(_INTERNO_ValorDevuelto_Modelo.Id);
                    }
                }
                catch (Selsaro_Aplicacion.General.Control_Errores)
                {
                    _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    // Disposing the scope without Complete rolls back whatever was written before
                    // the failure.
                    transactionscope.Dispose();
                }
                catch (Exception ex)
                {
                    Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableDesglose_Controladora/GrabarDatos_Final");
                    _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    transactionscope.Dispose();
                }
            }
            return _INTERNO_ValorDevuelto_Modelo;
        }
        #endregion
        #endregion

        #region "BorrarDatos"
        /// <summary>
        /// Nothing happens unless the user confirms. A confirmed delete follows the same disabled
        /// form, modal dialog and worker pattern as the save.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                Boolean _boolDialogResult = Selsaro_Aplicacion.General.Mensajes.MostrarMensaje_Pregunta(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR());

                if (_boolDialogResult == true)
                {
                    g_frm_P_InformeContableDesglose.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    // Blocks until TareaAsincrona_BorrarDatos_Completed closes the dialog.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Only failures while starting the delete reach this catch; worker failures come
                // back through e.Result.
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_frm_P_InformeContableDesglose.Enabled = true;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableDesglose_Controladora/BorrarDatos");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Any exception from BorrarDatos_Final becomes the generic delete message, and the result
        /// is always stored in e.Result by the finally block.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                _INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException ex1)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex1, "P_InformeContableDesglose_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformeContableDesglose_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = _INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// On failure it shows the message when it is non-blank and leaves the form open with its
        /// data. On success it notifies both screens, clears the modified flag so leaving does not
        /// prompt, and exits the screen.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_InformeContableDesglose.Enabled = true;
            try
            {
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
                if (_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    if (_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // The payload is the same two-element list as after a save, built from the id
                    // and TipoAccion returned by Borrar.
                    List<object> g_lbj_PRV_OpcionesDetalle = new List<object>();
                    g_lbj_PRV_OpcionesDetalle.Add(g_frm_P_InformeContableDesglose.g_mdl_PRV_OpcionesDetalle.opcion);
                    g_lbj_PRV_OpcionesDetalle.Add(_INTERNO_ValorDevuelto_Modelo.Id);
                    
                    g_frm_P_InformeContableDesglose.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(g_lbj_PRV_OpcionesDetalle, _INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    if (g_frm_P_InformeContableCabecera != null) { g_frm_P_InformeContableCabecera.P_Base_ActualizarRegistro_ConObjeto(g_lbj_PRV_OpcionesDetalle, _INTERNO_ValorDevuelto_Modelo.TipoAccion); }

                    // Cleared before Salir_P_Base so that leaving does not find pending changes on
                    // a deleted row.
                    g_frm_P_InformeContableDesglose.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_InformeContableDesglose.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                // Exceptions while handling the result are only logged, with an empty message.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformeContableDesglose_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }
        #region "BorrarDatos_Final"
        /// <summary>
        /// Deletes by the loaded row's id, or by -1 when no row is loaded. It opens no transaction
        /// of its own and passes the result of Borrar through unchanged, so its Id and TipoAccion
        /// reach the Completed handler.
        /// </summary>
        private Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            try
            {
                _INTERNO_ValorDevuelto_Modelo = g_obj_CTA_InformesContablesLineaDesglose_Datos.Borrar(g_mdl_CTA_InformesContablesLineaDesglose != null ? g_mdl_CTA_InformesContablesLineaDesglose.id : -1);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // The model here is the one created above, since Borrar did not return, so only
                // the flag and the message are set.
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableDesglose_Controladora/BorrarDatos_Final");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            return _INTERNO_ValorDevuelto_Modelo;
        }
        #endregion
        #endregion
    }
}
