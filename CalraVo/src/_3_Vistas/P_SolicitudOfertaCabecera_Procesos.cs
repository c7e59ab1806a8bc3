using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrireRio;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera_Procesos : P_Base_Mantenimientos
    {
        /// <summary>
        /// The controller is assigned in Load, not in the constructor, so it is null until the form
        /// has loaded.
        /// </summary>
        private P_SolicitudOfertaCabecera_Procesos_Controladora g_obj_Controladora;
        public INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo;
        private Boolean g_bol_ConstructorPantalla_Terminado_Correctamente = false;
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo;
        /// <summary>
        /// This flag is public, so code outside the form can set it while it adjusts the list of
        /// suppliers to select for the copy.
        /// </summary>
        public Boolean g_bol_Modificando_ProveedoresASeleccionar_COPIAR = false;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR;
        private Timer g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR = new Timer();
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR;
        private Timer g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR = new Timer();

        /// <summary>
        /// These internal tab pages are separate from the designer's tbp_ fields. Nothing shown
        /// assigns them, so any code that uses them must first point them at the real pages.
        /// </summary>
        internal TabPage TabPage_Cerrar;
        internal TabPage TabPage_Abrir;
        internal TabPage TabPage_CrearPedidos;
        internal TabPage TabPage_Copiar;
        internal TabPage TabPage_Rechazar;

        private System.ComponentModel.IContainer components;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total_Titulo;
        private Selsaro_GroupBox selsaro_GroupBox1;
        private Selsaro_RadioButton ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Bolsa;
        private Selsaro_RadioButton ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Seleccionados;
        private Selsaro_TabControl ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL;
        private TabPage tbp_Cerrar;
        private TabPage tbp_Abrir;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir;
        private Selsaro_Label_SinColor selsaro_Label_SinColor3;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Procesos_Cerrar_Resultado;
        private Selsaro_GroupBox selsaro_GroupBox2;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_Cerrar_Total_Abiertos;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_Cerrar_Total_Cerrados;
        private Selsaro_Label_SinColor selsaro_Label_SinColor5;
        private Selsaro_Label_SinColor selsaro_Label_SinColor2;
        private Selsaro_GroupBox selsaro_GroupBox3;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_Abrir_Total_Cerrados;
        private Selsaro_Label_SinColor selsaro_Label_SinColor10;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_Abrir_Total_Abiertos;
        private Selsaro_Label_SinColor selsaro_Label_SinColor7;
        private Selsaro_Label_SinColor selsaro_Label_SinColor8;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Procesos_Abrir_Resultado;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar_IniciarProceso;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir_IniciarProceso;
        private TabPage tbp_CrearPedidos;
        private TabPage tbp_Copiar;
        private Selsaro_GroupBox selsaro_GroupBox4;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total;
        private Selsaro_Label_SinColor selsaro_Label_SinColor12;
        private Selsaro_Label_SinColor selsaro_Label_SinColor13;
        private Selsaro_Label_SinColor selsaro_Label_SinColor14;
        private Selsaro_Label_SinColor selsaro_Label_SinColor15;
        private Selsaro_Label_SinColor selsaro_Label_SinColor16;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado;
        private Selsaro_FechaSeleccion ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha;
        private Selsaro_Label_SinColor selsaro_Label_SinColor17;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_IniciarProceso;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado;
        private Selsaro_FechaSeleccion ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha;
        private Panel panel1;
        private SplitContainer splitContainer1;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados;
        private Selsaro_Label_SinColor selsaro_Label_SinColor1;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos;
        private Panel pnl_ProveedoresASeleccionar_Filtros;
        private Selsaro_Label selsaro_Label2;
        private Selsaro_Label selsaro_Label3;
        private Selsaro_ComboBox ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros;
        private Selsaro_CheckBox ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda;
        private Selsaro_CheckBox ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta;
        private Selsaro_BarraProgreso ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo;
        private Selsaro_ComboBox ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado;
        public Selsaro_DataGridView ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado;
        private Selsaro_Label selsaro_Label7;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos;
        private Panel panel2;
        private Selsaro_Label selsaro_Label1;
        private Selsaro_Label selsaro_Label4;
        private Selsaro_ComboBox ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros;
        private Selsaro_CheckBox ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda;
        private Selsaro_CheckBox ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta;
        private Selsaro_Label_SinColor selsaro_Label_SinColor4;
        private Selsaro_BarraProgreso ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos;
        public Selsaro_DataGridView ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar;
        private Selsaro_Label selsaro_Label9;
        private Selsaro_ComboBox ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado;
        private Selsaro_Label_SinColor selsaro_Label_SinColor6;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar;
        private TabPage tbp_Rechazar;
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen;
        private Selsaro_Label_SinColor selsaro_Label_SinColor9;
        private Selsaro_GroupBox selsaro_GroupBox6;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total;
        private Selsaro_Label_SinColor selsaro_Label_SinColor25;
        private Selsaro_Label_SinColor selsaro_Label_SinColor27;
        private Selsaro_Label_SinColor selsaro_Label_SinColor28;
        private Selsaro_Label_SinColor selsaro_Label_SinColor29;
        private Selsaro_Label_SinColor selsaro_Label_SinColor30;

        /// <summary>
        /// The internal accessors below expose designer controls to the controller and to other
        /// code in the assembly without making the fields themselves public.
        /// </summary>
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Registros_Total_Titulo
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total_Titulo; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Registros_Total
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Registros_Bolsa
        {
            get { return ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Bolsa; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Registros_Seleccionados
        {
            get { return ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Seleccionados; }
        }
        internal Selsaro_TabControl Selsaro_TabControl_Procesos_TABCONTROL
        {
            get { return ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Cerrar_Total_Cerrados
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_Cerrar_Total_Cerrados; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Cerrar_Total_Abiertos
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_Cerrar_Total_Abiertos; }
        }
        /// <summary>
        /// The names differ here: the property says Resumen, but the field behind it is named
        /// Resultado. The same applies to the Abrir pair.
        /// </summary>
        internal Selsaro_TextBox Selsaro_TextBox_Cerrar_Resumen
        {
            get { return ex_txt_P_SolicitudOfertaCabecera_Procesos_Cerrar_Resultado; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Abrir_Total_Cerrados
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_Abrir_Total_Cerrados; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Abrir_Total_Abiertos
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_Abrir_Total_Abiertos; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_Abrir_Resumen
        {
            get { return ex_txt_P_SolicitudOfertaCabecera_Procesos_Abrir_Resultado; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_CrearPedidos_Empleado
        {
            get { return ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado; }
        }
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_CrearPedidos_Fecha
        {
            get { return ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_CrearPedidos_Total_Total
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_CrearPedidos_Total_Abiertos
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_CrearPedidos_Total_Aceptados
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_CrearPedidos_Total_Rechazados
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_CrearPedidos_Total_Pendientes
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_CrearPedidos_Resumen
        {
            get { return ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen; }
        }
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Copiar_ProveedoresASeleccionar_BarraProgreso
        {
            get { return ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso; }
        }
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Copiar_ProveedoresSeleccionados_BarraProgreso
        {
            get { return ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso; }
        }
        internal Selsaro_Button Selsaro_Button_Copiar_ProveedoresASeleccionar_OrdenListado
        {
            get { return ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado; }
        }
        internal Selsaro_Button Selsaro_Button_Copiar_ProveedoresSeleccionados_OrdenListado
        {
            get { return ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_Copiar_ProveedoresASeleccionar_MayusculasMinusculas
        {
            get { return ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_Copiar_ProveedoresASeleccionar_PalabraCompleta
        {
            get { return ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_Copiar_ProveedoresSeleccionados_MayusculasMinusculas
        {
            get { return ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_Copiar_ProveedoresSeleccionados_PalabraCompleta
        {
            get { return ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta; }
        }
        internal Selsaro_ComboBox Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_Filtros
        {
            get { return ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros; }
        }
        internal Selsaro_ComboBox Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_OrdenListado
        {
            get { return ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado; }
        }
        internal Selsaro_ComboBox Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_Filtros
        {
            get { return ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros; }
        }
        internal Selsaro_ComboBox Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_OrdenListado
        {
            get { return ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado; }
        }
        internal Selsaro_DataGridView Selsaro_DataGridView_Copiar_ProveedoresASeleccionar_Listado
        {
            get { return ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado; }
        }
        internal Selsaro_DataGridView Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado
        {
            get { return ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado; }
        }
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Copiar_Fecha
        {
            get { return ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Copiar_Empresa
        {
            get { return ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Copiar_Empleado
        {
            get { return ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_Copiar_ProveedoresASeleccionar_Busqueda
        {
            get { return ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_Copiar_ProveedoresSeleccionados_Busqueda
        {
            get { return ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_Copiar_Resumen
        {
            get { return ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Rechazar_Total_Total
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Rechazar_Total_Abiertos
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Rechazar_Total_Aceptados
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Rechazar_Total_Rechazados
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Rechazar_Total_Pendientes
        {
            get { return ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_Rechazar_Resumen
        {
            get { return ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen; }
        }

        // Constructor de la versión anterior de la pantalla (la del Load de abajo); el que se compila es el de
        // P_SolicitudOfertaCabecera_Procesos.Constructor_Carga.cs, y los temporizadores se crean en su declaración.
#if false
        public P_SolicitudOfertaCabecera_Procesos()
        {
            InitializeComponent();
            // The constructor leaves this false. Only a Load that passes the ID check sets it to
            // true.
            g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            // The window opens at normal size, centred on the screen.
            this.WindowState = FormWindowState.Normal;
            this.Selsaro_Label_TXT_Titulo = "Solicitud Oferta Cabecera - Procesos";
            this.StartPosition = FormStartPosition.CenterScreen;

            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR = new INTERNO_ConfiguracionPantalla_Modelo();
            g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR = new Timer();
            // Filtering is deferred through a 300 ms timer, presumably so the list is not
            // refiltered on every keystroke. A change in the search box can restart the timer, and
            // the filter runs on its Tick. Each grid has its own timer and its own
            // screen-configuration model, so the two lists filter independently.
            g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Interval = 300;
            // timer2_Tick is tied to the "to select" list and timer1_Tick to the "selected" list.
            // The names do not follow the order of creation, so keep this pairing if either
            // handler is renamed.
            g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Tick += timer2_Tick;
            // The mouse wheel is handled on the grid itself so that scrolling this list can be
            // processed by the screen.
            ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.MouseWheel += ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_MouseWheel;


            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR = new INTERNO_ConfiguracionPantalla_Modelo();
            g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR = new Timer();
            g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Interval = 300;
            // This is the twin of the setup above, for the list of suppliers already selected for
            // the copy.
            g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Tick += timer1_Tick;
            // This wheel handler serves the selected-suppliers grid only. The other grid keeps its
            // own handler.
            ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.MouseWheel += ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado_MouseWheel;
        }
#endif

        // Declarado también en P_SolicitudOfertaCabecera_Procesos.Constructor_Carga.cs, que es la copia que se compila.
#if false
        private void P_SolicitudOfertaCabecera_Procesos_Load(object sender, EventArgs e)
        {
            // The controller is created in Load rather than in the constructor. It receives this
            // form and reaches the controls through the internal properties above, so it must
            // exist before the grid addons are attached and before P_Nuevo runs.
            g_obj_Controladora = new P_SolicitudOfertaCabecera_Procesos_Controladora(this);
            // The screen cannot work without an ID_INTERNO_GENERICO. Zero means none was passed in
            // the detail options. In that case the error text is stored for the base form, and the
            // screen closes before the grid addons or P_Nuevo run. This check dereferences
            // g_mdl_INTERNO_OpcionesDetalle_Modelo, so that field must be assigned before the form
            // loads.
            if (this.g_mdl_INTERNO_OpcionesDetalle_Modelo.g_int_ID_INTERNO_GENERICO == 0)
            {
                this.g_str_INTERNO_MENSAJESERROR_PROPIEDADESADICIONALES_1 = "OPCIONESDETALLE - No se ha pasado el ID_INTERNO_GENERICO";
                // Return right after closing, so nothing below runs against a screen that is
                // shutting down.
                this.P_Close();
                return;
            }
            // This flag is set only after the ID check passes. If Load leaves early, the flag
            // stays false as the constructor set it.
            this.g_bol_ConstructorPantalla_Terminado_Correctamente = true;

            //ADDONS NECESARIOS PARA USAR EL DATAGRIDVIEW DE MANERA MÁS AVANZADA
            this.g_obj_Controladora.SelsaroDataGridView_AgregarAddons(this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado);
            // Both supplier grids on the copy tab need the addons. The grid of suppliers to choose
            // from and the grid of chosen suppliers are prepared in the same way.
            this.g_obj_Controladora.SelsaroDataGridView_AgregarAddons(this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado);

            // P_Nuevo runs last, once the controller exists and both grids have their addons, so
            // it starts from a screen that is fully set up.
            this.P_Nuevo();
        }
#endif

        // De la versión anterior de la pantalla: usa su modelo de pantallas secundarias (g_mdl_INTERNO_Formulario_Modelo),
        // que P_Base_Mantenimientos no tiene, y nada lo conecta.
#if false
        private void P_SolicitudOfertaCabecera_Procesos_Activated(object sender, EventArgs e)
        {
            //Al activar la pantalla, si es que el proceso de la pantalla si ha sido terminado exitosamente
            //y ESTA pantalla ha sido activada nuevamente (se le ha dado click) entonces cerramos el proceso
            //porque solo fue completado exitosamente con la pantalla segundaria a la principal
            if (this.g_mdl_INTERNO_Formulario_Modelo.g_bol_INTERNO_SegundariaCerrada_CompletadoExitosamente == true)
            {
                // When a secondary screen opened from here has finished successfully, returning
                // focus to this screen closes it with OK, so the caller sees the whole process as
                // completed.
                this.P_Close(DialogResult.OK);
            }
        }
#endif

        private void P_SolicitudOfertaCabecera_Procesos_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the screen straight away and skips the Ctrl+Enter shortcuts below.
            if (e.KeyCode == Keys.Escape)
            {
                this.Salir_P_Base();
                return;
            }

            // Ctrl+Enter (key value 13) runs the action button of whichever tab is selected, so
            // these index checks assume the tab order Cerrar, Abrir, CrearPedidos, Copiar,
            // Rechazar. Reordering, inserting or hiding a tab page would fire the wrong process
            // without any error. Each condition is tested separately, but only one index can
            // match, so at most one button is clicked per key press.
            if (e.Control && e.KeyValue == 13 && ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.SelectedIndex == 0) ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.PerformClick();
            if (e.Control && e.KeyValue == 13 && ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.SelectedIndex == 1) ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.PerformClick();
            if (e.Control && e.KeyValue == 13 && ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.SelectedIndex == 2) ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.PerformClick();
            if (e.Control && e.KeyValue == 13 && ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.SelectedIndex == 3) ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.PerformClick();
            if (e.Control && e.KeyValue == 13 && ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.SelectedIndex == 4) ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.PerformClick();
        }
    }
}
