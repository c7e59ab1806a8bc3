namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {
        /// <summary>
        /// Crea los controles de la pantalla, los coloca y conecta sus eventos (disposición de P_EntradaMercanciaLinea).
        /// </summary>
        private void InitializeComponent()
        {
            ex_btn_P_SolicitudOfertaLinea_Borrar = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_SolicitudOfertaLinea_Grabar = new Selsaro_Controles.Selsaro_Button();
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo = new Selsaro_Controles.Selsaro_F3();
            ex_lbl_P_SolicitudOfertaLinea_Cantidad = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_SolicitudOfertaLinea_Cantidad = new Selsaro_Controles.Selsaro_TextBox();
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje = new Selsaro_Controles.Selsaro_ComboBox();
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional = new Selsaro_Controles.Selsaro_Panel_Degradado();
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label9 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label6 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_SolicitudOfertaLinea_PrecioPor = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado = new Selsaro_Controles.Selsaro_Label();
            ex_pnl_P_SolicitudOfertaLinea_Precios = new Selsaro_Controles.Selsaro_Panel_Degradado();
            ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label10 = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_SolicitudOfertaLinea_Descuento = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_SolicitudOfertaLinea_Importe_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_SolicitudOfertaLinea_Precio = new Selsaro_Controles.Selsaro_TextBox();
            selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion = new Selsaro_Controles.Selsaro_F3();
            panel1 = new System.Windows.Forms.Panel();
            ex_lbl_P_SolicitudOfertaLinea_Resumen = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            ex_tbc_P_SolicitudOfertaLinea_Principal = new Selsaro_Controles.Selsaro_TabControl();
            tbp_TarifasPromociones = new System.Windows.Forms.TabPage();
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones = new Selsaro_Controles.Selsaro_TabControl();
            tbc_TarifasPromociones_Principal = new System.Windows.Forms.TabPage();
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas = new Selsaro_Controles.Selsaro_Button();
            ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver = new Selsaro_Controles.Selsaro_Button();
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones = new Selsaro_Controles.Selsaro_DataGridView();
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add = new Selsaro_Controles.Selsaro_Button();
            tbc_TarifasPromociones_ArticuloEnPromocion = new System.Windows.Forms.TabPage();
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion = new System.Windows.Forms.SplitContainer();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label14 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion = new Selsaro_Controles.Selsaro_Panel_Degradado();
            selsaro_Label3 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Descuento = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Importe = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label11 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label_SinColor9 = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Precio = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_NomenclaturaPrecio = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional = new Selsaro_Controles.Selsaro_Panel_Degradado();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label12 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label13 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label8 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Cantidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label_SinColor7 = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label7 = new Selsaro_Controles.Selsaro_Label();
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen = new Selsaro_Controles.Selsaro_F3();
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar = new Selsaro_Controles.Selsaro_Button();
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            tbp_Lineas = new System.Windows.Forms.TabPage();
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar = new Selsaro_Controles.Selsaro_Button();
            ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros = new Selsaro_Controles.Selsaro_Button();
            ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_dgv_P_SolicitudOfertaLinea_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            selsaro_Label35 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_lbl_P_SolicitudOfertaLinea_NumeroLinea = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label_SinColor5 = new Selsaro_Controles.Selsaro_Label_SinColor();
            spc_P_SolicitudOfertaLinea_CantidadPrecios = new System.Windows.Forms.SplitContainer();
            ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            selsaro_Label5 = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_SolicitudOfertaLinea_Relacion = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen = new Selsaro_Controles.Selsaro_F3();
            panel2 = new System.Windows.Forms.Panel();
            ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            spl_P_SolicitudOfertaLinea_Principal = new System.Windows.Forms.SplitContainer();
            ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion();
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar = new Selsaro_Controles.Selsaro_Button();
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion = new Selsaro_Controles.Selsaro_F3();
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.SuspendLayout();
            ex_pnl_P_SolicitudOfertaLinea_Precios.SuspendLayout();
            panel1.SuspendLayout();
            ex_tbc_P_SolicitudOfertaLinea_Principal.SuspendLayout();
            tbp_TarifasPromociones.SuspendLayout();
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.SuspendLayout();
            tbc_TarifasPromociones_Principal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones).BeginInit();
            tbc_TarifasPromociones_ArticuloEnPromocion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion).BeginInit();
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.SuspendLayout();
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.SuspendLayout();
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.SuspendLayout();
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.SuspendLayout();
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.SuspendLayout();
            tbp_Lineas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_SolicitudOfertaLinea_Lineas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spc_P_SolicitudOfertaLinea_CantidadPrecios).BeginInit();
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel1.SuspendLayout();
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel2.SuspendLayout();
            spc_P_SolicitudOfertaLinea_CantidadPrecios.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spl_P_SolicitudOfertaLinea_Principal).BeginInit();
            spl_P_SolicitudOfertaLinea_Principal.Panel1.SuspendLayout();
            spl_P_SolicitudOfertaLinea_Principal.Panel2.SuspendLayout();
            spl_P_SolicitudOfertaLinea_Principal.SuspendLayout();
            SuspendLayout();
            // 
            // ex_btn_P_SolicitudOfertaLinea_Borrar
            // 
            ex_btn_P_SolicitudOfertaLinea_Borrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_btn_P_SolicitudOfertaLinea_Borrar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaLinea_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.DELETE;
            ex_btn_P_SolicitudOfertaLinea_Borrar.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            ex_btn_P_SolicitudOfertaLinea_Borrar.Location = new System.Drawing.Point(831, 86);
            ex_btn_P_SolicitudOfertaLinea_Borrar.Name = "ex_btn_P_SolicitudOfertaLinea_Borrar";
            ex_btn_P_SolicitudOfertaLinea_Borrar.Size = new System.Drawing.Size(31, 36);
            ex_btn_P_SolicitudOfertaLinea_Borrar.TabIndex = 392;
            ex_btn_P_SolicitudOfertaLinea_Borrar.TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_SolicitudOfertaLinea_Borrar.Click += new System.EventHandler(ex_btn_P_SolicitudOfertaLinea_Borrar_Click);
            // 
            // ex_btn_P_SolicitudOfertaLinea_Grabar
            // 
            ex_btn_P_SolicitudOfertaLinea_Grabar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_btn_P_SolicitudOfertaLinea_Grabar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaLinea_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.SAVE;
            ex_btn_P_SolicitudOfertaLinea_Grabar.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            ex_btn_P_SolicitudOfertaLinea_Grabar.Location = new System.Drawing.Point(831, 44);
            ex_btn_P_SolicitudOfertaLinea_Grabar.Name = "ex_btn_P_SolicitudOfertaLinea_Grabar";
            ex_btn_P_SolicitudOfertaLinea_Grabar.Size = new System.Drawing.Size(31, 36);
            ex_btn_P_SolicitudOfertaLinea_Grabar.TabIndex = 391;
            ex_btn_P_SolicitudOfertaLinea_Grabar.TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_SolicitudOfertaLinea_Grabar.Click += new System.EventHandler(ex_btn_P_SolicitudOfertaLinea_Grabar_Click);
            // 
            // ex_usc_F3_P_SolicitudOfertaLinea_Articulo
            // 
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO._100;
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_Bloqueable = true;
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Selsaro_F3_Hijo_De_F3_Padre;
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_Titulo = "Artículo";
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Location = new System.Drawing.Point(9, 82);
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Name = "ex_usc_F3_P_SolicitudOfertaLinea_Articulo";
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Size = new System.Drawing.Size(783, 25);
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.TabIndex = 5;
            ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_Evento_TerminoBusqueda += ex_usc_F3_P_SolicitudOfertaLinea_Articulo_Selsaro_F3_Evento_TerminoBusqueda;
            // 
            // ex_lbl_P_SolicitudOfertaLinea_Cantidad
            // 
            ex_lbl_P_SolicitudOfertaLinea_Cantidad.AutoSize = true;
            ex_lbl_P_SolicitudOfertaLinea_Cantidad.Location = new System.Drawing.Point(37, 8);
            ex_lbl_P_SolicitudOfertaLinea_Cantidad.Name = "ex_lbl_P_SolicitudOfertaLinea_Cantidad";
            ex_lbl_P_SolicitudOfertaLinea_Cantidad.Size = new System.Drawing.Size(49, 13);
            ex_lbl_P_SolicitudOfertaLinea_Cantidad.TabIndex = 401;
            ex_lbl_P_SolicitudOfertaLinea_Cantidad.Text = "Cantidad";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje
            // 
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje.AutoSize = true;
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje.Location = new System.Drawing.Point(98, 8);
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje.Name = "ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje";
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje.Size = new System.Drawing.Size(73, 13);
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje.TabIndex = 399;
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje.Text = "Tipo embalaje";
            // 
            // ex_txt_P_SolicitudOfertaLinea_Cantidad
            // 
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Location = new System.Drawing.Point(10, 24);
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Name = "ex_txt_P_SolicitudOfertaLinea_Cantidad";
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Size = new System.Drawing.Size(79, 22);
            ex_txt_P_SolicitudOfertaLinea_Cantidad.TabIndex = 10;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_Evento_KeyDown += ex_txt_P_SolicitudOfertaLinea_Cantidad_Selsaro_TextBox_Evento_KeyDown;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_Evento_TextChanged += ex_txt_P_SolicitudOfertaLinea_Cantidad_Selsaro_TextBox_Evento_TextChanged;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_Evento_GotFocus += ex_txt_P_SolicitudOfertaLinea_Cantidad_Selsaro_TextBox_Evento_GotFocus;
            ex_txt_P_SolicitudOfertaLinea_Cantidad.Selsaro_TextBox_Evento_LostFocus += ex_txt_P_SolicitudOfertaLinea_Cantidad_Selsaro_TextBox_Evento_LostFocus;
            // 
            // ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje
            // 
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.Selsaro_ComboBox_Bloqueable = true;
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.Selsaro_ComboBox_Obligatorio = true;
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.FormattingEnabled = true;
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.Location = new System.Drawing.Point(95, 24);
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.Name = "ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje";
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.Size = new System.Drawing.Size(240, 21);
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.TabIndex = 20;
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.TabStop = false;
            ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje.SelectedIndexChanged += ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje_SelectedIndexChanged;
            // 
            // ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional
            // 
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Location = new System.Drawing.Point(6, 75);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Name = "ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional";
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Size = new System.Drawing.Size(330, 104);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.TabIndex = 25;
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Controls.Add(selsaro_Label9);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Controls.Add(selsaro_Label6);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_PrecioPor);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado_Valor);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Controls.Add(ex_txt_P_SolicitudOfertaLinea_SegundaUnidad);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado);
            // 
            // ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo
            // 
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo.Location = new System.Drawing.Point(203, 28);
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo.Name = "ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo";
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo.Size = new System.Drawing.Size(114, 20);
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo.TabIndex = 432;
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label9
            // 
            selsaro_Label9.AutoSize = true;
            selsaro_Label9.Location = new System.Drawing.Point(6, 32);
            selsaro_Label9.Name = "selsaro_Label9";
            selsaro_Label9.Size = new System.Drawing.Size(99, 13);
            selsaro_Label9.TabIndex = 431;
            selsaro_Label9.Text = "Relación 2º Unidad";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad
            // 
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad.Location = new System.Drawing.Point(127, 28);
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad.Name = "ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad";
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad.Size = new System.Drawing.Size(70, 20);
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad.TabIndex = 430;
            ex_lbl_P_SolicitudOfertaLinea_RelacionSegundaUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label6
            // 
            selsaro_Label6.AutoSize = true;
            selsaro_Label6.Location = new System.Drawing.Point(6, 9);
            selsaro_Label6.Name = "selsaro_Label6";
            selsaro_Label6.Size = new System.Drawing.Size(55, 13);
            selsaro_Label6.TabIndex = 429;
            selsaro_Label6.Text = "Precio por";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_PrecioPor
            // 
            ex_lbl_P_SolicitudOfertaLinea_PrecioPor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_lbl_P_SolicitudOfertaLinea_PrecioPor.Location = new System.Drawing.Point(127, 4);
            ex_lbl_P_SolicitudOfertaLinea_PrecioPor.Name = "ex_lbl_P_SolicitudOfertaLinea_PrecioPor";
            ex_lbl_P_SolicitudOfertaLinea_PrecioPor.Size = new System.Drawing.Size(190, 20);
            ex_lbl_P_SolicitudOfertaLinea_PrecioPor.TabIndex = 428;
            ex_lbl_P_SolicitudOfertaLinea_PrecioPor.Tag = "0";
            ex_lbl_P_SolicitudOfertaLinea_PrecioPor.Text = "Cantidad";
            ex_lbl_P_SolicitudOfertaLinea_PrecioPor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado_Valor
            // 
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado_Valor.Location = new System.Drawing.Point(127, 52);
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado_Valor.Name = "ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado_Valor";
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado_Valor.Size = new System.Drawing.Size(190, 20);
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado_Valor.TabIndex = 413;
            // 
            // ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad
            // 
            ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.AutoSize = true;
            ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.Location = new System.Drawing.Point(6, 81);
            ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.Name = "ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad";
            ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.Size = new System.Drawing.Size(54, 13);
            ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.TabIndex = 8;
            ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.Text = "2º Unidad";
            // 
            // ex_txt_P_SolicitudOfertaLinea_SegundaUnidad
            // 
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Location = new System.Drawing.Point(127, 76);
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Name = "ex_txt_P_SolicitudOfertaLinea_SegundaUnidad";
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Size = new System.Drawing.Size(79, 21);
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.TabIndex = 30;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_Evento_KeyDown += ex_txt_P_SolicitudOfertaLinea_SegundaUnidad_Selsaro_TextBox_Evento_KeyDown;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_Evento_TextChanged += ex_txt_P_SolicitudOfertaLinea_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged;
            ex_txt_P_SolicitudOfertaLinea_SegundaUnidad.Selsaro_TextBox_Evento_LostFocus += ex_txt_P_SolicitudOfertaLinea_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus;
            // 
            // ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado
            // 
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado.AutoSize = true;
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado.Location = new System.Drawing.Point(6, 56);
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado.Name = "ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado";
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado.Size = new System.Drawing.Size(108, 13);
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado.TabIndex = 6;
            ex_lbl_P_SolicitudOfertaLinea_TipoEmbalajeRelacionado.Text = "Embalaje relacionado";
            // 
            // ex_pnl_P_SolicitudOfertaLinea_Precios
            // 
            ex_pnl_P_SolicitudOfertaLinea_Precios.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_pnl_P_SolicitudOfertaLinea_Precios.AutoScroll = true;
            ex_pnl_P_SolicitudOfertaLinea_Precios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ex_pnl_P_SolicitudOfertaLinea_Precios.Location = new System.Drawing.Point(6, 185);
            ex_pnl_P_SolicitudOfertaLinea_Precios.Name = "ex_pnl_P_SolicitudOfertaLinea_Precios";
            ex_pnl_P_SolicitudOfertaLinea_Precios.Size = new System.Drawing.Size(331, 75);
            ex_pnl_P_SolicitudOfertaLinea_Precios.TabIndex = 35;
            ex_pnl_P_SolicitudOfertaLinea_Precios.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio);
            ex_pnl_P_SolicitudOfertaLinea_Precios.Controls.Add(selsaro_Label10);
            ex_pnl_P_SolicitudOfertaLinea_Precios.Controls.Add(ex_txt_P_SolicitudOfertaLinea_Descuento);
            ex_pnl_P_SolicitudOfertaLinea_Precios.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_Importe_Valor);
            ex_pnl_P_SolicitudOfertaLinea_Precios.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo);
            ex_pnl_P_SolicitudOfertaLinea_Precios.Controls.Add(ex_txt_P_SolicitudOfertaLinea_Precio);
            ex_pnl_P_SolicitudOfertaLinea_Precios.Controls.Add(selsaro_Label_SinColor3);
            // 
            // ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio
            // 
            ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio.Location = new System.Drawing.Point(8, 21);
            ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio.Name = "ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio";
            ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio.Size = new System.Drawing.Size(244, 18);
            ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio.TabIndex = 431;
            ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio.Text = "No existe";
            ex_lbl_P_SolicitudOfertaLinea_NomenclaturaPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label10
            // 
            selsaro_Label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            selsaro_Label10.Location = new System.Drawing.Point(8, 47);
            selsaro_Label10.Name = "selsaro_Label10";
            selsaro_Label10.Size = new System.Drawing.Size(85, 18);
            selsaro_Label10.TabIndex = 430;
            selsaro_Label10.Text = "Descuento";
            selsaro_Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_txt_P_SolicitudOfertaLinea_Descuento
            // 
            ex_txt_P_SolicitudOfertaLinea_Descuento.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_Obligatorio = false;
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_Texto_Inicial = "0,00";
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_Tipo_Decimal_Enteros = 11;
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_Tipos = (Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO)2;
            ex_txt_P_SolicitudOfertaLinea_Descuento.Location = new System.Drawing.Point(99, 45);
            ex_txt_P_SolicitudOfertaLinea_Descuento.Name = "ex_txt_P_SolicitudOfertaLinea_Descuento";
            ex_txt_P_SolicitudOfertaLinea_Descuento.Size = new System.Drawing.Size(62, 20);
            ex_txt_P_SolicitudOfertaLinea_Descuento.TabIndex = 50;
            ex_txt_P_SolicitudOfertaLinea_Descuento.Text = "0,00";
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(ex_txt_P_SolicitudOfertaLinea_Descuento_Selsaro_TextBox_Evento_KeyDown);
            ex_txt_P_SolicitudOfertaLinea_Descuento.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(ex_txt_P_SolicitudOfertaLinea_Descuento_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_SolicitudOfertaLinea_Importe_Valor
            // 
            ex_lbl_P_SolicitudOfertaLinea_Importe_Valor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_lbl_P_SolicitudOfertaLinea_Importe_Valor.Location = new System.Drawing.Point(222, 44);
            ex_lbl_P_SolicitudOfertaLinea_Importe_Valor.Name = "ex_lbl_P_SolicitudOfertaLinea_Importe_Valor";
            ex_lbl_P_SolicitudOfertaLinea_Importe_Valor.Size = new System.Drawing.Size(95, 23);
            ex_lbl_P_SolicitudOfertaLinea_Importe_Valor.TabIndex = 429;
            ex_lbl_P_SolicitudOfertaLinea_Importe_Valor.Text = "0,00";
            ex_lbl_P_SolicitudOfertaLinea_Importe_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo
            // 
            ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo.Location = new System.Drawing.Point(168, 44);
            ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo.Name = "ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo";
            ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo.Size = new System.Drawing.Size(52, 23);
            ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo.TabIndex = 428;
            ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo.Text = "Importe";
            ex_lbl_P_SolicitudOfertaLinea_Importe_Titulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_txt_P_SolicitudOfertaLinea_Precio
            // 
            ex_txt_P_SolicitudOfertaLinea_Precio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_Texto_Inicial = "0,000";
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_Tipo_Decimal_Enteros = 11;
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_Tipos = (Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO)2;
            ex_txt_P_SolicitudOfertaLinea_Precio.Location = new System.Drawing.Point(255, 19);
            ex_txt_P_SolicitudOfertaLinea_Precio.Name = "ex_txt_P_SolicitudOfertaLinea_Precio";
            ex_txt_P_SolicitudOfertaLinea_Precio.Size = new System.Drawing.Size(62, 20);
            ex_txt_P_SolicitudOfertaLinea_Precio.TabIndex = 40;
            ex_txt_P_SolicitudOfertaLinea_Precio.Text = "0,000";
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_Evento_KeyPress += new System.Windows.Forms.KeyPressEventHandler(ex_txt_P_SolicitudOfertaLinea_Precio_Selsaro_TextBox_Evento_KeyPress);
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(ex_txt_P_SolicitudOfertaLinea_Precio_Selsaro_TextBox_Evento_KeyDown);
            ex_txt_P_SolicitudOfertaLinea_Precio.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(ex_txt_P_SolicitudOfertaLinea_Precio_Selsaro_TextBox_Evento_LostFocus);
            // 
            // selsaro_Label_SinColor3
            // 
            selsaro_Label_SinColor3.AutoSize = true;
            selsaro_Label_SinColor3.Location = new System.Drawing.Point(4, 2);
            selsaro_Label_SinColor3.Name = "selsaro_Label_SinColor3";
            selsaro_Label_SinColor3.Size = new System.Drawing.Size(61, 13);
            selsaro_Label_SinColor3.TabIndex = 413;
            selsaro_Label_SinColor3.Text = "PRECIOS";
            // 
            // ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion
            // 
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Enabled = false;
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Selsaro_F3_Ancho_Titulo = (Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO)0;
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Selsaro_F3_Bloqueable = true;
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Selsaro_F3_RELACIONAL_TipoRelacion = (Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion)0;
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Selsaro_F3_Titulo = "Ubicación";
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Location = new System.Drawing.Point(9, 32);
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Name = "ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion";
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Size = new System.Drawing.Size(783, 22);
            ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.TabIndex = 310;
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.Location = new System.Drawing.Point(10, 77);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(805, 30);
            panel1.TabIndex = 431;
            panel1.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_Resumen);
            // 
            // ex_lbl_P_SolicitudOfertaLinea_Resumen
            // 
            ex_lbl_P_SolicitudOfertaLinea_Resumen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_lbl_P_SolicitudOfertaLinea_Resumen.Location = new System.Drawing.Point(3, 4);
            ex_lbl_P_SolicitudOfertaLinea_Resumen.Name = "ex_lbl_P_SolicitudOfertaLinea_Resumen";
            ex_lbl_P_SolicitudOfertaLinea_Resumen.Size = new System.Drawing.Size(633, 22);
            ex_lbl_P_SolicitudOfertaLinea_Resumen.TabIndex = 424;
            ex_lbl_P_SolicitudOfertaLinea_Resumen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_Paginador
            // 
            ex_Paginador.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ex_Paginador.Location = new System.Drawing.Point(9, 735);
            ex_Paginador.Name = "ex_Paginador";
            ex_Paginador.Size = new System.Drawing.Size(364, 39);
            ex_Paginador.TabIndex = 432;
            ex_Paginador.TabStop = false;
            ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(ctu_Paginacion_Primera_Click);
            ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(ctu_Paginacion_Anterior_Click);
            ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(ctu_Paginacion_Siguiente_Click);
            ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(ctu_Paginacion_Ultima_Click);
            ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_PaginaActual_KeyPress);
            // 
            // ex_tbc_P_SolicitudOfertaLinea_Principal
            // 
            ex_tbc_P_SolicitudOfertaLinea_Principal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_tbc_P_SolicitudOfertaLinea_Principal.Location = new System.Drawing.Point(355, 111);
            ex_tbc_P_SolicitudOfertaLinea_Principal.Name = "ex_tbc_P_SolicitudOfertaLinea_Principal";
            ex_tbc_P_SolicitudOfertaLinea_Principal.SelectedIndex = 0;
            ex_tbc_P_SolicitudOfertaLinea_Principal.Size = new System.Drawing.Size(441, 487);
            ex_tbc_P_SolicitudOfertaLinea_Principal.TabIndex = 100;
            ex_tbc_P_SolicitudOfertaLinea_Principal.TabStop = false;
            ex_tbc_P_SolicitudOfertaLinea_Principal.Controls.Add(tbp_TarifasPromociones);
            ex_tbc_P_SolicitudOfertaLinea_Principal.Controls.Add(tbp_Lineas);
            // 
            // tbp_TarifasPromociones
            // 
            tbp_TarifasPromociones.Location = new System.Drawing.Point(4, 22);
            tbp_TarifasPromociones.Name = "tbp_TarifasPromociones";
            tbp_TarifasPromociones.Size = new System.Drawing.Size(433, 436);
            tbp_TarifasPromociones.TabIndex = 0;
            tbp_TarifasPromociones.Text = "TARIFAS/PROMOCIONES APLICADAS";
            tbp_TarifasPromociones.Controls.Add(ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones);
            // 
            // ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones
            // 
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.Location = new System.Drawing.Point(3, 3);
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.Name = "ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones";
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.SelectedIndex = 0;
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.Size = new System.Drawing.Size(425, 447);
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.TabIndex = 0;
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.TabStop = false;
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.Controls.Add(tbc_TarifasPromociones_Principal);
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.Controls.Add(tbc_TarifasPromociones_ArticuloEnPromocion);
            // 
            // tbc_TarifasPromociones_Principal
            // 
            tbc_TarifasPromociones_Principal.Location = new System.Drawing.Point(4, 22);
            tbc_TarifasPromociones_Principal.Name = "tbc_TarifasPromociones_Principal";
            tbc_TarifasPromociones_Principal.Size = new System.Drawing.Size(417, 369);
            tbc_TarifasPromociones_Principal.TabIndex = 0;
            tbc_TarifasPromociones_Principal.Text = "Principal";
            tbc_TarifasPromociones_Principal.Controls.Add(ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas);
            tbc_TarifasPromociones_Principal.Controls.Add(ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones);
            tbc_TarifasPromociones_Principal.Controls.Add(ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver);
            tbc_TarifasPromociones_Principal.Controls.Add(ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones);
            tbc_TarifasPromociones_Principal.Controls.Add(ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar);
            tbc_TarifasPromociones_Principal.Controls.Add(ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add);
            // 
            // ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas
            // 
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.EXCELENT;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_ToolTip = "Buscar tarifas/promociones (F8)";
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Location = new System.Drawing.Point(99, 6);
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Name = "ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas";
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Size = new System.Drawing.Size(25, 25);
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.TabIndex = 1051;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Click += new System.EventHandler(ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas_Click);
            // 
            // ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones
            // 
            ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = 0;
            ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones.Location = new System.Drawing.Point(6, 342);
            ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones.Name = "ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones";
            ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones.Size = new System.Drawing.Size(403, 21);
            ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones.TabIndex = 1018;
            ex_pgb_P_SolicitudOfertaLinea_BarraProgreso_TarifasPromociones.TabStop = false;
            // 
            // ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver
            // 
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ADMINISTRACION;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.Selsaro_Button_ToolTip = "Ver Línea (F6)";
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.Location = new System.Drawing.Point(37, 6);
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.Name = "ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver";
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.Size = new System.Drawing.Size(25, 25);
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.TabIndex = 1013;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.Click += new System.EventHandler(ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver_Click);
            // 
            // ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones
            // 
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.AllowUserToAddRows = false;
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.AllowUserToDeleteRows = false;
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.AllowUserToResizeRows = false;
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Location = new System.Drawing.Point(5, 35);
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Name = "ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones";
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.ReadOnly = true;
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.RowHeadersVisible = false;
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Size = new System.Drawing.Size(404, 301);
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.TabIndex = 1014;
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.TabStop = false;
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones_CellDoubleClick);
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones_CellFormatting);
            // 
            // ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar
            // 
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.DEL;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.Selsaro_Button_ToolTip = "Borrar Línea (CTRL+F5)";
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.Location = new System.Drawing.Point(68, 6);
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.Name = "ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar";
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.Size = new System.Drawing.Size(25, 25);
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.TabIndex = 1011;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.Click += new System.EventHandler(ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar_Click);
            // 
            // ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add
            // 
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ADD;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.Selsaro_Button_ToolTip = "Nueva Línea (F4)";
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.Location = new System.Drawing.Point(6, 6);
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.Name = "ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add";
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.Size = new System.Drawing.Size(25, 25);
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.TabIndex = 1012;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.Click += new System.EventHandler(ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add_Click);
            // 
            // tbc_TarifasPromociones_ArticuloEnPromocion
            // 
            tbc_TarifasPromociones_ArticuloEnPromocion.Location = new System.Drawing.Point(4, 22);
            tbc_TarifasPromociones_ArticuloEnPromocion.Name = "tbc_TarifasPromociones_ArticuloEnPromocion";
            tbc_TarifasPromociones_ArticuloEnPromocion.Size = new System.Drawing.Size(417, 421);
            tbc_TarifasPromociones_ArticuloEnPromocion.TabIndex = 1;
            tbc_TarifasPromociones_ArticuloEnPromocion.Text = "Artículo en promoción";
            tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion);
            tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion);
            tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(selsaro_Label7);
            tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen);
            tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar);
            tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo);
            tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor);
            // 
            // spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion
            // 
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Location = new System.Drawing.Point(7, 98);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Name = "spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion";
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Orientation = System.Windows.Forms.Orientation.Horizontal;
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Size = new System.Drawing.Size(369, 310);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.SplitterDistance = 242;
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.TabIndex = 225;
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion_Calculo);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(selsaro_Label14);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(selsaro_Label4);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Cantidad);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(selsaro_Label2);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.Controls.Add(selsaro_Label_SinColor7);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo);
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion_Calculo
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion_Calculo.Location = new System.Drawing.Point(179, 40);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion_Calculo.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion_Calculo";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion_Calculo.Size = new System.Drawing.Size(182, 20);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion_Calculo.TabIndex = 1013;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label14
            // 
            selsaro_Label14.AutoSize = true;
            selsaro_Label14.Location = new System.Drawing.Point(9, 45);
            selsaro_Label14.Name = "selsaro_Label14";
            selsaro_Label14.Size = new System.Drawing.Size(49, 13);
            selsaro_Label14.TabIndex = 1012;
            selsaro_Label14.Text = "Relación";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion.Location = new System.Drawing.Point(103, 40);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion.Size = new System.Drawing.Size(70, 20);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion.TabIndex = 1011;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Relacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion
            // 
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.Location = new System.Drawing.Point(7, 170);
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.Name = "ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion";
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.Size = new System.Drawing.Size(353, 63);
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.TabIndex = 1004;
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.Controls.Add(selsaro_Label3);
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Descuento);
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Importe);
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.Controls.Add(selsaro_Label11);
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.Controls.Add(selsaro_Label_SinColor9);
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Precio);
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_NomenclaturaPrecio);
            // 
            // selsaro_Label3
            // 
            selsaro_Label3.AutoSize = true;
            selsaro_Label3.Location = new System.Drawing.Point(203, 43);
            selsaro_Label3.Name = "selsaro_Label3";
            selsaro_Label3.Size = new System.Drawing.Size(42, 13);
            selsaro_Label3.TabIndex = 441;
            selsaro_Label3.Text = "Importe";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Descuento
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Descuento.Location = new System.Drawing.Point(119, 40);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Descuento.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Descuento";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Descuento.Size = new System.Drawing.Size(74, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Descuento.TabIndex = 434;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Descuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Importe
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Importe.Location = new System.Drawing.Point(251, 40);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Importe.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Importe";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Importe.Size = new System.Drawing.Size(90, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Importe.TabIndex = 435;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Importe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label11
            // 
            selsaro_Label11.AutoSize = true;
            selsaro_Label11.Location = new System.Drawing.Point(20, 43);
            selsaro_Label11.Name = "selsaro_Label11";
            selsaro_Label11.Size = new System.Drawing.Size(59, 13);
            selsaro_Label11.TabIndex = 440;
            selsaro_Label11.Text = "Descuento";
            // 
            // selsaro_Label_SinColor9
            // 
            selsaro_Label_SinColor9.AutoSize = true;
            selsaro_Label_SinColor9.Location = new System.Drawing.Point(6, 3);
            selsaro_Label_SinColor9.Name = "selsaro_Label_SinColor9";
            selsaro_Label_SinColor9.Size = new System.Drawing.Size(61, 13);
            selsaro_Label_SinColor9.TabIndex = 415;
            selsaro_Label_SinColor9.Text = "PRECIOS";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Precio
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Precio.Location = new System.Drawing.Point(119, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Precio.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Precio";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Precio.Size = new System.Drawing.Size(74, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Precio.TabIndex = 433;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Precio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_NomenclaturaPrecio
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_NomenclaturaPrecio.Location = new System.Drawing.Point(18, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_NomenclaturaPrecio.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_NomenclaturaPrecio";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_NomenclaturaPrecio.Size = new System.Drawing.Size(96, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_NomenclaturaPrecio.TabIndex = 438;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_NomenclaturaPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional
            // 
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Location = new System.Drawing.Point(7, 63);
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Name = "ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional";
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Size = new System.Drawing.Size(353, 103);
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.TabIndex = 230;
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo);
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(selsaro_Label12);
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad);
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(selsaro_Label13);
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor);
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(selsaro_Label8);
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional);
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad);
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor);
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Location = new System.Drawing.Point(204, 28);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Size = new System.Drawing.Size(137, 20);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.TabIndex = 447;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label12
            // 
            selsaro_Label12.AutoSize = true;
            selsaro_Label12.Location = new System.Drawing.Point(6, 32);
            selsaro_Label12.Name = "selsaro_Label12";
            selsaro_Label12.Size = new System.Drawing.Size(99, 13);
            selsaro_Label12.TabIndex = 446;
            selsaro_Label12.Text = "Relación 2º Unidad";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.Location = new System.Drawing.Point(128, 28);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.Size = new System.Drawing.Size(70, 20);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.TabIndex = 445;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label13
            // 
            selsaro_Label13.AutoSize = true;
            selsaro_Label13.Location = new System.Drawing.Point(6, 9);
            selsaro_Label13.Name = "selsaro_Label13";
            selsaro_Label13.Size = new System.Drawing.Size(55, 13);
            selsaro_Label13.TabIndex = 444;
            selsaro_Label13.Text = "Precio por";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor.Location = new System.Drawing.Point(128, 4);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor.Size = new System.Drawing.Size(213, 20);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor.TabIndex = 443;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor.Tag = "0";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor.Text = "Cantidad";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_PrecioPor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label8
            // 
            selsaro_Label8.AutoSize = true;
            selsaro_Label8.Location = new System.Drawing.Point(6, 56);
            selsaro_Label8.Name = "selsaro_Label8";
            selsaro_Label8.Size = new System.Drawing.Size(108, 13);
            selsaro_Label8.TabIndex = 415;
            selsaro_Label8.Text = "Embalaje relacionado";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional.AutoSize = true;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional.Location = new System.Drawing.Point(6, 81);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional.Size = new System.Drawing.Size(54, 13);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional.TabIndex = 416;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_CantidadRelacional.Text = "2º Unidad";
            // 
            // ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad
            // 
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_TabStop_Txt = false;
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TIPO_DECIMAL;
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Location = new System.Drawing.Point(128, 75);
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Name = "ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad";
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Size = new System.Drawing.Size(112, 21);
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.TabIndex = 235;
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.TabStop = true;
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_KeyDown);
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged);
            ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(ex_txt_P_SolicitudOfertaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Location = new System.Drawing.Point(128, 52);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Size = new System.Drawing.Size(213, 20);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.TabIndex = 432;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label4
            // 
            selsaro_Label4.AutoSize = true;
            selsaro_Label4.Location = new System.Drawing.Point(107, 2);
            selsaro_Label4.Name = "selsaro_Label4";
            selsaro_Label4.Size = new System.Drawing.Size(73, 13);
            selsaro_Label4.TabIndex = 405;
            selsaro_Label4.Text = "Tipo embalaje";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Cantidad
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Cantidad.Location = new System.Drawing.Point(11, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Cantidad.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Cantidad";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Cantidad.Size = new System.Drawing.Size(86, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Cantidad.TabIndex = 429;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label2
            // 
            selsaro_Label2.AutoSize = true;
            selsaro_Label2.Location = new System.Drawing.Point(44, 2);
            selsaro_Label2.Name = "selsaro_Label2";
            selsaro_Label2.Size = new System.Drawing.Size(49, 13);
            selsaro_Label2.TabIndex = 403;
            selsaro_Label2.Text = "Cantidad";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje.Location = new System.Drawing.Point(103, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje.Size = new System.Drawing.Size(258, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje.TabIndex = 430;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_TipoEmbalaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label_SinColor7
            // 
            selsaro_Label_SinColor7.AutoSize = true;
            selsaro_Label_SinColor7.Location = new System.Drawing.Point(3, 1);
            selsaro_Label_SinColor7.Name = "selsaro_Label_SinColor7";
            selsaro_Label_SinColor7.Size = new System.Drawing.Size(117, 16);
            selsaro_Label_SinColor7.TabIndex = 413;
            selsaro_Label_SinColor7.Text = "OTROS DATOS";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo.Location = new System.Drawing.Point(107, 17);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo.Size = new System.Drawing.Size(243, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo.TabIndex = 442;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.Location = new System.Drawing.Point(4, 17);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.Size = new System.Drawing.Size(101, 18);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.TabIndex = 441;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.Text = "Tipo Impuesto";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label7
            // 
            selsaro_Label7.Location = new System.Drawing.Point(7, 77);
            selsaro_Label7.Name = "selsaro_Label7";
            selsaro_Label7.Size = new System.Drawing.Size(101, 20);
            selsaro_Label7.TabIndex = 445;
            selsaro_Label7.Text = "Artículo";
            selsaro_Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen
            // 
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Bloqueable = true;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.None;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Titulo = "Almacen";
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Location = new System.Drawing.Point(7, 6);
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Name = "ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen";
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Size = new System.Drawing.Size(369, 22);
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.TabIndex = 215;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar
            // 
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR_BLANCO_25;
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_ToolTip = "Borrar (CTRL+F5)";
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.Location = new System.Drawing.Point(386, 6);
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.Name = "ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar";
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.Size = new System.Drawing.Size(25, 25);
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.TabIndex = 440;
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar.Click += new System.EventHandler(ex_btn_P_SolicitudOfertaLinea_ArticuloEnPromocion_Borrar_Click);
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo
            // 
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo.Location = new System.Drawing.Point(113, 75);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo.Name = "ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo";
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo.Size = new System.Drawing.Size(256, 20);
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo.TabIndex = 436;
            ex_lbl_P_SolicitudOfertaLinea_ArticuloEnPromocion_Articulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor
            // 
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = false;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = false;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Ref. Proveedor";
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Location = new System.Drawing.Point(7, 51);
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Name = "ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor";
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Size = new System.Drawing.Size(288, 22);
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.TabIndex = 220;
            // 
            // tbp_Lineas
            // 
            tbp_Lineas.Location = new System.Drawing.Point(4, 22);
            tbp_Lineas.Name = "tbp_Lineas";
            tbp_Lineas.Size = new System.Drawing.Size(433, 384);
            tbp_Lineas.TabIndex = 2;
            tbp_Lineas.Text = "LINEAS";
            tbp_Lineas.Controls.Add(ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar);
            tbp_Lineas.Controls.Add(ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado);
            tbp_Lineas.Controls.Add(ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado);
            tbp_Lineas.Controls.Add(ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros);
            tbp_Lineas.Controls.Add(ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso);
            tbp_Lineas.Controls.Add(ex_dgv_P_SolicitudOfertaLinea_Lineas);
            tbp_Lineas.Controls.Add(selsaro_Label35);
            // 
            // ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar
            // 
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ACTUALIZAR_PAGINA_BLANCO_25;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.Selsaro_Button_ToolTip = "Actualizar";
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.Location = new System.Drawing.Point(401, 33);
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.Name = "ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar";
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.Size = new System.Drawing.Size(25, 25);
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.TabIndex = 1040;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.Click += new System.EventHandler(ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar_Click);
            // 
            // ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado
            // 
            ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.FormattingEnabled = true;
            ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.Location = new System.Drawing.Point(49, 7);
            ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.Name = "ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado";
            ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.Size = new System.Drawing.Size(246, 21);
            ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.TabIndex = 1034;
            ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.SelectedIndexChanged += new System.EventHandler(ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado_SelectedIndexChanged);
            // 
            // ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado
            // 
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ORDENAR_BLANCO_25;
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Location = new System.Drawing.Point(300, 7);
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Name = "ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado";
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Size = new System.Drawing.Size(21, 21);
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.TabIndex = 1038;
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Tag = "1";
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Click += new System.EventHandler(ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado_Click);
            // 
            // ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros
            // 
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.FILTROS_BLANCO_25;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar";
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Location = new System.Drawing.Point(5, 34);
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Name = "ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros";
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Size = new System.Drawing.Size(25, 25);
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.TabIndex = 1036;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Click += new System.EventHandler(ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros_Click);
            // 
            // ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso
            // 
            ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
            ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso.Location = new System.Drawing.Point(5, 377);
            ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso.Name = "ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso";
            ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso.Size = new System.Drawing.Size(421, 21);
            ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso.TabIndex = 1039;
            ex_pgb_P_SolicitudOfertaLinea_Lineas_BarraProgreso.TabStop = false;
            // 
            // ex_dgv_P_SolicitudOfertaLinea_Lineas
            // 
            ex_dgv_P_SolicitudOfertaLinea_Lineas.AllowUserToAddRows = false;
            ex_dgv_P_SolicitudOfertaLinea_Lineas.AllowUserToDeleteRows = false;
            ex_dgv_P_SolicitudOfertaLinea_Lineas.AllowUserToOrderColumns = true;
            ex_dgv_P_SolicitudOfertaLinea_Lineas.AllowUserToResizeRows = false;
            ex_dgv_P_SolicitudOfertaLinea_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            ex_dgv_P_SolicitudOfertaLinea_Lineas.Location = new System.Drawing.Point(5, 65);
            ex_dgv_P_SolicitudOfertaLinea_Lineas.Name = "ex_dgv_P_SolicitudOfertaLinea_Lineas";
            ex_dgv_P_SolicitudOfertaLinea_Lineas.ReadOnly = true;
            ex_dgv_P_SolicitudOfertaLinea_Lineas.RowHeadersVisible = false;
            ex_dgv_P_SolicitudOfertaLinea_Lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            ex_dgv_P_SolicitudOfertaLinea_Lineas.Size = new System.Drawing.Size(421, 306);
            ex_dgv_P_SolicitudOfertaLinea_Lineas.TabIndex = 1035;
            ex_dgv_P_SolicitudOfertaLinea_Lineas.TabStop = false;
            ex_dgv_P_SolicitudOfertaLinea_Lineas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(ex_dgv_P_SolicitudOfertaLinea_Lineas_CellFormatting);
            ex_dgv_P_SolicitudOfertaLinea_Lineas.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(ex_dgv_P_SolicitudOfertaLinea_Lineas_ColumnHeaderMouseClick);
            // 
            // selsaro_Label35
            // 
            selsaro_Label35.AutoSize = true;
            selsaro_Label35.Location = new System.Drawing.Point(7, 12);
            selsaro_Label35.Name = "selsaro_Label35";
            selsaro_Label35.Size = new System.Drawing.Size(36, 13);
            selsaro_Label35.TabIndex = 1037;
            selsaro_Label35.Text = "Orden";
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(298, 12);
            ex_lbl_Advertencia_Ejercicio.Name = "ex_lbl_Advertencia_Ejercicio";
            ex_lbl_Advertencia_Ejercicio.Size = new System.Drawing.Size(0, 13);
            ex_lbl_Advertencia_Ejercicio.TabIndex = 435;
            ex_lbl_Advertencia_Ejercicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_SolicitudOfertaLinea_NumeroLinea
            // 
            ex_lbl_P_SolicitudOfertaLinea_NumeroLinea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ex_lbl_P_SolicitudOfertaLinea_NumeroLinea.AutoSize = true;
            ex_lbl_P_SolicitudOfertaLinea_NumeroLinea.Location = new System.Drawing.Point(654, 9);
            ex_lbl_P_SolicitudOfertaLinea_NumeroLinea.Name = "ex_lbl_P_SolicitudOfertaLinea_NumeroLinea";
            ex_lbl_P_SolicitudOfertaLinea_NumeroLinea.Size = new System.Drawing.Size(48, 13);
            ex_lbl_P_SolicitudOfertaLinea_NumeroLinea.TabIndex = 436;
            ex_lbl_P_SolicitudOfertaLinea_NumeroLinea.Text = "Nº Linea";
            // 
            // ex_txt_P_SolicitudOfertaLinea_NumeroLinea
            // 
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Selsaro_TextBox_Obligatorio = false;
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Selsaro_TextBox_TabStop_Txt = false;
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Numerico;
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Location = new System.Drawing.Point(706, 5);
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Name = "ex_txt_P_SolicitudOfertaLinea_NumeroLinea";
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.Size = new System.Drawing.Size(79, 21);
            ex_txt_P_SolicitudOfertaLinea_NumeroLinea.TabIndex = 400;
            // 
            // ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo
            // 
            ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo.Location = new System.Drawing.Point(103, 31);
            ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo.Name = "ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo";
            ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo.Size = new System.Drawing.Size(220, 18);
            ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo.TabIndex = 444;
            ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label1
            // 
            selsaro_Label1.Location = new System.Drawing.Point(12, 31);
            selsaro_Label1.Name = "selsaro_Label1";
            selsaro_Label1.Size = new System.Drawing.Size(116, 18);
            selsaro_Label1.TabIndex = 443;
            selsaro_Label1.Text = "Tipo impuesto";
            selsaro_Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label_SinColor5
            // 
            selsaro_Label_SinColor5.AutoSize = true;
            selsaro_Label_SinColor5.Location = new System.Drawing.Point(4, 7);
            selsaro_Label_SinColor5.Name = "selsaro_Label_SinColor5";
            selsaro_Label_SinColor5.Size = new System.Drawing.Size(117, 16);
            selsaro_Label_SinColor5.TabIndex = 411;
            selsaro_Label_SinColor5.Text = "OTROS DATOS";
            // 
            // spc_P_SolicitudOfertaLinea_CantidadPrecios
            // 
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            spc_P_SolicitudOfertaLinea_CantidadPrecios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            spc_P_SolicitudOfertaLinea_CantidadPrecios.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            spc_P_SolicitudOfertaLinea_CantidadPrecios.IsSplitterFixed = true;
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Location = new System.Drawing.Point(8, 111);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Name = "spc_P_SolicitudOfertaLinea_CantidadPrecios";
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Orientation = System.Windows.Forms.Orientation.Horizontal;
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Size = new System.Drawing.Size(345, 487);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.SplitterDistance = 267;
            spc_P_SolicitudOfertaLinea_CantidadPrecios.TabIndex = 7;
            spc_P_SolicitudOfertaLinea_CantidadPrecios.TabStop = false;
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel1.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel1.Controls.Add(selsaro_Label5);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel1.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_Relacion);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel1.Controls.Add(ex_pnl_P_SolicitudOfertaLinea_Precios);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel1.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_TipoEmbalaje);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel1.Controls.Add(ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel1.Controls.Add(ex_txt_P_SolicitudOfertaLinea_Cantidad);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel1.Controls.Add(ex_cbo_P_SolicitudOfertaLinea_TipoEmbalaje);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel1.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_Cantidad);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel2.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_ImpuestoTipo);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel2.Controls.Add(selsaro_Label_SinColor5);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel2.Controls.Add(selsaro_Label1);
            // 
            // ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo
            // 
            ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo.Location = new System.Drawing.Point(171, 50);
            ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo.Name = "ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo";
            ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo.Size = new System.Drawing.Size(153, 20);
            ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo.TabIndex = 428;
            ex_lbl_P_SolicitudOfertaLinea_Relacion_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label5
            // 
            selsaro_Label5.AutoSize = true;
            selsaro_Label5.Location = new System.Drawing.Point(7, 55);
            selsaro_Label5.Name = "selsaro_Label5";
            selsaro_Label5.Size = new System.Drawing.Size(49, 13);
            selsaro_Label5.TabIndex = 427;
            selsaro_Label5.Text = "Relación";
            // 
            // ex_lbl_P_SolicitudOfertaLinea_Relacion
            // 
            ex_lbl_P_SolicitudOfertaLinea_Relacion.Location = new System.Drawing.Point(95, 50);
            ex_lbl_P_SolicitudOfertaLinea_Relacion.Name = "ex_lbl_P_SolicitudOfertaLinea_Relacion";
            ex_lbl_P_SolicitudOfertaLinea_Relacion.Size = new System.Drawing.Size(70, 20);
            ex_lbl_P_SolicitudOfertaLinea_Relacion.TabIndex = 426;
            ex_lbl_P_SolicitudOfertaLinea_Relacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_usc_F3_P_SolicitudOfertaLinea_Almacen
            // 
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.SinTitulo;
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Selsaro_F3_Bloqueable = true;
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NoRelacional;
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Selsaro_F3_Titulo = "Almacen";
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Location = new System.Drawing.Point(9, 7);
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Name = "ex_usc_F3_P_SolicitudOfertaLinea_Almacen";
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Size = new System.Drawing.Size(639, 22);
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.TabIndex = 300;
            ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(ex_usc_F3_P_SolicitudOfertaLinea_Almacen_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // panel2
            // 
            panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            panel2.AutoScroll = true;
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(806, 618);
            panel2.TabIndex = 1002;
            panel2.Controls.Add(ex_usc_F3_P_SolicitudOfertaLinea_Almacen);
            panel2.Controls.Add(ex_usc_F3_P_SolicitudOfertaLinea_Articulo);
            panel2.Controls.Add(spc_P_SolicitudOfertaLinea_CantidadPrecios);
            panel2.Controls.Add(ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion);
            panel2.Controls.Add(ex_lbl_P_SolicitudOfertaLinea_NumeroLinea);
            panel2.Controls.Add(ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor);
            panel2.Controls.Add(ex_txt_P_SolicitudOfertaLinea_NumeroLinea);
            panel2.Controls.Add(ex_tbc_P_SolicitudOfertaLinea_Principal);
            panel2.Controls.Add(ex_lbl_Advertencia_Ejercicio);
            // 
            // ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor
            // 
            ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.SinTitulo;
            ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = false;
            ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = false;
            ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Ref. Proveedor";
            ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Location = new System.Drawing.Point(9, 57);
            ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Name = "ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor";
            ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Size = new System.Drawing.Size(294, 22);
            ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.TabIndex = 320;
            ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda += new System.EventHandler(ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda);
            // 
            // spl_P_SolicitudOfertaLinea_Principal
            // 
            spl_P_SolicitudOfertaLinea_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            spl_P_SolicitudOfertaLinea_Principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            spl_P_SolicitudOfertaLinea_Principal.Location = new System.Drawing.Point(11, 111);
            spl_P_SolicitudOfertaLinea_Principal.Name = "spl_P_SolicitudOfertaLinea_Principal";
            spl_P_SolicitudOfertaLinea_Principal.Panel2Collapsed = true;
            spl_P_SolicitudOfertaLinea_Principal.Size = new System.Drawing.Size(814, 626);
            spl_P_SolicitudOfertaLinea_Principal.SplitterDistance = 706;
            spl_P_SolicitudOfertaLinea_Principal.TabIndex = 1003;
            spl_P_SolicitudOfertaLinea_Principal.Panel1.Controls.Add(panel2);
            spl_P_SolicitudOfertaLinea_Principal.Panel2.Controls.Add(ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion);
            spl_P_SolicitudOfertaLinea_Principal.Panel2.SizeChanged += new System.EventHandler(spl_P_SolicitudOfertaLinea_Principal_Panel2_SizeChanged);
            // 
            // ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion
            // 
            ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion.Location = new System.Drawing.Point(1, 1);
            ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion.Name = "ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion";
            ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(98, 568);
            ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion.TabIndex = 0;
            ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion.Selsaro_ArbolSecundarioSeleccion_NodoSeleccion += new System.EventHandler(ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion);
            // 
            // ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar
            // 
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Flecha_Izquierda_Corta_16;
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ToolTip = "Centro de información";
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Location = new System.Drawing.Point(831, 128);
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Name = "ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar";
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Size = new System.Drawing.Size(31, 36);
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.TabIndex = 1004;
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.TabStop = false;
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Click += new System.EventHandler(ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar_Click);
            // 
            // ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion
            // 
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Enabled = false;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.SinTitulo;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Bloqueable = true;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NoRelacional;
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Titulo = "Ubicación";
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Location = new System.Drawing.Point(7, 29);
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Name = "ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion";
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Size = new System.Drawing.Size(369, 22);
            ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.TabIndex = 446;
            // 
            // P_SolicitudOfertaLinea
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(874, 786);
            Name = "P_SolicitudOfertaLinea";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(P_SolicitudOfertaLinea_FormClosed);
            Load += new System.EventHandler(P_SolicitudOfertaLinea_Load);
            Shown += new System.EventHandler(P_SolicitudOfertaLinea_Shown);
            SizeChanged += new System.EventHandler(P_SolicitudOfertaLinea_SizeChanged);
            Enter += new System.EventHandler(P_SolicitudOfertaLinea_Enter);
            Controls.Add(ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar);
            Controls.Add(spl_P_SolicitudOfertaLinea_Principal);
            Controls.Add(panel1);
            Controls.Add(ex_btn_P_SolicitudOfertaLinea_Borrar);
            Controls.Add(ex_btn_P_SolicitudOfertaLinea_Grabar);
            Controls.Add(ex_Paginador);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.ResumeLayout(false);
            ex_pnl_P_SolicitudOfertaLinea_EmbalajesRelacional.PerformLayout();
            ex_pnl_P_SolicitudOfertaLinea_Precios.ResumeLayout(false);
            ex_pnl_P_SolicitudOfertaLinea_Precios.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ex_tbc_P_SolicitudOfertaLinea_Principal.ResumeLayout(false);
            ex_tbc_P_SolicitudOfertaLinea_Principal.PerformLayout();
            tbp_TarifasPromociones.ResumeLayout(false);
            tbp_TarifasPromociones.PerformLayout();
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.ResumeLayout(false);
            ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.PerformLayout();
            tbc_TarifasPromociones_Principal.ResumeLayout(false);
            tbc_TarifasPromociones_Principal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones).EndInit();
            tbc_TarifasPromociones_ArticuloEnPromocion.ResumeLayout(false);
            tbc_TarifasPromociones_ArticuloEnPromocion.PerformLayout();
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.ResumeLayout(false);
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion).EndInit();
            spc_P_SolicitudOfertaLinea_CantidadPrecios_ArticuloEnPromocion.ResumeLayout(false);
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.ResumeLayout(false);
            ex_pnl_P_SolicitudOfertaLinea_Precios_ArticuloEnPromocion.PerformLayout();
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.ResumeLayout(false);
            ex_pnl_P_SolicitudOfertaLinea_PromocionPorUnidad_EmbalajeRelacional.PerformLayout();
            tbp_Lineas.ResumeLayout(false);
            tbp_Lineas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_SolicitudOfertaLinea_Lineas).EndInit();
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel1.ResumeLayout(false);
            spc_P_SolicitudOfertaLinea_CantidadPrecios.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spc_P_SolicitudOfertaLinea_CantidadPrecios).EndInit();
            spc_P_SolicitudOfertaLinea_CantidadPrecios.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            spl_P_SolicitudOfertaLinea_Principal.Panel1.ResumeLayout(false);
            spl_P_SolicitudOfertaLinea_Principal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spl_P_SolicitudOfertaLinea_Principal).EndInit();
            spl_P_SolicitudOfertaLinea_Principal.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        //Fin: InitializeComponent
    }
}
