// P_Base_TipoAperturaPantalla is an int (0 = new record, 1 = existing record): the names this file used for those values exist nowhere.
#region Codigo envuelto por Using

using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using Selsaro_Controles;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_General;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace AlleMex._3_Vistas
{
    #region Declaracion Pantalla
    public partial class P_InformeContableDesglose : P_Base_Mantenimientos
    {
        #region Variables

        #region Globales

        // Controladora
        private Controladoras.P_InformeContableDesglose_Controladora g_obj_Controladora = null;
        /// <summary>
        /// Starts true and is set to false when the constructor or the Load handler catches an
        /// exception. The Shown handler reads it and, if it is false, shows the load-error message
        /// and closes the screen instead of loading data.
        /// </summary>
        private Boolean g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        // Opciones
        public BrireRio.PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        /// <summary>
        /// Filled once in the constructor from the option's permissions. Every later permission
        /// check (modify in the constructor, new/modify in Grabar, delete in Borrar) reuses this
        /// list rather than looking permissions up again.
        /// </summary>
        internal List<Selsaro_Aplicacion.General.INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        // Funciones Paginador
        public Funciones_Paginador g_obj_Funciones_Paginador;

        // Timer
        private Timer g_timer_Paginar = new Timer();

        #endregion

        #endregion

        #region Propiedades

        #region Generales

        /// <summary>
        /// These internal accessors expose the designer-generated line, account, group, paginator
        /// and debit/credit controls under shorter names, so code elsewhere in the assembly can
        /// reach them without touching the private designer fields.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Linea
        {
            get { return ex_lbl_P_InformeContableDesglose_Linea; }
        }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Mayor
        {
            get { return ex_usc_F3_P_InformeContableDesglose_Mayor; }
        }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_PlanGeneralContable
        {
            get { return ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable; }
        }
        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_InformesContablesDesglose
        {
            get { return ex_Paginador; }
        }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Linea
        {
            get { return ex_txt_P_InformeContableDesglose_Linea; }
        }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_DH
        {
            get { return ex_txt_P_InformeContableDesglose_DH; }
        }
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// Fills the three header labels from the report header's description, the line description
        /// and the line number. For example, line number 3 shows "Nº linea : 3". It then builds the
        /// controller from this form, the report line id and the parent header form, and configures
        /// permissions, the title and both account lookups.
        /// </summary>
        public P_InformeContableDesglose(Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, BrireRio.PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, BrireRio.CTA_InformesContablesCabecera _mdl_CTA_InformesContablesCabecera, long _lng_idInformeContableLinea, int _int_NumeroLinea, string _str_DescripcionLinea, P_Base _frm_P_InformeContableCabecera)
        {
            // InitializeComponent runs outside the try, so the labels and lookups it creates
            // already exist before any step below assigns to them.
            InitializeComponent();
            try
            {
                #region Constructor de la Pantalla

                // Iniciar pantalla
                Repintar.Empezar(this);
                // This is a static property, so it turns off cross-thread call checking for every
                // control in the process, not only for this form.
                Control.CheckForIllegalCrossThreadCalls = false;

                base.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                base.P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                ex_lbl_P_InformeContableDesglose_DatosCabecera.Text = _mdl_CTA_InformesContablesCabecera.descripcion;
                ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion.Text = _str_DescripcionLinea;
                ex_lbl_P_InformeContableDesglose_DatosLinea_Linea.Text = "Nº linea : " + _int_NumeroLinea;

                // Instanciar Controladora
                g_obj_Controladora = new Controladoras.P_InformeContableDesglose_Controladora(this, _lng_idInformeContableLinea, _frm_P_InformeContableCabecera);

                // Permisos pantalla según tipo de opción para controlar acceso
                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
                // The permission list is fetched before the read-only check below, because that
                // check needs both the option and this list.
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);


                // Botones no bloqueables
                ex_btn_P_InformeContableDesglose_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_InformeContableDesglose_Grabar.Selsaro_Button_Bloqueable = false;

                // Si la opción no es de escritura o el usuario no tiene acceso, todos los objetos en modo solo lectura
                if (base.P_Base_TipoAperturaPantalla == 0
                || Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Variables.G_ENUM_PERMISOS.MODIFICAR, false) == false)
                {
                    // Puts the form's controls into read-only mode when the opening type is 0 or
                    // the modify-permission check returns false. The two buttons were marked
                    // non-blockable just above, before this call.
                    SoloLectura.Empezar(this, true);
                }

                // Titulo pantalla
                base.P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                // Organizacion para el título
                if (base.P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // The title suffix is the company description followed by the work date in
                        // parentheses. The dd/MM/yyyy format pads day and month to two digits.
                        base.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = base.P_Base_ValoresGenerales.str_Empresa_Descripcion
                                                                                    + " - (" + base.P_Base_FechaTrabajo.ToString("dd/MM/yyyy")
                                                                                    + ")";
                    }
                    catch (Exception exc)
                    {
                        // A failure here is only logged. The title suffix is left unset and the
                        // constructor carries on.
                        Control_Errores.Errores_Log("", exc, "P_InformeContableDesglose/P_InformeContableDesglose");
                    }
                }

                // Instanciar Objeto Paginador
                g_obj_Funciones_Paginador = new Funciones_Paginador();

                // Cuenta Mayor
                ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_AutoCompletado_Mayor = true;

                // Cuenta Plan General Contable
                ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE;
                ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                //Bloquear ventana
                this.Enabled = false;

                #endregion
            }
            catch (Control_Errores exc)
            {
                // A Control_Errores exception is not logged here. Clearing the flag is enough,
                // because Shown will then show the error message and close the screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception exc)
            {
                // The form is disabled at the end of the try and re-enabled in the finally block.
                // While it is disabled, Controlar_Modificaciones ignores text changes made during
                // construction.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", exc, "P_InformeContableDesglose/P_InformeContableDesglose");
            }
            finally
            {
                //Desbloquear ventana
                this.Enabled = true;
            }
        }
        #endregion

        #region Load, Show

        // ########################################################## Load ##########################################################

        // ####
        private void P_InformeContableDesglose_Load(object sender, EventArgs e)
        {
            // The outer try only covers setting the interval and attaching the Tick handler.
            // Exceptions raised later inside a tick are handled, if at all, by the handler's own
            // try.
            try
            {
                // Event timer paginador
                g_timer_Paginar.Interval = 1000;
                // This handler debounces paginator clicks. Each navigation click stops and
                // restarts the one-second countdown, so three quick clicks on "next" cause a
                // single reload, one second after the last click. The handler stops the timer
                // first, so it fires once per countdown.
                g_timer_Paginar.Tick += (s, ee) =>
                {
                    // Detener el timer
                    g_timer_Paginar.Stop();

                    // Call al cargar los datos de la pantalla
                    try
                    {
                        // Reloads the record whose id the paginator handler stored in P_Base_id
                        // just before it restarted the timer.
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores exc)
                    {
                        // Only Control_Errores is caught inside the tick. In that case the
                        // load-error message is shown and the screen is closed.
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        base.Salir_P_Base();
                    }
                };
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log(exc.Message, exc, "P_InformeContableDesglose/P_InformeContableDesglose_Load");
                // The Load event is raised before Shown, so clearing the flag here makes the Shown
                // handler report the error and close the screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        // ########################################################## Show ##########################################################

        // ####
        private void P_InformeContableDesglose_Shown(object sender, EventArgs e)
        {
            // In add mode (opening type 0), the paginator is hidden and the delete button
            // disabled. The controller's initial-load flag is held false while focus is placed in
            // the account code box, so text changes caused by focusing do not mark the screen as
            // modified. In any other mode, the paginator is built from the origin screen's
            // filtered list and the record is loaded at once.
            try
            {
                // The flag covers failures in both the constructor and the Load handler. Either
                // one leads to the else branch, which shows the load-error message and closes the
                // screen.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente == true)
                {
                    // Comprobar si el modo de apertura de la pantalla es para añadir un objeto
                    if (base.P_Base_TipoAperturaPantalla == 0)
                    {
                        // Modificar Título
                        base.P_Base_TituloPantalla += "- Añadir";

                        // Activar o no los botones y el paginador
                        ActivarBotones(false);

                        //Indicar control que estamos en el llenado de datos inicial
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;

                        // Realizamos un poner foco para activar los Selsaro_TextBox en modo normal
                        Funciones.Poner_Foco_Objeto(this, ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo);

                        //Indicar control que estamos en el llenado de datos inicial
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    // En el modo de apertura de la pantalla no es el de añadir un objeto
                    else
                    {
                        // Activar o no los botones y el paginador
                        ActivarBotones(true);

                        // Añadir Paginación a la ventana
                        if (base.P_Base_PantallaOrigen != null
                            && base.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null
                            && base.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // Lista objetos a recorrer
                            g_obj_Funciones_Paginador.Listado_ARecorrer(base.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);

                            // Paginador
                            Selsaro_Paginador_InformesContablesDesglose.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            // With no origin screen, or an empty filtered list, there is nothing
                            // to page through, so the paginator is hidden. ActivarBotones(true)
                            // has already run above, and it cannot show the paginator again
                            // afterwards.
                            Selsaro_Paginador_InformesContablesDesglose.Visible = false;
                        }

                        // Llamar a cargar datos iniciales
                        g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    base.Salir_P_Base();
                }
            }
            catch (Control_Errores exc)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                base.Salir_P_Base();
            }
            catch (Exception exc)
            {
                // Exceptions other than Control_Errores are logged before the same message and
                // exit path as Control_Errores.
                Control_Errores.Errores_Log(exc.Message, exc, "P_InformeContableDesglose/P_InformeContableDesglose_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                base.Salir_P_Base();
            }
        }

        #endregion

        #region Eventos Generales
        /// <summary>
        /// Can only switch the paginator and the delete button off, never back on. Each change is
        /// applied only while the control is still visible or enabled. For example,
        /// ActivarBotones(false) followed by ActivarBotones(true) leaves the paginator hidden and
        /// the delete button disabled.
        /// </summary>
        public void ActivarBotones(Boolean _bol_Activar)
        {
            // Paginador
            if (Selsaro_Paginador_InformesContablesDesglose.Visible == true)
            {
                Selsaro_Paginador_InformesContablesDesglose.Visible = _bol_Activar;
            }

            // Boton borrar
            if (ex_btn_P_InformeContableDesglose_Borrar.Enabled == true)
            {
                ex_btn_P_InformeContableDesglose_Borrar.Enabled = _bol_Activar;
            }
        }
        #endregion

        #region Eventos Botones

        #region Botón Ventana Grabar

        // ################################################################ Guardar ##########################################################
        private void ex_btn_P_InformeContableDesglose_Grabar_Click(object sender, EventArgs e)
        {
            // The click and the F2 key in ProcessCmdKey both go through Grabar, so they get the
            // same permission checks.
            Grabar();
        }
        private void Grabar()
        {
            // The permission needed depends on the opening type: opening type 0 requires NUEVO,
            // any other value requires MODIFICAR. If the check fails, nothing is saved. The
            // controller is told which case applies through the first argument of GrabarDatos.
            if ((base.P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Variables.G_ENUM_PERMISOS.NUEVO, true) == true)
                || (base.P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Variables.G_ENUM_PERMISOS.MODIFICAR, true) == true))
            {
                // Si estamos añadiendo
                if (base.P_Base_TipoAperturaPantalla == 0)
                {
                    // Hacer la Operación
                    g_obj_Controladora.GrabarDatos(true, false);
                }
                else
                {
                    // Hacer la Operación
                    g_obj_Controladora.GrabarDatos(false, false);
                }
            }
        }

        #endregion

        #region Botón Ventana Borrar

        // ################################################################ Borrar ##########################################################
        private void ex_btn_P_InformeContableDesglose_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }
        /// <summary>
        /// Deleting needs the BORRAR permission whatever the opening type. The controller does the
        /// deletion once the check returns true.
        /// </summary>
        private void Borrar()
        {
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Variables.G_ENUM_PERMISOS.BORRAR, true) == true)
            {
                g_obj_Controladora.BorrarDatos();
            }
        }

        #endregion

        #endregion

        #region Eventos Campos

        #region Cuenta Mayor

        /// <summary>
        /// Choosing a ledger account empties the group lookup: id -1, empty code and description,
        /// and no deletion date. This keeps only one of the two account lookups filled at a time.
        /// </summary>
        private void ex_usc_F3_P_InformeContableDesglose_Mayor_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Id = -1;
            ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Codigo = "";
            ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Descripcion = "";
            ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
        }

        #endregion

        #region Cuenta Plan General Contable

        /// <summary>
        /// Choosing a group empties the ledger-account lookup in the same way. Unlike the
        /// ledger-account handler, it also clears the exercise-removal id and calls
        /// Colores_Inciales on the cleared lookup.
        /// </summary>
        private void ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_Id = -1;
            ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_Codigo = "";
            ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_Descripcion = "";
            ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            ex_usc_F3_P_InformeContableDesglose_Mayor.Colores_Inciales();
        }

        #endregion

        #region Debe/Haber
        /// <summary>
        /// Limits the one-character debit/credit box to D or H. The keys 1 and D/d become 'D', and
        /// 2 and H/h become 'H'. Control keys such as backspace pass through, and every other key
        /// is swallowed. The box is emptied before each accepted key, so the new letter replaces
        /// the old one. For example, pressing 2 when the box holds "D" leaves "H".
        /// </summary>
        private void ex_txt_P_InformeContableDesglose_DH_Selsaro_TextBox_Evento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Números
            if (Char.IsDigit(e.KeyChar) == true)
            {
                if (e.KeyChar.ToString().Equals("1"))
                {
                    // Limpiar el textbox
                    ex_txt_P_InformeContableDesglose_DH.Text = "";
                    // Changing KeyChar rewrites the pressed key, so the box receives the letter
                    // instead of the digit.
                    e.KeyChar = 'D';
                }
                else if (e.KeyChar.ToString().Equals("2"))
                {
                    // Limpiar el textbox
                    ex_txt_P_InformeContableDesglose_DH.Text = "";
                    e.KeyChar = 'H';
                }
                else if (Char.IsControl(e.KeyChar) == true)
                {
                    // Permitir eliminar
                    e.Handled = false;
                }
                else
                {
                    // No permitir agregar numeros
                    e.Handled = true;
                    // Rejected keys return here, before Controlar_Modificaciones, so they never
                    // mark the screen as modified.
                    return;
                }
            }
            else
            {
                if (e.KeyChar.ToString().Equals("D") || e.KeyChar.ToString().Equals("d"))
                {
                    // Limpiar el textbox
                    ex_txt_P_InformeContableDesglose_DH.Text = "";
                    e.KeyChar = 'D';
                }
                else if (e.KeyChar.ToString().Equals("H") || e.KeyChar.ToString().Equals("h"))
                {
                    // Limpiar el textbox
                    ex_txt_P_InformeContableDesglose_DH.Text = "";
                    e.KeyChar = 'H';
                }
                else if (Char.IsControl(e.KeyChar) == true)
                {
                    // Permitir eliminar
                    e.Handled = false;
                }
                else
                {
                    // Letras no permitidas
                    e.Handled = true;
                    return;
                }
            }

            // Valores grabados
            Controlar_Modificaciones();
        }
        #endregion

        #region Paginador

        /// <summary>
        /// The four navigation handlers follow the same steps. Each first asks the controller's
        /// ComprobarCambios, then moves the paginator, shows the new page number, stores the first
        /// key's ID from the returned object in P_Base_id, and restarts the reload timer instead of
        /// loading at once.
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            // Navigation happens only when ComprobarCambios returns true. When it returns false,
            // the page, the stored id and the timer are left untouched.
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Primera() == true)
                {
                    Selsaro_Paginador_InformesContablesDesglose.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // The paginator's returned object is cast to the listing key-field models, and
                    // its first element's ID becomes the record the next reload will show.
                    base.P_Base_id = ((IEnumerable<INTERNO_Listado_CamposClave_Modelo>)g_obj_Funciones_Paginador.Objeto_Devuelto).FirstOrDefault().ID;

                    // Iniciar timer para llamar a los datos de la pantalla al pulsar un boton del paginador
                    g_timer_Paginar.Stop();
                    // Stopping before starting resets the countdown, so the one-second delay is
                    // always measured from the latest click.
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Anterior() == true)
                {
                    Selsaro_Paginador_InformesContablesDesglose.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    base.P_Base_id = ((IEnumerable<INTERNO_Listado_CamposClave_Modelo>)g_obj_Funciones_Paginador.Objeto_Devuelto).FirstOrDefault().ID;

                    // Iniciar timer para llamar a los datos de la pantalla al pulsar un boton del paginador
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Siguiente() == true)
                {
                    Selsaro_Paginador_InformesContablesDesglose.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    base.P_Base_id = ((IEnumerable<INTERNO_Listado_CamposClave_Modelo>)g_obj_Funciones_Paginador.Objeto_Devuelto).FirstOrDefault().ID;

                    // Iniciar timer para llamar a los datos de la pantalla al pulsar un boton del paginador
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Ultima() == true)
                {
                    Selsaro_Paginador_InformesContablesDesglose.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    base.P_Base_id = ((IEnumerable<INTERNO_Listado_CamposClave_Modelo>)g_obj_Funciones_Paginador.Objeto_Devuelto).FirstOrDefault().ID;

                    // Iniciar timer para llamar a los datos de la pantalla al pulsar un boton del paginador
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Pressing Enter (character 13) in the page-number box jumps straight to the typed page.
        /// The typed value minus one is passed to SetPaginaActual, so typing 5 sends 4. The record
        /// is then loaded immediately.
        /// </summary>
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)13))
            {
                // El ValorPaginaActual-1 es para que la cuenta la haga correctamente al cambiar de registro
                // SI CAMBIO LA CUENTA TAMBIEN HAY QUE CAMBIARLO EN EL CONTROL DE SELSARO_PAGINADOR
                if (g_obj_Controladora.ComprobarCambios() == true)
                {
                    g_obj_Funciones_Paginador.SetPaginaActual(Selsaro_Paginador_InformesContablesDesglose.txt_ValorPaginaActual - 1);
                    Selsaro_Paginador_InformesContablesDesglose.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    base.P_Base_id = ((IEnumerable<INTERNO_Listado_CamposClave_Modelo>)g_obj_Funciones_Paginador.Objeto_Devuelto).FirstOrDefault().ID;

                    // Detener el timer y cargar directamente los datos de la pantalla
                    g_timer_Paginar.Stop();
                    // The timer is stopped first, so a reload still pending from an earlier arrow
                    // click does not run again after this direct load.
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }

        #endregion

        #endregion

        #region Eventos Generales

        #region Controlar Modificaciones campos Pantalla

        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }
        /// <summary>
        /// A change marks the screen as modified only when all three conditions hold. The form must
        /// be enabled, which is false while the constructor runs. The controller must exist. Its
        /// initial-load flag must be true, which it is not during the Shown handler's focus step in
        /// add mode.
        /// </summary>
        private void Controlar_Modificaciones()
        {
            // Verificación que está cargada la controladora
            if (this.Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true)
            {
                // This sets P_Base_SeModificoDatosPantalla and nothing ever clears it here. Any
                // code that should treat the screen as unmodified must reset it elsewhere.
                base.P_Base_SeModificoDatosPantalla = true;
            }
        }

        #endregion

        #region Eventos Pantalla

        // ################################################################################## PreFiltrar Teclas ##################################################################################

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //Salir
            if (keyData == Keys.F10)
            {
                // Returning true swallows the key, so the focused control never receives it. The
                // comparison is exact, so combinations such as Shift+F10 do not match and fall
                // through to the base handler.
                base.Salir_P_Base();
                return true;
            }
            //Grabar
            if (keyData == Keys.F2)
            {
                // F2 and F5 match the shortcuts in the button tooltips. They run the same
                // permission-checked Grabar and Borrar methods as the buttons.
                Grabar();
                return true;
            }
            //Borrar
            if (keyData == Keys.F5)
            {
                Borrar();
                return true;
            }

            //Continuar flujo normal
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #endregion
    }
    #endregion
}
