/*
 * Drives a form that edits one accumulated entry of an accounting report line, identified by the
 * parent line id received at construction. Loading, saving and deleting each follow the same path:
 * a starter method disables the form, starts a BackgroundWorker and blocks on a modal wait dialog,
 * and the worker's Completed handler closes that dialog, re-enables the form and reacts to the
 * INTERNO_ValorDevuelto_Modelo left in e.Result. The loaded record in
 * g_mdl_CTA_InformesContablesLineaAcumulados is the shared state: null means the next save inserts
 * a new record, otherwise its id and line number drive the update. Cargar_DatosIniciales must fill
 * the two combo lists before CargarDatos runs, because CargarDatos selects items by searching
 * those lists. Saving runs validation first, then writes and renumbers lines inside one
 * transaction, then notifies the origin screen and, when present, the header screen.
 */
using Selsaro_Aplicacion.General;
using AlleMex._1_Datos;
using AlleMex.General;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Holds no database connection itself; every read and write goes through the data object in
    /// g_obj_CTA_InformesContablesLineaAcumulados_Datos, and every screen change goes through the
    /// form passed to the constructor.
    /// </summary>
    public class P_InformeContableAcumulado_Controladora
    {
        #region VARIABLES GLOBALES
        /// <summary>
        /// Created anew by RecargarDatos, GrabarDatos and BorrarDatos and shown modally; the
        /// matching Completed handler, or the starter's catch block, closes it and sets it to null,
        /// so a non-null value means a wait dialog is still open.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando;

        /// <summary>
        /// Form whose controls this controller reads for validation and saving and writes when
        /// loading or clearing.
        /// </summary>
        private P_InformeContableAcumulado g_frm_P_InformeContableAcumulado = null;

        /// <summary>
        /// Data object used for reading a record, saving, deleting, finding the last line number
        /// and renumbering lines under the parent line.
        /// </summary>
        private CTA_InformesContablesLineaAcumulados_Datos g_obj_CTA_InformesContablesLineaAcumulados_Datos = new CTA_InformesContablesLineaAcumulados_Datos();
        /// <summary>
        /// Record currently shown; null after VaciarDatos or when CargarDatos finds nothing.
        /// GrabarDatos_Final and BorrarDatos_Final substitute -1 for its id when it is null, so a
        /// null here turns a save into an insert.
        /// </summary>
        public CTA_InformesContablesLineaAcumulados g_mdl_CTA_InformesContablesLineaAcumulados = null;
        /// <summary>
        /// Kept so CargarDatos can find the entry whose Identificador matches a stored integer and
        /// so GrabarDatos_Final can parse the selected entry back to an integer.
        /// </summary>
        private List<INTERNO_ComboBox_Modelo> g_lst_CalculoOperaciones_INTERNO_ComboBox_Modelo = null;
        private List<INTERNO_ComboBox_Modelo> g_lst_Operaciones_INTERNO_ComboBox_Modelo = null;
        /// <summary>
        /// Parent line id: written into idInformeContableLinea of every saved record and used to
        /// scope the last-line lookup, the duplicate check and the renumbering.
        /// </summary>
        public long g_lng_idInformeContableLinea = -1;

        /// <summary>
        /// Header model passed in by the constructor; within this class it is only stored.
        /// </summary>
        public CTA_InformesContablesCabecera g_mdl_CTA_InformesContablesCabecera = null;

        /// <summary>
        /// Created on the first RecargarDatos call and reused afterwards, so its handlers are
        /// attached once.
        /// </summary>
        private System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// Optional second screen that also receives the updated record after a save or delete;
        /// skipped when null.
        /// </summary>
        private P_Base g_frm_P_InformeContableCabecera = null;

        /// <summary>
        /// Becomes true only after the constructor has finished filling the combo boxes.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        /// <summary>
        /// False while a load is pending; set back to true in the load Completed handler's finally
        /// block or when starting the load fails.
        /// </summary>
        public bool g_bol_TareaAsincrona_CargarDatos_Termino = true;

        /// <summary>
        /// Reset to true at the start of each save and set to false when the save reports failure;
        /// ComprobarCambios returns it once the save has finished.
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        /// <summary>
        /// A new worker is created for every save, so handlers from earlier saves are not raised
        /// again.
        /// </summary>
        private System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        /// <summary>
        /// Read by the save Completed handler: after a successful save the form is cleared when
        /// this is true, unless g_bol_GrabarDatos_Salir closes it first.
        /// </summary>
        public bool g_bol_GrabarDatos_VaciarDatos = false;
        /// <summary>
        /// When true, a successful save closes the form; this takes precedence over clearing.
        /// </summary>
        public bool g_bol_GrabarDatos_Salir = false;

        /// <summary>
        /// Recreated on every confirmed delete, like the save worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        #endregion VARIABLES GLOBALES

        #region FUNCIONES
        /// <summary>
        /// CONSTRUCTOR DE LA CLASE CON PARÁMETROS
        /// </summary>
        public P_InformeContableAcumulado_Controladora
        (
            P_InformeContableAcumulado _frm_P_InformeContableAcumulado,
            CTA_InformesContablesCabecera _mdl_CTA_InformesContablesCabecera,
            long _lng_idInformeContableLinea,
            P_Base _frm_P_InformeContableCabecera
        )
        {
            // Fields are assigned before Cargar_DatosIniciales because it writes to the form
            // stored here.
            g_frm_P_InformeContableAcumulado = _frm_P_InformeContableAcumulado;
            g_lng_idInformeContableLinea = _lng_idInformeContableLinea;
            g_mdl_CTA_InformesContablesCabecera = _mdl_CTA_InformesContablesCabecera;
            g_frm_P_InformeContableCabecera = _frm_P_InformeContableCabecera;

            //CARGAR DATOS INICIALES
            Cargar_DatosIniciales();

            // Set only after the combo lists are bound, so code checking this flag knows both
            // combos hold their entries.
            g_bol_Termino_CargaDatos_Inicial = true;
        }

        /// <summary>
        /// FUNCION PARA CARGAR LOS DATOS INICIALES DE LAS VENTANAS
        /// </summary>
        public void Cargar_DatosIniciales()
        {
            // The list is bound as DataSource after clearing Items, which removes any entries the
            // combo already holds; index 0 is then selected, so the list needs at least one entry.
            g_lst_CalculoOperaciones_INTERNO_ComboBox_Modelo = ListadosEstaticos.Devolver_InformesContablesAcumulados_CalculosOperaciones();
            g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_CalculoOperacion.Items.Clear();
            g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_CalculoOperacion.DataSource = g_lst_CalculoOperaciones_INTERNO_ComboBox_Modelo;
            g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_CalculoOperacion.SelectedIndex = 0;

            // Same binding for the operation combo, whose list GrabarDatos_Final later parses
            // through Identificador.
            g_lst_Operaciones_INTERNO_ComboBox_Modelo = ListadosEstaticos.Devolver_InformesContablesAcumulados_Operaciones();
            g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_Operacion.Items.Clear();
            g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_Operacion.DataSource = g_lst_Operaciones_INTERNO_ComboBox_Modelo;
            g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_Operacion.SelectedIndex = 0;
        }

        /// <summary>
        /// FUNCION PARA VACIAR TODOS LOS DATOS DEL FORMULARIO
        /// </summary>
        public void VaciarDatos()
        {
            // Dropping the record makes the next save an insert, because GrabarDatos_Final uses -1
            // for id and previous line when this is null.
            g_mdl_CTA_InformesContablesLineaAcumulados = null;

            // Id -1 is the value ValidarDatos treats as "no record chosen"; code and description
            // are emptied too, so an empty form fails the first validation rule rather than the
            // second.
            g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_InformeContableAcumulado.Selsaro_TextBox_Linea.Text = "";
            // Both combos return to their first entry, the same position Cargar_DatosIniciales
            // sets.
            g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_CalculoOperacion.SelectedIndex = 0;
            g_frm_P_InformeContableAcumulado.Selsaro_TextBox_CalculoValor.Text = "";
            g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_Operacion.SelectedIndex = 0;

            //MIRAMOS SI EL TÍTULO DE LA PANTALLA TIENE DESCRIPCIONES, LAS QUITAMOS.
            if ((g_frm_P_InformeContableAcumulado.P_Base_TituloPantalla.Split(new[] { " [" }, System.StringSplitOptions.None)).Count() > 1)
            {
                g_frm_P_InformeContableAcumulado.P_Base_TituloPantalla = g_frm_P_InformeContableAcumulado.P_Base_TituloPantalla.Split(new[] { " [" }, System.StringSplitOptions.None)[0];
            }
            // The top menu label is refreshed using the form's Tag as its key.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_InformeContableAcumulado.Tag.ToString());
        }

        /// <summary>
        /// FUNCION PARA COMPROBAR SI EXISTEN CAMBIOS PARA PREGUNTAR ANTES DE CAMBIAR DE PANTALLA
        /// </summary>
        public bool ComprobarCambios()
        {
            // Only a form flagged as modified triggers the question; with no changes, or when the
            // user declines to save, the method returns true and the caller may leave the screen.
            if (g_frm_P_InformeContableAcumulado.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // Saves without clearing or closing. GrabarDatos blocks on its modal wait
                    // dialog until the save Completed handler closes it.
                    GrabarDatos(false, false);

                    // Pumps messages until the save worker reports it is no longer busy, so the
                    // flag returned below reflects this save.
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();

                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            return true;
        }
        #endregion FUNCIONES

        #region TAREAS ASÍNCRONAS - CARGARDATOS
        /// <summary>
        /// CARGAR LOS DATOS CON TAREAS ASÍNCRONAS
        /// </summary>
        public void RecargarDatos()
        {
            // Each call waits for any load still running before starting another, because a
            // BackgroundWorker rejects RunWorkerAsync while busy.
            try
            {
                g_frm_P_InformeContableAcumulado.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando();

                //BACKGROUNDWORKER
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // Handlers are attached only when the worker is first created; attaching them
                    // on every call would raise them several times per load.
                    g_obj_TareaAsincrona_CargarDatos = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_Completed);
                }

                // Order matters: the pending flag is cleared first, the form is emptied so no
                // stale values remain if the record is not found, and only then is the worker
                // started.
                g_bol_TareaAsincrona_CargarDatos_Termino = false;
                VaciarDatos();
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();

                // Blocks here until TareaAsincrona_CargarDatos_Completed closes the dialog.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e)
            {
                // Starting the load failed: the pending flag, the form and the dialog are restored
                // before the error is rethrown wrapped in Control_Errores with this method as its
                // location.
                g_bol_TareaAsincrona_CargarDatos_Termino = true;
                g_frm_P_InformeContableAcumulado.Enabled = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), e, "P_InformeContableAcumulado_Controladora/RecargarDatos", true);
            }
        }

        /// <summary>
        /// TAREA ASÍNCRONA PARA CARGAR LOS DATOS DE LA PANTALLA
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The result starts as success; every failure path below replaces it with the generic
            // load error message, and the Completed handler reads it.
            INTERNO_ValorDevuelto_Modelo mod = new INTERNO_ValorDevuelto_Modelo();
            mod.TodoCorrecto = true;
            try
            {
                // CargarDatos writes to form controls, so it is run on the UI thread through Invoke.
                if (!(bool)g_frm_P_InformeContableAcumulado.Invoke(new Func<bool>(() => CargarDatos(g_frm_P_InformeContableAcumulado.P_Base_id))))
                {
                    // CargarDatos reports failure by returning false rather than throwing, so its
                    // result is turned into the same error message here.
                    mod.TodoCorrecto = false;
                    mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException err)
            {
                Control_Errores.Errores_Log(err.Message, err, "P_InformeContableAcumulado_Controladora/TareaAsincrona_CargarDatos_DoWork");
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged here, unlike the other exception types.
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception err)
            {
                Control_Errores.Errores_Log(err.Message, err, "P_InformeContableAcumulado_Controladora/TareaAsincrona_CargarDatos_DoWork");
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                // Runs on every path, so the Completed handler can always cast e.Result.
                e.Result = mod;
            }
        }

        /// <summary>
        /// TAREA ASÍNCRONA PARA CARGAR LOS DATOS DE LA PANTALLA, FUNCIÓN FINAL PARA CUANDO ACABE
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed and the form re-enabled before anything else, which lets
            // RecargarDatos return from ShowDialog even when the result handling fails.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_InformeContableAcumulado.Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo mod = ((INTERNO_ValorDevuelto_Modelo)e.Result);
                if (!mod.TodoCorrecto)
                {
                    // A failed load shows the message and leaves the screen through Salir_P_Base
                    // instead of showing a partly filled form.
                    Mensajes.MostrarMensaje(mod.Mensaje);
                    g_frm_P_InformeContableAcumulado.Salir_P_Base();
                }
                else
                {
                    // Shows the value panel only when a calculation value was loaded;
                    // GrabarDatos_Final relies on this visibility to decide whether the
                    // calculation fields are saved or set to null.
                    if (g_frm_P_InformeContableAcumulado.Selsaro_TextBox_CalculoValor.Text.Trim().Length > 0)
                    {
                        g_frm_P_InformeContableAcumulado.Panel_Valor.Visible = true;
                    }
                    else
                    {
                        g_frm_P_InformeContableAcumulado.Panel_Valor.Visible = false;
                    }
                }
            }
            catch (Exception err)
            {
                Control_Errores.Errores_Log(err.Message, err, "P_InformeContableAcumulado_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_InformeContableAcumulado.Salir_P_Base();
            }
            finally
            {
                // Always runs, so the pending flag is cleared and focus returns to the line
                // selector code box whatever the outcome.
                g_bol_TareaAsincrona_CargarDatos_Termino = true;
                Funciones.Poner_Foco_Objeto(g_frm_P_InformeContableAcumulado, g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo);
            }
        }

        /// <summary>
        /// FUNCIÓN CARGAR DATOS DE ESPECIFICOS DE LA PANTALLA P_InformeContableAcumulado
        /// </summary>
        /// <param name="_lng_id"></param>
        public Boolean CargarDatos(long _lng_id)
        {
            // Returns true also when no record exists for the id; the form then stays as
            // VaciarDatos left it.
            Boolean bol_todoOk = true;

            try
            {
                // Obtener returning null skips all filling below.
                g_mdl_CTA_InformesContablesLineaAcumulados = g_obj_CTA_InformesContablesLineaAcumulados_Datos.Obtener(_lng_id);

                if (g_mdl_CTA_InformesContablesLineaAcumulados != null)
                {
                    //ACTUALIZAMOS EL PAGINADOR
                    if (g_frm_P_InformeContableAcumulado.P_Base_PantallaOrigen != null && g_frm_P_InformeContableAcumulado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_InformeContableAcumulado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        long lng_id_ParaPaginacion = g_mdl_CTA_InformesContablesLineaAcumulados.id;
                        int int_paginador = g_frm_P_InformeContableAcumulado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_InformeContableAcumulado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                        g_frm_P_InformeContableAcumulado.g_obj_Funciones_Paginador.SetPaginaActual(int_paginador);
                        g_frm_P_InformeContableAcumulado.Selsaro_Paginador_InformesContablesAcumulado.PaginaActual = g_frm_P_InformeContableAcumulado.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    //RELLENAMOS EL FORMULARIO
                    g_frm_P_InformeContableAcumulado.Selsaro_TextBox_Linea.Text = g_mdl_CTA_InformesContablesLineaAcumulados.linea.ToString();
                    // The selector is filled from CTA_InformesContablesLinea1: its id, its line
                    // number as code, its description and its deletion date.
                    g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Id = g_mdl_CTA_InformesContablesLineaAcumulados.CTA_InformesContablesLinea1.id;
                    g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_CTA_InformesContablesLineaAcumulados.CTA_InformesContablesLinea1.linea.ToString();
                    g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_CTA_InformesContablesLineaAcumulados.CTA_InformesContablesLinea1.descripcion;
                    g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_CTA_InformesContablesLineaAcumulados.CTA_InformesContablesLinea1.fechaBorrado;
                    
                    // Calculation fields are filled only when an operation is stored;
                    // calculo_valor is read together with it and shown with two decimals, so 3.5
                    // appears as 3.50 with the current culture's separator.
                    if (g_mdl_CTA_InformesContablesLineaAcumulados.calculo_operacion != null)
                    {
                        // The stored integer is compared as text with Identificador, so operation
                        // 2 selects the entry whose Identificador is "2"; no match gives null.
                        g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_CalculoOperacion.SelectedItem = g_lst_CalculoOperaciones_INTERNO_ComboBox_Modelo.Where(m => m.Identificador.Equals(g_mdl_CTA_InformesContablesLineaAcumulados.calculo_operacion.Value.ToString())).FirstOrDefault();
                        g_frm_P_InformeContableAcumulado.Selsaro_TextBox_CalculoValor.Text = string.Format("{0:0.00}", g_mdl_CTA_InformesContablesLineaAcumulados.calculo_valor.Value);
                    }
                    // The operation is always selected, using the same text comparison as the
                    // calculation operation.
                    g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_Operacion.SelectedItem = g_lst_Operaciones_INTERNO_ComboBox_Modelo.Where(m => m.Identificador.Equals(g_mdl_CTA_InformesContablesLineaAcumulados.operacion.ToString())).FirstOrDefault();

                    // camposMostrar_TituloMantenimiento holds comma-separated property names of
                    // the model, read below by reflection.
                    if (g_frm_P_InformeContableAcumulado.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_InformeContableAcumulado.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_InformeContableAcumulado.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        string[] camposMostrar_TituloMantenimiento = g_frm_P_InformeContableAcumulado.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string titulo_mantenimiento = "";

                        // Removes any earlier " [" suffix from the title, as VaciarDatos does.
                        if ((g_frm_P_InformeContableAcumulado.P_Base_TituloPantalla.Split(new[] { " [" }, System.StringSplitOptions.None)).Count() > 1)
                        {
                            g_frm_P_InformeContableAcumulado.P_Base_TituloPantalla = g_frm_P_InformeContableAcumulado.P_Base_TituloPantalla.Split(new[] { " [" }, System.StringSplitOptions.None)[0];
                        }

                        foreach (var item in camposMostrar_TituloMantenimiento)
                        {
                            // Each name must be a public property of the model; a name that is not
                            // one makes GetProperty return null, and the exception that follows is
                            // caught below and makes the load fail. With "linea,operacion" and
                            // values 4 and 1, the text built is " 4 1".
                            object aux_valor = g_mdl_CTA_InformesContablesLineaAcumulados.GetType().GetProperty(item).GetValue(g_mdl_CTA_InformesContablesLineaAcumulados, null);
                            if (aux_valor != null)
                            {
                                titulo_mantenimiento += " " + aux_valor;
                            }
                        }
                    }
                }
                
                // Runs after the controls are set, so the screen description is reset and the
                // freshly loaded values count as unmodified.
                Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_InformeContableAcumulado.Tag.ToString(), "");
                g_frm_P_InformeContableAcumulado.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Control_Errores e)
            {
                // A Control_Errores is not logged again; any other exception is logged before
                // returning false.
                bol_todoOk = false;
            }
            catch (Exception e)
            {
                Control_Errores.Errores_Log(e.Message, e, "P_InformeContableAcumulado_Controladora/CargarDatos");
                bol_todoOk = false;
            }

            return bol_todoOk;
        }
        #endregion TAREAS ASÍNCRONAS - CARGARDATOS

        #region TAREAS ASÍNCRONAS - GRABARDATOS
        /// <summary>
        /// GRABAR LOS DATOS CON TAREAS ASÍNCRONAS
        /// </summary>
        public void GrabarDatos(Boolean _bol_GrabarDatos_VaciarDatos, Boolean _bol_GrabarDatos_Salir)
        {
            // The two flags are stored for the Completed handler and the success flag is reset
            // before the worker starts.
            try
            {
                g_bol_GrabarDatos_VaciarDatos = _bol_GrabarDatos_VaciarDatos;
                g_bol_GrabarDatos_Salir = _bol_GrabarDatos_Salir;
                g_bol_GrabarDatos_TerminoCorrectamente = true;

                g_frm_P_InformeContableAcumulado.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // A new worker per save avoids handlers from earlier saves running again.
                g_obj_TareaAsincrona_GrabarDatos = new System.ComponentModel.BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                // Blocks until TareaAsincrona_GrabarDatos_Completed closes the dialog.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e)
            {
                // Unlike RecargarDatos, a failure to start is logged and shown here instead of
                // being rethrown, and the save counts as failed.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_InformeContableAcumulado.Enabled = true;
                Control_Errores.Errores_Log(e.Message, e, "P_InformeContableAcumulado_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// TAREA ASÍNCRONA PARA GRABAR LOS DATOS DE LA PANTALLA
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Validation runs first; only valid data reaches GrabarDatos_Final, and a failed
            // validation is passed on unchanged so its message and focus control reach the
            // Completed handler.
            INTERNO_ValorDevuelto_Modelo mod = new INTERNO_ValorDevuelto_Modelo();
            mod.TodoCorrecto = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mod_validacion = ValidarDatos();
                if (mod_validacion.TodoCorrecto)
                {
                    mod = GrabarDatos_Final();
                }
                else
                {
                    mod = mod_validacion;
                }
            }
            catch (System.Threading.ThreadAbortException err)
            {
                Control_Errores.Errores_Log(err.Message, err, "P_InformeContableAcumulado_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores err)
            {
                // Control_Errores is not logged here; the other two exception types are.
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception err)
            {
                Control_Errores.Errores_Log(err.Message, err, "P_InformeContableAcumulado_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // Always sets the result so the Completed handler can cast it.
                e.Result = mod;
            }
        }

        /// <summary>
        /// TAREA ASÍNCRONA PARA GRABAR LOS DATOS DE LA PANTALLA, FUNCIÓN FINAL PARA CUANDO ACABE
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog first lets GrabarDatos return from ShowDialog, and with it
            // ComprobarCambios.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_InformeContableAcumulado.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mod = ((INTERNO_ValorDevuelto_Modelo)e.Result);
                if (!mod.TodoCorrecto)
                {
                    // A failed save is recorded for ComprobarCambios; the message is shown only
                    // when non-empty, and focus moves to the control ValidarDatos named in Objeto.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    if (mod.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mod.Mensaje);
                        if (mod.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_InformeContableAcumulado, mod.Objeto);
                        }
                    }
                }
                else
                {
                    // The origin screen receives the option from the form's detail options and the
                    // saved id, together with the action type returned by the save.
                    var parametros = new List<object>();
                    parametros.Add(g_frm_P_InformeContableAcumulado.g_mdl_PRV_OpcionesDetalle.opcion);
                    parametros.Add(mod.Id);
                    g_frm_P_InformeContableAcumulado.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(parametros, mod.TipoAccion);

                    // The header screen, when given, gets the same parameters.
                    if (g_frm_P_InformeContableCabecera != null)
                    {
                        g_frm_P_InformeContableCabecera.P_Base_ActualizarRegistro_ConObjeto(parametros, mod.TipoAccion);
                    }

                    // Closing takes precedence; otherwise the form is optionally cleared, focus
                    // returns to the line selector and the modified flag is cleared.
                    if (g_bol_GrabarDatos_Salir)
                    {
                        g_frm_P_InformeContableAcumulado.Close();
                    }
                    else
                    {
                        if (g_bol_GrabarDatos_VaciarDatos)
                        {
                            VaciarDatos();
                        }
                        
                        Funciones.Poner_Foco_Objeto(g_frm_P_InformeContableAcumulado, g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo);
                        g_frm_P_InformeContableAcumulado.P_Base_SeModificoDatosPantalla = false;
                    }
                }
            }
            catch (Exception err)
            {
                // Errors here are only logged, with an empty message; nothing is shown to the
                // user.
                Control_Errores.Errores_Log("", err, "P_InformeContableAcumulado_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        /// <summary>
        /// FUNCIÓN PARA VALIDAR LOS DATOS DE LA PANTALLA
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo mod = new INTERNO_ValorDevuelto_Modelo();
            mod.TodoCorrecto = true;

            try
            {
                // Rule one: both code and description empty means no line was entered.
                if (mod.TodoCorrecto && (g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0))
                {
                    mod.TodoCorrecto = false;
                    mod.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Titulo);
                    mod.Objeto = g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                // Rule two: text was typed but the selector holds no record, Id -1, so the typed
                // value never resolved to a line.
                if (mod.TodoCorrecto && ((g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length > 0 || g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length > 0) && g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Id == -1))
                {
                    mod.TodoCorrecto = false;
                    mod.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Titulo);
                    mod.Objeto = g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Rule three: any calculation operation other than the entry with Identificador
                // "-1" needs a value; the value is only checked for emptiness here and is parsed
                // later with decimal.Parse.
                if (mod.TodoCorrecto && g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_CalculoOperacion.SelectedItem != null && !((INTERNO_ComboBox_Modelo)g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_CalculoOperacion.SelectedItem).Identificador.Equals("-1"))
                {
                    if (g_frm_P_InformeContableAcumulado.Selsaro_TextBox_CalculoValor.Text.Trim().Length == 0)
                    {
                        mod.TodoCorrecto = false;
                        mod.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformeContableAcumulado.Selsaro_Label_CalculoValor.Text);
                        mod.Objeto = g_frm_P_InformeContableAcumulado.Selsaro_TextBox_CalculoValor;
                    }
                }
            }
            catch (Control_Errores err)
            {
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception err)
            {
                Control_Errores.Errores_Log(err.Message, err, "P_InformeContableAcumulado_Controladora/ValidarDatos");
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return mod;
        }

        /// <summary>
        /// FUNCIÓN PARA TRATAR LOS DATOS PARA GRABARLOS EN LA BASE DE DATOS
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            // The save and the renumbering run in one TransactionScope; only scope.Complete
            // commits them together, and disposing without it rolls both back.
            INTERNO_ValorDevuelto_Modelo mod = new INTERNO_ValorDevuelto_Modelo();
            mod.TodoCorrecto = true;
            mod.Mensaje = "";

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // Previous line number of an existing record, or -1 for a new one, used below
                    // to detect a changed number.
                    int num_Linea_Controlar_Duplicados = g_mdl_CTA_InformesContablesLineaAcumulados != null ? g_mdl_CTA_InformesContablesLineaAcumulados.linea : -1;

                    CTA_InformesContablesLineaAcumulados mdl_InformeContableLinea = new CTA_InformesContablesLineaAcumulados();
                    // Id -1 marks an insert for Grabar.
                    mdl_InformeContableLinea.id = g_mdl_CTA_InformesContablesLineaAcumulados != null ? g_mdl_CTA_InformesContablesLineaAcumulados.id : -1;
                    mdl_InformeContableLinea.idInformeContableLinea = g_lng_idInformeContableLinea;
                    mdl_InformeContableLinea.idInformeContableLinea_Operacion = g_frm_P_InformeContableAcumulado.Selsaro_F3_SoloSeleccion_InformeContableLinea.Selsaro_F3_SoloSeleccion_Id;
                    // A typed line number is used as is; int.Parse throws on non-numeric text,
                    // which the catch below turns into the generic save error.
                    if (g_frm_P_InformeContableAcumulado.Selsaro_TextBox_Linea.Text.Trim().Length > 0)
                    {
                        mdl_InformeContableLinea.linea = int.Parse(g_frm_P_InformeContableAcumulado.Selsaro_TextBox_Linea.Text);
                    }
                    else
                    {
                        // With the box empty the record goes after the last line of the parent: a
                        // last line of 4 gives 5.
                        int num_UltimaLinea = g_obj_CTA_InformesContablesLineaAcumulados_Datos.Obtener_UltimoNumeroLinea(g_lng_idInformeContableLinea);
                        mdl_InformeContableLinea.linea = num_UltimaLinea + 1;
                    }
                    // Calculation fields follow the panel's visibility, not the combo: with the
                    // panel hidden both are saved as null.
                    if (g_frm_P_InformeContableAcumulado.Panel_Valor.Visible)
                    {
                        mdl_InformeContableLinea.calculo_valor = decimal.Parse(g_frm_P_InformeContableAcumulado.Selsaro_TextBox_CalculoValor.Text);
                        mdl_InformeContableLinea.calculo_operacion = int.Parse(((INTERNO_ComboBox_Modelo)g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_CalculoOperacion.SelectedItem).Identificador);
                    }
                    else
                    {
                        mdl_InformeContableLinea.calculo_valor = null;
                        mdl_InformeContableLinea.calculo_operacion = null;
                    }

                    // The selected entry's Identificador is parsed back to the stored integer.
                    mdl_InformeContableLinea.operacion = int.Parse(((INTERNO_ComboBox_Modelo)g_frm_P_InformeContableAcumulado.Selsaro_ComboBox_Operacion.SelectedItem).Identificador);

                    mod = g_obj_CTA_InformesContablesLineaAcumulados_Datos.Grabar(mdl_InformeContableLinea);
                    if (mod.TodoCorrecto)
                    {
                        // Lines are renumbered when an existing record moved to another number,
                        // for example from 3 to 5, or when another record of the same parent,
                        // other than the one just saved, already uses the number.
                        if ((num_Linea_Controlar_Duplicados > -1 && num_Linea_Controlar_Duplicados != mdl_InformeContableLinea.linea) || g_obj_CTA_InformesContablesLineaAcumulados_Datos.Existe_NumeroLinea(g_lng_idInformeContableLinea, mod.Id, mdl_InformeContableLinea.linea))
                        {
                            g_obj_CTA_InformesContablesLineaAcumulados_Datos.Actualizar_Lineas(g_lng_idInformeContableLinea, mod.Id, mdl_InformeContableLinea.linea);
                        }
                        // Committed only when the save succeeded.
                        scope.Complete();
                    }
                    scope.Dispose();

                    if (mod.TodoCorrecto)
                    {
                        // Reloaded after the scope ends, so the model holds the stored values and
                        // its id makes the next save an update.
                        g_mdl_CTA_InformesContablesLineaAcumulados = g_obj_CTA_InformesContablesLineaAcumulados_Datos.Obtener(mod.Id);
                    }
                }
                catch (Control_Errores err)
                {
                    // A Control_Errores is not logged again; other exceptions are logged before
                    // the generic message is set.
                    mod.TodoCorrecto = false;
                    mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    scope.Dispose();
                }
                catch (Exception err)
                {
                    Control_Errores.Errores_Log(err.Message, err, "P_InformeContableAcumulado_Controladora/GrabarDatos_Final");
                    mod.TodoCorrecto = false;
                    mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    scope.Dispose();
                }
            }
            return mod;
        }
        #endregion TAREAS ASÍNCRONAS - GRABARDATOS

        #region TAREAS ASÍNCRONAS - BORRARDATOS
        /// <summary>
        /// BORRAR LOS DATOS
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                // Nothing happens when the user declines the confirmation question.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_InformeContableAcumulado.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    g_obj_TareaAsincrona_BorrarDatos = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    // A new worker per delete, started before the modal dialog that its Completed
                    // handler closes.
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception e)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_InformeContableAcumulado.Enabled = true;
                Control_Errores.Errores_Log(e.Message, e, "P_InformeContableAcumulado_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// TAREA ASÍNCRONA PARA BORRAR LOS DATOS DE LA PANTALLA
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mod = new INTERNO_ValorDevuelto_Modelo();
            mod.TodoCorrecto = true;

            try
            {
                // The result of BorrarDatos_Final is used as is, including its message on failure.
                mod = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException err)
            {
                Control_Errores.Errores_Log("", err, "P_InformeContableAcumulado_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores err)
            {
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception err)
            {
                Control_Errores.Errores_Log("", err, "P_InformeContableAcumulado_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mod;
            }
        }

        /// <summary>
        /// TAREA ASÍNCRONA PARA BORRAR LOS DATOS DE LA PANTALLA, FUNCIÓN FINAL PARA CUANDO ACABE
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed and the form re-enabled before the result is handled, so
            // BorrarDatos returns from ShowDialog.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_InformeContableAcumulado.Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo mod = ((INTERNO_ValorDevuelto_Modelo)e.Result);
                if (!mod.TodoCorrecto)
                {
                    // A failed delete shows its message only when non-empty and keeps the screen
                    // open.
                    if (mod.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mod.Mensaje);
                    }
                }
                else
                {
                    // Both screens are notified the same way as after a save, using the action
                    // type returned by Borrar.
                    var parametros = new List<object>();
                    parametros.Add(g_frm_P_InformeContableAcumulado.g_mdl_PRV_OpcionesDetalle.opcion);
                    parametros.Add(mod.Id);
                    g_frm_P_InformeContableAcumulado.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(parametros, mod.TipoAccion);

                    if (g_frm_P_InformeContableCabecera != null)
                    {
                        g_frm_P_InformeContableCabecera.P_Base_ActualizarRegistro_ConObjeto(parametros, mod.TipoAccion);
                    }
                    // Cleared before leaving, so the deleted record counts as having no pending
                    // changes.
                    g_frm_P_InformeContableAcumulado.P_Base_SeModificoDatosPantalla = false;

                    g_frm_P_InformeContableAcumulado.Salir_P_Base();
                }
            }
            catch (Exception err)
            {
                Control_Errores.Errores_Log("", err, "P_InformeContableAcumulado_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// FUNCIÓN PARA TRATAR LOS DATOS PARA BORRARLOS DE LA BASE DE DATOS
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mod = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                // With no record loaded, -1 is passed as the id.
                mod = g_obj_CTA_InformesContablesLineaAcumulados_Datos.Borrar((g_mdl_CTA_InformesContablesLineaAcumulados != null ? g_mdl_CTA_InformesContablesLineaAcumulados.id : -1));
            }
            catch (Control_Errores err)
            {
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception err)
            {
                Control_Errores.Errores_Log(err.Message, err, "P_InformeContableAcumulado_Controladora/BorrarDatos_Final");
                mod.TodoCorrecto = false;
                mod.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mod;
        }
        #endregion TAREAS ASÍNCRONAS - BORRARDATOS
    }
}
