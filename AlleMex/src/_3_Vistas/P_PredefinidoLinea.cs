/*
 * A Windows Forms maintenance screen for one line of a predefined entry, opened either to create a
 * line or to view and edit an existing one. The constructor passes the header and the list of
 * sibling lines to a controller, resolves the calling option, applies read-only mode when
 * maintenance permission is missing, and points the prefix lookups at the selected parent file.
 * When the form is shown, it either prepares create mode or asks the controller to reload the
 * record. Save, delete and copy are checked against permissions here and then handed to the
 * controller, which reads and fills the controls through the internal properties near the end.
 * Change events set the base modified flag only once the form is enabled and the controller
 * reports that its initial load has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using AlleMex._0_Modelos;
using AlleMex._3_Vistas.Controladoras;
using AlleMex._3_Vistas.ListadosSeleccion;
using Selsaro_Controles;
using Selsaro_Formularios;
using Selsaro_General;

namespace AlleMex._3_Vistas
{
    #region P_PredefinidoLinea
    /// <summary>
    /// Pantalla de mantenimiento para predefinido
    /// </summary>
    public class P_PredefinidoLinea : P_Base_Mantenimientos
    {
        #region #15 Variables usadas en el constructor de la pantalla 

        /// <summary>
        /// Variable controladora de eventos
        /// de la pantalla
        /// </summary>
        private _3_Vistas.Controladoras.P_PredefinidoLinea_Controladora g_obj_Controladora = null;

        /// <summary>
        /// Variable que indica si se han cargado 
        /// correctamente todos los datos 
        /// de la pantalla
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// Opcion desde donde se llama
        /// </summary>
        public BrireRio.PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;

        /// <summary>
        /// Variable para indicar si realmente hay que hacer algo en los eventos llamados automáticamente por el sistema
        /// </summary>
        private string g_str_Opcion = null;

        /// <summary>
        /// Variable que nos indica el Padre seleccionado
        /// </summary>
        private long g_lng_idPredefinidoFichero_Seleccionado = -1;

        /// <summary>
        /// Variable con los permisos del modelo 
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        #endregion

        #region Initialize
        /// <summary>
        /// Constructor de la pantalla
        /// </summary>
        public P_PredefinidoLinea(string _str_TituloAuxiliar, List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo> _lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, List<INTERNO_Permisos_Modelo> _lst_INTERNO_Permisos_Modelo, BrireRio.CTA_PredefinidosCabeceras _mdl_CTA_PredefinidosCabeceras, string _str_Opcion, long _lng_idPredefinidoFichero_Seleccionado)
        {
            //* INICIALIZAR VARIABLES Y CONTROLES (SHOWNDIALOG)
            InitializeComponent();

            // Runs right after InitializeComponent and before any control is configured, so it
            // applies to the form as the designer built it.
            Repintar.Empezar(this);

            //* _3_Vistas
            g_obj_Controladora = new _3_Vistas.Controladoras.P_PredefinidoLinea_Controladora(this, _lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo);
            // The header is handed to the controller right after creating it, before any load,
            // save or copy can use it.
            g_obj_Controladora.g_mdl_CTA_PredefinidosCabeceras = _mdl_CTA_PredefinidosCabeceras;

            //* Opcion desde donde se llama
            g_str_Opcion = _str_Opcion;
            // Stored before the lookup setup below, because six of the lookups copy this id as
            // their parent filter.
            g_lng_idPredefinidoFichero_Seleccionado = _lng_idPredefinidoFichero_Seleccionado;
            // The option details are looked up by the option code. The permission checks and the
            // title below read this result with no null check, so the code must resolve to an
            // existing option.
            g_mdl_PRV_OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(g_str_Opcion);
            // Kept for the whole life of the screen, because Grabar and Borrar check permissions
            // again on every click or shortcut, not only here in the constructor.
            g_lst_INTERNO_Permisos_Modelo = _lst_INTERNO_Permisos_Modelo;

            // These buttons are made non-lockable before the read-only pass below, so they stay
            // usable when the screen becomes read-only. Permission is then checked on click, in
            // Grabar and Borrar.
            ex_btn_P_PredefinidoLinea_Borrar.Selsaro_Button_Bloqueable = false;
            // The copy button keeps the designer's Bloqueable value of true, so only save and
            // delete are exempted here.
            ex_btn_P_PredefinidoLinea_Grabar.Selsaro_Button_Bloqueable = false;

            //* Aplicamos los permisos
            if ((base.P_Base_TipoAperturaPantalla != _3_Vistas.Controladoras.P_PredefinidoLinea_Controladora.G_INT_CREAR) &&
                !Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, Selsaro_General.Datos_Generales.G_INT_MODOS_PERMISOS_MANTENIMIENTO, false)
                )
            {
                // The screen is made read-only when an existing line is opened and the option
                // lacks maintenance permission. The change must come after the Bloqueable flags above,
                // or the save and delete buttons would be locked too.
                Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
            }

            // The title is the option's maintenance title plus the caller's extra text, e.g.
            // "<título> del <auxiliar>". Shown appends " - Añadir" in create mode.
            base.P_Base_TituloPantalla = g_mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento + " del " + _str_TituloAuxiliar;

            // From here on each step is guarded. A throw in one assignment skips the remaining
            // lookup setup, but the finally block still re-enables the form.
            try
            {
                //* FechaTrabajo
                base.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;

                // Set before the caption below, which formats this date as two-digit day,
                // two-digit month and four-digit year, separated by slashes.
                base.P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                // When no general values are passed, the company and date caption is simply not
                // set here, and the rest of the setup continues.
                if (base.P_Base_ValoresGenerales != null)
                {
                    // A failure building the company/date caption is only logged, so the rest of
                    // the setup still runs.
                    try
                    {
                        //* Mostramos la empresa en la barra de titulo
                        base.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = base.P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + base.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception Ex)
                    {
                        // The log context is the class name and method name joined by a slash. The
                        // constructor and Shown use the same pattern, so entries can be traced
                        // back to this method.
                        Control_Errores.Errores_Log(Ex.Message, Ex, "P_PredefinidoLinea" + "/" + "P_PredefinidoLinea");
                    }
                }

                // The form is disabled while the lookup controls are configured, so change events
                // raised by this setup are ignored by Controlar_Modificaciones.
                this.Enabled = false;

                //* Inicializacion de controles
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOAUXILIAR;
                // Each prefix lookup gets the same base settings: the option to search, this
                // screen as its container, and title search off. Lookups that depend on the
                // selected file also get a parent filter.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // Title search is switched off in the same way on every SoloSeleccion lookup in
                // this constructor.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                // Filters this lookup by the selected parent file. The value is -1 when the caller
                // passes no parent.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = g_lng_idPredefinidoFichero_Seleccionado;
                // The parent option is the predefined-file option for all six filtered lookups, so
                // each of them is paired with the same id and the same option.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                //*--------------------

                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOENTIDAD;
                // Entidad gets no parent filter, unlike the other prefix lookups. The designer
                // also sets it to Visible false, so it is configured but not shown.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                //*--------------------

                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOIMPORTE;
                // Importe and Cuenta are the only prefix lookups marked mandatory. Here this is
                // set again in code on top of the designer value.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
                // Gives the lookup a reference back to this screen, as the other lookups do.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // Title search is off here too, matching the other prefix lookups.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                // The same parent id as Auxiliar, so importe prefixes are limited to the selected
                // file.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = g_lng_idPredefinidoFichero_Seleccionado;
                // Same parent option as the other filtered lookups.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                //*-----------------

                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCUENTA;
                // Cuenta has TabIndex 5, the lowest of the input controls, and Shown gives it
                // focus in create mode.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
                // Container reference, set as on the other lookups.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // Title search off, as on the other prefix lookups.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                // Cuenta prefixes are filtered by the same selected file.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = g_lng_idPredefinidoFichero_Seleccionado;
                // Same parent option, which pairs with the id above.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                //*------------------

                ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                // Mayor and Departamento are Selsaro_F3 controls rather than SoloSeleccion ones,
                // so their properties use the shorter Selsaro_F3_ names. The designer also sets
                // PermitirAdd to true on both.
                ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_PantallaContenedora = this;
                // Only the Mayor lookup gets autocompletion. Departamento keeps the default.
                ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_PRINCIPAL_AutoCompletado_Mayor = true;
                //*--------------------

                ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_DEPARTAMENTO;
                // Departamento gets only a search option and a container. It has no parent filter
                // and no title-search setting.
                ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_PantallaContenedora = this;
                //* -------------------

                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCONCEPTO;
                // The three concept lookups all search the same concept option. They differ only
                // in which control they are, and each one is filtered by the parent file.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // Title search off, as on the other prefix lookups.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                // Concepto 1 gets the same parent id as the other filtered lookups.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = g_lng_idPredefinidoFichero_Seleccionado;
                // Same parent option as the others.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                //*--------------------

                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCONCEPTO;
                // Second concept lookup, set up in the same way as the first.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // Title search off.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                // Parent id filter, identical to Concepto 1.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = g_lng_idPredefinidoFichero_Seleccionado;
                // Same parent option.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                //*--------------------

                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCONCEPTO;
                // Third concept lookup, the last control configured in the constructor.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // Title search off.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                // Parent id filter, identical to the other concept lookups.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = g_lng_idPredefinidoFichero_Seleccionado;
                // If this last step fails, the exception is still handled by the catch blocks
                // below.
                ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
            }
            catch (Control_Errores)
            {
            }
            catch (Exception Ex)
            {
                // Any other exception is logged, and setup continues to the finally block.
                // Control_Errores exceptions are caught without logging, on the assumption that
                // they were already handled where raised.
                Control_Errores.Errores_Log(Ex.Message, Ex, "P_PredefinidoLinea" + "/" + "P_PredefinidoLinea");
            }
            finally
            {
                // Re-enabled in finally so the form does not stay disabled when a setup step
                // throws.
                this.Enabled = true;
            }
        }
        #endregion

        #region Cargar_Datos_Controles
        /// <summary>
        /// Evento que se produce una vez ha cargado la pantalla
        /// Comprueba tipo de alta para Añadir-Mantenimiento
        /// Aqui se cargaran los datos necesarios para la pantalla
        /// </summary>
        private void P_PredefinidoLinea_Shown(object sender, EventArgs e)
        {
            // Shown runs after the constructor, once the form is on screen. Any failure here leads
            // to the error message and to the screen closing.
            try
            {
                // The flag starts as true in its declaration. It is read here to decide between
                // loading the screen and closing it.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // In create mode delete is switched off and focus goes to the account lookup.
                    // Otherwise delete is allowed and the controller fills the controls with the
                    // existing line.
                    if (base.P_Base_TipoAperturaPantalla == _3_Vistas.Controladoras.P_PredefinidoLinea_Controladora.G_INT_CREAR)
                    {
                        //* Para la opción de añadir un nuevo registro...  
                        this.P_Base_TituloPantalla = this.P_Base_TituloPantalla + " - Añadir";
                        // A line that is being created has no stored record yet, so the delete
                        // button is switched off. ActivarBotones cannot turn it back on later.
                        ActivarBotones(false);
                        // Focus goes to the Cuenta prefix, which is mandatory and is the first
                        // field in tab order.
                        ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Foco();
                    }
                    else
                    {
                        //* Para la opción de mantenimiento de un registro, rellenamos los controles
                        ActivarBotones(true);
                        // RecargarDatos runs after ActivarBotones, so the button state is already
                        // set when the data arrives.
                        this.g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    // If setup did not finish correctly, the user is told and the screen closes
                    // instead of showing half-loaded data.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                    // Closes the screen through the base maintenance form, after the user has seen
                    // the message.
                    base.Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                // The same message is shown for controlled errors and for unexpected errors.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                // Every failure while showing ends the same way: message, then close. Only
                // unexpected exceptions are also logged.
                base.Salir_P_Base();
            }
            catch (Exception Ex)
            {
                // Only this catch logs the error, using the method name Shown as its context.
                Control_Errores.Errores_Log(Ex.Message, Ex, "P_PredefinidoLinea" + "/" + "P_PredefinidoLinea_Shown");

                // The user gets the generic load error and nothing more specific.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                // Closing here means a half-loaded record is never left open for editing.
                base.Salir_P_Base();
            }
        }
        #endregion

        #region Activar_Desactivar_Botones
        /// <summary>
        /// Método que se encarga de activar/desactivar los botones que no son obligatorios
        /// </summary>
        private void ActivarBotones(bool _bol_Activar)
        {
            // The delete button can only be switched off here, never turned back on. If it is
            // already disabled, it stays disabled even when true is passed.
            if (this.ex_btn_P_PredefinidoLinea_Borrar.Enabled)
            {
                // Example: if delete is enabled and false is passed, it becomes disabled. If true
                // is passed, it stays enabled. If it is already disabled, the assignment is
                // skipped whatever is passed.
                this.ex_btn_P_PredefinidoLinea_Borrar.Enabled = _bol_Activar;
            }
        }
        #endregion

        #region Métodos/Eventos Botones Padre
        /// <summary>
        /// Evento al hacer click en el botón Grabar.
        /// </summary>
        private void ex_btn_P_PredefinidoLinea_Grabar_Click(object sender, EventArgs e)
        {
            // The button and the F2 shortcut both go through Grabar, so they run the same
            // permission check.
            Grabar();
        }
        /// <summary>
        /// Metódo para grabar los datos introducidos
        /// </summary>
        private void Grabar()
        {
            //* Chequear los permisos respectivos tanto para Añadir como para Mantenimiento
            if (((base.P_Base_TipoAperturaPantalla == _3_Vistas.Controladoras.P_PredefinidoLinea_Controladora.G_INT_CREAR) && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, Datos_Generales.G_INT_MODOS_PERMISOS_ANADIR, true)) ||
                (((base.P_Base_TipoAperturaPantalla != _3_Vistas.Controladoras.P_PredefinidoLinea_Controladora.G_INT_CREAR) && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, Datos_Generales.G_INT_MODOS_PERMISOS_MANTENIMIENTO, true)))
                )
            {
                //* Llamamos a la controladora para que chequee los datos y los grabe en la BD
                g_obj_Controladora.GrabarDatos();
            }
        }

        /// <summary>
        /// Evento al hacer click en el botón Borrar.
        /// </summary>
        private void ex_btn_P_PredefinidoLinea_Borrar_Click(object sender, EventArgs e)
        {
            // The button and the F5 shortcut share Borrar and its delete-permission check.
            Borrar();
        }
        /// <summary>
        /// Metodo para borrar los datos
        /// </summary>
        private void Borrar()
        {
            //* Chequear los permisos
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, Selsaro_General.Datos_Generales.G_INT_MODOS_PERMISOS_BORRAR, true))
            {
                //* Llamamos a la controladora para que chequee los datos y los borre en la BD
                g_obj_Controladora.BorrarDatos();
            }
        }
        /// <summary>
        /// Llamada al botón COPIAR LINEAS
        /// </summary>
        private void ex_btn_P_PredefinidoLinea_CopiarLinea_Click(object sender, EventArgs e)
        {
            // Copy has a button but no key shortcut in ProcessCmdKey.
            CopiarLinea();
        }
        /// <summary>
        /// Metódo que copia la linea
        /// </summary>
        private void CopiarLinea()
        {
            // Every failure in the copy flow is caught in this method, so the screen stays open.
            try
            {
                // Holds the records that the selection picker will list.
                ABS_ListadoSeleccion_NumeroLineas _obj_Listado_Seleccion_NumeroLineas = new ABS_ListadoSeleccion_NumeroLineas();

                //* Cargando el grid
                if (g_obj_Controladora.g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo != null && g_obj_Controladora.g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Count > 0)
                {
                    // Temporary list of code and description pairs, filled with one entry per
                    // sibling line.
                    List<INTERNO_CodigoDescripcion_Modelo> _tempLst_INTERNO_CodigoDescripcion_Modelo = new List<INTERNO_CodigoDescripcion_Modelo>();

                    // Walks the controller's line list in its existing order, so the picker shows
                    // the lines in that order.
                    foreach (INTERNO_CTA_PredefinidosLineas_Listado_Modelo _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo in g_obj_Controladora.g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo)
                    {
                        // Code and description are both the line number, so the user picks by
                        // number and the match below uses that text.
                        _tempLst_INTERNO_CodigoDescripcion_Modelo.Add(new INTERNO_CodigoDescripcion_Modelo(_mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.linea.ToString(), _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.linea.ToString()));
                    }

                    // The list is converted to a list of object before it is assigned to
                    // Registros.
                    _obj_Listado_Seleccion_NumeroLineas.Registros = _tempLst_INTERNO_CodigoDescripcion_Modelo.Cast<object>().ToList();
                }
                else
                {
                    // With no lines, the picker is opened with no records instead of an empty
                    // list.
                    _obj_Listado_Seleccion_NumeroLineas.Registros = null;
                }

                //* Cargar al formulario
                PE_Listados_SoloSeleccion frm_PE_Listados_SoloSeleccion = new PE_Listados_SoloSeleccion(_obj_Listado_Seleccion_NumeroLineas, this.P_Base_ValoresGenerales, this.P_Base_FechaTrabajo);

                // Shown modally, so the code below runs only after the picker has closed.
                frm_PE_Listados_SoloSeleccion.ShowDialog();

                // A null selection means the picker closed without a choice, and nothing is
                // copied.
                if (frm_PE_Listados_SoloSeleccion.g_dnm_RegistroSeleccionado != null)
                {
                    // The picked record is read through reflection on its Codigo property, and
                    // compared with each line number as text. If two lines share a number,
                    // FirstOrDefault takes the first.
                    INTERNO_CTA_PredefinidosLineas_Listado_Modelo _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo = g_obj_Controladora.g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Where(m => m.linea.ToString().Equals(frm_PE_Listados_SoloSeleccion.g_dnm_RegistroSeleccionado.GetType().GetProperty("Codigo").GetValue(frm_PE_Listados_SoloSeleccion.g_dnm_RegistroSeleccionado))).FirstOrDefault();

                    // Null when no line's number, as text, equals the picked code. In that case
                    // nothing is copied and no message is shown.
                    if (_mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo != null)
                    {
                        // Copiar gets the id of the chosen line. A false result only shows the
                        // generic copy error.
                        if (!g_obj_Controladora.Copiar(_mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.id))
                        {
                            // Shown only when the controller reports failure. An exception inside
                            // Copiar goes to the catch below instead.
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_COPIAR());
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Copy errors are logged without a message text and are not shown to the user.
                Control_Errores.Errores_Log("", Ex, "P_PredefinidoLinea" + "/" + "CopiarLinea");
            }
        }
        
        #endregion

        #region Metodos de teclas
        /// <summary>
        /// Metódo al que se llamará cuando realicemos la opción del KeyDown
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F10 exits, F2 saves, F5 deletes. Returning true consumes the key so controls never
            // receive it. The shortcuts run the same permission checks as the buttons.
            if (keyData == Keys.F10)
            {
                //* Salir
                this.Salir_P_Base();

                // Exit is handled through the base form, and the key is consumed.
                return true;
            }
            else if (keyData == Keys.F2)
            {
                //* Grabar
                Grabar();

                // F2 saves with the same permission check as the Grabar button.
                return true;
            }
            else if (keyData == Keys.F5)
            {
                //* Borrar
                Borrar();

                // F5 deletes with the same delete-permission check as the Borrar button.
                return true;
            }
            else
            {
                // If not handled in derived class let base class have a go.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        #endregion

        #region métodos/Eventos Comunes a la pantalla
        /// <summary>
        /// Metódo para permitir unicamente D (Debe) o H (Haber) en el campo Debe/Haber
        /// </summary>
        private void ex_txt_P_Predefinido_Lineas_DH_Selsaro_TextBox_Evento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and other keys are handled separately, because only '1' and '2' are accepted
            // among the digits.
            if (char.IsDigit(e.KeyChar))
            {
                // Replacing KeyChar changes the character that the box receives, so the box shows
                // the letter instead of the digit.
                if (e.KeyChar.ToString().Equals("1"))
                {
                    // Digit shortcuts for the one-character Debe/Haber box: '1' is turned into
                    // 'D'. With '2' → 'H' below, the side can be typed from the numeric keypad.
                    e.KeyChar = 'D';
                }
                else if (e.KeyChar.ToString().Equals("2"))
                {
                    // '2' becomes 'H'. Every other digit ends in the rejecting branch further
                    // down, so '0' and '3'–'9' never reach the box.
                    e.KeyChar = 'H';
                }
                else if (char.IsControl(e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                {
                    // Rejected keys return before Controlar_Modificaciones, so a blocked keystroke
                    // never marks the screen as modified.
                    e.Handled = true;

                    // Returning here skips the modification check below for the rejected digit.
                    return;
                }
            }
            else
            {
                // Letters are accepted in either case and stored upper-case, so the saved value is
                // always "D" or "H" whatever was typed.
                if (e.KeyChar.ToString().Equals("D") || e.KeyChar.ToString().Equals("d"))
                {
                    // Both cases are stored as the upper-case letter.
                    e.KeyChar = 'D';
                }
                else if (e.KeyChar.ToString().Equals("H") || e.KeyChar.ToString().Equals("h"))
                {
                    // A lower-case 'h' is stored as 'H' in the same way.
                    e.KeyChar = 'H';
                }
                else if (char.IsControl(e.KeyChar))
                {
                    // Control keys such as Backspace are let through, so the single character can
                    // be cleared or replaced.
                    e.Handled = false;
                }
                else
                {
                    // Any other printable key is swallowed. Together with MaxLength 1, the box
                    // holds at most one of D or H.
                    e.Handled = true;

                    // Returning here skips the modification check for the swallowed key.
                    return;
                }
            }

            // This runs only for accepted keys, including control keys such as Backspace, which
            // can change the content.
            Controlar_Modificaciones();
        }
        #endregion

        #region Metodos para controlar modificaciones en la pantalla
        /// <summary>
        /// Evento ligado al cambio de texto de un cuadro de texto.
        /// </summary>
        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            // The designer wires this to the TextChanged event of the Debe/Haber box and the
            // Concepto Fijo box.
            Controlar_Modificaciones();
        }
        /// <summary>
        /// Evento ligado al cambio estado de check de un cuadro de texto.
        /// </summary>
        private void Controlar_Modificaciones_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The designer wires this to the Repetir, Acumulado and No buscar en cuenta check
            // boxes.
            Controlar_Modificaciones();
        }
        /// <summary>
        /// Metodo para indicar a la variable de la pantalla que si que se han producido cambios.
        /// </summary>
        public void Controlar_Modificaciones()
        {
            // All three conditions must hold before a change counts as a user edit. Enabled is
            // false while the constructor fills the controls, and g_bol_Termino_CargaDatos_Inicial
            // stays false until the controller has loaded the record. Without them, loading data
            // would flag the screen as modified.
            if ((this.Enabled) && (g_obj_Controladora != null) && (g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial))
            {
                // This method only ever sets the flag to true. Nothing here resets it to false.
                base.P_Base_SeModificoDatosPantalla = true;
            }
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// These read-only properties expose the private designer fields to code outside the class
        /// in the same assembly, such as the controller, which reads and fills the controls through
        /// them.
        /// </summary>
        internal Selsaro_Label Selsaro_Label_ConceptoFijo
        {
            // Getter only. The controller can change the control's state, but it cannot swap the
            // control for another one.
            get
            {
                // Returns the label created in InitializeComponent.
                return this.ex_lbl_P_PredefinidoLinea_ConceptoFijo;
            }
        }

        internal Selsaro_Label Selsaro_Label_DH
        {
            get
            {
                // The Debe/Haber label, next to the one-character box.
                return this.ex_lbl_P_PredefinidoLinea_Lineas_DH;
            }
        }

        internal Selsaro_TextBox Selsaro_TextBox_ConceptoFijo
        {
            get
            {
                // Concepto Fijo is a free-text box of up to 60 characters and is not mandatory.
                return this.ex_txt_P_PredefinidoLinea_ConceptoFijo;
            }
        }

        internal Selsaro_TextBox Selsaro_TextBox_DH
        {
            get
            {
                // The Debe/Haber box, which holds at most one character, D or H, after the
                // KeyPress filter.
                return this.ex_txt_P_PredefinidoLinea_Lineas_DH;
            }
        }

        internal Selsaro_TextBox Selsaro_TextBox_Linea
        {
            get
            {
                // The line-number box, limited to whole numbers of up to three digits, so 1 to
                // 999.
                return this.ex_txt_P_PredefinidoLinea_Linea;
            }
        }

        internal Selsaro_CheckBox Selsaro_CheckBox_Repetir
        {
            get
            {
                // The three check boxes are marked Obligatorio in the designer.
                return this.ex_chk_P_PredefinidoLinea_Repetir;
            }
        }

        internal Selsaro_CheckBox Selsaro_CheckBox_Acumulado
        {
            get
            {
                return this.ex_chk_P_PredefinidoLinea_Acumulado;
            }
        }

        internal Selsaro_CheckBox Selsaro_CheckBox_NoBuscarEnCuenta
        {
            get
            {
                return this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta;
            }
        }

        internal Selsaro_RadioButton Selsaro_RadioButton_CambioSigno
        {
            get
            {
                // The three sign options live in the same parent form, so checking one clears the
                // other two. Cambio de signo is checked by default.
                return this.ex_rdb_Signo_CambioSigno;
            }
        }

        internal Selsaro_RadioButton Selsaro_RadioButton_SoloNegativo
        {
            get
            {
                return this.ex_rdb_Signo_SoloNegativo;
            }
        }

        internal Selsaro_RadioButton Selsaro_RadioButton_SoloPositivo
        {
            get
            {
                return this.ex_rdb_Signo_SoloPositivo;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar
        {
            get
            {
                // The lookups are exposed as their concrete Selsaro types, so the controller can
                // use their Id, Codigo and other properties.
                return this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_PredefinidoEntidad
        {
            get
            {
                return this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_PredefinidoImporte
        {
            get
            {
                return this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_PredefinidoCuenta
        {
            get
            {
                return this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_PredefinidoConcepto1
        {
            get
            {
                return this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_PredefinidoConcepto2
        {
            get
            {
                return this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_PredefinidoConcepto3
        {
            get
            {
                return this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3;
            }
        }

        internal Selsaro_F3 Selsaro_F3_Mayor
        {
            get
            {
                // Mayor and Departamento are exposed as Selsaro_F3, not Selsaro_F3_SoloSeleccion.
                return this.ex_usc_F3_P_PredefinidoLinea_Mayor;
            }
        }

        internal Selsaro_F3 Selsaro_F3_Departamento
        {
            get
            {
                return this.ex_usc_F3_P_PredefinidoLinea_Departamento;
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer dispose: components are freed only on explicit disposal, then the base
        /// form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Runs only for an explicit Dispose call with a container present.
                components.Dispose();
            }
            // The base form disposes the child controls and the rest of the form.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must run first in the constructor, because everything after it reads these fields.
        /// Layout is suspended while about twenty-five controls are created and configured, then
        /// resumed once. Each SetChildIndex call moves a control to index 0 in turn, so the control
        /// listed last ends up frontmost. Tab order runs from Cuenta (5) through the sign options,
        /// with the line box last at 86. Save, delete and copy have TabStop false.
        /// </summary>
        private void InitializeComponent()
        {
            this.ex_btn_P_PredefinidoLinea_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PredefinidoLinea_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_txt_P_PredefinidoLinea_Lineas_DH = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_PredefinidoLinea_Lineas_DH = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_PredefinidoLinea_ConceptoFijo = new Selsaro_Controles.Selsaro_Label();
            this.ex_chk_P_PredefinidoLinea_Repetir = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_PredefinidoLinea_Acumulado = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_PredefinidoLinea_Mayor = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_PredefinidoLinea_Departamento = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1 = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2 = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3 = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_rdb_Signo_CambioSigno = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_Signo_SoloPositivo = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_Signo_SoloNegativo = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_txt_P_PredefinidoLinea_Linea = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_btn_P_PredefinidoLinea_CopiarLinea = new Selsaro_Controles.Selsaro_Button();
            this.SuspendLayout();
            // 
            // ex_btn_P_PredefinidoLinea_Grabar
            // 
            this.ex_btn_P_PredefinidoLinea_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PredefinidoLinea_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PredefinidoLinea_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PredefinidoLinea_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PredefinidoLinea_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMAGEN_GUARDAR;
            this.ex_btn_P_PredefinidoLinea_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PredefinidoLinea_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PredefinidoLinea_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PredefinidoLinea_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_PredefinidoLinea_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PredefinidoLinea_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PredefinidoLinea_Grabar.Location = new System.Drawing.Point(756, 44);
            this.ex_btn_P_PredefinidoLinea_Grabar.Name = "ex_btn_P_PredefinidoLinea_Grabar";
            this.ex_btn_P_PredefinidoLinea_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PredefinidoLinea_Grabar.TabIndex = 75;
            this.ex_btn_P_PredefinidoLinea_Grabar.TabStop = false;
            this.ex_btn_P_PredefinidoLinea_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PredefinidoLinea_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PredefinidoLinea_Grabar.Click += new System.EventHandler(this.ex_btn_P_PredefinidoLinea_Grabar_Click);
            // 
            // ex_btn_P_PredefinidoLinea_Borrar
            // 
            this.ex_btn_P_PredefinidoLinea_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PredefinidoLinea_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PredefinidoLinea_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PredefinidoLinea_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PredefinidoLinea_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMAGEN_BORRAR;
            this.ex_btn_P_PredefinidoLinea_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PredefinidoLinea_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PredefinidoLinea_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PredefinidoLinea_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_PredefinidoLinea_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PredefinidoLinea_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PredefinidoLinea_Borrar.Location = new System.Drawing.Point(756, 86);
            this.ex_btn_P_PredefinidoLinea_Borrar.Name = "ex_btn_P_PredefinidoLinea_Borrar";
            this.ex_btn_P_PredefinidoLinea_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PredefinidoLinea_Borrar.TabIndex = 80;
            this.ex_btn_P_PredefinidoLinea_Borrar.TabStop = false;
            this.ex_btn_P_PredefinidoLinea_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PredefinidoLinea_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PredefinidoLinea_Borrar.Click += new System.EventHandler(this.ex_btn_P_PredefinidoLinea_Borrar_Click);
            // 
            // ex_txt_P_PredefinidoLinea_Lineas_DH
            // 
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_MaxLength = 1;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTBOX_TIPO_STANDARD;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Location = new System.Drawing.Point(645, 338);
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Name = "ex_txt_P_PredefinidoLinea_Lineas_DH";
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Size = new System.Drawing.Size(20, 20);
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.TabIndex = 85;
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_Evento_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ex_txt_P_Predefinido_Lineas_DH_Selsaro_TextBox_Evento_KeyPress);
            this.ex_txt_P_PredefinidoLinea_Lineas_DH.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_PredefinidoLinea_Lineas_DH
            // 
            this.ex_lbl_P_PredefinidoLinea_Lineas_DH.AutoSize = true;
            this.ex_lbl_P_PredefinidoLinea_Lineas_DH.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_PredefinidoLinea_Lineas_DH.Location = new System.Drawing.Point(573, 342);
            this.ex_lbl_P_PredefinidoLinea_Lineas_DH.Name = "ex_lbl_P_PredefinidoLinea_Lineas_DH";
            this.ex_lbl_P_PredefinidoLinea_Lineas_DH.Size = new System.Drawing.Size(67, 13);
            this.ex_lbl_P_PredefinidoLinea_Lineas_DH.TabIndex = 73;
            this.ex_lbl_P_PredefinidoLinea_Lineas_DH.Text = "Debe/Haber";
            // 
            // ex_txt_P_PredefinidoLinea_ConceptoFijo
            // 
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_MaxLength = 60;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTBOX_TIPO_STANDARD;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Location = new System.Drawing.Point(134, 233);
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Name = "ex_txt_P_PredefinidoLinea_ConceptoFijo";
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Size = new System.Drawing.Size(531, 22);
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.TabIndex = 35;
            this.ex_txt_P_PredefinidoLinea_ConceptoFijo.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_PredefinidoLinea_ConceptoFijo
            // 
            this.ex_lbl_P_PredefinidoLinea_ConceptoFijo.AutoSize = true;
            this.ex_lbl_P_PredefinidoLinea_ConceptoFijo.BackColor = System.Drawing.Color.White;
            this.ex_lbl_P_PredefinidoLinea_ConceptoFijo.Location = new System.Drawing.Point(29, 238);
            this.ex_lbl_P_PredefinidoLinea_ConceptoFijo.Name = "ex_lbl_P_PredefinidoLinea_ConceptoFijo";
            this.ex_lbl_P_PredefinidoLinea_ConceptoFijo.Size = new System.Drawing.Size(72, 13);
            this.ex_lbl_P_PredefinidoLinea_ConceptoFijo.TabIndex = 76;
            this.ex_lbl_P_PredefinidoLinea_ConceptoFijo.Text = "Concepto Fijo";
            // 
            // ex_chk_P_PredefinidoLinea_Repetir
            // 
            this.ex_chk_P_PredefinidoLinea_Repetir.AutoSize = true;
            this.ex_chk_P_PredefinidoLinea_Repetir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_chk_P_PredefinidoLinea_Repetir.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_PredefinidoLinea_Repetir.Selsaro_CheckBox_Obligatorio = true;
            this.ex_chk_P_PredefinidoLinea_Repetir.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_PredefinidoLinea_Repetir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_PredefinidoLinea_Repetir.Location = new System.Drawing.Point(134, 380);
            this.ex_chk_P_PredefinidoLinea_Repetir.Name = "ex_chk_P_PredefinidoLinea_Repetir";
            this.ex_chk_P_PredefinidoLinea_Repetir.Size = new System.Drawing.Size(60, 17);
            this.ex_chk_P_PredefinidoLinea_Repetir.TabIndex = 65;
            this.ex_chk_P_PredefinidoLinea_Repetir.Text = "Repetir";
            this.ex_chk_P_PredefinidoLinea_Repetir.UseVisualStyleBackColor = false;
            this.ex_chk_P_PredefinidoLinea_Repetir.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_CheckBox_CheckedChanged);
            // 
            // ex_chk_P_PredefinidoLinea_Acumulado
            // 
            this.ex_chk_P_PredefinidoLinea_Acumulado.AutoSize = true;
            this.ex_chk_P_PredefinidoLinea_Acumulado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_chk_P_PredefinidoLinea_Acumulado.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_PredefinidoLinea_Acumulado.Selsaro_CheckBox_Obligatorio = true;
            this.ex_chk_P_PredefinidoLinea_Acumulado.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_PredefinidoLinea_Acumulado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_PredefinidoLinea_Acumulado.Location = new System.Drawing.Point(134, 338);
            this.ex_chk_P_PredefinidoLinea_Acumulado.Name = "ex_chk_P_PredefinidoLinea_Acumulado";
            this.ex_chk_P_PredefinidoLinea_Acumulado.Size = new System.Drawing.Size(79, 17);
            this.ex_chk_P_PredefinidoLinea_Acumulado.TabIndex = 55;
            this.ex_chk_P_PredefinidoLinea_Acumulado.Text = "Acumulado";
            this.ex_chk_P_PredefinidoLinea_Acumulado.UseVisualStyleBackColor = false;
            this.ex_chk_P_PredefinidoLinea_Acumulado.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_CheckBox_CheckedChanged);
            // 
            // ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar
            // 
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_CODIGO_70;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_TITULO_FULL;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Codigo_Titulo_DatosAuxiliares;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Titulo = "Pref. Auxiliares";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Location = new System.Drawing.Point(28, 181);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Name = "ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Size = new System.Drawing.Size(665, 22);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.TabIndex = 20;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar.Tag = "";
            // 
            // ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad
            // 
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_CODIGO_70;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_TITULO_FULL;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Codigo_Titulo_DatosAuxiliares;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Titulo = "Pref. Entidades";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Location = new System.Drawing.Point(32, 476);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Name = "ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Size = new System.Drawing.Size(665, 23);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.TabIndex = 25;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Tag = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad.Visible = false;
            // 
            // ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte
            // 
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_CODIGO_70;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_TITULO_FULL;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Codigo_Titulo_DatosAuxiliares;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Titulo = "Pref. Importes";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Location = new System.Drawing.Point(28, 155);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Name = "ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Size = new System.Drawing.Size(665, 22);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.TabIndex = 15;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte.Tag = "";
            // 
            // ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta
            // 
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_CODIGO_70;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_TITULO_FULL;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Codigo_Titulo_DatosAuxiliares;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Titulo = "Pref. Cuentas";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Location = new System.Drawing.Point(28, 103);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Name = "ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Size = new System.Drawing.Size(665, 22);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.TabIndex = 5;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta.Tag = "";
            // 
            // ex_usc_F3_P_PredefinidoLinea_Mayor
            // 
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_CODIGO_70;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_TITULO_FULL;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Codigo_Titulo_DatosAuxiliares;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Selsaro_F3_Titulo = "Mayor";
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Location = new System.Drawing.Point(28, 129);
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Name = "ex_usc_F3_P_PredefinidoLinea_Mayor";
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Size = new System.Drawing.Size(725, 22);
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.TabIndex = 10;
            this.ex_usc_F3_P_PredefinidoLinea_Mayor.Tag = "";
            // 
            // ex_usc_F3_P_PredefinidoLinea_Departamento
            // 
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_CODIGO_70;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_TITULO_FULL;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Codigo_Titulo_DatosAuxiliares;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Selsaro_F3_Titulo = "Departamento";
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Location = new System.Drawing.Point(28, 207);
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Name = "ex_usc_F3_P_PredefinidoLinea_Departamento";
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Size = new System.Drawing.Size(725, 22);
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.TabIndex = 30;
            this.ex_usc_F3_P_PredefinidoLinea_Departamento.Tag = "";
            // 
            // ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1
            // 
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_CODIGO_70;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_TITULO_FULL;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Codigo_Titulo_DatosAuxiliares;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Titulo = "Pref. Concepto 1";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Location = new System.Drawing.Point(28, 259);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Name = "ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Size = new System.Drawing.Size(665, 22);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.TabIndex = 40;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1.Tag = "";
            // 
            // ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2
            // 
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_CODIGO_70;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_TITULO_FULL;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Codigo_Titulo_DatosAuxiliares;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Titulo = "Pref. Concepto 2";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Location = new System.Drawing.Point(28, 284);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Name = "ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Size = new System.Drawing.Size(665, 23);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.TabIndex = 45;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2.Tag = "";
            // 
            // ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3
            // 
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_CODIGO_70;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_TITULO_FULL;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Codigo_Titulo_DatosAuxiliares;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Titulo = "Pref. Concepto 3";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Location = new System.Drawing.Point(28, 309);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Name = "ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3";
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Size = new System.Drawing.Size(665, 23);
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.TabIndex = 50;
            this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3.Tag = "";
            // 
            // ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta
            // 
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.AutoSize = true;
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.Selsaro_CheckBox_Obligatorio = true;
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.Location = new System.Drawing.Point(134, 359);
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.Name = "ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta";
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.Size = new System.Drawing.Size(126, 17);
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.TabIndex = 60;
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.Text = "No buscar en cuenta";
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.UseVisualStyleBackColor = false;
            this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_CheckBox_CheckedChanged);
            // 
            // ex_rdb_Signo_CambioSigno
            // 
            this.ex_rdb_Signo_CambioSigno.AutoSize = true;
            this.ex_rdb_Signo_CambioSigno.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_Signo_CambioSigno.Checked = true;
            this.ex_rdb_Signo_CambioSigno.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_Signo_CambioSigno.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_Signo_CambioSigno.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_Signo_CambioSigno.Location = new System.Drawing.Point(338, 337);
            this.ex_rdb_Signo_CambioSigno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_Signo_CambioSigno.Name = "ex_rdb_Signo_CambioSigno";
            this.ex_rdb_Signo_CambioSigno.Size = new System.Drawing.Size(103, 17);
            this.ex_rdb_Signo_CambioSigno.TabIndex = 70;
            this.ex_rdb_Signo_CambioSigno.TabStop = true;
            this.ex_rdb_Signo_CambioSigno.Text = "Cambio de signo";
            this.ex_rdb_Signo_CambioSigno.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_Signo_SoloPositivo
            // 
            this.ex_rdb_Signo_SoloPositivo.AutoSize = true;
            this.ex_rdb_Signo_SoloPositivo.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_Signo_SoloPositivo.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_Signo_SoloPositivo.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_Signo_SoloPositivo.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_Signo_SoloPositivo.Location = new System.Drawing.Point(338, 362);
            this.ex_rdb_Signo_SoloPositivo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_Signo_SoloPositivo.Name = "ex_rdb_Signo_SoloPositivo";
            this.ex_rdb_Signo_SoloPositivo.Size = new System.Drawing.Size(109, 17);
            this.ex_rdb_Signo_SoloPositivo.TabIndex = 75;
            this.ex_rdb_Signo_SoloPositivo.TabStop = true;
            this.ex_rdb_Signo_SoloPositivo.Text = "Solo si es positivo";
            this.ex_rdb_Signo_SoloPositivo.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_Signo_SoloNegativo
            // 
            this.ex_rdb_Signo_SoloNegativo.AutoSize = true;
            this.ex_rdb_Signo_SoloNegativo.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_Signo_SoloNegativo.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_Signo_SoloNegativo.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_Signo_SoloNegativo.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_Signo_SoloNegativo.Location = new System.Drawing.Point(338, 387);
            this.ex_rdb_Signo_SoloNegativo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_Signo_SoloNegativo.Name = "ex_rdb_Signo_SoloNegativo";
            this.ex_rdb_Signo_SoloNegativo.Size = new System.Drawing.Size(114, 17);
            this.ex_rdb_Signo_SoloNegativo.TabIndex = 80;
            this.ex_rdb_Signo_SoloNegativo.TabStop = true;
            this.ex_rdb_Signo_SoloNegativo.Text = "Solo si es negativo";
            this.ex_rdb_Signo_SoloNegativo.UseVisualStyleBackColor = true;
            // 
            // ex_txt_P_PredefinidoLinea_Linea
            // 
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_MaxLength = 3;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_Tipo_Decimal_Enteros = 3;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTBOX_TIPO_NUMERICO_ENTEROS;
            this.ex_txt_P_PredefinidoLinea_Linea.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PredefinidoLinea_Linea.Location = new System.Drawing.Point(134, 77);
            this.ex_txt_P_PredefinidoLinea_Linea.Name = "ex_txt_P_PredefinidoLinea_Linea";
            this.ex_txt_P_PredefinidoLinea_Linea.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PredefinidoLinea_Linea.Size = new System.Drawing.Size(43, 22);
            this.ex_txt_P_PredefinidoLinea_Linea.TabIndex = 86;
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.BackColor = System.Drawing.Color.White;
            this.selsaro_Label1.Location = new System.Drawing.Point(29, 81);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(33, 13);
            this.selsaro_Label1.TabIndex = 87;
            this.selsaro_Label1.Text = "Linea";
            // 
            // ex_btn_P_PredefinidoLinea_CopiarLinea
            // 
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMAGEN_ADD_COLLECTION;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.Selsaro_Button_ToolTip = "Copiar linea";
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.Location = new System.Drawing.Point(754, 181);
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.Name = "ex_btn_P_PredefinidoLinea_CopiarLinea";
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.TabIndex = 88;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.TabStop = false;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.UseVisualStyleBackColor = false;
            this.ex_btn_P_PredefinidoLinea_CopiarLinea.Click += new System.EventHandler(this.ex_btn_P_PredefinidoLinea_CopiarLinea_Click);
            // 
            // P_PredefinidoLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_PredefinidoLinea_CopiarLinea);
            this.Controls.Add(this.ex_txt_P_PredefinidoLinea_Linea);
            this.Controls.Add(this.selsaro_Label1);
            this.Controls.Add(this.ex_rdb_Signo_SoloNegativo);
            this.Controls.Add(this.ex_rdb_Signo_SoloPositivo);
            this.Controls.Add(this.ex_rdb_Signo_CambioSigno);
            this.Controls.Add(this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta);
            this.Controls.Add(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3);
            this.Controls.Add(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2);
            this.Controls.Add(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1);
            this.Controls.Add(this.ex_usc_F3_P_PredefinidoLinea_Departamento);
            this.Controls.Add(this.ex_usc_F3_P_PredefinidoLinea_Mayor);
            this.Controls.Add(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta);
            this.Controls.Add(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte);
            this.Controls.Add(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad);
            this.Controls.Add(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar);
            this.Controls.Add(this.ex_chk_P_PredefinidoLinea_Acumulado);
            this.Controls.Add(this.ex_chk_P_PredefinidoLinea_Repetir);
            this.Controls.Add(this.ex_txt_P_PredefinidoLinea_ConceptoFijo);
            this.Controls.Add(this.ex_lbl_P_PredefinidoLinea_ConceptoFijo);
            this.Controls.Add(this.ex_txt_P_PredefinidoLinea_Lineas_DH);
            this.Controls.Add(this.ex_lbl_P_PredefinidoLinea_Lineas_DH);
            this.Controls.Add(this.ex_btn_P_PredefinidoLinea_Borrar);
            this.Controls.Add(this.ex_btn_P_PredefinidoLinea_Grabar);
            this.Name = "P_PredefinidoLinea";
            this.Shown += new System.EventHandler(this.P_PredefinidoLinea_Shown);
            this.Controls.SetChildIndex(this.ex_btn_P_PredefinidoLinea_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PredefinidoLinea_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_PredefinidoLinea_Lineas_DH, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_PredefinidoLinea_Lineas_DH, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_PredefinidoLinea_ConceptoFijo, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_PredefinidoLinea_ConceptoFijo, 0);
            this.Controls.SetChildIndex(this.ex_chk_P_PredefinidoLinea_Repetir, 0);
            this.Controls.SetChildIndex(this.ex_chk_P_PredefinidoLinea_Acumulado, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_PredefinidoLinea_Mayor, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_PredefinidoLinea_Departamento, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3, 0);
            this.Controls.SetChildIndex(this.ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta, 0);
            this.Controls.SetChildIndex(this.ex_rdb_Signo_CambioSigno, 0);
            this.Controls.SetChildIndex(this.ex_rdb_Signo_SoloPositivo, 0);
            this.Controls.SetChildIndex(this.ex_rdb_Signo_SoloNegativo, 0);
            this.Controls.SetChildIndex(this.selsaro_Label1, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_PredefinidoLinea_Linea, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PredefinidoLinea_CopiarLinea, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Save button, anchored top-right. Its Bloqueable flag is overridden to false in the
        /// constructor.
        /// </summary>
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PredefinidoLinea_Grabar;
        /// <summary>
        /// Delete button. It is disabled in create mode through ActivarBotones.
        /// </summary>
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PredefinidoLinea_Borrar;
        /// <summary>
        /// One-character Debe/Haber box, mandatory in the designer and filtered by the KeyPress
        /// handler.
        /// </summary>
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_PredefinidoLinea_Lineas_DH;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PredefinidoLinea_Lineas_DH;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_PredefinidoLinea_ConceptoFijo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PredefinidoLinea_ConceptoFijo;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_PredefinidoLinea_Repetir;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_PredefinidoLinea_Acumulado;
        /// <summary>
        /// Auxiliar prefix lookup (TabIndex 20), filtered by the parent file.
        /// </summary>
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoAuxiliar;
        /// <summary>
        /// Entidad prefix lookup, hidden in the designer and left without a parent filter.
        /// </summary>
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoEntidad;
        /// <summary>
        /// Importe prefix lookup, mandatory and filtered by the parent file.
        /// </summary>
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoImporte;
        /// <summary>
        /// Cuenta prefix lookup, mandatory and given focus in create mode.
        /// </summary>
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoCuenta;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_PredefinidoLinea_Mayor;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_PredefinidoLinea_Departamento;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto1;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto2;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_SoloSeleccion_P_PredefinidoLinea_PredefinidoConcepto3;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_PredefinidoLinea_NoBuscarEnCuenta;
        /// <summary>
        /// Default sign option, checked in the designer. Its two siblings below are exclusive with
        /// it.
        /// </summary>
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_Signo_CambioSigno;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_Signo_SoloPositivo;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_Signo_SoloNegativo;
        /// <summary>
        /// Line-number text box, typed as numeric integers with three integer digits and no
        /// decimals.
        /// </summary>
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_PredefinidoLinea_Linea;
        /// <summary>
        /// Static caption "Linea", placed next to the line-number box.
        /// </summary>
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        /// <summary>
        /// Copy button, which opens the line picker. It keeps the designer's Bloqueable value.
        /// </summary>
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PredefinidoLinea_CopiarLinea;
        #endregion
    }
    #endregion
}
