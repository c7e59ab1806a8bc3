using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Controles;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using BrireRio;
using CalraVo._3_Vistas.Controladoras;

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region "Atributos"

        #region "Atributos de la clase"
        /// <summary>
        /// The controller is the only object in this partial class that holds screen logic. The
        /// internal getters below exist so that it can reach the private designer controls without
        /// making those controls public.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        private CalraVo._3_Vistas.Controladoras.P_PedidoCompraLinea_Controladora g_obj_Controladora;
#endif

        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        private int g_int_CentroInformacion_Ancho;
#endif

        /// <summary>
        /// This flag only records whether construction finished. Anything that reads it should
        /// treat false as "screen not usable", because the controls may not be fully set up yet.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente;
#endif
        #endregion

        #region "Atributos Entity Framework"
        /// <summary>
        /// This Entity Framework model is held as a public field rather than a property. Code that
        /// reads it must check whether it has been loaded first.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle;
#endif
        #endregion

        #region "Atributos de los permisos de usuario"
        /// <summary>
        /// These are the permission entries for the current user on this screen. An empty list and
        /// a null list may mean different things to the code that checks them, so keep whichever
        /// one it expects.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo;
#endif
        #endregion

        #region "Atributos para la configuración de la pantalla correspondiente"
        /// <summary>
        /// There are two separate screen configurations, one per grid: this one for the rates and
        /// promotions grid. Mixing them up would apply one grid's column setup to the other.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES;
#endif
        /// <summary>
        /// This configuration belongs to the order lines grid.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS;
#endif
        #endregion

        #region "Atributos para los cambios en campos de la pantalla"
        /// <summary>
        /// These flags record which field the user edited last. Related values are derived from one
        /// another, so the flags let the screen tell a user edit apart from a value it filled in
        /// itself.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        bool g_bol_Cambio_Cantidad;
#endif
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        bool g_bol_Cambio_CantidadSecundaria;
#endif
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        bool g_bol_Cambio_Precio;
#endif
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        bool g_bol_Cambio_Descuento;
#endif
        /// <summary>
        /// This flag is kept apart from the main secondary quantity flag. The promoted article has
        /// its own secondary quantity box and its own relation panel.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        bool g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria;
#endif
        #endregion

        #region "Atributos para el orden de las líneas en el grid"
        /// <summary>
        /// This flag is set while the line order is being changed. Handlers that react to grid
        /// changes can then tell a reorder apart from a user edit.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        bool g_bol_Modificando_Orden_Lineas;
#endif
        #endregion

        #region "Atributos del paginador"
        /// <summary>
        /// This paginator helper is public, so code outside this form can also reach it. Paging
        /// state lives here, not in the grid.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        public Funciones_Paginador g_obj_Funciones_Paginador;
#endif

        /// <summary>
        /// This is a Windows Forms timer, so its Tick runs on the UI thread and can update controls
        /// directly. It must be stopped or disposed with the form, or it keeps firing after close.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        System.Windows.Forms.Timer g_timer_Paginar;
#endif
        #endregion

        #region "Atributos de la IU"
        /// <summary>
        /// These internal tab page references sit apart from the designer fields
        /// tbc_TarifasPromociones_Principal and tbc_TarifasPromociones_ArticuloEnPromocion. Check
        /// which pair a caller uses before removing or showing a page.
        /// </summary>
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        internal TabPage TabPage_TarifasPromociones_Principal;
#endif
        // Declarado también en P_PedidoCompraLinea.Constructor_Grabar.cs, que es la copia que se compila.
#if false
        internal TabPage TabPage_TarifasPromociones_ArticuloEnPromocion;
#endif

        /// <summary>
        /// This container is managed by the designer and holds the components that must be disposed
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraLinea_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraLinea_Grabar;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_PedidoCompraLinea_Articulo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PedidoCompraLinea_Cantidad;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PedidoCompraLinea_TipoEmbalaje;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_PedidoCompraLinea_Cantidad;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_PedidoCompraLinea_TipoEmbalaje;
        private Selsaro_Controles.Selsaro_Panel_Degradado ex_pnl_P_PedidoCompra_EmbalajesRelacional;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PedidoCompraLinea_SegundaUnidad;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_PedidoCompraLinea_SegundaUnidad;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado;
        private Selsaro_Controles.Selsaro_Panel_Degradado ex_pnl_P_PedidoCompraLinea_Precios;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor3;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_PedidoCompraLinea_Ubicacion;
        private Panel panel1;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_Resumen;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor;
        private Selsaro_Controles.Selsaro_TabControl ex_tbc_P_PedidoCompraLinea_Principal;
        private TabPage tbp_TarifasPromociones;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_BarraProgreso_TarifasPromociones;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_PedidoCompraLinea_TarifasPromociones;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        private Selsaro_Controles.Selsaro_Label selsaro_Label4;
        private Selsaro_Controles.Selsaro_Label selsaro_Label2;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad;
        private Selsaro_Controles.Selsaro_Label selsaro_Label8;
        private Selsaro_Controles.Selsaro_Label selsaro_Label6;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_NomenclaturaPrecio;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PedidoCompraLinea_NumeroLinea;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_PedidoCompraLinea_NumeroLinea;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor5;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ImpuestoTipo;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_PedidoCompraLinea_TipoCompra;
        /// <summary>
        /// The quantity inputs and the price inputs sit in the two panels of this splitter. Code
        /// that resizes or hides either side goes through the getter below.
        /// </summary>
        private SplitContainer spc_P_PedidoCompraLinea_CantidadPrecios;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_PedidoCompraLinea_Almacen;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen;
        private Selsaro_Controles.Selsaro_TabControl ex_tbc_P_PedidoCompraLinea_TarifasPromociones;
        private TabPage tbc_TarifasPromociones_Principal;
        private TabPage tbc_TarifasPromociones_ArticuloEnPromocion;
        private Panel panel2;
        private Selsaro_Controles.Selsaro_Label selsaro_Label7;
        private Selsaro_Controles.Selsaro_Label selsaro_Label5;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor6;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor7;
        /// <summary>
        /// This splitter mirrors the one above for the article given in promotion. Keep the two
        /// layouts consistent when either one changes.
        /// </summary>
        private SplitContainer spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion;
        private Selsaro_Controles.Selsaro_Panel_Degradado ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional;
        private Selsaro_Controles.Selsaro_Panel_Degradado ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_Relacion_Calculo;
        private Selsaro_Controles.Selsaro_Label selsaro_Label3;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_Relacion;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo;
        private Selsaro_Controles.Selsaro_Label selsaro_Label9;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad;
        private Selsaro_Controles.Selsaro_Label selsaro_Label10;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_PrecioPor;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio;
        private Selsaro_Controles.Selsaro_Label selsaro_Label11;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_PedidoCompraLinea_Descuento;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_Importe_Valor;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PedidoCompraLinea_Importe_Titulo;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_PedidoCompraLinea_Precio;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo;
        private Selsaro_Controles.Selsaro_Label selsaro_Label14;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo;
        private Selsaro_Controles.Selsaro_Label selsaro_Label12;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad;
        private Selsaro_Controles.Selsaro_Label selsaro_Label13;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas;
        private TabPage tbp_Lineas;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraLinea_Lineas_Actualizar;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraLinea_Lineas_Filtros;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_PedidoCompraLinea_Lineas;
        private Selsaro_Controles.Selsaro_Label selsaro_Label35;
        /// <summary>
        /// This splitter divides the main area from the secondary selection tree. The show/hide
        /// button collapses and restores that side.
        /// </summary>
        private SplitContainer spl_P_PedidoCompraLinea_Principal;
        private Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion;
        #endregion

        #endregion

        #region "Getters de la IU"
        /// <summary>
        /// Everything from here to the end returns the designer control as it is. No getter
        /// creates, copies or validates anything, so the controller works on the live control.
        /// </summary>
        internal Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion Selsaro_ArbolSecundarioSeleccion_PedidoCompraLinea
        {
            get { return ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion; }
        }

        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_TarifasPromociones
        {
            get { return ex_pgb_BarraProgreso_TarifasPromociones; }
        }

        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Lineas
        {
            get { return ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso; }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Borrar
        {
            get { return ex_btn_P_PedidoCompraLinea_Borrar; }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Lineas_OrdenListado
        {
            get { return ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado; }
        }

        /// <summary>
        /// The packaging type combo chooses the unit that the main quantity is entered in.
        /// </summary>
        internal Selsaro_Controles.Selsaro_ComboBox Selsaro_ComboBox_TipoEmbalaje
        {
            get { return ex_cbo_P_PedidoCompraLinea_TipoEmbalaje; }
        }

        internal Selsaro_Controles.Selsaro_ComboBox Selsaro_ComboBox_Lineas_OrdenListado
        {
            get { return ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado; }
        }

        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_TarifasPromociones
        {
            get { return ex_dgv_P_PedidoCompraLinea_TarifasPromociones; }
        }

        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Lineas
        {
            get { return ex_dgv_P_PedidoCompraLinea_Lineas; }
        }

        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Articulo
        {
            get { return ex_usc_F3_P_PedidoCompraLinea_Articulo; }
        }

        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Ubicacion
        {
            get { return ex_usc_F3_P_PedidoCompraLinea_Ubicacion; }
        }

        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Almacen
        {
            get { return ex_usc_F3_P_PedidoCompraLinea_Almacen; }
        }

        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_ArticuloEnPromocion_Almacen
        {
            get { return ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen; }
        }

        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_ArticuloEnPromocion_Ubicacion
        {
            get { return ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion; }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_TipoCompra
        {
            get { return ex_usc_F3_P_PedidoCompraLinea_TipoCompra; }
        }

        /// <summary>
        /// There are two supplier article code selectors, one for the ordered article and one for
        /// the article given in promotion. Using the wrong getter would write the code to the other
        /// line.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor
        {
            get { return ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor; }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor
        {
            get { return ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor; }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_TipoEmbalaje
        {
            get { return ex_lbl_P_PedidoCompraLinea_TipoEmbalaje; }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_SegundaUnidad
        {
            get { return ex_lbl_P_PedidoCompraLinea_SegundaUnidad; }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Cantidad
        {
            get { return ex_lbl_P_PedidoCompraLinea_Cantidad; }
        }

        /// <summary>
        /// Label for the secondary quantity of the promoted article.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_ArticuloEnPromocion_CantidadRelacional
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional; }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_NumeroLinea
        {
            get { return ex_lbl_P_PedidoCompraLinea_NumeroLinea; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Resumen
        {
            get { return ex_lbl_P_PedidoCompraLinea_Resumen; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio
        {
            get { return ex_lbl_Advertencia_Ejercicio; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Relacion
        {
            get { return ex_lbl_P_PedidoCompraLinea_Relacion; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_PrecioPor
        {
            get { return ex_lbl_P_PedidoCompraLinea_PrecioPor; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_RelacionSegundaUnidad
        {
            get { return ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor
        {
            get { return ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_NomenclaturaPrecio
        {
            get { return ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Importe_Valor
        {
            get { return ex_lbl_P_PedidoCompraLinea_Importe_Valor; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ImpuestoTipo
        {
            get { return ex_lbl_P_PedidoCompraLinea_ImpuestoTipo; }
        }

        /// <summary>
        /// Both calculation labels, for the relation and for the second unit relation, show derived
        /// text. Each has a counterpart under the promoted article, so updates made to one section
        /// should be made to both.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Relacion_Calculo
        {
            get { return ex_lbl_P_PedidoCompraLinea_Relacion_Calculo; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo
        {
            get { return ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalaje
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_NomenclaturaPrecio
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_NomenclaturaPrecio; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Precio
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Descuento
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Importe
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion_Calculo
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo; }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo
        {
            get { return ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo; }
        }

        /// <summary>
        /// The paginator control is the visible part of the paging. The state behind it is held in
        /// g_obj_Funciones_Paginador.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_PedidoCompraLinea
        {
            get { return ex_Paginador; }
        }

        /// <summary>
        /// This panel groups the controls for the related packaging unit. The controller toggles
        /// the panel as a whole instead of the single controls.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Panel_Degradado Selsaro_Panel_Degradado_EmbalajesRelacional
        {
            get { return ex_pnl_P_PedidoCompra_EmbalajesRelacional; }
        }

        /// <summary>
        /// This is the related packaging panel for the promoted article, matching the panel above.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Panel_Degradado Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional
        {
            get { return ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional; }
        }

        internal Selsaro_Controles.Selsaro_Panel_Degradado Selsaro_Panel_Degradado_Precios
        {
            get { return ex_pnl_P_PedidoCompraLinea_Precios; }
        }

        internal Selsaro_Controles.Selsaro_Panel_Degradado Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion
        {
            get { return ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion; }
        }

        internal Selsaro_Controles.Selsaro_TabControl Selsaro_TabControl_Principal
        {
            get { return ex_tbc_P_PedidoCompraLinea_Principal; }
        }

        internal Selsaro_Controles.Selsaro_TabControl Selsaro_TabControl_TarifasPromociones
        {
            get { return ex_tbc_P_PedidoCompraLinea_TarifasPromociones; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Cantidad
        {
            get { return ex_txt_P_PedidoCompraLinea_Cantidad; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_SegundaUnidad
        {
            get { return ex_txt_P_PedidoCompraLinea_SegundaUnidad; }
        }

        /// <summary>
        /// This getter's name says CantidadRelacional, but it returns the text box field whose name
        /// ends in SegundaUnidad. Search by either name when tracing its use.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional
        {
            get { return ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad; }
        }

        /// <summary>
        /// The line number text box is reached through its own getter because the controller reads
        /// and sets it directly.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_NumeroLinea
        {
            get { return ex_txt_P_PedidoCompraLinea_NumeroLinea; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Precio
        {
            get { return ex_txt_P_PedidoCompraLinea_Precio; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Descuento
        {
            get { return ex_txt_P_PedidoCompraLinea_Descuento; }
        }

        /// <summary>
        /// The splitters are exposed so the controller can change the layout, for example the
        /// splitter distance, from outside the form.
        /// </summary>
        internal SplitContainer SplitContainer_CantidadPrecios
        {
            get { return spc_P_PedidoCompraLinea_CantidadPrecios; }
        }

        internal SplitContainer SplitContainer_CantidadPrecios_ArticuloEnPromocion
        {
            get { return spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion; }
        }
        #endregion
    }
}
