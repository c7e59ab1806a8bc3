using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaLinea : P_Base_Mantenimientos
    {
        #region "PROPIEDADES"

        // CONTROLADORA
        // Declarado también en P_SolicitudOfertaLinea.Designer.cs, que es la copia que se compila.
#if false
        private P_SolicitudOfertaLinea_Controladora g_obj_Controladora;
#endif

        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private int g_int_CentroInformacion_Ancho;
#endif

        // TERMINADA LA PANTALLA CORRECTAMENTE
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente;
#endif

        // DETALLE DE LA OPCION DEL MENU
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle;
#endif

        // PERMISOS
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo;
#endif

        // CONFIGURACION DE LA PANTALLA
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES;
#endif
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS;
#endif

        #endregion

        #region "VARIABLES"

        // CAMBIO DE DATOS POR TECLADO
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private bool g_bol_Cambio_Cantidad;
#endif
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private bool g_bol_Cambio_CantidadSecundaria;
#endif
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private bool g_bol_Cambio_Precio;
#endif
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private bool g_bol_Cambio_Descuento;
#endif

        /// <summary>
        /// This flag is kept apart from g_bol_Cambio_CantidadSecundaria, so a keyboard change on
        /// the promotion tab does not mark the line's own second unit as changed.
        /// </summary>
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private bool g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria;
#endif

        // CAMBIO DE ORDEN EN EL LISTADO DE LINEAS (BOTONERA)
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private bool g_bol_Modificando_Orden_Lineas;
#endif

        #endregion

        #region "VARIABLES PAGINADOR"

        public Funciones_Paginador g_obj_Funciones_Paginador;

        // TEMPORIZADOR PAGINAR
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        private Timer g_timer_Paginar;
#endif

        #endregion

        #region "CONTROLES"

        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        internal TabPage TabPage_TarifasPromociones_Principal;
#endif
        // Declarado también en P_SolicitudOfertaLinea.Constructor_Carga_Botones.cs, que es la copia que se compila.
#if false
        internal TabPage TabPage_TarifasPromociones_ArticuloEnPromocion;
#endif

        // Declarado también en P_SolicitudOfertaLinea.Designer.cs, que es la copia que se compila.
#if false
        private IContainer components;
#endif
        private Selsaro_Button ex_btn_P_SolicitudOfertaLinea_Borrar;
        private Selsaro_Button ex_btn_P_SolicitudOfertaLinea_Grabar;
        private Selsaro_F3 ex_usc_F3_P_SolicitudOfertaLinea_Articulo;
        private Selsaro_Label ex_lbl_P_SolicitudOfertaLinea_Cantidad;
        private Selsaro_Label ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaLinea_Cantidad;
        private Selsaro_ComboBox ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje;
        private Selsaro_Panel_Degradado ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional;
        private Selsaro_Label ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaLinea_SegundaUnidad;
        private Selsaro_Label ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado;
        private Selsaro_Panel_Degradado ex_pnl_P_SolicitudOfertaLinea_Precios;
        private Selsaro_Label_SinColor selsaro_Label_SinColor3;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado_Valor;
        private Selsaro_F3 ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion;
        private Panel panel1;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_Resumen;
        private Selsaro_Paginador ex_Paginador;
        private Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor;
        private Selsaro_TabControl ex_tbc_P_SolicitudOfertaLinea_Principal;
        private TabPage tbp_TarifasPromociones;
        private Selsaro_Button ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar;
        private Selsaro_BarraProgreso ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones;
        private Selsaro_DataGridView ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones;
        private Selsaro_Button ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add;
        private Selsaro_Button ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver;
        private Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        private Selsaro_Label selsaro_Label4;
        private Selsaro_Label selsaro_Label2;
        private Selsaro_Label ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad;
        private Selsaro_Label selsaro_Label8;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Cantidad;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Precio;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Importe;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Descuento;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_NomenclaturaPrecio;
        private Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor;
        private Selsaro_Button ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar;
        private Selsaro_Label ex_lbl_P_SolicitudOfertaLinea_NumeroLinea;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaLinea_NumeroLinea;
        private Selsaro_Label_SinColor selsaro_Label_SinColor5;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo;
        private Selsaro_Label ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo;
        private Selsaro_Label selsaro_Label1;
        private SplitContainer spc_P_SolicitudOfertaLinea_CantidadPrecios;
        private Selsaro_F3 ex_usc_F3_P_SolicitudOfertaLinea_Almacen;
        private Selsaro_F3 ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen;
        private Panel panel2;
        private Selsaro_TabControl ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones;
        private TabPage tbc_TarifasPromociones_Principal;
        private TabPage tbc_TarifasPromociones_ArticuloEnPromocion;
        private Selsaro_Label selsaro_Label7;
        private SplitContainer spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion;
        private Selsaro_Panel_Degradado ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion;
        private Selsaro_Panel_Degradado ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional;
        private Selsaro_Label_SinColor selsaro_Label_SinColor7;
        private Selsaro_Label selsaro_Label10;
        private Selsaro_Label selsaro_Label11;
        private Selsaro_Label_SinColor selsaro_Label_SinColor9;
        private Selsaro_Label selsaro_Label3;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad;
        private Selsaro_Label selsaro_Label5;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_PrecioPor;
        private Selsaro_Label selsaro_Label6;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_Relacion;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio;
        private Selsaro_Label selsaro_Label9;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaLinea_Descuento;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_Importe_Valor;
        private Selsaro_Label ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo;
        private Selsaro_TextBox ex_txt_P_SolicitudOfertaLinea_Precio;
        private Selsaro_Label selsaro_Label12;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad;
        private Selsaro_Label selsaro_Label13;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor;
        private Selsaro_Label selsaro_Label14;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion;
        private Selsaro_Button ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion_Calculo;
        private Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo;
        private TabPage tbp_Lineas;
        private Selsaro_Button ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar;
        private Selsaro_ComboBox ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado;
        private Selsaro_Button ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado;
        private Selsaro_Button ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros;
        private Selsaro_BarraProgreso ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso;
        private Selsaro_DataGridView ex_dgv_P_SolicitudOfertaLinea_Lineas;
        private Selsaro_Label selsaro_Label35;
        private SplitContainer spl_P_SolicitudOfertaLinea_Principal;
        private Selsaro_ArbolSecundarioSeleccion ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion;
        private Selsaro_Button ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar;
        private Selsaro_F3 ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion;

        #endregion

        #region "PROPIEDADES"

        /// <summary>
        /// These getters hand the controller direct access to the designer's controls. Being
        /// get-only, they let it change a control's state but never swap a control for another
        /// instance.
        /// </summary>
        internal SplitContainer SplitContainer_CantidadPrecios
        {
            get { return spc_P_SolicitudOfertaLinea_CantidadPrecios; }
        }

        internal SplitContainer SplitContainer_CantidadPrecios_ArticuloEnPromocion
        {
            get { return spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion; }
        }

        internal Selsaro_ArbolSecundarioSeleccion Selsaro_ArbolSecundarioSeleccion_SolicitudOfertaLinea
        {
            get { return ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion; }
        }

        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_TarifasPromociones
        {
            get { return ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones; }
        }

        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Lineas
        {
            get { return ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso; }
        }

        internal Selsaro_Button Selsaro_Button_Borrar
        {
            get { return ex_btn_P_SolicitudOfertaLinea_Borrar; }
        }

        internal Selsaro_Button Selsaro_Button_Lineas_OrdenListado
        {
            get { return ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado; }
        }

        internal Selsaro_ComboBox Selsaro_ComboBox_TipoEmbalaje
        {
            get { return ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje; }
        }

        internal Selsaro_ComboBox Selsaro_ComboBox_Lineas_OrdenListado
        {
            get { return ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado; }
        }

        internal Selsaro_DataGridView Selsaro_DataGridView_TarifasPromociones
        {
            get { return ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones; }
        }

        internal Selsaro_DataGridView Selsaro_DataGridView_Lineas
        {
            get { return ex_dgv_P_SolicitudOfertaLinea_Lineas; }
        }

        internal Selsaro_F3 Selsaro_F3_Articulo
        {
            get { return ex_usc_F3_P_SolicitudOfertaLinea_Articulo; }
        }

        internal Selsaro_F3 Selsaro_F3_Ubicacion
        {
            get { return ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion; }
        }

        internal Selsaro_F3 Selsaro_F3_Almacen
        {
            get { return ex_usc_F3_P_SolicitudOfertaLinea_Almacen; }
        }

        internal Selsaro_F3 Selsaro_F3_ArticuloEnPromocion_Almacen
        {
            get { return ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen; }
        }

        internal Selsaro_F3 Selsaro_F3_ArticuloEnPromocion_Ubicacion
        {
            get { return ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion; }
        }

        internal Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor
        {
            get { return ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor; }
        }

        internal Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor
        {
            get { return ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor; }
        }

        internal Selsaro_Label Selsaro_Label_TipoEmbalaje
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje; }
        }

        internal Selsaro_Label Selsaro_Label_SegundaUnidad
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad; }
        }

        internal Selsaro_Label Selsaro_Label_Cantidad
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_Cantidad; }
        }

        internal Selsaro_Label Selsaro_Label_ArticuloEnPromocion_CantidadRelacional
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional; }
        }

        internal Selsaro_Label Selsaro_Label_NumeroLinea
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_NumeroLinea; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Resumen
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_Resumen; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio
        {
            get { return ex_lbl_Advertencia_Ejercicio; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Relacion
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_Relacion; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_PrecioPor
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_PrecioPor; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_RelacionSegundaUnidad
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado_Valor; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_NomenclaturaPrecio
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio; }
        }
        /// <summary>
        /// The amount is shown in a label rather than a text box, so it can only be set from code,
        /// never typed in.
        /// </summary>
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Importe_Valor
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_Importe_Valor; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ImpuestoTipo
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Cantidad; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalaje
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_NomenclaturaPrecio
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_NomenclaturaPrecio; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Precio
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Precio; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Descuento
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Descuento; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Importe
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Importe; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo; }
        }

        /// <summary>
        /// The _Calculo labels sit beside the Relacion and RelacionSegundaUnidad labels. The
        /// controller reaches each pair through its own getter, so the two can be written
        /// separately.
        /// </summary>
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Relacion_Calculo
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo; }
        }

        /// <summary>
        /// These are the same pair for the promotion tab, with separate fields so the line and its
        /// promotion can show different relations at once.
        /// </summary>
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion_Calculo
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion_Calculo; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo
        {
            get { return ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo; }
        }

        /// <summary>
        /// This paginator control is a separate object from g_obj_Funciones_Paginador; this getter
        /// exposes only the control.
        /// </summary>
        internal Selsaro_Paginador Selsaro_Paginador_SolicitudOfertaLinea
        {
            get { return ex_Paginador; }
        }

        internal Selsaro_Panel_Degradado Selsaro_Panel_Degradado_EmbalajesRelacional
        {
            get { return ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional; }
        }

        internal Selsaro_Panel_Degradado Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional
        {
            get { return ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional; }
        }

        internal Selsaro_Panel_Degradado Selsaro_Panel_Degradado_Precios
        {
            get { return ex_pnl_P_SolicitudOfertaLinea_Precios; }
        }

        internal Selsaro_Panel_Degradado Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion
        {
            get { return ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion; }
        }

        /// <summary>
        /// The main tab control and the rates-and-promotions tab control are nested but reached
        /// separately, so selecting a tab in one does not select a tab in the other.
        /// </summary>
        internal Selsaro_TabControl Selsaro_TabControl_Principal
        {
            get { return ex_tbc_P_SolicitudOfertaLinea_Principal; }
        }

        internal Selsaro_TabControl Selsaro_TabControl_TarifasPromociones
        {
            get { return ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones; }
        }

        internal Selsaro_TextBox Selsaro_TextBox_Cantidad
        {
            get { return ex_txt_P_SolicitudOfertaLinea_Cantidad; }
        }

        internal Selsaro_TextBox Selsaro_TextBox_SegundaUnidad
        {
            get { return ex_txt_P_SolicitudOfertaLinea_SegundaUnidad; }
        }

        /// <summary>
        /// This property is named CantidadRelacional but returns the promotion's SegundaUnidad text
        /// box, so a search by one name will not find the other.
        /// </summary>
        internal Selsaro_TextBox Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional
        {
            get { return ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad; }
        }

        internal Selsaro_TextBox Selsaro_TextBox_NumeroLinea
        {
            get { return ex_txt_P_SolicitudOfertaLinea_NumeroLinea; }
        }

        internal Selsaro_TextBox Selsaro_TextBox_Precio
        {
            get { return ex_txt_P_SolicitudOfertaLinea_Precio; }
        }

        internal Selsaro_TextBox Selsaro_TextBox_Descuento
        {
            get { return ex_txt_P_SolicitudOfertaLinea_Descuento; }
        }

        #endregion
    }
}
