/*
 * A form for entering or editing a single payment. It hands the loaded records, the state flags
 * and the save, delete, close, dump and confirm work to a P_Pago_Controladora built around the
 * form. Its selectors cascade through the controladora. Exercise and delegation refresh the
 * invoice filter at the Factura level. Choosing an invoice loads its data and the purchase
 * portfolio grid at the Vencimento level. Choosing a due-date entry loads the remaining fields at
 * the RestoDatos level. Each action button, and the F2 and F5 keys, first checks the closure type,
 * the permissions and the document state before calling the controladora. In edit mode a
 * one-record-per-page paginator walks the origin screen's filtered list, and the side information
 * panel's width is kept in a shared configuration dictionary that is written to XML on close.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using BrireRio;
using Selsaro_General;
using Selsaro_Controles;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo.General;
using Selsaro_Controles.ControlesAuxiliares;

namespace CalraVo._3_Vistas
{
    public partial class P_Pago : P_Base_Mantenimientos
    {
        #region VARIABLES

        /// <summary>
        /// Created in Constructor with this form as its argument. The event handlers read and write
        /// its public fields (ids, loaded models, state string, closure type, flags), so it must
        /// exist before any handler runs.
        /// </summary>
        private P_Pago_Controladora g_obj_Controladora;
        /// <summary>
        /// Built in Constructor and filled in P_Pago_Shown only in edit mode, from the origin
        /// screen's filtered objects. Its page size is one, so each page is exactly one record.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador;

        /// <summary>
        /// Width of the collapsible information panel (Panel2 of the splitter). It starts at 150,
        /// is replaced by the saved value from the screen configuration in Constructor, is
        /// recalculated whenever Panel2 is resized, and is stored back on close.
        /// </summary>
        private Int32 g_int_CentroInformacion_Ancho = 150;
        /// <summary>
        /// Cleared by Constructor or P_Pago_Load when setup throws. P_Pago_Shown checks it before
        /// loading anything and closes the screen with an error message when it is false.
        /// </summary>
        private Boolean g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        /// <summary>
        /// Permissions for this option, fetched once in Constructor. Every later permission check
        /// passes this list to Datos_Generales.Permisos_Comprobar, so it is not re-read while the
        /// screen is open.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        /// <summary>
        /// Windows Forms timer used to delay record reloads after paging. Its Tick handler is
        /// attached in P_Pago_Load, and the paging buttons restart it.
        /// </summary>
        Timer g_timer_Paginar = new Timer();

        /// <summary>
        /// Optional due-date record passed by the third constructor overload. When it is present in
        /// add mode, P_Pago_Shown pre-fills the screen from it.
        /// </summary>
        COM_Vencimientos g_mdl_COM_Vencimientos = null;

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// The internal properties below only return designer controls, which are private. This
        /// lets other types in the assembly reach those controls, among them the controladora,
        /// which receives this form in its constructor.
        /// </summary>
        internal CTU_Cartera_Compras CTU_Cartera_Compras_Pagos
        {
            get
            {
                return ctu_P_Pago_CarteraCompra;
            }
        }

        internal Selsaro_ArbolSecundarioSeleccion Selsaro_ArbolSecundarioSeleccion_Pagos
        {
            get
            {
                return ex_trv_P_Pago_ArbolSecundarioSeleccion;
            }
        }

        internal Selsaro_Button Selsaro_Button_Borrar
        {
            get
            {
                return ex_btn_P_Pago_Borrar;
            }
        }

        internal Selsaro_Button Selsaro_Button_Grabar
        {
            get
            {
                return ex_btn_P_Pago_Grabar;
            }
        }

        internal Selsaro_Button Selsaro_Button_CerrarAbrir
        {
            get
            {
                return ex_btn_P_Pago_CerrarAbrir;
            }
        }

        internal Selsaro_Button Selsaro_Button_Volcado
        {
            get
            {
                return ex_btn_P_Pago_Volcado;
            }
        }

        internal Selsaro_Button Selsaro_Button_Cuentas
        {
            get
            {
                return ex_btn_P_Pago_Cuentas;
            }
        }

        internal Selsaro_CheckBox Selsaro_CheckBox_Efecto
        {
            get
            {
                return ex_chk_P_Pago_Efecto;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Ejercicio
        {
            get
            {
                return ex_usc_F3_P_Pago_Ejercicio;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Delegacion
        {
            get
            {
                return ex_usc_F3_P_Pago_Delegacion;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Vencimiento
        {
            get
            {
                return ex_usc_F3_P_Pago_Vencimiento;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Tesoreria
        {
            get
            {
                return ex_usc_F3_P_Pago_Tesoreria;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClaveAnalitica
        {
            get
            {
                return ex_usc_F3_P_Pago_ClaveAnalitica;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago
        {
            get
            {
                return ex_usc_F3_P_Pago_ClavePredefinida_Pago;
            }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Proveedor
        {
            get
            {
                return ex_usc_F3_P_Pago_Proveedor;
            }
        }

        internal Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera
        {
            get
            {
                return ex_usc_F3_P_Pago_FacturaCabecera;
            }
        }

        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaPago
        {
            get
            {
                return ex_usc_P_Pago_Fecha;
            }
        }

        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaVtoTalon
        {
            get
            {
                return ex_usc_P_Pago_FechaVtoTalon;
            }
        }

        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Confirmado
        {
            get
            {
                return ex_usc_P_Pago_Confirmado;
            }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio
        {
            get
            {
                return ex_lbl_Advertencia_Ejercicio;
            }
        }

        internal Selsaro_Label Selsaro_Label_Importe
        {
            get
            {
                return ex_lbl_P_Pago_Importe;
            }
        }

        internal Selsaro_Paginador Selsaro_Paginador_Pagos
        {
            get
            {
                return ex_Paginador;
            }
        }

        internal Selsaro_TextBox Selsaro_TextBox_Codigo
        {
            get
            {
                return ex_txt_P_Pago_Codigo;
            }
        }

        internal Selsaro_TextBox Selsaro_TextBox_Comision
        {
            get
            {
                return ex_txt_P_Pago_Comision;
            }
        }

        internal Selsaro_TextBox Selsaro_TextBox_IVAComision
        {
            get
            {
                return ex_txt_P_Pago_IVAComision;
            }
        }

        internal Selsaro_TextBox Selsaro_TextBox_IVAComisionCalculo
        {
            get
            {
                return ex_txt_P_Pago_IVAComisionCalculo;
            }
        }

        internal Selsaro_TextBox Selsaro_TextBox_Correo
        {
            get
            {
                return ex_txt_P_Pago_Correo;
            }
        }

        internal Selsaro_TextBox Selsaro_TextBox_Observaciones
        {
            get
            {
                return ex_txt_P_Pago_Observaciones;
            }
        }

        internal Selsaro_TextBox Selsaro_TextBox_Importe
        {
            get
            {
                return ex_txt_P_Pago_Importe;
            }
        }

        internal Panel Panel_DatosPantalla
        {
            get
            {
                return pnl_DatosPantalla;
            }
        }

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// The three public constructors differ only in which optional model they forward. Each
        /// calls Constructor, passing null for whichever of the previsiones and vencimientos models
        /// it lacks.
        /// </summary>
        public P_Pago(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle)
        {
            Constructor(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaTrabajo, _mdl_PRV_OpcionesDetalle, null, null);
        }

        public P_Pago(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, PRE_Previsiones _mdl_PRE_Previsiones)
        {
            Constructor(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaTrabajo, _mdl_PRV_OpcionesDetalle, _mdl_PRE_Previsiones, null);
        }

        public P_Pago(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, COM_Vencimientos _mdl_COM_Vencimientos)
        {
            Constructor(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaTrabajo, _mdl_PRV_OpcionesDetalle, null, _mdl_COM_Vencimientos);
        }

        /// <summary>
        /// Shared setup for every constructor. It copies the general values and working date into
        /// the base screen, creates the controladora, loads permissions, applies read-only rules,
        /// reads the saved panel width, and points every selector at its data option and at this
        /// form. The screen is disabled while this runs and re-enabled in finally. Any exception is
        /// recorded in g_bol_ConstructorPantalla_Terminado_Correctamente rather than thrown, so the
        /// failure only surfaces in P_Pago_Shown.
        /// </summary>
        public void Constructor(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, PRE_Previsiones _mdl_PRE_Previsiones, COM_Vencimientos _mdl_COM_Vencimientos)
        {
            // Called outside the try, so every designer control exists before the body configures
            // it. An exception here propagates to the caller instead of setting the failure flag.
            InitializeComponent();

            try
            {
                Repintar.Empezar(this);

                // This lets code on other threads touch controls without raising a cross-thread
                // exception.
                Control.CheckForIllegalCrossThreadCalls = false;

                this.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                this.P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                // The controladora is given the company's active exercise and the optional
                // previsiones model right after creation, before any selector event can reach it.
                g_obj_Controladora = new P_Pago_Controladora(this);
                g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;
                g_obj_Controladora.g_mdl_PRE_Previsiones = _mdl_PRE_Previsiones;

                g_mdl_COM_Vencimientos = _mdl_COM_Vencimientos;

                this.g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
                // Permisos_Buscar is keyed by the option code of the detail model. A null detail
                // model therefore fails here and is caught below as a general exception.
                this.g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(this.g_mdl_PRV_OpcionesDetalle.opcion);

                //Bloquear botones
                this.ex_btn_P_Pago_Borrar.Selsaro_Button_Bloqueable = false;
                // Together with the Borrar line just above and the lines that follow, this clears
                // Selsaro_Button_Bloqueable on every action button. The designer sets all of them
                // to true. Clearing the flags here happens before SoloLectura.Empezar is called
                // below, so that pass sees them already cleared.
                this.ex_btn_P_Pago_Grabar.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_Pago_CerrarAbrir.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_Pago_Volcado.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_Pago_Devolucion.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_Pago_Cuentas.Selsaro_Button_Bloqueable = false;

                this.ex_btn_P_Pago_Confirmar.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_Pago_Desconfirmar.Selsaro_Button_Bloqueable = false;

                this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = false;

                //Bloquear toda la pantalla
                if (this.P_Base_TipoAperturaPantalla == 0)
                {
                    // Add mode (open type 0) always goes through SoloLectura.Empezar with true.
                    // Other open types do so only when the MODIFICAR permission check fails.
                    SoloLectura.Empezar(this, true);
                }
                else
                {
                    // The check here passes no fourth argument, unlike the checks in Grabar,
                    // Borrar and CerrarAbrir, which pass true.
                    if (!Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (Int32)Enumerados.G_ENUM_PERMISOTIPOCAMPO.MODIFICAR))
                    {
                        SoloLectura.Empezar(this, true);
                    }
                }

                //Título pantalla
                this.P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                // The saved width is used only when the shared configuration dictionary exists, is
                // non-empty and has a "P_Pago" entry. Otherwise the default of 150 stays.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_Pago"))
                    {
                        g_int_CentroInformacion_Ancho = Variables.G_DCT_CONFIGURACIONPANTALLA["P_Pago"].CENTROINFORMACION_Ancho;
                    }
                }

                //Informacion empresa
                if (this.P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        //Informacion empresa
                        this.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = this.P_Base_ValoresGenerales.str_Empresa_Descripcion
                            + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Control_Errores.Errores_Log("", ex, "P_Pago/P_Pago");
                    }
                }

                // The screen stays disabled until finally re-enables it. While disabled,
                // Controlar_Modificaciones ignores any text changes raised by the configuration
                // below.
                this.Enabled = false;

                //Objetos funciones paginador
                g_obj_Funciones_Paginador = new Funciones_Paginador();

                //CONTROLES FILTRADOS
                //EJERCICIO
                ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_EJERCICIOACTIVO;
                // Each selector is given this form as its containing screen, next to the option
                // code it searches.
                ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // Exercise and predefined-payment selectors turn off PRINCIPAL_BUSCARTITULO; the
                // other selectors keep whatever the control defaults to.
                ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                //DELEGACION
                ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                //PROVEEDOR
                ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDOR;
                ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                //NUMERO FACTURA LINEA
                ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX;
                ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;

                //VENCIMIENTO
                ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_COM_VENCIMIENTO;
                ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // Builds an advanced filter keyed "Pendiente" whose text values are the codes of
                // the partly-pending and fully-pending due-date states. The due-date selector is
                // then limited to entries matching either code.
                Dictionary<String, Object> dcc_Vencimiento_FiltroAvanzado = new Dictionary<String, Object>();
                INTERNO_Listado_Filtros_Opciones_Modelo mdl_INTERNO_Listado_Filtros_Modelo = new INTERNO_Listado_Filtros_Opciones_Modelo();
                mdl_INTERNO_Listado_Filtros_Modelo.CAMPO = "Pendiente";
                mdl_INTERNO_Listado_Filtros_Modelo.VALOR_TEXTO = new List<String>();
                mdl_INTERNO_Listado_Filtros_Modelo.VALOR_TEXTO.Add(Variables_Compras.G_MDL_VENCIMIENTOS_PARTEPENDIENTE.Codigo);
                mdl_INTERNO_Listado_Filtros_Modelo.VALOR_TEXTO.Add(Variables_Compras.G_MDL_VENCIMIENTOS_TOTALPENDIENTE.Codigo);
                dcc_Vencimiento_FiltroAvanzado.Add("Pendiente", mdl_INTERNO_Listado_Filtros_Modelo);

                // The dictionary is assigned after it is complete, so the selector never sees a
                // partly built filter.
                ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_FiltrosAvanzados = dcc_Vencimiento_FiltroAvanzado;

                //TESORERIA
                ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_TESORERIA;
                ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                //ANALITICA
                ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_CLAVEANALITICA;
                ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                //PREDEFINIDOCABECERA
                ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                // The predefined-payment selector is tied to a parent record: the option for
                // predefined files and the id of the payments predefined file. Its choices are
                // therefore tied to that parent.
                ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id;
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions are not logged again here, only flagged. Any other
                // exception is both flagged and logged below.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", ex, "P_Pago/P_Pago");
            }
            finally
            {
                // Runs on both success and failure, so the form is never left disabled by a failed
                // constructor.
                this.Enabled = true;
            }
        }

        #endregion

        #region EVENTOS / METODOS

        /// <summary>
        /// Sets up the paging timer and initialises the portfolio control with the screen's general
        /// values, working date and this form. A failure only logs and clears the construction
        /// flag, which makes P_Pago_Shown close the screen.
        /// </summary>
        private void P_Pago_Load(object sender, EventArgs e)
        {
            try
            {
                // One-second delay. Repeated paging clicks inside that second restart the
                // countdown, so only the last page chosen is loaded.
                g_timer_Paginar.Interval = 1000;
                g_timer_Paginar.Tick += new EventHandler((s, ee) =>
                {
                    // Stopped first so each countdown triggers one reload, not a reload every
                    // second.
                    g_timer_Paginar.Stop();

                    try
                    {
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        // A Control_Errores raised by a delayed reload shows the load error and
                        // closes the screen, as P_Pago_Shown does. Any other exception type is not
                        // caught here.
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        Salir_P_Base();
                    }
                });

                //CARTERA
                ctu_P_Pago_CarteraCompra.Inicializar_Control(this.P_Base_ValoresGenerales, this.P_Base_FechaTrabajo, this);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago/P_Pago_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Runs once the form is visible and branches on the open type. Type 0 (add) fills default
        /// values, hides paging and delete, and sets the focus. It then pre-fills from a passed
        /// due-date record when there is one. Any other type enables the buttons, sets up the
        /// paginator from the origin screen's filtered list, and loads the record whose id the base
        /// screen holds. Any failure shows the load error and closes the screen.
        /// </summary>
        private void P_Pago_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    if (this.P_Base_TipoAperturaPantalla == 0)
                    {
                        // Appends " - Añadir" to the title that Constructor set from the option's
                        // maintenance title.
                        this.P_Base_TituloPantalla = this.P_Base_TituloPantalla + " - Añadir";

                        //Controles Por defecto
                        g_obj_Controladora.Datos_PorDefecto();
                        // Passing false hides the paginator and disables delete, but only if they
                        // are currently visible or enabled.
                        this.ActivarBotones(false);

                        //DESACTIVAR TERMINO CARGA DATOS
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;

                        //FOCO
                        ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Foco();

                        // The initial-load flag is false while focus is set and true afterwards.
                        // Text changes raised by focusing are therefore not counted as user edits
                        // by Controlar_Modificaciones, but any raised from here on are.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;

                        // Runs after the initial-load flag is set back to true. Changes caused by
                        // pre-filling from the due-date record therefore mark the screen as
                        // modified.
                        if (g_mdl_COM_Vencimientos != null)
                        {
                            g_obj_Controladora.CargarDatos_Desde_Vencimiento(g_mdl_COM_Vencimientos);
                        }
                    }
                    else
                    {
                        // In edit mode, true leaves the paginator and delete button as they
                        // already are, because ActivarBotones only ever switches them off.
                        this.ActivarBotones(true);

                        //Numeración de paginas del paginador
                        if (this.P_Base_PantallaOrigen != null && this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // A page size of 1 makes the total page count equal to the number of
                            // filtered records. For example, 12 filtered payments give 12 pages.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            this.Selsaro_Paginador_Pagos.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            // With no origin screen or an empty filtered list there is nothing to
                            // page through, so the paginator is hidden for the life of the screen.
                            this.Selsaro_Paginador_Pagos.Visible = false;
                        }

                        //Cargar datos del registro
                        g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago/P_Pago_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        /// Changes a control only if it is currently visible or enabled. With false it hides the
        /// paginator and disables delete. With true it leaves them as they are, so it never brings
        /// back something already hidden or disabled.
        /// </summary>
        public void ActivarBotones(Boolean _bol_Activar)
        {
            if (this.Selsaro_Paginador_Pagos.Visible)
            {
                this.Selsaro_Paginador_Pagos.Visible = _bol_Activar;
            }
            if (this.ex_btn_P_Pago_Borrar.Enabled)
            {
                this.ex_btn_P_Pago_Borrar.Enabled = _bol_Activar;
            }
        }

        #region FILTROS

        /// <summary>
        /// An id above -1 means an exercise is selected (-1 is the designer's empty value). The
        /// stored id, the Factura-level unblocking and the invoice filter refresh happen only when
        /// the id actually changed. Clearing the selection resets the stored id to -1, drops the
        /// invoice selector's related filter and blocks the Factura level.
        /// </summary>
        private void ex_usc_F3_P_Pago_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                if (!g_obj_Controladora.g_lng_idEjercicio.Equals(ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_Id))
                {
                    //Guardamos el último Ejercicio
                    g_obj_Controladora.g_lng_idEjercicio = ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_Id;

                    //Desbloqueamos si estaba bloqueado (poner la factura base a bloqueada)
                    g_obj_Controladora.Bloquea_Desbloquea(P_Pago_Controladora.G_ENUM_NIVELES.Factura, P_Pago_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);

                    // Refreshing the invoice filter here lets the invoice selector reflect the
                    // newly chosen exercise.
                    g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
                }
            }
            else
            {
                //Guardamos el último Ejercicio
                g_obj_Controladora.g_lng_idEjercicio = -1;

                //Reseteamos filtro
                ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = null;

                //Bloqueamos controles
                g_obj_Controladora.Bloquea_Desbloquea(P_Pago_Controladora.G_ENUM_NIVELES.Factura, P_Pago_Controladora.G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
            }
        }

        /// <summary>
        /// Same pattern as the exercise handler for a changed id. Clearing the delegation differs:
        /// it does not block the Factura level. It unblocks it and refreshes the invoice filter, so
        /// invoices stay selectable without a delegation.
        /// </summary>
        private void ex_usc_F3_P_Pago_Delegacion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                if (!g_obj_Controladora.g_lng_idDelegacion.Equals(ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_Id))
                {
                    //Guardamos la última Delegación
                    g_obj_Controladora.g_lng_idDelegacion = ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_Id;

                    //Desbloqueamos si estaba bloqueado (poner la factura base a bloqueada)
                    g_obj_Controladora.Bloquea_Desbloquea(P_Pago_Controladora.G_ENUM_NIVELES.Factura, P_Pago_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);

                    g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
                }
            }
            else
            {
                //Guardamos la última Delegación
                g_obj_Controladora.g_lng_idDelegacion = -1;

                //Reseteamos filtro
                ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = null;

                //Desbloqueamos si estaba bloqueado (poner la factura base a bloqueada)
                g_obj_Controladora.Bloquea_Desbloquea(P_Pago_Controladora.G_ENUM_NIVELES.Factura, P_Pago_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
                // After the related filter is set to null, the refresh rebuilds the invoice filter
                // without a delegation.
                g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
            }
        }

        /// <summary>
        /// Unlike the exercise and delegation handlers, the supplier's data and the invoice filter
        /// are refreshed on every completed search. This includes an unchanged or cleared
        /// selection, where -1 is passed to Rellenar_DatosProveedor.
        /// </summary>
        private void ex_usc_F3_P_Pago_Proveedor_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            //Guardar ultimo proveedor
            if (ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                if (!g_obj_Controladora.g_lng_idProveedor.Equals(ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Id))
                {
                    //Guardamos el último Proveedor
                    g_obj_Controladora.g_lng_idProveedor = ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Id;
                }
            }
            else
            {
                //Guardamos el último Proveedor
                g_obj_Controladora.g_lng_idProveedor = -1;
            }

            g_obj_Controladora.Rellenar_DatosProveedor(ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Id);

            g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
        }

        /// <summary>
        /// A selected invoice is loaded only when no invoice model is held yet or the held model
        /// has a different id. Re-selecting the same invoice does nothing. A new invoice unblocks
        /// the Vencimento level, loads the invoice and refills the portfolio grid for it. Clearing
        /// the selection empties the Factura-level data, blocks the Vencimento level and refills
        /// the grid with -1.
        /// </summary>
        private void ex_usc_F3_P_Pago_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
            {
                //Creamos cárgamos la cabecera y la lineas en el Modelo de INTERNO_COM_FacturasCabecera_Modelo
                if (g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo == null || (g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id.Equals(ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id)))
                {
                    //Desbloqueamos si estaba bloqueado (poner la factura base a bloqueada)
                    g_obj_Controladora.Bloquea_Desbloquea(P_Pago_Controladora.G_ENUM_NIVELES.Vencimento, P_Pago_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);

                    //Cargamos datos factura maestro
                    g_obj_Controladora.Rellenar_Datos_FacturaCabecera(ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id);

                    //CARGAMOS CARTERA COMPRAS
                    ctu_P_Pago_CarteraCompra.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.MODOTODOS, ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id, true);
                }
            }
            else
            {
                //Vaciamos datos
                g_obj_Controladora.Vaciar_Datos(P_Pago_Controladora.G_ENUM_NIVELES.Factura, P_Pago_Controladora.G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, true);

                //Bloqueo controles
                g_obj_Controladora.Bloquea_Desbloquea(P_Pago_Controladora.G_ENUM_NIVELES.Vencimento, P_Pago_Controladora.G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);

                //CARGAMOS CARTERA COMPRAS
                ctu_P_Pago_CarteraCompra.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.MODOTODOS, -1, true);
            }
        }

        /// <summary>
        /// Same shape one level down. A new due-date id unblocks the RestoDatos level and loads
        /// that entry, and the same id as the held model is ignored. Clearing empties the
        /// Vencimento-level data and blocks RestoDatos.
        /// </summary>
        private void ex_usc_F3_P_Pago_Vencimiento_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                if (g_obj_Controladora.g_mdl_INTERNO_COM_Vencimientos_Modelo == null || (g_obj_Controladora.g_mdl_INTERNO_COM_Vencimientos_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_Vencimientos_Modelo.id.Equals(ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_Id)))
                {
                    //Desbloqueamos si estaba bloqueado
                    g_obj_Controladora.Bloquea_Desbloquea(P_Pago_Controladora.G_ENUM_NIVELES.RestoDatos, P_Pago_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);

                    //Cargamos datos vencimiento
                    g_obj_Controladora.Rellenar_Datos_Vencimiento(ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_Id);
                }
            }
            else
            {
                //Vaciamos datos
                g_obj_Controladora.Vaciar_Datos(P_Pago_Controladora.G_ENUM_NIVELES.Vencimento, P_Pago_Controladora.G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, true);

                //Bloqueo controles
                g_obj_Controladora.Bloquea_Desbloquea(P_Pago_Controladora.G_ENUM_NIVELES.RestoDatos, P_Pago_Controladora.G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
            }
        }

        #endregion

        /// <summary>
        /// Base-screen hook. Only type 1 is handled, opening the closed/dumped view through the
        /// controladora. Any other value does nothing, and exceptions are only logged.
        /// </summary>
        public override void P_Base_EjecutarFuncion(Int32 _int_Tipo)
        {
            try
            {
                if (_int_Tipo == 1)//Funcion para cerrado y volcado
                {
                    g_obj_Controladora.Mostrar_CerradoVolcado();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago/P_Base_EjecutarFuncion");
            }
        }

        /// <summary>
        /// Called back by child screens. Only a notice whose string form equals the payment-return
        /// option is acted on. It refills the portfolio grid for the invoice currently selected and
        /// passes a BUSCAR refresh for the payment option on to the origin screen. Other objects,
        /// and null, are ignored.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(dynamic _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                if (_obj != null)
                {
                    // _obj is dynamic, so ToString is resolved at run time. Child screens pass
                    // their option code string here.
                    if (_obj.ToString().Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                    {
                        //CARGAMOS CARTERA COMPRAS
                        ctu_P_Pago_CarteraCompra.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.MODOTODOS, ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id, true);

                        //Actualizar pantalla origen
                        if (this.P_Base_PantallaOrigen != null)
                        {
                            this.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_PAGO, Enumerados.G_ENUM_TIPOACCION.BUSCAR);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago/P_Base_ActualizarRegistro_ConObjeto");
            }
        }

        #region BOTONES

        #region F2

        private void ex_btn_P_Pago_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Shared by the Grabar button and F2. The checks run in a fixed order: an administrative
        /// closure blocks first, then an accounting closure. Next is the permission check, ALTA in
        /// add mode and MODIFICAR otherwise. Then a dumped or closed document is refused. Only when
        /// every check passes does the controladora save.
        /// </summary>
        private void Grabar()
        {
            //ADM BLOQUEADO
            if(g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                //CONTROL DE PERMISOS
                if ((this.P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (Int32)Enumerados.G_ENUM_PERMISOTIPOCAMPO.ALTA, true)) ||
                    (this.P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (Int32)Enumerados.G_ENUM_PERMISOTIPOCAMPO.MODIFICAR, true)))
                {
                    //CONTROL DE ESTADOS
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
                        // After GrabarDatos returns, its success flag decides whether the grid and
                        // the origin screen are refreshed.
                        g_obj_Controladora.GrabarDatos(true);

                        //CARGAMOS CARTERA COMPRAS
                        if (g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
                        {
                            // The grid is refilled with the id of the invoice model now held by
                            // the controladora, not with the selector's id, so it shows the saved
                            // invoice's portfolio.
                            ctu_P_Pago_CarteraCompra.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.MODOTODOS, g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);

                            //Actualizar pantalla origen
                            if (this.P_Base_PantallaOrigen != null)
                            {
                                this.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_PAGO, Enumerados.G_ENUM_TIPOACCION.BUSCAR);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region F5

        private void ex_btn_P_Pago_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Shared by the Borrar button and F5, with the same order of checks as Grabar. Here the
        /// permission checked is BORRAR in every open type, and no refresh follows the delete on
        /// this screen.
        /// </summary>
        private void Borrar()
        {
            //ADM BLOQUEADO
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                //CONTROL DE PERMISOS
                if (Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (Int32)Enumerados.G_ENUM_PERMISOTIPOCAMPO.BORRAR, true))
                {
                    //CONTROL DE ESTADOS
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

        #endregion

        #region F6

        private void ex_btn_P_Pago_CerrarAbrir_Click(object sender, EventArgs e)
        {
            CerrarAbrir();
        }

        /// <summary>
        /// Toggles the document between open and closed. Both closure types block first. Next the
        /// CERRADO_ABIERTO permission is checked, naming this button. ComprobarCambios_SinPreguntar
        /// must return true, and a dumped document is refused. The button's Tag chooses the
        /// direction: "1" reopens and anything else closes. The designer starts the Tag at "0".
        /// </summary>
        private void CerrarAbrir()
        {
            //ADM BLOQUEADO
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                //CONTROL DE PERMISOS
                if (Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (Int32)Enumerados.G_ENUM_PERMISOTIPOCAMPO.CERRADO_ABIERTO, true, "ex_btn_P_Pago_CerrarAbrir"))
                {
                    //CERRAMOS ABIERTO SIEMPRE QUE COMPRUEBE LOS CAMBIOS
                    if (g_obj_Controladora.ComprobarCambios_SinPreguntar())
                    {
                        //CONTROL DE ESTADOS
                        if (!g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                        {
                            // Reopening needs the state to be closed and is refused when the
                            // payment has any return records or belongs to a remittance header.
                            // Closing needs the state to be open. Any other state shows the
                            // matching message.
                            if (ex_btn_P_Pago_CerrarAbrir.Tag.ToString().Equals("1"))
                            {
                                //CONTROL QUE ESTE CERRADO
                                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                                {
                                    //CONTROL QUE NO TENGA DEVOLUCIONES RELACIONADAS
                                    if (g_obj_Controladora.g_mdl_COM_Pagos != null && g_obj_Controladora.g_mdl_COM_Pagos.COM_DevolucionesPagos != null && g_obj_Controladora.g_mdl_COM_Pagos.COM_DevolucionesPagos.Count > 0)
                                    {
                                        // A non-empty COM_DevolucionesPagos collection blocks
                                        // reopening. The message names the payment-return option.
                                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEABRIR_DATOSRELACIONADOS(Datos_Generales.PRV_Opciones_DescripcionPantalla_MensajeError(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO, Enumerados.G_ENUM_TIPODESCRIPCION_MENSAJEERROR.FEMENINO)));
                                    }
                                    //CONTROL QUE NO TENGA REMESAS RELACIONADAS
                                    else if (g_obj_Controladora.g_mdl_COM_Pagos != null && g_obj_Controladora.g_mdl_COM_Pagos.COM_RemesasLinea != null && g_obj_Controladora.g_mdl_COM_Pagos.COM_RemesasLinea.COM_RemesasCabecera != null)
                                    {
                                        // A remittance line with a header blocks reopening, and
                                        // the message names the remittance-line option. A
                                        // remittance line without a header does not block.
                                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEABRIR_DATOSRELACIONADOS(Datos_Generales.PRV_Opciones_DescripcionPantalla_MensajeError(Variables.G_STR_OPCION_COM_REMESASLINEA, Enumerados.G_ENUM_TIPODESCRIPCION_MENSAJEERROR.FEMENINO)));
                                    }
                                    else
                                    {
                                        g_obj_Controladora.Abrir_Documento();
                                    }
                                }
                                else
                                {
                                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                                }
                            }
                            else
                            {
                                //CONTROL QUE ESTE ABIERTO
                                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
                                {
                                    g_obj_Controladora.Cerrar_Documento();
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
        }

        #endregion

        #region F7

        private void ex_btn_P_Pago_Cuentas_Click(object sender, EventArgs e)
        {
            Ver_Volcado();
        }

        /// <summary>
        /// Opens the accounting dump linked to this payment. This needs the accounting module to be
        /// active and the state to be closed or dumped. The screen is found at run time from the
        /// dump-header option. Its library DLL is loaded, the options type is created, and its
        /// non-public instance method for showing in maintenance is called. Every exception,
        /// including a missing DLL, type or method, is only logged.
        /// </summary>
        private void Ver_Volcado()
        {
            try
            {
                //CONTROL MODULO CONTABILIDAD
                if (!Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_NOTIENEMODULOCONTABILIDADACTIVO());
                }
                else
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO) || g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        //CARGAMOS FORMULARIO A MOSTRAR
                        INTERNO_OpcionesDetalle_Modelo mdl_INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA);
                        // The path is the library root folder, a backslash, and the option's
                        // library name plus ".dll". The type name is that library name, a dot and
                        // the shared options class name.
                        Assembly assembly = Assembly.LoadFrom(@Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + mdl_INTERNO_OpcionesDetalle_Modelo.nombreLibreria + ".dll");
                        Type type = assembly.GetType(mdl_INTERNO_OpcionesDetalle_Modelo.nombreLibreria + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                        Object obj = Activator.CreateInstance(type);
                        MethodInfo method = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_EN_MANTENIMIENTO, BindingFlags.Instance | BindingFlags.NonPublic);

                        // Picks the first dump header held by the controladora whose predefined
                        // file is the payments one. When none matches, an error message is shown
                        // instead of invoking.
                        CTA_VolcadoCabecera mdl_CTA_VolcadoCabecera = g_obj_Controladora.g_lst_CTA_VolcadoCabecera.Where(m => m.idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id)).FirstOrDefault();
                        
                        if (mdl_CTA_VolcadoCabecera != null)
                        {
                            // The method receives eleven arguments in a fixed order: the
                            // dump-header option, this form, null, general values, working date,
                            // option details, dump header id, two empty strings and two nulls.
                            Object[] objs = new Object[] { Variables.G_STR_OPCION_CTA_VOLCADOCABECERA, this, null, this.P_Base_ValoresGenerales, this.P_Base_FechaTrabajo, mdl_INTERNO_OpcionesDetalle_Modelo, mdl_CTA_VolcadoCabecera.id, "", "", null, null };
                            method.Invoke(obj, objs);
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
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago/Ver_Volcado");
            }
        }

        #endregion

        #region F12

        private void ex_btn_P_Pago_Volcado_Click(object sender, EventArgs e)
        {
            VolcarDesvolcar();
        }

        /// <summary>
        /// Dumps the payment to accounting, or reverses a dump. This needs the accounting module to
        /// be active, no accounting closure (an administrative closure is not checked here) and a
        /// saved payment. It also needs the CERRADO_ABIERTO permission checked under this button's
        /// name. The button's Tag chooses the direction: "1" reverses and anything else dumps.
        /// </summary>
        private void VolcarDesvolcar()
        {
            //CONTROL MODULO CONTABILIDAD
            if (!Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_NOTIENEMODULOCONTABILIDADACTIVO());
            }
            else
            {
                //CONTROLAR CERRADO CONTABLE
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    // A null payment model means the payment was never saved. The user is told to
                    // save it first, using the option's singular description.
                    if (g_obj_Controladora.g_mdl_COM_Pagos != null)
                    {
                        //CONTROLAR CONTABILIDAD
                        if (Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (Int32)Enumerados.G_ENUM_PERMISOTIPOCAMPO.CERRADO_ABIERTO, true, "ex_btn_P_Pago_Volcado"))
                        {
                            if (ex_btn_P_Pago_Volcado.Tag.ToString().Equals("1"))//DESVOLCAR
                            {
                                g_obj_Controladora.Desvolcar_Documento();
                            }
                            else//VOLCAR
                            {
                                // Dumping saves first with GrabarDatos(false) and then waits for
                                // the controladora's background save task to finish.
                                // Application.DoEvents keeps the message loop running while it
                                // waits. The dump only runs if that save reports success.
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
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(this.g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                    }
                }
            }
        }

        #endregion

        #region F8

        private void ex_btn_P_Pago_Devolucion_Click(object sender, EventArgs e)
        {
            Devolver();
        }

        /// <summary>
        /// Opens the payment-return screen embedded in the main panel, for the loaded payment. Both
        /// closure types block first. The CerrarAbrir button's Tag must read "1" and the state must
        /// be closed. Otherwise a not-closed message is shown. Exceptions are only logged.
        /// </summary>
        private void Devolver()
        {
            try
            {
                //ADM BLOQUEADO
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                }
                else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    if (ex_btn_P_Pago_CerrarAbrir.Tag.ToString().Equals("1"))
                    {
                        //CONTROL QUE ESTE CERRADO
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            //CARGAMOS FORMULARIO A MOSTRAR
                            PRV_OpcionesDetalle mdl_PRV_OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO);
                            // The new screen gets this screen's general values and working date,
                            // the return option's details and the current payment model.
                            P_DevolucionPago obj = new P_DevolucionPago(this.P_Base_ValoresGenerales, this.P_Base_FechaTrabajo, mdl_PRV_OpcionesDetalle, g_obj_Controladora.g_mdl_COM_Pagos);

                            obj.P_Base_Campo_1 = "";
                            obj.P_Base_Campo_2 = "";
                            
                            // The child records this form's Tag as its parent identifier and this
                            // form as its origin, which is what later lets it call
                            // P_Base_ActualizarRegistro_ConObjeto here. Open type 0 makes it an
                            // add screen, and its breadcrumb is the upper-cased maintenance title
                            // plus " -> Alta".
                            obj.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString(); //Base  
                            obj.P_Base_PantallaOrigen = this; //Base Lista                            
                            obj.P_Base_TipoAperturaPantalla = 0;//Base Ficha
                            obj.P_Base_TituloPantalla_CaminoHormigas = mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";//Camino Hormigas

                            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(obj, Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO);
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago/Devolver");
            }
        }

        #endregion

        #region IMPUESTO UNIDAD COMISION AUTOMOCION


        //COMISION
        #region ex_txt_P_Pago_Comision

        string g_str_Comision_GotFocus = "";

        /// <summary>
        /// Keeps the text present on entry so the lost-focus handler can skip recalculating when
        /// nothing was changed.
        /// </summary>
        private void ex_txt_P_Pago_Comision_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_str_Comision_GotFocus = this.ex_txt_P_Pago_Comision.Text;
        }

        /// <summary>
        /// Recalculates the commission tax amount only when the commission text changed while
        /// focused. With a numeric commission and a non-zero numeric tax percentage, the amount is
        /// percentage / 100 × commission, shown with two decimals. For example, 21 and 200 give
        /// 0.21 × 200 = 42.00. A zero, empty or non-numeric percentage, or a non-numeric
        /// commission, sets the amount to the literal "0,00". Parse errors are only logged.
        /// </summary>
        private void ex_txt_P_Pago_Comision_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_str_Comision_GotFocus != this.ex_txt_P_Pago_Comision.Text)
                {
                    if (this.ex_txt_P_Pago_Comision.Text.IsNumeric())
                    {
                        if (this.ex_txt_P_Pago_IVAComision.Text.Trim().Length > 0 && this.ex_txt_P_Pago_IVAComision.Text.Trim().IsNumeric() && decimal.Parse(this.ex_txt_P_Pago_IVAComision.Text.Trim()) != 0)
                        {
                            // "{0:0.00}" rounds to two decimals using the current culture's
                            // separator. The fallbacks below write a literal comma.
                            this.ex_txt_P_Pago_IVAComisionCalculo.Text = String.Format("{0:0.00}", (decimal.Parse(this.ex_txt_P_Pago_IVAComision.Text.Trim()) / 100) * decimal.Parse(this.ex_txt_P_Pago_Comision.Text.Trim()));
                        }
                        else
                        {
                            this.ex_txt_P_Pago_IVAComisionCalculo.Text = "0,00";
                        }
                    }
                    else
                    {
                        this.ex_txt_P_Pago_IVAComisionCalculo.Text = "0,00";
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago/ex_txt_P_Pago_Comision_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        #endregion

        //IMPUESTO COMISION

        #region ex_txt_P_Pago_IVAComision

        string g_str_IVAComision_GotFocus = "";

        private void ex_txt_P_Pago_IVAComision_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_str_IVAComision_GotFocus = this.ex_txt_P_Pago_IVAComision.Text;
        }

        /// <summary>
        /// Mirror of the commission handler, run when the percentage changed while focused. With a
        /// numeric percentage and a non-zero numeric commission, the amount becomes percentage /
        /// 100 × commission. A non-numeric percentage sets the amount to "0,00". Parse errors are
        /// only logged.
        /// </summary>
        private void ex_txt_P_Pago_IVAComision_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_str_IVAComision_GotFocus != this.ex_txt_P_Pago_IVAComision.Text)
                {
                    if (this.ex_txt_P_Pago_IVAComision.Text.IsNumeric())
                    {
                        if (this.ex_txt_P_Pago_Comision.Text.Trim().Length > 0 && this.ex_txt_P_Pago_Comision.Text.Trim().IsNumeric() && decimal.Parse(this.ex_txt_P_Pago_Comision.Text.Trim()) != 0)
                        {
                            this.ex_txt_P_Pago_IVAComisionCalculo.Text = String.Format("{0:0.00}", (decimal.Parse(this.ex_txt_P_Pago_IVAComision.Text.Trim()) / 100) * decimal.Parse(this.ex_txt_P_Pago_Comision.Text));
                        }
                        else
                        {
                            this.ex_txt_P_Pago_Comision.Text = "0,00";
                        }
                    }
                    else
                    {
                        this.ex_txt_P_Pago_IVAComisionCalculo.Text = "0,00";
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago/ex_txt_P_Pago_IVAComision_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        #endregion

        //IMPUESTO CALCULADO

        #region ex_txt_P_Pago_IVAComisionCalculo

        String g_str_IVAComisionCalculo_GotFocus = "";

        private void ex_txt_P_Pago_IVAComisionCalculo_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_str_IVAComisionCalculo_GotFocus = this.ex_txt_P_Pago_IVAComisionCalculo.Text;
        }

        /// <summary>
        /// Typing the tax amount directly turns it into a flat commission, but only when the text
        /// changed while focused and is numeric. The amount, formatted to two decimals, is written
        /// into the commission box and back into itself, and the percentage is reset to "0,00". For
        /// example, typing 15 leaves a commission of 15.00, a percentage of 0,00 and an amount of
        /// 15.00. A non-numeric entry is left as typed.
        /// </summary>
        private void ex_txt_P_Pago_IVAComisionCalculo_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_str_IVAComisionCalculo_GotFocus != this.ex_txt_P_Pago_IVAComisionCalculo.Text)
                {
                    if (this.ex_txt_P_Pago_IVAComisionCalculo.Text.IsNumeric())
                    {
                        // Formatting once and reusing the string keeps the commission and amount
                        // boxes identical.
                        String str_Respuesta = String.Format("{0:0.00}", decimal.Parse(this.ex_txt_P_Pago_IVAComisionCalculo.Text));
                        this.ex_txt_P_Pago_Comision.Text = str_Respuesta;
                        this.ex_txt_P_Pago_IVAComision.Text = "0,00";
                        this.ex_txt_P_Pago_IVAComisionCalculo.Text = str_Respuesta;
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago/ex_txt_P_Pago_IVAComisionCalculo_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        #endregion


        #endregion

        #region ex_usc_P_Pago_Fecha

        /// <summary>
        /// Validates the payment date against the company's exercises when the field is editable.
        /// An empty mask or an invalid date clears the warning label. A valid date is checked
        /// against the active exercise and the exercise list, and the returned action decides the
        /// outcome. NINGUNA clears the warning. LIMPIAR or LIMPIARFOCO shows the message, clears
        /// the warning and puts focus back on the date. Any other action shows the message, sets
        /// the out-of-exercise warning and moves focus to the treasury selector.
        /// </summary>
        private void ex_usc_P_Pago_Fecha_Selsaro_FechaSeleccion_LostFocus(object sender, EventArgs e)
        {
            if (!ex_usc_P_Pago_Fecha.Selsaro_FechaSeleccion_ReadOnly)
            {
                // Trimming spaces and slashes turns the empty mask "  /  /" into "", so an
                // untouched field counts as no date. The date is only parsed when Fecha_Validacion
                // returns 0.
                if (ex_usc_P_Pago_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "" && Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(ex_usc_P_Pago_Fecha.Selsaro_FechaSeleccion_Fecha) == 0)
                {
                    // Parsed with the exact pattern dd/MM/yyyy under the invariant culture,
                    // matching the mask's layout.
                    INTERNO_ValidacionFechas_Modelo mdl_INTERNO_ValidacionFechas_Modelo = Datos_Generales.GEN_EjerciciosActivos_Empresa_Validar_Por_FechaEjercicio(DateTime.ParseExact(ex_usc_P_Pago_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), this.P_Base_ValoresGenerales.EjercicioActivo, this.P_Base_ValoresGenerales.Ejercicios_Listado.ToList());
                    if (!mdl_INTERNO_ValidacionFechas_Modelo.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.NINGUNA))
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValidacionFechas_Modelo.Mensaje);
                        if (mdl_INTERNO_ValidacionFechas_Modelo.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.LIMPIARFOCO) || mdl_INTERNO_ValidacionFechas_Modelo.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.LIMPIAR))
                        {
                            this.ex_lbl_Advertencia_Ejercicio.Text = "";
                            // g_bol_Activo is cleared on the date control before focus is moved,
                            // in both the reset and the warning branches.
                            this.ex_usc_P_Pago_Fecha.g_bol_Activo = false;
                            this.ex_usc_P_Pago_Fecha.Focus();
                        }
                        else
                        {
                            this.ex_lbl_Advertencia_Ejercicio.Text = Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_FUERAEJERCICIO();
                            this.ex_usc_P_Pago_Fecha.g_bol_Activo = false;
                            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_Foco();
                        }
                    }
                    else
                    {
                        this.ex_lbl_Advertencia_Ejercicio.Text = "";
                    }
                }
                else
                {
                    this.ex_lbl_Advertencia_Ejercicio.Text = "";
                }
            }
        }

        #endregion

        #region ex_btn_Pagos_Confirmar

        private void ex_btn_Pagos_Confirmar_Click(object sender, EventArgs e)
        {
            Confirmar_Pago();
        }

        /// <summary>
        /// Confirms the loaded payment by passing a one-element id list and the current local time
        /// to the controladora. Nothing happens when no payment is loaded.
        /// </summary>
        private void Confirmar_Pago()
        {
            if (g_obj_Controladora.g_mdl_COM_Pagos != null)
            {
                List<Int64> lst_Ids_Pagos = new List<Int64>();
                lst_Ids_Pagos.Add(g_obj_Controladora.g_mdl_COM_Pagos.id);

                g_obj_Controladora.Actualizar_FechaConfirmacion_Pagos(lst_Ids_Pagos, DateTime.Now); //FUNCION PARA CONFIRMAR LOS PAGOS
            }
        }

        #endregion

        #region ex_btn_P_Pago_Desconfirmar

        private void ex_btn_P_Pago_Desconfirmar_Click(object sender, EventArgs e)
        {
            Desconfirmar_Pago();
        }

        private void Desconfirmar_Pago()
        {
            if (g_obj_Controladora.g_mdl_COM_Pagos != null)
            {
                List<Int64> lst_Ids_Pagos = new List<Int64>();
                lst_Ids_Pagos.Add(g_obj_Controladora.g_mdl_COM_Pagos.id);

                // Passing null instead of a time clears the confirmation for the same single
                // payment.
                g_obj_Controladora.Actualizar_FechaConfirmacion_Pagos(lst_Ids_Pagos, null); //FUNCION PARA DESCONFIRMAR LOS PAGOS
            }
        }

        #endregion

        #region CENTRO INFORMACION

        /// <summary>
        /// Toggles the collapsed state of the splitter's second panel, which holds the information
        /// tree. The designer starts it collapsed.
        /// </summary>
        private void ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar_Click(object sender, EventArgs e)
        {
            if (spl_P_Pago_Principal.Panel2Collapsed)
            {
                spl_P_Pago_Principal.Panel2Collapsed = false;
            }
            else
            {
                spl_P_Pago_Principal.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Choosing a node in the information tree collapses the panel again.
        /// </summary>
        private void ex_trv_P_Pago_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion(object sender, EventArgs e)
        {
            spl_P_Pago_Principal.Panel2Collapsed = true;
        }

        #endregion

        #region PAGINACION

        /// <summary>
        /// The four paging buttons share one sequence. ComprobarCambios must return true before
        /// moving. The paginator helper moves and reports whether it did. The visible page number
        /// is then synced, the base screen's id becomes the ID of the one record on the new page,
        /// and the timer is restarted, so the reload happens one second after the last click.
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Primera())
                {
                    this.Selsaro_Paginador_Pagos.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    // Stop then Start resets the countdown if it was already running. Three quick
                    // clicks therefore cause a single reload of the final page.
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    this.Selsaro_Paginador_Pagos.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    this.Selsaro_Paginador_Pagos.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    this.Selsaro_Paginador_Pagos.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Enter in the page box jumps straight to the typed page and reloads immediately. The
        /// timer is stopped, so a pending delayed reload does not follow.
        /// </summary>
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                if (g_obj_Controladora.ComprobarCambios())
                {
                    // The typed page number is reduced by one before being handed to the helper.
                    // Typing 3 sets the helper to 2.
                    g_obj_Funciones_Paginador.SetPaginaActual(this.Selsaro_Paginador_Pagos.txt_ValorPaginaActual - 1);
                    this.Selsaro_Paginador_Pagos.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }

        #endregion

        #region CONTROL TECLA

        /// <summary>
        /// Intercepts F10 to leave the screen, F2 to save and F5 to delete. Returning true marks
        /// the key as handled. Every other key goes to the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F10)
            {
                Salir_P_Base();
                return true;
            }
            if (keyData == Keys.F2)
            {
                Grabar();
                return true;
            }
            if (keyData == Keys.F5)
            {
                Borrar();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #endregion

        #endregion

        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        /// <summary>
        /// Marks the screen as modified only once the form is enabled, the controladora exists and
        /// the initial load has finished. Text changes raised during construction, setup or the
        /// initial focus are therefore not counted as user edits.
        /// </summary>
        private void Controlar_Modificaciones()
        {
            if (this.Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                P_Base_SeModificoDatosPantalla = true;
            }
        }

        #region CERRAR Y REDIMENSIONAR PANTALLA

        /// <summary>
        /// On close, the current information-panel width is stored under "P_Pago" in the shared
        /// configuration dictionary. The dictionary is created when it is null, and replaced when
        /// it is empty. The width is then written to the screen-configuration XML for maintenance
        /// screens. A Control_Errores is ignored without logging, and any other exception is
        /// logged.
        /// </summary>
        private void P_Pago_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //ACTUALIZA VARIABLES CONFIGURACION PANTALLA
                INTERNO_ConfiguracionPantalla_Modelo mdl_INTERNO_ConfiguracionPantalla_Modelo = new INTERNO_ConfiguracionPantalla_Modelo();
                mdl_INTERNO_ConfiguracionPantalla_Modelo.CENTROINFORMACION_Ancho = g_int_CentroInformacion_Ancho;

                // An existing "P_Pago" entry is overwritten and a missing one is added, so the key
                // holds at most one model.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_Pago"))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA["P_Pago"] = mdl_INTERNO_ConfiguracionPantalla_Modelo;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_Pago", mdl_INTERNO_ConfiguracionPantalla_Modelo);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<String, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_Pago", mdl_INTERNO_ConfiguracionPantalla_Modelo);
                }

                //ACTUALIZA XML FICHERO DE VARIABLES
                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_MANTENIMIENTO, "P_Pago", mdl_INTERNO_ConfiguracionPantalla_Modelo);
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago/P_Pago_FormClosed");
            }
        }

        /// <summary>
        /// Keeps the information panel at its stored width when the form resizes, by placing the
        /// splitter at the splitter width minus that width. For example, 731 − 150 puts it at 581.
        /// The splitter is not moved when the result would fall below Panel1's minimum size.
        /// </summary>
        private void P_Pago_SizeChanged(object sender, EventArgs e)
        {
            Int32 int_DistanciaSeparador = spl_P_Pago_Principal.Width - g_int_CentroInformacion_Ancho;
            if (int_DistanciaSeparador >= spl_P_Pago_Principal.Panel1MinSize)
            {
                spl_P_Pago_Principal.SplitterDistance = int_DistanciaSeparador;
            }
        }

        /// <summary>
        /// Fits the tree to the panel with a two-pixel margin whenever the panel has a positive
        /// size. It then stores the resulting panel width as the splitter width minus the splitter
        /// distance, for example 731 − 581 = 150, so a user's drag of the splitter is kept and
        /// saved on close. Any exception is silently ignored.
        /// </summary>
        private void spl_P_Pago_Principal_Panel2_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (spl_P_Pago_Principal.Panel2.Width > 0 && spl_P_Pago_Principal.Panel2.Height > 0)
                {
                    this.ex_trv_P_Pago_ArbolSecundarioSeleccion.Size = new Size(spl_P_Pago_Principal.Panel2.Width - 2, spl_P_Pago_Principal.Panel2.Height - 2);
                }

                g_int_CentroInformacion_Ancho = spl_P_Pago_Principal.Width - spl_P_Pago_Principal.SplitterDistance;
            }
            catch (Exception) { }
        }
        #endregion
    }
}
