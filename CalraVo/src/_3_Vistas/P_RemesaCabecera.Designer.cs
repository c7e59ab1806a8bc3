namespace CalraVo._3_Vistas
{
    public partial class P_RemesaCabecera : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.ex_txt_P_RemesaCabecera_Codigo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_RemesaCabecera_Codigo = new Selsaro_Controles.Selsaro_Label();
            this.pnl_Scroll = new System.Windows.Forms.Panel();
            this.ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_tbc_Principal = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Lineas = new System.Windows.Forms.TabPage();
            this.ex_btn_P_RemesasCabecera_ExportarExcel = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar = new Selsaro_Controles.Selsaro_Button();
            this.ex_pgb_BarraProgreso_RemesaLineas = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_btn_P_RemesaCabecera_Lineas_Delete = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaCabecera_Lineas_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaCabecera_Lineas_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_dgv_P_RemesaCabecera_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            this.tbp_Acumulados = new System.Windows.Forms.TabPage();
            this.ex_pgb_BarraProgreso_RemesaAcumulados = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_dgv_P_RemesaCabecera_Acumulados = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular = new Selsaro_Controles.Selsaro_Button();
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor = new Selsaro_Controles.Selsaro_CheckBox();
            this.tbp_Automatico = new System.Windows.Forms.TabPage();
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_pnl_TipoCaptura_Documentos = new Selsaro_Controles.Selsaro_Panel_Degradado();
            this.pnl_Automatico_Fechas = new System.Windows.Forms.Panel();
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar = new Selsaro_Controles.Selsaro_Button();
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos = new Selsaro_Controles.Selsaro_RadioButton();
            this.tbp_Contabilidad = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago = new Selsaro_Controles.Selsaro_Button();
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad = new Selsaro_Controles.Selsaro_CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio = new Selsaro_Controles.Selsaro_Button();
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.tbp_TipoPago = new System.Windows.Forms.TabPage();
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19 = new Selsaro_Controles.Selsaro_Button();
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque = new Selsaro_Controles.Selsaro_RadioButton();
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar = new System.Windows.Forms.Panel();
            this.ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_RemesaCabecera_Delegacion = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_P_RemesaCabecera_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_P_RemesaCabecera_FechaPago = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_txt_P_RemesaCabecera_Observaciones = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_RemesaCabecera_Observaciones = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_RemesaCabecera_Importe = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_RemesaCabecera_Importe = new Selsaro_Controles.Selsaro_Label();
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaCabecera_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaCabecera_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Scroll.SuspendLayout();
            this.ex_tbc_Principal.SuspendLayout();
            this.tbp_Lineas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_RemesaCabecera_Lineas)).BeginInit();
            this.tbp_Acumulados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_RemesaCabecera_Acumulados)).BeginInit();
            this.tbp_Automatico.SuspendLayout();
            this.pnl_Automatico_Fechas.SuspendLayout();
            this.tbp_Contabilidad.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tbp_TipoPago.SuspendLayout();
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_txt_P_RemesaCabecera_Codigo
            // 
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_MaxLength = 13;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TextoGeneral;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_RemesaCabecera_Codigo.Location = new System.Drawing.Point(113, 3);
            this.ex_txt_P_RemesaCabecera_Codigo.Name = "ex_txt_P_RemesaCabecera_Codigo";
            this.ex_txt_P_RemesaCabecera_Codigo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_RemesaCabecera_Codigo.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_RemesaCabecera_Codigo.TabIndex = 5;
            this.ex_txt_P_RemesaCabecera_Codigo.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_RemesaCabecera_Codigo
            // 
            this.ex_lbl_P_RemesaCabecera_Codigo.AutoSize = true;
            this.ex_lbl_P_RemesaCabecera_Codigo.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_RemesaCabecera_Codigo.Location = new System.Drawing.Point(9, 8);
            this.ex_lbl_P_RemesaCabecera_Codigo.Name = "ex_lbl_P_RemesaCabecera_Codigo";
            this.ex_lbl_P_RemesaCabecera_Codigo.Size = new System.Drawing.Size(40, 13);
            this.ex_lbl_P_RemesaCabecera_Codigo.TabIndex = 53;
            this.ex_lbl_P_RemesaCabecera_Codigo.Text = "Código";
            // 
            // pnl_Scroll
            // 
            this.pnl_Scroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Scroll.AutoScroll = true;
            this.pnl_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.pnl_Scroll.Controls.Add(this.ex_tbc_Principal);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_RemesaCabecera_Delegacion);
            this.pnl_Scroll.Controls.Add(this.ex_usc_P_RemesaCabecera_Fecha);
            this.pnl_Scroll.Controls.Add(this.ex_usc_P_RemesaCabecera_FechaPago);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_RemesaCabecera_Tesoreria);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_RemesaCabecera_Observaciones);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_RemesaCabecera_Observaciones);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_RemesaCabecera_Importe);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_RemesaCabecera_Importe);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_RemesaCabecera_Codigo);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_RemesaCabecera_Codigo);
            this.pnl_Scroll.Location = new System.Drawing.Point(12, 75);
            this.pnl_Scroll.Name = "pnl_Scroll";
            this.pnl_Scroll.Size = new System.Drawing.Size(736, 542);
            this.pnl_Scroll.TabIndex = 55;
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            this.ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_Advertencia_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_Advertencia_Ejercicio.ForeColor = System.Drawing.Color.Red;
            this.ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(239, 7);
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
            this.ex_tbc_Principal.Controls.Add(this.tbp_Acumulados);
            this.ex_tbc_Principal.Controls.Add(this.tbp_Automatico);
            this.ex_tbc_Principal.Controls.Add(this.tbp_Contabilidad);
            this.ex_tbc_Principal.Controls.Add(this.tbp_TipoPago);
            this.ex_tbc_Principal.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.ex_tbc_Principal.Location = new System.Drawing.Point(3, 148);
            this.ex_tbc_Principal.Name = "ex_tbc_Principal";
            this.ex_tbc_Principal.SelectedIndex = 0;
            this.ex_tbc_Principal.Size = new System.Drawing.Size(730, 391);
            this.ex_tbc_Principal.TabIndex = 375;
            // 
            // tbp_Lineas
            // 
            this.tbp_Lineas.AutoScroll = true;
            this.tbp_Lineas.AutoScrollMinSize = new System.Drawing.Size(0, 350);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_RemesasCabecera_ExportarExcel);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_RemesaCabecera_Pagos_Confirmar);
            this.tbp_Lineas.Controls.Add(this.ex_pgb_BarraProgreso_RemesaLineas);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_RemesaCabecera_Linea_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_RemesaCabecera_Lineas_Filtros);
            this.tbp_Lineas.Controls.Add(this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.selsaro_Label4);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_RemesaCabecera_Lineas_Delete);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_RemesaCabecera_Lineas_Ver);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_RemesaCabecera_Lineas_Add);
            this.tbp_Lineas.Controls.Add(this.ex_dgv_P_RemesaCabecera_Lineas);
            this.tbp_Lineas.Location = new System.Drawing.Point(4, 22);
            this.tbp_Lineas.Name = "tbp_Lineas";
            this.tbp_Lineas.Size = new System.Drawing.Size(722, 365);
            this.tbp_Lineas.TabIndex = 2;
            this.tbp_Lineas.Text = "Líneas";
            this.tbp_Lineas.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_RemesasCabecera_ExportarExcel
            // 
            this.ex_btn_P_RemesasCabecera_ExportarExcel.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Excel;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.Selsaro_Button_ToolTip = "Exportar a Excel";
            this.ex_btn_P_RemesasCabecera_ExportarExcel.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.Location = new System.Drawing.Point(130, 33);
            this.ex_btn_P_RemesasCabecera_ExportarExcel.Name = "ex_btn_P_RemesasCabecera_ExportarExcel";
            this.ex_btn_P_RemesasCabecera_ExportarExcel.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesasCabecera_ExportarExcel.TabIndex = 1012;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.TabStop = false;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesasCabecera_ExportarExcel.Click += new System.EventHandler(this.ex_btn_P_RemesasCabecera_ExportarExcel_Click);
            // 
            // ex_btn_P_RemesaCabecera_Pagos_Desconfirmar
            // 
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Cerrar_Expedient_vermell;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.Selsaro_Button_ToolTip = "Quitar confirmación de pagos";
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.Location = new System.Drawing.Point(161, 33);
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.Name = "ex_btn_P_RemesaCabecera_Pagos_Desconfirmar";
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.TabIndex = 1011;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar_Click);
            // 
            // ex_btn_P_RemesaCabecera_Pagos_Confirmar
            // 
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Abrir_Expedient_verd;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.Selsaro_Button_ToolTip = "Confirmar pagos";
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.Location = new System.Drawing.Point(99, 33);
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.Name = "ex_btn_P_RemesaCabecera_Pagos_Confirmar";
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.TabIndex = 1010;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Pagos_Confirmar_Click);
            // 
            // ex_pgb_BarraProgreso_RemesaLineas
            // 
            this.ex_pgb_BarraProgreso_RemesaLineas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_BarraProgreso_RemesaLineas.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_BarraProgreso_RemesaLineas.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_BarraProgreso_RemesaLineas.Location = new System.Drawing.Point(5, 339);
            this.ex_pgb_BarraProgreso_RemesaLineas.Name = "ex_pgb_BarraProgreso_RemesaLineas";
            this.ex_pgb_BarraProgreso_RemesaLineas.Size = new System.Drawing.Size(714, 21);
            this.ex_pgb_BarraProgreso_RemesaLineas.TabIndex = 1009;
            // 
            // ex_btn_P_RemesaCabecera_Linea_OrdenListado
            // 
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.signo_interrogante_blanco_peque_o;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Location = new System.Drawing.Point(300, 7);
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Name = "ex_btn_P_RemesaCabecera_Linea_OrdenListado";
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.TabIndex = 1008;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Tag = "1";
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Linea_OrdenListado_Click);
            // 
            // ex_btn_P_RemesaCabecera_Lineas_Filtros
            // 
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.flecha_desplegar_blanco;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar campos ";
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.Location = new System.Drawing.Point(68, 33);
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.Name = "ex_btn_P_RemesaCabecera_Lineas_Filtros";
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.TabIndex = 1005;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Filtros.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Lineas_Filtros_Click);
            // 
            // ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado
            // 
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Location = new System.Drawing.Point(51, 7);
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Name = "ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado";
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.TabIndex = 40;
            this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado_SelectedIndexChanged);
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label4.Location = new System.Drawing.Point(9, 12);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label4.TabIndex = 1006;
            this.selsaro_Label4.Text = "Orden";
            // 
            // ex_btn_P_RemesaCabecera_Lineas_Delete
            // 
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.icono_borrar_blanco1;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.Selsaro_Button_ToolTip = "Borrar Línea";
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.Location = new System.Drawing.Point(192, 33);
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.Name = "ex_btn_P_RemesaCabecera_Lineas_Delete";
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.TabIndex = 1001;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Delete.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Lineas_Delete_Click);
            // 
            // ex_btn_P_RemesaCabecera_Lineas_Ver
            // 
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.documents;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.Selsaro_Button_ToolTip = "Ver Línea";
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.Location = new System.Drawing.Point(37, 33);
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.Name = "ex_btn_P_RemesaCabecera_Lineas_Ver";
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.TabIndex = 1003;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Ver.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Lineas_Ver_Click);
            // 
            // ex_btn_P_RemesaCabecera_Lineas_Add
            // 
            this.ex_btn_P_RemesaCabecera_Lineas_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.document_blanco1;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.Selsaro_Button_ToolTip = "Nueva Línea";
            this.ex_btn_P_RemesaCabecera_Lineas_Add.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.Location = new System.Drawing.Point(6, 33);
            this.ex_btn_P_RemesaCabecera_Lineas_Add.Name = "ex_btn_P_RemesaCabecera_Lineas_Add";
            this.ex_btn_P_RemesaCabecera_Lineas_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Lineas_Add.TabIndex = 1002;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Lineas_Add.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Lineas_Add_Click);
            // 
            // ex_dgv_P_RemesaCabecera_Lineas
            // 
            this.ex_dgv_P_RemesaCabecera_Lineas.AllowDrop = true;
            this.ex_dgv_P_RemesaCabecera_Lineas.AllowUserToAddRows = false;
            this.ex_dgv_P_RemesaCabecera_Lineas.AllowUserToDeleteRows = false;
            this.ex_dgv_P_RemesaCabecera_Lineas.AllowUserToOrderColumns = true;
            this.ex_dgv_P_RemesaCabecera_Lineas.AllowUserToResizeRows = false;
            this.ex_dgv_P_RemesaCabecera_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_RemesaCabecera_Lineas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_RemesaCabecera_Lineas.ColumnHeadersHeight = 17;
            this.ex_dgv_P_RemesaCabecera_Lineas.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_RemesaCabecera_Lineas.Location = new System.Drawing.Point(5, 64);
            this.ex_dgv_P_RemesaCabecera_Lineas.Name = "ex_dgv_P_RemesaCabecera_Lineas";
            this.ex_dgv_P_RemesaCabecera_Lineas.ReadOnly = true;
            this.ex_dgv_P_RemesaCabecera_Lineas.RowHeadersVisible = false;
            this.ex_dgv_P_RemesaCabecera_Lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_RemesaCabecera_Lineas.Size = new System.Drawing.Size(714, 269);
            this.ex_dgv_P_RemesaCabecera_Lineas.TabIndex = 1004;
            this.ex_dgv_P_RemesaCabecera_Lineas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_RemesaCabecera_Lineas_CellDoubleClick);
            this.ex_dgv_P_RemesaCabecera_Lineas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ex_dgv_P_RemesaCabecera_Lineas_CellFormatting);
            this.ex_dgv_P_RemesaCabecera_Lineas.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_RemesaCabecera_Lineas_ColumnHeaderMouseClick);
            // 
            // tbp_Acumulados
            // 
            this.tbp_Acumulados.Controls.Add(this.ex_pgb_BarraProgreso_RemesaAcumulados);
            this.tbp_Acumulados.Controls.Add(this.ex_btn_P_RemesaCabecera_Acumulados_Delete);
            this.tbp_Acumulados.Controls.Add(this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado);
            this.tbp_Acumulados.Controls.Add(this.ex_btn_P_RemesaCabecera_Acumulados_Filtros);
            this.tbp_Acumulados.Controls.Add(this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado);
            this.tbp_Acumulados.Controls.Add(this.selsaro_Label1);
            this.tbp_Acumulados.Controls.Add(this.ex_btn_P_RemesaCabecera_Acumulados_Ver);
            this.tbp_Acumulados.Controls.Add(this.ex_dgv_P_RemesaCabecera_Acumulados);
            this.tbp_Acumulados.Controls.Add(this.ex_btn_P_RemesaCabecera_Acumulados_Acumular);
            this.tbp_Acumulados.Controls.Add(this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor);
            this.tbp_Acumulados.Location = new System.Drawing.Point(4, 22);
            this.tbp_Acumulados.Name = "tbp_Acumulados";
            this.tbp_Acumulados.Size = new System.Drawing.Size(722, 365);
            this.tbp_Acumulados.TabIndex = 3;
            this.tbp_Acumulados.Text = "Acumulados";
            this.tbp_Acumulados.UseVisualStyleBackColor = true;
            // 
            // ex_pgb_BarraProgreso_RemesaAcumulados
            // 
            this.ex_pgb_BarraProgreso_RemesaAcumulados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_BarraProgreso_RemesaAcumulados.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_BarraProgreso_RemesaAcumulados.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_BarraProgreso_RemesaAcumulados.Location = new System.Drawing.Point(5, 339);
            this.ex_pgb_BarraProgreso_RemesaAcumulados.Name = "ex_pgb_BarraProgreso_RemesaAcumulados";
            this.ex_pgb_BarraProgreso_RemesaAcumulados.Size = new System.Drawing.Size(714, 21);
            this.ex_pgb_BarraProgreso_RemesaAcumulados.TabIndex = 1016;
            // 
            // ex_btn_P_RemesaCabecera_Acumulados_Delete
            // 
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.icono_borrar_blanco1;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.Selsaro_Button_ToolTip = "Borrar Línea";
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.Location = new System.Drawing.Point(68, 56);
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.Name = "ex_btn_P_RemesaCabecera_Acumulados_Delete";
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.TabIndex = 1015;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Delete.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Acumulados_Delete_Click);
            // 
            // ex_btn_P_RemesaCabecera_Acumulados_OrdenListado
            // 
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.signo_interrogante_blanco_peque_o;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Location = new System.Drawing.Point(299, 29);
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Name = "ex_btn_P_RemesaCabecera_Acumulados_OrdenListado";
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.TabIndex = 1014;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Tag = "1";
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado_Click);
            // 
            // ex_btn_P_RemesaCabecera_Acumulados_Filtros
            // 
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.flecha_desplegar_blanco;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar campos ";
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.Location = new System.Drawing.Point(37, 56);
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.Name = "ex_btn_P_RemesaCabecera_Acumulados_Filtros";
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.TabIndex = 1011;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Acumulados_Filtros_Click);
            // 
            // ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado
            // 
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Location = new System.Drawing.Point(50, 29);
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Name = "ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado";
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.TabIndex = 1013;
            this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado_SelectedIndexChanged);
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label1.Location = new System.Drawing.Point(8, 34);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label1.TabIndex = 1012;
            this.selsaro_Label1.Text = "Orden";
            // 
            // ex_btn_P_RemesaCabecera_Acumulados_Ver
            // 
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.documents;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.Selsaro_Button_ToolTip = "Ver Línea";
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.Location = new System.Drawing.Point(6, 56);
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.Name = "ex_btn_P_RemesaCabecera_Acumulados_Ver";
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.TabIndex = 1009;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Ver.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Acumulados_Ver_Click);
            // 
            // ex_dgv_P_RemesaCabecera_Acumulados
            // 
            this.ex_dgv_P_RemesaCabecera_Acumulados.AllowDrop = true;
            this.ex_dgv_P_RemesaCabecera_Acumulados.AllowUserToAddRows = false;
            this.ex_dgv_P_RemesaCabecera_Acumulados.AllowUserToDeleteRows = false;
            this.ex_dgv_P_RemesaCabecera_Acumulados.AllowUserToOrderColumns = true;
            this.ex_dgv_P_RemesaCabecera_Acumulados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_RemesaCabecera_Acumulados.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_RemesaCabecera_Acumulados.ColumnHeadersHeight = 17;
            this.ex_dgv_P_RemesaCabecera_Acumulados.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_RemesaCabecera_Acumulados.Location = new System.Drawing.Point(5, 87);
            this.ex_dgv_P_RemesaCabecera_Acumulados.Name = "ex_dgv_P_RemesaCabecera_Acumulados";
            this.ex_dgv_P_RemesaCabecera_Acumulados.ReadOnly = true;
            this.ex_dgv_P_RemesaCabecera_Acumulados.RowHeadersVisible = false;
            this.ex_dgv_P_RemesaCabecera_Acumulados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_RemesaCabecera_Acumulados.Size = new System.Drawing.Size(714, 246);
            this.ex_dgv_P_RemesaCabecera_Acumulados.TabIndex = 1010;
            this.ex_dgv_P_RemesaCabecera_Acumulados.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_RemesaCabecera_Acumulados_CellDoubleClick);
            this.ex_dgv_P_RemesaCabecera_Acumulados.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_RemesaCabecera_Acumulados_ColumnHeaderMouseClick);
            // 
            // ex_btn_P_RemesaCabecera_Acumulados_Acumular
            // 
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.Enabled = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Anadir_verd___directe;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.Selsaro_Button_ToolTip = "Capturar";
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.Location = new System.Drawing.Point(99, 56);
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.Name = "ex_btn_P_RemesaCabecera_Acumulados_Acumular";
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.TabIndex = 382;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Acumulados_Acumular.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Acumulados_Acumular_Click);
            // 
            // ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor
            // 
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.AutoSize = true;
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.Location = new System.Drawing.Point(6, 7);
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.Name = "ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor";
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.Size = new System.Drawing.Size(140, 17);
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.TabIndex = 377;
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.Text = "Acumular por Proveedor";
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.UseVisualStyleBackColor = true;
            this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.CheckedChanged += new System.EventHandler(this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor_CheckedChanged);
            // 
            // tbp_Automatico
            // 
            this.tbp_Automatico.Controls.Add(this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa);
            this.tbp_Automatico.Controls.Add(this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa);
            this.tbp_Automatico.Controls.Add(this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos);
            this.tbp_Automatico.Controls.Add(this.ex_pnl_TipoCaptura_Documentos);
            this.tbp_Automatico.Controls.Add(this.pnl_Automatico_Fechas);
            this.tbp_Automatico.Controls.Add(this.ex_btn_P_RemesaCabecera_Automatico_Capturar);
            this.tbp_Automatico.Controls.Add(this.ex_rdb_P_RemesaCabecera_Automatico_Manual);
            this.tbp_Automatico.Controls.Add(this.ex_rdb_P_RemesaCabecera_Automatico_Fechas);
            this.tbp_Automatico.Controls.Add(this.ex_rdb_P_RemesaCabecera_Automatico_Documentos);
            this.tbp_Automatico.Location = new System.Drawing.Point(4, 22);
            this.tbp_Automatico.Name = "tbp_Automatico";
            this.tbp_Automatico.Size = new System.Drawing.Size(722, 365);
            this.tbp_Automatico.TabIndex = 5;
            this.tbp_Automatico.Text = "Automático";
            this.tbp_Automatico.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa
            // 
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.AutoSize = true;
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Checked = true;
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Enabled = false;
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Location = new System.Drawing.Point(522, 6);
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Name = "ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa";
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Size = new System.Drawing.Size(202, 17);
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.TabIndex = 387;
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Text = "Solo formas de pago \'Genera remesa\'";
            this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa
            // 
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.AutoSize = true;
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Enabled = false;
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Location = new System.Drawing.Point(425, 6);
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Name = "ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa";
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Size = new System.Drawing.Size(86, 17);
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.TabIndex = 384;
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Text = "Utilizar Bolsa";
            this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos
            // 
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.AutoSize = true;
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Enabled = false;
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Location = new System.Drawing.Point(304, 6);
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Name = "ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos";
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Size = new System.Drawing.Size(115, 17);
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.TabIndex = 383;
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Text = "Capturar negativos";
            this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.UseVisualStyleBackColor = true;
            // 
            // ex_pnl_TipoCaptura_Documentos
            // 
            this.ex_pnl_TipoCaptura_Documentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pnl_TipoCaptura_Documentos.AutoScroll = true;
            this.ex_pnl_TipoCaptura_Documentos.Selsaro_Panel_Degradado_Color_Borde = System.Drawing.Color.White;
            this.ex_pnl_TipoCaptura_Documentos.Selsaro_Panel_Degradado_Color_Desde = System.Drawing.Color.White;
            this.ex_pnl_TipoCaptura_Documentos.Selsaro_Panel_Degradado_Color_Hasta = System.Drawing.Color.White;
            this.ex_pnl_TipoCaptura_Documentos.Selsaro_Panel_Degradado_TipoDegradado = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.ex_pnl_TipoCaptura_Documentos.Location = new System.Drawing.Point(6, 54);
            this.ex_pnl_TipoCaptura_Documentos.Name = "ex_pnl_TipoCaptura_Documentos";
            this.ex_pnl_TipoCaptura_Documentos.Size = new System.Drawing.Size(675, 308);
            this.ex_pnl_TipoCaptura_Documentos.TabIndex = 382;
            this.ex_pnl_TipoCaptura_Documentos.Visible = false;
            // 
            // pnl_Automatico_Fechas
            // 
            this.pnl_Automatico_Fechas.Controls.Add(this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde);
            this.pnl_Automatico_Fechas.Controls.Add(this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta);
            this.pnl_Automatico_Fechas.Location = new System.Drawing.Point(6, 54);
            this.pnl_Automatico_Fechas.Name = "pnl_Automatico_Fechas";
            this.pnl_Automatico_Fechas.Size = new System.Drawing.Size(168, 56);
            this.pnl_Automatico_Fechas.TabIndex = 380;
            this.pnl_Automatico_Fechas.Visible = false;
            // 
            // ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde
            // 
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Descripcion = "Desde";
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde.Location = new System.Drawing.Point(3, 3);
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde.Name = "ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde";
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde.Size = new System.Drawing.Size(161, 23);
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde.TabIndex = 372;
            // 
            // ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta
            // 
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Descripcion = "Hasta";
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta.Location = new System.Drawing.Point(3, 28);
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta.Name = "ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta";
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta.Size = new System.Drawing.Size(161, 23);
            this.ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta.TabIndex = 373;
            // 
            // ex_btn_P_RemesaCabecera_Automatico_Capturar
            // 
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.busca_blanc;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.Selsaro_Button_ToolTip = "Capturar";
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.Location = new System.Drawing.Point(6, 24);
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.Name = "ex_btn_P_RemesaCabecera_Automatico_Capturar";
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.TabIndex = 381;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Automatico_Capturar.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Automatico_Capturar_Click);
            // 
            // ex_rdb_P_RemesaCabecera_Automatico_Manual
            // 
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.AutoSize = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.Checked = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.Selsaro_RadioButton_ReadOnly = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.Location = new System.Drawing.Point(6, 5);
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.Name = "ex_rdb_P_RemesaCabecera_Automatico_Manual";
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.Size = new System.Drawing.Size(60, 17);
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.TabIndex = 376;
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.TabStop = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.Text = "Manual";
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Manual.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaCabecera_Automatico_Manual_CheckedChanged);
            // 
            // ex_rdb_P_RemesaCabecera_Automatico_Fechas
            // 
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.AutoSize = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.Selsaro_RadioButton_ReadOnly = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.Location = new System.Drawing.Point(72, 5);
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.Name = "ex_rdb_P_RemesaCabecera_Automatico_Fechas";
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.Size = new System.Drawing.Size(60, 17);
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.TabIndex = 377;
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.TabStop = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.Text = "Fechas";
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Fechas.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaCabecera_Automatico_Fechas_CheckedChanged);
            // 
            // ex_rdb_P_RemesaCabecera_Automatico_Documentos
            // 
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.AutoSize = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.Selsaro_RadioButton_ReadOnly = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.Location = new System.Drawing.Point(138, 5);
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.Name = "ex_rdb_P_RemesaCabecera_Automatico_Documentos";
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.Size = new System.Drawing.Size(85, 17);
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.TabIndex = 378;
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.TabStop = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.Text = "Documentos";
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaCabecera_Automatico_Documentos.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaCabecera_Automatico_Documentos_CheckedChanged);
            // 
            // tbp_Contabilidad
            // 
            this.tbp_Contabilidad.Controls.Add(this.panel4);
            this.tbp_Contabilidad.Controls.Add(this.panel3);
            this.tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa);
            this.tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual);
            this.tbp_Contabilidad.Location = new System.Drawing.Point(4, 22);
            this.tbp_Contabilidad.Name = "tbp_Contabilidad";
            this.tbp_Contabilidad.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Contabilidad.Size = new System.Drawing.Size(722, 365);
            this.tbp_Contabilidad.TabIndex = 1;
            this.tbp_Contabilidad.Text = "Contabilidad";
            this.tbp_Contabilidad.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.selsaro_Label_SinColor3);
            this.panel4.Controls.Add(this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago);
            this.panel4.Controls.Add(this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo);
            this.panel4.Controls.Add(this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad);
            this.panel4.Location = new System.Drawing.Point(11, 121);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(229, 56);
            this.panel4.TabIndex = 381;
            // 
            // selsaro_Label_SinColor3
            // 
            this.selsaro_Label_SinColor3.AutoSize = true;
            this.selsaro_Label_SinColor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor3.Location = new System.Drawing.Point(4, 5);
            this.selsaro_Label_SinColor3.Name = "selsaro_Label_SinColor3";
            this.selsaro_Label_SinColor3.Size = new System.Drawing.Size(49, 16);
            this.selsaro_Label_SinColor3.TabIndex = 380;
            this.selsaro_Label_SinColor3.Text = "PAGO";
            // 
            // ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago
            // 
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.currency_exchange_euro_blanco;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.Selsaro_Button_ToolTip = "Cuentas";
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.Location = new System.Drawing.Point(194, 18);
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.Name = "ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago";
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.TabIndex = 379;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago_Click);
            // 
            // ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo
            // 
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.AutoSize = true;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.Enabled = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.Location = new System.Drawing.Point(126, 26);
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.Name = "ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.Size = new System.Drawing.Size(65, 17);
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.TabIndex = 378;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.TabStop = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.Text = "Bloqueo";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.UseVisualStyleBackColor = true;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_CheckBox_CheckedChanged);
            // 
            // ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad
            // 
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.AutoSize = true;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.Enabled = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.Selsaro_CheckBox_Bloqueable = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.Location = new System.Drawing.Point(32, 26);
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.Name = "ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.Size = new System.Drawing.Size(84, 17);
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.TabIndex = 368;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.TabStop = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.Text = "Contabilidad";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.UseVisualStyleBackColor = true;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_CheckBox_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.selsaro_Label_SinColor1);
            this.panel3.Controls.Add(this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad);
            this.panel3.Controls.Add(this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio);
            this.panel3.Controls.Add(this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo);
            this.panel3.Location = new System.Drawing.Point(11, 59);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(229, 56);
            this.panel3.TabIndex = 380;
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.AutoSize = true;
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(4, 5);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(53, 16);
            this.selsaro_Label_SinColor1.TabIndex = 380;
            this.selsaro_Label_SinColor1.Text = "ENVIO";
            // 
            // ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad
            // 
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.AutoSize = true;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.Enabled = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.Selsaro_CheckBox_Bloqueable = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.Location = new System.Drawing.Point(32, 28);
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.Name = "ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.Size = new System.Drawing.Size(84, 17);
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.TabIndex = 367;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.TabStop = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.Text = "Contabilidad";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.UseVisualStyleBackColor = true;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_CheckBox_CheckedChanged);
            // 
            // ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio
            // 
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.currency_exchange_euro_blanco;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.Selsaro_Button_ToolTip = "Cuentas";
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.Location = new System.Drawing.Point(194, 19);
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.Name = "ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio";
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.TabIndex = 379;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio_Click);
            // 
            // ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo
            // 
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.AutoSize = true;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.Enabled = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.Location = new System.Drawing.Point(126, 28);
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.Name = "ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.Size = new System.Drawing.Size(65, 17);
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.TabIndex = 377;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.TabStop = false;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.Text = "Bloqueo";
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.UseVisualStyleBackColor = true;
            this.ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_CheckBox_CheckedChanged);
            // 
            // ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa
            // 
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Ancho100;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Ancho725;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Independiente;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Titulo = "Predefinido remesa";
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Location = new System.Drawing.Point(11, 6);
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Name = "ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa";
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Size = new System.Drawing.Size(705, 22);
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.TabIndex = 70;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Tag = "";
            // 
            // ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual
            // 
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Ancho100;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Ancho725;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Independiente;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Titulo = "Predefinido pago manual";
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Location = new System.Drawing.Point(11, 31);
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Name = "ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual";
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Size = new System.Drawing.Size(705, 22);
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.TabIndex = 90;
            this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Tag = "";
            // 
            // tbp_TipoPago
            // 
            this.tbp_TipoPago.Controls.Add(this.ex_btn_P_RemesaCabecera_SEPA_Actualizar);
            this.tbp_TipoPago.Controls.Add(this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19);
            this.tbp_TipoPago.Controls.Add(this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque);
            this.tbp_TipoPago.Controls.Add(this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar);
            this.tbp_TipoPago.Controls.Add(this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare);
            this.tbp_TipoPago.Controls.Add(this.selsaro_Label2);
            this.tbp_TipoPago.Controls.Add(this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna);
            this.tbp_TipoPago.Controls.Add(this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria);
            this.tbp_TipoPago.Controls.Add(this.ex_usc_P_RemesaCabecera_Talon_FechaEmision);
            this.tbp_TipoPago.Controls.Add(this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero);
            this.tbp_TipoPago.Location = new System.Drawing.Point(4, 22);
            this.tbp_TipoPago.Name = "tbp_TipoPago";
            this.tbp_TipoPago.Size = new System.Drawing.Size(722, 365);
            this.tbp_TipoPago.TabIndex = 7;
            this.tbp_TipoPago.Text = "SEPA";
            this.tbp_TipoPago.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_RemesaCabecera_SEPA_Actualizar
            // 
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.alert_verd3;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Selsaro_Button_ToolTip = "Actualizar datos SEPA";
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Location = new System.Drawing.Point(688, 3);
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Name = "ex_btn_P_RemesaCabecera_SEPA_Actualizar";
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.TabIndex = 401;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.TabStop = false;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Visible = false;
            this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_SEPA_Actualizar_Click);
            // 
            // ex_btn_P_RemesaCabecera_SEPA_Cuaderno19
            // 
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.excel_gran_blanco;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Selsaro_Button_ToolTip = "Generar Adeudos Directos (Cuaderno20022)";
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Location = new System.Drawing.Point(349, 51);
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Name = "ex_btn_P_RemesaCabecera_SEPA_Cuaderno19";
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.TabIndex = 392;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.TabStop = false;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Tag = "0";
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19_Click);
            // 
            // ex_rdb_P_RemesaCabecera_TipoPago_Cheque
            // 
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.AutoSize = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.Location = new System.Drawing.Point(14, 155);
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.Name = "ex_rdb_P_RemesaCabecera_TipoPago_Cheque";
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.Size = new System.Drawing.Size(62, 17);
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.TabIndex = 375;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.TabStop = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.Text = "Cheque";
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque_CheckedChanged);
            // 
            // pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar
            // 
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.Controls.Add(this.ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO);
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.Controls.Add(this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa);
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.Controls.Add(this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento);
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.Enabled = false;
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.Location = new System.Drawing.Point(73, 75);
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.Name = "pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar";
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.Size = new System.Drawing.Size(256, 76);
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.TabIndex = 374;
            // 
            // ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO
            // 
            this.ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO.AutoSize = true;
            this.ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO.Location = new System.Drawing.Point(4, 5);
            this.ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO.Name = "ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO";
            this.ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO.Size = new System.Drawing.Size(249, 16);
            this.ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO.TabIndex = 381;
            this.ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO.Text = "FECHA VENCIMIENTO A UTILIZAR";
            // 
            // ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa
            // 
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.AutoSize = true;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Checked = true;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Location = new System.Drawing.Point(17, 25);
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Name = "ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa";
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Size = new System.Drawing.Size(123, 17);
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.TabIndex = 210;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.TabStop = true;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Text = "Cabecera de remesa";
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento
            // 
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.AutoSize = true;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.Location = new System.Drawing.Point(17, 50);
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.Name = "ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento";
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.Size = new System.Drawing.Size(83, 17);
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.TabIndex = 220;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.TabStop = true;
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.Text = "Vencimiento";
            this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.UseVisualStyleBackColor = true;
            // 
            // ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare
            // 
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Enabled = false;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TextoGeneral;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Location = new System.Drawing.Point(178, 205);
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Name = "ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare";
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Size = new System.Drawing.Size(218, 20);
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.TabIndex = 363;
            this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.TabStop = true;
            // 
            // selsaro_Label2
            // 
            this.selsaro_Label2.AutoSize = true;
            this.selsaro_Label2.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label2.Location = new System.Drawing.Point(77, 205);
            this.selsaro_Label2.Name = "selsaro_Label2";
            this.selsaro_Label2.Size = new System.Drawing.Size(94, 13);
            this.selsaro_Label2.TabIndex = 364;
            this.selsaro_Label2.Text = "Nº Talón / Pagaré";
            // 
            // ex_rdb_P_RemesaCabecera_TipoPago_Ninguna
            // 
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.AutoSize = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Checked = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Location = new System.Drawing.Point(14, 5);
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Name = "ex_rdb_P_RemesaCabecera_TipoPago_Ninguna";
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Size = new System.Drawing.Size(65, 17);
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.TabIndex = 160;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.TabStop = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Text = "Ninguna";
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna_CheckedChanged);
            // 
            // ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria
            // 
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.AutoSize = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.Selsaro_RadioButton_Repintar_ColorFondoLetra = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.Location = new System.Drawing.Point(14, 30);
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.Name = "ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria";
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.Size = new System.Drawing.Size(98, 17);
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.TabIndex = 170;
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.TabStop = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.Text = "Orden bancaria";
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria_CheckedChanged);
            // 
            // ex_usc_P_RemesaCabecera_Talon_FechaEmision
            // 
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.Enabled = false;
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.Selsaro_FechaSeleccion_Descripcion = "Fecha emisión";
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.Location = new System.Drawing.Point(73, 176);
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.Name = "ex_usc_P_RemesaCabecera_Talon_FechaEmision";
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.Size = new System.Drawing.Size(216, 22);
            this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.TabIndex = 111;
            // 
            // ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero
            // 
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Enabled = false;
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Descripcion = "Fecha de envio del fichero";
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Location = new System.Drawing.Point(73, 51);
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Name = "ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero";
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Size = new System.Drawing.Size(254, 22);
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.TabIndex = 150;
            this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged);
            // 
            // ex_usc_F3_P_RemesaCabecera_Delegacion
            // 
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Ancho100;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Ancho100;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Independiente;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_Titulo = "Delegación";
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Location = new System.Drawing.Point(7, 26);
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Name = "ex_usc_F3_P_RemesaCabecera_Delegacion";
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Size = new System.Drawing.Size(722, 22);
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.TabIndex = 10;
            this.ex_usc_F3_P_RemesaCabecera_Delegacion.Tag = "";
            // 
            // ex_usc_P_RemesaCabecera_Fecha
            // 
            this.ex_usc_P_RemesaCabecera_Fecha.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_RemesaCabecera_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_RemesaCabecera_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            this.ex_usc_P_RemesaCabecera_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_RemesaCabecera_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_RemesaCabecera_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_RemesaCabecera_Fecha.Location = new System.Drawing.Point(7, 98);
            this.ex_usc_P_RemesaCabecera_Fecha.Name = "ex_usc_P_RemesaCabecera_Fecha";
            this.ex_usc_P_RemesaCabecera_Fecha.Size = new System.Drawing.Size(216, 22);
            this.ex_usc_P_RemesaCabecera_Fecha.TabIndex = 25;
            this.ex_usc_P_RemesaCabecera_Fecha.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged);
            this.ex_usc_P_RemesaCabecera_Fecha.Selsaro_FechaSeleccion_LostFocus += new System.EventHandler(this.ex_usc_P_RemesaCabecera_Fecha_Selsaro_FechaSeleccion_LostFocus);
            // 
            // ex_usc_P_RemesaCabecera_FechaPago
            // 
            this.ex_usc_P_RemesaCabecera_FechaPago.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_RemesaCabecera_FechaPago.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_RemesaCabecera_FechaPago.Selsaro_FechaSeleccion_Descripcion = "Fecha pago";
            this.ex_usc_P_RemesaCabecera_FechaPago.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_RemesaCabecera_FechaPago.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_RemesaCabecera_FechaPago.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_RemesaCabecera_FechaPago.Location = new System.Drawing.Point(7, 122);
            this.ex_usc_P_RemesaCabecera_FechaPago.Name = "ex_usc_P_RemesaCabecera_FechaPago";
            this.ex_usc_P_RemesaCabecera_FechaPago.Size = new System.Drawing.Size(216, 22);
            this.ex_usc_P_RemesaCabecera_FechaPago.TabIndex = 30;
            // 
            // ex_usc_F3_P_RemesaCabecera_Tesoreria
            // 
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Ancho100;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Ancho100;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Independiente;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_Titulo = "Tesorería";
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Location = new System.Drawing.Point(7, 50);
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Name = "ex_usc_F3_P_RemesaCabecera_Tesoreria";
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Size = new System.Drawing.Size(722, 22);
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.TabIndex = 15;
            this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Tag = "";
            // 
            // ex_txt_P_RemesaCabecera_Observaciones
            // 
            this.ex_txt_P_RemesaCabecera_Observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_RemesaCabecera_Observaciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_MaxLength = 250;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TextoGeneral;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_RemesaCabecera_Observaciones.Location = new System.Drawing.Point(112, 75);
            this.ex_txt_P_RemesaCabecera_Observaciones.Name = "ex_txt_P_RemesaCabecera_Observaciones";
            this.ex_txt_P_RemesaCabecera_Observaciones.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_RemesaCabecera_Observaciones.Size = new System.Drawing.Size(590, 20);
            this.ex_txt_P_RemesaCabecera_Observaciones.TabIndex = 20;
            this.ex_txt_P_RemesaCabecera_Observaciones.TabStop = true;
            this.ex_txt_P_RemesaCabecera_Observaciones.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_RemesaCabecera_Observaciones
            // 
            this.ex_lbl_P_RemesaCabecera_Observaciones.AutoSize = true;
            this.ex_lbl_P_RemesaCabecera_Observaciones.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_RemesaCabecera_Observaciones.Location = new System.Drawing.Point(8, 79);
            this.ex_lbl_P_RemesaCabecera_Observaciones.Name = "ex_lbl_P_RemesaCabecera_Observaciones";
            this.ex_lbl_P_RemesaCabecera_Observaciones.Size = new System.Drawing.Size(78, 13);
            this.ex_lbl_P_RemesaCabecera_Observaciones.TabIndex = 363;
            this.ex_lbl_P_RemesaCabecera_Observaciones.Text = "Observaciones";
            // 
            // ex_txt_P_RemesaCabecera_Importe
            // 
            this.ex_txt_P_RemesaCabecera_Importe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TextoDecimal;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_RemesaCabecera_Importe.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_txt_P_RemesaCabecera_Importe.Location = new System.Drawing.Point(571, 122);
            this.ex_txt_P_RemesaCabecera_Importe.Name = "ex_txt_P_RemesaCabecera_Importe";
            this.ex_txt_P_RemesaCabecera_Importe.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_RemesaCabecera_Importe.Size = new System.Drawing.Size(131, 20);
            this.ex_txt_P_RemesaCabecera_Importe.TabIndex = 35;
            this.ex_txt_P_RemesaCabecera_Importe.TabStop = true;
            this.ex_txt_P_RemesaCabecera_Importe.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_RemesaCabecera_Importe
            // 
            this.ex_lbl_P_RemesaCabecera_Importe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_RemesaCabecera_Importe.AutoSize = true;
            this.ex_lbl_P_RemesaCabecera_Importe.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_RemesaCabecera_Importe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_RemesaCabecera_Importe.Location = new System.Drawing.Point(523, 126);
            this.ex_lbl_P_RemesaCabecera_Importe.Name = "ex_lbl_P_RemesaCabecera_Importe";
            this.ex_lbl_P_RemesaCabecera_Importe.Size = new System.Drawing.Size(42, 13);
            this.ex_lbl_P_RemesaCabecera_Importe.TabIndex = 362;
            this.ex_lbl_P_RemesaCabecera_Importe.Text = "Importe";
            // 
            // ex_btn_P_RemesaCabecera_Contabilidad_Volcado
            // 
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Volcat_cataleg;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Selsaro_Button_ToolTip = "Volcado";
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Location = new System.Drawing.Point(754, 334);
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Name = "ex_btn_P_RemesaCabecera_Contabilidad_Volcado";
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.TabIndex = 347;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Tag = "0";
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado_Click);
            // 
            // ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir
            // 
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.acte_definitiu_;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Selsaro_Button_ToolTip = "Cerrar/Abrir";
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Location = new System.Drawing.Point(754, 250);
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Name = "ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir";
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.TabIndex = 347;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Tag = "0";
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir_Click);
            // 
            // ex_btn_P_RemesaCabecera_Borrar
            // 
            this.ex_btn_P_RemesaCabecera_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_RemesaCabecera_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.icono_borrar_blanco1;
            this.ex_btn_P_RemesaCabecera_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_RemesaCabecera_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_RemesaCabecera_Borrar.Name = "ex_btn_P_RemesaCabecera_Borrar";
            this.ex_btn_P_RemesaCabecera_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_RemesaCabecera_Borrar.TabIndex = 64;
            this.ex_btn_P_RemesaCabecera_Borrar.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Borrar.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Borrar_Click);
            // 
            // ex_btn_P_RemesaCabecera_Grabar
            // 
            this.ex_btn_P_RemesaCabecera_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_RemesaCabecera_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Guardar;
            this.ex_btn_P_RemesaCabecera_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_RemesaCabecera_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_RemesaCabecera_Grabar.Name = "ex_btn_P_RemesaCabecera_Grabar";
            this.ex_btn_P_RemesaCabecera_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_RemesaCabecera_Grabar.TabIndex = 63;
            this.ex_btn_P_RemesaCabecera_Grabar.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Grabar.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Grabar_Click);
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(12, 623);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.TabIndex = 346;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.txt_ValorPaginaActual = 999999999;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // ex_btn_P_RemesaCabecera_Contabilidad_Cuentas
            // 
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.currency_exchange_euro_blanco;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Selsaro_Button_ToolTip = "Cuentas";
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Location = new System.Drawing.Point(754, 292);
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Name = "ex_btn_P_RemesaCabecera_Contabilidad_Cuentas";
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.TabIndex = 1030;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.TabStop = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Click += new System.EventHandler(this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Click);
            // 
            // ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente
            // 
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.blanco_refresh1;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.Selsaro_Button_TabStop = false;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.Selsaro_Button_ToolTip = "Código siguiente";
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.Location = new System.Drawing.Point(207, 3);
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.Name = "ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente";
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.Size = new System.Drawing.Size(20, 20);
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.TabIndex = 389;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.TabStop = false;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.UseVisualStyleBackColor = false;
            this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente.Click += new System.EventHandler(this.ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente_Click);
            // 
            // P_RemesaCabecera
            // 
            this.AccessibleDescription = " ";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_RemesaCabecera_Borrar);
            this.Controls.Add(this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado);
            this.Controls.Add(this.ex_btn_P_RemesaCabecera_Grabar);
            this.Controls.Add(this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir);
            this.Controls.Add(this.pnl_Scroll);
            this.Name = "P_RemesaCabecera";
            this.Text = "s";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_RemesaCabecera_FormClosed);
            this.Load += new System.EventHandler(this.P_RemesaCabecera_Load);
            this.Shown += new System.EventHandler(this.P_RemesaCabecera_Shown);
            this.Controls.SetChildIndex(this.pnl_Scroll, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_RemesaCabecera_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_RemesaCabecera_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas, 0);
            this.pnl_Scroll.ResumeLayout(false);
            this.pnl_Scroll.PerformLayout();
            this.ex_tbc_Principal.ResumeLayout(false);
            this.tbp_Lineas.ResumeLayout(false);
            this.tbp_Lineas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_RemesaCabecera_Lineas)).EndInit();
            this.tbp_Acumulados.ResumeLayout(false);
            this.tbp_Acumulados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_RemesaCabecera_Acumulados)).EndInit();
            this.tbp_Automatico.ResumeLayout(false);
            this.tbp_Automatico.PerformLayout();
            this.pnl_Automatico_Fechas.ResumeLayout(false);
            this.tbp_Contabilidad.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tbp_TipoPago.ResumeLayout(false);
            this.tbp_TipoPago.PerformLayout();
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.ResumeLayout(false);
            this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
