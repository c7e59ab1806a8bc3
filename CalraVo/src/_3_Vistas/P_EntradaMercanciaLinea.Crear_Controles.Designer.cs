namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {
        /// <summary>
        /// Creates the controls and starts their setup; Part2 to Part6 continue it, in order.
        /// </summary>
        private void InitializeComponent()
        {
            ex_btn_P_EntradaMercanciaLinea_Borrar = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_EntradaMercanciaLinea_Grabar = new Selsaro_Controles.Selsaro_Button();
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo = new Selsaro_Controles.Selsaro_F3();
            ex_lbl_P_EntradaMercanciaLinea_Cantidad = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_EntradaMercanciaLinea_Cantidad = new Selsaro_Controles.Selsaro_TextBox();
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje = new Selsaro_Controles.Selsaro_ComboBox();
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional = new Selsaro_Controles.Selsaro_Panel_Degradado();
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label9 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label6 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_EntradaMercanciaLinea_PrecioPor = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado = new Selsaro_Controles.Selsaro_Label();
            ex_pnl_P_EntradaMercanciaLinea_Precios = new Selsaro_Controles.Selsaro_Panel_Degradado();
            ex_lbl_P_EntradaMercanciaLinea_NomenclaturaPrecio = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label31 = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_EntradaMercanciaLinea_Descuento = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_EntradaMercanciaLinea_Importe_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_EntradaMercanciaLinea_Importe_Titulo = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_EntradaMercanciaLinea_Precio = new Selsaro_Controles.Selsaro_TextBox();
            selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_usc_F3_P_EntradaMercanciaLinea_Ubicacion = new Selsaro_Controles.Selsaro_F3();
            panel1 = new System.Windows.Forms.Panel();
            ex_lbl_P_EntradaMercanciaLinea_Resumen = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            ex_tbc_P_EntradaMercanciaLinea_Principal = new Selsaro_Controles.Selsaro_TabControl();
            tbp_LineasTrazabilidad = new System.Windows.Forms.TabPage();
            ex_tbc_P_EntradaMercanciaLinea_LineasTrazabilidad = new Selsaro_Controles.Selsaro_TabControl();
            tbp_LineasTraszabilidad_Principal = new System.Windows.Forms.TabPage();
            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Filtros = new Selsaro_Controles.Selsaro_Button();
            ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad = new Selsaro_Controles.Selsaro_DataGridView();
            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Add = new Selsaro_Controles.Selsaro_Button();
            ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_BarraProgreso = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Ver = new Selsaro_Controles.Selsaro_Button();
            pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Principal = new System.Windows.Forms.Panel();
            ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Diferencia_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            selsaro_Label7 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label10 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label11 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label12 = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Borrar = new Selsaro_Controles.Selsaro_Button();
            pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Relacional = new System.Windows.Forms.Panel();
            ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Diferencia_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            selsaro_Label13 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label14 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label15 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label16 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label17 = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            tbp_LineasTraszabilidad_ArticuloEnPromocion = new System.Windows.Forms.TabPage();
            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros = new Selsaro_Controles.Selsaro_Button();
            ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add = new Selsaro_Controles.Selsaro_Button();
            pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional = new System.Windows.Forms.Panel();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            selsaro_Label23 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label24 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label25 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label26 = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver = new Selsaro_Controles.Selsaro_Button();
            ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion = new Selsaro_Controles.Selsaro_DataGridView();
            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar = new Selsaro_Controles.Selsaro_Button();
            pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal = new System.Windows.Forms.Panel();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            selsaro_Label18 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label19 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label20 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label21 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label22 = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            tbp_TarifasPromociones = new System.Windows.Forms.TabPage();
            ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones = new Selsaro_Controles.Selsaro_TabControl();
            tbp_TarifasPromociones_Principal = new System.Windows.Forms.TabPage();
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas = new Selsaro_Controles.Selsaro_Button();
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera = new Selsaro_Controles.Selsaro_F3();
            ex_pgb_BarraProgreso_TarifasPromociones = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver = new Selsaro_Controles.Selsaro_Button();
            ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones = new Selsaro_Controles.Selsaro_DataGridView();
            ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add = new Selsaro_Controles.Selsaro_Button();
            tbp_TarifasPromociones_ArticuloEnPromocion = new System.Windows.Forms.TabPage();
            spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion = new System.Windows.Forms.SplitContainer();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label34 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion = new Selsaro_Controles.Selsaro_Panel_Degradado();
            selsaro_Label3 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label30 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label_SinColor6 = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional = new Selsaro_Controles.Selsaro_Panel_Degradado();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label32 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label33 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label8 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label_SinColor7 = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label28 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label29 = new Selsaro_Controles.Selsaro_Label();
            ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen = new Selsaro_Controles.Selsaro_F3();
            ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar = new Selsaro_Controles.Selsaro_Button();
            ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            tbp_Lineas = new System.Windows.Forms.TabPage();
            ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar = new Selsaro_Controles.Selsaro_Button();
            ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros = new Selsaro_Controles.Selsaro_Button();
            ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_dgv_P_EntradaMercanciaLinea_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            selsaro_Label35 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_EntradaMercanciaLinea_NumeroLinea = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_EntradaMercanciaLinea_NumeroLinea = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label_SinColor5 = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            spc_P_EntradaMercanciaLinea_CantidadPrecios = new System.Windows.Forms.SplitContainer();
            ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label5 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_EntradaMercanciaLinea_Relacion = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label27 = new Selsaro_Controles.Selsaro_Label();
            ex_usc_F3_P_EntradaMercanciaLinea_Almacen = new Selsaro_Controles.Selsaro_F3();
            panel2 = new System.Windows.Forms.Panel();
            ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            spl_P_EntradaMercanciaLinea_Principal = new System.Windows.Forms.SplitContainer();
            ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion();
            ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar = new Selsaro_Controles.Selsaro_Button();
            ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion = new Selsaro_Controles.Selsaro_F3();
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.SuspendLayout();
            ex_pnl_P_EntradaMercanciaLinea_Precios.SuspendLayout();
            panel1.SuspendLayout();
            ex_tbc_P_EntradaMercanciaLinea_Principal.SuspendLayout();
            tbp_LineasTrazabilidad.SuspendLayout();
            ex_tbc_P_EntradaMercanciaLinea_LineasTrazabilidad.SuspendLayout();
            tbp_LineasTraszabilidad_Principal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad).BeginInit();
            pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Principal.SuspendLayout();
            pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Relacional.SuspendLayout();
            tbp_LineasTraszabilidad_ArticuloEnPromocion.SuspendLayout();
            pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion).BeginInit();
            pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.SuspendLayout();
            tbp_TarifasPromociones.SuspendLayout();
            ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.SuspendLayout();
            tbp_TarifasPromociones_Principal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones).BeginInit();
            tbp_TarifasPromociones_ArticuloEnPromocion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion).BeginInit();
            spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.SuspendLayout();
            spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.SuspendLayout();
            spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion.SuspendLayout();
            ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion.SuspendLayout();
            ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.SuspendLayout();
            tbp_Lineas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_EntradaMercanciaLinea_Lineas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spc_P_EntradaMercanciaLinea_CantidadPrecios).BeginInit();
            spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel1.SuspendLayout();
            spc_P_EntradaMercanciaLinea_CantidadPrecios.Panel2.SuspendLayout();
            spc_P_EntradaMercanciaLinea_CantidadPrecios.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spl_P_EntradaMercanciaLinea_Principal).BeginInit();
            spl_P_EntradaMercanciaLinea_Principal.Panel1.SuspendLayout();
            spl_P_EntradaMercanciaLinea_Principal.Panel2.SuspendLayout();
            spl_P_EntradaMercanciaLinea_Principal.SuspendLayout();
            SuspendLayout();
            // 
            // ex_btn_P_EntradaMercanciaLinea_Borrar
            // 
            ex_btn_P_EntradaMercanciaLinea_Borrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_btn_P_EntradaMercanciaLinea_Borrar.BackColor = System.Drawing.Color.Maroon;
            ex_btn_P_EntradaMercanciaLinea_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_EntradaMercanciaLinea_Borrar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_EntradaMercanciaLinea_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.DELETE;
            ex_btn_P_EntradaMercanciaLinea_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_EntradaMercanciaLinea_Borrar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_EntradaMercanciaLinea_Borrar.Selsaro_Button_TabStop = false;
            ex_btn_P_EntradaMercanciaLinea_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            ex_btn_P_EntradaMercanciaLinea_Borrar.FlatAppearance.BorderSize = 0;
            ex_btn_P_EntradaMercanciaLinea_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_EntradaMercanciaLinea_Borrar.Location = new System.Drawing.Point(831, 86);
            ex_btn_P_EntradaMercanciaLinea_Borrar.Name = "ex_btn_P_EntradaMercanciaLinea_Borrar";
            ex_btn_P_EntradaMercanciaLinea_Borrar.Size = new System.Drawing.Size(31, 36);
            ex_btn_P_EntradaMercanciaLinea_Borrar.TabIndex = 392;
            ex_btn_P_EntradaMercanciaLinea_Borrar.TabStop = false;
            ex_btn_P_EntradaMercanciaLinea_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_EntradaMercanciaLinea_Borrar.UseVisualStyleBackColor = false;
            ex_btn_P_EntradaMercanciaLinea_Borrar.Click += new System.EventHandler(ex_btn_P_EntradaMercanciaLinea_Borrar_Click);
            // 
            // ex_btn_P_EntradaMercanciaLinea_Grabar
            // 
            ex_btn_P_EntradaMercanciaLinea_Grabar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_btn_P_EntradaMercanciaLinea_Grabar.BackColor = System.Drawing.Color.Maroon;
            ex_btn_P_EntradaMercanciaLinea_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_EntradaMercanciaLinea_Grabar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_EntradaMercanciaLinea_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.SAVE;
            ex_btn_P_EntradaMercanciaLinea_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_EntradaMercanciaLinea_Grabar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_EntradaMercanciaLinea_Grabar.Selsaro_Button_TabStop = false;
            ex_btn_P_EntradaMercanciaLinea_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            ex_btn_P_EntradaMercanciaLinea_Grabar.FlatAppearance.BorderSize = 0;
            ex_btn_P_EntradaMercanciaLinea_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_EntradaMercanciaLinea_Grabar.Location = new System.Drawing.Point(831, 44);
            ex_btn_P_EntradaMercanciaLinea_Grabar.Name = "ex_btn_P_EntradaMercanciaLinea_Grabar";
            ex_btn_P_EntradaMercanciaLinea_Grabar.Size = new System.Drawing.Size(31, 36);
            ex_btn_P_EntradaMercanciaLinea_Grabar.TabIndex = 391;
            ex_btn_P_EntradaMercanciaLinea_Grabar.TabStop = false;
            ex_btn_P_EntradaMercanciaLinea_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_EntradaMercanciaLinea_Grabar.UseVisualStyleBackColor = false;
            ex_btn_P_EntradaMercanciaLinea_Grabar.Click += new System.EventHandler(ex_btn_P_EntradaMercanciaLinea_Grabar_Click);
            // 
            // ex_usc_F3_P_EntradaMercanciaLinea_Articulo
            // 
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.BackColor = System.Drawing.Color.Transparent;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO._70;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO._100;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Bloqueable = true;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Bloquear_F3_Descripcion = false;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Codigo = "";
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_DatosAuxiliares_1 = null;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_DatosAuxiliares_2 = null;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_DatosAuxiliares_3 = null;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Descripcion = "";
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_FechaBorrado = null;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Id = -1;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_IdEjercicio_Baja = null;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Selsaro_F3_Hijo_De_F3_Padre;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Titulo = "Artículo";
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Location = new System.Drawing.Point(9, 107);
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Name = "ex_usc_F3_P_EntradaMercanciaLinea_Articulo";
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Size = new System.Drawing.Size(783, 25);
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.TabIndex = 5;
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Tag = "";
            ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Evento_TerminoBusqueda += ex_usc_F3_P_EntradaMercanciaLinea_Articulo_Selsaro_F3_Evento_TerminoBusqueda;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Cantidad
            // 
            ex_lbl_P_EntradaMercanciaLinea_Cantidad.AutoSize = true;
            ex_lbl_P_EntradaMercanciaLinea_Cantidad.Location = new System.Drawing.Point(37, 8);
            ex_lbl_P_EntradaMercanciaLinea_Cantidad.Name = "ex_lbl_P_EntradaMercanciaLinea_Cantidad";
            ex_lbl_P_EntradaMercanciaLinea_Cantidad.Size = new System.Drawing.Size(49, 13);
            ex_lbl_P_EntradaMercanciaLinea_Cantidad.TabIndex = 401;
            ex_lbl_P_EntradaMercanciaLinea_Cantidad.Text = "Cantidad";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje
            // 
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje.AutoSize = true;
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje.Location = new System.Drawing.Point(98, 8);
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje.Name = "ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje";
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje.Size = new System.Drawing.Size(73, 13);
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje.TabIndex = 399;
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje.Text = "Tipo embalaje";
            // 
            // ex_txt_P_EntradaMercanciaLinea_Cantidad
            // 
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_MaxLength = 32767;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Multiline = false;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_PasswordChar = '\0';
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_SelectionLength = 0;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_SelectionStart = 0;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Texto_Inicial = "";
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_UseSystemPasswordChar = false;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Location = new System.Drawing.Point(10, 24);
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Name = "ex_txt_P_EntradaMercanciaLinea_Cantidad";
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Padding = new System.Windows.Forms.Padding(2);
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Size = new System.Drawing.Size(79, 22);
            ex_txt_P_EntradaMercanciaLinea_Cantidad.TabIndex = 10;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Evento_KeyDown += ex_txt_P_EntradaMercanciaLinea_Cantidad_Selsaro_TextBox_Evento_KeyDown;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Evento_TextChanged += ex_txt_P_EntradaMercanciaLinea_Cantidad_Selsaro_TextBox_Evento_TextChanged;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Evento_GotFocus += ex_txt_P_EntradaMercanciaLinea_Cantidad_Selsaro_TextBox_Evento_GotFocus;
            ex_txt_P_EntradaMercanciaLinea_Cantidad.Selsaro_TextBox_Evento_LostFocus += ex_txt_P_EntradaMercanciaLinea_Cantidad_Selsaro_TextBox_Evento_LostFocus;
            // 
            // ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje
            // 
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.BackColor = System.Drawing.Color.FromArgb(235, 237, 175);
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.Selsaro_ComboBox_Bloqueable = true;
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.Selsaro_ComboBox_Obligatorio = true;
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.FormattingEnabled = true;
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.Location = new System.Drawing.Point(95, 24);
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.Name = "ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje";
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.Size = new System.Drawing.Size(240, 21);
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.TabIndex = 20;
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.TabStop = false;
            ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje.SelectedIndexChanged += ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje_SelectedIndexChanged;
            // 
            // ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional
            // 
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo);
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Controls.Add(selsaro_Label9);
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad);
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Controls.Add(selsaro_Label6);
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_EntradaMercanciaLinea_PrecioPor);
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor);
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad);
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Controls.Add(ex_txt_P_EntradaMercanciaLinea_SegundaUnidad);
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado);
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Selsaro_Panel_Degradado_Color_Borde = System.Drawing.Color.White;
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Selsaro_Panel_Degradado_Color_Desde = System.Drawing.Color.White;
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Selsaro_Panel_Degradado_Color_Hasta = System.Drawing.Color.White;
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Selsaro_Panel_Degradado_TipoDegradado = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Location = new System.Drawing.Point(6, 75);
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Name = "ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional";
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.Size = new System.Drawing.Size(330, 104);
            ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional.TabIndex = 25;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo
            // 
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo.BackColor = System.Drawing.Color.MistyRose;
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo.Location = new System.Drawing.Point(203, 28);
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo.Name = "ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo";
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo.Size = new System.Drawing.Size(114, 20);
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo.TabIndex = 432;
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo.Tag = "";
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label9
            // 
            selsaro_Label9.AutoSize = true;
            selsaro_Label9.BackColor = System.Drawing.Color.WhiteSmoke;
            selsaro_Label9.Location = new System.Drawing.Point(6, 32);
            selsaro_Label9.Name = "selsaro_Label9";
            selsaro_Label9.Size = new System.Drawing.Size(99, 13);
            selsaro_Label9.TabIndex = 431;
            selsaro_Label9.Text = "Relación 2º Unidad";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad
            // 
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad.BackColor = System.Drawing.Color.MistyRose;
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad.Location = new System.Drawing.Point(127, 28);
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad.Name = "ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad";
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad.Size = new System.Drawing.Size(70, 20);
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad.TabIndex = 430;
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad.Tag = "";
            ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label6
            // 
            selsaro_Label6.AutoSize = true;
            selsaro_Label6.BackColor = System.Drawing.Color.WhiteSmoke;
            selsaro_Label6.Location = new System.Drawing.Point(6, 9);
            selsaro_Label6.Name = "selsaro_Label6";
            selsaro_Label6.Size = new System.Drawing.Size(55, 13);
            selsaro_Label6.TabIndex = 429;
            selsaro_Label6.Text = "Precio por";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_PrecioPor
            // 
            ex_lbl_P_EntradaMercanciaLinea_PrecioPor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_lbl_P_EntradaMercanciaLinea_PrecioPor.BackColor = System.Drawing.Color.MistyRose;
            ex_lbl_P_EntradaMercanciaLinea_PrecioPor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ex_lbl_P_EntradaMercanciaLinea_PrecioPor.Location = new System.Drawing.Point(127, 4);
            ex_lbl_P_EntradaMercanciaLinea_PrecioPor.Name = "ex_lbl_P_EntradaMercanciaLinea_PrecioPor";
            ex_lbl_P_EntradaMercanciaLinea_PrecioPor.Size = new System.Drawing.Size(190, 20);
            ex_lbl_P_EntradaMercanciaLinea_PrecioPor.TabIndex = 428;
            ex_lbl_P_EntradaMercanciaLinea_PrecioPor.Tag = "0";
            ex_lbl_P_EntradaMercanciaLinea_PrecioPor.Text = "Cantidad";
            ex_lbl_P_EntradaMercanciaLinea_PrecioPor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor
            // 
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor.BackColor = System.Drawing.Color.MistyRose;
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor.Location = new System.Drawing.Point(127, 52);
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor.Name = "ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor";
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor.Size = new System.Drawing.Size(190, 20);
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor.TabIndex = 413;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad
            // 
            ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.AutoSize = true;
            ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.BackColor = System.Drawing.Color.White;
            ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.Location = new System.Drawing.Point(6, 81);
            ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.Name = "ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad";
            ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.Size = new System.Drawing.Size(54, 13);
            ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.TabIndex = 8;
            ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.Text = "2º Unidad";
            // 
            // ex_txt_P_EntradaMercanciaLinea_SegundaUnidad
            // 
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_MaxLength = 32767;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Multiline = false;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_PasswordChar = '\0';
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_SelectionLength = 0;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_SelectionStart = 0;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Texto_Inicial = "";
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_UseSystemPasswordChar = false;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Location = new System.Drawing.Point(127, 76);
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Name = "ex_txt_P_EntradaMercanciaLinea_SegundaUnidad";
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Padding = new System.Windows.Forms.Padding(2);
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Size = new System.Drawing.Size(79, 21);
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.TabIndex = 30;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Evento_KeyDown += ex_txt_P_EntradaMercanciaLinea_SegundaUnidad_Selsaro_TextBox_Evento_KeyDown;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Evento_TextChanged += ex_txt_P_EntradaMercanciaLinea_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged;
            ex_txt_P_EntradaMercanciaLinea_SegundaUnidad.Selsaro_TextBox_Evento_LostFocus += ex_txt_P_EntradaMercanciaLinea_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado
            // 
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado.AutoSize = true;
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado.BackColor = System.Drawing.Color.White;
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado.Location = new System.Drawing.Point(6, 56);
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado.Name = "ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado";
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado.Size = new System.Drawing.Size(108, 13);
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado.TabIndex = 6;
            ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado.Text = "Embalaje relacionado";
            // 
            // ex_pnl_P_EntradaMercanciaLinea_Precios
            // 
            ex_pnl_P_EntradaMercanciaLinea_Precios.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_pnl_P_EntradaMercanciaLinea_Precios.AutoScroll = true;
            ex_pnl_P_EntradaMercanciaLinea_Precios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ex_pnl_P_EntradaMercanciaLinea_Precios.Controls.Add(ex_lbl_P_EntradaMercanciaLinea_NomenclaturaPrecio);
            ex_pnl_P_EntradaMercanciaLinea_Precios.Controls.Add(selsaro_Label31);
            ex_pnl_P_EntradaMercanciaLinea_Precios.Controls.Add(ex_txt_P_EntradaMercanciaLinea_Descuento);
            ex_pnl_P_EntradaMercanciaLinea_Precios.Controls.Add(ex_lbl_P_EntradaMercanciaLinea_Importe_Valor);
            ex_pnl_P_EntradaMercanciaLinea_Precios.Controls.Add(ex_lbl_P_EntradaMercanciaLinea_Importe_Titulo);
            ex_pnl_P_EntradaMercanciaLinea_Precios.Controls.Add(ex_txt_P_EntradaMercanciaLinea_Precio);
            ex_pnl_P_EntradaMercanciaLinea_Precios.Controls.Add(selsaro_Label_SinColor3);
            ex_pnl_P_EntradaMercanciaLinea_Precios.Selsaro_Panel_Degradado_Color_Borde = System.Drawing.Color.White;
            ex_pnl_P_EntradaMercanciaLinea_Precios.Selsaro_Panel_Degradado_Color_Desde = System.Drawing.Color.White;
            ex_pnl_P_EntradaMercanciaLinea_Precios.Selsaro_Panel_Degradado_Color_Hasta = System.Drawing.Color.White;
            ex_pnl_P_EntradaMercanciaLinea_Precios.Selsaro_Panel_Degradado_TipoDegradado = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            ex_pnl_P_EntradaMercanciaLinea_Precios.Location = new System.Drawing.Point(6, 185);
            ex_pnl_P_EntradaMercanciaLinea_Precios.Name = "ex_pnl_P_EntradaMercanciaLinea_Precios";
            ex_pnl_P_EntradaMercanciaLinea_Precios.Size = new System.Drawing.Size(331, 75);
            ex_pnl_P_EntradaMercanciaLinea_Precios.TabIndex = 35;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_NomenclaturaPrecio
            // 
            ex_lbl_P_EntradaMercanciaLinea_NomenclaturaPrecio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_lbl_P_EntradaMercanciaLinea_NomenclaturaPrecio.Location = new System.Drawing.Point(8, 21);
            ex_lbl_P_EntradaMercanciaLinea_NomenclaturaPrecio.Name = "ex_lbl_P_EntradaMercanciaLinea_NomenclaturaPrecio";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
