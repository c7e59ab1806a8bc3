namespace CalraVo._3_Vistas
{
    partial class P_EntradaMercanciaCabecera
    {
        private void InitializeComponent()
        {
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Scroll = new System.Windows.Forms.Panel();
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion = new Selsaro_Controles.Selsaro_F3();
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_tbc_Principal = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Lineas = new System.Windows.Forms.TabPage();
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad = new Selsaro_Controles.Selsaro_Button();
            this.spc_P_EntradaMercanciaCabecera_Lineas = new System.Windows.Forms.SplitContainer();
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_pgb_BarraProgreso_Lineas = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver = new Selsaro_Controles.Selsaro_Button();
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal = new System.Windows.Forms.Panel();
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal = new Selsaro_Controles.Selsaro_Label_Total();
            this.selsaro_Label12 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label13 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label14 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label15 = new Selsaro_Controles.Selsaro_Label();
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional = new System.Windows.Forms.Panel();
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado = new Selsaro_Controles.Selsaro_Label_Total();
            this.selsaro_Label16 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label17 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label18 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label19 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label_SinColor2 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.selsaro_Label20 = new Selsaro_Controles.Selsaro_Label();
            this.tbp_Otros = new System.Windows.Forms.TabPage();
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.tbp_Resumen = new System.Windows.Forms.TabPage();
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia = new Selsaro_Controles.Selsaro_CheckBox();
            this.selsaro_Label11 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen = new Selsaro_Controles.Selsaro_DataGridView();
            this.tbp_Contabilidad = new System.Windows.Forms.TabPage();
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.tbp_Observaciones = new System.Windows.Forms.TabPage();
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_EntradaMercanciaCabecera_Descripcion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento = new Selsaro_Controles.Selsaro_Label();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra = new Selsaro_Controles.Selsaro_Button();
            this.spl_P_EntradaMercanciaCabecera_Principal = new System.Windows.Forms.SplitContainer();
            this.ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion();
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Scroll.SuspendLayout();
            this.ex_tbc_Principal.SuspendLayout();
            this.tbp_Lineas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spc_P_EntradaMercanciaCabecera_Lineas)).BeginInit();
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.SuspendLayout();
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.SuspendLayout();
            this.spc_P_EntradaMercanciaCabecera_Lineas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_EntradaMercanciaCabecera_Lineas)).BeginInit();
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.SuspendLayout();
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad)).BeginInit();
            this.tbp_Otros.SuspendLayout();
            this.tbp_Resumen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_EntradaMercanciaCabecera_Resumen)).BeginInit();
            this.tbp_Contabilidad.SuspendLayout();
            this.tbp_Observaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_EntradaMercanciaCabecera_Principal)).BeginInit();
            this.spl_P_EntradaMercanciaCabecera_Principal.Panel1.SuspendLayout();
            this.spl_P_EntradaMercanciaCabecera_Principal.Panel2.SuspendLayout();
            this.spl_P_EntradaMercanciaCabecera_Principal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Borrar
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Borrar;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.Location = new System.Drawing.Point(756, 86);
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.Name = "ex_btn_P_EntradaMercanciaCabecera_Borrar";
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.TabIndex = 66;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Borrar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Borrar_Click);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Grabar
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Guardar;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.Location = new System.Drawing.Point(756, 44);
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.Name = "ex_btn_P_EntradaMercanciaCabecera_Grabar";
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.TabIndex = 65;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Grabar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Grabar_Click);
            // 
            // pnl_Scroll
            // 
            this.pnl_Scroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Scroll.AutoScroll = true;
            this.pnl_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Scroll.Controls.Add(this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran);
            this.pnl_Scroll.Controls.Add(this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.pnl_Scroll.Controls.Add(this.ex_tbc_Principal);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_EntradaMercanciaCabecera_Descripcion);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_EntradaMercanciaCabecera_Descripcion);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento);
            this.pnl_Scroll.Location = new System.Drawing.Point(3, 3);
            this.pnl_Scroll.Name = "pnl_Scroll";
            this.pnl_Scroll.Size = new System.Drawing.Size(732, 531);
            this.pnl_Scroll.TabIndex = 67;
            // 
            // ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran
            // 
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran.Selsaro_FechaSeleccion_Descripcion = "Fecha del albaran";
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran.Location = new System.Drawing.Point(234, 5);
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran.Name = "ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran";
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran.Size = new System.Drawing.Size(214, 22);
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran.TabIndex = 4;
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlbaran.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged);
            // 
            // ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen
            // 
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_Descripcion = "Fecha de almacen";
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Location = new System.Drawing.Point(448, 5);
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Name = "ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen";
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Size = new System.Drawing.Size(224, 22);
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.TabIndex = 5;
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_TextBox_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen_Selsaro_FechaSeleccion_TextBox_KeyPress);
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(this.ex_usc_P_EntradaMercanciaCabecera_Fecha_Selsaro_FechaSeleccion_TextBox_TextChanged);
            this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_LostFocus += new System.EventHandler(this.ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen_Selsaro_FechaSeleccion_LostFocus);
            // 
            // ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor
            // 
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.G_ENUM_F3_CODIGO_10;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.G_ENUM_F3_TITULO_AUTO;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Id = -1;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.PRINCIPAL;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Titulo = "Proveedor";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Location = new System.Drawing.Point(7, 53);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Name = "ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Size = new System.Drawing.Size(811, 22);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.TabIndex = 15;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Tag = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_EntradaMercanciaCabecera_Proveedor_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion
            // 
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.G_ENUM_F3_CODIGO_10;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.G_ENUM_F3_TITULO_AUTO;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Id = -1;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.PRINCIPAL;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Titulo = "Delegación";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Location = new System.Drawing.Point(7, 29);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Name = "ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Size = new System.Drawing.Size(722, 22);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.TabIndex = 10;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Tag = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_EntradaMercanciaCabecera_Delegacion_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_BuscarRegistro;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.Selsaro_Button_ToolTip = "Código siguiente";
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.Location = new System.Drawing.Point(207, 5);
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.Name = "ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente";
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.TabIndex = 386;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_BuscarCodigoSiguiente_Click);
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            this.ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_Advertencia_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_Advertencia_Ejercicio.ForeColor = System.Drawing.Color.Red;
            this.ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(674, 8);
            this.ex_lbl_Advertencia_Ejercicio.Name = "ex_lbl_Advertencia_Ejercicio";
            this.ex_lbl_Advertencia_Ejercicio.Size = new System.Drawing.Size(0, 13);
            this.ex_lbl_Advertencia_Ejercicio.TabIndex = 376;
            this.ex_lbl_Advertencia_Ejercicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_tbc_Principal
            // 
            this.ex_tbc_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tbc_Principal.Controls.Add(this.tbp_Lineas);
            this.ex_tbc_Principal.Controls.Add(this.tbp_Otros);
            this.ex_tbc_Principal.Controls.Add(this.tbp_Resumen);
            this.ex_tbc_Principal.Controls.Add(this.tbp_Contabilidad);
            this.ex_tbc_Principal.Controls.Add(this.tbp_Observaciones);
            this.ex_tbc_Principal.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.ex_tbc_Principal.Location = new System.Drawing.Point(3, 104);
            this.ex_tbc_Principal.Name = "ex_tbc_Principal";
            this.ex_tbc_Principal.SelectedIndex = 0;
            this.ex_tbc_Principal.Size = new System.Drawing.Size(726, 423);
            this.ex_tbc_Principal.TabIndex = 375;
            // 
            // tbp_Lineas
            // 
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad);
            this.tbp_Lineas.Controls.Add(this.spc_P_EntradaMercanciaCabecera_Lineas);
            this.tbp_Lineas.Location = new System.Drawing.Point(4, 22);
            this.tbp_Lineas.Name = "tbp_Lineas";
            this.tbp_Lineas.Size = new System.Drawing.Size(718, 397);
            this.tbp_Lineas.TabIndex = 2;
            this.tbp_Lineas.Text = "Líneas";
            this.tbp_Lineas.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Espacio;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Selsaro_Button_Permitir_CambioFuenteAutomatico = false;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Selsaro_Button_ToolTip = "Ocultar trazabilidad";
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Font = new System.Drawing.Font("Fuentes_SigmaERP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Location = new System.Drawing.Point(695, 374);
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Name = "ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad";
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Size = new System.Drawing.Size(20, 20);
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.TabIndex = 1019;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Tag = "1";
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Text = "6";
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_MostrarOcultar_Trazabilidad_Click);
            // 
            // spc_P_EntradaMercanciaCabecera_Lineas
            // 
            this.spc_P_EntradaMercanciaCabecera_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spc_P_EntradaMercanciaCabecera_Lineas.Location = new System.Drawing.Point(3, 3);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Name = "spc_P_EntradaMercanciaCabecera_Lineas";
            this.spc_P_EntradaMercanciaCabecera_Lineas.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spc_P_EntradaMercanciaCabecera_Lineas.Panel1
            // 
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.Controls.Add(this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.Controls.Add(this.ex_pgb_BarraProgreso_Lineas);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.Controls.Add(this.selsaro_Label_SinColor1);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.Controls.Add(this.ex_dgv_P_EntradaMercanciaCabecera_Lineas);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.Controls.Add(this.selsaro_Label4);
            // 
            // spc_P_EntradaMercanciaCabecera_Lineas.Panel2
            // 
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.Controls.Add(this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.Controls.Add(this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.Controls.Add(this.selsaro_Label_SinColor2);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.Controls.Add(this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.Controls.Add(this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.Controls.Add(this.selsaro_Label20);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Size = new System.Drawing.Size(691, 391);
            this.spc_P_EntradaMercanciaCabecera_Lineas.SplitterDistance = 184;
            this.spc_P_EntradaMercanciaCabecera_Lineas.TabIndex = 1013;
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Borrar;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.Selsaro_Button_ToolTip = "Borrar Línea (CTRL+F5)";
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.Location = new System.Drawing.Point(105, 38);
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.Name = "ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar";
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.TabIndex = 1001;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Borrar_Click);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Ojo;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.Selsaro_Button_ToolTip = "Ver Línea (F6)";
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.Location = new System.Drawing.Point(43, 38);
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.Name = "ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver";
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.TabIndex = 1003;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Ver_Click);
            // 
            // ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado
            // 
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Location = new System.Drawing.Point(52, 10);
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Name = "ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado";
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.TabIndex = 30;
            this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado_SelectedIndexChanged);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Lineas_Add
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Mas;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.Selsaro_Button_ToolTip = "Nueva Línea (F4)";
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.Location = new System.Drawing.Point(12, 38);
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.Name = "ex_btn_P_EntradaMercanciaCabecera_Lineas_Add";
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.TabIndex = 1002;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Add_Click);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Ordenar;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Location = new System.Drawing.Point(302, 10);
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Name = "ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado";
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.TabIndex = 1008;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Tag = "1";
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Linea_OrdenListado_Click);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Filtros;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar (F7)";
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Location = new System.Drawing.Point(74, 38);
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Name = "ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros";
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.TabIndex = 1005;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros_Click);
            // 
            // ex_pgb_BarraProgreso_Lineas
            // 
            this.ex_pgb_BarraProgreso_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_BarraProgreso_Lineas.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_BarraProgreso_Lineas.Location = new System.Drawing.Point(12, 159);
            this.ex_pgb_BarraProgreso_Lineas.Name = "ex_pgb_BarraProgreso_Lineas";
            this.ex_pgb_BarraProgreso_Lineas.Size = new System.Drawing.Size(432, 21);
            this.ex_pgb_BarraProgreso_Lineas.TabIndex = 1009;
            this.ex_pgb_BarraProgreso_Lineas.TabStop = false;
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(436, 160);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(138, 20);
            this.selsaro_Label_SinColor1.TabIndex = 1012;
            this.selsaro_Label_SinColor1.Text = "TOTAL IMPORTE";
            this.selsaro_Label_SinColor1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_dgv_P_EntradaMercanciaCabecera_Lineas
            // 
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.AllowDrop = true;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.AllowUserToAddRows = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.AllowUserToDeleteRows = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.AllowUserToOrderColumns = true;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.AllowUserToResizeRows = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.ColumnHeadersHeight = 17;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.Location = new System.Drawing.Point(12, 69);
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.Name = "ex_dgv_P_EntradaMercanciaCabecera_Lineas";
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.ReadOnly = true;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.RowHeadersVisible = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.Size = new System.Drawing.Size(673, 85);
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.TabIndex = 1004;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.TabStop = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_EntradaMercanciaCabecera_Lineas_CellDoubleClick);
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ex_dgv_P_EntradaMercanciaCabecera_Lineas_CellFormatting);
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_EntradaMercanciaCabecera_Lineas_ColumnHeaderMouseClick);
            this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.SelectionChanged += new System.EventHandler(this.ex_dgv_P_EntradaMercanciaCabecera_Lineas_SelectionChanged);
            // 
            // ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor
            // 
            this.ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor.Location = new System.Drawing.Point(578, 158);
            this.ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor.Name = "ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor";
            this.ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor.Size = new System.Drawing.Size(107, 20);
            this.ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor.TabIndex = 415;
            this.ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor.Text = "0,00";
            this.ex_lbl_P_EntradaMercanciaCabecera_TotalImporte_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label4.Location = new System.Drawing.Point(11, 15);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label4.TabIndex = 1006;
            this.selsaro_Label4.Text = "Orden";
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Borrar;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.Selsaro_Button_ToolTip = "Borrar Línea (Mayús+F5)";
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.Location = new System.Drawing.Point(74, 44);
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.Name = "ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar";
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.TabIndex = 1037;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Borrar_Click);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Mas;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.Selsaro_Button_ToolTip = "Nueva Línea (CTRL+F4)";
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.Location = new System.Drawing.Point(12, 44);
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.Name = "ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add";
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.TabIndex = 1038;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add_Click);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Ojo;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.Selsaro_Button_ToolTip = "Ver Línea (CTRL+F6)";
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.Location = new System.Drawing.Point(43, 44);
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.Name = "ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver";
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.TabIndex = 1039;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Ver_Click);
            // 
            // pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal
            // 
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.BackColor = System.Drawing.Color.White;
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Controls.Add(this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Controls.Add(this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Controls.Add(this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Controls.Add(this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Controls.Add(this.selsaro_Label12);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Controls.Add(this.selsaro_Label13);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Controls.Add(this.selsaro_Label14);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Controls.Add(this.selsaro_Label15);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Location = new System.Drawing.Point(12, 118);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Name = "pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal";
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.Size = new System.Drawing.Size(395, 39);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.TabIndex = 1036;
            // 
            // ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal
            // 
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal.Location = new System.Drawing.Point(303, 13);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal.Name = "ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal";
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal.TabIndex = 1023;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Principal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal
            // 
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal.Location = new System.Drawing.Point(217, 13);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal.Name = "ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal";
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal.TabIndex = 1022;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Principal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal
            // 
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal.Location = new System.Drawing.Point(131, 13);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal.Name = "ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal";
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal.TabIndex = 1021;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Principal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal
            // 
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal.Location = new System.Drawing.Point(0, 13);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal.Name = "ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal";
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal.Size = new System.Drawing.Size(127, 22);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal.TabIndex = 1020;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Principal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // selsaro_Label12
            // 
            this.selsaro_Label12.AutoSize = true;
            this.selsaro_Label12.Location = new System.Drawing.Point(327, 0);
            this.selsaro_Label12.Name = "selsaro_Label12";
            this.selsaro_Label12.Size = new System.Drawing.Size(55, 13);
            this.selsaro_Label12.TabIndex = 432;
            this.selsaro_Label12.Text = "Diferencia";
            // 
            // selsaro_Label13
            // 
            this.selsaro_Label13.AutoSize = true;
            this.selsaro_Label13.Location = new System.Drawing.Point(250, 0);
            this.selsaro_Label13.Name = "selsaro_Label13";
            this.selsaro_Label13.Size = new System.Drawing.Size(46, 13);
            this.selsaro_Label13.TabIndex = 430;
            this.selsaro_Label13.Text = "Trazado";
            // 
            // selsaro_Label14
            // 
            this.selsaro_Label14.AutoSize = true;
            this.selsaro_Label14.Location = new System.Drawing.Point(149, 0);
            this.selsaro_Label14.Name = "selsaro_Label14";
            this.selsaro_Label14.Size = new System.Drawing.Size(61, 13);
            this.selsaro_Label14.TabIndex = 429;
            this.selsaro_Label14.Text = "Movimiento";
            // 
            // selsaro_Label15
            // 
            this.selsaro_Label15.AutoSize = true;
            this.selsaro_Label15.Location = new System.Drawing.Point(2, 0);
            this.selsaro_Label15.Name = "selsaro_Label15";
            this.selsaro_Label15.Size = new System.Drawing.Size(73, 13);
            this.selsaro_Label15.TabIndex = 427;
            this.selsaro_Label15.Text = "Tipo embalaje";
            // 
            // pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional
            // 
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.BackColor = System.Drawing.Color.White;
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Controls.Add(this.selsaro_Label16);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Controls.Add(this.selsaro_Label17);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Controls.Add(this.selsaro_Label18);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Controls.Add(this.selsaro_Label19);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Location = new System.Drawing.Point(12, 161);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Name = "pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional";
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.Size = new System.Drawing.Size(395, 39);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.TabIndex = 1035;
            // 
            // ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado
            // 
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado.Location = new System.Drawing.Point(303, 13);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado.Name = "ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado";
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado.TabIndex = 1023;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Diferencia_Relacionado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado
            // 
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado.Location = new System.Drawing.Point(217, 13);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado.Name = "ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado";
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado.TabIndex = 1022;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Trazado_Relacionado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado
            // 
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado.Location = new System.Drawing.Point(131, 13);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado.Name = "ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado";
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado.TabIndex = 1021;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_Movimiento_Relacionado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado
            // 
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado.Location = new System.Drawing.Point(0, 13);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado.Name = "ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado";
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado.Size = new System.Drawing.Size(127, 22);
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado.TabIndex = 1020;
            this.ex_lbl_P_EntradaMercanciaCabecera_Trazabilidad_ResumenTotales_TipoEmbalaje_Relacionado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // selsaro_Label16
            // 
            this.selsaro_Label16.AutoSize = true;
            this.selsaro_Label16.Location = new System.Drawing.Point(332, 0);
            this.selsaro_Label16.Name = "selsaro_Label16";
            this.selsaro_Label16.Size = new System.Drawing.Size(55, 13);
            this.selsaro_Label16.TabIndex = 432;
            this.selsaro_Label16.Text = "Diferencia";
            // 
            // selsaro_Label17
            // 
            this.selsaro_Label17.AutoSize = true;
            this.selsaro_Label17.Location = new System.Drawing.Point(252, 0);
            this.selsaro_Label17.Name = "selsaro_Label17";
            this.selsaro_Label17.Size = new System.Drawing.Size(46, 13);
            this.selsaro_Label17.TabIndex = 430;
            this.selsaro_Label17.Text = "Trazado";
            // 
            // selsaro_Label18
            // 
            this.selsaro_Label18.AutoSize = true;
            this.selsaro_Label18.Location = new System.Drawing.Point(148, 0);
            this.selsaro_Label18.Name = "selsaro_Label18";
            this.selsaro_Label18.Size = new System.Drawing.Size(61, 13);
            this.selsaro_Label18.TabIndex = 429;
            this.selsaro_Label18.Text = "Movimiento";
            // 
            // selsaro_Label19
            // 
            this.selsaro_Label19.AutoSize = true;
            this.selsaro_Label19.Location = new System.Drawing.Point(2, 0);
            this.selsaro_Label19.Name = "selsaro_Label19";
            this.selsaro_Label19.Size = new System.Drawing.Size(121, 13);
            this.selsaro_Label19.TabIndex = 427;
            this.selsaro_Label19.Text = "Tipo embalaje relacional";
            // 
            // selsaro_Label_SinColor2
            // 
            this.selsaro_Label_SinColor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor2.Location = new System.Drawing.Point(6, 1);
            this.selsaro_Label_SinColor2.Name = "selsaro_Label_SinColor2";
            this.selsaro_Label_SinColor2.Size = new System.Drawing.Size(138, 18);
            this.selsaro_Label_SinColor2.TabIndex = 1030;
            this.selsaro_Label_SinColor2.Text = "TRAZABILIDAD";
            this.selsaro_Label_SinColor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado
            // 
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Location = new System.Drawing.Point(49, 19);
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Name = "ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado";
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.TabIndex = 1031;
            this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado_SelectedIndexChanged);
            // 
            // ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad
            // 
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.AllowDrop = true;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.AllowUserToAddRows = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.AllowUserToDeleteRows = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.AllowUserToOrderColumns = true;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.AllowUserToResizeRows = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.ColumnHeadersHeight = 17;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Location = new System.Drawing.Point(12, 75);
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Name = "ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad";
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.ReadOnly = true;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.RowHeadersVisible = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Size = new System.Drawing.Size(673, 40);
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.TabIndex = 1032;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.TabStop = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad_CellDoubleClick);
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad_ColumnHeaderMouseClick);
            this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.SelectionChanged += new System.EventHandler(this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad_SelectionChanged);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Ordenar;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Location = new System.Drawing.Point(299, 19);
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Name = "ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado";
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.TabIndex = 1034;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Tag = "1";
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado_Click);
            // 
            // selsaro_Label20
            // 
            this.selsaro_Label20.AutoSize = true;
            this.selsaro_Label20.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label20.Location = new System.Drawing.Point(10, 23);
            this.selsaro_Label20.Name = "selsaro_Label20";
            this.selsaro_Label20.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label20.TabIndex = 1033;
            this.selsaro_Label20.Text = "Orden";
            // 
            // tbp_Otros
            // 
            this.tbp_Otros.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera);
            this.tbp_Otros.Controls.Add(this.ex_txt_P_EntradaMercanciaCabecera_Referencia);
            this.tbp_Otros.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda);
            this.tbp_Otros.Controls.Add(this.selsaro_Label1);
            this.tbp_Otros.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado);
            this.tbp_Otros.Location = new System.Drawing.Point(4, 22);
            this.tbp_Otros.Name = "tbp_Otros";
            this.tbp_Otros.Size = new System.Drawing.Size(718, 397);
            this.tbp_Otros.TabIndex = 5;
            this.tbp_Otros.Text = "Otros";
            this.tbp_Otros.UseVisualStyleBackColor = true;
            // 
            // ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera
            // 
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.G_ENUM_F3_CODIGO_10;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.G_ENUM_F3_TITULO_AUTO;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.PRINCIPAL;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo = "Impuesto";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Location = new System.Drawing.Point(12, 36);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Name = "ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Size = new System.Drawing.Size(682, 22);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.TabIndex = 55;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Tag = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_EntradaMercanciaCabecera_ImpuestoCabecera_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_txt_P_EntradaMercanciaCabecera_Referencia
            // 
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ALFANUMERICO;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Location = new System.Drawing.Point(118, 89);
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Name = "ex_txt_P_EntradaMercanciaCabecera_Referencia";
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.Size = new System.Drawing.Size(550, 20);
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.TabIndex = 70;
            this.ex_txt_P_EntradaMercanciaCabecera_Referencia.TabStop = true;
            // 
            // ex_usc_F3_P_EntradaMercanciaCabecera_Moneda
            // 
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.G_ENUM_F3_CODIGO_10;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.G_ENUM_F3_TITULO_AUTO;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.PRINCIPAL;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Titulo = "Moneda";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Location = new System.Drawing.Point(12, 11);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Name = "ex_usc_F3_P_EntradaMercanciaCabecera_Moneda";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Size = new System.Drawing.Size(682, 22);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.TabIndex = 50;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Moneda.Tag = "";
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label1.Location = new System.Drawing.Point(12, 93);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(59, 13);
            this.selsaro_Label1.TabIndex = 394;
            this.selsaro_Label1.Text = "Referencia";
            // 
            // ex_usc_F3_P_EntradaMercanciaCabecera_Empleado
            // 
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.G_ENUM_F3_CODIGO_10;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.G_ENUM_F3_TITULO_AUTO;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.PRINCIPAL;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Titulo = "Empleado";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Location = new System.Drawing.Point(12, 61);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Name = "ex_usc_F3_P_EntradaMercanciaCabecera_Empleado";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Size = new System.Drawing.Size(682, 22);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.TabIndex = 60;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_Empleado.Tag = "";
            // 
            // tbp_Resumen
            // 
            this.tbp_Resumen.Controls.Add(this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia);
            this.tbp_Resumen.Controls.Add(this.selsaro_Label11);
            this.tbp_Resumen.Controls.Add(this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura);
            this.tbp_Resumen.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad);
            this.tbp_Resumen.Controls.Add(this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago);
            this.tbp_Resumen.Controls.Add(this.ex_dgv_P_EntradaMercanciaCabecera_Resumen);
            this.tbp_Resumen.Location = new System.Drawing.Point(4, 22);
            this.tbp_Resumen.Name = "tbp_Resumen";
            this.tbp_Resumen.Size = new System.Drawing.Size(718, 397);
            this.tbp_Resumen.TabIndex = 4;
            this.tbp_Resumen.Text = "Resumen";
            this.tbp_Resumen.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia
            // 
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.AutoSize = true;
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.Enabled = false;
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.Location = new System.Drawing.Point(567, 10);
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.Name = "ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia";
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.Size = new System.Drawing.Size(145, 17);
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.TabIndex = 220;
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.Text = "Recargo de equivalencia";
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.UseVisualStyleBackColor = true;
            this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia.CheckedChanged += new System.EventHandler(this.ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia_CheckedChanged);
            // 
            // selsaro_Label11
            // 
            this.selsaro_Label11.AutoSize = true;
            this.selsaro_Label11.Location = new System.Drawing.Point(7, 10);
            this.selsaro_Label11.Name = "selsaro_Label11";
            this.selsaro_Label11.Size = new System.Drawing.Size(132, 13);
            this.selsaro_Label11.TabIndex = 1008;
            this.selsaro_Label11.Text = "Descuento final de factura";
            // 
            // ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura
            // 
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Location = new System.Drawing.Point(142, 6);
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Name = "ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura";
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Size = new System.Drawing.Size(79, 21);
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.TabIndex = 200;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.AutoSize = true;
            this.ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.Location = new System.Drawing.Point(228, 10);
            this.ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.Name = "ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad";
            this.ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.Size = new System.Drawing.Size(137, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.TabIndex = 1006;
            this.ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad.Text = "Descuento por pronto pago";
            // 
            // ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago
            // 
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Location = new System.Drawing.Point(367, 6);
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Name = "ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago";
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Size = new System.Drawing.Size(79, 21);
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.TabIndex = 210;
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_dgv_P_EntradaMercanciaCabecera_Resumen
            // 
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.AllowUserToAddRows = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.AllowUserToDeleteRows = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.AllowUserToResizeRows = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.ColumnHeadersHeight = 17;
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.Location = new System.Drawing.Point(8, 33);
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.Name = "ex_dgv_P_EntradaMercanciaCabecera_Resumen";
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.ReadOnly = true;
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.RowHeadersVisible = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.Size = new System.Drawing.Size(704, 395);
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.TabIndex = 1005;
            this.ex_dgv_P_EntradaMercanciaCabecera_Resumen.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ex_dgv_P_EntradaMercanciaCabecera_Resumen_CellFormatting);
            // 
            // tbp_Contabilidad
            // 
            this.tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica);
            this.tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia);
            this.tbp_Contabilidad.Location = new System.Drawing.Point(4, 22);
            this.tbp_Contabilidad.Name = "tbp_Contabilidad";
            this.tbp_Contabilidad.Size = new System.Drawing.Size(718, 397);
            this.tbp_Contabilidad.TabIndex = 6;
            this.tbp_Contabilidad.Text = "Contabilidad";
            this.tbp_Contabilidad.UseVisualStyleBackColor = true;
            // 
            // ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica
            // 
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.G_ENUM_F3_CODIGO_10;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.G_ENUM_F3_TITULO_AUTO;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.PRINCIPAL;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo = "Analitíca";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Location = new System.Drawing.Point(9, 38);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Name = "ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Size = new System.Drawing.Size(685, 22);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.TabIndex = 330;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClaveAnalitica.Tag = "";
            // 
            // ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia
            // 
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.G_ENUM_F3_CODIGO_10;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.G_ENUM_F3_TITULO_AUTO;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.PRINCIPAL;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Selsaro_F3_SoloSeleccion_Titulo = "Predefinido albarán";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Location = new System.Drawing.Point(9, 10);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Name = "ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia";
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Size = new System.Drawing.Size(685, 22);
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.TabIndex = 300;
            this.ex_usc_F3_P_EntradaMercanciaCabecera_ClavePredefinida_EntradaMercancia.Tag = "";
            // 
            // tbp_Observaciones
            // 
            this.tbp_Observaciones.Controls.Add(this.ex_txt_P_EntradaMercanciaCabecera_Observaciones);
            this.tbp_Observaciones.Location = new System.Drawing.Point(4, 22);
            this.tbp_Observaciones.Name = "tbp_Observaciones";
            this.tbp_Observaciones.Size = new System.Drawing.Size(718, 397);
            this.tbp_Observaciones.TabIndex = 7;
            this.tbp_Observaciones.Text = "Observaciones";
            this.tbp_Observaciones.UseVisualStyleBackColor = true;
            // 
            // ex_txt_P_EntradaMercanciaCabecera_Observaciones
            // 
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_Multiline = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ALFANUMERICO;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Location = new System.Drawing.Point(3, 3);
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Name = "ex_txt_P_EntradaMercanciaCabecera_Observaciones";
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Size = new System.Drawing.Size(712, 425);
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.TabIndex = 22;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.TabStop = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Observaciones.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_EntradaMercanciaCabecera_Observaciones_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_txt_P_EntradaMercanciaCabecera_Descripcion
            // 
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ALFANUMERICO;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Location = new System.Drawing.Point(114, 78);
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Name = "ex_txt_P_EntradaMercanciaCabecera_Descripcion";
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Size = new System.Drawing.Size(615, 20);
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.TabIndex = 20;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.TabStop = true;
            this.ex_txt_P_EntradaMercanciaCabecera_Descripcion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_EntradaMercanciaCabecera_Descripcion_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_lbl_P_EntradaMercanciaCabecera_Descripcion
            // 
            this.ex_lbl_P_EntradaMercanciaCabecera_Descripcion.AutoSize = true;
            this.ex_lbl_P_EntradaMercanciaCabecera_Descripcion.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_EntradaMercanciaCabecera_Descripcion.Location = new System.Drawing.Point(7, 82);
            this.ex_lbl_P_EntradaMercanciaCabecera_Descripcion.Name = "ex_lbl_P_EntradaMercanciaCabecera_Descripcion";
            this.ex_lbl_P_EntradaMercanciaCabecera_Descripcion.Size = new System.Drawing.Size(63, 13);
            this.ex_lbl_P_EntradaMercanciaCabecera_Descripcion.TabIndex = 363;
            this.ex_lbl_P_EntradaMercanciaCabecera_Descripcion.Text = "Descripción";
            // 
            // ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento
            // 
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_MaxLength = 16;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_Tipo_Decimal_Enteros = 16;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENTERO;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Location = new System.Drawing.Point(113, 6);
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Name = "ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento";
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_EntradaMercanciaCabecera_NumeroDocumento.TabIndex = 0;
            // 
            // ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento
            // 
            this.ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento.AutoSize = true;
            this.ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento.Location = new System.Drawing.Point(7, 11);
            this.ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento.Name = "ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento";
            this.ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento.Size = new System.Drawing.Size(77, 13);
            this.ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento.TabIndex = 53;
            this.ex_lbl_P_EntradaMercanciaCabecera_NumeroDocumento.Text = "Nº Documento";
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(11, 623);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = long.Parse("1");
            this.ex_Paginador.PaginasTotales = long.Parse("1");
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.TabIndex = 347;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.txt_ValorPaginaActual = 999999999;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Check;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Selsaro_Button_ToolTip = "Cerrar/Abrir (F9)";
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Location = new System.Drawing.Point(756, 204);
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Name = "ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir";
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.TabIndex = 385;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Tag = "0";
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir_Click);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Proveedor;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Selsaro_Button_ToolTip = "Agregar pedidos de compra";
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Location = new System.Drawing.Point(756, 246);
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Name = "ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra";
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.TabIndex = 386;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Tag = "0";
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra_Click);
            // 
            // spl_P_EntradaMercanciaCabecera_Principal
            // 
            this.spl_P_EntradaMercanciaCabecera_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spl_P_EntradaMercanciaCabecera_Principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spl_P_EntradaMercanciaCabecera_Principal.Location = new System.Drawing.Point(8, 86);
            this.spl_P_EntradaMercanciaCabecera_Principal.Name = "spl_P_EntradaMercanciaCabecera_Principal";
            // 
            // spl_P_EntradaMercanciaCabecera_Principal.Panel1
            // 
            this.spl_P_EntradaMercanciaCabecera_Principal.Panel1.Controls.Add(this.pnl_Scroll);
            // 
            // spl_P_EntradaMercanciaCabecera_Principal.Panel2
            // 
            this.spl_P_EntradaMercanciaCabecera_Principal.Panel2.Controls.Add(this.ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion);
            this.spl_P_EntradaMercanciaCabecera_Principal.Panel2.SizeChanged += new System.EventHandler(this.spl_P_EntradaMercanciaCabecera_Principal_Panel2_SizeChanged);
            this.spl_P_EntradaMercanciaCabecera_Principal.Panel2Collapsed = true;
            this.spl_P_EntradaMercanciaCabecera_Principal.Size = new System.Drawing.Size(740, 539);
            this.spl_P_EntradaMercanciaCabecera_Principal.SplitterDistance = 628;
            this.spl_P_EntradaMercanciaCabecera_Principal.TabIndex = 387;
            // 
            // ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion
            // 
            this.ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion.Location = new System.Drawing.Point(1, 1);
            this.ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion.Name = "ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion";
            this.ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(102, 533);
            this.ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion.TabIndex = 0;
            this.ex_trv_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion.Selsaro_ArbolSecundarioSeleccion_NodoSeleccion += new System.EventHandler(this.ex_trv_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_AbrirCentroInformacion;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ToolTip = "Centro de información";
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Location = new System.Drawing.Point(756, 128);
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Name = "ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar";
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.TabIndex = 393;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar_Click);
            // 
            // P_EntradaMercanciaCabecera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar);
            this.Controls.Add(this.spl_P_EntradaMercanciaCabecera_Principal);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Borrar);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Grabar);
            this.Name = "P_EntradaMercanciaCabecera";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_EntradaMercanciaCabecera_FormClosed);
            this.Load += new System.EventHandler(this.P_EntradaMercanciaCabecera_Load);
            this.Shown += new System.EventHandler(this.P_EntradaMercanciaCabecera_Shown);
            this.SizeChanged += new System.EventHandler(this.P_EntradaMercanciaCabecera_SizeChanged);
            this.Enter += new System.EventHandler(this.P_EntradaMercanciaCabecera_Enter);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaCabecera_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaCabecera_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaCabecera_AgregarPedidosCompra, 0);
            this.Controls.SetChildIndex(this.spl_P_EntradaMercanciaCabecera_Principal, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaCabecera_ArbolSecundarioSeleccion_MostrarOcultar, 0);
            this.pnl_Scroll.ResumeLayout(false);
            this.pnl_Scroll.PerformLayout();
            this.ex_tbc_Principal.ResumeLayout(false);
            this.tbp_Lineas.ResumeLayout(false);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.ResumeLayout(false);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel1.PerformLayout();
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.ResumeLayout(false);
            this.spc_P_EntradaMercanciaCabecera_Lineas.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spc_P_EntradaMercanciaCabecera_Lineas)).EndInit();
            this.spc_P_EntradaMercanciaCabecera_Lineas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_EntradaMercanciaCabecera_Lineas)).EndInit();
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.ResumeLayout(false);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Principal.PerformLayout();
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.ResumeLayout(false);
            this.pnl_P_EntradaMercanciaCabecera_LineasTrazabilidad_ResumenTotales_Relacional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad)).EndInit();
            this.tbp_Otros.ResumeLayout(false);
            this.tbp_Otros.PerformLayout();
            this.tbp_Resumen.ResumeLayout(false);
            this.tbp_Resumen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_EntradaMercanciaCabecera_Resumen)).EndInit();
            this.tbp_Contabilidad.ResumeLayout(false);
            this.tbp_Observaciones.ResumeLayout(false);
            this.spl_P_EntradaMercanciaCabecera_Principal.Panel1.ResumeLayout(false);
            this.spl_P_EntradaMercanciaCabecera_Principal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_EntradaMercanciaCabecera_Principal)).EndInit();
            this.spl_P_EntradaMercanciaCabecera_Principal.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
