namespace CalraVo._3_Vistas
{
    partial class P_PedidoCompraCabecera
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ex_btn_P_PedidoCompraCabecera_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Scroll = new System.Windows.Forms.Panel();
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion = new Selsaro_Controles.Selsaro_F3();
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido = new Selsaro_Controles.Selsaro_Button_Situacion();
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente = new Selsaro_Controles.Selsaro_Button_Situacion();
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado = new Selsaro_Controles.Selsaro_Button_Situacion();
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado = new Selsaro_Controles.Selsaro_Button_Situacion();
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente = new Selsaro_Controles.Selsaro_Button_Situacion();
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_tbc_Principal = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Lineas = new System.Windows.Forms.TabPage();
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_pgb_BarraProgreso_Lineas = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_dgv_P_PedidoCompraCabecera_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver = new Selsaro_Controles.Selsaro_Button();
            this.tbp_Otros = new System.Windows.Forms.TabPage();
            this.ex_usc_P_PedidoCompraCabecera_FechaPrevista = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_txt_P_PedidoCompraCabecera_Referencia = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.tbp_Anexo = new System.Windows.Forms.TabPage();
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label10 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label9 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label8 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label7 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label6 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label5 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label3 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            this.tbp_Resumen = new System.Windows.Forms.TabPage();
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia = new Selsaro_Controles.Selsaro_CheckBox();
            this.selsaro_Label11 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_dgv_P_PedidoCompraCabecera_Resumen = new Selsaro_Controles.Selsaro_DataGridView();
            this.tbp_Contabilidad = new System.Windows.Forms.TabPage();
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.tbp_Observaciones = new System.Windows.Forms.TabPage();
            this.ex_txt_P_PedidoCompraCabecera_Observaciones = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_usc_P_PedidoCompraCabecera_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_txt_P_PedidoCompraCabecera_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_PedidoCompraCabecera_Descripcion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_PedidoCompraCabecera_NumeroDocumento = new Selsaro_Controles.Selsaro_Label();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Autorizar = new Selsaro_Controles.Selsaro_Button();
            this.spl_P_PedidoCompraCabecera_Principal = new System.Windows.Forms.SplitContainer();
            this.ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion();
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Imprimir = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Scroll.SuspendLayout();
            this.ex_tbc_Principal.SuspendLayout();
            this.tbp_Lineas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraCabecera_Lineas)).BeginInit();
            this.tbp_Otros.SuspendLayout();
            this.tbp_Anexo.SuspendLayout();
            this.tbp_Resumen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraCabecera_Resumen)).BeginInit();
            this.tbp_Contabilidad.SuspendLayout();
            this.tbp_Observaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_PedidoCompraCabecera_Principal)).BeginInit();
            this.spl_P_PedidoCompraCabecera_Principal.Panel1.SuspendLayout();
            this.spl_P_PedidoCompraCabecera_Principal.Panel2.SuspendLayout();
            this.spl_P_PedidoCompraCabecera_Principal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_btn_P_PedidoCompraCabecera_Borrar
            // 
            this.ex_btn_P_PedidoCompraCabecera_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PedidoCompraCabecera_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Borrar;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_PedidoCompraCabecera_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.Location = new System.Drawing.Point(756, 86);
            this.ex_btn_P_PedidoCompraCabecera_Borrar.Name = "ex_btn_P_PedidoCompraCabecera_Borrar";
            this.ex_btn_P_PedidoCompraCabecera_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraCabecera_Borrar.TabIndex = 66;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Borrar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Borrar_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Grabar
            // 
            this.ex_btn_P_PedidoCompraCabecera_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PedidoCompraCabecera_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Grabar;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_PedidoCompraCabecera_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.Location = new System.Drawing.Point(756, 44);
            this.ex_btn_P_PedidoCompraCabecera_Grabar.Name = "ex_btn_P_PedidoCompraCabecera_Grabar";
            this.ex_btn_P_PedidoCompraCabecera_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraCabecera_Grabar.TabIndex = 65;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Grabar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Grabar_Click);
            // 
            // pnl_Scroll
            // 
            this.pnl_Scroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Scroll.AutoScroll = true;
            this.pnl_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.pnl_Scroll.Controls.Add(this.ex_tbc_Principal);
            this.pnl_Scroll.Controls.Add(this.ex_usc_P_PedidoCompraCabecera_Fecha);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Descripcion);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_PedidoCompraCabecera_Descripcion);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_PedidoCompraCabecera_NumeroDocumento);
            this.pnl_Scroll.Location = new System.Drawing.Point(3, 3);
            this.pnl_Scroll.Name = "pnl_Scroll";
            this.pnl_Scroll.Size = new System.Drawing.Size(730, 544);
            this.pnl_Scroll.TabIndex = 67;
            // 
            // ex_usc_F3_P_PedidoCompraCabecera_Proveedor
            // 
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Id = -1L;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Titulo = "Proveedor";
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Location = new System.Drawing.Point(7, 77);
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Name = "ex_usc_F3_P_PedidoCompraCabecera_Proveedor";
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Size = new System.Drawing.Size(703, 22);
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.TabIndex = 15;
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Tag = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_PedidoCompraCabecera_Proveedor_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_PedidoCompraCabecera_Delegacion
            // 
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_Id = -1L;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_Titulo = "Delegación";
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Location = new System.Drawing.Point(7, 53);
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Name = "ex_usc_F3_P_PedidoCompraCabecera_Delegacion";
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Size = new System.Drawing.Size(703, 22);
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.TabIndex = 11;
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Tag = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_PedidoCompraCabecera_Delegacion_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_btn_P_PedidoCompraCabecera_Situacion_Servido
            // 
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Enabled = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Selsaro_Button_Situacion_Bloqueable = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Selsaro_Button_Situacion_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Selsaro_Button_Situacion_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Selsaro_Button_Situacion_Seleccionado = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Selsaro_Button_Situacion_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Selsaro_Button_Situacion_ToolTip = "";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(112)))), ((int)(((byte)(165)))));
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Location = new System.Drawing.Point(569, 6);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Name = "ex_btn_P_PedidoCompraCabecera_Situacion_Servido";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Size = new System.Drawing.Size(113, 21);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.TabIndex = 403;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.Text = "SERVIDO";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Servido.UseVisualStyleBackColor = false;
            // 
            // ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente
            // 
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Enabled = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Selsaro_Button_Situacion_Bloqueable = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Selsaro_Button_Situacion_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Selsaro_Button_Situacion_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Selsaro_Button_Situacion_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Selsaro_Button_Situacion_ToolTip = "";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(112)))), ((int)(((byte)(165)))));
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Location = new System.Drawing.Point(341, 6);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Name = "ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Size = new System.Drawing.Size(113, 21);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.TabIndex = 402;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Text = "PARTE PENDIENTE";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado
            // 
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Enabled = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Selsaro_Button_Situacion_Bloqueable = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Selsaro_Button_Situacion_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Selsaro_Button_Situacion_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Selsaro_Button_Situacion_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Selsaro_Button_Situacion_ToolTip = "";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(112)))), ((int)(((byte)(165)))));
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Location = new System.Drawing.Point(455, 6);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Name = "ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Size = new System.Drawing.Size(113, 21);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.TabIndex = 401;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Text = "CANCELADO";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Situacion_Anulado
            // 
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Enabled = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Selsaro_Button_Situacion_Bloqueable = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Selsaro_Button_Situacion_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Selsaro_Button_Situacion_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Selsaro_Button_Situacion_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Selsaro_Button_Situacion_ToolTip = "";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(112)))), ((int)(((byte)(165)))));
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Location = new System.Drawing.Point(227, 6);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Name = "ex_btn_P_PedidoCompraCabecera_Situacion_Anulado";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Size = new System.Drawing.Size(113, 21);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.TabIndex = 400;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Text = "ANULADO";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Situacion_Anulado_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente
            // 
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.BackColor = System.Drawing.Color.FromArgb(190, 255, 205);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Enabled = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Bloqueable = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = true;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_ToolTip = "";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(112)))), ((int)(((byte)(165)))));
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Location = new System.Drawing.Point(113, 6);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Name = "ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Size = new System.Drawing.Size(113, 21);
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.TabIndex = 399;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Text = "PENDIENTE";
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente
            // 
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BuscarCodigoSiguiente;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.Selsaro_Button_ToolTip = "Código siguiente";
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.Location = new System.Drawing.Point(207, 29);
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.Name = "ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente";
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.TabIndex = 386;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_BuscarCodigoSiguiente_Click);
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            this.ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_Advertencia_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_Advertencia_Ejercicio.ForeColor = System.Drawing.Color.Red;
            this.ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(390, 35);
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
            this.ex_tbc_Principal.Controls.Add(this.tbp_Anexo);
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
            this.ex_tbc_Principal.Location = new System.Drawing.Point(3, 128);
            this.ex_tbc_Principal.Name = "ex_tbc_Principal";
            this.ex_tbc_Principal.SelectedIndex = 0;
            this.ex_tbc_Principal.Size = new System.Drawing.Size(723, 411);
            this.ex_tbc_Principal.TabIndex = 375;
            // 
            // tbp_Lineas
            // 
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar);
            this.tbp_Lineas.Controls.Add(this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.ex_pgb_BarraProgreso_Lineas);
            this.tbp_Lineas.Controls.Add(this.ex_dgv_P_PedidoCompraCabecera_Lineas);
            this.tbp_Lineas.Controls.Add(this.selsaro_Label4);
            this.tbp_Lineas.Controls.Add(this.ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor);
            this.tbp_Lineas.Controls.Add(this.selsaro_Label_SinColor1);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Lineas_Add);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver);
            this.tbp_Lineas.Location = new System.Drawing.Point(4, 22);
            this.tbp_Lineas.Name = "tbp_Lineas";
            this.tbp_Lineas.Size = new System.Drawing.Size(715, 385);
            this.tbp_Lineas.TabIndex = 2;
            this.tbp_Lineas.Text = "Líneas";
            this.tbp_Lineas.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_PedidoCompraCabecera_Lineas_Borrar
            // 
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Borrar;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.Selsaro_Button_ToolTip = "Borrar Línea (CTRL+F5)";
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.Location = new System.Drawing.Point(100, 42);
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.Name = "ex_btn_P_PedidoCompraCabecera_Lineas_Borrar";
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.TabIndex = 1001;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Lineas_Borrar_Click);
            // 
            // ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado
            // 
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Location = new System.Drawing.Point(51, 11);
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Name = "ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado";
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.TabIndex = 30;
            this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado_SelectedIndexChanged);
            // 
            // ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado
            // 
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.OrdenarLinea;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Location = new System.Drawing.Point(302, 11);
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Name = "ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado";
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.TabIndex = 1008;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Tag = "1";
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Linea_OrdenListado_Click);
            // 
            // ex_pgb_BarraProgreso_Lineas
            // 
            this.ex_pgb_BarraProgreso_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_BarraProgreso_Lineas.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_BarraProgreso_Lineas.Location = new System.Drawing.Point(7, 358);
            this.ex_pgb_BarraProgreso_Lineas.Name = "ex_pgb_BarraProgreso_Lineas";
            this.ex_pgb_BarraProgreso_Lineas.Size = new System.Drawing.Size(457, 21);
            this.ex_pgb_BarraProgreso_Lineas.TabIndex = 1009;
            this.ex_pgb_BarraProgreso_Lineas.TabStop = false;
            // 
            // ex_dgv_P_PedidoCompraCabecera_Lineas
            // 
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.AllowDrop = true;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.AllowUserToAddRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.AllowUserToDeleteRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.AllowUserToOrderColumns = true;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.AllowUserToResizeRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.ColumnHeadersHeight = 17;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.Location = new System.Drawing.Point(7, 73);
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.Name = "ex_dgv_P_PedidoCompraCabecera_Lineas";
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.ReadOnly = true;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.RowHeadersVisible = false;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.Size = new System.Drawing.Size(701, 279);
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.TabIndex = 1004;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.TabStop = false;
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_PedidoCompraCabecera_Lineas_CellDoubleClick);
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ex_dgv_P_PedidoCompraCabecera_Lineas_CellFormatting);
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_PedidoCompraCabecera_Lineas_ColumnHeaderMouseClick);
            this.ex_dgv_P_PedidoCompraCabecera_Lineas.SelectionChanged += new System.EventHandler(this.ex_dgv_P_PedidoCompraCabecera_Lineas_SelectionChanged);
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label4.Location = new System.Drawing.Point(9, 16);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label4.TabIndex = 1006;
            this.selsaro_Label4.Text = "Orden";
            // 
            // ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor
            // 
            this.ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor.Location = new System.Drawing.Point(598, 358);
            this.ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor.Name = "ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor";
            this.ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor.Size = new System.Drawing.Size(107, 20);
            this.ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor.TabIndex = 415;
            this.ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor.Text = "0,00";
            this.ex_lbl_P_PedidoCompraCabecera_TotalImporte_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(456, 358);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(138, 20);
            this.selsaro_Label_SinColor1.TabIndex = 1012;
            this.selsaro_Label_SinColor1.Text = "TOTAL IMPORTE";
            this.selsaro_Label_SinColor1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_btn_P_PedidoCompraCabecera_Lineas_Filtros
            // 
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Buscar;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar (F7)";
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Location = new System.Drawing.Point(69, 42);
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Name = "ex_btn_P_PedidoCompraCabecera_Lineas_Filtros";
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.TabIndex = 1005;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Lineas_Filtros_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Lineas_Add
            // 
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Anadir;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.Selsaro_Button_ToolTip = "Nueva Línea (F4)";
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.Location = new System.Drawing.Point(7, 42);
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.Name = "ex_btn_P_PedidoCompraCabecera_Lineas_Add";
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.TabIndex = 1002;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Add.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Lineas_Add_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Lineas_Ver
            // 
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Ver;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.Selsaro_Button_ToolTip = "Ver Línea (F6)";
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.Location = new System.Drawing.Point(38, 42);
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.Name = "ex_btn_P_PedidoCompraCabecera_Lineas_Ver";
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.TabIndex = 1003;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Lineas_Ver_Click);
            // 
            // tbp_Otros
            // 
            this.tbp_Otros.Controls.Add(this.ex_usc_P_PedidoCompraCabecera_FechaPrevista);
            this.tbp_Otros.Controls.Add(this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera);
            this.tbp_Otros.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Referencia);
            this.tbp_Otros.Controls.Add(this.ex_usc_F3_P_PedidoCompraCabecera_Moneda);
            this.tbp_Otros.Controls.Add(this.selsaro_Label1);
            this.tbp_Otros.Controls.Add(this.ex_usc_F3_P_PedidoCompraCabecera_Empleado);
            this.tbp_Otros.Location = new System.Drawing.Point(4, 22);
            this.tbp_Otros.Name = "tbp_Otros";
            this.tbp_Otros.Size = new System.Drawing.Size(715, 385);
            this.tbp_Otros.TabIndex = 5;
            this.tbp_Otros.Text = "Otros";
            this.tbp_Otros.UseVisualStyleBackColor = true;
            // 
            // ex_usc_P_PedidoCompraCabecera_FechaPrevista
            // 
            this.ex_usc_P_PedidoCompraCabecera_FechaPrevista.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_PedidoCompraCabecera_FechaPrevista.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_PedidoCompraCabecera_FechaPrevista.Selsaro_FechaSeleccion_Descripcion = "Fecha prevista";
            this.ex_usc_P_PedidoCompraCabecera_FechaPrevista.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_PedidoCompraCabecera_FechaPrevista.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_PedidoCompraCabecera_FechaPrevista.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_PedidoCompraCabecera_FechaPrevista.Location = new System.Drawing.Point(10, 113);
            this.ex_usc_P_PedidoCompraCabecera_FechaPrevista.Name = "ex_usc_P_PedidoCompraCabecera_FechaPrevista";
            this.ex_usc_P_PedidoCompraCabecera_FechaPrevista.Size = new System.Drawing.Size(219, 23);
            this.ex_usc_P_PedidoCompraCabecera_FechaPrevista.TabIndex = 80;
            // 
            // ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera
            // 
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = -1L;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo = "Impuesto";
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Location = new System.Drawing.Point(12, 36);
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Name = "ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera";
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Size = new System.Drawing.Size(700, 22);
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.TabIndex = 55;
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Tag = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_txt_P_PedidoCompraCabecera_Referencia
            // 
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraCabecera_Referencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_NORMAL;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Location = new System.Drawing.Point(118, 89);
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Name = "ex_txt_P_PedidoCompraCabecera_Referencia";
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_Referencia.Size = new System.Drawing.Size(568, 20);
            this.ex_txt_P_PedidoCompraCabecera_Referencia.TabIndex = 70;
            this.ex_txt_P_PedidoCompraCabecera_Referencia.TabStop = true;
            // 
            // ex_usc_F3_P_PedidoCompraCabecera_Moneda
            // 
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_Id = -1L;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Selsaro_F3_SoloSeleccion_Titulo = "Moneda";
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Location = new System.Drawing.Point(12, 11);
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Name = "ex_usc_F3_P_PedidoCompraCabecera_Moneda";
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Size = new System.Drawing.Size(700, 22);
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.TabIndex = 50;
            this.ex_usc_F3_P_PedidoCompraCabecera_Moneda.Tag = "";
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
            // ex_usc_F3_P_PedidoCompraCabecera_Empleado
            // 
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_Id = -1L;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Selsaro_F3_SoloSeleccion_Titulo = "Empleado";
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Location = new System.Drawing.Point(12, 61);
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Name = "ex_usc_F3_P_PedidoCompraCabecera_Empleado";
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Size = new System.Drawing.Size(700, 22);
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.TabIndex = 60;
            this.ex_usc_F3_P_PedidoCompraCabecera_Empleado.Tag = "";
            // 
            // tbp_Anexo
            // 
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label10);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label9);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label8);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label7);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label6);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label5);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label3);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label2);
            this.tbp_Anexo.Location = new System.Drawing.Point(4, 22);
            this.tbp_Anexo.Name = "tbp_Anexo";
            this.tbp_Anexo.Size = new System.Drawing.Size(715, 385);
            this.tbp_Anexo.TabIndex = 3;
            this.tbp_Anexo.Text = "Anexo";
            this.tbp_Anexo.UseVisualStyleBackColor = true;
            // 
            // ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe
            // 
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_NORMAL;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Location = new System.Drawing.Point(121, 198);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Name = "ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.Size = new System.Drawing.Size(582, 20);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.TabIndex = 170;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_AtencionDe.TabStop = true;
            // 
            // selsaro_Label10
            // 
            this.selsaro_Label10.AutoSize = true;
            this.selsaro_Label10.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label10.Location = new System.Drawing.Point(14, 202);
            this.selsaro_Label10.Name = "selsaro_Label10";
            this.selsaro_Label10.Size = new System.Drawing.Size(84, 13);
            this.selsaro_Label10.TabIndex = 369;
            this.selsaro_Label10.Text = "A la atención de";
            // 
            // ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos
            // 
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_NORMAL;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Location = new System.Drawing.Point(121, 172);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Name = "ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.Size = new System.Drawing.Size(582, 20);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.TabIndex = 160;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Descuentos.TabStop = true;
            // 
            // selsaro_Label9
            // 
            this.selsaro_Label9.AutoSize = true;
            this.selsaro_Label9.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label9.Location = new System.Drawing.Point(14, 176);
            this.selsaro_Label9.Name = "selsaro_Label9";
            this.selsaro_Label9.Size = new System.Drawing.Size(64, 13);
            this.selsaro_Label9.TabIndex = 367;
            this.selsaro_Label9.Text = "Descuentos";
            // 
            // ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion
            // 
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_NORMAL;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Location = new System.Drawing.Point(121, 146);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Name = "ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.Size = new System.Drawing.Size(582, 20);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.TabIndex = 150;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Documentacion.TabStop = true;
            // 
            // selsaro_Label8
            // 
            this.selsaro_Label8.AutoSize = true;
            this.selsaro_Label8.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label8.Location = new System.Drawing.Point(14, 150);
            this.selsaro_Label8.Name = "selsaro_Label8";
            this.selsaro_Label8.Size = new System.Drawing.Size(82, 13);
            this.selsaro_Label8.TabIndex = 367;
            this.selsaro_Label8.Text = "Documentación";
            // 
            // ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino
            // 
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_NORMAL;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Location = new System.Drawing.Point(121, 120);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Name = "ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.Size = new System.Drawing.Size(582, 20);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.TabIndex = 140;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PuntoDestino.TabStop = true;
            // 
            // selsaro_Label7
            // 
            this.selsaro_Label7.AutoSize = true;
            this.selsaro_Label7.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label7.Location = new System.Drawing.Point(14, 124);
            this.selsaro_Label7.Name = "selsaro_Label7";
            this.selsaro_Label7.Size = new System.Drawing.Size(87, 13);
            this.selsaro_Label7.TabIndex = 367;
            this.selsaro_Label7.Text = "Punto de destino";
            // 
            // ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales
            // 
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_NORMAL;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Location = new System.Drawing.Point(121, 94);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Name = "ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.Size = new System.Drawing.Size(582, 20);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.TabIndex = 130;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_CondicionesEspeciales.TabStop = true;
            // 
            // selsaro_Label6
            // 
            this.selsaro_Label6.AutoSize = true;
            this.selsaro_Label6.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label6.Location = new System.Drawing.Point(14, 98);
            this.selsaro_Label6.Name = "selsaro_Label6";
            this.selsaro_Label6.Size = new System.Drawing.Size(96, 13);
            this.selsaro_Label6.TabIndex = 367;
            this.selsaro_Label6.Text = "Condic. especiales";
            // 
            // ex_txt_P_PedidoCompraCabecera_Anexo_Transporte
            // 
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_NORMAL;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Location = new System.Drawing.Point(121, 68);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Name = "ex_txt_P_PedidoCompraCabecera_Anexo_Transporte";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.Size = new System.Drawing.Size(582, 20);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.TabIndex = 120;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_Transporte.TabStop = true;
            // 
            // selsaro_Label5
            // 
            this.selsaro_Label5.AutoSize = true;
            this.selsaro_Label5.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label5.Location = new System.Drawing.Point(14, 72);
            this.selsaro_Label5.Name = "selsaro_Label5";
            this.selsaro_Label5.Size = new System.Drawing.Size(58, 13);
            this.selsaro_Label5.TabIndex = 367;
            this.selsaro_Label5.Text = "Transporte";
            // 
            // ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega
            // 
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_NORMAL;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Location = new System.Drawing.Point(121, 42);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Name = "ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.Size = new System.Drawing.Size(582, 20);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.TabIndex = 110;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_PlazoEntrega.TabStop = true;
            // 
            // selsaro_Label3
            // 
            this.selsaro_Label3.AutoSize = true;
            this.selsaro_Label3.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label3.Location = new System.Drawing.Point(14, 46);
            this.selsaro_Label3.Name = "selsaro_Label3";
            this.selsaro_Label3.Size = new System.Drawing.Size(72, 13);
            this.selsaro_Label3.TabIndex = 367;
            this.selsaro_Label3.Text = "Plazo entrega";
            // 
            // ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta
            // 
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_NORMAL;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Location = new System.Drawing.Point(121, 16);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Name = "ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta";
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.Size = new System.Drawing.Size(582, 20);
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.TabIndex = 100;
            this.ex_txt_P_PedidoCompraCabecera_Anexo_SuOferta.TabStop = true;
            // 
            // selsaro_Label2
            // 
            this.selsaro_Label2.AutoSize = true;
            this.selsaro_Label2.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label2.Location = new System.Drawing.Point(14, 20);
            this.selsaro_Label2.Name = "selsaro_Label2";
            this.selsaro_Label2.Size = new System.Drawing.Size(50, 13);
            this.selsaro_Label2.TabIndex = 365;
            this.selsaro_Label2.Text = "Su oferta";
            // 
            // tbp_Resumen
            // 
            this.tbp_Resumen.Controls.Add(this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia);
            this.tbp_Resumen.Controls.Add(this.selsaro_Label11);
            this.tbp_Resumen.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura);
            this.tbp_Resumen.Controls.Add(this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad);
            this.tbp_Resumen.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago);
            this.tbp_Resumen.Controls.Add(this.ex_dgv_P_PedidoCompraCabecera_Resumen);
            this.tbp_Resumen.Location = new System.Drawing.Point(4, 22);
            this.tbp_Resumen.Name = "tbp_Resumen";
            this.tbp_Resumen.Size = new System.Drawing.Size(715, 385);
            this.tbp_Resumen.TabIndex = 4;
            this.tbp_Resumen.Text = "Resumen";
            this.tbp_Resumen.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia
            // 
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.AutoSize = true;
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.Enabled = false;
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.Location = new System.Drawing.Point(567, 10);
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.Name = "ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia";
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.Size = new System.Drawing.Size(145, 17);
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.TabIndex = 220;
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.Text = "Recargo de equivalencia";
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.UseVisualStyleBackColor = true;
            this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia.CheckedChanged += new System.EventHandler(this.ex_chk_P_PedidoCompraCabecera_RecargoEquivalencia_CheckedChanged);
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
            // ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura
            // 
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_DECIMAL;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Location = new System.Drawing.Point(142, 6);
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Name = "ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura";
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Size = new System.Drawing.Size(79, 21);
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.TabIndex = 200;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_PedidoCompraLinea_SegundaUnidad
            // 
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad.AutoSize = true;
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad.Location = new System.Drawing.Point(228, 10);
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad.Name = "ex_lbl_P_PedidoCompraLinea_SegundaUnidad";
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad.Size = new System.Drawing.Size(137, 13);
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad.TabIndex = 1006;
            this.ex_lbl_P_PedidoCompraLinea_SegundaUnidad.Text = "Descuento por pronto pago";
            // 
            // ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago
            // 
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_DECIMAL;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Location = new System.Drawing.Point(367, 6);
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Name = "ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago";
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Size = new System.Drawing.Size(79, 21);
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.TabIndex = 210;
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_dgv_P_PedidoCompraCabecera_Resumen
            // 
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.AllowUserToAddRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.AllowUserToDeleteRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.AllowUserToResizeRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.ColumnHeadersHeight = 17;
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.Location = new System.Drawing.Point(8, 33);
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.Name = "ex_dgv_P_PedidoCompraCabecera_Resumen";
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.ReadOnly = true;
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.RowHeadersVisible = false;
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.Size = new System.Drawing.Size(704, 349);
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.TabIndex = 1005;
            this.ex_dgv_P_PedidoCompraCabecera_Resumen.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ex_dgv_P_PedidoCompraCabecera_Resumen_CellFormatting);
            // 
            // tbp_Contabilidad
            // 
            this.tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica);
            this.tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion);
            this.tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion);
            this.tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido);
            this.tbp_Contabilidad.Location = new System.Drawing.Point(4, 22);
            this.tbp_Contabilidad.Name = "tbp_Contabilidad";
            this.tbp_Contabilidad.Size = new System.Drawing.Size(715, 385);
            this.tbp_Contabilidad.TabIndex = 6;
            this.tbp_Contabilidad.Text = "Contabilidad";
            this.tbp_Contabilidad.UseVisualStyleBackColor = true;
            // 
            // ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica
            // 
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Grande;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1L;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo = "Analítica";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Location = new System.Drawing.Point(9, 94);
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Name = "ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Size = new System.Drawing.Size(694, 22);
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.TabIndex = 330;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClaveAnalitica.Tag = "";
            // 
            // ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion
            // 
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Grande;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Id = -1L;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Titulo = "Predefinido anulación";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Location = new System.Drawing.Point(9, 66);
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Name = "ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Size = new System.Drawing.Size(694, 22);
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.TabIndex = 320;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Anulacion.Tag = "";
            // 
            // ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion
            // 
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Grande;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Id = -1L;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Titulo = "Predefinido cancelación";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Location = new System.Drawing.Point(9, 38);
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Name = "ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Size = new System.Drawing.Size(694, 22);
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.TabIndex = 310;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Cancelacion.Tag = "";
            // 
            // ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido
            // 
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Grande;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Id = -1L;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Titulo = "Predefinido pedido";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Location = new System.Drawing.Point(9, 10);
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Name = "ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido";
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Size = new System.Drawing.Size(694, 22);
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.TabIndex = 300;
            this.ex_usc_F3_P_PedidoCompraCabecera_ClavePredefinida_Pedido.Tag = "";
            // 
            // tbp_Observaciones
            // 
            this.tbp_Observaciones.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Observaciones);
            this.tbp_Observaciones.Location = new System.Drawing.Point(4, 22);
            this.tbp_Observaciones.Name = "tbp_Observaciones";
            this.tbp_Observaciones.Size = new System.Drawing.Size(715, 385);
            this.tbp_Observaciones.TabIndex = 7;
            this.tbp_Observaciones.Text = "Observaciones";
            this.tbp_Observaciones.UseVisualStyleBackColor = true;
            // 
            // ex_txt_P_PedidoCompraCabecera_Observaciones
            // 
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_Multiline = true;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_NORMAL;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Location = new System.Drawing.Point(3, 2);
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Name = "ex_txt_P_PedidoCompraCabecera_Observaciones";
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Size = new System.Drawing.Size(709, 392);
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.TabIndex = 22;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.TabStop = true;
            this.ex_txt_P_PedidoCompraCabecera_Observaciones.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_PedidoCompraCabecera_Observaciones_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_usc_P_PedidoCompraCabecera_Fecha
            // 
            this.ex_usc_P_PedidoCompraCabecera_Fecha.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            this.ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_PedidoCompraCabecera_Fecha.Location = new System.Drawing.Point(232, 29);
            this.ex_usc_P_PedidoCompraCabecera_Fecha.Name = "ex_usc_P_PedidoCompraCabecera_Fecha";
            this.ex_usc_P_PedidoCompraCabecera_Fecha.Size = new System.Drawing.Size(158, 23);
            this.ex_usc_P_PedidoCompraCabecera_Fecha.TabIndex = 5;
            this.ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_LostFocus += new System.EventHandler(this.ex_usc_P_PedidoCompraCabecera_Fecha_Selsaro_FechaSeleccion_LostFocus);
            this.ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_TextBox_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ex_usc_P_PedidoCompraCabecera_Fecha_Selsaro_FechaSeleccion_TextBox_KeyPress);
            this.ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(this.ex_usc_P_PedidoCompraCabecera_Fecha_Selsaro_FechaSeleccion_TextBox_TextChanged);
            // 
            // ex_txt_P_PedidoCompraCabecera_Descripcion
            // 
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_NORMAL;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Location = new System.Drawing.Point(112, 102);
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Name = "ex_txt_P_PedidoCompraCabecera_Descripcion";
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Size = new System.Drawing.Size(586, 20);
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.TabIndex = 20;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.TabStop = true;
            this.ex_txt_P_PedidoCompraCabecera_Descripcion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_PedidoCompraCabecera_Descripcion_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_lbl_P_PedidoCompraCabecera_Descripcion
            // 
            this.ex_lbl_P_PedidoCompraCabecera_Descripcion.AutoSize = true;
            this.ex_lbl_P_PedidoCompraCabecera_Descripcion.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_PedidoCompraCabecera_Descripcion.Location = new System.Drawing.Point(7, 106);
            this.ex_lbl_P_PedidoCompraCabecera_Descripcion.Name = "ex_lbl_P_PedidoCompraCabecera_Descripcion";
            this.ex_lbl_P_PedidoCompraCabecera_Descripcion.Size = new System.Drawing.Size(63, 13);
            this.ex_lbl_P_PedidoCompraCabecera_Descripcion.TabIndex = 363;
            this.ex_lbl_P_PedidoCompraCabecera_Descripcion.Text = "Descripción";
            // 
            // ex_txt_P_PedidoCompraCabecera_NumeroDocumento
            // 
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_MaxLength = 16;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_Tipo_Decimal_Enteros = 16;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO_ENTERO;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Location = new System.Drawing.Point(113, 30);
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Name = "ex_txt_P_PedidoCompraCabecera_NumeroDocumento";
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_PedidoCompraCabecera_NumeroDocumento.TabIndex = 0;
            // 
            // ex_lbl_P_PedidoCompraCabecera_NumeroDocumento
            // 
            this.ex_lbl_P_PedidoCompraCabecera_NumeroDocumento.AutoSize = true;
            this.ex_lbl_P_PedidoCompraCabecera_NumeroDocumento.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_PedidoCompraCabecera_NumeroDocumento.Location = new System.Drawing.Point(7, 35);
            this.ex_lbl_P_PedidoCompraCabecera_NumeroDocumento.Name = "ex_lbl_P_PedidoCompraCabecera_NumeroDocumento";
            this.ex_lbl_P_PedidoCompraCabecera_NumeroDocumento.Size = new System.Drawing.Size(77, 13);
            this.ex_lbl_P_PedidoCompraCabecera_NumeroDocumento.TabIndex = 53;
            this.ex_lbl_P_PedidoCompraCabecera_NumeroDocumento.Text = "Nº Documento";
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(11, 623);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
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
            // ex_btn_P_PedidoCompraCabecera_CerrarAbrir
            // 
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Bloqueo;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Selsaro_Button_ToolTip = "Cerrar/Abrir (F9)";
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Location = new System.Drawing.Point(756, 228);
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Name = "ex_btn_P_PedidoCompraCabecera_CerrarAbrir";
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.TabIndex = 385;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Tag = "0";
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Autorizar
            // 
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Selsaro_Button_Bloqueable = false;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Autorizar;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Selsaro_Button_ToolTip = "Autorizado";
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Location = new System.Drawing.Point(756, 270);
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Name = "ex_btn_P_PedidoCompraCabecera_Autorizar";
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.TabIndex = 386;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Tag = "0";
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Autorizar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Autorizar_Click);
            // 
            // spl_P_PedidoCompraCabecera_Principal
            // 
            this.spl_P_PedidoCompraCabecera_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spl_P_PedidoCompraCabecera_Principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spl_P_PedidoCompraCabecera_Principal.Location = new System.Drawing.Point(12, 75);
            this.spl_P_PedidoCompraCabecera_Principal.Name = "spl_P_PedidoCompraCabecera_Principal";
            // 
            // spl_P_PedidoCompraCabecera_Principal.Panel1
            // 
            this.spl_P_PedidoCompraCabecera_Principal.Panel1.Controls.Add(this.pnl_Scroll);
            // 
            // spl_P_PedidoCompraCabecera_Principal.Panel2
            // 
            this.spl_P_PedidoCompraCabecera_Principal.Panel2.Controls.Add(this.ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion);
            this.spl_P_PedidoCompraCabecera_Principal.Panel2.SizeChanged += new System.EventHandler(this.spl_P_PedidoCompraCabecera_Principal_Panel2_SizeChanged);
            this.spl_P_PedidoCompraCabecera_Principal.Panel2Collapsed = true;
            this.spl_P_PedidoCompraCabecera_Principal.Size = new System.Drawing.Size(738, 552);
            this.spl_P_PedidoCompraCabecera_Principal.SplitterDistance = 628;
            this.spl_P_PedidoCompraCabecera_Principal.TabIndex = 387;
            // 
            // ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion
            // 
            this.ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion.Location = new System.Drawing.Point(1, 1);
            this.ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion.Name = "ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion";
            this.ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(102, 533);
            this.ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion.TabIndex = 1;
            this.ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion.Selsaro_ArbolSecundarioSeleccion_NodoSeleccion += new System.EventHandler(this.ex_trv_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion);
            // 
            // ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar
            // 
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.HerramientasTrabajo;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ToolTip = "Centro de información";
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Location = new System.Drawing.Point(756, 128);
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Name = "ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar";
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.TabIndex = 394;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Imprimir
            // 
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Imprimir;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Selsaro_Button_ToolTip = "Imprimir";
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Location = new System.Drawing.Point(756, 312);
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Name = "ex_btn_P_PedidoCompraCabecera_Imprimir";
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.TabIndex = 399;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Tag = "0";
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Imprimir.Click += new System.EventHandler(this.ex_btn_P_PedidoCabecera_Imprimir_Click);
            // 
            // P_PedidoCompraCabecera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Imprimir);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar);
            this.Controls.Add(this.spl_P_PedidoCompraCabecera_Principal);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Autorizar);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Borrar);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Grabar);
            this.Name = "P_PedidoCompraCabecera";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_PedidoCompraCabecera_FormClosed);
            this.Load += new System.EventHandler(this.P_PedidoCompraCabecera_Load);
            this.Shown += new System.EventHandler(this.P_PedidoCompraCabecera_Shown);
            this.SizeChanged += new System.EventHandler(this.P_PedidoCompraCabecera_SizeChanged);
            this.Enter += new System.EventHandler(this.P_PedidoCompraCabecera_Enter);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraCabecera_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraCabecera_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraCabecera_CerrarAbrir, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraCabecera_Autorizar, 0);
            this.Controls.SetChildIndex(this.spl_P_PedidoCompraCabecera_Principal, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraCabecera_ArbolSecundarioSeleccion_MostrarOcultar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraCabecera_Imprimir, 0);
            this.pnl_Scroll.ResumeLayout(false);
            this.pnl_Scroll.PerformLayout();
            this.ex_tbc_Principal.ResumeLayout(false);
            this.tbp_Lineas.ResumeLayout(false);
            this.tbp_Lineas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraCabecera_Lineas)).EndInit();
            this.tbp_Otros.ResumeLayout(false);
            this.tbp_Otros.PerformLayout();
            this.tbp_Anexo.ResumeLayout(false);
            this.tbp_Anexo.PerformLayout();
            this.tbp_Resumen.ResumeLayout(false);
            this.tbp_Resumen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraCabecera_Resumen)).EndInit();
            this.tbp_Contabilidad.ResumeLayout(false);
            this.tbp_Observaciones.ResumeLayout(false);
            this.spl_P_PedidoCompraCabecera_Principal.Panel1.ResumeLayout(false);
            this.spl_P_PedidoCompraCabecera_Principal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_PedidoCompraCabecera_Principal)).EndInit();
            this.spl_P_PedidoCompraCabecera_Principal.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
