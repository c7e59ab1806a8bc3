namespace AlleMex._3_Vistas
{
    public partial class P_InformesOficiales
    {
        private void InitializeComponent()
        {
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera = new Selsaro_Controles.Selsaro_Label();
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir = new Selsaro_Controles.Selsaro_Button();
            this.ex_usc_P_InformesOficiales_FechaListado = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_DiarioLinea_Importe = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label5 = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica = new Selsaro_Controles.Selsaro_CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico = new System.Windows.Forms.Panel();
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales = new System.Windows.Forms.Panel();
            this.selsaro_Label7 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label6 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos = new System.Windows.Forms.Panel();
            this.pnl_P_InformesOficiales_LibroDiario_PorFechas = new System.Windows.Forms.Panel();
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.panel3 = new System.Windows.Forms.Panel();
            this.selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor2 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_TabControl1 = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_LibroDiario = new System.Windows.Forms.TabPage();
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir = new System.Windows.Forms.Panel();
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel = new Selsaro_Controles.Selsaro_Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4 = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3 = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2 = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1 = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor5 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.tbp_LibroMayor = new System.Windows.Forms.TabPage();
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel = new Selsaro_Controles.Selsaro_Button();
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir = new Selsaro_Controles.Selsaro_Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.selsaro_Label_SinColor6 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.selsaro_Label_SinColor7 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera = new Selsaro_Controles.Selsaro_Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales = new System.Windows.Forms.Panel();
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label9 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label_SinColor8 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales = new Selsaro_Controles.Selsaro_CheckBox();
            this.tbp_BalanceSumasSaldos = new System.Windows.Forms.TabPage();
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel = new Selsaro_Controles.Selsaro_Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4 = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3 = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2 = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1 = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor4 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir = new Selsaro_Controles.Selsaro_Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.selsaro_Label_SinColor9 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.selsaro_Label_SinColor10 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera = new Selsaro_Controles.Selsaro_Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales = new System.Windows.Forms.Panel();
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label_SinColor11 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales = new Selsaro_Controles.Selsaro_CheckBox();
            this.panel1.SuspendLayout();
            this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.SuspendLayout();
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos.SuspendLayout();
            this.pnl_P_InformesOficiales_LibroDiario_PorFechas.SuspendLayout();
            this.panel3.SuspendLayout();
            this.selsaro_TabControl1.SuspendLayout();
            this.tbp_LibroDiario.SuspendLayout();
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tbp_LibroMayor.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales.SuspendLayout();
            this.tbp_BalanceSumasSaldos.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera
            // 
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_MaxLength = 200;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_Texto_Inicial = "LIBRO DIARIO";
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Location = new System.Drawing.Point(113, 26);
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Name = "ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera";
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Size = new System.Drawing.Size(562, 20);
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.TabIndex = 10;
            this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera.Text = "LIBRO DIARIO";
            // 
            // ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera
            // 
            this.ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera.AutoSize = true;
            this.ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera.Location = new System.Drawing.Point(9, 29);
            this.ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera.Name = "ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera";
            this.ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera.Size = new System.Drawing.Size(98, 13);
            this.ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera.TabIndex = 397;
            this.ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera.Text = "Título en cabecera";
            // 
            // ex_btn_P_InformesOficiales_LibroDiario_Imprimir
            // 
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMPRESORA;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.Selsaro_Button_ToolTip = "Imprimir";
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.Location = new System.Drawing.Point(687, 11);
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.Name = "ex_btn_P_InformesOficiales_LibroDiario_Imprimir";
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.TabIndex = 398;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir.Click += new System.EventHandler(this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Click);
            // 
            // ex_usc_P_InformesOficiales_FechaListado
            // 
            this.ex_usc_P_InformesOficiales_FechaListado.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformesOficiales_FechaListado.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformesOficiales_FechaListado.Selsaro_FechaSeleccion_Descripcion = "Fecha de listado";
            this.ex_usc_P_InformesOficiales_FechaListado.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformesOficiales_FechaListado.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_InformesOficiales_FechaListado.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformesOficiales_FechaListado.Location = new System.Drawing.Point(11, 87);
            this.ex_usc_P_InformesOficiales_FechaListado.Name = "ex_usc_P_InformesOficiales_FechaListado";
            this.ex_usc_P_InformesOficiales_FechaListado.Size = new System.Drawing.Size(212, 22);
            this.ex_usc_P_InformesOficiales_FechaListado.TabIndex = 5;
            // 
            // ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales
            // 
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.AutoSize = true;
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.Location = new System.Drawing.Point(46, 51);
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.Name = "ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales";
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.Size = new System.Drawing.Size(95, 17);
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.TabIndex = 25;
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.Text = "Datos Iniciales";
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.UseVisualStyleBackColor = true;
            this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.CheckedChanged += new System.EventHandler(this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales_CheckedChanged);
            // 
            // ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe
            // 
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.IMPORTE;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Location = new System.Drawing.Point(56, 3);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Name = "ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe";
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe.TabIndex = 30;
            // 
            // ex_lbl_P_DiarioLinea_Importe
            // 
            this.ex_lbl_P_DiarioLinea_Importe.AutoSize = true;
            this.ex_lbl_P_DiarioLinea_Importe.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_DiarioLinea_Importe.Location = new System.Drawing.Point(5, 6);
            this.ex_lbl_P_DiarioLinea_Importe.Name = "ex_lbl_P_DiarioLinea_Importe";
            this.ex_lbl_P_DiarioLinea_Importe.Size = new System.Drawing.Size(33, 13);
            this.ex_lbl_P_DiarioLinea_Importe.TabIndex = 1014;
            this.ex_lbl_P_DiarioLinea_Importe.Text = "Debe";
            // 
            // ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento
            // 
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_Tipo_Decimal_Enteros = 10;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENTERO;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Location = new System.Drawing.Point(66, 3);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Name = "ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento";
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento.TabIndex = 20;
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label1.Location = new System.Drawing.Point(15, 6);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(42, 13);
            this.selsaro_Label1.TabIndex = 103;
            this.selsaro_Label1.Text = "Asiento";
            // 
            // ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos
            // 
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.Checked = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.Location = new System.Drawing.Point(46, 26);
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.Name = "ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos";
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.Size = new System.Drawing.Size(83, 17);
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.TabIndex = 50;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.TabStop = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.Text = "Por asientos";
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.UseVisualStyleBackColor = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.CheckedChanged += new System.EventHandler(this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos_CheckedChanged);
            // 
            // ex_rdb_P_InformesOficiales_LibroDiario_PorFechas
            // 
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.Location = new System.Drawing.Point(257, 26);
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.Name = "ex_rdb_P_InformesOficiales_LibroDiario_PorFechas";
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.Size = new System.Drawing.Size(76, 17);
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.TabIndex = 65;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.TabStop = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.Text = "Por fechas";
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.UseVisualStyleBackColor = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.CheckedChanged += new System.EventHandler(this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas_CheckedChanged);
            // 
            // ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde
            // 
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_Tipo_Decimal_Enteros = 10;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENTERO;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Location = new System.Drawing.Point(46, 2);
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Name = "ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde";
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde.TabIndex = 55;
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label4.Location = new System.Drawing.Point(2, 5);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(38, 13);
            this.selsaro_Label4.TabIndex = 1018;
            this.selsaro_Label4.Text = "Desde";
            // 
            // ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta
            // 
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_Tipo_Decimal_Enteros = 10;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENTERO;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Location = new System.Drawing.Point(46, 28);
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Name = "ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta";
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta.TabIndex = 60;
            // 
            // selsaro_Label5
            // 
            this.selsaro_Label5.AutoSize = true;
            this.selsaro_Label5.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label5.Location = new System.Drawing.Point(2, 31);
            this.selsaro_Label5.Name = "selsaro_Label5";
            this.selsaro_Label5.Size = new System.Drawing.Size(35, 13);
            this.selsaro_Label5.TabIndex = 1016;
            this.selsaro_Label5.Text = "Hasta";
            // 
            // ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde
            // 
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde.Selsaro_FechaSeleccion_Descripcion = "Desde";
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde.Location = new System.Drawing.Point(2, 2);
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde.Name = "ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde";
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde.Size = new System.Drawing.Size(166, 22);
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde.TabIndex = 70;
            // 
            // ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde
            // 
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.TRADICIONAL;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.COMPLETO;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.OBJETO_PADRE;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Titulo = "Desde";
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Location = new System.Drawing.Point(23, 22);
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Name = "ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde";
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Size = new System.Drawing.Size(572, 22);
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.TabIndex = 80;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Tag = "";
            // 
            // ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta
            // 
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.TRADICIONAL;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.COMPLETO;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.OBJETO_PADRE;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Titulo = "Hasta";
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Location = new System.Drawing.Point(23, 50);
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Name = "ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta";
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Size = new System.Drawing.Size(572, 22);
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.TabIndex = 85;
            this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Tag = "";
            // 
            // ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica
            // 
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.AutoSize = true;
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.Location = new System.Drawing.Point(46, 28);
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.Name = "ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica";
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.Size = new System.Drawing.Size(190, 17);
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.TabIndex = 15;
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.Text = "Numeración de asiento automático";
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.UseVisualStyleBackColor = true;
            this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.CheckedChanged += new System.EventHandler(this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico);
            this.panel1.Controls.Add(this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales);
            this.panel1.Controls.Add(this.selsaro_Label_SinColor1);
            this.panel1.Controls.Add(this.ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica);
            this.panel1.Controls.Add(this.ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales);
            this.panel1.Location = new System.Drawing.Point(12, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(663, 136);
            this.panel1.TabIndex = 1024;
            // 
            // pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico
            // 
            this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.Controls.Add(this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento);
            this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.Controls.Add(this.selsaro_Label1);
            this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.Enabled = false;
            this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.Location = new System.Drawing.Point(242, 22);
            this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.Name = "pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico";
            this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.Size = new System.Drawing.Size(160, 26);
            this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.TabIndex = 1030;
            // 
            // pnl_P_InformesOficiales_LibroDiario_DatosIniciales
            // 
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Controls.Add(this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe);
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Controls.Add(this.selsaro_Label7);
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Controls.Add(this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina);
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Controls.Add(this.selsaro_Label6);
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Controls.Add(this.ex_lbl_P_DiarioLinea_Importe);
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Controls.Add(this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber);
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Enabled = false;
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Location = new System.Drawing.Point(147, 51);
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Name = "pnl_P_InformesOficiales_LibroDiario_DatosIniciales";
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Size = new System.Drawing.Size(447, 55);
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.TabIndex = 26;
            // 
            // selsaro_Label7
            // 
            this.selsaro_Label7.AutoSize = true;
            this.selsaro_Label7.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label7.Location = new System.Drawing.Point(187, 32);
            this.selsaro_Label7.Name = "selsaro_Label7";
            this.selsaro_Label7.Size = new System.Drawing.Size(40, 13);
            this.selsaro_Label7.TabIndex = 1028;
            this.selsaro_Label7.Text = "Página";
            // 
            // ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina
            // 
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_Tipo_Decimal_Enteros = 4;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENTERO;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Location = new System.Drawing.Point(233, 29);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Name = "ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina";
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina.TabIndex = 40;
            // 
            // selsaro_Label6
            // 
            this.selsaro_Label6.AutoSize = true;
            this.selsaro_Label6.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label6.Location = new System.Drawing.Point(187, 6);
            this.selsaro_Label6.Name = "selsaro_Label6";
            this.selsaro_Label6.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label6.TabIndex = 1026;
            this.selsaro_Label6.Text = "Haber";
            // 
            // ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber
            // 
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.IMPORTE;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Location = new System.Drawing.Point(233, 3);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Name = "ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber";
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber.TabIndex = 35;
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.AutoSize = true;
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(135, 16);
            this.selsaro_Label_SinColor1.TabIndex = 1024;
            this.selsaro_Label_SinColor1.Text = "DATOS INICIALES";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pnl_P_InformesOficiales_LibroDiario_PorAsientos);
            this.panel2.Controls.Add(this.pnl_P_InformesOficiales_LibroDiario_PorFechas);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.selsaro_Label_SinColor2);
            this.panel2.Controls.Add(this.ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos);
            this.panel2.Controls.Add(this.ex_rdb_P_InformesOficiales_LibroDiario_PorFechas);
            this.panel2.Location = new System.Drawing.Point(12, 194);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(663, 205);
            this.panel2.TabIndex = 1029;
            // 
            // pnl_P_InformesOficiales_LibroDiario_PorAsientos
            // 
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos.Controls.Add(this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde);
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos.Controls.Add(this.ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta);
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos.Controls.Add(this.selsaro_Label5);
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos.Controls.Add(this.selsaro_Label4);
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos.Location = new System.Drawing.Point(65, 48);
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos.Name = "pnl_P_InformesOficiales_LibroDiario_PorAsientos";
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos.Size = new System.Drawing.Size(158, 56);
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos.TabIndex = 52;
            // 
            // pnl_P_InformesOficiales_LibroDiario_PorFechas
            // 
            this.pnl_P_InformesOficiales_LibroDiario_PorFechas.Controls.Add(this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde);
            this.pnl_P_InformesOficiales_LibroDiario_PorFechas.Controls.Add(this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta);
            this.pnl_P_InformesOficiales_LibroDiario_PorFechas.Enabled = false;
            this.pnl_P_InformesOficiales_LibroDiario_PorFechas.Location = new System.Drawing.Point(274, 45);
            this.pnl_P_InformesOficiales_LibroDiario_PorFechas.Name = "pnl_P_InformesOficiales_LibroDiario_PorFechas";
            this.pnl_P_InformesOficiales_LibroDiario_PorFechas.Size = new System.Drawing.Size(196, 56);
            this.pnl_P_InformesOficiales_LibroDiario_PorFechas.TabIndex = 67;
            // 
            // ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta
            // 
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta.Selsaro_FechaSeleccion_Descripcion = "Hasta";
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta.Location = new System.Drawing.Point(3, 30);
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta.Name = "ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta";
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta.Size = new System.Drawing.Size(166, 22);
            this.ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta.TabIndex = 75;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.selsaro_Label_SinColor3);
            this.panel3.Controls.Add(this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde);
            this.panel3.Controls.Add(this.ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta);
            this.panel3.Location = new System.Drawing.Point(46, 109);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(604, 82);
            this.panel3.TabIndex = 77;
            // 
            // selsaro_Label_SinColor3
            // 
            this.selsaro_Label_SinColor3.AutoSize = true;
            this.selsaro_Label_SinColor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor3.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label_SinColor3.Name = "selsaro_Label_SinColor3";
            this.selsaro_Label_SinColor3.Size = new System.Drawing.Size(57, 13);
            this.selsaro_Label_SinColor3.TabIndex = 1025;
            this.selsaro_Label_SinColor3.Text = "CUENTA";
            // 
            // selsaro_Label_SinColor2
            // 
            this.selsaro_Label_SinColor2.AutoSize = true;
            this.selsaro_Label_SinColor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor2.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label_SinColor2.Name = "selsaro_Label_SinColor2";
            this.selsaro_Label_SinColor2.Size = new System.Drawing.Size(274, 16);
            this.selsaro_Label_SinColor2.TabIndex = 1024;
            this.selsaro_Label_SinColor2.Text = "CRITERIO PRINCIPAL DE SELECCION";
            // 
            // selsaro_TabControl1
            // 
            this.selsaro_TabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selsaro_TabControl1.Controls.Add(this.tbp_LibroDiario);
            this.selsaro_TabControl1.Controls.Add(this.tbp_LibroMayor);
            this.selsaro_TabControl1.Controls.Add(this.tbp_BalanceSumasSaldos);
            this.selsaro_TabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Location = new System.Drawing.Point(12, 115);
            this.selsaro_TabControl1.Name = "selsaro_TabControl1";
            this.selsaro_TabControl1.SelectedIndex = 0;
            this.selsaro_TabControl1.Size = new System.Drawing.Size(736, 543);
            this.selsaro_TabControl1.TabIndex = 8;
            // 
            // tbp_LibroDiario
            // 
            this.tbp_LibroDiario.Controls.Add(this.pnl_P_InformesOficiales_LibroDiario_Imprimir);
            this.tbp_LibroDiario.Controls.Add(this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel);
            this.tbp_LibroDiario.Controls.Add(this.panel4);
            this.tbp_LibroDiario.Controls.Add(this.ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera);
            this.tbp_LibroDiario.Controls.Add(this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir);
            this.tbp_LibroDiario.Controls.Add(this.panel2);
            this.tbp_LibroDiario.Controls.Add(this.ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera);
            this.tbp_LibroDiario.Controls.Add(this.panel1);
            this.tbp_LibroDiario.Location = new System.Drawing.Point(4, 22);
            this.tbp_LibroDiario.Name = "tbp_LibroDiario";
            this.tbp_LibroDiario.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_LibroDiario.Size = new System.Drawing.Size(728, 517);
            this.tbp_LibroDiario.TabIndex = 0;
            this.tbp_LibroDiario.Text = "Libro diario";
            this.tbp_LibroDiario.UseVisualStyleBackColor = true;
            // 
            // pnl_P_InformesOficiales_LibroDiario_Imprimir
            // 
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.Controls.Add(this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical);
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.Controls.Add(this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal);
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.Location = new System.Drawing.Point(638, 4);
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.Name = "pnl_P_InformesOficiales_LibroDiario_Imprimir";
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.Size = new System.Drawing.Size(43, 501);
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.TabIndex = 1032;
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.Visible = false;
            // 
            // ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical
            // 
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMPRESORA_VERTICAL;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.Selsaro_Button_ToolTip = "Imprimir en vertical";
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.Location = new System.Drawing.Point(5, 6);
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.Name = "ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical";
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.TabIndex = 400;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical.Click += new System.EventHandler(this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical_Click);
            // 
            // ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal
            // 
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMPRESORA_HORIZONTAL;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.Selsaro_Button_ToolTip = "Imprimir en horizontal";
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.Location = new System.Drawing.Point(5, 48);
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.Name = "ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal";
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.TabIndex = 399;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal.Click += new System.EventHandler(this.ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal_Click);
            // 
            // ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel
            // 
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.EXCEL;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.Selsaro_Button_ToolTip = "Exportar (Excel)";
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.Location = new System.Drawing.Point(687, 53);
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.Name = "ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel";
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.TabIndex = 1031;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel.Click += new System.EventHandler(this.ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor);
            this.panel4.Controls.Add(this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4);
            this.panel4.Controls.Add(this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3);
            this.panel4.Controls.Add(this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2);
            this.panel4.Controls.Add(this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1);
            this.panel4.Controls.Add(this.selsaro_Label_SinColor5);
            this.panel4.Location = new System.Drawing.Point(12, 405);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(663, 67);
            this.panel4.TabIndex = 1030;
            // 
            // ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor
            // 
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.Checked = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.Location = new System.Drawing.Point(402, 26);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.Name = "ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor";
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.Size = new System.Drawing.Size(54, 17);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.TabIndex = 98;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.TabStop = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.Text = "Mayor";
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4
            // 
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.Location = new System.Drawing.Point(313, 26);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.Name = "ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4";
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.Size = new System.Drawing.Size(66, 17);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.TabIndex = 96;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.TabStop = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.Text = "4 dígitos";
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3
            // 
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.Location = new System.Drawing.Point(224, 26);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.Name = "ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3";
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.Size = new System.Drawing.Size(66, 17);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.TabIndex = 94;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.TabStop = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.Text = "3 dígitos";
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2
            // 
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.Location = new System.Drawing.Point(135, 26);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.Name = "ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2";
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.Size = new System.Drawing.Size(66, 17);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.TabIndex = 92;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.TabStop = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.Text = "2 dígitos";
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1
            // 
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.Location = new System.Drawing.Point(46, 26);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.Name = "ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1";
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.Size = new System.Drawing.Size(61, 17);
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.TabIndex = 90;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.TabStop = true;
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.Text = "1 dígito";
            this.ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1.UseVisualStyleBackColor = true;
            // 
            // selsaro_Label_SinColor5
            // 
            this.selsaro_Label_SinColor5.AutoSize = true;
            this.selsaro_Label_SinColor5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor5.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label_SinColor5.Name = "selsaro_Label_SinColor5";
            this.selsaro_Label_SinColor5.Size = new System.Drawing.Size(69, 16);
            this.selsaro_Label_SinColor5.TabIndex = 1024;
            this.selsaro_Label_SinColor5.Text = "DIGITOS";
            // 
            // tbp_LibroMayor
            // 
            this.tbp_LibroMayor.Controls.Add(this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel);
            this.tbp_LibroMayor.Controls.Add(this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja);
            this.tbp_LibroMayor.Controls.Add(this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera);
            this.tbp_LibroMayor.Controls.Add(this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir);
            this.tbp_LibroMayor.Controls.Add(this.panel6);
            this.tbp_LibroMayor.Controls.Add(this.ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera);
            this.tbp_LibroMayor.Controls.Add(this.panel8);
            this.tbp_LibroMayor.Location = new System.Drawing.Point(4, 22);
            this.tbp_LibroMayor.Name = "tbp_LibroMayor";
            this.tbp_LibroMayor.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_LibroMayor.Size = new System.Drawing.Size(728, 517);
            this.tbp_LibroMayor.TabIndex = 1;
            this.tbp_LibroMayor.Text = "Libro Mayor";
            this.tbp_LibroMayor.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel
            // 
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.EXCEL;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.Selsaro_Button_ToolTip = "Exportar (Excel)";
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.Location = new System.Drawing.Point(687, 52);
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.Name = "ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel";
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.TabIndex = 1037;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel.Click += new System.EventHandler(this.ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel_Click);
            // 
            // ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja
            // 
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.AutoSize = true;
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.Location = new System.Drawing.Point(113, 52);
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.Name = "ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja";
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.Size = new System.Drawing.Size(101, 17);
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.TabIndex = 1036;
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.Text = "Cuenta por hoja";
            this.ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja.UseVisualStyleBackColor = true;
            // 
            // ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera
            // 
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_MaxLength = 200;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_Texto_Inicial = "LIBRO MAYOR";
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Location = new System.Drawing.Point(113, 26);
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Name = "ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera";
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Size = new System.Drawing.Size(562, 20);
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.TabIndex = 1031;
            this.ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera.Text = "LIBRO MAYOR";
            // 
            // ex_btn_P_InformesOficiales_LibroMayor_Imprimir
            // 
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMPRESORA;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.Selsaro_Button_ToolTip = "Imprimir";
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.Location = new System.Drawing.Point(687, 11);
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.Name = "ex_btn_P_InformesOficiales_LibroMayor_Imprimir";
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.TabIndex = 1033;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.TabStop = false;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir.Click += new System.EventHandler(this.ex_btn_P_InformesOficiales_LibroMayor_Imprimir_Click);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta);
            this.panel6.Controls.Add(this.selsaro_Label_SinColor7);
            this.panel6.Controls.Add(this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas);
            this.panel6.Controls.Add(this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde);
            this.panel6.Location = new System.Drawing.Point(12, 194);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(663, 205);
            this.panel6.TabIndex = 1035;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.selsaro_Label_SinColor6);
            this.panel7.Controls.Add(this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde);
            this.panel7.Controls.Add(this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta);
            this.panel7.Location = new System.Drawing.Point(46, 109);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(604, 82);
            this.panel7.TabIndex = 1026;
            // 
            // selsaro_Label_SinColor6
            // 
            this.selsaro_Label_SinColor6.AutoSize = true;
            this.selsaro_Label_SinColor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor6.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label_SinColor6.Name = "selsaro_Label_SinColor6";
            this.selsaro_Label_SinColor6.Size = new System.Drawing.Size(57, 13);
            this.selsaro_Label_SinColor6.TabIndex = 1025;
            this.selsaro_Label_SinColor6.Text = "CUENTA";
            // 
            // ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde
            // 
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.TRADICIONAL;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.COMPLETO;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.OBJETO_PADRE;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Titulo = "Desde";
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Location = new System.Drawing.Point(23, 22);
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Name = "ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde";
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Size = new System.Drawing.Size(572, 22);
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.TabIndex = 1021;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Tag = "";
            // 
            // ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta
            // 
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.TRADICIONAL;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.COMPLETO;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.OBJETO_PADRE;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Titulo = "Hasta";
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Location = new System.Drawing.Point(23, 50);
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Name = "ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta";
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Size = new System.Drawing.Size(572, 22);
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.TabIndex = 1022;
            this.ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Tag = "";
            // 
            // ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta
            // 
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta.Selsaro_FechaSeleccion_Descripcion = "Hasta";
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta.Location = new System.Drawing.Point(66, 77);
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta.Name = "ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta";
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta.Size = new System.Drawing.Size(166, 22);
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta.TabIndex = 1025;
            // 
            // selsaro_Label_SinColor7
            // 
            this.selsaro_Label_SinColor7.AutoSize = true;
            this.selsaro_Label_SinColor7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor7.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label_SinColor7.Name = "selsaro_Label_SinColor7";
            this.selsaro_Label_SinColor7.Size = new System.Drawing.Size(274, 16);
            this.selsaro_Label_SinColor7.TabIndex = 1024;
            this.selsaro_Label_SinColor7.Text = "CRITERIO PRINCIPAL DE SELECCION";
            // 
            // ex_rdb_P_InformesOficiales_LibroMayor_PorFechas
            // 
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.Checked = true;
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.Location = new System.Drawing.Point(46, 26);
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.Name = "ex_rdb_P_InformesOficiales_LibroMayor_PorFechas";
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.Size = new System.Drawing.Size(76, 17);
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.TabIndex = 1016;
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.TabStop = true;
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.Text = "Por fechas";
            this.ex_rdb_P_InformesOficiales_LibroMayor_PorFechas.UseVisualStyleBackColor = true;
            // 
            // ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde
            // 
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde.Selsaro_FechaSeleccion_Descripcion = "Desde";
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde.Location = new System.Drawing.Point(65, 49);
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde.Name = "ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde";
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde.Size = new System.Drawing.Size(166, 22);
            this.ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde.TabIndex = 1019;
            // 
            // ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera
            // 
            this.ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera.AutoSize = true;
            this.ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera.Location = new System.Drawing.Point(9, 29);
            this.ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera.Name = "ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera";
            this.ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera.Size = new System.Drawing.Size(98, 13);
            this.ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera.TabIndex = 1032;
            this.ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera.Text = "Título en cabecera";
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales);
            this.panel8.Controls.Add(this.selsaro_Label_SinColor8);
            this.panel8.Controls.Add(this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales);
            this.panel8.Location = new System.Drawing.Point(12, 74);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(663, 114);
            this.panel8.TabIndex = 1034;
            // 
            // pnl_P_InformesOficiales_LibroMayor_DatosIniciales
            // 
            this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales.Controls.Add(this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina);
            this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales.Controls.Add(this.selsaro_Label9);
            this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales.Enabled = false;
            this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales.Location = new System.Drawing.Point(65, 53);
            this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales.Name = "pnl_P_InformesOficiales_LibroMayor_DatosIniciales";
            this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales.Size = new System.Drawing.Size(160, 26);
            this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales.TabIndex = 1029;
            // 
            // ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina
            // 
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_Tipo_Decimal_Enteros = 4;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENTERO;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Location = new System.Drawing.Point(58, 3);
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Name = "ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina";
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina.TabIndex = 1027;
            // 
            // selsaro_Label9
            // 
            this.selsaro_Label9.AutoSize = true;
            this.selsaro_Label9.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label9.Location = new System.Drawing.Point(12, 6);
            this.selsaro_Label9.Name = "selsaro_Label9";
            this.selsaro_Label9.Size = new System.Drawing.Size(40, 13);
            this.selsaro_Label9.TabIndex = 1028;
            this.selsaro_Label9.Text = "Página";
            // 
            // selsaro_Label_SinColor8
            // 
            this.selsaro_Label_SinColor8.AutoSize = true;
            this.selsaro_Label_SinColor8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor8.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label_SinColor8.Name = "selsaro_Label_SinColor8";
            this.selsaro_Label_SinColor8.Size = new System.Drawing.Size(135, 16);
            this.selsaro_Label_SinColor8.TabIndex = 1024;
            this.selsaro_Label_SinColor8.Text = "DATOS INICIALES";
            // 
            // ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales
            // 
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.AutoSize = true;
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.Location = new System.Drawing.Point(46, 30);
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.Name = "ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales";
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.Size = new System.Drawing.Size(95, 17);
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.TabIndex = 1012;
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.Text = "Datos Iniciales";
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.UseVisualStyleBackColor = true;
            this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.CheckedChanged += new System.EventHandler(this.ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales_CheckedChanged);
            // 
            // tbp_BalanceSumasSaldos
            // 
            this.tbp_BalanceSumasSaldos.Controls.Add(this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel);
            this.tbp_BalanceSumasSaldos.Controls.Add(this.panel5);
            this.tbp_BalanceSumasSaldos.Controls.Add(this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera);
            this.tbp_BalanceSumasSaldos.Controls.Add(this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir);
            this.tbp_BalanceSumasSaldos.Controls.Add(this.panel9);
            this.tbp_BalanceSumasSaldos.Controls.Add(this.ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera);
            this.tbp_BalanceSumasSaldos.Controls.Add(this.panel11);
            this.tbp_BalanceSumasSaldos.Location = new System.Drawing.Point(4, 22);
            this.tbp_BalanceSumasSaldos.Name = "tbp_BalanceSumasSaldos";
            this.tbp_BalanceSumasSaldos.Size = new System.Drawing.Size(728, 517);
            this.tbp_BalanceSumasSaldos.TabIndex = 2;
            this.tbp_BalanceSumasSaldos.Text = "Balance Sumas y Saldos";
            this.tbp_BalanceSumasSaldos.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel
            // 
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.EXCEL;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.Selsaro_Button_ToolTip = "Exportar (Excel)";
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.Location = new System.Drawing.Point(687, 53);
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.Name = "ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel";
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.TabIndex = 1037;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.TabStop = false;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel.Click += new System.EventHandler(this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel_Click);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion);
            this.panel5.Controls.Add(this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre);
            this.panel5.Controls.Add(this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura);
            this.panel5.Controls.Add(this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor);
            this.panel5.Controls.Add(this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4);
            this.panel5.Controls.Add(this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3);
            this.panel5.Controls.Add(this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2);
            this.panel5.Controls.Add(this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1);
            this.panel5.Controls.Add(this.selsaro_Label_SinColor4);
            this.panel5.Location = new System.Drawing.Point(12, 405);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(663, 92);
            this.panel5.TabIndex = 1036;
            // 
            // ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion
            // 
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.AutoSize = true;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.Location = new System.Drawing.Point(510, 70);
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.Name = "ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.Size = new System.Drawing.Size(143, 17);
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.TabIndex = 1032;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.Text = "Acumular Regularización";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre
            // 
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.AutoSize = true;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.Location = new System.Drawing.Point(510, 48);
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.Name = "ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.Size = new System.Drawing.Size(100, 17);
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.TabIndex = 1031;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.Text = "Acumular Cierre";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura
            // 
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.AutoSize = true;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.Checked = true;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.Location = new System.Drawing.Point(510, 26);
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.Name = "ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.Size = new System.Drawing.Size(113, 17);
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.TabIndex = 1030;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.Text = "Acumular Apertura";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor
            // 
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.Checked = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.Location = new System.Drawing.Point(402, 26);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.Name = "ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.Size = new System.Drawing.Size(54, 17);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.TabIndex = 1029;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.TabStop = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.Text = "Mayor";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4
            // 
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.Location = new System.Drawing.Point(313, 26);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.Name = "ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.Size = new System.Drawing.Size(66, 17);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.TabIndex = 1028;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.TabStop = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.Text = "4 dígitos";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3
            // 
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.Location = new System.Drawing.Point(224, 26);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.Name = "ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.Size = new System.Drawing.Size(66, 17);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.TabIndex = 1027;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.TabStop = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.Text = "3 dígitos";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2
            // 
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.Location = new System.Drawing.Point(135, 26);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.Name = "ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.Size = new System.Drawing.Size(66, 17);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.TabIndex = 1026;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.TabStop = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.Text = "2 dígitos";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1
            // 
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.Location = new System.Drawing.Point(46, 26);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.Name = "ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.Size = new System.Drawing.Size(66, 17);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.TabIndex = 1025;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.TabStop = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.Text = "1 dígitos";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1.UseVisualStyleBackColor = true;
            // 
            // selsaro_Label_SinColor4
            // 
            this.selsaro_Label_SinColor4.AutoSize = true;
            this.selsaro_Label_SinColor4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor4.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label_SinColor4.Name = "selsaro_Label_SinColor4";
            this.selsaro_Label_SinColor4.Size = new System.Drawing.Size(69, 16);
            this.selsaro_Label_SinColor4.TabIndex = 1024;
            this.selsaro_Label_SinColor4.Text = "DIGITOS";
            // 
            // ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera
            // 
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_MaxLength = 200;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_Texto_Inicial = "BALANCE DE SUMAS Y SALDOS";
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Location = new System.Drawing.Point(113, 26);
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Name = "ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera";
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Size = new System.Drawing.Size(562, 20);
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.TabIndex = 1031;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Text = "BALANCE DE SUMAS Y SALDOS";
            // 
            // ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir
            // 
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMPRESORA;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.Selsaro_Button_ToolTip = "Imprimir";
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.Location = new System.Drawing.Point(687, 11);
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.Name = "ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir";
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.TabIndex = 1033;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.TabStop = false;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir.Click += new System.EventHandler(this.ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir_Click);
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta);
            this.panel9.Controls.Add(this.selsaro_Label_SinColor10);
            this.panel9.Controls.Add(this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas);
            this.panel9.Controls.Add(this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde);
            this.panel9.Location = new System.Drawing.Point(12, 194);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(663, 205);
            this.panel9.TabIndex = 1035;
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.selsaro_Label_SinColor9);
            this.panel10.Controls.Add(this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde);
            this.panel10.Controls.Add(this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta);
            this.panel10.Location = new System.Drawing.Point(46, 109);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(604, 82);
            this.panel10.TabIndex = 1026;
            // 
            // selsaro_Label_SinColor9
            // 
            this.selsaro_Label_SinColor9.AutoSize = true;
            this.selsaro_Label_SinColor9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor9.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label_SinColor9.Name = "selsaro_Label_SinColor9";
            this.selsaro_Label_SinColor9.Size = new System.Drawing.Size(57, 13);
            this.selsaro_Label_SinColor9.TabIndex = 1025;
            this.selsaro_Label_SinColor9.Text = "CUENTA";
            // 
            // ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde
            // 
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.TRADICIONAL;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.COMPLETO;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.OBJETO_PADRE;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Titulo = "Desde";
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Location = new System.Drawing.Point(23, 22);
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Name = "ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde";
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Size = new System.Drawing.Size(572, 22);
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.TabIndex = 1021;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Tag = "";
            // 
            // ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta
            // 
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.TRADICIONAL;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.COMPLETO;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.OBJETO_PADRE;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Titulo = "Hasta";
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Location = new System.Drawing.Point(23, 50);
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Name = "ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta";
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Size = new System.Drawing.Size(572, 22);
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.TabIndex = 1022;
            this.ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Tag = "";
            // 
            // ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta
            // 
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta.Selsaro_FechaSeleccion_Descripcion = "Hasta";
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta.Location = new System.Drawing.Point(66, 77);
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta.Name = "ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta";
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta.Size = new System.Drawing.Size(166, 22);
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta.TabIndex = 1025;
            // 
            // selsaro_Label_SinColor10
            // 
            this.selsaro_Label_SinColor10.AutoSize = true;
            this.selsaro_Label_SinColor10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor10.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label_SinColor10.Name = "selsaro_Label_SinColor10";
            this.selsaro_Label_SinColor10.Size = new System.Drawing.Size(274, 16);
            this.selsaro_Label_SinColor10.TabIndex = 1024;
            this.selsaro_Label_SinColor10.Text = "CRITERIO PRINCIPAL DE SELECCION";
            // 
            // ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas
            // 
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.AutoSize = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.Checked = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.Location = new System.Drawing.Point(46, 26);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.Name = "ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.Size = new System.Drawing.Size(76, 17);
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.TabIndex = 1016;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.TabStop = true;
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.Text = "Por fechas";
            this.ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas.UseVisualStyleBackColor = true;
            // 
            // ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde
            // 
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde.Selsaro_FechaSeleccion_Descripcion = "Desde";
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde.Location = new System.Drawing.Point(65, 49);
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde.Name = "ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde";
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde.Size = new System.Drawing.Size(166, 22);
            this.ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde.TabIndex = 1019;
            // 
            // ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera
            // 
            this.ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.AutoSize = true;
            this.ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Location = new System.Drawing.Point(9, 29);
            this.ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Name = "ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera";
            this.ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Size = new System.Drawing.Size(98, 13);
            this.ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.TabIndex = 1032;
            this.ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera.Text = "Título en cabecera";
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales);
            this.panel11.Controls.Add(this.selsaro_Label_SinColor11);
            this.panel11.Controls.Add(this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales);
            this.panel11.Location = new System.Drawing.Point(12, 52);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(663, 136);
            this.panel11.TabIndex = 1034;
            // 
            // pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales
            // 
            this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Controls.Add(this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina);
            this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Controls.Add(this.selsaro_Label2);
            this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Enabled = false;
            this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Location = new System.Drawing.Point(65, 51);
            this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Name = "pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales";
            this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Size = new System.Drawing.Size(160, 26);
            this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.TabIndex = 1030;
            // 
            // ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina
            // 
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_Tipo_Decimal_Enteros = 4;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENTERO;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Location = new System.Drawing.Point(58, 3);
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Name = "ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina";
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina.TabIndex = 1027;
            // 
            // selsaro_Label2
            // 
            this.selsaro_Label2.AutoSize = true;
            this.selsaro_Label2.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label2.Location = new System.Drawing.Point(12, 6);
            this.selsaro_Label2.Name = "selsaro_Label2";
            this.selsaro_Label2.Size = new System.Drawing.Size(40, 13);
            this.selsaro_Label2.TabIndex = 1028;
            this.selsaro_Label2.Text = "Página";
            // 
            // selsaro_Label_SinColor11
            // 
            this.selsaro_Label_SinColor11.AutoSize = true;
            this.selsaro_Label_SinColor11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor11.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label_SinColor11.Name = "selsaro_Label_SinColor11";
            this.selsaro_Label_SinColor11.Size = new System.Drawing.Size(135, 16);
            this.selsaro_Label_SinColor11.TabIndex = 1024;
            this.selsaro_Label_SinColor11.Text = "DATOS INICIALES";
            // 
            // ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales
            // 
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.AutoSize = true;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Location = new System.Drawing.Point(46, 28);
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Name = "ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Size = new System.Drawing.Size(95, 17);
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.TabIndex = 1012;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Text = "Datos Iniciales";
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.UseVisualStyleBackColor = true;
            this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.CheckedChanged += new System.EventHandler(this.ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_CheckedChanged);
            // 
            // P_InformesOficiales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.selsaro_TabControl1);
            this.Controls.Add(this.ex_usc_P_InformesOficiales_FechaListado);
            this.Name = "P_InformesOficiales";
            this.Shown += new System.EventHandler(this.P_InformesOficiales_Shown);
            this.Controls.SetChildIndex(this.ex_usc_P_InformesOficiales_FechaListado, 0);
            this.Controls.SetChildIndex(this.selsaro_TabControl1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.ResumeLayout(false);
            this.pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.PerformLayout();
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.ResumeLayout(false);
            this.pnl_P_InformesOficiales_LibroDiario_DatosIniciales.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos.ResumeLayout(false);
            this.pnl_P_InformesOficiales_LibroDiario_PorAsientos.PerformLayout();
            this.pnl_P_InformesOficiales_LibroDiario_PorFechas.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.selsaro_TabControl1.ResumeLayout(false);
            this.tbp_LibroDiario.ResumeLayout(false);
            this.tbp_LibroDiario.PerformLayout();
            this.pnl_P_InformesOficiales_LibroDiario_Imprimir.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tbp_LibroMayor.ResumeLayout(false);
            this.tbp_LibroMayor.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales.ResumeLayout(false);
            this.pnl_P_InformesOficiales_LibroMayor_DatosIniciales.PerformLayout();
            this.tbp_BalanceSumasSaldos.ResumeLayout(false);
            this.tbp_BalanceSumasSaldos.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.ResumeLayout(false);
            this.pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
