namespace CalraVo._3_Vistas
{
    partial class P_PedidoCompraLinea
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Crea los controles de la pantalla de líneas de pedido de compra y los coloca: cabecera de la línea
        /// (almacén, ubicación, tipo de compra, artículo), cantidades y precios, pestañas de tarifas/promociones
        /// y de líneas del pedido, y los botones Grabar, Borrar y del centro de información.
        /// </summary>
        private void InitializeComponent()
        {
            this.ex_btn_P_PedidoCompraLinea_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraLinea_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar = new Selsaro_Controles.Selsaro_Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ex_lbl_P_PedidoCompraLinea_Resumen = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.spl_P_PedidoCompraLinea_Principal = new System.Windows.Forms.SplitContainer();
            this.ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen = new Selsaro_Controles.Selsaro_F3();
            this.ex_lbl_P_PedidoCompraLinea_NumeroLinea = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo = new Selsaro_Controles.Selsaro_F3();
            this.spc_P_PedidoCompraLinea_CantidadPrecios = new System.Windows.Forms.SplitContainer();
            this.ex_lbl_P_PedidoCompraLinea_Cantidad = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalaje = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraLinea_Cantidad = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje = new Selsaro_Controles.Selsaro_ComboBox();
            this.selsaro_Label3 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_Relacion = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_Relacion_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional = new Selsaro_Controles.Selsaro_Panel_Degradado();
            this.selsaro_Label10 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_PrecioPor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label9 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_pnl_P_PedidoCompraLinea_Precios = new Selsaro_Controles.Selsaro_Panel_Degradado();
            this.selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_txt_P_PedidoCompraLinea_Precio = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label11 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraLinea_Descuento = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_PedidoCompraLinea_Importe_Titulo = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_Importe_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor5 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_ImpuestoTipo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_tbc_P_PedidoCompraLinea_Principal = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_TarifasPromociones = new System.Windows.Forms.TabPage();
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones = new Selsaro_Controles.Selsaro_TabControl();
            this.tbc_TarifasPromociones_Principal = new System.Windows.Forms.TabPage();
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas = new Selsaro_Controles.Selsaro_Button();
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_pgb_BarraProgreso_TarifasPromociones = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.tbc_TarifasPromociones_ArticuloEnPromocion = new System.Windows.Forms.TabPage();
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen = new Selsaro_Controles.Selsaro_F3();
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            this.selsaro_Label7 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion = new System.Windows.Forms.SplitContainer();
            this.selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label14 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional = new Selsaro_Controles.Selsaro_Panel_Degradado();
            this.selsaro_Label13 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label12 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label8 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion = new Selsaro_Controles.Selsaro_Panel_Degradado();
            this.selsaro_Label_SinColor6 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_NomenclaturaPrecio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label5 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label6 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor7 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.tbp_Lineas = new System.Windows.Forms.TabPage();
            this.selsaro_Label35 = new Selsaro_Controles.Selsaro_Label();
            this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_dgv_P_PedidoCompraLinea_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_PedidoCompraLinea_Principal)).BeginInit();
            this.spl_P_PedidoCompraLinea_Principal.Panel1.SuspendLayout();
            this.spl_P_PedidoCompraLinea_Principal.Panel2.SuspendLayout();
            this.spl_P_PedidoCompraLinea_Principal.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spc_P_PedidoCompraLinea_CantidadPrecios)).BeginInit();
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.SuspendLayout();
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel2.SuspendLayout();
            this.spc_P_PedidoCompraLinea_CantidadPrecios.SuspendLayout();
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.SuspendLayout();
            this.ex_pnl_P_PedidoCompraLinea_Precios.SuspendLayout();
            this.ex_tbc_P_PedidoCompraLinea_Principal.SuspendLayout();
            this.tbp_TarifasPromociones.SuspendLayout();
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.SuspendLayout();
            this.tbc_TarifasPromociones_Principal.SuspendLayout();
            this.tbc_TarifasPromociones_ArticuloEnPromocion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion)).BeginInit();
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.SuspendLayout();
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.SuspendLayout();
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.SuspendLayout();
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.SuspendLayout();
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.SuspendLayout();
            this.tbp_Lineas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraLinea_Lineas)).BeginInit();
            this.SuspendLayout();
            // 
            // ex_btn_P_PedidoCompraLinea_Grabar
            // 
            this.ex_btn_P_PedidoCompraLinea_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PedidoCompraLinea_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraLinea_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.SAVE;
            this.ex_btn_P_PedidoCompraLinea_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraLinea_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_PedidoCompraLinea_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraLinea_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraLinea_Grabar.Location = new System.Drawing.Point(831, 44);
            this.ex_btn_P_PedidoCompraLinea_Grabar.Name = "ex_btn_P_PedidoCompraLinea_Grabar";
            this.ex_btn_P_PedidoCompraLinea_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraLinea_Grabar.TabIndex = 391;
            this.ex_btn_P_PedidoCompraLinea_Grabar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraLinea_Grabar_Click);
            // 
            // ex_btn_P_PedidoCompraLinea_Borrar
            // 
            this.ex_btn_P_PedidoCompraLinea_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PedidoCompraLinea_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraLinea_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.DELETE;
            this.ex_btn_P_PedidoCompraLinea_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraLinea_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_PedidoCompraLinea_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraLinea_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraLinea_Borrar.Location = new System.Drawing.Point(831, 86);
            this.ex_btn_P_PedidoCompraLinea_Borrar.Name = "ex_btn_P_PedidoCompraLinea_Borrar";
            this.ex_btn_P_PedidoCompraLinea_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraLinea_Borrar.TabIndex = 392;
            this.ex_btn_P_PedidoCompraLinea_Borrar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraLinea_Borrar_Click);
            // 
            // ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar
            // 
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Flecha_Izquierda_Corta_16;
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ToolTip = "Centro de información";
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.Location = new System.Drawing.Point(831, 128);
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.Name = "ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar";
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.TabIndex = 1004;
            this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_Resumen);
            this.panel1.Location = new System.Drawing.Point(10, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(805, 30);
            this.panel1.TabIndex = 431;
            // 
            // ex_lbl_P_PedidoCompraLinea_Resumen
            // 
            this.ex_lbl_P_PedidoCompraLinea_Resumen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_Resumen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_PedidoCompraLinea_Resumen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_Resumen.Location = new System.Drawing.Point(3, 4);
            this.ex_lbl_P_PedidoCompraLinea_Resumen.Name = "ex_lbl_P_PedidoCompraLinea_Resumen";
            this.ex_lbl_P_PedidoCompraLinea_Resumen.Size = new System.Drawing.Size(633, 22);
            this.ex_lbl_P_PedidoCompraLinea_Resumen.TabIndex = 424;
            // 
            // spl_P_PedidoCompraLinea_Principal
            // 
            this.spl_P_PedidoCompraLinea_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.spl_P_PedidoCompraLinea_Principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spl_P_PedidoCompraLinea_Principal.Location = new System.Drawing.Point(11, 111);
            this.spl_P_PedidoCompraLinea_Principal.Name = "spl_P_PedidoCompraLinea_Principal";
            // 
            // spl_P_PedidoCompraLinea_Principal.Panel1
            // 
            this.spl_P_PedidoCompraLinea_Principal.Panel1.Controls.Add(this.panel2);
            // 
            // spl_P_PedidoCompraLinea_Principal.Panel2
            // 
            this.spl_P_PedidoCompraLinea_Principal.Panel2.Controls.Add(this.ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion);
            this.spl_P_PedidoCompraLinea_Principal.Panel2.SizeChanged += new System.EventHandler(this.spl_P_PedidoCompraLinea_Principal_Panel2_SizeChanged);
            this.spl_P_PedidoCompraLinea_Principal.Size = new System.Drawing.Size(814, 618);
            this.spl_P_PedidoCompraLinea_Principal.Panel2Collapsed = true;
            this.spl_P_PedidoCompraLinea_Principal.SplitterDistance = 706;
            this.spl_P_PedidoCompraLinea_Principal.TabIndex = 1003;
            this.spl_P_PedidoCompraLinea_Principal.TabStop = false;
            // 
            // ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion
            // 
            this.ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion.Location = new System.Drawing.Point(1, 1);
            this.ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion.Name = "ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion";
            this.ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(98, 568);
            this.ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion.TabIndex = 0;
            this.ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion.Selsaro_ArbolSecundarioSeleccion_NodoSeleccion += new System.EventHandler(this.ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion);
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.Location = new System.Drawing.Point(9, 735);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.TabIndex = 432;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.AutoScrollMinSize = new System.Drawing.Size(800, 500);
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.ex_usc_F3_P_PedidoCompraLinea_Almacen);
            this.panel2.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_NumeroLinea);
            this.panel2.Controls.Add(this.ex_txt_P_PedidoCompraLinea_NumeroLinea);
            this.panel2.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.panel2.Controls.Add(this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion);
            this.panel2.Controls.Add(this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra);
            this.panel2.Controls.Add(this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor);
            this.panel2.Controls.Add(this.ex_usc_F3_P_PedidoCompraLinea_Articulo);
            this.panel2.Controls.Add(this.spc_P_PedidoCompraLinea_CantidadPrecios);
            this.panel2.Controls.Add(this.ex_tbc_P_PedidoCompraLinea_Principal);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(806, 610);
            this.panel2.TabIndex = 1002;
            // 
            // ex_usc_F3_P_PedidoCompraLinea_Almacen
            // 
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.SinCodigo;
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.SinTitulo;
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NoRelacional;
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Selsaro_F3_Titulo = "Almacén";
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Tag = "";
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Location = new System.Drawing.Point(9, 7);
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Name = "ex_usc_F3_P_PedidoCompraLinea_Almacen";
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Size = new System.Drawing.Size(639, 22);
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.TabIndex = 300;
            this.ex_usc_F3_P_PedidoCompraLinea_Almacen.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_PedidoCompraLinea_Almacen_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_lbl_P_PedidoCompraLinea_NumeroLinea
            // 
            this.ex_lbl_P_PedidoCompraLinea_NumeroLinea.AutoSize = true;
            this.ex_lbl_P_PedidoCompraLinea_NumeroLinea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_NumeroLinea.Location = new System.Drawing.Point(654, 9);
            this.ex_lbl_P_PedidoCompraLinea_NumeroLinea.Name = "ex_lbl_P_PedidoCompraLinea_NumeroLinea";
            this.ex_lbl_P_PedidoCompraLinea_NumeroLinea.TabIndex = 401;
            this.ex_lbl_P_PedidoCompraLinea_NumeroLinea.Text = "Nº Línea";
            // 
            // ex_txt_P_PedidoCompraLinea_NumeroLinea
            // 
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Numerico;
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.Location = new System.Drawing.Point(706, 5);
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.Name = "ex_txt_P_PedidoCompraLinea_NumeroLinea";
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.Size = new System.Drawing.Size(79, 21);
            this.ex_txt_P_PedidoCompraLinea_NumeroLinea.TabIndex = 400;
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            this.ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_Advertencia_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_Advertencia_Ejercicio.ForeColor = System.Drawing.Color.Red;
            this.ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(298, 12);
            this.ex_lbl_Advertencia_Ejercicio.Name = "ex_lbl_Advertencia_Ejercicio";
            this.ex_lbl_Advertencia_Ejercicio.Size = new System.Drawing.Size(0, 13);
            this.ex_lbl_Advertencia_Ejercicio.TabIndex = 435;
            // 
            // ex_usc_F3_P_PedidoCompraLinea_Ubicacion
            // 
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Enabled = false;
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.SinCodigo;
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.SinTitulo;
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NoRelacional;
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Selsaro_F3_Titulo = "Ubicación";
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Tag = "";
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Location = new System.Drawing.Point(9, 32);
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Name = "ex_usc_F3_P_PedidoCompraLinea_Ubicacion";
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Size = new System.Drawing.Size(783, 22);
            this.ex_usc_F3_P_PedidoCompraLinea_Ubicacion.TabIndex = 310;
            // 
            // ex_usc_F3_P_PedidoCompraLinea_TipoCompra
            // 
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.SinCodigo;
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.SinTitulo;
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Titulo = "Tipo compra";
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Tag = "";
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Location = new System.Drawing.Point(9, 57);
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Name = "ex_usc_F3_P_PedidoCompraLinea_TipoCompra";
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Size = new System.Drawing.Size(783, 22);
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.TabIndex = 315;
            this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_PedidoCompraLinea_TipoCompra_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor
            // 
            this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO._100;
            this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Ref. Proveedor";
            this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Location = new System.Drawing.Point(9, 81);
            this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Name = "ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor";
            this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Size = new System.Drawing.Size(294, 22);
            this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.TabIndex = 320;
            this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_PedidoCompraLinea_Articulo
            // 
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO._70;
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO._100;
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NoRelacional;
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_Titulo = "Artículo";
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Tag = "";
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Location = new System.Drawing.Point(9, 107);
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Name = "ex_usc_F3_P_PedidoCompraLinea_Articulo";
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Size = new System.Drawing.Size(783, 25);
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.TabIndex = 5;
            this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_PedidoCompraLinea_Articulo_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // spc_P_PedidoCompraLinea_CantidadPrecios
            // 
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.spc_P_PedidoCompraLinea_CantidadPrecios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spc_P_PedidoCompraLinea_CantidadPrecios.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spc_P_PedidoCompraLinea_CantidadPrecios.IsSplitterFixed = true;
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Location = new System.Drawing.Point(8, 136);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Name = "spc_P_PedidoCompraLinea_CantidadPrecios";
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spc_P_PedidoCompraLinea_CantidadPrecios.Panel1
            // 
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_Cantidad);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_TipoEmbalaje);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_txt_P_PedidoCompraLinea_Cantidad);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.Controls.Add(this.selsaro_Label3);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_Relacion);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_Relacion_Calculo);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_pnl_P_PedidoCompra_EmbalajesRelacional);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.Controls.Add(this.ex_pnl_P_PedidoCompraLinea_Precios);
            // 
            // spc_P_PedidoCompraLinea_CantidadPrecios.Panel2
            // 
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel2.Controls.Add(this.selsaro_Label_SinColor5);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel2.Controls.Add(this.selsaro_Label1);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel2.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ImpuestoTipo);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Size = new System.Drawing.Size(345, 462);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.SplitterDistance = 267;
            this.spc_P_PedidoCompraLinea_CantidadPrecios.TabIndex = 7;
            this.spc_P_PedidoCompraLinea_CantidadPrecios.TabStop = false;
            // 
            // ex_lbl_P_PedidoCompraLinea_Cantidad
            // 
            this.ex_lbl_P_PedidoCompraLinea_Cantidad.AutoSize = true;
            this.ex_lbl_P_PedidoCompraLinea_Cantidad.Location = new System.Drawing.Point(37, 8);
            this.ex_lbl_P_PedidoCompraLinea_Cantidad.Name = "ex_lbl_P_PedidoCompraLinea_Cantidad";
            this.ex_lbl_P_PedidoCompraLinea_Cantidad.TabIndex = 401;
            this.ex_lbl_P_PedidoCompraLinea_Cantidad.Text = "Cantidad";
            // 
            // ex_lbl_P_PedidoCompraLinea_TipoEmbalaje
            // 
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalaje.AutoSize = true;
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalaje.Location = new System.Drawing.Point(98, 8);
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalaje.Name = "ex_lbl_P_PedidoCompraLinea_TipoEmbalaje";
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalaje.TabIndex = 399;
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalaje.Text = "Tipo embalaje";
            // 
            // ex_txt_P_PedidoCompraLinea_Cantidad
            // 
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Location = new System.Drawing.Point(10, 24);
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Name = "ex_txt_P_PedidoCompraLinea_Cantidad";
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Size = new System.Drawing.Size(79, 22);
            this.ex_txt_P_PedidoCompraLinea_Cantidad.TabIndex = 10;
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_PedidoCompraLinea_Cantidad_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_PedidoCompraLinea_Cantidad_Selsaro_TextBox_Evento_TextChanged);
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_P_PedidoCompraLinea_Cantidad_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_P_PedidoCompraLinea_Cantidad.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_PedidoCompraLinea_Cantidad_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_cbo_P_PedidoCompraLinea_TipoEmbalaje
            // 
            this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje.Selsaro_ComboBox_Obligatorio = true;
            this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje.FormattingEnabled = true;
            this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje.TabStop = false;
            this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje.Location = new System.Drawing.Point(95, 24);
            this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje.Name = "ex_cbo_P_PedidoCompraLinea_TipoEmbalaje";
            this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje.Size = new System.Drawing.Size(240, 21);
            this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje.TabIndex = 20;
            this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_PedidoCompraLinea_TipoEmbalaje_SelectedIndexChanged);
            // 
            // selsaro_Label3
            // 
            this.selsaro_Label3.AutoSize = true;
            this.selsaro_Label3.Location = new System.Drawing.Point(7, 55);
            this.selsaro_Label3.Name = "selsaro_Label3";
            this.selsaro_Label3.TabIndex = 427;
            this.selsaro_Label3.Text = "Relación";
            // 
            // ex_lbl_P_PedidoCompraLinea_Relacion
            // 
            this.ex_lbl_P_PedidoCompraLinea_Relacion.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_Relacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_Relacion.Location = new System.Drawing.Point(95, 50);
            this.ex_lbl_P_PedidoCompraLinea_Relacion.Name = "ex_lbl_P_PedidoCompraLinea_Relacion";
            this.ex_lbl_P_PedidoCompraLinea_Relacion.Size = new System.Drawing.Size(70, 20);
            this.ex_lbl_P_PedidoCompraLinea_Relacion.TabIndex = 426;
            // 
            // ex_lbl_P_PedidoCompraLinea_Relacion_Calculo
            // 
            this.ex_lbl_P_PedidoCompraLinea_Relacion_Calculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_Relacion_Calculo.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_Relacion_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_Relacion_Calculo.Location = new System.Drawing.Point(171, 50);
            this.ex_lbl_P_PedidoCompraLinea_Relacion_Calculo.Name = "ex_lbl_P_PedidoCompraLinea_Relacion_Calculo";
            this.ex_lbl_P_PedidoCompraLinea_Relacion_Calculo.Size = new System.Drawing.Size(153, 20);
            this.ex_lbl_P_PedidoCompraLinea_Relacion_Calculo.TabIndex = 428;
            // 
            // ex_pnl_P_PedidoCompra_EmbalajesRelacional
            // 
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Selsaro_Panel_Degradado_Color_Borde = System.Drawing.Color.White;
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Controls.Add(this.selsaro_Label10);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_PrecioPor);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Controls.Add(this.selsaro_Label9);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Controls.Add(this.ex_txt_P_PedidoCompraLinea_SegundaUnidad);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Location = new System.Drawing.Point(6, 75);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Name = "ex_pnl_P_PedidoCompra_EmbalajesRelacional";
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.Size = new System.Drawing.Size(330, 104);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.TabIndex = 25;
            // 
            // selsaro_Label10
            // 
            this.selsaro_Label10.AutoSize = true;
            this.selsaro_Label10.Location = new System.Drawing.Point(6, 9);
            this.selsaro_Label10.Name = "selsaro_Label10";
            this.selsaro_Label10.TabIndex = 429;
            this.selsaro_Label10.Text = "Precio por";
            // 
            // ex_lbl_P_PedidoCompraLinea_PrecioPor
            // 
            this.ex_lbl_P_PedidoCompraLinea_PrecioPor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_PrecioPor.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_PrecioPor.Tag = "0";
            this.ex_lbl_P_PedidoCompraLinea_PrecioPor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_PrecioPor.Location = new System.Drawing.Point(127, 4);
            this.ex_lbl_P_PedidoCompraLinea_PrecioPor.Name = "ex_lbl_P_PedidoCompraLinea_PrecioPor";
            this.ex_lbl_P_PedidoCompraLinea_PrecioPor.Size = new System.Drawing.Size(190, 20);
            this.ex_lbl_P_PedidoCompraLinea_PrecioPor.TabIndex = 428;
            this.ex_lbl_P_PedidoCompraLinea_PrecioPor.Text = "Cantidad";
            // 
            // selsaro_Label9
            // 
            this.selsaro_Label9.AutoSize = true;
            this.selsaro_Label9.Location = new System.Drawing.Point(6, 32);
            this.selsaro_Label9.Name = "selsaro_Label9";
            this.selsaro_Label9.TabIndex = 431;
            this.selsaro_Label9.Text = "Relación 2º Unidad";
            // 
            // ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad
            // 
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad.Location = new System.Drawing.Point(127, 28);
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad.Name = "ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad";
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad.Size = new System.Drawing.Size(70, 20);
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad.TabIndex = 430;
            // 
            // ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo
            // 
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo.Location = new System.Drawing.Point(203, 28);
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo.Name = "ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo";
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo.Size = new System.Drawing.Size(114, 20);
            this.ex_lbl_P_PedidoCompraLinea_RelacionSegundaUnidad_Calculo.TabIndex = 432;
            // 
            // ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado
            // 
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado.AutoSize = true;
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado.Location = new System.Drawing.Point(6, 56);
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado.Name = "ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado";
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado.TabIndex = 6;
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado.Text = "Embalaje relacionado";
            // 
            // ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor
            // 
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor.Location = new System.Drawing.Point(127, 52);
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor.Name = "ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor";
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor.Size = new System.Drawing.Size(190, 20);
            this.ex_lbl_P_PedidoCompraLinea_TipoEmbalajeRelacionado_Valor.TabIndex = 413;
            // 
            // ex_lbl_P_PedidoCompraLinea_SegundaUnidad
            // 
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad.AutoSize = true;
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad.Location = new System.Drawing.Point(6, 81);
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad.Name = "ex_lbl_P_PedidoCompraLinea_SegundaUnidad";
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad.TabIndex = 8;
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad.Text = "2º Unidad";
            // 
            // ex_txt_P_PedidoCompraLinea_SegundaUnidad
            // 
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Location = new System.Drawing.Point(127, 76);
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Name = "ex_txt_P_PedidoCompraLinea_SegundaUnidad";
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Size = new System.Drawing.Size(79, 21);
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.TabIndex = 30;
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_PedidoCompraLinea_SegundaUnidad_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_PedidoCompraLinea_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged);
            this.ex_txt_P_PedidoCompraLinea_SegundaUnidad.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_PedidoCompraLinea_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_pnl_P_PedidoCompraLinea_Precios
            // 
            this.ex_pnl_P_PedidoCompraLinea_Precios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pnl_P_PedidoCompraLinea_Precios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ex_pnl_P_PedidoCompraLinea_Precios.Selsaro_Panel_Degradado_Color_Borde = System.Drawing.Color.White;
            this.ex_pnl_P_PedidoCompraLinea_Precios.Controls.Add(this.selsaro_Label_SinColor3);
            this.ex_pnl_P_PedidoCompraLinea_Precios.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio);
            this.ex_pnl_P_PedidoCompraLinea_Precios.Controls.Add(this.ex_txt_P_PedidoCompraLinea_Precio);
            this.ex_pnl_P_PedidoCompraLinea_Precios.Controls.Add(this.selsaro_Label11);
            this.ex_pnl_P_PedidoCompraLinea_Precios.Controls.Add(this.ex_txt_P_PedidoCompraLinea_Descuento);
            this.ex_pnl_P_PedidoCompraLinea_Precios.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_Importe_Titulo);
            this.ex_pnl_P_PedidoCompraLinea_Precios.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_Importe_Valor);
            this.ex_pnl_P_PedidoCompraLinea_Precios.Location = new System.Drawing.Point(6, 185);
            this.ex_pnl_P_PedidoCompraLinea_Precios.Name = "ex_pnl_P_PedidoCompraLinea_Precios";
            this.ex_pnl_P_PedidoCompraLinea_Precios.Size = new System.Drawing.Size(331, 75);
            this.ex_pnl_P_PedidoCompraLinea_Precios.TabIndex = 35;
            // 
            // selsaro_Label_SinColor3
            // 
            this.selsaro_Label_SinColor3.AutoSize = true;
            this.selsaro_Label_SinColor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor3.Location = new System.Drawing.Point(4, 2);
            this.selsaro_Label_SinColor3.Name = "selsaro_Label_SinColor3";
            this.selsaro_Label_SinColor3.TabIndex = 413;
            this.selsaro_Label_SinColor3.Text = "PRECIOS";
            // 
            // ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio
            // 
            this.ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio.Location = new System.Drawing.Point(8, 21);
            this.ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio.Name = "ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio";
            this.ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio.Size = new System.Drawing.Size(244, 18);
            this.ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio.TabIndex = 431;
            this.ex_lbl_P_PedidoCompraLinea_NomenclaturaPrecio.Text = "No existe";
            // 
            // ex_txt_P_PedidoCompraLinea_Precio
            // 
            this.ex_txt_P_PedidoCompraLinea_Precio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraLinea_Precio.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_PedidoCompraLinea_Precio.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_PedidoCompraLinea_Precio.Selsaro_TextBox_Tipo_Decimal_Enteros = 11;
            this.ex_txt_P_PedidoCompraLinea_Precio.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            this.ex_txt_P_PedidoCompraLinea_Precio.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_PedidoCompraLinea_Precio.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraLinea_Precio.Selsaro_TextBox_Texto_Inicial = "0,000";
            this.ex_txt_P_PedidoCompraLinea_Precio.Location = new System.Drawing.Point(255, 19);
            this.ex_txt_P_PedidoCompraLinea_Precio.Name = "ex_txt_P_PedidoCompraLinea_Precio";
            this.ex_txt_P_PedidoCompraLinea_Precio.Size = new System.Drawing.Size(62, 20);
            this.ex_txt_P_PedidoCompraLinea_Precio.TabIndex = 40;
            this.ex_txt_P_PedidoCompraLinea_Precio.Selsaro_TextBox_Evento_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ex_txt_P_PedidoCompraLinea_Precio_Selsaro_TextBox_Evento_KeyPress);
            this.ex_txt_P_PedidoCompraLinea_Precio.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_PedidoCompraLinea_Precio_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_PedidoCompraLinea_Precio.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_PedidoCompraLinea_Precio_Selsaro_TextBox_Evento_LostFocus);
            // 
            // selsaro_Label11
            // 
            this.selsaro_Label11.AutoSize = true;
            this.selsaro_Label11.Location = new System.Drawing.Point(8, 47);
            this.selsaro_Label11.Name = "selsaro_Label11";
            this.selsaro_Label11.TabIndex = 430;
            this.selsaro_Label11.Text = "Descuento";
            // 
            // ex_txt_P_PedidoCompraLinea_Descuento
            // 
            this.ex_txt_P_PedidoCompraLinea_Descuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraLinea_Descuento.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraLinea_Descuento.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_PedidoCompraLinea_Descuento.Selsaro_TextBox_Tipo_Decimal_Enteros = 11;
            this.ex_txt_P_PedidoCompraLinea_Descuento.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraLinea_Descuento.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_PedidoCompraLinea_Descuento.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraLinea_Descuento.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_P_PedidoCompraLinea_Descuento.Location = new System.Drawing.Point(99, 45);
            this.ex_txt_P_PedidoCompraLinea_Descuento.Name = "ex_txt_P_PedidoCompraLinea_Descuento";
            this.ex_txt_P_PedidoCompraLinea_Descuento.Size = new System.Drawing.Size(62, 20);
            this.ex_txt_P_PedidoCompraLinea_Descuento.TabIndex = 50;
            this.ex_txt_P_PedidoCompraLinea_Descuento.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_PedidoCompraLinea_Descuento_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_PedidoCompraLinea_Descuento.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_PedidoCompraLinea_Descuento_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_PedidoCompraLinea_Importe_Titulo
            // 
            this.ex_lbl_P_PedidoCompraLinea_Importe_Titulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_Importe_Titulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_Importe_Titulo.Location = new System.Drawing.Point(168, 44);
            this.ex_lbl_P_PedidoCompraLinea_Importe_Titulo.Name = "ex_lbl_P_PedidoCompraLinea_Importe_Titulo";
            this.ex_lbl_P_PedidoCompraLinea_Importe_Titulo.Size = new System.Drawing.Size(52, 23);
            this.ex_lbl_P_PedidoCompraLinea_Importe_Titulo.TabIndex = 428;
            this.ex_lbl_P_PedidoCompraLinea_Importe_Titulo.Text = "Importe";
            // 
            // ex_lbl_P_PedidoCompraLinea_Importe_Valor
            // 
            this.ex_lbl_P_PedidoCompraLinea_Importe_Valor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_Importe_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_PedidoCompraLinea_Importe_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ex_lbl_P_PedidoCompraLinea_Importe_Valor.Location = new System.Drawing.Point(222, 44);
            this.ex_lbl_P_PedidoCompraLinea_Importe_Valor.Name = "ex_lbl_P_PedidoCompraLinea_Importe_Valor";
            this.ex_lbl_P_PedidoCompraLinea_Importe_Valor.Size = new System.Drawing.Size(95, 23);
            this.ex_lbl_P_PedidoCompraLinea_Importe_Valor.TabIndex = 429;
            this.ex_lbl_P_PedidoCompraLinea_Importe_Valor.Text = "0,00";
            // 
            // selsaro_Label_SinColor5
            // 
            this.selsaro_Label_SinColor5.AutoSize = true;
            this.selsaro_Label_SinColor5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor5.Location = new System.Drawing.Point(4, 7);
            this.selsaro_Label_SinColor5.Name = "selsaro_Label_SinColor5";
            this.selsaro_Label_SinColor5.TabIndex = 411;
            this.selsaro_Label_SinColor5.Text = "OTROS DATOS";
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.Location = new System.Drawing.Point(12, 31);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.TabIndex = 443;
            this.selsaro_Label1.Text = "Tipo impuesto";
            // 
            // ex_lbl_P_PedidoCompraLinea_ImpuestoTipo
            // 
            this.ex_lbl_P_PedidoCompraLinea_ImpuestoTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_ImpuestoTipo.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ImpuestoTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_ImpuestoTipo.Location = new System.Drawing.Point(103, 31);
            this.ex_lbl_P_PedidoCompraLinea_ImpuestoTipo.Name = "ex_lbl_P_PedidoCompraLinea_ImpuestoTipo";
            this.ex_lbl_P_PedidoCompraLinea_ImpuestoTipo.Size = new System.Drawing.Size(220, 18);
            this.ex_lbl_P_PedidoCompraLinea_ImpuestoTipo.TabIndex = 444;
            // 
            // ex_tbc_P_PedidoCompraLinea_Principal
            // 
            this.ex_tbc_P_PedidoCompraLinea_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tbc_P_PedidoCompraLinea_Principal.SelectedIndex = 0;
            this.ex_tbc_P_PedidoCompraLinea_Principal.TabStop = false;
            this.ex_tbc_P_PedidoCompraLinea_Principal.Controls.Add(this.tbp_TarifasPromociones);
            this.ex_tbc_P_PedidoCompraLinea_Principal.Controls.Add(this.tbp_Lineas);
            this.ex_tbc_P_PedidoCompraLinea_Principal.Location = new System.Drawing.Point(355, 136);
            this.ex_tbc_P_PedidoCompraLinea_Principal.Name = "ex_tbc_P_PedidoCompraLinea_Principal";
            this.ex_tbc_P_PedidoCompraLinea_Principal.Size = new System.Drawing.Size(441, 462);
            this.ex_tbc_P_PedidoCompraLinea_Principal.TabIndex = 100;
            // 
            // tbp_TarifasPromociones
            // 
            this.tbp_TarifasPromociones.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_TarifasPromociones.UseVisualStyleBackColor = true;
            this.tbp_TarifasPromociones.Controls.Add(this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones);
            this.tbp_TarifasPromociones.Location = new System.Drawing.Point(4, 22);
            this.tbp_TarifasPromociones.Name = "tbp_TarifasPromociones";
            this.tbp_TarifasPromociones.Size = new System.Drawing.Size(433, 436);
            this.tbp_TarifasPromociones.TabIndex = 0;
            this.tbp_TarifasPromociones.Text = "TARIFAS/PROMOCIONES APLICADAS";
            // 
            // ex_tbc_P_PedidoCompraLinea_TarifasPromociones
            // 
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.SelectedIndex = 0;
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.TabStop = false;
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.Controls.Add(this.tbc_TarifasPromociones_Principal);
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.Controls.Add(this.tbc_TarifasPromociones_ArticuloEnPromocion);
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.Location = new System.Drawing.Point(3, 3);
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.Name = "ex_tbc_P_PedidoCompraLinea_TarifasPromociones";
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.Size = new System.Drawing.Size(427, 430);
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.TabIndex = 0;
            // 
            // tbc_TarifasPromociones_Principal
            // 
            this.tbc_TarifasPromociones_Principal.Padding = new System.Windows.Forms.Padding(3);
            this.tbc_TarifasPromociones_Principal.UseVisualStyleBackColor = true;
            this.tbc_TarifasPromociones_Principal.Controls.Add(this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add);
            this.tbc_TarifasPromociones_Principal.Controls.Add(this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver);
            this.tbc_TarifasPromociones_Principal.Controls.Add(this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar);
            this.tbc_TarifasPromociones_Principal.Controls.Add(this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas);
            this.tbc_TarifasPromociones_Principal.Controls.Add(this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones);
            this.tbc_TarifasPromociones_Principal.Controls.Add(this.ex_pgb_BarraProgreso_TarifasPromociones);
            this.tbc_TarifasPromociones_Principal.Location = new System.Drawing.Point(4, 22);
            this.tbc_TarifasPromociones_Principal.Name = "tbc_TarifasPromociones_Principal";
            this.tbc_TarifasPromociones_Principal.Size = new System.Drawing.Size(419, 404);
            this.tbc_TarifasPromociones_Principal.TabIndex = 0;
            this.tbc_TarifasPromociones_Principal.Text = "Principal";
            // 
            // ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add
            // 
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ADD;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.Selsaro_Button_ToolTip = "Nueva Línea (F4)";
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.Location = new System.Drawing.Point(6, 6);
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.Name = "ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add";
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.TabIndex = 1012;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add_Click);
            // 
            // ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver
            // 
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ADMINISTRACION;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.Selsaro_Button_ToolTip = "Ver Línea (F6)";
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.Location = new System.Drawing.Point(37, 6);
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.Name = "ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver";
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.TabIndex = 1013;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver_Click);
            // 
            // ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar
            // 
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.DEL;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.Selsaro_Button_ToolTip = "Borrar Línea (CTRL+F5)";
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.Location = new System.Drawing.Point(68, 6);
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.Name = "ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar";
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.TabIndex = 1015;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar_Click);
            // 
            // ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas
            // 
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.EXCELENT;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Selsaro_Button_ToolTip = "Buscar tarifas/promociones (F8)";
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Location = new System.Drawing.Point(99, 6);
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Name = "ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas";
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.TabIndex = 1016;
            this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas_Click);
            // 
            // ex_dgv_P_PedidoCompraLinea_TarifasPromociones
            // 
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.AllowUserToAddRows = false;
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.AllowUserToDeleteRows = false;
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.AllowUserToResizeRows = false;
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.ReadOnly = true;
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.RowHeadersVisible = false;
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.TabStop = false;
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Location = new System.Drawing.Point(5, 37);
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Name = "ex_dgv_P_PedidoCompraLinea_TarifasPromociones";
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Size = new System.Drawing.Size(409, 332);
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.TabIndex = 1014;
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones_CellDoubleClick);
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones_CellFormatting);
            // 
            // ex_pgb_BarraProgreso_TarifasPromociones
            // 
            this.ex_pgb_BarraProgreso_TarifasPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_BarraProgreso_TarifasPromociones.TabStop = false;
            this.ex_pgb_BarraProgreso_TarifasPromociones.Location = new System.Drawing.Point(6, 375);
            this.ex_pgb_BarraProgreso_TarifasPromociones.Name = "ex_pgb_BarraProgreso_TarifasPromociones";
            this.ex_pgb_BarraProgreso_TarifasPromociones.Size = new System.Drawing.Size(408, 21);
            this.ex_pgb_BarraProgreso_TarifasPromociones.TabIndex = 1018;
            // 
            // tbc_TarifasPromociones_ArticuloEnPromocion
            // 
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Padding = new System.Windows.Forms.Padding(3);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.UseVisualStyleBackColor = true;
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.selsaro_Label7);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Controls.Add(this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Location = new System.Drawing.Point(4, 22);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Name = "tbc_TarifasPromociones_ArticuloEnPromocion";
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Size = new System.Drawing.Size(419, 404);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.TabIndex = 1;
            this.tbc_TarifasPromociones_ArticuloEnPromocion.Text = "Artículo en promoción";
            // 
            // ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen
            // 
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.SinCodigo;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO._100;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NoRelacional;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Titulo = "Almacén";
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Tag = "";
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Location = new System.Drawing.Point(7, 6);
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Name = "ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen";
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Size = new System.Drawing.Size(369, 22);
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.TabIndex = 440;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar
            // 
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR_BLANCO_25;
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_ToolTip = "Borrar (CTRL+F5)";
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.Location = new System.Drawing.Point(386, 6);
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.Name = "ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar";
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.TabIndex = 441;
            this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraLinea_ArticuloEnPromocion_Borrar_Click);
            // 
            // ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion
            // 
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Enabled = false;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.SinCodigo;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO._100;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NoRelacional;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Titulo = "Ubicación";
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Tag = "";
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Location = new System.Drawing.Point(7, 29);
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Name = "ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion";
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Size = new System.Drawing.Size(369, 22);
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.TabIndex = 446;
            // 
            // ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor
            // 
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO._100;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Ref. Proveedor";
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Location = new System.Drawing.Point(7, 51);
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Name = "ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor";
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Size = new System.Drawing.Size(288, 22);
            this.ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.TabIndex = 447;
            // 
            // selsaro_Label7
            // 
            this.selsaro_Label7.AutoSize = true;
            this.selsaro_Label7.Location = new System.Drawing.Point(7, 77);
            this.selsaro_Label7.Name = "selsaro_Label7";
            this.selsaro_Label7.TabIndex = 448;
            this.selsaro_Label7.Text = "Artículo";
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo.Location = new System.Drawing.Point(113, 75);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo.Size = new System.Drawing.Size(263, 20);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Articulo.TabIndex = 436;
            // 
            // spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion
            // 
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Location = new System.Drawing.Point(7, 98);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Name = "spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion";
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1
            // 
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.selsaro_Label2);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.selsaro_Label4);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.selsaro_Label14);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.Controls.Add(this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion);
            // 
            // spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel2
            // 
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.Controls.Add(this.selsaro_Label_SinColor7);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Size = new System.Drawing.Size(369, 298);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.SplitterDistance = 242;
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.TabIndex = 225;
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.TabStop = false;
            // 
            // selsaro_Label2
            // 
            this.selsaro_Label2.AutoSize = true;
            this.selsaro_Label2.Location = new System.Drawing.Point(44, 2);
            this.selsaro_Label2.Name = "selsaro_Label2";
            this.selsaro_Label2.TabIndex = 450;
            this.selsaro_Label2.Text = "Cantidad";
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.Location = new System.Drawing.Point(107, 2);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.TabIndex = 451;
            this.selsaro_Label4.Text = "Tipo embalaje";
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad.Location = new System.Drawing.Point(11, 18);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad.Size = new System.Drawing.Size(86, 20);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Cantidad.TabIndex = 452;
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje.Location = new System.Drawing.Point(103, 18);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje.Size = new System.Drawing.Size(257, 20);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalaje.TabIndex = 453;
            // 
            // selsaro_Label14
            // 
            this.selsaro_Label14.AutoSize = true;
            this.selsaro_Label14.Location = new System.Drawing.Point(9, 45);
            this.selsaro_Label14.Name = "selsaro_Label14";
            this.selsaro_Label14.TabIndex = 454;
            this.selsaro_Label14.Text = "Relación";
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion.Location = new System.Drawing.Point(103, 40);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion.Size = new System.Drawing.Size(70, 20);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion.TabIndex = 455;
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo.Location = new System.Drawing.Point(179, 40);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo.Size = new System.Drawing.Size(153, 20);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Relacion_Calculo.TabIndex = 456;
            // 
            // ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional
            // 
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Selsaro_Panel_Degradado_Color_Borde = System.Drawing.Color.White;
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.selsaro_Label13);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.selsaro_Label12);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.selsaro_Label8);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Location = new System.Drawing.Point(7, 63);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Name = "ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional";
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.Size = new System.Drawing.Size(353, 103);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.TabIndex = 460;
            // 
            // selsaro_Label13
            // 
            this.selsaro_Label13.AutoSize = true;
            this.selsaro_Label13.Location = new System.Drawing.Point(6, 9);
            this.selsaro_Label13.Name = "selsaro_Label13";
            this.selsaro_Label13.TabIndex = 461;
            this.selsaro_Label13.Text = "Precio por";
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor.Tag = "0";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor.Location = new System.Drawing.Point(128, 4);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor.Size = new System.Drawing.Size(190, 20);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor.TabIndex = 462;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_PrecioPor.Text = "Cantidad";
            // 
            // selsaro_Label12
            // 
            this.selsaro_Label12.AutoSize = true;
            this.selsaro_Label12.Location = new System.Drawing.Point(6, 32);
            this.selsaro_Label12.Name = "selsaro_Label12";
            this.selsaro_Label12.TabIndex = 463;
            this.selsaro_Label12.Text = "Relación 2º Unidad";
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad.Location = new System.Drawing.Point(128, 28);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad.Size = new System.Drawing.Size(70, 20);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad.TabIndex = 464;
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Location = new System.Drawing.Point(204, 28);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Size = new System.Drawing.Size(114, 20);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.TabIndex = 465;
            // 
            // selsaro_Label8
            // 
            this.selsaro_Label8.AutoSize = true;
            this.selsaro_Label8.Location = new System.Drawing.Point(6, 56);
            this.selsaro_Label8.Name = "selsaro_Label8";
            this.selsaro_Label8.TabIndex = 466;
            this.selsaro_Label8.Text = "Embalaje relacionado";
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Location = new System.Drawing.Point(128, 52);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Size = new System.Drawing.Size(190, 20);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.TabIndex = 467;
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional.AutoSize = true;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional.Location = new System.Drawing.Point(6, 81);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional.TabIndex = 468;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional.Text = "2º Unidad";
            // 
            // ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad
            // 
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Location = new System.Drawing.Point(128, 75);
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Name = "ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad";
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Size = new System.Drawing.Size(112, 21);
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.TabIndex = 469;
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_CantidadRelacional_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged);
            this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_PedidoCompraLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion
            // 
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Selsaro_Panel_Degradado_Color_Borde = System.Drawing.Color.White;
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Controls.Add(this.selsaro_Label_SinColor6);
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_NomenclaturaPrecio);
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio);
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Controls.Add(this.selsaro_Label5);
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento);
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Controls.Add(this.selsaro_Label6);
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe);
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Location = new System.Drawing.Point(7, 170);
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Name = "ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion";
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.Size = new System.Drawing.Size(353, 63);
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.TabIndex = 470;
            // 
            // selsaro_Label_SinColor6
            // 
            this.selsaro_Label_SinColor6.AutoSize = true;
            this.selsaro_Label_SinColor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor6.Location = new System.Drawing.Point(6, 3);
            this.selsaro_Label_SinColor6.Name = "selsaro_Label_SinColor6";
            this.selsaro_Label_SinColor6.TabIndex = 471;
            this.selsaro_Label_SinColor6.Text = "PRECIOS";
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_NomenclaturaPrecio
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_NomenclaturaPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_NomenclaturaPrecio.Location = new System.Drawing.Point(18, 18);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_NomenclaturaPrecio.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_NomenclaturaPrecio";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_NomenclaturaPrecio.Size = new System.Drawing.Size(95, 18);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_NomenclaturaPrecio.TabIndex = 472;
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio.Location = new System.Drawing.Point(119, 18);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio.Size = new System.Drawing.Size(74, 18);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Precio.TabIndex = 473;
            // 
            // selsaro_Label5
            // 
            this.selsaro_Label5.AutoSize = true;
            this.selsaro_Label5.Location = new System.Drawing.Point(20, 43);
            this.selsaro_Label5.Name = "selsaro_Label5";
            this.selsaro_Label5.TabIndex = 474;
            this.selsaro_Label5.Text = "Descuento";
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento.Location = new System.Drawing.Point(119, 40);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento.Size = new System.Drawing.Size(74, 18);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Descuento.TabIndex = 475;
            // 
            // selsaro_Label6
            // 
            this.selsaro_Label6.AutoSize = true;
            this.selsaro_Label6.Location = new System.Drawing.Point(203, 43);
            this.selsaro_Label6.Name = "selsaro_Label6";
            this.selsaro_Label6.TabIndex = 476;
            this.selsaro_Label6.Text = "Importe";
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe.Location = new System.Drawing.Point(251, 40);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe.Size = new System.Drawing.Size(95, 18);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_Importe.TabIndex = 477;
            // 
            // selsaro_Label_SinColor7
            // 
            this.selsaro_Label_SinColor7.AutoSize = true;
            this.selsaro_Label_SinColor7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor7.Location = new System.Drawing.Point(3, 1);
            this.selsaro_Label_SinColor7.Name = "selsaro_Label_SinColor7";
            this.selsaro_Label_SinColor7.TabIndex = 480;
            this.selsaro_Label_SinColor7.Text = "OTROS DATOS";
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.AutoSize = true;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.Location = new System.Drawing.Point(4, 17);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.TabIndex = 481;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.Text = "Tipo impuesto";
            // 
            // ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo
            // 
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo.Location = new System.Drawing.Point(107, 17);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo.Name = "ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo";
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo.Size = new System.Drawing.Size(220, 18);
            this.ex_lbl_P_PedidoCompraLinea_ArticuloEnPromocion_ImpuestoTipo.TabIndex = 482;
            // 
            // tbp_Lineas
            // 
            this.tbp_Lineas.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Lineas.UseVisualStyleBackColor = true;
            this.tbp_Lineas.Controls.Add(this.selsaro_Label35);
            this.tbp_Lineas.Controls.Add(this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar);
            this.tbp_Lineas.Controls.Add(this.ex_dgv_P_PedidoCompraLinea_Lineas);
            this.tbp_Lineas.Controls.Add(this.ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso);
            this.tbp_Lineas.Location = new System.Drawing.Point(4, 22);
            this.tbp_Lineas.Name = "tbp_Lineas";
            this.tbp_Lineas.Size = new System.Drawing.Size(433, 436);
            this.tbp_Lineas.TabIndex = 1;
            this.tbp_Lineas.Text = "LÍNEAS";
            // 
            // selsaro_Label35
            // 
            this.selsaro_Label35.AutoSize = true;
            this.selsaro_Label35.Location = new System.Drawing.Point(7, 12);
            this.selsaro_Label35.Name = "selsaro_Label35";
            this.selsaro_Label35.TabIndex = 1040;
            this.selsaro_Label35.Text = "Orden";
            // 
            // ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado
            // 
            this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.Location = new System.Drawing.Point(49, 7);
            this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.Name = "ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado";
            this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.TabIndex = 1034;
            this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado_SelectedIndexChanged);
            // 
            // ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado
            // 
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ORDENAR_BLANCO_25;
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Tag = "1";
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Location = new System.Drawing.Point(300, 7);
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Name = "ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado";
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.TabIndex = 1037;
            this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado_Click);
            // 
            // ex_btn_P_PedidoCompraLinea_Lineas_Filtros
            // 
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.FILTROS_BLANCO_25;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar";
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.Location = new System.Drawing.Point(5, 34);
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.Name = "ex_btn_P_PedidoCompraLinea_Lineas_Filtros";
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.TabIndex = 1036;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros_Click);
            // 
            // ex_btn_P_PedidoCompraLinea_Lineas_Actualizar
            // 
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ACTUALIZAR_PAGINA_BLANCO_25;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.Selsaro_Button_ToolTip = "Actualizar";
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.Location = new System.Drawing.Point(401, 33);
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.Name = "ex_btn_P_PedidoCompraLinea_Lineas_Actualizar";
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.TabIndex = 1038;
            this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraLinea_Lineas_Actualizar_Click);
            // 
            // ex_dgv_P_PedidoCompraLinea_Lineas
            // 
            this.ex_dgv_P_PedidoCompraLinea_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_PedidoCompraLinea_Lineas.AllowUserToAddRows = false;
            this.ex_dgv_P_PedidoCompraLinea_Lineas.AllowUserToDeleteRows = false;
            this.ex_dgv_P_PedidoCompraLinea_Lineas.AllowUserToOrderColumns = true;
            this.ex_dgv_P_PedidoCompraLinea_Lineas.AllowUserToResizeRows = false;
            this.ex_dgv_P_PedidoCompraLinea_Lineas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ex_dgv_P_PedidoCompraLinea_Lineas.ReadOnly = true;
            this.ex_dgv_P_PedidoCompraLinea_Lineas.RowHeadersVisible = false;
            this.ex_dgv_P_PedidoCompraLinea_Lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_PedidoCompraLinea_Lineas.TabStop = false;
            this.ex_dgv_P_PedidoCompraLinea_Lineas.Location = new System.Drawing.Point(5, 65);
            this.ex_dgv_P_PedidoCompraLinea_Lineas.Name = "ex_dgv_P_PedidoCompraLinea_Lineas";
            this.ex_dgv_P_PedidoCompraLinea_Lineas.Size = new System.Drawing.Size(421, 338);
            this.ex_dgv_P_PedidoCompraLinea_Lineas.TabIndex = 1035;
            this.ex_dgv_P_PedidoCompraLinea_Lineas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ex_dgv_P_PedidoCompraLinea_Lineas_CellFormatting);
            this.ex_dgv_P_PedidoCompraLinea_Lineas.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_PedidoCompraLinea_Lineas_ColumnHeaderMouseClick);
            // 
            // ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso
            // 
            this.ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso.TabStop = false;
            this.ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso.Location = new System.Drawing.Point(5, 409);
            this.ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso.Name = "ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso";
            this.ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso.Size = new System.Drawing.Size(421, 21);
            this.ex_pgb_P_PedidoCompraLinea_Lineas_BarraProgreso.TabIndex = 1039;
            // 
            // P_PedidoCompraLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(874, 786);
            this.Controls.Add(this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar);
            this.Controls.Add(this.spl_P_PedidoCompraLinea_Principal);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ex_btn_P_PedidoCompraLinea_Borrar);
            this.Controls.Add(this.ex_btn_P_PedidoCompraLinea_Grabar);
            this.Controls.Add(this.ex_Paginador);
            this.Name = "P_PedidoCompraLinea";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_PedidoCompraLinea_FormClosed);
            this.Load += new System.EventHandler(this.P_PedidoCompraLinea_Load);
            this.Shown += new System.EventHandler(this.P_PedidoCompraLinea_Shown);
            this.SizeChanged += new System.EventHandler(this.P_PedidoCompraLinea_SizeChanged);
            this.Enter += new System.EventHandler(this.P_PedidoCompraLinea_Enter);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraLinea_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraLinea_Borrar, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.spl_P_PedidoCompraLinea_Principal, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraLinea_Lineas)).EndInit();
            this.tbp_Lineas.ResumeLayout(false);
            this.tbp_Lineas.PerformLayout();
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.ResumeLayout(false);
            this.ex_pnl_P_PedidoCompraLinea_Precios_ArticuloEnPromocion.PerformLayout();
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.ResumeLayout(false);
            this.ex_pnl_P_PedidoCompraLinea_PromocionPorUnidad_EmbalajeRelacional.PerformLayout();
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.ResumeLayout(false);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel1.PerformLayout();
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.ResumeLayout(false);
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion)).EndInit();
            this.spc_P_PedidoCompraLinea_CantidadPrecios_ArticuloEnPromocion.ResumeLayout(false);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.ResumeLayout(false);
            this.tbc_TarifasPromociones_ArticuloEnPromocion.PerformLayout();
            this.tbc_TarifasPromociones_Principal.ResumeLayout(false);
            this.tbc_TarifasPromociones_Principal.PerformLayout();
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.ResumeLayout(false);
            this.ex_tbc_P_PedidoCompraLinea_TarifasPromociones.PerformLayout();
            this.tbp_TarifasPromociones.ResumeLayout(false);
            this.tbp_TarifasPromociones.PerformLayout();
            this.ex_tbc_P_PedidoCompraLinea_Principal.ResumeLayout(false);
            this.ex_tbc_P_PedidoCompraLinea_Principal.PerformLayout();
            this.ex_pnl_P_PedidoCompraLinea_Precios.ResumeLayout(false);
            this.ex_pnl_P_PedidoCompraLinea_Precios.PerformLayout();
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.ResumeLayout(false);
            this.ex_pnl_P_PedidoCompra_EmbalajesRelacional.PerformLayout();
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.ResumeLayout(false);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel1.PerformLayout();
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel2.ResumeLayout(false);
            this.spc_P_PedidoCompraLinea_CantidadPrecios.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spc_P_PedidoCompraLinea_CantidadPrecios)).EndInit();
            this.spc_P_PedidoCompraLinea_CantidadPrecios.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.spl_P_PedidoCompraLinea_Principal.Panel1.ResumeLayout(false);
            this.spl_P_PedidoCompraLinea_Principal.Panel1.PerformLayout();
            this.spl_P_PedidoCompraLinea_Principal.Panel2.ResumeLayout(false);
            this.spl_P_PedidoCompraLinea_Principal.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_PedidoCompraLinea_Principal)).EndInit();
            this.spl_P_PedidoCompraLinea_Principal.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        //Fin: InitializeComponent

        #endregion
    }
}
