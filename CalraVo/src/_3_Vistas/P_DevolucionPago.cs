/*
 * Runs the screen for entering and editing returns of supplier payments. The designer's controls
 * are exposed through internal properties to a P_DevolucionPago_Controladora built with this form,
 * and the form mostly passes user events on to that controller. The lookups form a chain:
 * ejercicio and delegación, then invoice, vencimiento and pago. Picking a value unlocks the next
 * level, and clearing it empties and locks that level. The save, delete, close/open and
 * accounting-dump actions each check the controller's closure type, the user's permissions and the
 * document state before calling the controller. In edit mode a paginator walks the origin screen's
 * filtered records and reloads through a one-second timer, and the information side panel's width
 * is read from and saved back to the shared screen configuration.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using static CalraVo._3_Vistas.Controladoras.P_DevolucionPago_Controladora;
using static Selsaro_Aplicacion.General.Enumerados;
using System.Linq;

namespace CalraVo._3_Vistas
{
    public partial class P_DevolucionPago : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region VARIABLES
        /// <summary>
        /// Built in the constructor with this form. It holds the state this class reads: selected
        /// ids, loaded models, the accounting state string, the closure type and the outcome of the
        /// last save.
        /// </summary>
        private P_DevolucionPago_Controladora g_obj_Controladora;

        /// <summary>
        /// These read-only properties give the controller access to the designer's private
        /// controls. Renaming or replacing a control in the designer means updating the matching
        /// property here.
        /// </summary>
        internal Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras CTU_Cartera_Compras_Devolucion { get { return ctu_P_DevolucionesPago_CarteraCompra; } }
        internal Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion Selsaro_ArbolSecundarioSeleccion_DevolucionesPagos { get { return ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion; } }
        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_CerrarAbrir { get { return ex_btn_P_DevolucionPago_CerrarAbrir; } }
        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Volcado { get { return ex_btn_P_DevolucionPago_Volcado; } }
        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Cuentas { get { return ex_btn_P_DevolucionPago_Cuentas; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Ejercicio { get { return ex_usc_F3_P_DevolucionPago_Ejercicio; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Delegacion { get { return ex_usc_F3_P_DevolucionPago_Delegacion; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Vencimiento { get { return ex_usc_F3_P_DevolucionPago_Vencimiento; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Tesoreria { get { return ex_usc_F3_P_DevolucionPago_Tesoreria; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClaveAnalitica { get { return ex_usc_F3_P_DevolucionPago_ClaveAnalitica; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion { get { return ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Proveedor { get { return ex_usc_F3_P_DevolucionPago_Proveedor; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera { get { return ex_usc_F3_P_DevolucionPago_FacturaCabecera; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_Pago { get { return ex_usc_F3_P_DevolucionPago_Pago; } }
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Fecha { get { return ex_usc_P_DevolucionPago_Fecha; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio { get { return ex_lbl_Advertencia_Ejercicio; } }
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Importe { get { return ex_lbl_P_DevolucionPago_Importe; } }
        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_Devolucions { get { return ex_Paginador; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Codigo { get { return ex_txt_P_DevolucionPago_Codigo; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Comision { get { return ex_txt_P_DevolucionPago_Comision; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_IVAComision { get { return ex_txt_P_DevolucionPago_IVAComision; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_IVAComisionCalculo { get { return ex_txt_P_DevolucionPago_IVAComisionCalculo; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Correo { get { return ex_txt_P_DevolucionPago_Correo; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Observaciones { get { return ex_txt_P_DevolucionPago_Observaciones; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Importe { get { return ex_txt_P_DevolucionPago_Importe; } }
        internal Panel Panel_DatosPantalla { get { return pnl_DatosPantalla; } }
        
        /// <summary>
        /// The option detail passed to the constructor. Its opcion keys every permission lookup,
        /// and its descripcion fields supply the window title and the must-save-first message.
        /// </summary>
        public BrireRio.PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        /// <summary>
        /// Loaded once in the constructor for this option and reused by every Permisos_Comprobar
        /// call, so permission changes made while the screen is open are not seen.
        /// </summary>
        internal System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo;
        /// <summary>
        /// Filled only in edit mode, when the origin screen has a non-empty filtered list. The
        /// navigation handlers read the current record id from it.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador;

        /// <summary>
        /// Width in pixels of the collapsible information panel. It starts at 150 unless the screen
        /// configuration has an entry for "P_DevolucionPago". The Panel2 resize handler updates it,
        /// and it is written back when the form closes.
        /// </summary>
        private int g_int_CentroInformacion_Ancho = 150;
        /// <summary>
        /// Cleared when the constructor or Load fails. Shown reads it and, if it is false, shows a
        /// load error and exits instead of loading data.
        /// </summary>
        private Boolean g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        /// <summary>
        /// One-shot timer used by the paginator. Each navigation click restarts it, and its Tick
        /// stops it again.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();
        /// <summary>
        /// Payment supplied to the constructor; it may be null. Shown uses it only in add mode, to
        /// pre-fill the screen once the defaults are in place.
        /// </summary>
        private COM_Pagos g_mdl_COM_Pagos_Recibido = null;

        /// <summary>
        /// These three strings hold the text each commission field had when it gained focus. The
        /// LostFocus handlers compare against them so recalculation runs only when the user
        /// actually changed the value.
        /// </summary>
        private String g_str_Comision_GotFocus = "";
        private String g_str_IVAComision_GotFocus = "";
        private String g_str_IVAComisionCalculo_GotFocus = "";
        #endregion

        #region CONSTRUCTOR/LOAD
        /// <summary>
        /// InitializeComponent runs outside the try, so the designer controls exist before any
        /// setup touches them. Errors do not escape the constructor: they clear
        /// g_bol_ConstructorPantalla_Terminado_Correctamente, and the finally block re-enables the
        /// form even after a failure.
        /// </summary>
        public P_DevolucionPago(Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, COM_Pagos _mdl_COM_Pagos)
        {
             InitializeComponent();

            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
                Control.CheckForIllegalCrossThreadCalls = false;

                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                // The controller is created before the data option and the received payment are
                // stored. It is handed the global active ejercicio straight away.
                g_obj_Controladora = new P_DevolucionPago_Controladora(this);
                g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;
                g_mdl_COM_Pagos_Recibido = _mdl_COM_Pagos;
                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                // Bloqueable is switched off on these six buttons before the read-only pass below
                // runs.
                ex_btn_P_DevolucionPago_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_DevolucionPago_Grabar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_DevolucionPago_CerrarAbrir.Selsaro_Button_Bloqueable = false;
                ex_btn_P_DevolucionPago_Volcado.Selsaro_Button_Bloqueable = false;
                ex_btn_P_DevolucionPago_Cuentas.Selsaro_Button_Bloqueable = false;
                ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = false;

                // The screen is put into read-only mode when it is opened as PorPrimeraVez, or
                // when the user lacks Crear permission for this option. This check passes false as
                // the last argument, while the button handlers pass true.
                if (this.P_Base_TipoAperturaPantalla == Selsaro_Formularios.P_Base.G_ENUM_TIPOAPERTURAPANTALLAS.PorPrimeraVez || !Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, G_ENUM_Permisos.Crear, false))
                {
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this);
                }

                // Base title taken from the option. In add mode Shown appends " - Añadir" to it.
                this.P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                // Restores the saved information-panel width. A null or empty dictionary, or a
                // missing "P_DevolucionPago" key, keeps the default of 150. The key must match the
                // one FormClosed writes.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_DevolucionPago"))
                    {
                        g_int_CentroInformacion_Ancho = Variables.G_DCT_CONFIGURACIONPANTALLA["P_DevolucionPago"].CENTROINFORMACION_Ancho;
                    }
                }

                if (this.P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Header text is the company description followed by " - (" plus the work
                        // date as dd/MM/yyyy plus ")". A failure here is only logged and does not
                        // stop construction.
                        this.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = this.P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + this.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception _Ex)
                    {
                        Control_Errores.Errores_Log("", _Ex, "P_DevolucionPago/P_DevolucionPago");
                    }
                }

                // TextChanged events raised during setup reach Controlar_Modificaciones, which
                // ignores them while the form is disabled. This keeps setup from marking the
                // screen as modified; the finally block turns Enabled back on.
                this.Enabled = false;

                // Pantalla
                g_obj_Funciones_Paginador = new Funciones_Paginador();

                // Each lookup is told which option to search and that this form is its container.
                // The ejercicio lookup and the predefinido lookup also get BUSCARTITULO set to
                // false.
                ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_EJERCICIOACTIVO;
                ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDOR;
                ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX;
                ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;

                ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_COM_VENCIMIENTO;
                ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_COM_PAGO;
                ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;

                ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_TESORERIA;
                ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_CLAVEANALITICA;
                ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                // The predefinido lookup is linked to the predefinido-file parent option and to
                // the id of the returns-of-payments record. Ver_Volcado uses the same id to pick
                // the accounting dump header.
                ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id;
            }
            catch (Control_Errores) { this.g_bol_ConstructorPantalla_Terminado_Correctamente = false; }
            catch (Exception _Ex)
            {
                // Any other exception is logged as well as clearing the flag. A Control_Errores
                // exception only clears it, without logging.
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", _Ex, "P_DevolucionPago/P_DevolucionPago");
            }
            finally { this.Enabled = true; }
        }

        /// <summary>
        /// Runs before Shown. It wires the paginator timer and initializes the cartera control, and
        /// a failure clears the flag so Shown gives up.
        /// </summary>
        private void P_DevolucionPago_Load(object sender, EventArgs e)
        {
            try
            {
                // Reloads happen one second after the last navigation click. For example, three
                // Siguiente clicks 300 ms apart produce a single RecargarDatos about a second
                // after the third click.
                g_timer_Paginar.Interval = 1000;
                g_timer_Paginar.Tick += ((s, ee) => {
                    // Stopping first makes each start produce exactly one tick. If the reload
                    // raises Control_Errores, the error message is shown and the screen closes.
                    g_timer_Paginar.Stop();
                    try
                    {
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores) 
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        this.Salir_P_Base();
                    }
                });

                // The cartera control gets the general values, the work date and this form before
                // the invoice handler first fills its grid.
                ctu_P_DevolucionesPago_CarteraCompra.Inicializar_Control(this.P_Base_ValoresGenerales, this.P_Base_FechaTrabajo, this);
            }
            catch (Exception _Ex)
            {
                Control_Errores.Errores_Log("", _Ex, "P_DevolucionPago/P_DevolucionPago_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Chooses between add mode (PorPrimeraVez) and edit mode, but only if construction and
        /// Load succeeded; otherwise it shows a load error and exits.
        /// </summary>
        private void P_DevolucionPago_Shown(object sender, EventArgs e)
        {
            try
            {
                if (this.g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    if (this.P_Base_TipoAperturaPantalla == G_ENUM_TIPOAPERTURAPANTALLAS.PorPrimeraVez)
                    {
                        // Add mode: the controller fills in defaults, the paginator and Borrar are
                        // switched off, and focus goes to the invoice lookup.
                        this.P_Base_TituloPantalla += " - Añadir";
                        g_obj_Controladora.Datos_PorDefecto();
                        ActivarBotones(false);

                        // Cuando Cargo los datos, relleno al seleccioanr
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;

                        // While g_bol_Termino_CargaDatos_Inicial is false, text changes caused by
                        // moving focus are not counted as user edits by Controlar_Modificaciones.
                        // The flag is set back to true right after the focus call.
                        ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Foco();
                        // Cambio los objetos existentes
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;

                        // The received payment is loaded after the defaults, so its data replaces
                        // them.
                        if (g_mdl_COM_Pagos_Recibido != null)
                        {
                            g_obj_Controladora.CargarDatos_Desde_Pago(g_mdl_COM_Pagos_Recibido);
                        }
                    }
                    else
                    {
                        // Edit mode: ActivarBotones(true) changes nothing, because it only touches
                        // controls that are already visible or enabled.
                        ActivarBotones(true);

                        if (this.P_Base_PantallaOrigen != null && this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // The origin's filtered objects are copied with ToList and passed with
                            // 1 as the second argument. The resulting total page count is shown on
                            // the paginator.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            Selsaro_Paginador_Devolucions.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            // With no filtered list the paginator is hidden and stays hidden,
                            // since ActivarBotones never makes it visible again.
                            Selsaro_Paginador_Devolucions.Visible = false;
                        }

                        // The record for P_Base_id is loaded immediately here rather than through
                        // the timer.
                        g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    this.Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores during loading shows the error and exits without logging. The
                // next catch logs any other exception before doing the same.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
            catch (Exception _Ex)
            {
                Control_Errores.Errores_Log("", _Ex, "P_DevolucionPago/P_DevolucionPago_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
        }

        /// <summary>
        /// Only ever turns things off. With false, a visible paginator is hidden and an enabled
        /// Borrar is disabled. With true, each control keeps its current state, because it is only
        /// touched while already visible or enabled.
        /// </summary>
        public void ActivarBotones(Boolean _bol_Activar)
        {
            if (Selsaro_Paginador_Devolucions.Visible)
            {
                Selsaro_Paginador_Devolucions.Visible = _bol_Activar;
            }

            if (ex_btn_P_DevolucionPago_Borrar.Enabled)
            {
                ex_btn_P_DevolucionPago_Borrar.Enabled = _bol_Activar;
            }
        }
        #endregion

        #region FILTROS
        /// <summary>
        /// An Id above -1 means a value was picked; -1, the designer default, means the lookup was
        /// cleared. On a new ejercicio the id is stored, the Factura level is unlocked and the
        /// invoice lookup's filter is refreshed. Picking the same ejercicio again does nothing.
        /// Clearing resets the id to -1, drops the invoice lookup's relations and locks the Factura
        /// level.
        /// </summary>
        private void ex_usc_F3_P_DevolucionPago_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(Object sender, EventArgs e)
        {
            if (ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                if (!g_obj_Controladora.g_lng_idEjercicio.Equals(ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_Id))
                {
                    g_obj_Controladora.g_lng_idEjercicio = ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_Id;

                    g_obj_Controladora.Bloquea_Desbloquea(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
                    g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
                }
            }
            else
            {
                g_obj_Controladora.g_lng_idEjercicio = -1;
                ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = null;
                g_obj_Controladora.Bloquea_Desbloquea(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
            }
        }

        /// <summary>
        /// Follows the same pattern for the delegación id. A new delegación is stored, the Factura
        /// level is unlocked and the invoice filter is refreshed. Clearing resets the id to -1 and
        /// drops the invoice lookup's relations.
        /// </summary>
        private void ex_usc_F3_P_DevolucionPago_Delegacion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(Object sender, EventArgs e)
        {
            if (ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                if (!g_obj_Controladora.g_lng_idDelegacion.Equals(ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_Id))
                {
                    g_obj_Controladora.g_lng_idDelegacion = ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_Id;

                    g_obj_Controladora.Bloquea_Desbloquea(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
                    g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
                }
            }
            else
            {
                g_obj_Controladora.g_lng_idDelegacion = -1;
                ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = null;
                g_obj_Controladora.Bloquea_Desbloquea(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
            }
        }

        /// <summary>
        /// Only stores the supplier id, or -1 when cleared, with no locking. The invoice filter is
        /// refreshed on every search end, even when the supplier did not change.
        /// </summary>
        private void ex_usc_F3_P_DevolucionPago_Proveedor_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(Object sender, EventArgs e)
        {
            if (ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                if (!g_obj_Controladora.g_lng_idProveedor.Equals(ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_Id))
                {
                    g_obj_Controladora.g_lng_idProveedor = ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_Id;
                }
            }
            else
            {
                g_obj_Controladora.g_lng_idProveedor = -1;
            }

            g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
        }

        /// <summary>
        /// Acts when an invoice is picked that differs from the one loaded, or when none is loaded
        /// yet. It unlocks the Vencimento level, loads the invoice data and refills the cartera
        /// grid for that invoice id. Clearing empties the Factura level, locks Vencimento and
        /// refills the grid with -1.
        /// </summary>
        private void ex_usc_F3_P_DevolucionPago_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda(Object sender, EventArgs e)
        {
            if (ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
            {
                if (g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo == null || (g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id.Equals(ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id)))
                {
                    g_obj_Controladora.Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
                    g_obj_Controladora.Rellenar_Datos_FacturaCabecera(ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id);
                    ctu_P_DevolucionesPago_CarteraCompra.Rellenar_DataGrid(G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.NINGUNO, ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id, true);
                }
            }
            else
            {
                g_obj_Controladora.Vaciar_Datos(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, true);
                g_obj_Controladora.Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                ctu_P_DevolucionesPago_CarteraCompra.Rellenar_DataGrid(G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.NINGUNO, -1, true);
            }
        }

        /// <summary>
        /// Picking a vencimiento different from the loaded one unlocks the Pago level and loads
        /// that vencimiento. Clearing empties the Vencimento level and locks Pago.
        /// </summary>
        private void ex_usc_F3_P_DevolucionPago_Vencimiento_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(Object sender, EventArgs e)
        {
            if (ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                if (g_obj_Controladora.g_mdl_INTERNO_COM_Vencimientos_Modelo == null || (g_obj_Controladora.g_mdl_INTERNO_COM_Vencimientos_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_Vencimientos_Modelo.id.Equals(ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_Id)))
                {
                    g_obj_Controladora.Bloquea_Desbloquea(G_ENUM_NIVELES.Pago, G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
                    g_obj_Controladora.Rellenar_Datos_Vencimiento(ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_Id);
                }
            }
            else
            {
                g_obj_Controladora.Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, true);
                g_obj_Controladora.Bloquea_Desbloquea(G_ENUM_NIVELES.Pago, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
            }
        }

        /// <summary>
        /// Picking a payment different from the loaded one unlocks the remaining data and loads
        /// that payment. Clearing empties the Pago level and locks RestoDatos.
        /// </summary>
        private void ex_usc_F3_P_DevolucionPago_Pago_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda(Object sender, EventArgs e)
        {
            if (ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
            {
                if (g_obj_Controladora.g_mdl_COM_Pagos == null || (g_obj_Controladora.g_mdl_COM_Pagos != null && !g_obj_Controladora.g_mdl_COM_Pagos.id.Equals(ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_Id)))
                {
                    g_obj_Controladora.Bloquea_Desbloquea(G_ENUM_NIVELES.RestoDatos, G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
                    g_obj_Controladora.Rellenar_Datos_Pago(ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_Id);
                }
            }
            else
            {
                g_obj_Controladora.Vaciar_Datos(G_ENUM_NIVELES.Pago, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, true);
                g_obj_Controladora.Bloquea_Desbloquea(G_ENUM_NIVELES.RestoDatos, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
            }
        }
        #endregion

        #region FUNCIONES GENERALES
        /// <summary>
        /// Only type 1 does anything: it asks the controller to show the closed or dumped state.
        /// Any other value is ignored, and exceptions are logged.
        /// </summary>
        public override void P_Base_EjecutarFuncion(int _int_Tipo)
        {
            try
            {
                if (_int_Tipo == 1)
                {
                    g_obj_Controladora.Mostrar_CerradoVolcado();
                }
            }
            catch (Exception _Ex)
            {
                Control_Errores.Errores_Log("", _Ex, "P_DevolucionPago/P_Base_EjecutarFuncion");
            }
        }
        #endregion

        #region BOTONES
        private void ex_btn_P_Devolucion_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// The checks run in a fixed order: administrative closure, then accounting closure, then
        /// permission, then a dumped document, then a closed document. Only when all of them pass
        /// is the controller asked to save.
        /// </summary>
        private void Grabar()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TIENECIERREADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TIENECIERRECONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // A new record needs Crear permission and an existing one needs Modificar. Both
                // checks pass true as the last argument.
                if ((this.P_Base_TipoAperturaPantalla == G_ENUM_TIPOAPERTURAPANTALLAS.PorPrimeraVez && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, G_ENUM_Permisos.Crear, true)) || (this.P_Base_TipoAperturaPantalla != G_ENUM_TIPOAPERTURAPANTALLAS.PorPrimeraVez && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, G_ENUM_Permisos.Modificar, true)))
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                    }
                    else if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        g_obj_Controladora.GrabarDatos(true);

                        // The success flag is read right after GrabarDatos(true) returns. Only on
                        // success is the cartera grid refilled and the origin screen asked to
                        // reload.
                        if (g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
                        {
                            // The grid is refilled for the id of the invoice loaded in the
                            // controller. The origin screen is then told to reload its rows for
                            // the returns-of-payments option.
                            ctu_P_DevolucionesPago_CarteraCompra.Rellenar_DataGrid(G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.NINGUNO, g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);

                            if (this.P_Base_PantallaOrigen != null)
                            {
                                this.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO, G_ENUM_TIPOACCION.Recargar);
                            }
                        }
                    }
                }
            }
        }

        private void ex_btn_P_Devolucion_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Runs the same closure and state checks as Grabar. The permission checked is Borrar,
        /// whatever mode the screen was opened in.
        /// </summary>
        private void Borrar()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TIENECIERREADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TIENECIERRECONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, G_ENUM_Permisos.Borrar, true))
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                    }
                    else if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        g_obj_Controladora.BorrarDatos();
                    }
                }
            }
        }

        private void ex_btn_P_DevolucionPago_CerrarAbrir_Click(object sender, EventArgs e)
        {
            CerrarAbrir();
        }

        /// <summary>
        /// Needs Agregar permission, with the button's name passed in. A dumped document can be
        /// neither opened nor closed.
        /// </summary>
        private void CerrarAbrir()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TIENECIERREADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TIENECIERRECONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, G_ENUM_Permisos.Agregar, true, "ex_btn_P_DevolucionPago_CerrarAbrir"))
                {
                    if (!g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        // A Tag of "1" takes the opening path, and any other value takes the
                        // closing path; the designer starts the Tag at "0". Opening requires the
                        // state to be Cerrado, and closing requires it to be Abierto.
                        if (ex_btn_P_DevolucionPago_CerrarAbrir.Tag.ToString().Equals("1"))
                        {
                            if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                            {
                                g_obj_Controladora.Abrir_Documento();
                            }
                            else
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                            }
                        }
                        else
                        {
                            if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
                            {
                                // The document is closed only when ComprobarCambios_SinPreguntar
                                // returns true.
                                if (g_obj_Controladora.ComprobarCambios_SinPreguntar())
                                {
                                    g_obj_Controladora.Cerrar_Documento();
                                }
                            }
                            else
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                            }
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                    }
                }
            }
        }

        private void ex_btn_P_DevolucionPago_Cuentas_Click(object sender, EventArgs e)
        {
            Ver_Volcado();
        }

        /// <summary>
        /// Needs the accounting module and a document that is closed or dumped. It then opens the
        /// accounting dump screen from a library loaded at run time, and logs any exception instead
        /// of passing it on.
        /// </summary>
        private void Ver_Volcado()
        {
            try
            {
                if (!Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_NOTIENEMODULOCONTABILIDADACTIVO());
                }
                else
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO) || g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        // Abrir opciones cuentas.
                        INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA);

                        System.Reflection.Assembly _ass_NuevaPantalla;
                        Type _type;
                        Object _obj;

                        // The library path and type name are built from the option detail. For a
                        // root R and a library name L, it loads R\L.dll and asks for type L.
                        // followed by G_STR_LIBRERIA_OPCIONES.
                        _ass_NuevaPantalla = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + _mdl_INTERNO_OpcionesDetalle_Modelo.nombreLibreria + ".dll");
                        _type = _ass_NuevaPantalla.GetType(_mdl_INTERNO_OpcionesDetalle_Modelo.nombreLibreria + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                        _obj = Activator.CreateInstance(_type);
                        // The method whose name is in Variables is looked up as a non-public
                        // instance member of the created object.
                        System.Reflection.MethodInfo _metodo_MostrarEnMantenimiento = (System.Reflection.MethodInfo)_obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_EN_MANTENIMIENTO, (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));

                        // Takes the first dump header in the controller's list whose
                        // predefinido-file id equals the returns-of-payments one. If there is
                        // none, an error message is shown instead.
                        BrireRio.CTA_VolcadoCabecera _mdl_CTA_VolcadoCabecera_Buscar = g_obj_Controladora.g_lst_CTA_VolcadoCabecera.Where(m => m.idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id)).FirstOrDefault();

                        if (_mdl_CTA_VolcadoCabecera_Buscar != null)
                        {
                            // These 11 arguments must match the target method's parameters in
                            // order and type. The dump header's id goes in the seventh position.
                            Object[] _Parametros = { Variables.G_STR_OPCION_CTA_VOLCADOCABECERA, this, null, this.P_Base_ValoresGenerales, this.P_Base_FechaTrabajo, _mdl_INTERNO_OpcionesDetalle_Modelo, _mdl_CTA_VolcadoCabecera_Buscar.id, "", "", null, null };
                            _metodo_MostrarEnMantenimiento.Invoke(_obj, _Parametros);
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO());
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                    }
                }
            }
            catch (Exception _ex) { Control_Errores.Errores_Log("", _ex, "P_DevolucionPago/Ver_Volcado"); }
        }

        private void ex_btn_P_DevolucionPago_Volcado_Click(object sender, EventArgs e)
        {
            VolcarDesvolcar();
        }

        /// <summary>
        /// Needs the accounting module. Unlike Grabar and Borrar, only an accounting closure blocks
        /// it. A return that has not been saved yet (g_mdl_COM_DevolucionesPagos is null) gets the
        /// must-save-first message, which names the option's singular description.
        /// </summary>
        private void VolcarDesvolcar()
        {
            if (!Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_NOTIENEMODULOCONTABILIDADACTIVO());
            }
            else
            {
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TIENECIERRECONTABLE))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    if (g_obj_Controladora.g_mdl_COM_DevolucionesPagos != null)
                    {
                        if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, G_ENUM_Permisos.Agregar, true, "ex_btn_P_DevolucionPago_Volcado"))
                        {
                            // A Tag of "1" undoes the dump; any other value saves and then dumps.
                            if (ex_btn_P_DevolucionPago_Volcado.Tag.ToString().Equals("1"))
                            {
                                g_obj_Controladora.Desvolcar_Documento();
                            }
                            else
                            {
                                // GrabarDatos(false) is followed by a loop that pumps messages
                                // with Application.DoEvents until the save task's IsBusy turns
                                // false. That way the success flag is read only after the save has
                                // finished, and Volcar_Documento runs only if the save succeeded.
                                g_obj_Controladora.GrabarDatos(false);
                                while (g_obj_Controladora.g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();

                                if (g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
                                {
                                    g_obj_Controladora.Volcar_Documento();
                                }
                            }
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                    }
                }
            }
        }
        #endregion

        #region TEXTBOX GOTFOCUS/LOSTFOCUS
        private void ex_txt_P_DevolucionPago_Comision_Selsaro_TextBox_Evento_GotFocus(Object sender, EventArgs e)
        {
            g_str_Comision_GotFocus = ex_txt_P_DevolucionPago_Comision.Text;
        }

        /// <summary>
        /// Recalculates the tax amount only when the commission changed since the field gained
        /// focus. A non-numeric commission sets the tax amount to "0,00".
        /// </summary>
        private void ex_txt_P_DevolucionPago_Comision_Selsaro_TextBox_Evento_LostFocus(Object sender, EventArgs e)
        {
            try
            {
                String _str_Comision_Aux = ex_txt_P_DevolucionPago_Comision.Text;

                if (!g_str_Comision_GotFocus.Equals(_str_Comision_Aux))
                {
                    if (Funciones.IsNumeric(_str_Comision_Aux))
                    {
                        // The tax percentage must be non-empty, numeric and non-zero; otherwise
                        // the tax amount is set to "0,00".
                        if (ex_txt_P_DevolucionPago_IVAComision.Text.Trim().Length > 0 && Funciones.IsNumeric(ex_txt_P_DevolucionPago_IVAComision.Text.Trim()) && decimal.Parse(ex_txt_P_DevolucionPago_IVAComision.Text.Trim()) != 0)
                        {
                            // Amount equals percentage divided by 100 times commission, formatted
                            // with two decimals using the current culture's separator. For
                            // example, 21 and 50 give 21 / 100 × 50 = 10.5, shown as 10.50.
                            ex_txt_P_DevolucionPago_IVAComisionCalculo.Text = String.Format("{0:0.00}", decimal.Parse(ex_txt_P_DevolucionPago_IVAComision.Text.Trim()) / 100 * decimal.Parse(_str_Comision_Aux));
                        }
                        else
                        {
                            ex_txt_P_DevolucionPago_IVAComisionCalculo.Text = "0,00";
                        }
                    }
                    else
                    {
                        ex_txt_P_DevolucionPago_IVAComisionCalculo.Text = "0,00";
                    }
                }
            }
            catch (Exception _Ex)
            {
                Control_Errores.Errores_Log("", _Ex, "P_DevolucionPago/ex_txt_P_DevolucionPago_Comision_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        private void ex_txt_P_DevolucionPago_IVAComision_Selsaro_TextBox_Evento_GotFocus(Object sender, EventArgs e)
        {
            g_str_IVAComision_GotFocus = ex_txt_P_DevolucionPago_IVAComision.Text;
        }

        /// <summary>
        /// Recalculates the tax amount when the percentage changed since the field gained focus and
        /// the commission is non-empty, numeric and non-zero. For example, changing 21 to 10 with a
        /// commission of 50 gives 5.00. A non-numeric percentage sets the tax amount to "0,00".
        /// </summary>
        private void ex_txt_P_DevolucionPago_IVAComision_Selsaro_TextBox_Evento_LostFocus(Object sender, EventArgs e)
        {
            try
            {
                String _str_IVAComision_Aux = ex_txt_P_DevolucionPago_IVAComision.Text;

                if (!g_str_IVAComision_GotFocus.Equals(_str_IVAComision_Aux))
                {
                    if (Funciones.IsNumeric(_str_IVAComision_Aux))
                    {
                        if (ex_txt_P_DevolucionPago_Comision.Text.Trim().Length > 0 && Funciones.IsNumeric(ex_txt_P_DevolucionPago_Comision.Text.Trim()) && decimal.Parse(ex_txt_P_DevolucionPago_Comision.Text.Trim()) != 0)
                        {
                            ex_txt_P_DevolucionPago_IVAComisionCalculo.Text = String.Format("{0:0.00}", decimal.Parse(ex_txt_P_DevolucionPago_IVAComision.Text.Trim()) / 100 * decimal.Parse(ex_txt_P_DevolucionPago_Comision.Text));
                        }
                        else
                        {
                            ex_txt_P_DevolucionPago_Comision.Text = "0,00";
                        }
                    }
                    else
                    {
                        ex_txt_P_DevolucionPago_IVAComisionCalculo.Text = "0,00";
                    }
                }
            }
            catch (Exception _Ex)
            {
                Control_Errores.Errores_Log("", _Ex, "P_DevolucionPago/ex_txt_P_DevolucionPago_IVAComision_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        private void ex_txt_P_DevolucionPago_IVAComisionCalculo_Selsaro_TextBox_Evento_GotFocus(Object sender, EventArgs e)
        {
            g_str_IVAComisionCalculo_GotFocus = ex_txt_P_DevolucionPago_IVAComisionCalculo.Text;
        }

        /// <summary>
        /// When a numeric tax amount is typed in directly, that amount becomes the commission, the
        /// percentage is set to "0,00" and the amount field is rewritten with two decimals. For
        /// example, typing 5 leaves commission 5.00 and amount 5.00 with the current culture's
        /// separator. Non-numeric text is left untouched.
        /// </summary>
        private void ex_txt_P_DevolucionPago_IVAComisionCalculo_Selsaro_TextBox_Evento_LostFocus(Object sender, EventArgs e)
        {
            try
            {
                String _str_IVAComisionCalculo_Aux = ex_txt_P_DevolucionPago_IVAComisionCalculo.Text;

                if (!g_str_IVAComisionCalculo_GotFocus.Equals(_str_IVAComisionCalculo_Aux))
                {
                    if (Funciones.IsNumeric(ex_txt_P_DevolucionPago_IVAComisionCalculo.Text))
                    {
                        String _str_IVAComisionCalculo = String.Format("{0:0.00}", decimal.Parse(ex_txt_P_DevolucionPago_IVAComisionCalculo.Text));
                        ex_txt_P_DevolucionPago_Comision.Text = _str_IVAComisionCalculo;
                        ex_txt_P_DevolucionPago_IVAComision.Text = "0,00";
                        ex_txt_P_DevolucionPago_IVAComisionCalculo.Text = _str_IVAComisionCalculo;
                    }
                }
            }
            catch (Exception _Ex)
            {
                Control_Errores.Errores_Log("", _Ex, "P_DevolucionPago/ex_txt_P_DevolucionPago_IVAComisionCalculo_Selsaro_TextBox_Evento_LostFocus");
            }
        }
        #endregion

        #region EVENTOS BOTONES ARBOL SECUNDARIO
        private void ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar_Click(Object sender, EventArgs e)
        {
            // Each click flips the information panel between shown and collapsed.
            if (spl_P_DevolucionPago_Principal.Panel2Collapsed)
            {
                spl_P_DevolucionPago_Principal.Panel2Collapsed = false;
            }
            else
            {
                spl_P_DevolucionPago_Principal.Panel2Collapsed = true;
            }
        }

        private void ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion(Object sender, EventArgs e)
        {
            // Picking a node in the information tree collapses the panel again.
            spl_P_DevolucionPago_Principal.Panel2Collapsed = true;
        }
        #endregion

        #region EVENTOS BOTONES PAGINADOR
        /// <summary>
        /// Moves only when ComprobarCambios returns true and Primera reports a move. P_Base_id is
        /// taken from the first object the paginator returns, and the reload is left to the
        /// restarted timer.
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(Object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Primera())
                {
                    Selsaro_Paginador_Devolucions.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Same flow as Primera, stepping back one page.
        /// </summary>
        protected void ctu_Paginacion_Anterior_Click(Object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    Selsaro_Paginador_Devolucions.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Same flow as Primera, stepping forward one page.
        /// </summary>
        protected void ctu_Paginacion_Siguiente_Click(Object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    Selsaro_Paginador_Devolucions.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Same flow as Primera, jumping to the last page.
        /// </summary>
        protected void ctu_Paginacion_Ultima_Click(Object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    Selsaro_Paginador_Devolucions.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Acts only on Enter. The typed page number minus one goes to SetPaginaActual, so typing 4
        /// passes 3. Any pending timer reload is cancelled and the record is reloaded at once.
        /// </summary>
        protected void txt_PaginaActual_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                if (g_obj_Controladora.ComprobarCambios())
                {
                    g_obj_Funciones_Paginador.SetPaginaActual(Selsaro_Paginador_Devolucions.txt_ValorPaginaActual - 1);
                    Selsaro_Paginador_Devolucions.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }
        #endregion

        #region ATAJOS
        /// <summary>
        /// F10 leaves the screen, F2 saves and F5 deletes. Returning true consumes the key; any
        /// other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F10)
            {
                Salir_P_Base();

                return true;
            }
            else if (keyData == Keys.F2)
            {
                Grabar();

                return true;
            }
            else if (keyData == Keys.F5)
            {
                Borrar();

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region VALIDAR
        private void Controlar_Modificaciones_TextBox_TextChanged(Object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_CheckBox_CheckedChanged(Object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged(Object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        /// <summary>
        /// Marks the screen as modified only when the form is enabled, the controller exists and
        /// the initial load has finished. The null check matters because InitializeComponent can
        /// raise TextChanged before the constructor creates the controller.
        /// </summary>
        private void Controlar_Modificaciones()
        {
            if (this.Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                this.P_Base_SeModificoDatosPantalla = true;
            }
        }

        /// <summary>
        /// Skipped when the date is read-only. Stripping '/' and spaces turns the empty mask "  /
        /// /" into "", and an empty or invalid date just clears the warning label.
        /// </summary>
        private void ex_usc_P_Devolucion_Fecha_Selsaro_FechaSeleccion_LostFocus(Object sender, EventArgs e)
        {
            if (!ex_usc_P_DevolucionPago_Fecha.Selsaro_FechaSeleccion_ReadOnly)
            {
                if (ex_usc_P_DevolucionPago_Fecha.Selsaro_FechaSeleccion_Fecha.Trim('/', ' ').Length > 0 && Funciones.Fecha_Validacion(ex_usc_P_DevolucionPago_Fecha.Selsaro_FechaSeleccion_Fecha) == 0)
                {
                    // Parses the text exactly as dd/MM/yyyy under the invariant culture, then
                    // checks it against the active ejercicio and the list of ejercicios.
                    INTERNO_ValidacionFechas_Modelo _mdl_Vali = Datos_Generales.GEN_EjerciciosActivos_Empresa_Validar_Por_FechaEjercicio(DateTime.ParseExact(ex_usc_P_DevolucionPago_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), this.P_Base_ValoresGenerales.EjercicioActivo, this.P_Base_ValoresGenerales.Ejercicios_Listado.ToList());

                    // VALIDA_SIN_MENSAJE clears the warning. Every other result shows its message.
                    // NOVALIDA_VOLVERAPONER and NOVALIDA_YADEVUELTOFOCO clear the warning and put
                    // focus back on the date. Any other result shows the out-of-ejercicio warning
                    // and moves focus to Tesorería.
                    if (!_mdl_Vali.Accion.Equals(G_ENUM_VALIDACIONFECHAS.VALIDA_SIN_MENSAJE))
                    {
                        Mensajes.MostrarMensaje(_mdl_Vali.Mensaje);
                        if (_mdl_Vali.Accion.Equals(G_ENUM_VALIDACIONFECHAS.NOVALIDA_VOLVERAPONER) || _mdl_Vali.Accion.Equals(G_ENUM_VALIDACIONFECHAS.NOVALIDA_YADEVUELTOFOCO))
                        {
                            ex_lbl_Advertencia_Ejercicio.Text = "";
                            ex_usc_P_DevolucionPago_Fecha.g_bol_Activo = false;
                            ex_usc_P_DevolucionPago_Fecha.Focus();
                        }
                        else
                        {
                            ex_lbl_Advertencia_Ejercicio.Text = Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_FUERAEJERCICIO();
                            ex_usc_P_DevolucionPago_Fecha.g_bol_Activo = false;
                            ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_Foco();
                        }
                    }
                    else
                    {
                        ex_lbl_Advertencia_Ejercicio.Text = "";
                    }
                }
                else
                {
                    ex_lbl_Advertencia_Ejercicio.Text = "";
                }
            }
        }
        #endregion

        #region APARIENCIA
        /// <summary>
        /// Saves the information-panel width under "P_DevolucionPago" in the shared dictionary and
        /// in the maintenance screen XML. A null or empty dictionary is replaced with a new one
        /// holding only this entry. A Control_Errores is swallowed, and any other exception is
        /// logged.
        /// </summary>
        private void P_DevolucionPago_FormClosed(Object sender, FormClosedEventArgs e)
        {
            try
            {
                INTERNO_ConfiguracionPantalla_Modelo _mdl_ConfiguracionPantalla = new INTERNO_ConfiguracionPantalla_Modelo();
                _mdl_ConfiguracionPantalla.CENTROINFORMACION_Ancho = g_int_CentroInformacion_Ancho;

                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_DevolucionPago"))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA["P_DevolucionPago"] = _mdl_ConfiguracionPantalla;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_DevolucionPago", _mdl_ConfiguracionPantalla);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_DevolucionPago", _mdl_ConfiguracionPantalla);
                }

                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_MANTENIMIENTO, "P_DevolucionPago", _mdl_ConfiguracionPantalla);
            }
            catch (Control_Errores) { }
            catch (Exception _Ex)
            {
                Control_Errores.Errores_Log("", _Ex, "P_DevolucionPago/P_DevolucionPago_FormClosed");
            }
        }

        /// <summary>
        /// Keeps the information panel at its saved width when the form resizes. For example, a
        /// split width of 731 and a saved width of 150 put the splitter at 581. The splitter is
        /// left alone if the result would be below Panel1MinSize.
        /// </summary>
        private void P_DevolucionPago_SizeChanged(Object sender, EventArgs e)
        {
            int _int_DistanciaSeparador = (spl_P_DevolucionPago_Principal.Width - g_int_CentroInformacion_Ancho);
            if (_int_DistanciaSeparador >= spl_P_DevolucionPago_Principal.Panel1MinSize)
            {
                spl_P_DevolucionPago_Principal.SplitterDistance = _int_DistanciaSeparador;
            }
        }

        /// <summary>
        /// While the panel has a positive size, the tree is sized 2 pixels smaller than it in each
        /// direction. The recorded width is the split width minus the splitter distance, for
        /// example 731 − 581 = 150, so a splitter dragged by the user is remembered.
        /// </summary>
        private void spl_P_DevolucionPago_Principal_Panel2_SizeChanged(Object sender, EventArgs e)
        {
            try
            {
                if (spl_P_DevolucionPago_Principal.Panel2.Width > 0 && spl_P_DevolucionPago_Principal.Panel2.Height > 0)
                {
                    ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(spl_P_DevolucionPago_Principal.Panel2.Width - 2, spl_P_DevolucionPago_Principal.Panel2.Height - 2);
                }

                g_int_CentroInformacion_Ancho = (spl_P_DevolucionPago_Principal.Width - spl_P_DevolucionPago_Principal.SplitterDistance);
            }
            catch (Exception) { }
        }
        #endregion
    }
}
