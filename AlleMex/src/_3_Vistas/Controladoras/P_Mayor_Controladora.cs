/*
 * Drives the ledger-account screen P_Mayor. It loads one CTA_Mayor record into the form, validates
 * and saves the account code and description, deletes the account, switches it between active and
 * deactivated, and looks accounts up by typed code. Load, save and delete each run on a
 * BackgroundWorker while a modal PE_Esperando dialog blocks the form. Each worker's DoWork packs
 * its outcome into an INTERNO_ValorDevuelto_Modelo in e.Result, and the matching Completed handler
 * closes the dialog, re-enables the form and acts on that result. Every step shares the loaded
 * record in g_mdl_CTA_Mayor: saving and deleting target its id, or -1 when none is loaded. Saving
 * also makes sure the plan general contable has an entry for each of the first four prefixes of
 * the code, checked against a list cached at construction.
 */
using Selsaro_General;
using Selsaro_Aplicacion.General;
using AlleMex._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Keeps a reference to the form it controls and reads and writes that form's controls
    /// directly, so it can only be built once those controls exist: the constructor already writes
    /// to the status label.
    /// </summary>
    public class P_Mayor_Controladora
    {
        //CLASES ESPECIALES
        #region "Especial"

        //PANTALLAS HERENCIAS
        private P_Mayor g_frm_P_Mayor = null;

        //PANTALLAS ESPERANDO
        private PE_Esperando g_frm_PE_Esperando;

        //METODOS A LLAMAR
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;

        //DATOS
        private CTA_Mayor_Datos g_obj_CTA_Mayor_Datos = new CTA_Mayor_Datos();
        /// <summary>
        /// Data access for plan general contable entries; the CTA_Mayor_Datos instance above covers
        /// accounts. Both instances live as long as the controller and are used from the UI thread
        /// and from the worker threads.
        /// </summary>
        private CTA_PlanGeneralContable_Datos g_obj_CTA_PlanGeneralContable_Datos = new CTA_PlanGeneralContable_Datos();

        //MODELOS Y LISTADOS
        public CTA_Mayor g_mdl_CTA_Mayor = null;
        /// <summary>
        /// Accounts of the company, read once by Cargar_Listados from the constructor. Existe_Mayor
        /// searches only this snapshot, so accounts saved afterwards are not found by it during
        /// this controller's life.
        /// </summary>
        private List<CTA_Mayor> g_lst_CTA_Mayor = null;
        /// <summary>
        /// Plan general contable entries read once at construction. GrabarDatos_Final looks up code
        /// prefixes here and appends the entries it creates, so a prefix it created is found by
        /// later saves instead of being created again.
        /// </summary>
        private List<CTA_PlanGeneralContable> g_lst_CTA_PlanGeneralContable = null;
        public CTA_PlanGeneralContable g_mdl_CTA_PlanGeneralContable = null;

        //CONTROL DE CARGA
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        /// <summary>
        /// Set by RecargarDatos before it waits on a load that is still running. CargarDatos checks
        /// it after filling the code, description and status, and then returns early.
        /// </summary>
        private bool g_bol_Cancelar_TareaAsincrona_CargarDatos = false;
        /// <summary>
        /// Created on the first RecargarDatos and reused by later reloads, so its DoWork and
        /// Completed handlers are attached only once.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;

        //TEXTOS Y COLORES DE ALTA Y BAJA
        public string g_str_Activo = "Activo";
        /// <summary>
        /// Status label text and colour for an active account. The Baja pair below is used instead
        /// when the loaded account's idEjercicio_Baja has a value.
        /// </summary>
        public Color g_clr_Activo = Color.ForestGreen;
        public string g_str_DadoDeBaja = "Baja";
        public Color g_clr_DadoDeBaja = Color.Red;

        #endregion

        //CONTROLADORA CARGAS INICIALES
        #region "CargaInicial"

        public P_Mayor_Controladora(P_Mayor _frm_P_Mayor)
        {
            // The form must be stored first, because Cargar_Listados and the label updates below
            // read it. The two lists load synchronously on the calling thread, before any record
            // load runs.
            g_frm_P_Mayor = _frm_P_Mayor;

            //Carga de listados
            Cargar_Listados();

            //Cambios de color y texto en los label según el campo si esta o no dado de baja
            g_frm_P_Mayor.Selsaro_Label_SinColor_AltaBaja.Text = g_str_Activo;
            g_frm_P_Mayor.Selsaro_Label_SinColor_AltaBaja.ForeColor = g_clr_Activo;

            //Marcamos que termino la carga inicial
            g_bol_Termino_CargaDatos_Inicial = true;
        }

        #endregion

        //CONTROLADORA PANTALLA
        #region "Control de la pantalla"

        //Proceso de listados
        private void Cargar_Listados()
        {
            // Accounts are filtered by the form's company and by the date held in
            // Variables.G_DTT_FECHA_INICIAL_PORDEFECTO.
            g_lst_CTA_Mayor = g_obj_CTA_Mayor_Datos.Obtener_ModeloListado_Por_IdEmpresaFechaTrabajo(g_frm_P_Mayor.P_Base_ValoresGenerales.lng_idEmpresa, Variables.G_DTT_FECHA_INICIAL_PORDEFECTO);
            // The plan general contable is read with no company filter.
            g_lst_CTA_PlanGeneralContable = g_obj_CTA_PlanGeneralContable_Datos.Obtener_ModeloListado();
        }

        //Proceso de vaciar los datos
        public void VaciarDatos()
        {
            // Resets the screen to a blank new account. With g_mdl_CTA_Mayor null, a following
            // save inserts (id -1) and a delete targets id -1.
            g_mdl_CTA_Mayor = null;
            g_frm_P_Mayor.Selsaro_TextBox_Cuenta.Text = "";
            g_frm_P_Mayor.Selsaro_TextBox_Descripcion.Text = "";
            g_mdl_CTA_PlanGeneralContable = null;
            // The status label goes back to the active text and colour, as in the constructor.
            g_frm_P_Mayor.Selsaro_Label_SinColor_AltaBaja.Text = g_str_Activo;
            g_frm_P_Mayor.Selsaro_Label_SinColor_AltaBaja.ForeColor = g_clr_Activo;
            g_frm_P_Mayor.Selsaro_Label_SinColor_HastaCuandoEstaraDisponible.Text = "";

            // Each line control also empties its own data, so no tab keeps showing the previous
            // account.
            g_frm_P_Mayor.CTU_Contabilidad_Extracto_Lineas.Vaciar_Datos();
            g_frm_P_Mayor.CTU_Contabilidad_Saldo_Lineas.Vaciar_Datos();
            g_frm_P_Mayor.CTU_Contabilidad_Grupos_Lineas.Vaciar_Datos();

            //Restauramos el titulo de la pantalla
            if (g_frm_P_Mayor.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                // Drops the suffix that CargarDatos appends. A title such as "Mayor [ 4300
                // Clientes] -Modificar" splits on " [" into two parts, and only "Mayor" is kept. A
                // title without the suffix splits into one part and is left alone.
                g_frm_P_Mayor.P_Base_TituloPantalla = g_frm_P_Mayor.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
            }
            // The top-menu entry is keyed by the form's Tag, so Tag must be set before this runs.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_Mayor.Tag.ToString());

            g_mdl_CTA_Mayor = null;
        }

        //Proceso de si se debe guardar los datos o no
        public bool ComprobarCambios()
        {
            // Returns true when nothing is pending or the user declines to save. Otherwise it
            // saves without leaving the screen and returns whether that save succeeded, so true
            // means the caller may go on.
            if (g_frm_P_Mayor.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // GrabarDatos blocks in ShowDialog until the save's Completed handler closes
                    // the wait dialog. The loop then pumps messages until the worker is no longer
                    // busy, and only after that is the success flag returned.
                    GrabarDatos(false);
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();

                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            return true;
        }

        //Proceso de recargar los datos
        public void RecargarDatos()
        {
            try
            {
                // The form is disabled and the wait dialog is created before the worker starts.
                // TareaAsincrona_CargarDatos_Completed undoes both.
                g_frm_P_Mayor.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando();

                // On a second reload the cancel flag makes the running CargarDatos stop early.
                // Application.DoEvents keeps the UI thread pumping until that worker finishes, and
                // the screen is then emptied before the new load starts.
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    g_bol_Cancelar_TareaAsincrona_CargarDatos = true;
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();

                    VaciarDatos();
                }
                else
                {
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += TareaAsincrona_CargarDatos_DoWork;
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += TareaAsincrona_CargarDatos_Completed;
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }

                // The flag must be cleared before starting; otherwise the new load would also stop
                // early.
                g_bol_Cancelar_TareaAsincrona_CargarDatos = false;
                // RunWorkerAsync comes before ShowDialog because ShowDialog blocks this method.
                // The Completed handler is posted to the UI message loop, which the modal dialog
                // keeps running, and closing the dialog there lets this method return.
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Re-enables the form and closes the dialog before throwing Control_Errores, so a
                // failure to start the load does not leave the form locked.
                g_frm_P_Mayor.Enabled = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_Mayor_Controladora/RecargarDatos", true);
            }
        }
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Its outcome reaches the Completed handler only through
            // e.Result, which the finally block always sets.
            var _INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // CargarDatos reports its own failures by returning false, and this branch turns
                // that into a failed result. The id comes from the form's P_Base_id, which
                // Existe_Mayor sets before it reloads.
                if (!CargarDatos(g_frm_P_Mayor.P_Base_id))
                {
                    _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException ex_Thread)
            {
                Control_Errores.Errores_Log(ex_Thread.Message, ex_Thread, "P_Mayor_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Mayor_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = _INTERNO_ValorDevuelto_Modelo;
            }
        }
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. Closing the dialog first ends the ShowDialog call that
            // RecargarDatos is blocked in, and the form is re-enabled before any message box
            // appears.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_Mayor.Enabled = true;
            try
            {
                // The cast depends on DoWork always filling e.Result in its finally block.
                var _INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // A failed load shows its message and leaves the screen through Salir_P_Base
                    // instead of showing partial data.
                    Mensajes.MostrarMensaje(_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    g_frm_P_Mayor.Salir_P_Base();
                }
                else
                {
                    //Cargamos los datos auxiliares de las lineas
                    g_frm_P_Mayor.CTU_Contabilidad_Extracto_Lineas.Cargar_DatosAuxiliares(g_frm_P_Mayor.P_Base_ValoresGenerales, g_frm_P_Mayor.P_Base_FechaTrabajo, g_frm_P_Mayor.g_lst_INTERNO_Permisos_Modelo_EXTRACTOS, g_mdl_GEN_EjerciciosActivos_Empresa);
                    g_frm_P_Mayor.CTU_Contabilidad_Saldo_Lineas.Cargar_DatosAuxiliares(g_frm_P_Mayor.P_Base_ValoresGenerales, g_frm_P_Mayor.P_Base_FechaTrabajo);
                    g_frm_P_Mayor.CTU_Contabilidad_Grupos_Lineas.Cargar_DatosAuxiliares(g_frm_P_Mayor.P_Base_ValoresGenerales, g_frm_P_Mayor.P_Base_FechaTrabajo);
                    // All three line controls receive their auxiliary data, but only the control
                    // behind the selected tab is reloaded for the account. Nothing is reloaded
                    // when no record was found or no tab is selected.
                    if (g_mdl_CTA_Mayor != null)
                    {
                        if (g_frm_P_Mayor.Selsaro_TabControl_Lineas.SelectedTab != null)
                        {
                            // Tabs are matched by Name. Extracto is reloaded without an exercise,
                            // while Saldo and Grupos also receive
                            // g_mdl_GEN_EjerciciosActivos_Empresa.
                            if (g_frm_P_Mayor.Selsaro_TabControl_Lineas.SelectedTab.Name.Equals(g_frm_P_Mayor.TabPage_Extracto.Name))
                                g_frm_P_Mayor.CTU_Contabilidad_Extracto_Lineas.Recargar_Datos(g_mdl_CTA_Mayor.id, g_mdl_CTA_Mayor.codigo, g_mdl_CTA_Mayor.descripcion);
                            else if (g_frm_P_Mayor.Selsaro_TabControl_Lineas.SelectedTab.Name.Equals(g_frm_P_Mayor.TabPage_Saldo.Name))
                                g_frm_P_Mayor.CTU_Contabilidad_Saldo_Lineas.Recargar_Datos(g_mdl_CTA_Mayor.id, g_mdl_CTA_Mayor.codigo, g_mdl_CTA_Mayor.descripcion, g_mdl_GEN_EjerciciosActivos_Empresa);
                            else if (g_frm_P_Mayor.Selsaro_TabControl_Lineas.SelectedTab.Name.Equals(g_frm_P_Mayor.TabPage_Grupos.Name))
                                g_frm_P_Mayor.CTU_Contabilidad_Grupos_Lineas.Recargar_Datos(g_mdl_CTA_Mayor.id, g_mdl_CTA_Mayor.codigo, g_mdl_CTA_Mayor.descripcion, g_mdl_GEN_EjerciciosActivos_Empresa);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error while applying the result is logged, and the screen closes just as it
                // does after a failed load.
                Control_Errores.Errores_Log(ex.Message, ex, "P_Mayor_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_Mayor.Salir_P_Base();
            }
            finally
            {
                // Runs whether the load succeeded or not, so the description box gets focus after
                // every load.
                Poner_Foco();
            }
        }
        public bool CargarDatos(long _lng_id)
        {
            // Returns false only when an exception occurs. If Obtener returns null, the method
            // still returns true and leaves every field and label untouched.
            var bol_Retorno = true;

            try
            {
                // g_mdl_CTA_Mayor is replaced even when the id is not found. A null here makes a
                // later save insert and a later delete target -1.
                g_mdl_CTA_Mayor = g_obj_CTA_Mayor_Datos.Obtener(_lng_id);
                if (g_mdl_CTA_Mayor != null)
                {
                    //Busamos la posicion de la paginacion
                    if (g_frm_P_Mayor.P_Base_PantallaOrigen != null)
                    {
                        if (g_frm_P_Mayor.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null)
                        {
                            if (g_frm_P_Mayor.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                            {
                                // Moves the pager to this record's position in the list screen's
                                // filtered results. If the id is not among them, FirstOrDefault
                                // gives null and IndexOf returns -1 (when the list holds no null
                                // entries), and that -1 is what SetPaginaActual receives.
                                long lng_id_ParaPaginacion = g_mdl_CTA_Mayor.id;
                                int int_PosicionPaginacion = g_frm_P_Mayor.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_Mayor.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                                g_frm_P_Mayor.g_obj_Funciones_Paginador.SetPaginaActual(int_PosicionPaginacion);
                                g_frm_P_Mayor.Selsaro_Paginador_Mayor.PaginaActual = g_frm_P_Mayor.g_obj_Funciones_Paginador.GetPaginaActual();
                            }
                        }
                    }

                    g_frm_P_Mayor.Selsaro_TextBox_Cuenta.Text = g_mdl_CTA_Mayor.codigo;
                    g_frm_P_Mayor.Selsaro_TextBox_Descripcion.Text = g_mdl_CTA_Mayor.descripcion;

                    // An account counts as deactivated when idEjercicio_Baja has a value. The
                    // label then shows the temporadaFechaFin of the linked exercise in dd/MM/yyyy
                    // form. That navigation property must be loaded; otherwise the access throws
                    // and CargarDatos returns false.
                    if (g_mdl_CTA_Mayor.idEjercicio_Baja.HasValue)
                    {
                        g_frm_P_Mayor.Selsaro_Label_SinColor_AltaBaja.Text = g_str_DadoDeBaja;
                        g_frm_P_Mayor.Selsaro_Label_SinColor_AltaBaja.ForeColor = g_clr_DadoDeBaja;
                        g_frm_P_Mayor.Selsaro_Label_SinColor_HastaCuandoEstaraDisponible.Text = "Estará disponible hasta " + g_mdl_CTA_Mayor.GEN_EjerciciosActivos_Empresa.temporadaFechaFin.ToString("dd/MM/yyyy");
                    }

                    if (g_mdl_CTA_Mayor.codigo.Trim().Length > 0)
                    {
                    }

                    // Checked after the fields are filled. A cancelled load returns true without
                    // touching the title, the top menu or P_Base_SeModificoDatosPantalla.
                    if (g_bol_Cancelar_TareaAsincrona_CargarDatos)
                        return true;

                    //Cargamos el nombre de pantalla segun el nombre de pantalla
                    string str_NombreControlPantalla = "";
                    // The title suffix is built from a comma-separated list of CTA_Mayor property
                    // names in camposMostrar_TituloMantenimiento. With no such options, the title
                    // is not changed.
                    if (g_frm_P_Mayor.g_mdl_PRV_OpcionesDetalle != null)
                    {
                        if (g_frm_P_Mayor.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null)
                        {
                            if (g_frm_P_Mayor.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                            {
                                string[] arr_Campos = g_frm_P_Mayor.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                                string str_TextoParaPantalla = "";

                                //Me saco el textoz anterior
                                if (g_frm_P_Mayor.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                                {
                                    // Removes any earlier suffix first, so repeated loads do not
                                    // stack suffixes.
                                    g_frm_P_Mayor.P_Base_TituloPantalla = g_frm_P_Mayor.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                                }

                                dynamic obj_Modelo = g_mdl_CTA_Mayor;
                                foreach (var campo in arr_Campos)
                                {
                                    // Each name is looked up by reflection on the model's runtime
                                    // type, so names must match property names exactly, with no
                                    // spaces around the commas. An unknown name makes GetProperty
                                    // return null, the GetValue call then throws, and the general
                                    // catch turns that into a false return.
                                    var token_TextoParaPantalla = obj_Modelo.GetType().GetProperty(campo).GetValue(obj_Modelo, null);
                                    if (token_TextoParaPantalla != null)
                                    {
                                        // Null values are skipped, and the others are appended
                                        // with a leading space. With fields "codigo,descripcion"
                                        // and values 4300 and Clientes, the text becomes " 4300
                                        // Clientes" and the title gains " [ 4300 Clientes]
                                        // -Modificar".
                                        str_TextoParaPantalla += " " + token_TextoParaPantalla;
                                    }

                                    //Ponemos todos los mostrar segun los campos
                                    if (campo.Equals("codigo"))
                                    {
                                        // The menu description is the code only when "codigo" is
                                        // one of the configured fields; otherwise it stays an
                                        // empty string.
                                        str_NombreControlPantalla = g_mdl_CTA_Mayor.codigo;
                                    }
                                }

                                if (str_TextoParaPantalla != "")
                                    g_frm_P_Mayor.P_Base_TituloPantalla += " [" + str_TextoParaPantalla + "] -Modificar";
                            }
                        }
                    }
                    // Runs even when no title options exist, in which case the menu receives an
                    // empty description.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_Mayor.Tag.ToString(), str_NombreControlPantalla);

                    // A freshly loaded record counts as unmodified, so ComprobarCambios will not
                    // offer to save it until the form flags a change.
                    g_frm_P_Mayor.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores becomes false without logging here; other exceptions are logged
                // first.
                bol_Retorno = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Mayor_Controladora/CargarDatos");
                bol_Retorno = false;
            }
            return bol_Retorno;
        }

        //El boton salir lo hará el formulario porque no tien que haber ningún procesa de salir que resulte conflictivo

        #endregion

        //GRABAR CONTROLADORA
        #region "Control de Grabar"

        //Datos control del grabar
        private bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        /// <summary>
        /// Set on each call to GrabarDatos. True closes the screen after a successful save, while
        /// ComprobarCambios passes false so the screen stays open.
        /// </summary>
        private bool g_bol_GrabarDatos_VolverListado = true;
        /// <summary>
        /// A new worker is created for every save, each with its own handlers attached.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;

        //Proceso de activar el grabar datos
        public void GrabarDatos(bool _bol_VolverAlListado)
        {
            try
            {
                // The success flag is reset to true before each save. Only the save's Completed
                // handler or the catch below set it back to false.
                g_bol_GrabarDatos_VolverListado = _bol_VolverAlListado;
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                g_frm_P_Mayor.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += TareaAsincrona_GrabarDatos_DoWork;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += TareaAsincrona_GrabarDatos_Completed;
                // Same start order as loading: the worker starts before ShowDialog blocks, and its
                // Completed handler closes the dialog.
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // A failure to start is reported here and marks the save as failed, which is the
                // value ComprobarCambios returns.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_Mayor.Enabled = true;
                Control_Errores.Errores_Log(ex.Message, ex, "P_Mayor_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Validation runs inside the worker, before anything is written. When it fails, its
            // own result is passed through unchanged, including the message and the control to
            // focus.
            var _INTERNO_ValorDevueltoModelo = new INTERNO_ValorDevuelto_Modelo();
            _INTERNO_ValorDevueltoModelo.TodoCorrecto = true;

            try
            {
                //Comprobamos los datos antes de grabar
                var intern = new INTERNO_ValorDevuelto_Modelo();
                intern = ValidarDatos();
                if (intern.TodoCorrecto)
                {
                    //Ejecutamos el grabar de los datos
                    _INTERNO_ValorDevueltoModelo = GrabarDatos_Final();
                }
                else
                {
                    _INTERNO_ValorDevueltoModelo = intern;
                }
            }
            catch (System.Threading.ThreadAbortException ex_Thread)
            {
                Control_Errores.Errores_Log(ex_Thread.Message, ex_Thread, "P_Mayor_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                _INTERNO_ValorDevueltoModelo.TodoCorrecto = false;
                _INTERNO_ValorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                _INTERNO_ValorDevueltoModelo.TodoCorrecto = false;
                _INTERNO_ValorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Mayor_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                _INTERNO_ValorDevueltoModelo.TodoCorrecto = false;
                _INTERNO_ValorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                e.Result = _INTERNO_ValorDevueltoModelo;
            }
        }
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes the dialog that GrabarDatos is waiting on and re-enables the form before any
            // message is shown.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_Mayor.Enabled = true;

            try
            {
                var INTERNO_ValorDevueltoModelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!INTERNO_ValorDevueltoModelo.TodoCorrecto)
                {
                    // An empty message skips the message box. When validation put a control in
                    // Objeto, focus moves to it, so the user lands on the field that failed.
                    if (INTERNO_ValorDevueltoModelo.Mensaje.Trim().Length > 0)
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(INTERNO_ValorDevueltoModelo.Mensaje);
                        if (INTERNO_ValorDevueltoModelo.Objeto != null)
                        {
                            Selsaro_Aplicacion.General.Funciones.Poner_Foco_Objeto(g_frm_P_Mayor, INTERNO_ValorDevueltoModelo.Objeto);
                        }
                    }
                    // ComprobarCambios reads this flag after the save to decide whether the caller
                    // may continue.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                }
                else
                {
                    //En este apartado ponemos todo lo que se debe hacer cuando se grabe el nuevo registro

                    //Refrescamos el datagridview del F2 si lo hay
                    if (g_frm_P_Mayor.P_Base_PantallaOrigen != null)
                    {
                        // The list screen that opened this one refreshes the saved row, or failing
                        // that the F3 origin does, using the Id and TipoAccion that
                        // CTA_Mayor_Datos.Grabar put in the result.
                        g_frm_P_Mayor.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(INTERNO_ValorDevueltoModelo.Id, INTERNO_ValorDevueltoModelo.TipoAccion);
                    }
                    else if (g_frm_P_Mayor.P_Base_F3Origen != null)
                    {
                        g_frm_P_Mayor.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(INTERNO_ValorDevueltoModelo.Id, INTERNO_ValorDevueltoModelo.TipoAccion);
                    }

                    // The modified flag is cleared only when leaving. When the screen stays open,
                    // the flag keeps its current value.
                    if (g_bol_GrabarDatos_VolverListado)
                    {
                        g_frm_P_Mayor.P_Base_SeModificoDatosPantalla = false;
                        g_frm_P_Mayor.Salir_P_Base();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged: no message is shown, and the success flag keeps its
                // value.
                Control_Errores.Errores_Log("", ex, "P_Mayor_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        //Metodo para Comprobar los campos que esten bien
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            var INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                if(g_frm_P_Mayor.Selsaro_TextBox_Cuenta.Text.Trim().Length == 0)
                {
                    INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Mayor.Selsaro_Label_Cuenta.Text);
                    INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_Mayor.Selsaro_TextBox_Cuenta;
                }

                // Duplicate check on CTA_Mayor.codigo within the form's company, using the trimmed
                // text. The row whose id matches the loaded record is excluded, or -1 is passed
                // for a new account.
                if (INTERNO_ValorDevuelto_Modelo.TodoCorrecto && Datos_Generales.Buscar_CodigoRepetido("CTA_Mayor", "codigo", g_frm_P_Mayor.Selsaro_TextBox_Cuenta.Text.Trim(), "id", g_mdl_CTA_Mayor != null ? g_mdl_CTA_Mayor.id : -1, "idEmpresa", g_frm_P_Mayor.P_Base_ValoresGenerales.lng_idEmpresa, true))
                {
                    INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_Mayor.Selsaro_Label_Cuenta.Text);
                    INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_Mayor.Selsaro_TextBox_Cuenta;
                }

                // The minimum code length is 4, raised to numeroDigitosContabilidad only when that
                // setting exists and exceeds 4. With 8, "4300" fails; with 3, the minimum stays 4.
                int int_NumeroDigitos = 4;
                if (g_frm_P_Mayor.P_Base_ValoresGenerales.Control_Contabilidad != null && g_frm_P_Mayor.P_Base_ValoresGenerales.Control_Contabilidad.numeroDigitosContabilidad > 4)
                    int_NumeroDigitos = g_frm_P_Mayor.P_Base_ValoresGenerales.Control_Contabilidad.numeroDigitosContabilidad;
                if(INTERNO_ValorDevuelto_Modelo.TodoCorrecto && g_frm_P_Mayor.Selsaro_TextBox_Cuenta.Text.Trim().Length < int_NumeroDigitos)
                {
                    INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CARACTERESMINIMOS(g_frm_P_Mayor.Selsaro_Label_Cuenta.Text, int_NumeroDigitos);
                    INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_Mayor.Selsaro_TextBox_Cuenta;
                }

                if (INTERNO_ValorDevuelto_Modelo.TodoCorrecto && g_frm_P_Mayor.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                {
                    INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Mayor.Selsaro_Label_Descripcion.Text);
                    INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_Mayor.Selsaro_TextBox_Descripcion;
                }
            }
            catch (Control_Errores)
            {
                // Any exception fails the whole validation with the generic validation message.
                INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Mayor_Controladora/ValidarDatos");
                INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return INTERNO_ValorDevuelto_Modelo;
        }
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            // Everything below runs in one ambient TransactionScope. Complete is called only when
            // the account save succeeded, and disposing the scope without it rolls back the work
            // enlisted in that transaction.
            var INTERNO_Valor_Devuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            using (var Transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    CTA_Mayor mdl_CTA_Mayor = new CTA_Mayor();
                    var lst_Nuevos = new List<CTA_PlanGeneralContable>();

                    // A new CTA_Mayor is built from the screen. Its id is -1 when nothing is
                    // loaded; otherwise the company and deactivation exercise are copied from the
                    // loaded record.
                    mdl_CTA_Mayor.id = g_mdl_CTA_Mayor != null ? g_mdl_CTA_Mayor.id : -1;
                    if ((g_mdl_CTA_Mayor != null ? g_mdl_CTA_Mayor.idEmpresa : -1) != -1)
                    {
                        mdl_CTA_Mayor.idEmpresa = g_mdl_CTA_Mayor.idEmpresa;
                    }
                    else
                    {
                        // For a new account, the company id comes from
                        // Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar, given the
                        // form's company and the table name.
                        mdl_CTA_Mayor.idEmpresa = Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_Mayor.P_Base_ValoresGenerales.lng_idEmpresa, "CTA_Mayor");
                    }
                    if (g_mdl_CTA_Mayor != null)
                    {
                        mdl_CTA_Mayor.idEjercicio_Baja = g_mdl_CTA_Mayor.idEjercicio_Baja;
                    }
                    else
                    {
                        mdl_CTA_Mayor.idEjercicio_Baja = null;
                    }
                    mdl_CTA_Mayor.codigo = g_frm_P_Mayor.Selsaro_TextBox_Cuenta.Text.Trim();
                    mdl_CTA_Mayor.descripcion = g_frm_P_Mayor.Selsaro_TextBox_Descripcion.Text.Trim();

                    // Grabar's result becomes this method's result, carrying the Id and TipoAccion
                    // that the Completed handler passes to the origin screen.
                    INTERNO_Valor_Devuelto_Modelo = g_obj_CTA_Mayor_Datos.Grabar(mdl_CTA_Mayor);

                    if (INTERNO_Valor_Devuelto_Modelo.TodoCorrecto)
                    {
                        //Comprobamos si existen ya los grupos del plan general contable y si no los grabamos
                        if (mdl_CTA_Mayor.codigo.Trim().Length > 0)
                        {
                            // Ensures plan entries exist for the first one to four characters of
                            // the code, checking only the cached list. A missing one-character
                            // entry takes the account's description, and each deeper missing entry
                            // copies the description of the level above, whether that level was
                            // found or just created. Example: saving 43000001 with "4" cached and
                            // the others missing creates 43, 430 and 4300, all with the
                            // description of "4".
                            var mdl = g_lst_CTA_PlanGeneralContable.Where(m => m.codigo.Equals(mdl_CTA_Mayor.codigo.Trim().Substring(0, 1))).FirstOrDefault();
                            string str_DescripcionCuentaGeneral = "";
                            if (mdl == null)
                            {
                                var mdlNuevo = new CTA_PlanGeneralContable();
                                mdlNuevo.codigo = mdl_CTA_Mayor.codigo.Trim().Substring(0, 1);
                                mdlNuevo.descripcion = mdl_CTA_Mayor.descripcion;
                                g_obj_CTA_PlanGeneralContable_Datos.Grabar(mdlNuevo);
                                lst_Nuevos.Add(mdlNuevo);
                                str_DescripcionCuentaGeneral = mdlNuevo.descripcion;
                            }
                            else
                            {
                                str_DescripcionCuentaGeneral = mdl.descripcion;
                            }

                            // A one-character code stops after its first level, and each deeper
                            // level needs a longer code.
                            if (mdl_CTA_Mayor.codigo.Trim().Length > 1)
                            {
                                var mdl2 = g_lst_CTA_PlanGeneralContable.Where(m => m.codigo.Equals(mdl_CTA_Mayor.codigo.Trim().Substring(0, 2))).FirstOrDefault();
                                string str_DescripcionCuentaGeneral2 = "";
                                if (mdl2 == null)
                                {
                                    var mdlNuevo2 = new CTA_PlanGeneralContable();
                                    mdlNuevo2.codigo = mdl_CTA_Mayor.codigo.Trim().Substring(0, 2);
                                    mdlNuevo2.descripcion = str_DescripcionCuentaGeneral;
                                    g_obj_CTA_PlanGeneralContable_Datos.Grabar(mdlNuevo2);
                                    lst_Nuevos.Add(mdlNuevo2);
                                    str_DescripcionCuentaGeneral2 = mdlNuevo2.descripcion;
                                }
                                else
                                {
                                    str_DescripcionCuentaGeneral2 = mdl2.descripcion;
                                }

                                if (mdl_CTA_Mayor.codigo.Trim().Length > 2)
                                {
                                    var mdl3 = g_lst_CTA_PlanGeneralContable.Where(m => m.codigo.Equals(mdl_CTA_Mayor.codigo.Trim().Substring(0, 3))).FirstOrDefault();
                                    string str_DescripcionCuentaGeneral3 = "";
                                    if (mdl3 == null)
                                    {
                                        var mdlNuevo3 = new CTA_PlanGeneralContable();
                                        mdlNuevo3.codigo = mdl_CTA_Mayor.codigo.Trim().Substring(0, 3);
                                        mdlNuevo3.descripcion = str_DescripcionCuentaGeneral2;
                                        g_obj_CTA_PlanGeneralContable_Datos.Grabar(mdlNuevo3);
                                        lst_Nuevos.Add(mdlNuevo3);
                                        str_DescripcionCuentaGeneral3 = mdlNuevo3.descripcion;
                                    }
                                    else
                                    {
                                        str_DescripcionCuentaGeneral3 = mdl3.descripcion;
                                    }
                                                                    
                                    // Codes longer than four characters still stop at the
                                    // four-character prefix.
                                    if (mdl_CTA_Mayor.codigo.Trim().Length > 3)
                                    {
                                        var mdl4 = g_lst_CTA_PlanGeneralContable.Where(m => m.codigo.Equals(mdl_CTA_Mayor.codigo.Trim().Substring(0, 4))).FirstOrDefault();
                                        if (mdl4 == null)
                                        {
                                            var mdlNuevo4 = new CTA_PlanGeneralContable();
                                            mdlNuevo4.codigo = mdl_CTA_Mayor.codigo.Trim().Substring(0, 4);
                                            mdlNuevo4.descripcion = str_DescripcionCuentaGeneral3;
                                            g_obj_CTA_PlanGeneralContable_Datos.Grabar(mdlNuevo4);
                                            lst_Nuevos.Add(mdlNuevo4);
                                        }
                                    }
                                    
                                }

                            }

                        }

                        // Only a successful account save commits. A failed one returns Grabar's
                        // own result, with nothing committed.
                        Transaction.Complete();
                    }
                    Transaction.Dispose();
                    // New plan entries join the cache so later saves in this controller find them.
                    // lst_Nuevos is empty whenever the account save failed.
                    g_lst_CTA_PlanGeneralContable.AddRange(lst_Nuevos);
                }
                catch (Control_Errores)
                {
                    // On an exception, the scope is disposed without Complete and the generic
                    // save-error message is written into the result.
                    INTERNO_Valor_Devuelto_Modelo.TodoCorrecto = false;
                    INTERNO_Valor_Devuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    Transaction.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log(ex.Message, ex, "P_Mayor_Controladora/GrabarDatos_Final");
                    INTERNO_Valor_Devuelto_Modelo.TodoCorrecto = false;
                    INTERNO_Valor_Devuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    Transaction.Dispose();
                }
            }

            return INTERNO_Valor_Devuelto_Modelo;
        }

        #endregion

        //BORRAR CONTROLADORA
        #region "Control del borrar"

        //Proceso de borrar datos
        private bool g_bol_BorrarDatos_VolverListado = true;
        /// <summary>
        /// Like the save worker, a new delete worker is created for each confirmed deletion.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        /// <summary>
        /// Asks for confirmation first; declining does nothing and leaves the form enabled. After
        /// confirmation it follows the same worker and wait-dialog pattern as saving, and
        /// g_bol_BorrarDatos_VolverListado decides whether the screen closes afterwards.
        /// </summary>
        public void BorrarDatos(bool _bol_VolverAlListado)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_bol_BorrarDatos_VolverListado = _bol_VolverAlListado;
                    g_frm_P_Mayor.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += TareaAsincrona_BorrarDatos_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Completed;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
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
                g_frm_P_Mayor.Enabled = true;
                Control_Errores.Errores_Log(ex.Message, ex, "P_Mayor_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // BorrarDatos_Final already turns its own exceptions into a failed result, so these
            // catches only see errors raised outside it.
            var _INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                _INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException ex_Thread)
            {
                Control_Errores.Errores_Log(ex_Thread.Message, ex_Thread, "P_Mayor_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Mayor_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = _INTERNO_ValorDevuelto_Modelo;
            }
        }
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Mirrors the save handler, but has no control to focus on failure and no success flag
            // to set.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_Mayor.Enabled = true;

            try
            {
                var INTERNO_ValorDevueltoModelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!INTERNO_ValorDevueltoModelo.TodoCorrecto)
                {
                    if (INTERNO_ValorDevueltoModelo.Mensaje.Trim().Length > 0)
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(INTERNO_ValorDevueltoModelo.Mensaje);
                    }
                }
                else
                {
                    //En este apartado ponemos todo lo que se debe hacer cuando se borre el registro

                    //Refrescamos el datagridview del F2 si lo hay
                    if (g_frm_P_Mayor.P_Base_PantallaOrigen != null)
                    {
                        // On success, the origin list or F3 screen refreshes the deleted row with
                        // the Id and TipoAccion returned by CTA_Mayor_Datos.Borrar.
                        g_frm_P_Mayor.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(INTERNO_ValorDevueltoModelo.Id, INTERNO_ValorDevueltoModelo.TipoAccion);
                    }
                    else if (g_frm_P_Mayor.P_Base_F3Origen != null)
                    {
                        g_frm_P_Mayor.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(INTERNO_ValorDevueltoModelo.Id, INTERNO_ValorDevueltoModelo.TipoAccion);
                    }

                    if (g_bol_BorrarDatos_VolverListado)
                    {
                        g_frm_P_Mayor.P_Base_SeModificoDatosPantalla = false;
                        g_frm_P_Mayor.Salir_P_Base();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, with no message to the user.
                Control_Errores.Errores_Log("", ex, "P_Mayor_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            var INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                // Deletes by the loaded record's id, or -1 when none is loaded, and returns the
                // data layer's result as it is.
                INTERNO_ValorDevuelto_Modelo = g_obj_CTA_Mayor_Datos.Borrar(g_mdl_CTA_Mayor != null ? g_mdl_CTA_Mayor.id : -1);
                return INTERNO_ValorDevuelto_Modelo;
            }
            catch (Control_Errores)
            {
                INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Mayor_Controladora/BorrarDatos_Final");
                INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        //OTROS METODOS

        #region "Otros metodos"
        //Busca la cuenta en el mayor y si la encuentra actualiza la pantalla con los datos
        public bool Existe_Mayor()
        {
            // Compares the trimmed typed code with the trimmed codes in the cached list,
            // case-sensitively through Equals. On a match it points the form at that id and runs a
            // full reload, which also empties the screen first when a load worker already exists.
            var bol_Retorno = false;

            CTA_Mayor mdlCTA_Mayor = null;

            if (g_lst_CTA_Mayor != null)
            {
                if (g_lst_CTA_Mayor.Count > 0)
                {
                    mdlCTA_Mayor = (from m in g_lst_CTA_Mayor
                                    where m.codigo.Trim().Equals(g_frm_P_Mayor.Selsaro_TextBox_Cuenta.Text.Trim())
                                    select m).FirstOrDefault();

                    if(mdlCTA_Mayor != null)
                    {
                        bol_Retorno = true;
                        g_frm_P_Mayor.P_Base_id = mdlCTA_Mayor.id;
                        RecargarDatos();
                    }
                }
            }

            if(!bol_Retorno)
            {
                // Reached only without a match, so mdlCTA_Mayor is always null here. The Grupos
                // control therefore receives id -1, the trimmed typed code and an empty
                // description, and other tabs are not refreshed.
                if (g_frm_P_Mayor.Selsaro_TabControl_Lineas.SelectedTab.Name.Equals(g_frm_P_Mayor.TabPage_Grupos.Name))
                    g_frm_P_Mayor.CTU_Contabilidad_Grupos_Lineas.Recargar_Datos(mdlCTA_Mayor != null ? mdlCTA_Mayor.id : -1, mdlCTA_Mayor != null ? mdlCTA_Mayor.codigo : g_frm_P_Mayor.Selsaro_TextBox_Cuenta.Text.Trim(), mdlCTA_Mayor != null ? mdlCTA_Mayor.descripcion : "", g_mdl_GEN_EjerciciosActivos_Empresa);
            }

            return bol_Retorno;
        }

        //Metodo para el foco de inicio
        public void Poner_Foco()
        {
            // Called at the end of every load, so the description box has focus afterwards.
            g_frm_P_Mayor.Selsaro_TextBox_Descripcion.Selsaro_TextBox_Foco();
        }
        
        //Metodo para el Dar de Baja o Activa
        public bool Dar_DeBajaAlta()
        {
            // Toggles the account. An active one (idEjercicio_Baja null) is deactivated in
            // g_mdl_GEN_EjerciciosActivos_Empresa, which must be set from outside first, and a
            // deactivated one is reactivated by storing null. A loaded record is needed: with
            // g_mdl_CTA_Mayor null the access throws and the method returns false.
            var bol_Retorno = true;

            try
            {
                long? lng_idEjercicio_Baja = null;
                if (g_mdl_CTA_Mayor.idEjercicio_Baja == null) lng_idEjercicio_Baja = g_mdl_GEN_EjerciciosActivos_Empresa.id;

                // The database is updated first. The in-memory model changes only when
                // Actualizar_Baja reports success, so a failure leaves the model as it was.
                var exf_ValorDevuelto_Modelo = g_obj_CTA_Mayor_Datos.Actualizar_Baja(g_mdl_CTA_Mayor.id, lng_idEjercicio_Baja);
                if(exf_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    g_mdl_CTA_Mayor.idEjercicio_Baja = lng_idEjercicio_Baja;
                    // The exercise navigation property is kept in step with idEjercicio_Baja,
                    // because CargarDatos reads its temporadaFechaFin for the availability label.
                    if (lng_idEjercicio_Baja != null) g_mdl_CTA_Mayor.GEN_EjerciciosActivos_Empresa = g_mdl_GEN_EjerciciosActivos_Empresa;
                    else g_mdl_CTA_Mayor.GEN_EjerciciosActivos_Empresa = null;
                }
                else
                {
                    bol_Retorno = false;
                }
            }
            catch (Control_Errores)
            {
                bol_Retorno = false;
            }
            catch (Exception ex)
            {
                bol_Retorno = false;
                // Control_Errores returns false without logging; other exceptions are logged with
                // an empty message first.
                Control_Errores.Errores_Log("", ex, "P_Mayor_Controladora/Dar_DeBajaAlta");
            }

            return bol_Retorno;
        }

        #endregion
    }
}
