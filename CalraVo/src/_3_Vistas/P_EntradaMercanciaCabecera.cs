/*
 * Builds the header screen for a goods-entry document: it declares the designer controls, exposes
 * them through internal read-only properties, and prepares the screen in its constructor. The
 * constructor takes the session values, the working date and an option-detail model. It creates a
 * P_EntradaMercanciaCabecera_Controladora that receives this form and reaches the controls through
 * the properties. After that it loads permissions, applies read-only mode, looks up saved grid
 * layouts and configures the lookup controls. Order matters: the controller must exist before the
 * layout lookups, and permissions must be loaded before the read-only check. A failure during
 * setup clears g_bol_ConstructorPantalla_Terminado_Correctamente instead of escaping the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaCabecera : P_Base_Mantenimientos
    {
        /// <summary>
        /// Paginator helper, created near the end of the constructor's try block. It stays null if
        /// an exception is thrown before that point.
        /// </summary>
        public Selsaro_Aplicacion.General.Funciones_Paginador g_obj_Funciones_Paginador;

        /// <summary>
        /// Controller created with this form as its argument. Its three listing objects supply the
        /// dictionary keys for the saved grid layouts, so it is assigned before those lookups run.
        /// </summary>
        private P_EntradaMercanciaCabecera_Controladora g_obj_Controladora;

        /// <summary>
        /// This is a Windows Forms timer, created when the field initializers run, before the
        /// constructor body. Its Tick events are raised on the UI thread that owns the form.
        /// </summary>
        private System.Windows.Forms.Timer g_timer_Paginar = new System.Windows.Forms.Timer();

        /// <summary>
        /// Option detail passed to the constructor. Its opcion value keys both the permission
        /// lookup and the Modificar permission check, and its descripcion_TituloMantenimiento
        /// becomes the screen title. A null value makes the permission lookup throw, which the
        /// generic catch logs.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;

        /// <summary>
        /// Permissions found for the option's opcion value. The same list is handed back to
        /// Permisos_Comprobar when deciding on read-only mode. It is internal so code in the same
        /// assembly, such as the controller, can read it.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        /// <summary>
        /// This flag and the two that follow record changes to the prompt-payment discount, the
        /// final discount and the date. All three start false, and the constructor does not touch
        /// them.
        /// </summary>
        private bool g_bol_Cambio_DescuentoProntoPago = false;

        private bool g_bol_Cambio_DescuentoFinal = false;

        private bool g_bol_Cambio_Fecha = false;

        /// <summary>
        /// Width of the information centre. It keeps the default 150 unless the configuration
        /// dictionary is non-empty and holds a "P_EntradaMercanciaCabecera" entry, whose
        /// CENTROINFORMACION_Ancho then replaces it.
        /// </summary>
        private int g_int_CentroInformacion_Ancho = 150;

        /// <summary>
        /// Starts true and is set false by either catch in the constructor. The finally block
        /// re-enables the form in every case, so this flag, not Enabled, is what records that
        /// construction failed.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// Saved layout for the lines grid, keyed by the name returned by the controller's line
        /// listing. It stays null when the configuration dictionary is null or empty, or lacks that
        /// key.
        /// </summary>
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA = null;

        /// <summary>
        /// Saved layout for the summary grid. It follows the same lookup rule as the lines layout
        /// and stays null when the key is absent.
        /// </summary>
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIARESUMEN = null;
        /// <summary>
        /// Saved layout for the traceability-lines grid. It is keyed by the controller's
        /// traceability listing and stays null when that key is absent.
        /// </summary>
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD = null;

        /// <summary>
        /// Designer container for components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Grabar;
        private System.Windows.Forms.Panel pnl_Scroll;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        /// <summary>
        /// Tab control holding the lines, summary, other, accounting and notes pages.
        /// </summary>
        private Selsaro_Controles.Selsaro_TabControl ex_tbc_Principal;
        private System.Windows.Forms.TabPage tbp_Lineas;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaCabecera_Descripcion;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaCabecera_Descripcion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento;
        /// <summary>
        /// Paginator control for this screen, exposed to the controller as
        /// Selsaro_Paginador_EntradaMercanciaCabecera.
        /// </summary>
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_BarraProgreso_Lineas;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_EntradaMercanciaCabecera_Lineas;
        private Selsaro_Controles.Selsaro_Label selsaro_Label4;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor1;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Lineas_Add;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_EntradaMercanciaCabecera_Moneda;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente;
        private System.Windows.Forms.TabPage tbp_Resumen;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_EntradaMercanciaCabecera_Resumen;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago;
        private Selsaro_Controles.Selsaro_Label selsaro_Label11;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura;
        private System.Windows.Forms.TabPage tbp_Otros;
        private System.Windows.Forms.TabPage tbp_Contabilidad;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_EntradaMercanciaCabecera_Empleado;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaCabecera_Referencia;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia;
        /// <summary>
        /// Split container for the lines area. The traceability grid and its totals panels sit
        /// alongside the lines grid.
        /// </summary>
        private System.Windows.Forms.SplitContainer spc_P_EntradaMercanciaCabecera_Lineas;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver;
        /// <summary>
        /// The principal totals panel holds four Label_Total values: packaging type, movement,
        /// traced and difference. The related panel declared further down mirrors the same four
        /// values.
        /// </summary>
        private System.Windows.Forms.Panel pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal;
        private Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal;
        private Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal;
        private Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal;
        private Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal;
        private Selsaro_Controles.Selsaro_Label selsaro_Label12;
        private Selsaro_Controles.Selsaro_Label selsaro_Label13;
        private Selsaro_Controles.Selsaro_Label selsaro_Label14;
        private Selsaro_Controles.Selsaro_Label selsaro_Label15;
        private System.Windows.Forms.Panel pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional;
        private Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado;
        private Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado;
        private Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado;
        private Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado;
        private Selsaro_Controles.Selsaro_Label selsaro_Label16;
        private Selsaro_Controles.Selsaro_Label selsaro_Label17;
        private Selsaro_Controles.Selsaro_Label selsaro_Label18;
        private Selsaro_Controles.Selsaro_Label selsaro_Label19;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor2;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado;
        private Selsaro_Controles.Selsaro_Label selsaro_Label20;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor;
        private System.Windows.Forms.TabPage tbp_Observaciones;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaCabecera_Observaciones;
        /// <summary>
        /// Main split container of the screen. It pairs with the secondary selection tree and the
        /// button that shows or hides it.
        /// </summary>
        private System.Windows.Forms.SplitContainer spl_P_EntradaMercanciaCabecera_Principal;
        private Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran;

        /// <summary>
        /// The designer fields are private, so these internal properties let the controller, which
        /// receives this form, reach the controls. Each one simply returns its field, with no check
        /// and no setter.
        /// </summary>
        internal System.Windows.Forms.Panel Panel_LineasTrazabilidad_ResumenTotales_Principal
        {
            get { return this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal; }
        }

        internal System.Windows.Forms.Panel Panel_LineasTrazabilidad_ResumenTotales_Relacional
        {
            get { return this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional; }
        }

        /// <summary>
        /// Exposes the secondary selection tree. Its show/hide button is one of the controls kept
        /// usable in read-only mode.
        /// </summary>
        internal Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera
        {
            get { return ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion; }
        }

        /// <summary>
        ///   Barra de progreso de carga de los datos de lineas.
        /// </summary>
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Lineas
        {
            get { return ex_pgb_BarraProgreso_Lineas; }
        }

        /// <summary>
        ///   Boton que realiza la acción de borrar.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Borrar
        {
            get { return ex_btn_P_EntradaMercanciaCabecera_Borrar; }
        }

        /// <summary>
        ///   Boton que realiza la acción de cerrar o abrir.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_CerrarAbrir
        {
            get { return ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir; }
        }

        /// <summary>
        ///   Campo que indica si aplica el recargo de equivalencia.
        /// </summary>
        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_RecargoEquivalencia
        {
            get { return ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia; }
        }

        /// <summary>
        ///   DataGridView donde se muestra el listado de lineas.
        /// </summary>
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Lineas
        {
            get { return ex_dgv_P_EntradaMercanciaCabecera_Lineas; }
        }

        /// <summary>
        ///   DataGridView donde se muestra el listado de Resumen.
        /// </summary>
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Resumen
        {
            get { return ex_dgv_P_EntradaMercanciaCabecera_Resumen; }
        }

        /// <summary>
        /// Exposes the traceability-lines grid. The controller's traceability listing supplies the
        /// name under which this grid's saved layout is found.
        /// </summary>
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_LineasTrazabilidad
        {
            get { return this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad; }
        }

        /// <summary>
        ///   Control de fecha del almacen.
        /// </summary>
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaAlmacen
        {
            get { return ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen; }
        }

        /// <summary>
        ///   Control de fecha del albaran.
        /// </summary>
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaAlbaran
        {
            get { return ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran; }
        }

        /// <summary>
        ///   Control de seleccion de delegacion.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Delegacion
        {
            get { return ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion; }
        }

        /// <summary>
        ///   Control de seleccion de proveedor.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Proveedor
        {
            get { return ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor; }
        }

        /// <summary>
        ///   Control de seleccion de moneda.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Moneda
        {
            get { return ex_usc_F3_P_EntradaMercanciaCabecera_Moneda; }
        }

        /// <summary>
        ///   Control de seleccion de impuesto cabecera.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ImpuestoCabecera
        {
            get { return ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera; }
        }

        /// <summary>
        ///   Control de seleccion de empleado.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Empleado
        {
            get { return ex_usc_F3_P_EntradaMercanciaCabecera_Empleado; }
        }

        /// <summary>
        ///   Control de seleccion de clave predefinida entradas mercancias.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias
        {
            get { return ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia; }
        }

        /// <summary>
        ///   Control de seleccion de clave analitica.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClaveAnalitica
        {
            get { return ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica; }
        }

        /// <summary>
        ///   Etiqueta del campo de número de documento.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_NumeroDocumento
        {
            get { return ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento; }
        }

        /// <summary>
        ///   Etiqueta informativa con el mensaje de advertencia cuando no se ha seleccionado el ejercicio.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio
        {
            get { return ex_lbl_Advertencia_Ejercicio; }
        }

        /// <summary>
        ///   Etiqueta que muestra el importe total.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_TotalImporte_Valor
        {
            get { return ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor; }
        }

        /// <summary>
        /// The eight Label_Total accessors come in two groups of four: packaging type, movement,
        /// traced and difference. The first group is for the principal panel and the second for the
        /// related panel.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Trazabilidad_Total_ResumenTotales_TipoEmbalaje_Principal
        {
            get { return this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal; }
        }

        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Trazabilidad_Total_ResumenTotales_Movimiento_Principal
        {
            get { return this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal; }
        }

        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Trazabilidad_Total_ResumenTotales_Trazado_Principal
        {
            get { return this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal; }
        }

        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Trazabilidad_Total_ResumenTotales_Diferencia_Principal
        {
            get { return this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal; }
        }

        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Trazabilidad_Total_ResumenTotales_TipoEmbalaje_Relacionado
        {
            get { return this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado; }
        }

        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Trazabilidad_Total_ResumenTotales_Movimiento_Relacionado
        {
            get { return this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado; }
        }

        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Trazabilidad_Total_ResumenTotales_Trazado_Relacionado
        {
            get { return this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado; }
        }

        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Trazabilidad_Total_ResumenTotales_Diferencia_Relacionado
        {
            get { return this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado; }
        }

        /// <summary>
        ///   Control de Paginador de la cabecera de entradas de mercancia.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_EntradaMercanciaCabecera
        {
            get { return ex_Paginador; }
        }

        /// <summary>
        ///   Control de texto donde se muestra el número de documento de la cabecera de entradas de mercancia.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_NumeroDocumento
        {
            get { return ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento; }
        }

        /// <summary>
        ///   Control de texto donde se muestra la descripcion.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Descripcion
        {
            get { return ex_txt_P_EntradaMercanciaCabecera_Descripcion; }
        }

        /// <summary>
        ///   Control de texto donde se muestra el Descuento Pronto Pago.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_DescuentoProntoPago
        {
            get { return ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago; }
        }

        /// <summary>
        ///   Control de texto donde se muestra el Descuento Final Factura.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_DescuentoFinalFactura
        {
            get { return ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura; }
        }

        /// <summary>
        ///   Control de texto donde se muestra el campo Referencia.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Referencia
        {
            get { return ex_txt_P_EntradaMercanciaCabecera_Referencia; }
        }

        /// <summary>
        ///   Control de texto donde se muestra el campo Observaciones.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Observaciones
        {
            get { return ex_txt_P_EntradaMercanciaCabecera_Observaciones; }
        }

        /// <summary>
        /// Prepares the screen for one option. The order is: designer setup, session values,
        /// controller, permissions, unlocked buttons, read-only check, title, saved layouts,
        /// company caption, paginator helper, then lookup controls. Exceptions inside the try block
        /// are caught, so the constructor returns normally and reports failure only through
        /// g_bol_ConstructorPantalla_Terminado_Correctamente.
        /// </summary>
        public P_EntradaMercanciaCabecera(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo,
            PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle)
        {
            // Every control field referenced below is created here, so this call must come first.
            // It sits outside the try block, so an exception here leaves the constructor instead
            // of clearing the success flag.
            InitializeComponent();

            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);

                Control.CheckForIllegalCrossThreadCalls = false;

                // The session values and working date are stored on the base class first. The
                // company caption reads them back through P_Base_ValoresGenerales and
                // P_Base_FechaTrabajo.
                base.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;

                base.P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                this.g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;

                // The controller must exist before the configuration lookups, which call its
                // g_obj_ABS_Listado_* members. Creating it later would dereference a null field
                // inside the try block, and the generic catch would then mark construction as
                // failed.
                this.g_obj_Controladora = new P_EntradaMercanciaCabecera_Controladora(this);

                // Loaded before the read-only check, which passes this list together with the same
                // opcion value to Permisos_Comprobar.
                this.g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(this.g_mdl_PRV_OpcionesDetalle.opcion);

                // These buttons and combos get Selsaro_Button_Bloqueable /
                // Selsaro_ComboBox_Bloqueable set to false before the read-only check further
                // down. Keep this block ahead of SoloLectura.Empezar so the flags are already in
                // place when read-only mode is applied. Adding a new control that must stay usable
                // in read-only mode means adding it here.
                ex_btn_P_EntradaMercanciaCabecera_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_EntradaMercanciaCabecera_Grabar.Selsaro_Button_Bloqueable = false;

                ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.Selsaro_Button_Bloqueable = false;
                ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.Selsaro_Button_Bloqueable = false;
                ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_Button_Bloqueable = false;
                this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = false;

                this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_Button_Bloqueable = false;
                this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_ComboBox_Bloqueable = false;
                this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Selsaro_Button_Bloqueable = false;

                ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Selsaro_Button_Bloqueable = false;

                ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = false;

                // Read-only mode applies when the opening type is 0 or the Modificar permission
                // check returns false. Because || short-circuits, an opening type of 0 skips the
                // permission check entirely. For example, type 0 is always read-only, while any
                // other type is editable only if the check returns true.
                if (this.P_Base_TipoAperturaPantalla == 0 || Selsaro_General.Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (Byte)(Permisos_Funciones.Modificar), false) == false)
                {
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
                }

                // The title comes from the option detail. A null option detail would already have
                // thrown at the permission lookup.
                this.P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                // The null check comes before Count, so a missing dictionary does not throw. When
                // the dictionary is null or empty, all three layouts stay null and the width stays
                // 150.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // ContainsKey is checked before the indexer because a Dictionary indexer
                    // throws KeyNotFoundException for an absent key. The listing name is computed
                    // once for the test and again for the read.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEA = Variables.G_DCT_CONFIGURACIONPANTALLA[this.g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()];

                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasCabecera_Resumen.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIARESUMEN = Variables.G_DCT_CONFIGURACIONPANTALLA[this.g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasCabecera_Resumen.NOMBRELISTADO_ALMACENARCONFIGURACION()];

                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciasLineas_Trazabilidad.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD = Variables.G_DCT_CONFIGURACIONPANTALLA[this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciasLineas_Trazabilidad.NOMBRELISTADO_ALMACENARCONFIGURACION()];

                    // This entry uses a fixed key equal to the class name, not a listing name.
                    // Only its CENTROINFORMACION_Ancho is read.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_EntradaMercanciaCabecera"))
                        this.g_int_CentroInformacion_Ancho = Variables.G_DCT_CONFIGURACIONPANTALLA["P_EntradaMercanciaCabecera"].CENTROINFORMACION_Ancho;
                }

                // The caption is set only when session values were supplied. With a null model it
                // is left as the base class has it.
                if (this.P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // The caption is the company description, then " - (", the working date as
                        // day/month/four-digit year, then ")". For example, the fifth day of the
                        // third month gives "05/03/" followed by the year. The "/" in the pattern
                        // is the current culture's date separator.
                        base.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = this.P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + this.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception _exc_exc)
                    {
                        // This inner catch only logs, so a failure while building the caption
                        // leaves the success flag true and setup continues.
                        Control_Errores.Errores_Log("", _exc_exc, "P_EntradaMercanciaCabecera/P_EntradaMercanciaCabecera");
                    }
                }

                // The form stays disabled while the paginator helper and the lookup controls are
                // configured. The finally block enables it again whether setup succeeds, fails or
                // throws before this line.
                this.Enabled = false;

                this.g_obj_Funciones_Paginador = new Funciones_Paginador();

                // Delegation and supplier use the full Selsaro_F3 control. Each one gets the
                // option code it searches and this form as its container.
                ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_PantallaContenedora = this;

                // The supplier lookup is set up the same way as the delegation lookup, with the
                // supplier option code.
                ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDOR;
                ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_PantallaContenedora = this;

                // Currency, tax, employee and accounting-key controls are selection-only lookups.
                // They use the Selsaro_F3_SoloSeleccion property names, not the Selsaro_F3 ones.
                ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_MONEDA;
                ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                // The tax-header lookup gets its option code and this form as its container
                // through the SoloSeleccion property names.
                ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_IMPUESTOCABECERA;
                ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_EMPLEADO;
                ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                // The predefined accounting key gets two extra settings. BUSCARTITULO is turned
                // off, and a parent option is set to the predefined-file option code.
                ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;

                // The analytic key gets only the option code and the container, without the extra
                // settings used for the predefined key.
                ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_CLAVEANALITICA;
                ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
            }
            catch (Control_Errores)
            {
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception _exc_exc)
            {
                // Any other exception clears the flag and is logged under this constructor's
                // location name.
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;

                Control_Errores.Errores_Log("", _exc_exc, "P_EntradaMercanciaCabecera/P_EntradaMercanciaCabecera");
            }
            finally
            {
                // This runs after either catch or normal completion. It leaves the form enabled
                // even when construction failed.
                this.Enabled = true;
            }
        }
    }
}
