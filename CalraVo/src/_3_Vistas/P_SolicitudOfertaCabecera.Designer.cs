namespace CalraVo._3_Vistas
{
    partial class P_SolicitudOfertaCabecera
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Scroll = new System.Windows.Forms.Panel();
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion = new Selsaro_Controles.Selsaro_F3();
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado = new Selsaro_Controles.Selsaro_Button_Situacion();
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado = new Selsaro_Controles.Selsaro_Button_Situacion();
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente = new Selsaro_Controles.Selsaro_Button_Situacion();
            this.ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_tbc_Principal = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Lineas = new System.Windows.Forms.TabPage();
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_pgb_BarraProgreso_Lineas = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver = new Selsaro_Controles.Selsaro_Button();
            this.tbp_Otros = new System.Windows.Forms.TabPage();
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.tbp_Anexo = new System.Windows.Forms.TabPage();
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label10 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label9 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label8 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label7 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label6 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label5 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label3 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            this.tbp_Resumen = new System.Windows.Forms.TabPage();
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia = new Selsaro_Controles.Selsaro_CheckBox();
            this.selsaro_Label11 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen = new Selsaro_Controles.Selsaro_DataGridView();
            this.tbp_Observaciones = new System.Windows.Forms.TabPage();
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_SolicitudOfertaCabecera_Descripcion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento = new Selsaro_Controles.Selsaro_Label();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir = new Selsaro_Controles.Selsaro_Button();
            this.spl_P_SolicitudOfertaCabecera_Principal = new System.Windows.Forms.SplitContainer();
            this.ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion();
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Scroll.SuspendLayout();
            this.ex_tbc_Principal.SuspendLayout();
            this.tbp_Lineas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_SolicitudOfertaCabecera_Lineas)).BeginInit();
            this.tbp_Otros.SuspendLayout();
            this.tbp_Anexo.SuspendLayout();
            this.tbp_Resumen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_SolicitudOfertaCabecera_Resumen)).BeginInit();
            this.tbp_Observaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_SolicitudOfertaCabecera_Principal)).BeginInit();
            this.spl_P_SolicitudOfertaCabecera_Principal.Panel1.SuspendLayout();
            this.spl_P_SolicitudOfertaCabecera_Principal.Panel2.SuspendLayout();
            this.spl_P_SolicitudOfertaCabecera_Principal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Borrar
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._16_BorrarBlanco;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Location = new System.Drawing.Point(756, 86);
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Name = "ex_btn_P_SolicitudOfertaCabecera_Borrar";
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.TabIndex = 66;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Borrar.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Borrar_Click);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Grabar
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._42_GuardarBlanco;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Location = new System.Drawing.Point(756, 44);
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Name = "ex_btn_P_SolicitudOfertaCabecera_Grabar";
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.TabIndex = 65;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Grabar.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Grabar_Click);
            // 
            // pnl_Scroll
            // 
            this.pnl_Scroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Scroll.AutoScroll = true;
            this.pnl_Scroll.AutoScrollMinSize = new System.Drawing.Size(597, 522);
            this.pnl_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra);
            this.pnl_Scroll.Controls.Add(this.selsaro_Label1);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.pnl_Scroll.Controls.Add(this.ex_tbc_Principal);
            this.pnl_Scroll.Controls.Add(this.ex_usc_P_SolicitudOfertaCabecera_Fecha);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Descripcion);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_Descripcion);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento);
            this.pnl_Scroll.Location = new System.Drawing.Point(1, 1);
            this.pnl_Scroll.Name = "pnl_Scroll";
            this.pnl_Scroll.Size = new System.Drawing.Size(732, 537);
            this.pnl_Scroll.TabIndex = 67;
            // 
            // ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor
            // 
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_Codigo;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_Normal;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Titulo = "Proveedor";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Location = new System.Drawing.Point(8, 99);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Name = "ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Size = new System.Drawing.Size(719, 22);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.TabIndex = 10;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Tag = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion
            // 
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_Codigo;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_Normal;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_Titulo = "Delegación";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Location = new System.Drawing.Point(8, 75);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Name = "ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Size = new System.Drawing.Size(719, 23);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.TabIndex = 5;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Tag = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Enabled = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Selsaro_Button_Situacion_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Selsaro_Button_Situacion_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Selsaro_Button_Situacion_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Selsaro_Button_Situacion_Seleccionado = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Selsaro_Button_Situacion_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Selsaro_Button_Situacion_ToolTip = "";
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(112)))), ((int)(((byte)(165)))));
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Location = new System.Drawing.Point(342, 27);
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Name = "ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado";
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Size = new System.Drawing.Size(113, 21);
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.TabIndex = 398;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.Text = "ACEPTADA";
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado.UseVisualStyleBackColor = false;
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Enabled = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Selsaro_Button_Situacion_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Selsaro_Button_Situacion_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Selsaro_Button_Situacion_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Selsaro_Button_Situacion_Seleccionado = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Selsaro_Button_Situacion_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Selsaro_Button_Situacion_ToolTip = "";
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(112)))), ((int)(((byte)(165)))));
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Location = new System.Drawing.Point(228, 27);
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Name = "ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado";
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Size = new System.Drawing.Size(113, 21);
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.TabIndex = 397;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Text = "RECHAZADA";
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado_Click);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Enabled = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_ToolTip = "";
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(112)))), ((int)(((byte)(165)))));
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Location = new System.Drawing.Point(114, 27);
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Name = "ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente";
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Size = new System.Drawing.Size(113, 21);
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.TabIndex = 396;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Text = "PENDIENTE";
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente_Click);
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra.Location = new System.Drawing.Point(114, 5);
            this.ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra.Name = "ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra";
            this.ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra.Size = new System.Drawing.Size(276, 20);
            this.ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra.TabIndex = 386;
            this.ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label1.Location = new System.Drawing.Point(7, 8);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(79, 13);
            this.selsaro_Label1.TabIndex = 390;
            this.selsaro_Label1.Text = "Pedido Compra";
            // 
            // ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._17_BufferBlanco;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.Selsaro_Button_ToolTip = "Código siguiente";
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.Location = new System.Drawing.Point(208, 51);
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.Name = "ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente";
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.Size = new System.Drawing.Size(20, 20);
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.TabIndex = 386;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente_Click);
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            this.ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_Advertencia_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_Advertencia_Ejercicio.ForeColor = System.Drawing.Color.Red;
            this.ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(391, 57);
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
            this.ex_tbc_Principal.Controls.Add(this.tbp_Observaciones);
            this.ex_tbc_Principal.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.ex_tbc_Principal.Location = new System.Drawing.Point(3, 151);
            this.ex_tbc_Principal.Name = "ex_tbc_Principal";
            this.ex_tbc_Principal.SelectedIndex = 0;
            this.ex_tbc_Principal.Size = new System.Drawing.Size(718, 383);
            this.ex_tbc_Principal.TabIndex = 375;
            // 
            // tbp_Lineas
            // 
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar);
            this.tbp_Lineas.Controls.Add(this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.ex_pgb_BarraProgreso_Lineas);
            this.tbp_Lineas.Controls.Add(this.ex_dgv_P_SolicitudOfertaCabecera_Lineas);
            this.tbp_Lineas.Controls.Add(this.selsaro_Label4);
            this.tbp_Lineas.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor);
            this.tbp_Lineas.Controls.Add(this.selsaro_Label_SinColor1);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver);
            this.tbp_Lineas.Location = new System.Drawing.Point(4, 22);
            this.tbp_Lineas.Name = "tbp_Lineas";
            this.tbp_Lineas.Size = new System.Drawing.Size(710, 357);
            this.tbp_Lineas.TabIndex = 2;
            this.tbp_Lineas.Text = "Líneas";
            this.tbp_Lineas.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._16_BorrarBlanco;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.Selsaro_Button_ToolTip = "Borrar Línea (CTRL+F5)";
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.Location = new System.Drawing.Point(100, 42);
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.Name = "ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar";
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.TabIndex = 1001;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar_Click);
            // 
            // ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado
            // 
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Location = new System.Drawing.Point(51, 11);
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Name = "ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado";
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.TabIndex = 40;
            this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado_SelectedIndexChanged);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._56_Confirmar;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Location = new System.Drawing.Point(302, 11);
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Name = "ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado";
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.TabIndex = 1008;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Tag = "1";
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Linea_OrdenListado_Click);
            // 
            // ex_pgb_BarraProgreso_Lineas
            // 
            this.ex_pgb_BarraProgreso_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_BarraProgreso_Lineas.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_BarraProgreso_Lineas.Location = new System.Drawing.Point(7, 333);
            this.ex_pgb_BarraProgreso_Lineas.Name = "ex_pgb_BarraProgreso_Lineas";
            this.ex_pgb_BarraProgreso_Lineas.Size = new System.Drawing.Size(455, 21);
            this.ex_pgb_BarraProgreso_Lineas.TabIndex = 1009;
            this.ex_pgb_BarraProgreso_Lineas.TabStop = false;
            // 
            // ex_dgv_P_SolicitudOfertaCabecera_Lineas
            // 
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.AllowDrop = true;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.AllowUserToAddRows = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.AllowUserToDeleteRows = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.AllowUserToOrderColumns = true;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.AllowUserToResizeRows = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.ColumnHeadersHeight = 17;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.Location = new System.Drawing.Point(7, 73);
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.Name = "ex_dgv_P_SolicitudOfertaCabecera_Lineas";
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.ReadOnly = true;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.RowHeadersVisible = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.Size = new System.Drawing.Size(696, 254);
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.TabIndex = 1004;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.TabStop = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_SolicitudOfertaCabecera_Lineas_CellDoubleClick);
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ex_dgv_P_SolicitudOfertaCabecera_Lineas_CellFormatting);
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_SolicitudOfertaCabecera_Lineas_ColumnHeaderMouseClick);
            this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.SelectionChanged += new System.EventHandler(this.ex_dgv_P_SolicitudOfertaCabecera_Lineas_SelectionChanged);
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
            // ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor.Location = new System.Drawing.Point(596, 333);
            this.ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor.Name = "ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor";
            this.ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor.Size = new System.Drawing.Size(107, 20);
            this.ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor.TabIndex = 415;
            this.ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor.Text = "0,00";
            this.ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(454, 333);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(138, 20);
            this.selsaro_Label_SinColor1.TabIndex = 1012;
            this.selsaro_Label_SinColor1.Text = "TOTAL IMPORTE";
            this.selsaro_Label_SinColor1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._39_BuscarBlanco;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar (F7)";
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Location = new System.Drawing.Point(69, 42);
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Name = "ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros";
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.TabIndex = 1005;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros_Click);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Lineas_Add
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._06_NuevoRecordBlanco;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.Selsaro_Button_ToolTip = "Nueva Línea (F4)";
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.Location = new System.Drawing.Point(7, 42);
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.Name = "ex_btn_P_SolicitudOfertaCabecera_Lineas_Add";
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.TabIndex = 1002;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Add_Click);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._77_VistaPreviaABN;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.Selsaro_Button_ToolTip = "Ver Línea (F6)";
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.Location = new System.Drawing.Point(38, 42);
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.Name = "ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver";
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.TabIndex = 1003;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver_Click);
            // 
            // tbp_Otros
            // 
            this.tbp_Otros.Controls.Add(this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado);
            this.tbp_Otros.Controls.Add(this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda);
            this.tbp_Otros.Controls.Add(this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera);
            this.tbp_Otros.Location = new System.Drawing.Point(4, 22);
            this.tbp_Otros.Name = "tbp_Otros";
            this.tbp_Otros.Size = new System.Drawing.Size(710, 357);
            this.tbp_Otros.TabIndex = 5;
            this.tbp_Otros.Text = "Otros";
            this.tbp_Otros.UseVisualStyleBackColor = true;
            // 
            // ex_usc_F3_P_SolicitudOfertaCabecera_Empleado
            // 
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_Codigo;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_Normal;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Selsaro_F3_SoloSeleccion_Titulo = "Empleado";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Location = new System.Drawing.Point(9, 56);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Name = "ex_usc_F3_P_SolicitudOfertaCabecera_Empleado";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Size = new System.Drawing.Size(698, 22);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.TabIndex = 50;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Empleado.Tag = "";
            // 
            // ex_usc_F3_P_SolicitudOfertaCabecera_Moneda
            // 
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_Codigo;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_Normal;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Selsaro_F3_SoloSeleccion_Titulo = "Moneda";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Location = new System.Drawing.Point(9, 8);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Name = "ex_usc_F3_P_SolicitudOfertaCabecera_Moneda";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Size = new System.Drawing.Size(698, 22);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.TabIndex = 30;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Moneda.Tag = "";
            // 
            // ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera
            // 
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.F3_Codigo;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.F3_Normal;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo = "Impuesto";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Location = new System.Drawing.Point(9, 32);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Name = "ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Size = new System.Drawing.Size(698, 22);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.TabIndex = 40;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Tag = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // tbp_Anexo
            // 
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label10);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label9);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label8);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label7);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label6);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label5);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label3);
            this.tbp_Anexo.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta);
            this.tbp_Anexo.Controls.Add(this.selsaro_Label2);
            this.tbp_Anexo.Location = new System.Drawing.Point(4, 22);
            this.tbp_Anexo.Name = "tbp_Anexo";
            this.tbp_Anexo.Size = new System.Drawing.Size(710, 357);
            this.tbp_Anexo.TabIndex = 3;
            this.tbp_Anexo.Text = "Anexo";
            this.tbp_Anexo.UseVisualStyleBackColor = true;
            // 
            // ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Location = new System.Drawing.Point(121, 198);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Name = "ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Size = new System.Drawing.Size(578, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.TabIndex = 170;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.TabStop = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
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
            // ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Location = new System.Drawing.Point(121, 172);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Name = "ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Size = new System.Drawing.Size(578, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.TabIndex = 160;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.TabStop = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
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
            // ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Location = new System.Drawing.Point(121, 146);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Name = "ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Size = new System.Drawing.Size(578, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.TabIndex = 150;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.TabStop = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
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
            // ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Location = new System.Drawing.Point(121, 120);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Name = "ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Size = new System.Drawing.Size(578, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.TabIndex = 140;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.TabStop = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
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
            // ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Location = new System.Drawing.Point(121, 94);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Name = "ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Size = new System.Drawing.Size(578, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.TabIndex = 130;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.TabStop = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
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
            // ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Location = new System.Drawing.Point(121, 68);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Name = "ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Size = new System.Drawing.Size(578, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.TabIndex = 120;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.TabStop = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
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
            // ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Location = new System.Drawing.Point(121, 42);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Name = "ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Size = new System.Drawing.Size(578, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.TabIndex = 110;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.TabStop = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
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
            // ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Location = new System.Drawing.Point(121, 16);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Name = "ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta";
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Size = new System.Drawing.Size(578, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.TabIndex = 100;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.TabStop = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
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
            this.tbp_Resumen.Controls.Add(this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia);
            this.tbp_Resumen.Controls.Add(this.selsaro_Label11);
            this.tbp_Resumen.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura);
            this.tbp_Resumen.Controls.Add(this.ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad);
            this.tbp_Resumen.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago);
            this.tbp_Resumen.Controls.Add(this.ex_dgv_P_SolicitudOfertaCabecera_Resumen);
            this.tbp_Resumen.Location = new System.Drawing.Point(4, 22);
            this.tbp_Resumen.Name = "tbp_Resumen";
            this.tbp_Resumen.Size = new System.Drawing.Size(710, 357);
            this.tbp_Resumen.TabIndex = 4;
            this.tbp_Resumen.Text = "Resumen";
            this.tbp_Resumen.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia
            // 
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.AutoSize = true;
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.Enabled = false;
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.Location = new System.Drawing.Point(564, 10);
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.Name = "ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia";
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.Size = new System.Drawing.Size(143, 17);
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.TabIndex = 220;
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.Text = "Recargo de equivalencia";
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.UseVisualStyleBackColor = true;
            this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia.CheckedChanged += new System.EventHandler(this.ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia_CheckedChanged);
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
            // ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Location = new System.Drawing.Point(142, 6);
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Name = "ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura";
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Size = new System.Drawing.Size(79, 21);
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.TabIndex = 200;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad
            // 
            this.ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.Location = new System.Drawing.Point(228, 10);
            this.ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.Name = "ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad";
            this.ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.Size = new System.Drawing.Size(137, 13);
            this.ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.TabIndex = 1006;
            this.ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad.Text = "Descuento por pronto pago";
            // 
            // ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Location = new System.Drawing.Point(367, 6);
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Name = "ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago";
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Size = new System.Drawing.Size(79, 21);
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.TabIndex = 210;
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_dgv_P_SolicitudOfertaCabecera_Resumen
            // 
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.AllowUserToAddRows = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.AllowUserToDeleteRows = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.AllowUserToResizeRows = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.ColumnHeadersHeight = 17;
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.Location = new System.Drawing.Point(8, 33);
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.Name = "ex_dgv_P_SolicitudOfertaCabecera_Resumen";
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.ReadOnly = true;
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.RowHeadersVisible = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.Size = new System.Drawing.Size(699, 321);
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.TabIndex = 1005;
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.TabStop = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ex_dgv_P_SolicitudOfertaCabecera_Resumen_CellFormatting);
            // 
            // tbp_Observaciones
            // 
            this.tbp_Observaciones.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Observaciones);
            this.tbp_Observaciones.Location = new System.Drawing.Point(4, 22);
            this.tbp_Observaciones.Name = "tbp_Observaciones";
            this.tbp_Observaciones.Size = new System.Drawing.Size(710, 357);
            this.tbp_Observaciones.TabIndex = 6;
            this.tbp_Observaciones.Text = "Observaciones";
            this.tbp_Observaciones.UseVisualStyleBackColor = true;
            // 
            // ex_txt_P_SolicitudOfertaCabecera_Observaciones
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_Multiline = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Location = new System.Drawing.Point(4, 3);
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Name = "ex_txt_P_SolicitudOfertaCabecera_Observaciones";
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Size = new System.Drawing.Size(703, 351);
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.TabIndex = 22;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.TabStop = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Observaciones.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
            // 
            // ex_usc_P_SolicitudOfertaCabecera_Fecha
            // 
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Location = new System.Drawing.Point(233, 50);
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Name = "ex_usc_P_SolicitudOfertaCabecera_Fecha";
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Size = new System.Drawing.Size(158, 23);
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.TabIndex = 3;
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_TextBox_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ex_usc_P_SolicitudOfertaCabecera_Fecha_Selsaro_FechaSeleccion_TextBox_KeyPress);
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
            this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_LostFocus += new System.EventHandler(this.ex_usc_P_SolicitudOfertaCabecera_Fecha_Selsaro_FechaSeleccion_LostFocus);
            // 
            // ex_txt_P_SolicitudOfertaCabecera_Descripcion
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Location = new System.Drawing.Point(115, 125);
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Name = "ex_txt_P_SolicitudOfertaCabecera_Descripcion";
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Size = new System.Drawing.Size(602, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.TabIndex = 20;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.TabStop = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Descripcion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_Descripcion
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_Descripcion.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_Descripcion.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_SolicitudOfertaCabecera_Descripcion.Location = new System.Drawing.Point(8, 129);
            this.ex_lbl_P_SolicitudOfertaCabecera_Descripcion.Name = "ex_lbl_P_SolicitudOfertaCabecera_Descripcion";
            this.ex_lbl_P_SolicitudOfertaCabecera_Descripcion.Size = new System.Drawing.Size(63, 13);
            this.ex_lbl_P_SolicitudOfertaCabecera_Descripcion.TabIndex = 363;
            this.ex_lbl_P_SolicitudOfertaCabecera_Descripcion.Text = "Descripción";
            // 
            // ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_MaxLength = 16;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_Tipo_Decimal_Enteros = 16;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Numerico;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Location = new System.Drawing.Point(114, 52);
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Name = "ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento";
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento.TabIndex = 0;
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento.Location = new System.Drawing.Point(8, 57);
            this.ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento.Name = "ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento";
            this.ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento.Size = new System.Drawing.Size(77, 13);
            this.ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento.TabIndex = 53;
            this.ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento.Text = "Nº Documento";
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
            // ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._01_ayudaBlanco;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Selsaro_Button_ToolTip = "Cerrar/Abrir (F9)";
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Location = new System.Drawing.Point(756, 251);
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Name = "ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir";
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.TabIndex = 385;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Tag = "0";
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir_Click);
            // 
            // spl_P_SolicitudOfertaCabecera_Principal
            // 
            this.spl_P_SolicitudOfertaCabecera_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spl_P_SolicitudOfertaCabecera_Principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spl_P_SolicitudOfertaCabecera_Principal.Location = new System.Drawing.Point(10, 75);
            this.spl_P_SolicitudOfertaCabecera_Principal.Name = "spl_P_SolicitudOfertaCabecera_Principal";
            // 
            // spl_P_SolicitudOfertaCabecera_Principal.Panel1
            // 
            this.spl_P_SolicitudOfertaCabecera_Principal.Panel1.Controls.Add(this.pnl_Scroll);
            // 
            // spl_P_SolicitudOfertaCabecera_Principal.Panel2
            // 
            this.spl_P_SolicitudOfertaCabecera_Principal.Panel2.Controls.Add(this.ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion);
            this.spl_P_SolicitudOfertaCabecera_Principal.Panel2.SizeChanged += new System.EventHandler(this.spl_P_SolicitudOfertaCabecera_Principal_Panel2_SizeChanged);
            this.spl_P_SolicitudOfertaCabecera_Principal.Panel2Collapsed = true;
            this.spl_P_SolicitudOfertaCabecera_Principal.Size = new System.Drawing.Size(738, 539);
            this.spl_P_SolicitudOfertaCabecera_Principal.SplitterDistance = 603;
            this.spl_P_SolicitudOfertaCabecera_Principal.TabIndex = 386;
            // 
            // ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion
            // 
            this.ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion.Location = new System.Drawing.Point(1, 1);
            this.ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion.Name = "ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion";
            this.ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(125, 533);
            this.ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion.TabIndex = 1;
            this.ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion.Selsaro_ArbolSecundarioSeleccion_NodoSeleccion += new System.EventHandler(this.ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._106_AsistenteMigracionContratosMantenimiento;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ToolTip = "Centro de información";
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Location = new System.Drawing.Point(756, 128);
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Name = "ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar";
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.TabIndex = 394;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar_Click);
            // 
            // P_SolicitudOfertaCabecera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar);
            this.Controls.Add(this.spl_P_SolicitudOfertaCabecera_Principal);
            this.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Borrar);
            this.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Grabar);
            this.Name = "P_SolicitudOfertaCabecera";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_SolicitudOfertaCabecera_FormClosed);
            this.Load += new System.EventHandler(this.P_SolicitudOfertaCabecera_Load);
            this.Shown += new System.EventHandler(this.P_SolicitudOfertaCabecera_Shown);
            this.SizeChanged += new System.EventHandler(this.P_SolicitudOfertaCabecera_SizeChanged);
            this.Enter += new System.EventHandler(this.P_SolicitudOfertaCabecera_Enter);
            this.Controls.SetChildIndex(this.ex_btn_P_SolicitudOfertaCabecera_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_SolicitudOfertaCabecera_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir, 0);
            this.Controls.SetChildIndex(this.spl_P_SolicitudOfertaCabecera_Principal, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar, 0);
            this.pnl_Scroll.ResumeLayout(false);
            this.pnl_Scroll.PerformLayout();
            this.ex_tbc_Principal.ResumeLayout(false);
            this.tbp_Lineas.ResumeLayout(false);
            this.tbp_Lineas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_SolicitudOfertaCabecera_Lineas)).EndInit();
            this.tbp_Otros.ResumeLayout(false);
            this.tbp_Anexo.ResumeLayout(false);
            this.tbp_Anexo.PerformLayout();
            this.tbp_Resumen.ResumeLayout(false);
            this.tbp_Resumen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_SolicitudOfertaCabecera_Resumen)).EndInit();
            this.tbp_Observaciones.ResumeLayout(false);
            this.spl_P_SolicitudOfertaCabecera_Principal.Panel1.ResumeLayout(false);
            this.spl_P_SolicitudOfertaCabecera_Principal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_SolicitudOfertaCabecera_Principal)).EndInit();
            this.spl_P_SolicitudOfertaCabecera_Principal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Grabar;
        private System.Windows.Forms.Panel pnl_Scroll;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_NumeroDocumento;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_SolicitudOfertaCabecera_NumeroDocumento;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_SolicitudOfertaCabecera_Fecha;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Descripcion;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_SolicitudOfertaCabecera_Descripcion;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_SolicitudOfertaCabecera_Moneda;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_SolicitudOfertaCabecera_Empleado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private Selsaro_Controles.Selsaro_TabControl ex_tbc_Principal;
        private System.Windows.Forms.TabPage tbp_Lineas;
        private System.Windows.Forms.TabPage tbp_Anexo;
        private System.Windows.Forms.TabPage tbp_Resumen;
        private System.Windows.Forms.TabPage tbp_Observaciones;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Observaciones;
        private System.Windows.Forms.SplitContainer spl_P_SolicitudOfertaCabecera_Principal;
        private Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion ex_trv_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_ArbolSecundarioSeleccion_MostrarOcultar;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_SolicitudOfertaCabecera_Delegacion;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_BuscarCodigoSiguiente;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_PedidoCompra;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera;
        private System.Windows.Forms.TabPage tbp_Otros;
        private Selsaro_Controles.Selsaro_Label selsaro_Label2;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_AtencionDe;
        private Selsaro_Controles.Selsaro_Label selsaro_Label10;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_Descuentos;
        private Selsaro_Controles.Selsaro_Label selsaro_Label9;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_Documentacion;
        private Selsaro_Controles.Selsaro_Label selsaro_Label8;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_PuntoDestino;
        private Selsaro_Controles.Selsaro_Label selsaro_Label7;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_CondicionesEspeciales;
        private Selsaro_Controles.Selsaro_Label selsaro_Label6;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_Transporte;
        private Selsaro_Controles.Selsaro_Label selsaro_Label5;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_PlazoEntrega;
        private Selsaro_Controles.Selsaro_Label selsaro_Label3;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_Anexo_SuOferta;
        private Selsaro_Controles.Selsaro_Button_Situacion ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente;
        private Selsaro_Controles.Selsaro_Button_Situacion ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado;
        private Selsaro_Controles.Selsaro_Button_Situacion ex_btn_P_SolicitudOfertaCabecera_Situacion_Aceptado;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_SolicitudOfertaCabecera_Lineas;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_SolicitudOfertaCabecera_Resumen;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros;
        private Selsaro_Controles.Selsaro_Label selsaro_Label4;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Lineas_Add;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_SolicitudOfertaCabecera_TotalImporte_Valor;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor1;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_BarraProgreso_Lineas;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_SolicitudOfertaLinea_SegundaUnidad;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura;
        private Selsaro_Controles.Selsaro_Label selsaro_Label11;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia;
    }
}
