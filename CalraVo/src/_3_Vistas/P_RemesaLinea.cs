/*
 * Builds an editing screen for one remittance line and hands its data work to a
 * P_RemesaLinea_Controladora created with this form. The constructor stores the general values and
 * working date on the base form, passes the remittance header, accumulated list, state and closing
 * type to the controller, and loads the option's permissions. It also sets up the F3 selectors
 * with their search options and a Pendiente filter on due payments. Load then wires a one-second,
 * one-shot timer whose tick calls the controller's RecargarDatos, and initialises the purchases
 * portfolio control. Failures in either step clear
 * g_bol_ConstructorPantalla_Terminado_Correctamente instead of throwing out of the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using Selsaro_Controles;
using Selsaro_Controles.ControlesAuxiliares;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using CalraVo.General;


namespace CalraVo._3_Vistas
{
    public partial class P_RemesaLinea : P_Base_Mantenimientos
    {
        #region Variables
        /// <summary>
        /// Created once in the constructor, with this form as its argument, and not replaced here.
        /// The timer tick in Load calls RecargarDatos on it. If the constructor failed before the
        /// assignment, the field stays null.
        /// </summary>
        private CalraVo._3_Vistas.Controladoras.P_RemesaLinea_Controladora g_obj_Controladora;
        /// <summary>
        /// Starts true. The constructor and Load set it to false on any caught error, and nothing
        /// here sets it back.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        /// <summary>
        /// Set once in the constructor from the option parameter. Its opcion selects the
        /// permissions and its descripcion_TituloMantenimiento becomes the screen title.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        /// <summary>
        /// Permission entries for the option, fetched once by Datos_Generales.Permisos_Buscar and
        /// then checked at level 2 to decide read-only mode. Stays null if the constructor fails
        /// before that call.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        /// <summary>
        /// Created with no arguments in the constructor, after the permissions and the title are
        /// set, so it stays null if anything earlier in the constructor throws.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador;
        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread and RecargarDatos can
        /// touch controls directly.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();
        /// <summary>
        /// Not read or written in the members shown here.
        /// </summary>
        private bool g_bol_TipoPago_Modificando = false;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The five full F3 selectors each get a search option and this form as container in the
        /// constructor. The invoice selector is the Simple type and is configured through its own
        /// Simple_ property names.
        /// </summary>
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_RemesaLinea_Vencimiento;
        private Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_RemesaLinea_FacturaCabecera;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_RemesaLinea_Ejercicio;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_RemesaLinea_Delegacion;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_RemesaLinea_Proveedor;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_RemesaLinea_CuentaBancaria;
        /// <summary>
        /// The Bloqueo and Contabilizado checkboxes reach the controller through the
        /// Selsaro_CheckBox_ properties. Their values are not set in this file.
        /// </summary>
        private Selsaro_CheckBox ex_chk_P_RemesaLinea_Bloqueo;
        private Selsaro_CheckBox ex_chk_P_RemesaLinea_Contabilizado;
        private Selsaro_TextBox ex_txt_P_RemesaLinea_Concepto;
        private Selsaro_Label ex_lbl_P_RemesaLinea_Concepto;
        private Selsaro_TabControl ex_tab_P_RemesaLinea_Tab;
        private TabPage tbp_General;
        private Panel panel3;
        private Selsaro_Label selsaro_Label4;
        /// <summary>
        /// The due-payment date and amount labels and the invoice document date and amount labels
        /// are exposed separately through the Selsaro_Label_SinColor_Datos properties.
        /// </summary>
        private Selsaro_Label_SinColor ex_lbl_P_RemesaLinea_DatosVencimiento_Importe;
        private Selsaro_Label_SinColor selsaro_Label_SinColor5;
        private Selsaro_Label_SinColor ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha;
        private Selsaro_Label selsaro_Label2;
        private Panel panel1;
        private Selsaro_Label selsaro_Label1;
        private Selsaro_Label_SinColor selsaro_Label_SinColor2;
        private Selsaro_Label_SinColor ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento;
        private Selsaro_Label selsaro_Label3;
        private Selsaro_Label_SinColor ex_lbl_P_RemesaLinea_DatosFactura_Importe;
        private Panel panel2;
        /// <summary>
        /// The payment-type radio buttons are declared here. A fourth related button,
        /// ex_rdb_P_RemesaLinea_EmisionCheque, is declared at the end of the control list and has
        /// its own property.
        /// </summary>
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_EmisionChequeBancario;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_TransferenciaNoSEPA;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_TransferenciaSEPA;
        private Selsaro_Label_SinColor selsaro_Label_SinColor1;
        /// <summary>
        /// Exposed to the controller as Panel_Transferencias, apart from the transfer option
        /// buttons, which each have their own property.
        /// </summary>
        private Panel pnl_P_RemesaLinea_Transferencias;
        private Selsaro_CheckBox ex_chk_P_RemesaLinea_TransferenciaMismoDia;
        private Panel panel5;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante;
        private Panel panel4;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Prioridad_Normal;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Prioridad_Alta;
        private Selsaro_Label_SinColor selsaro_Label_SinColor4;
        private Selsaro_Label_SinColor selsaro_Label_SinColor3;
        private Panel panel6;
        private Selsaro_Label_SinColor selsaro_Label_SinColor6;
        private Selsaro_Label ex_lbl_P_RemesaLinea_TotalAPagar;
        private Selsaro_Label selsaro_Label5;
        private Selsaro_TextBox ex_txt_P_RemesaLinea_TotalAPagar;
        private Selsaro_Label_SinColor ex_lbl_P_RemesaLinea_PagosRealizados;
        /// <summary>
        /// Exposed as Panel_Cheque. The cheque option buttons declared after it (letter, delivery
        /// type, crossing and cheque type) each have their own radio-button property.
        /// </summary>
        private Panel pnl_P_RemesaLinea_Cheque;
        private Panel panel10;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Carta_SinCarta;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Carta_ConCarta;
        private Selsaro_Label_SinColor selsaro_Label_SinColor10;
        private Panel panel9;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante;
        private Selsaro_Label_SinColor selsaro_Label_SinColor9;
        private Panel panel7;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Cruzado_NoCruzado;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta;
        private Panel panel8;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina;
        private Selsaro_Label_SinColor selsaro_Label_SinColor7;
        private Selsaro_Label_SinColor selsaro_Label_SinColor8;
        private TabPage tbp_Pagos;
        /// <summary>
        /// Initialised in Load, not in the constructor, with the general values, the working date
        /// and this form.
        /// </summary>
        private CTU_Cartera_Compras ctu_P_RemesaLinea_CarteraCompras;
        /// <summary>
        /// Both buttons are marked non-lockable in the constructor before read-only mode can be
        /// applied.
        /// </summary>
        private Selsaro_Button ex_btn_P_RemesaLinea_Borrar;
        private Selsaro_Button ex_btn_P_RemesaLinea_Grabar;
        /// <summary>
        /// Exposed as Selsaro_FechaSeleccion_FechaVencimiento, so the property name differs from
        /// the field name.
        /// </summary>
        private Selsaro_FechaSeleccion ex_usc_P_RemesaLinea_Fecha;
        private Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        /// <summary>
        /// Exposed as Selsaro_Paginador_RemesaLinea. It is a separate object from
        /// g_obj_Funciones_Paginador.
        /// </summary>
        private Selsaro_Paginador ex_Paginador;
        private Selsaro_RadioButton ex_rdb_P_RemesaLinea_EmisionCheque;
        #endregion

        #region Propiedades
        /// <summary>
        /// Internal accessors give the controller access to the designer controls without making
        /// the fields themselves public.
        /// </summary>
        internal CTU_Cartera_Compras CTU_Cartera_Compras_Remesalinea
        {
            // Returns the same instance that Load initialises. Before Load runs, the control
            // exists but Inicializar_Control has not yet been called on it.
            get { return ctu_P_RemesaLinea_CarteraCompras; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_Bloqueo
        {
            get { return ex_chk_P_RemesaLinea_Bloqueo; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_Contabilizado
        {
            get { return ex_chk_P_RemesaLinea_Contabilizado; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_TransferenciaMismoDia
        {
            get { return ex_chk_P_RemesaLinea_TransferenciaMismoDia; }
        }
        /// <summary>
        /// Named for the due date but returns ex_usc_P_RemesaLinea_Fecha.
        /// </summary>
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaVencimiento
        {
            get { return ex_usc_P_RemesaLinea_Fecha; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Ejercicio
        {
            get { return ex_usc_F3_P_RemesaLinea_Ejercicio; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Proveedor
        {
            get { return ex_usc_F3_P_RemesaLinea_Proveedor; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Delegacion
        {
            get { return ex_usc_F3_P_RemesaLinea_Delegacion; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Vencimiento
        {
            get { return ex_usc_F3_P_RemesaLinea_Vencimiento; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_CuentaBancaria
        {
            get { return ex_usc_F3_P_RemesaLinea_CuentaBancaria; }
        }
        /// <summary>
        /// Returns the Simple F3 type, so callers use its Selsaro_F3_SoloSeleccion_Simple_ members
        /// rather than those of the other selectors.
        /// </summary>
        internal Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera
        {
            get { return ex_usc_F3_P_RemesaLinea_FacturaCabecera; }
        }
        internal Selsaro_Label Selsaro_Label_Concepto
        {
            get { return ex_lbl_P_RemesaLinea_Concepto; }
        }
        /// <summary>
        /// The label and the text box for the total to pay are different controls. This property
        /// returns the label, and Selsaro_TextBox_TotalAPagar further down returns the editable
        /// box.
        /// </summary>
        internal Selsaro_Label Selsaro_Label_TotalAPagar
        {
            get { return ex_lbl_P_RemesaLinea_TotalAPagar; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio
        {
            get { return ex_lbl_Advertencia_Ejercicio; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_DatosFactura_FechaDocumento
        {
            get { return ex_lbl_P_RemesaLinea_DatosFactura_FechaDocumento; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_DatosFactura_Importe
        {
            get { return ex_lbl_P_RemesaLinea_DatosFactura_Importe; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_DatosVencimiento_Fecha
        {
            get { return ex_lbl_P_RemesaLinea_DatosVencimiento_Fecha; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_DatosVencimiento_Importe
        {
            get { return ex_lbl_P_RemesaLinea_DatosVencimiento_Importe; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_PagosRealizados
        {
            get { return ex_lbl_P_RemesaLinea_PagosRealizados; }
        }
        internal Selsaro_Paginador Selsaro_Paginador_RemesaLinea
        {
            get { return ex_Paginador; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_TransferenciaSEPA
        {
            get { return ex_rdb_P_RemesaLinea_TransferenciaSEPA; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_TransferenciaNoSEPA
        {
            get { return ex_rdb_P_RemesaLinea_TransferenciaNoSEPA; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_EmisionChequeBancario
        {
            get { return ex_rdb_P_RemesaLinea_EmisionChequeBancario; }
        }
        /// <summary>
        /// EmisionCheque and EmisionChequeBancario are two distinct radio buttons with separate
        /// properties.
        /// </summary>
        internal Selsaro_RadioButton Selsaro_RadioButton_EmisionCheque
        {
            get { return ex_rdb_P_RemesaLinea_EmisionCheque; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Prioridad_Normal
        {
            get { return ex_rdb_P_RemesaLinea_Prioridad_Normal; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Prioridad_Alta
        {
            get { return ex_rdb_P_RemesaLinea_Prioridad_Alta; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Gastos_PorCuentaBeneficiario
        {
            get { return ex_rdb_P_RemesaLinea_Gastos_PorCuentaBeneficiario; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Gastos_PorCuentaOrdenante
        {
            get { return ex_rdb_P_RemesaLinea_Gastos_PorCuentaOrdenante; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Gastos_GastosCompartidos
        {
            get { return ex_rdb_P_RemesaLinea_Gastos_GastosCompartidos; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Gastos_NivelServicioAcordado
        {
            get { return ex_rdb_P_RemesaLinea_Gastos_NivelServicioAcordado; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_TipoCheque_ChequeBancario
        {
            get { return ex_rdb_P_RemesaLinea_TipoCheque_ChequeBancario; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_TipoCheque_ChequeNomina
        {
            get { return ex_rdb_P_RemesaLinea_TipoCheque_ChequeNomina; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Cruzado_NivelServicioAcordado
        {
            get { return ex_rdb_P_RemesaLinea_Cruzado_NivelServicioAcordado; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Cruzado_ParaAbonarEnCuenta
        {
            get { return ex_rdb_P_RemesaLinea_Cruzado_ParaAbonarEnCuenta; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Cruzado_NoCruzado
        {
            get { return ex_rdb_P_RemesaLinea_Cruzado_NoCruzado; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Carta_NivelServicioAcordado
        {
            get { return ex_rdb_P_RemesaLinea_Carta_NivelServicioAcordado; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Carta_ConCarta
        {
            get { return ex_rdb_P_RemesaLinea_Carta_ConCarta; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Carta_SinCarta
        {
            get { return ex_rdb_P_RemesaLinea_Carta_SinCarta; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CourierBeneficiario
        {
            get { return ex_rdb_P_RemesaLinea_TipoEntrega_CourierBeneficiario; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CourierOrdenante
        {
            get { return ex_rdb_P_RemesaLinea_TipoEntrega_CourierOrdenante; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CorreoPostalBeneficiario
        {
            get { return ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalBeneficiario; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CorreoPostalOrdenante
        {
            get { return ex_rdb_P_RemesaLinea_TipoEntrega_CorreoPostalOrdenante; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_RecogerEnOficina
        {
            get { return ex_rdb_P_RemesaLinea_TipoEntrega_RecogerEnOficina; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CorreoCertificadoBeneficiario
        {
            get { return ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoBeneficiario; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CorreoCertificadoOrdenante
        {
            get { return ex_rdb_P_RemesaLinea_TipoEntrega_CorreoCertificadoOrdenante; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_Concepto
        {
            get { return ex_txt_P_RemesaLinea_Concepto; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_TotalAPagar
        {
            get { return ex_txt_P_RemesaLinea_TotalAPagar; }
        }
        /// <summary>
        /// Returns the panel itself, so showing, hiding or enabling it is left to the caller.
        /// </summary>
        internal Panel Panel_Transferencias
        {
            get { return pnl_P_RemesaLinea_Transferencias; }
        }
        internal Panel Panel_Cheque
        {
            get { return pnl_P_RemesaLinea_Cheque; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Takes the general values, working date, option, remittance header, accumulated list,
        /// state string and closing type. Only the first two are stored on the form. The header,
        /// list, state and closing type go straight into the controller's fields, and the option is
        /// kept on the form for permissions and title. Errors are recorded in the private success
        /// flag rather than thrown.
        /// </summary>
        public P_RemesaLinea(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, INTERNO_COM_RemesasCabecera_Modelo _mdl_INTERNO_COM_RemesasCabecera_Modelo, List<INTERNO_COM_RemesasAcumulados_Listado_Modelo> _lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo, String _str_Estado, Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE)
        {
            #region Inicializar
            // Runs outside the try, so a failure here propagates out of the constructor, unlike
            // everything after it.
            InitializeComponent();
            // Any failure in the block below only clears
            // g_bol_ConstructorPantalla_Terminado_Correctamente. The constructor still returns, so
            // the form exists even when set-up failed part way.
            try
            {
                #region Repintar PadreInicio
                // Called first inside the try, with this form, before any model or control is
                // touched. If it throws, none of the set-up below runs.
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
                #endregion

                //Para poder ver los errores realizados en el Load.
                CheckForIllegalCrossThreadCalls = false;

                #region Modelos
                // Stored on the base form. The company text below and the portfolio control in
                // Load both read these two values.
                this.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                this.P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                #endregion

                #region Controladora
                // The controller is created before its fields are set, and it receives this form.
                // Anything it reads from the form in its own constructor sees the header,
                // accumulated totals and state still unset.
                g_obj_Controladora = new _3_Vistas.Controladoras.P_RemesaLinea_Controladora(this);
                // These four assignments follow the controller's constructor, so they are in place
                // before Load's timer can call RecargarDatos.
                g_obj_Controladora.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo = _lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo;
                g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo = _mdl_INTERNO_COM_RemesasCabecera_Modelo;
                g_obj_Controladora.g_str_Estado = _str_Estado;
                // The closing type is only handed to the controller. The form does not read it
                // here.
                g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE;
                #endregion

                #region Cargar datos de permisos de la opcion
                // The active year comes from the global values in Variables, not from the
                // _mdl_INTERNO_ValoresGenerales_Modelo parameter, even though that parameter is
                // stored just above.
                g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;
                // Kept for the permission lookup and check just below and for the screen title.
                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
                // Permissions are loaded once, at construction, for the option passed in. A null
                // _mdl_PRV_OpcionesDetalle throws here, and the general catch below handles it.
                this.g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                //Obligatorios que son ReadOnly siempre

                ex_btn_P_RemesaLinea_Borrar.Selsaro_Button_Bloqueable = false;
                // These two buttons are excluded from locking so they keep working when the screen
                // is read-only.
                ex_btn_P_RemesaLinea_Grabar.Selsaro_Button_Bloqueable = false;


                //Aplicar permisos a la pantalla
                if (this.P_Base_TipoAperturaPantalla == 0 || !Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, false))
                {
                    // Read-only is applied here, before the F3 selectors are set up further down.
                    // The Grabar and Borrar buttons were marked non-lockable just above, so this
                    // call leaves them usable.
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
                }
                #endregion

                #region Titulo Pantalla
                // Reads the parameter rather than the field set above. Both refer to the same
                // object, so a null option would already have thrown at the permission lookup.
                this.P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;
                #endregion

                #region Rellenar Informacion Accesible forma Global
                //Informacion Empresa Seleccionada
                //Para poner el trabajar con (origen: Principal)
                if (this.P_Base_ValoresGenerales != null)
                {
                    // The nested try lets a formatting failure be logged without aborting the rest
                    // of the constructor or clearing the success flag.
                    try
                    {
                        // Builds the company line as "description - (dd/MM/yyyy)", e.g. "Empresa -
                        // (05/03/2024)" for a working date of 5 March 2024. A failure is logged
                        // and leaves the previous text in place.
                        this.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = String.Concat(this.P_Base_ValoresGenerales.str_Empresa_Descripcion, " - (", this.P_Base_FechaTrabajo.ToString("dd/MM/yyyy"), ")");
                    }
                    catch (Exception ex)
                    {
                        // Only logs. Unlike the outer catch, this leaves
                        // g_bol_ConstructorPantalla_Terminado_Correctamente true.
                        Control_Errores.Errores_Log("", ex, "P_RemesaLinea/P_RemesaLinea");
                    }
                }
                #endregion

                #region Deshabilitar Pantalla durante el Load
                //Bloqueamos la pantalla para que el usuarios no pueda hacer nada
                Enabled = false;
                #endregion                

                #region Funciones_Paginador
                // Created after read-only mode and the title are set. If anything above threw,
                // this field stays null.
                g_obj_Funciones_Paginador = new Funciones_Paginador();
                #endregion

                #region Configuracion F3 SoloSeleccion
                //Ejercicio/////////////////////////////////////////////////////
                ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_EJERCICIOACTIVO;
                // Each selector gets this form as its container, plus an option code from
                // Variables that names what it searches.
                ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // The year and bank account selectors set BUSCARTITULO to false. The supplier,
                // branch and due payment selectors leave it at its default value.
                ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                //////////////////////////////////////////////////////////////////////////////////

                //Proveedor/////////////////////////////////////////////////////
                ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDOR;
                ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                //////////////////////////////////////////////////////////////////////////////////

                //Delegacion/////////////////////////////////////////////////////
                ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                ex_usc_F3_P_RemesaLinea_Delegacion.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                //////////////////////////////////////////////////////////////////////////////////

                //FacturaCabecera/////////////////////////////////////////////////////
                ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX;
                // The Simple variant uses its own property names for the same two settings, and no
                // BUSCARTITULO value is set for it.
                ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;
                //////////////////////////////////////////////////////////////////////////////////

                //Vencimiento/////////////////////////////////////////////////////
                ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_COM_VENCIMIENTO;
                ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                //Solo podemos elegir vencimientos donde el campo Pendiente sea igual a Parcial o Total pendiente
                Dictionary<String, Object> _col_FiltrosAvanzados_Vencimiento = new Dictionary<String, object>();
                // One filter model per field: CAMPO names the field and VALOR_TEXTO lists the
                // accepted codes, so a due payment qualifies when Pendiente equals either of the
                // two codes added below.
                Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Opciones_Modelo _mdl_INTERNO_Listado_Filtros_Opciones_Modelo = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Opciones_Modelo();
                _mdl_INTERNO_Listado_Filtros_Opciones_Modelo.CAMPO = "Pendiente";
                _mdl_INTERNO_Listado_Filtros_Opciones_Modelo.VALOR_TEXTO = new List<String>();
                // The filter takes codes, not descriptions. Both entries come from
                // Variables_Compras so they match whatever codes the purchases module stores.
                _mdl_INTERNO_Listado_Filtros_Opciones_Modelo.VALOR_TEXTO.Add(Variables_Compras.G_MDL_VENCIMIENTOS_PARTEPENDIENTE.Codigo);
                _mdl_INTERNO_Listado_Filtros_Opciones_Modelo.VALOR_TEXTO.Add(Variables_Compras.G_MDL_VENCIMIENTOS_TOTALPENDIENTE.Codigo);
                // The dictionary key matches CAMPO above. Both name the same field, "Pendiente".
                _col_FiltrosAvanzados_Vencimiento.Add("Pendiente", _mdl_INTERNO_Listado_Filtros_Opciones_Modelo);
                // Assigned only after the dictionary is complete, so the selector receives a
                // single entry keyed Pendiente.
                ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_FiltrosAvanzados = _col_FiltrosAvanzados_Vencimiento;
                //////////////////////////////////////////////////////////////////////////////////

                //Cuenta Bancaria/////////////////////////////////////////////////////
                ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_CUENTABANCARIA_PROVEEDOR;
                // The bank account selector searches the supplier bank account option rather than
                // a general account list.
                ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_RemesaLinea_CuentaBancaria.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                //////////////////////////////////////////////////////////////////////////////////
                #endregion
            }
            catch (Control_Errores)
            {
                // A Control_Errores is not logged here. The catch only clears the flag.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                // Any other exception clears the flag and is logged under the constructor's name.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", ex, "P_RemesaLinea/P_RemesaLinea");
            }
            finally
            {
                // Always re-enables the form, including after a failure. The earlier Enabled =
                // false only covers the rest of the constructor.
                Enabled = true;
            }
            #endregion
        }
        #endregion

        #region Funciones propias de la pantalla
        /// <summary>
        /// The Load handler does not read the success flag. It wires the timer and initialises the
        /// portfolio control even after a failed construction.
        /// </summary>
        private void P_RemesaLinea_Load(object sender, EventArgs e)
        {
            // The timer is wired before the portfolio control is initialised, so a failure in
            // Inicializar_Control still leaves the tick handler attached.
            try
            {
                #region Timer: g_timer_Paginar
                // The timer fires once per start, about one second later. The Tick handler stops
                // it first, so a reload never repeats unless something starts the timer again, and
                // several Start calls in quick succession end in a single RecargarDatos.
                g_timer_Paginar.Interval = 1000;
                // Subscribing inside Load adds one handler per Load run. If Load ran twice on the
                // same instance, each tick would reload twice.
                g_timer_Paginar.Tick += (s, ee) =>
                {
                    // Stopping before the reload keeps a slow RecargarDatos from being re-entered
                    // by further ticks while it is still running.
                    g_timer_Paginar.Stop();

                    // The tick handles only Control_Errores and never changes the success flag, so
                    // reload failures are reported by the message and the close, not by the flag.
                    try
                    {
                        //Cargamos la tabla correspondiente
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        //Si falla, cerramos la pantalla
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        // A Control_Errores from the reload shows the load-error message and
                        // closes the screen. Any other exception type is not caught in this
                        // handler and escapes the Tick event.
                        Salir_P_Base();
                    }
                };
                #endregion

                //Inicializar el control de Cartera de compras
                ctu_P_RemesaLinea_CarteraCompras.Inicializar_Control(this.P_Base_ValoresGenerales, this.P_Base_FechaTrabajo, this);
            }
            catch (Exception ex)
            {
                // Logs under the Load name and clears the flag the constructor also uses, so a
                // single flag records failures from both steps.
                Control_Errores.Errores_Log("", ex, "P_RemesaLinea/P_RemesaLinea_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }
        #endregion
    }
}
