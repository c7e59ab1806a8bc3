/*
 * Sets up a Windows Forms maintenance screen for an invoice header. It builds a controller that
 * gets the form itself and an optional expediente model. It also loads permissions for the
 * screen's option and switches the form to read-only when the opening mode is 0 or write
 * permission is missing. Each lookup control is bound to the option constant that selects its data
 * source. On Load, a one-second timer is wired to reload data through the controller, and the
 * cartera control is initialized with the same general values and working date. The many internal
 * read-only properties at the end expose the private designer controls, so assembly code such as
 * the controller can read and fill them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_General;
using Selsaro_Aplicacion.General;
using WinForms = System.Windows.Forms;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Formularios;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Controles;

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar_2 : P_Base_Mantenimientos
    {
        #region -Constructores-

        /// <summary>
        /// Created in Constructor with this form and the optional expediente. The timer handler in
        /// Load calls its RecargarDatos, so it must exist before that timer ticks.
        /// </summary>
        private P_FacturaCabecera_Auxiliar_2_Controladora g_obj_Controladora;

        /// <summary>
        /// Created in Constructor after the lookups start being configured. It is public, so other
        /// code can reach the same instance.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador;

        /// <summary>
        /// Starts true. It is cleared by either catch in Constructor and by the catch in Load, so
        /// it records whether setup failed without stopping the form from opening.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// Supplies the option key used for the permission lookup and check, and the screen title.
        /// Constructor dereferences it without a null check, so a null value ends up in the general
        /// catch below.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;

        /// <summary>
        /// Holds the permissions returned for this screen's option. The read-only check in
        /// Constructor tests level 2 against this list.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        /// <summary>
        /// Used when the screen opens with an expediente; that model goes straight to the
        /// controller.
        /// </summary>
        public P_FacturaCabecera_Auxiliar_2(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo, CTG_Expedientes _mdl_CTG_Expedientes)
        {
            Constructor(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaTrabajo, _mdl_INTERNO_OpcionesDetalle_Modelo, _mdl_CTG_Expedientes);
        }

        /// <summary>
        /// Opens the screen without an expediente, so the controller receives null for it.
        /// </summary>
        public P_FacturaCabecera_Auxiliar_2(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo)
        {
            Constructor(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaTrabajo, _mdl_INTERNO_OpcionesDetalle_Modelo, null);

        }

        /// <summary>
        /// Shared body of both constructors. InitializeComponent runs first and outside the try,
        /// because every control assigned below must already exist; a failure there propagates to
        /// the caller instead of clearing the success flag.
        /// </summary>
        void Constructor(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo, CTG_Expedientes _mdl_CTG_Expedientes)
        {
            InitializeComponent();

            try
            {
                Repintar.Empezar(this);

                // This static setting turns off the cross-thread access check for every control in
                // the process, not only for this form.
                Control.CheckForIllegalCrossThreadCalls = false;

                // General values and working date are stored before the controller is built and
                // before the company line below reads them.
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                g_mdl_PRV_OpcionesDetalle = _mdl_INTERNO_OpcionesDetalle_Modelo;

                g_obj_Controladora = new P_FacturaCabecera_Auxiliar_2_Controladora(this, _mdl_CTG_Expedientes);

                // If g_mdl_PRV_OpcionesDetalle is null, this line throws NullReferenceException.
                // That is caught by the general catch, which logs it and clears the success flag;
                // the lookups below are then left unconfigured.
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                // The delete, save, close/open and attachments buttons get
                // Selsaro_Button_Bloqueable set to false before the read-only switch below is
                // applied.
                ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Selsaro_Button_Bloqueable = false;
                ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Selsaro_Button_Bloqueable = false;


                // Short-circuit order matters: when the opening mode is 0 the form goes read-only
                // without calling Permisos_Comprobar. Otherwise read-only applies only when the
                // level-2 check on this option returns false.
                if (this.P_Base_TipoAperturaPantalla == 0 || !Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, 2, false))
                {
                    SoloLectura.Empezar(this, true);
                }

                // The window title comes from the option model, not from a constant in this form.
                P_Base_TituloPantalla = g_mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                // Builds the company line as the company description, then " - (", the working
                // date in dd/MM/yyyy, and ")". The "/" in that pattern is the current culture's
                // date separator, so the shown separator can differ by culture.
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        // A failure building this label is logged and swallowed here, so
                        // construction carries on and the success flag stays true.
                        Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2/P_FacturaCabecera_Auxiliar_2");
                    }
                }

                // The form stays disabled while the lookups are configured. The finally block
                // re-enables it on every path, including after a caught failure.
                this.Enabled = false;

                this.g_obj_Funciones_Paginador = new Funciones_Paginador();

                // Each lookup gets the option constant that decides what it searches plus the
                // containing form. Selsaro_F3 controls use the PRINCIPAL properties, while
                // Selsaro_F3_SoloSeleccion controls use the SoloSeleccion-prefixed ones.
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_PantallaContenedora = this;

                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_FORMADEPAGO;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_EMPLEADO;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDOR;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_PantallaContenedora = this;

                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_IMPUESTOCABECERA;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                // Besides its option and container, this lookup turns off title search and is
                // restricted through a parent option plus the Id of
                // Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA. That variable is dereferenced,
                // so it must be non-null here.
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id;

                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_CLAVEANALITICA;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTG_EXPEDIENTES;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_PantallaContenedora = this;

                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTP_CONTRATOS;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_PantallaContenedora = this;

                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTG_CONCEPTO;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_PantallaContenedora = this;

                // Like the predefined-key lookup, the retention-type lookup also has title search
                // turned off.
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_RETENCIONTIPO;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
            }
            catch (Control_Errores)
            {
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2/Constructor");
            }
            finally
            {
                this.Enabled = true;
            }
        }

        #region -Variables-

        /// <summary>
        /// Both percentages start at 0 and are shared instance state for the discount fields.
        /// </summary>
        decimal g_dcm_DescuentoFinalFactura_Porcentaje_GotFocus = 0;
        decimal g_dcm_DescuentoProntoPago_Porcentaje_GotFocus = 0;
        
        bool g_bol_Cambio_Fecha = false;
        /// <summary>
        /// Public and initially false, so code outside this form can read or set it.
        /// </summary>
        public bool g_bol_CambioProveedor_AplicarRetencion = false;
        /// <summary>
        /// With System.Windows.Forms imported, this is the Forms timer, so its Tick runs on the UI
        /// thread and the handler can touch controls directly.
        /// </summary>
        Timer g_timer_Paginar = new Timer();


        #endregion -Variables-

        #region -Controles-

        private System.ComponentModel.IContainer components = null;
        private Panel pnl_Scroll;
        private Selsaro_FechaSeleccion ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion;
        private Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor;
        private Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion;
        private Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente;
        private Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        private Selsaro_FechaSeleccion ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha;
        private Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento;
        private Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento;
        private Selsaro_Paginador ex_Paginador;
        private Selsaro_TabControl ex_tbc_Principal;
        private TabPage tbp_Resumen;
        private TabPage tbp_Otros;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera;
        private TabPage tbp_Contabilidad;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura;
        private TabPage tbp_Observaciones;
        private Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add;
        private Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas;
        private Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto;
        private Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion;
        private Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana;
        private Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento;
        private Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar;
        private Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar;
        private Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir;
        private Selsaro_Panel_Degradado ex_pnl_Resumen_Lineas;
        private Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion;
        private Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado;
        private Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura;
        private Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura;
        private Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago;
        private Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago;
        private Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja;
        private Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe;
        private Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe;
        private Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor;
        private Selsaro_Label_SinColor selsaro_Label_SinColor1;
        private Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor;
        private Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe;
        private Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe;
        private Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor;
        private Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor;
        private Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos;
        private Selsaro_RichTextBox_ConBotones ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones;
        private Panel panel1;
        private Selsaro_Label_SinColor selsaro_Label_SinColor3;
        private Panel panel2;
        private Selsaro_Label_SinColor selsaro_Label_SinColor4;
        private Panel panel3;
        private Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente;
        private Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato;
        private Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto;
        private TabPage tbp_Cartera;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra;
        private Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor;
        private Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion;
        private Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor;
        private Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible;
        private Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto;
        private Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor;
        private Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal;
        private Selsaro_Label_SinColor selsaro_Label_SinColor6;
        private Selsaro_Label_SinColor selsaro_Label_SinColor5;
        private Selsaro_Label_SinColor selsaro_Label_SinColor2;
        private Panel panel4;
        private Panel panel5;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion;

        #endregion -Controles-

        /// <summary>
        /// Wires the reload timer and initializes the cartera control. A failure here is logged and
        /// clears the success flag, but the form stays open.
        /// </summary>
        private void P_FacturaCabecera_Auxiliar_2_Load(object sender, EventArgs e)
        {
            try
            {
                // Interval is in milliseconds, so a tick comes one second after each Start.
                g_timer_Paginar.Interval = 1000;
                // The handler is added with +=, so each run of Load would attach another copy of
                // it.
                g_timer_Paginar.Tick += new EventHandler((s, ee) =>
                {
                    // Stopping first makes each Start produce exactly one reload instead of a
                    // repeating one every second.
                    g_timer_Paginar.Stop();
                    try
                    {
                        this.g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        // When RecargarDatos raises Control_Errores, the user sees the load-error
                        // message and the screen closes through Salir_P_Base. Other exception
                        // types are not caught inside this handler.
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        this.Salir_P_Base();
                    }
                });

                // The cartera control receives the same general values and working date set in
                // Constructor, plus this form as its container.
                this.ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra.Inicializar_Control(this.P_Base_ValoresGenerales, this.P_Base_FechaTrabajo, this);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2/P_FacturaCabecera_Auxiliar_2_Load");
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }
       
        /// <summary>
        /// These read-only internal properties hand out the private designer controls themselves,
        /// not copies. Any change made through them appears directly on the screen.
        /// </summary>
        internal Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras CTU_Cartera_Compras_FacturaCabecera_Auxiliar_2
        {
            get { return this.ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra; }
        }
        internal Selsaro_Button Selsaro_Button_Borrar
        {
            get { return ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar; }
        }
        internal Selsaro_Button Selsaro_Button_CerrarAbrir
        {
            get { return ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_NoDeclararEnInformativas
        {
            get { return ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_FacturaArrendamiento
        {
            get { return ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_FacturaAduana
        {
            get { return ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_BienesInversion
        {
            get { return ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_Gasto
        {
            get { return ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_CriterioCaja
        {
            get { return ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja; }
        }
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Fecha
        {
            get { return ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha; }
        }
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaIntroduccion
        {
            get { return ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_FormaPago
        {
            get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ImpuestoCabecera
        {
            get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Empleado
        {
            get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura
        {
            get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClaveAnalitica
        {
            get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica; }
        }
        /// <summary>
        /// Gives access to the retention-type lookup, which was configured in Constructor with
        /// title search turned off.
        /// </summary>
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_TipoRetencion
        {
            get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion; }
        }
        internal Selsaro_F3 Selsaro_F3_Delegacion
        {
            get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion; }
        }
        internal Selsaro_F3 Selsaro_F3_Proveedor
        {
            get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor; }
        }
        /// <summary>
        /// Gives access to the expediente lookup; the expediente model given to the constructor
        /// goes to the controller, not to this control.
        /// </summary>
        internal Selsaro_F3 Selsaro_F3_Expediente
        {
            get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente; }
        }
        internal Selsaro_F3 Selsaro_F3_Contrato
        {
            get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato; }
        }
        internal Selsaro_F3 Selsaro_F3_Concepto
        {
            get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto; }
        }
        internal Selsaro_Label Selsaro_Label_NumeroDocumento
        {
            get { return ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento; }
        }
        internal Selsaro_Label Selsaro_Label_NumeroFacturaProveedor
        {
            get { return ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio
        {
            get { return ex_lbl_Advertencia_Ejercicio; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_TotalImporte_Valor
        {
            get { return ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_TotalFinal
        {
            get { return ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_TotalImporteSinretencion_Valor
        {
            get { return ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Bruto
        {
            get { return ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_BaseImponible
        {
            get { return ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible; }
        }
        /// <summary>
        /// The property is named Impuesto, but it returns the ImpuestoValor label.
        /// </summary>
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Impuesto
        {
            get { return ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_RecargoValor
        {
            get { return ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_BaseRetencion
        {
            get { return ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Retencion_Valor
        {
            get { return ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor; }
        }
        /// <summary>
        /// Returns the paginator control on the form, not the g_obj_Funciones_Paginador helper
        /// object.
        /// </summary>
        internal Selsaro_Paginador Selsaro_Paginador_FacturaCabecera
        {
            get { return this.ex_Paginador; }
        }
        internal Selsaro_Panel_Degradado Selsaro_Panel_Degradado_ResumenLineas
        {
            get { return this.ex_pnl_Resumen_Lineas; }
        }
        internal Selsaro_RichTextBox_ConBotones Selsaro_RichTextBox_ConBotones_Observaciones
        {
            get { return ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones; }
        }
        internal Selsaro_TabControl Selsaro_TabControl_Principal
        {
            get { return ex_tbc_Principal; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_NumeroDocumento
        {
            get { return ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_NumeroFacturaProveedor
        {
            get { return ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_DescuentoFinalFactura
        {
            get { return ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura; }
        }
        /// <summary>
        /// Despite the _Valor name, this returns the final-discount amount (Importe) text box, not
        /// the percentage one returned by Selsaro_TextBox_DescuentoFinalFactura.
        /// </summary>
        internal Selsaro_TextBox Selsaro_TextBox_DescuentoFinalFactura_Valor
        {
            get { return ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_DescuentoProntoPago
        {
            get { return ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago; }
        }
        /// <summary>
        /// Returns the prompt-payment amount (Importe) text box; the percentage text box is
        /// returned by Selsaro_TextBox_DescuentoProntoPago.
        /// </summary>
        internal Selsaro_TextBox Selsaro_TextBox_DescuentoProntoPago_Valor
        {
            get { return ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_Descripcion
        {
            get { return ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion; }
        }

        #endregion -Constructores-
    }
}
