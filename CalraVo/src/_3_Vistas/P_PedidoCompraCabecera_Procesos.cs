/*
 * Builds the screen for the Cerrar, Abrir and Copiar processes on purchase order headers, and
 * hands control to a controller object that receives this form. The constructor first sets the
 * inherited general values and work date. It then loads the option details, creates the controller
 * with the selected headers and the default bolsa flag, loads permissions and the title, and picks
 * up any stored grid configuration for the two supplier lists on the Copiar tab. Only the Cerrar
 * tab is left on the tab control. The other pages are kept in fields so they can be added again.
 * The many internal read-only properties let the controller reach the private designer controls
 * without the fields themselves being exposed.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraCabecera_Procesos : P_Base_Mantenimientos
    {
        #region 'PANTALLA: INICIALIZACION DE CONTROLADORA, ESTRUCTURAS, VARIABLES
        /// <summary>
        /// Created in the constructor with this form, the selected headers and the bolsa flag. Its
        /// two listing objects supply the names that key the stored grid configuration. It stays
        /// null if anything before its creation throws.
        /// </summary>
        private CalraVo._3_Vistas.Controladoras.P_PedidoCompraCabecera_Procesos_Controladora g_obj_Controladora;

        #region 'VARIABLES DECLARACIÓN DE PANTALLA
        /// <summary>
        /// Filled from the option string passed to the constructor. Its opcion value keys the
        /// permission lookup and its descripcion_TituloMantenimiento becomes the screen title, so
        /// it must be loaded before either of those steps.
        /// </summary>
        public INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo = null;

        /// <summary>
        /// Starts true and is cleared by either catch block in the constructor, so it records
        /// whether the constructor body ran without an exception.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// Con esta variable indico que opciones tiene el usuario con su perfil activo
        /// (SI-NO-Generar-Borrar-Reporting-Imprimir-QR)
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        #endregion

        public bool g_bol_Modificando_ProveedoresASeleccionar_COPIAR;

        #region 'MODELO DATOS CONFIGURACION PANTALLA
        /// <summary>
        /// Remains null unless the global configuration dictionary holds an entry under the
        /// to-select listing's name, so any code that reads it must allow for null.
        /// </summary>
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR = null;
        /// <summary>
        /// Created by the field initializer, which runs before InitializeComponent. A Windows Forms
        /// timer raises Tick on the UI thread, so a handler can work on the grid directly.
        /// </summary>
        private System.Windows.Forms.Timer g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR = new System.Windows.Forms.Timer();

        /// <summary>
        /// Same rule as the to-select model: it is null unless the dictionary has an entry under
        /// the selected listing's name.
        /// </summary>
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR = null;
        /// <summary>
        /// Companion timer for the selected-suppliers list. It is also created before the
        /// constructor body runs.
        /// </summary>
        private System.Windows.Forms.Timer g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR = new System.Windows.Forms.Timer();
        #endregion
        #endregion

        #region 'PANTALLA: CONTROLES DE LA PANTALLA
        private System.ComponentModel.IContainer components = null;
        private Selsaro_Label_SinColor ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total;
        private Selsaro_Label_SinColor ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo;
        private Selsaro_GroupBox selsaro_GroupBox1;
        private Selsaro_RadioButton ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa;
        private Selsaro_RadioButton ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados;
        /// <summary>
        /// Its pages are removed and re-added at runtime, so the designer's page order does not
        /// decide what the user sees first.
        /// </summary>
        private Selsaro_TabControl ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL;
        private TabPage tbp_Cerrar;
        private TabPage tbp_Abrir;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Abrir;
        private Selsaro_Label_SinColor selsaro_Label_SinColor3;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado;
        private Selsaro_GroupBox selsaro_GroupBox2;
        private Selsaro_Label_SinColor ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos;
        private Selsaro_Label_SinColor ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados;
        private Selsaro_Label_SinColor selsaro_Label_SinColor5;
        private Selsaro_Label_SinColor selsaro_Label_SinColor2;
        private Selsaro_GroupBox selsaro_GroupBox3;
        private Selsaro_Label_SinColor ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados;
        private Selsaro_Label_SinColor selsaro_Label_SinColor10;
        private Selsaro_Label_SinColor ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos;
        private Selsaro_Label_SinColor selsaro_Label_SinColor7;
        private Selsaro_Label_SinColor selsaro_Label_SinColor8;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso;
        private TabPage tbp_Copiar;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso;
        private Selsaro_Button selsaro_Button1;
        private Panel panel1;
        private SplitContainer splitContainer1;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados;
        private Selsaro_Label_SinColor selsaro_Label_SinColor1;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos;
        private Panel pnl_ProveedoresASeleccionar_Filtros;
        private Selsaro_Label selsaro_Label2;
        private Selsaro_Label selsaro_Label3;
        private Selsaro_ComboBox ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros;
        private Selsaro_CheckBox ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda;
        private Selsaro_CheckBox ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta;
        private Selsaro_BarraProgreso ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo;
        private Selsaro_ComboBox ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado;
        /// <summary>
        /// Public as well as reachable through the internal property, so both paths refer to the
        /// same grid instance.
        /// </summary>
        public Selsaro_DataGridView ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado;
        private Selsaro_Label selsaro_Label7;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos;
        private Panel panel2;
        private Selsaro_Label selsaro_Label1;
        private Selsaro_Label selsaro_Label4;
        private Selsaro_ComboBox ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros;
        private Selsaro_CheckBox ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda;
        private Selsaro_CheckBox ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta;
        private Selsaro_Label_SinColor selsaro_Label_SinColor4;
        private Selsaro_BarraProgreso ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos;
        public Selsaro_DataGridView ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado;
        private Selsaro_Button ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar;
        private Selsaro_Label selsaro_Label9;
        private Selsaro_ComboBox ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado;
        /// <summary>
        /// Configured in the constructor with the company search option and with this form as its
        /// container.
        /// </summary>
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado;
        private Selsaro_FechaSeleccion ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha;
        private Selsaro_Label_SinColor selsaro_Label_SinColor6;
        private Selsaro_TextBox ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen;
        #endregion

        #region 'PANTALLA: CONTROLES DE TODOS USERCONTROLS
        /// <summary>
        /// Each property returns the designer field directly, so it yields null if read before
        /// InitializeComponent has run.
        /// </summary>
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Registros_Total_Titulo
        {
            get { return this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Registros_Total
        {
            get { return this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Registros_Bolsa
        {
            get { return this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa; }
        }
        internal Selsaro_RadioButton Selsaro_RadioButton_Registros_Seleccionados
        {
            get { return this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados; }
        }
        internal Selsaro_TabControl Selsaro_TabControl_Procesos_TABCONTROL
        {
            get { return this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL; }
        }
        /// <summary>
        /// Plain fields rather than properties. The constructor assigns them before the pages are
        /// removed from the tab control, so the pages stay reachable for adding back later.
        /// </summary>
        internal TabPage TabPage_Cerrar;
        internal TabPage TabPage_Abrir;
        internal TabPage TabPage_Copiar;
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Cerrar_Total_Cerrados
        {
            get { return this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Cerrar_Total_Abiertos
        {
            get { return this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos; }
        }
        /// <summary>
        /// Despite its name, this returns the Cerrar Resultado text box.
        /// </summary>
        internal Selsaro_TextBox Selsaro_TextBox_Cerrar_Resumen
        {
            get { return this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Abrir_Total_Cerrados
        {
            get { return this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados; }
        }
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Abrir_Total_Abiertos
        {
            get { return this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos; }
        }
        /// <summary>
        /// Also named Resumen, but it returns the Abrir Resultado text box.
        /// </summary>
        internal Selsaro_TextBox Selsaro_TextBox_Abrir_Resumen
        {
            get { return this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado; }
        }
        /// <summary>
        /// The progress bars for the two Copiar lists are exposed separately, so each list can
        /// report its own progress.
        /// </summary>
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Copiar_ProveedoresASeleccionar_BarraProgreso
        {
            get { return this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso; }
        }
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Copiar_ProveedoresSeleccionados_BarraProgreso
        {
            get { return this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso; }
        }
        internal Selsaro_Button Selsaro_Button_Copiar_ProveedoresASeleccionar_OrdenListado
        {
            get { return this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado; }
        }
        internal Selsaro_Button Selsaro_Button_Copiar_ProveedoresSeleccionados_OrdenListado
        {
            get { return this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_Copiar_ProveedoresASeleccionar_MayusculasMinusculas
        {
            get { return this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_Copiar_ProveedoresASeleccionar_PalabraCompleta
        {
            get { return this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_Copiar_ProveedoresSeleccionados_MayusculasMinusculas
        {
            get { return this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas; }
        }
        internal Selsaro_CheckBox Selsaro_CheckBox_Copiar_ProveedoresSeleccionados_PalabraCompleta
        {
            get { return this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta; }
        }
        internal Selsaro_ComboBox Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_Filtros
        {
            get { return this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros; }
        }
        internal Selsaro_ComboBox Selsaro_ComboBox_Copiar_ProveedoresASeleccionar_OrdenListado
        {
            get { return this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado; }
        }
        internal Selsaro_ComboBox Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_Filtros
        {
            get { return this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros; }
        }
        internal Selsaro_ComboBox Selsaro_ComboBox_Copiar_ProveedoresSeleccionados_OrdenListado
        {
            get { return this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado; }
        }
        /// <summary>
        /// Grid that holds the suppliers still available for selection on the Copiar tab.
        /// </summary>
        internal Selsaro_DataGridView Selsaro_DataGridView_Copiar_ProveedoresASeleccionar_Listado
        {
            get { return this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado; }
        }
        internal Selsaro_DataGridView Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado
        {
            get { return this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Copiar_Empleado
        {
            get { return this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado; }
        }
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Copiar_Empresa
        {
            get { return this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa; }
        }
        /// <summary>
        /// Date selector for the Copiar tab. The constructor does not set it, so it keeps whatever
        /// value the designer gives it.
        /// </summary>
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Copiar_Fecha
        {
            get { return this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_Copiar_ProveedoresASeleccionar_Busqueda
        {
            get { return this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda; }
        }
        internal Selsaro_TextBox Selsaro_TextBox_Copiar_ProveedoresSeleccionados_Busqueda
        {
            get { return this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda; }
        }
        /// <summary>
        /// This one does map to the Copiar Resumen text box, unlike the Cerrar and Abrir
        /// properties.
        /// </summary>
        internal Selsaro_TextBox Selsaro_TextBox_Copiar_Resumen
        {
            get { return this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen; }
        }
        #endregion
        #region 'PANTALLA: EVENTOS DE LA PANTALLA
        #region 'EVENTOS AL CARGAR Y DESCARGAR LA PANTALLA
        /// <summary>
        /// Sets up the form in a fixed order: inherited values, option details, controller,
        /// permissions, title, grid configuration, company caption, tabs, then the selectors.
        /// Failures inside the try are caught, and the constructor records them in the completion
        /// flag instead of throwing.
        /// </summary>
        public P_PedidoCompraCabecera_Procesos(String _str_Opcion, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, List<Object> _lst_PedidoCompraCabecera_Seleccionados, Boolean _bol_UtilizarBolsa_Pordefecto)
        {
            // Called outside the try, so an exception here reaches the caller, and the finally
            // block that re-enables the form does not apply to it.
            InitializeComponent();
            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
                // A static setting, so it switches off the cross-thread control access check for
                // every control in the process, not only this form.
                Control.CheckForIllegalCrossThreadCalls = false;

                #region 'Establezco las propiedades que me vienen de la anterior pantalla
                // Set first because the company caption step further down reads both values.
                this.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                this.P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                #endregion

                #region 'Obtengo informacion de configuración la opción
                // If this lookup returns null, reading opcion for the permissions throws. The
                // general catch then logs the error and clears the completion flag.
                g_mdl_INTERNO_OpcionesDetalle_Modelo = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(_str_Opcion);

                #region 'Relleno las propiedades/estructuras de las variables
                // Must exist before the configuration lookup, because that step reads the
                // controller's listing objects to get the dictionary keys.
                g_obj_Controladora = new Controladoras.P_PedidoCompraCabecera_Procesos_Controladora(this, _lst_PedidoCompraCabecera_Seleccionados, _bol_UtilizarBolsa_Pordefecto);

                this.g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(this.g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion);
                #endregion

                #region 'Cargar la configuración 
                this.P_Base_TituloPantalla = this.g_mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento;
                #endregion

                #region 'Asigno a todos los nombres/listados los valores del diccionario de diceccionarios de la configuración de cada datagridview
                // A null or empty dictionary skips both lookups, and both configuration models
                // stay null.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // Each key is checked on its own. For example, a dictionary that holds only
                    // the to-select name fills the first model and leaves the selected model null.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }
                #endregion
                #endregion

                #region 'Carga información de empresa/fecha
                // With no general values, the company caption is left unset.
                if (this.P_Base_ValoresGenerales != null)
                {
                    // Has its own try, so a failure in building the caption is logged and does not
                    // stop the rest of the constructor.
                    try
                    {
                        // With a company description D, the caption reads "D - (dd/MM/yyyy)". In a
                        // custom format the '/' is replaced by the current culture's date
                        // separator.
                        this.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = this.P_Base_ValoresGenerales.str_Empresa_Descripcion
                                                       + " - (" + this.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex) { Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos" + "/" + "P_PedidoCompraCabecera_Procesos"); }
                }
                #endregion

                #region 'Instancio pestañas
                // These references must be taken before RemoveByKey, because afterwards the pages
                // are no longer in the tab control's collection.
                this.TabPage_Cerrar = tbp_Cerrar;
                this.TabPage_Abrir = tbp_Abrir;
                this.TabPage_Copiar = tbp_Copiar;
                #endregion

                #region 'Oculto pestañas y dejo visible la primera
                // RemoveByKey matches on the page Name, so these strings must match the designer
                // names. A key that is not found removes nothing.
                this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Cerrar");
                this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Abrir");
                this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Copiar");

                // After the removals, this leaves Cerrar as the only visible tab.
                this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabPages.Add(this.TabPage_Cerrar);

                // Each selector gets the option it searches and this form as its container. The
                // empresa selector uses the company option and the empleado selector uses the
                // employee option.
                this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_EMPRESA;
                this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_EMPLEADO;
                this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                #endregion

                // The finally block re-enables the form straight after this line, so the form ends
                // up enabled whether the try succeeds or fails.
                this.Enabled = false;
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions are not logged here. Only the completion flag is
                // cleared.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                // Any other exception is logged with the class and constructor names as its
                // location.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Procesos" + "/" + "P_PedidoCompraCabecera_Procesos");
            }
            finally
            {
                // Runs on success and after either catch, so the form is never left disabled by
                // the constructor.
                this.Enabled = true;
            }
        }
        #endregion
        #endregion
    }
}
