/*
 * Sets up a maintenance form with header fields, a lines grid, a summary grid and several lookups.
 * It declares the designer controls, internal accessors that expose them, the form's state fields
 * and the constructor. The constructor stores the general values, working date and option details,
 * creates the controller with this form, loads permissions and may switch the form to read-only.
 * It then reads saved layouts from Variables.G_DCT_CONFIGURACIONPANTALLA and points each lookup at
 * its data option. The whole setup runs inside one try: its catches only clear
 * g_bol_ConstructorPantalla_Terminado_Correctamente, and its finally re-enables the form, so a
 * failed setup still yields an enabled window. The other part of this class reads the controller
 * created here to colour grid cells and to refill the lines grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Selsaro_Controles;

using BrireRio;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;

using CalraVo._3_Vistas.Controladoras;

using Selsaro_Formularios;

using Selsaro_General;

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraCabecera : P_Base_Mantenimientos
    {
        /// <summary>
        /// Created once in the constructor and given this form. The cell-formatting handler reads
        /// its listing columns on every cell paint. The price combo handler tests this field for
        /// null, so a change raised before the constructor reaches that assignment does nothing.
        /// </summary>
        P_PedidoCompraCabecera_Controladora g_obj_Controladora;

        /// <summary>
        /// Default width for the information centre panel, replaced at construction by a saved
        /// "P_PedidoCompraCabecera" screen setting when one exists.
        /// </summary>
        int g_int_CentroInformacion_Ancho = 150;

        /// <summary>
        /// Stays true unless the constructor's try block throws; it is the only trace of a failed
        /// setup, because the exception is not rethrown.
        /// </summary>
        bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// Set from the constructor argument before anything reads it. Its opcion value keys both
        /// the permission lookup and the read-only check, so it must be assigned ahead of them.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;

        /// <summary>
        /// Filled once in the constructor for this option and then passed to Permisos_Comprobar. It
        /// stays null if the lookup throws, because the catch does not reset it.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        bool g_bol_Cambio_DescuentoProntoPago = false;
        bool g_bol_Cambio_DescuentoFinal = false;

        bool g_bol_Cambio_Fecha = false;

        /// <summary>
        /// Stays null until the constructor creates it, which happens after the form is disabled.
        /// An exception earlier in the try leaves it null for the rest of the form's life.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador;

        /// <summary>
        /// Built by the field initializer, so it exists before the constructor body runs. With
        /// System.Windows.Forms imported, this is the Windows Forms timer, whose Tick runs on the
        /// UI thread. The constructor neither sets its interval nor starts it.
        /// </summary>
        Timer g_timer_Paginar = new Timer();

        /// <summary>
        /// Saved layout for the lines and summary lists; each stays null when no saved setting
        /// exists under that list's storage name.
        /// </summary>
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea = null;
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen = null;

        private IContainer components = null;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Borrar;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Grabar;
        private Panel pnl_Scroll;
        private Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        private Selsaro_TabControl ex_tbc_Principal;
        private TabPage tbp_Lineas;
        private Selsaro_FechaSeleccion ex_usc_P_PedidoCompraCabecera_Fecha;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Descripcion;
        private Selsaro_Label ex_lbl_P_PedidoCompraCabecera_Descripcion;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_NumeroDocumento;
        private Selsaro_Label ex_lbl_P_PedidoCompraCabecera_NumeroDocumento;
        /// <summary>
        /// The pager control. The constructor pairs it with a separately created
        /// Funciones_Paginador helper held in g_obj_Funciones_Paginador.
        /// </summary>
        private Selsaro_Paginador ex_Paginador;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_CerrarAbrir;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Lineas_Borrar;
        /// <summary>
        /// The list-order combo. The constructor sets its Bloqueable flag to false along with the
        /// related buttons.
        /// </summary>
        private Selsaro_ComboBox ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado;
        private Selsaro_BarraProgreso ex_pgb_BarraProgreso_Lineas;
        /// <summary>
        /// This is the grid whose CellFormatting handler, in the other part of this class, colours
        /// cells. That handler reads row values by column name from this control.
        /// </summary>
        private Selsaro_DataGridView ex_dgv_P_PedidoCompraCabecera_Lineas;
        private Selsaro_Label selsaro_Label4;
        private Selsaro_Label_SinColor ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor;
        private Selsaro_Label_SinColor selsaro_Label_SinColor1;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Lineas_Filtros;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Lineas_Ver;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Lineas_Add;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_PedidoCompraCabecera_Moneda;
        private TabPage tbp_Anexo;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos;
        private Selsaro_Label selsaro_Label9;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion;
        private Selsaro_Label selsaro_Label8;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino;
        private Selsaro_Label selsaro_Label7;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales;
        private Selsaro_Label selsaro_Label6;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Anexo_Transporte;
        private Selsaro_Label selsaro_Label5;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega;
        private Selsaro_Label selsaro_Label3;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta;
        private Selsaro_Label selsaro_Label2;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe;
        private Selsaro_Label selsaro_Label10;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente;
        private TabPage tbp_Resumen;
        /// <summary>
        /// The summary grid. Its saved layout is looked up under the summary listing's storage
        /// name, not the lines listing's.
        /// </summary>
        private Selsaro_DataGridView ex_dgv_P_PedidoCompraCabecera_Resumen;
        private Selsaro_Label ex_lbl_P_PedidoCompraLinea_SegundaUnidad;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago;
        private Selsaro_Label selsaro_Label11;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura;
        private TabPage tbp_Otros;
        private TabPage tbp_Contabilidad;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_PedidoCompraCabecera_Empleado;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Referencia;
        private Selsaro_Label selsaro_Label1;
        private Selsaro_FechaSeleccion ex_usc_P_PedidoCompraCabecera_FechaPrevista;
        /// <summary>
        /// These three predefined-key lookups share one data option. The constructor tells them
        /// apart only by their parent ID.
        /// </summary>
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica;
        private Selsaro_CheckBox ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia;
        /// <summary>
        /// These five state buttons are each exposed through their own internal accessor further
        /// down.
        /// </summary>
        private Selsaro_Button_Situacion ex_btn_P_PedidoCompraCabecera_Situacion_Servido;
        private Selsaro_Button_Situacion ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente;
        private Selsaro_Button_Situacion ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado;
        private Selsaro_Button_Situacion ex_btn_P_PedidoCompraCabecera_Situacion_Anulado;
        private Selsaro_Button_Situacion ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Autorizar;
        private Selsaro_F3 ex_usc_F3_P_PedidoCompraCabecera_Delegacion;
        private Selsaro_F3 ex_usc_F3_P_PedidoCompraCabecera_Proveedor;
        private TabPage tbp_Observaciones;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Observaciones;
        private SplitContainer spl_P_PedidoCompraCabecera_Principal;
        /// <summary>
        /// The secondary selection tree. It has a separate show/hide button, which the constructor
        /// also marks as not lockable.
        /// </summary>
        private Selsaro_ArbolSecundarioSeleccion ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Imprimir;

        /// <summary>
        /// Each internal property from here on returns one private designer control unchanged, so
        /// other classes in the assembly can reach the controls without the fields being widened.
        /// Because controls are reference types, callers act on the live control shown on the form.
        /// </summary>
        internal Selsaro_ArbolSecundarioSeleccion Selsaro_ArbolSecundarioSeleccion_PedidoCompraCabecera { get { return ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion; } }

        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Lineas { get { return ex_pgb_BarraProgreso_Lineas; } }

        internal Selsaro_Button Selsaro_Button_Borrar { get { return ex_btn_P_PedidoCompraCabecera_Borrar; } }

        internal Selsaro_Button Selsaro_Button_CerrarAbrir { get { return ex_btn_P_PedidoCompraCabecera_CerrarAbrir; } }

        internal Selsaro_Button Selsaro_Button_Autorizar { get { return ex_btn_P_PedidoCompraCabecera_Autorizar; } }

        /// <summary>
        /// One accessor per state button, so outside code can address each state separately.
        /// </summary>
        internal Selsaro_Button_Situacion Selsaro_Button_Situacion_Pendiente { get { return ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente; } }
        internal Selsaro_Button_Situacion Selsaro_Button_Situacion_Anulado { get { return ex_btn_P_PedidoCompraCabecera_Situacion_Anulado; } }
        internal Selsaro_Button_Situacion Selsaro_Button_Situacion_Cancelado { get { return ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado; } }
        internal Selsaro_Button_Situacion Selsaro_Button_Situacion_PartePendiente { get { return ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente; } }
        internal Selsaro_Button_Situacion Selsaro_Button_Situacion_Servido { get { return ex_btn_P_PedidoCompraCabecera_Situacion_Servido; } }

        internal Selsaro_CheckBox Selsaro_CheckBox_RecargoEquivalencia { get { return ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia; } }

        /// <summary>
        /// Exposes the same grid that the CellFormatting handler paints. Changes made through this
        /// accessor affect the cells that handler formats.
        /// </summary>
        internal Selsaro_DataGridView Selsaro_DataGridView_Lineas { get { return ex_dgv_P_PedidoCompraCabecera_Lineas; } }

        internal Selsaro_DataGridView Selsaro_DataGridView_Resumen { get { return ex_dgv_P_PedidoCompraCabecera_Resumen; } }

        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Fecha { get { return ex_usc_P_PedidoCompraCabecera_Fecha; } }

        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaPrevista { get { return ex_usc_P_PedidoCompraCabecera_FechaPrevista; } }

        internal Selsaro_F3 Selsaro_F3_Delegacion { get { return ex_usc_F3_P_PedidoCompraCabecera_Delegacion; } }

        internal Selsaro_F3 Selsaro_F3_Proveedor { get { return ex_usc_F3_P_PedidoCompraCabecera_Proveedor; } }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Moneda { get { return ex_usc_F3_P_PedidoCompraCabecera_Moneda; } }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ImpuestoCabecera { get { return ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera; } }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Empleado { get { return ex_usc_F3_P_PedidoCompraCabecera_Empleado; } }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido { get { return ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido; } }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion { get { return ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion; } }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion { get { return ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion; } }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClaveAnalitica { get { return ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica; } }

        internal Selsaro_Label Selsaro_Label_NumeroDocumento { get { return ex_lbl_P_PedidoCompraCabecera_NumeroDocumento; } }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio { get { return ex_lbl_Advertencia_Ejercicio; } }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_TotalImporte_Valor { get { return ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor; } }

        internal Selsaro_Paginador Selsaro_Paginador_PedidoCompraCabecera { get { return ex_Paginador; } }

        internal Selsaro_TextBox Selsaro_TextBox_NumeroDocumento { get { return ex_txt_P_PedidoCompraCabecera_NumeroDocumento; } }
        internal Selsaro_TextBox Selsaro_TextBox_Descripcion { get { return ex_txt_P_PedidoCompraCabecera_Descripcion; } }

        internal Selsaro_TextBox Selsaro_TextBox_Anexo_SuOferta { get { return ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexo_PlazoEntrega { get { return ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexo_Transporte { get { return ex_txt_P_PedidoCompraCabecera_Anexo_Transporte; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexo_CondicionesEspeciales { get { return ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexo_PuntoDestino { get { return ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexo_Documentacion { get { return ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexo_Descuentos { get { return ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexo_AtencionDe { get { return ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe; } }

        internal Selsaro_TextBox Selsaro_TextBox_DescuentoProntoPago { get { return ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago; } }
        internal Selsaro_TextBox Selsaro_TextBox_DescuentoFinalFactura { get { return ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura; } }

        internal Selsaro_TextBox Selsaro_TextBox_Referencia { get { return ex_txt_P_PedidoCompraCabecera_Referencia; } }

        internal Selsaro_TextBox Selsaro_TextBox_Observaciones { get { return ex_txt_P_PedidoCompraCabecera_Observaciones; } }

        /// <summary>
        /// Everything after InitializeComponent runs inside one try, so any failure leaves the form
        /// built but marks g_bol_ConstructorPantalla_Terminado_Correctamente false instead of
        /// throwing to the caller.
        /// </summary>
        public P_PedidoCompraCabecera(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle)
        {
            // Runs outside the try, so an exception here reaches the caller instead of clearing
            // the success flag. Every control used in the try must already exist once this
            // returns.
            InitializeComponent();

            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);

                // This is a static property of Control, so setting it here turns off the
                // cross-thread check for every control in the process, not only this form.
                Control.CheckForIllegalCrossThreadCalls = false;

                // Stored in the base property. The header-text step below reads it back from there
                // and is skipped when it is null.
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;

                // Stored before the header-text step, which formats this date.
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;

                // The controller must exist before the saved-layout lookups below, which read the
                // list names from its listing objects.
                g_obj_Controladora = new P_PedidoCompraCabecera_Controladora(this);

                // Needs g_mdl_PRV_OpcionesDetalle assigned just above; a null options argument
                // fails here and falls into the general catch, which logs it and clears the
                // success flag.
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                // These flags are set before read-only mode is applied further down, so they are
                // already in place on these buttons and the order combo when SoloLectura.Empezar
                // runs.
                ex_btn_P_PedidoCompraCabecera_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraCabecera_Grabar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraCabecera_Lineas_Add.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraCabecera_Lineas_Ver.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_Button_Bloqueable = false;
                ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = false;
                ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraCabecera_Imprimir.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = false;

                // The form becomes read-only when the open type is 0 or when the permission check
                // for this option with code 2 fails; either condition is enough.
                if (P_Base_TipoAperturaPantalla == 0 || !Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, false))
                {
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
                }

                // This reads the constructor parameter directly rather than the field, but both
                // hold the same object. A null options argument has already thrown at the
                // permission lookup, so execution never reaches this line with null.
                P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                // Each key is tested with ContainsKey before indexing, so a missing saved setting
                // leaves the default in place instead of raising KeyNotFoundException.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // The key is whatever the lines listing reports as its storage name. Renaming
                    // that listing therefore changes which saved layout is found.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraLinea = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }

                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_PedidosCompraCabecera_Resumen.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PedidoCompraResumen = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_PedidosCompraCabecera_Resumen.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }

                    // The form's own setting uses this literal string as its key, unlike the two
                    // list settings, which take their keys from the listing objects.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_PedidoCompraCabecera"))
                    {
                        // Only the information-centre width is taken from this setting. For
                        // example, a saved width of 200 replaces the default of 150.
                        g_int_CentroInformacion_Ancho = Variables.G_DCT_CONFIGURACIONPANTALLA["P_PedidoCompraCabecera"].CENTROINFORMACION_Ancho;
                    }
                }

                // Produces a header such as "Company name - (dd/MM/yyyy)" from the company
                // description and the working date.
                if (P_Base_ValoresGenerales != null)
                {
                    // A failure building the header text is only logged; construction carries on
                    // without it and the success flag is not touched.
                    try
                    {
                        // In a .NET custom format, the "/" in "dd/MM/yyyy" is replaced by the
                        // current culture's date separator. So the header's separator follows the
                        // culture, unlike the invariant-culture parse in the formatting handler.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = string.Concat(P_Base_ValoresGenerales.str_Empresa_Descripcion, " - (", P_Base_FechaTrabajo.ToString("dd/MM/yyyy"), ")");
                    }
                    catch (Exception ex)
                    {
                        // This uses the same location tag as the outer catch, so the log text
                        // alone does not show which step failed.
                        Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera/P_PedidoCompraCabecera");
                    }
                }

                // The form stays disabled while the lookups are wired; the finally block
                // re-enables it whether setup succeeded or not.
                Enabled = false;

                // Created after permissions, read-only mode and layouts are set, and before the
                // lookups are wired. Any failure before this line leaves the field null.
                g_obj_Funciones_Paginador = new Funciones_Paginador();

                // Each lookup is given the data option it searches and this form as its container;
                // the same pattern repeats for every lookup below.
                ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_PantallaContenedora = this;

                // The supplier and branch lookups are the plain F3 kind and use the PRINCIPAL
                // property names. The remaining lookups are the selection-only kind, whose
                // properties carry the SoloSeleccion prefix.
                ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDOR;
                ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_PantallaContenedora = this;

                ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_MONEDA;
                ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_IMPUESTOCABECERA;
                ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_EMPLEADO;
                ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                // The three predefined-key lookups search the same option and differ only in the
                // parent ID, which limits each one to the predefined file for orders, cancelled
                // orders or annulled orders, in that order; title search is turned off for all
                // three.
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                // Reading Id from this global object throws if the object is null. The general
                // catch then handles it, and the cancellation, annulment and analytic-key lookups
                // below are left unwired.
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRA.Id;

                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                // Same option and parent option as the order lookup above. Only this parent ID,
                // taken from the cancelled-order predefined file, narrows its results.
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRACANCELADO.Id;

                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                // Same as the two lookups above, but the parent ID comes from the annulled-order
                // predefined file.
                ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRAANULADO.Id;
                
                // The analytic-key lookup gets no parent filter and keeps its default title
                // search, unlike the three predefined-key lookups.
                ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_CLAVEANALITICA;
                ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
            }
            catch (Control_Errores)
            {
                // C# requires this more specific catch to come before the general Exception catch.
                // An exception of this type only clears the success flag and is not logged here.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                // Any other exception also clears the flag, so callers see the same failure signal
                // whichever catch ran.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;

                // Logged under the constructor's location tag. The exception is not rethrown, so
                // construction returns normally.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera/P_PedidoCompraCabecera");
            }
            finally
            {
                // Runs even when setup failed, so the screen is never left disabled by the Enabled
                // = false set earlier.
                Enabled = true;
            }
        }
    }
}
