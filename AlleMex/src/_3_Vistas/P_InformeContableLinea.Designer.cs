namespace AlleMex._3_Vistas
{
    partial class P_InformeContableLinea
    {
        private void InitializeComponent()
        {
            this.ex_btn_P_InformeContableLinea_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableLinea_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_txt_P_InformeContableLinea_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformeContableLinea_Descripcion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_InformeContableLinea_Linea = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformeContableLinea_Linea = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_InformeContableLinea_Espacios = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformeContableLinea_Espacios = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_InformeContableLinea_Especial = new Selsaro_Controles.Selsaro_Label();
            this.ex_cbo_P_InformeContableLinea_Especial = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_cbo_P_InformeContableLinea_NivelTitulo = new Selsaro_Controles.Selsaro_ComboBox();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.pnl_P_InformeContableLinea_NivelTitulo = new System.Windows.Forms.Panel();
            this.ex_txt_P_InformeContableLinea_ControlSigno = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformeContableLinea_ControlSigno = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_TabControl1 = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Desglose = new System.Windows.Forms.TabPage();
            this.ex_pgb_InformeContableLinea_BarraProgreso_Desglose = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableLinea_Desglose_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableLinea_Desglose_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_dgv_P_InformeContableLinea_Desglose = new Selsaro_Controles.Selsaro_DataGridView();
            this.tbp_Acumulados = new System.Windows.Forms.TabPage();
            this.ex_pgb_InformeContableLinea_BarraProgreso_Acumulado = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableLinea_Acumulado_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_dgv_P_InformeContableLinea_Acumulado = new Selsaro_Controles.Selsaro_DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ex_lbl_P_InformeContableLinea_DatosCabecera = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.pnl_P_InformeContableLinea_NivelTitulo.SuspendLayout();
            this.selsaro_TabControl1.SuspendLayout();
            this.tbp_Desglose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_InformeContableLinea_Desglose)).BeginInit();
            this.tbp_Acumulados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_InformeContableLinea_Acumulado)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_btn_P_InformeContableLinea_Borrar
            // 
            this.ex_btn_P_InformeContableLinea_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformeContableLinea_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_BORRAR;
            this.ex_btn_P_InformeContableLinea_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_InformeContableLinea_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_InformeContableLinea_Borrar.Name = "ex_btn_P_InformeContableLinea_Borrar";
            this.ex_btn_P_InformeContableLinea_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformeContableLinea_Borrar.TabIndex = 69;
            this.ex_btn_P_InformeContableLinea_Borrar.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Borrar.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Borrar_Click);
            // 
            // ex_btn_P_InformeContableLinea_Grabar
            // 
            this.ex_btn_P_InformeContableLinea_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformeContableLinea_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_GRABAR;
            this.ex_btn_P_InformeContableLinea_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_InformeContableLinea_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Grabar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformeContableLinea_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_InformeContableLinea_Grabar.Name = "ex_btn_P_InformeContableLinea_Grabar";
            this.ex_btn_P_InformeContableLinea_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformeContableLinea_Grabar.TabIndex = 68;
            this.ex_btn_P_InformeContableLinea_Grabar.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Grabar.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Grabar_Click);
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(10, 619);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.TabIndex = 391;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.txt_ValorPaginaActual = 999999999;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // ex_txt_P_InformeContableLinea_Descripcion
            // 
            this.ex_txt_P_InformeContableLinea_Descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_MaxLength = 200;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_Tipo_Decimal_Enteros = 6;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENUM_TEXTBOX_TIPODATO_NORMAL;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformeContableLinea_Descripcion.Location = new System.Drawing.Point(115, 137);
            this.ex_txt_P_InformeContableLinea_Descripcion.Name = "ex_txt_P_InformeContableLinea_Descripcion";
            this.ex_txt_P_InformeContableLinea_Descripcion.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformeContableLinea_Descripcion.Size = new System.Drawing.Size(622, 20);
            this.ex_txt_P_InformeContableLinea_Descripcion.TabIndex = 15;
            this.ex_txt_P_InformeContableLinea_Descripcion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_InformeContableLinea_Descripcion
            // 
            this.ex_lbl_P_InformeContableLinea_Descripcion.AutoSize = true;
            this.ex_lbl_P_InformeContableLinea_Descripcion.Location = new System.Drawing.Point(26, 140);
            this.ex_lbl_P_InformeContableLinea_Descripcion.Name = "ex_lbl_P_InformeContableLinea_Descripcion";
            this.ex_lbl_P_InformeContableLinea_Descripcion.Size = new System.Drawing.Size(63, 13);
            this.ex_lbl_P_InformeContableLinea_Descripcion.TabIndex = 395;
            this.ex_lbl_P_InformeContableLinea_Descripcion.Text = "Descripción";
            // 
            // ex_txt_P_InformeContableLinea_Linea
            // 
            this.ex_txt_P_InformeContableLinea_Linea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_MaxLength = 10;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_Tipo_Decimal_Enteros = 4;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENUM_TEXTBOX_TIPODATO_ENTERO;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformeContableLinea_Linea.Location = new System.Drawing.Point(699, 112);
            this.ex_txt_P_InformeContableLinea_Linea.Name = "ex_txt_P_InformeContableLinea_Linea";
            this.ex_txt_P_InformeContableLinea_Linea.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformeContableLinea_Linea.Size = new System.Drawing.Size(38, 20);
            this.ex_txt_P_InformeContableLinea_Linea.TabIndex = 25;
            this.ex_txt_P_InformeContableLinea_Linea.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_InformeContableLinea_Linea
            // 
            this.ex_lbl_P_InformeContableLinea_Linea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_InformeContableLinea_Linea.AutoSize = true;
            this.ex_lbl_P_InformeContableLinea_Linea.Location = new System.Drawing.Point(645, 115);
            this.ex_lbl_P_InformeContableLinea_Linea.Name = "ex_lbl_P_InformeContableLinea_Linea";
            this.ex_lbl_P_InformeContableLinea_Linea.Size = new System.Drawing.Size(48, 13);
            this.ex_lbl_P_InformeContableLinea_Linea.TabIndex = 396;
            this.ex_lbl_P_InformeContableLinea_Linea.Text = "Nº Linea";
            // 
            // ex_txt_P_InformeContableLinea_Espacios
            // 
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_MaxLength = 10;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_Tipo_Decimal_Enteros = 2;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENUM_TEXTBOX_TIPODATO_ENTERO;
            this.ex_txt_P_InformeContableLinea_Espacios.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformeContableLinea_Espacios.Location = new System.Drawing.Point(115, 189);
            this.ex_txt_P_InformeContableLinea_Espacios.Name = "ex_txt_P_InformeContableLinea_Espacios";
            this.ex_txt_P_InformeContableLinea_Espacios.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformeContableLinea_Espacios.Size = new System.Drawing.Size(38, 20);
            this.ex_txt_P_InformeContableLinea_Espacios.TabIndex = 25;
            // 
            // ex_lbl_P_InformeContableLinea_Espacios
            // 
            this.ex_lbl_P_InformeContableLinea_Espacios.AutoSize = true;
            this.ex_lbl_P_InformeContableLinea_Espacios.Location = new System.Drawing.Point(26, 192);
            this.ex_lbl_P_InformeContableLinea_Espacios.Name = "ex_lbl_P_InformeContableLinea_Espacios";
            this.ex_lbl_P_InformeContableLinea_Espacios.Size = new System.Drawing.Size(71, 13);
            this.ex_lbl_P_InformeContableLinea_Espacios.TabIndex = 398;
            this.ex_lbl_P_InformeContableLinea_Espacios.Text = "Tabulaciones";
            // 
            // ex_lbl_P_InformeContableLinea_Especial
            // 
            this.ex_lbl_P_InformeContableLinea_Especial.AutoSize = true;
            this.ex_lbl_P_InformeContableLinea_Especial.Location = new System.Drawing.Point(26, 113);
            this.ex_lbl_P_InformeContableLinea_Especial.Name = "ex_lbl_P_InformeContableLinea_Especial";
            this.ex_lbl_P_InformeContableLinea_Especial.Size = new System.Drawing.Size(47, 13);
            this.ex_lbl_P_InformeContableLinea_Especial.TabIndex = 400;
            this.ex_lbl_P_InformeContableLinea_Especial.Text = "Especial";
            // 
            // ex_cbo_P_InformeContableLinea_Especial
            // 
            this.ex_cbo_P_InformeContableLinea_Especial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_cbo_P_InformeContableLinea_Especial.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_InformeContableLinea_Especial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_InformeContableLinea_Especial.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_InformeContableLinea_Especial.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_InformeContableLinea_Especial.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_InformeContableLinea_Especial.Selsaro_ComboBox_Obligatorio = true;
            this.ex_cbo_P_InformeContableLinea_Especial.FormattingEnabled = true;
            this.ex_cbo_P_InformeContableLinea_Especial.Location = new System.Drawing.Point(115, 109);
            this.ex_cbo_P_InformeContableLinea_Especial.Name = "ex_cbo_P_InformeContableLinea_Especial";
            this.ex_cbo_P_InformeContableLinea_Especial.Size = new System.Drawing.Size(170, 21);
            this.ex_cbo_P_InformeContableLinea_Especial.TabIndex = 5;
            this.ex_cbo_P_InformeContableLinea_Especial.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_InformeContableLinea_Especial_SelectedIndexChanged);
            // 
            // ex_cbo_P_InformeContableLinea_NivelTitulo
            // 
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.Selsaro_ComboBox_Obligatorio = true;
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.FormattingEnabled = true;
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.Location = new System.Drawing.Point(41, 1);
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.Name = "ex_cbo_P_InformeContableLinea_NivelTitulo";
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.Size = new System.Drawing.Size(74, 21);
            this.ex_cbo_P_InformeContableLinea_NivelTitulo.TabIndex = 10;
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.Location = new System.Drawing.Point(1, 4);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(31, 13);
            this.selsaro_Label1.TabIndex = 402;
            this.selsaro_Label1.Text = "Nivel";
            // 
            // pnl_P_InformeContableLinea_NivelTitulo
            // 
            this.pnl_P_InformeContableLinea_NivelTitulo.BackColor = System.Drawing.Color.Transparent;
            this.pnl_P_InformeContableLinea_NivelTitulo.Controls.Add(this.ex_cbo_P_InformeContableLinea_NivelTitulo);
            this.pnl_P_InformeContableLinea_NivelTitulo.Controls.Add(this.selsaro_Label1);
            this.pnl_P_InformeContableLinea_NivelTitulo.Location = new System.Drawing.Point(291, 109);
            this.pnl_P_InformeContableLinea_NivelTitulo.Name = "pnl_P_InformeContableLinea_NivelTitulo";
            this.pnl_P_InformeContableLinea_NivelTitulo.Size = new System.Drawing.Size(115, 22);
            this.pnl_P_InformeContableLinea_NivelTitulo.TabIndex = 9;
            // 
            // ex_txt_P_InformeContableLinea_ControlSigno
            // 
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_MaxLength = 1;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENUM_TEXTBOX_TIPODATO_NORMAL;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Location = new System.Drawing.Point(115, 163);
            this.ex_txt_P_InformeContableLinea_ControlSigno.Name = "ex_txt_P_InformeContableLinea_ControlSigno";
            this.ex_txt_P_InformeContableLinea_ControlSigno.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformeContableLinea_ControlSigno.Size = new System.Drawing.Size(20, 20);
            this.ex_txt_P_InformeContableLinea_ControlSigno.TabIndex = 20;
            this.ex_txt_P_InformeContableLinea_ControlSigno.Selsaro_TextBox_Evento_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ex_txt_P_InformeContableLinea_ControlSigno_Selsaro_TextBox_Evento_KeyPress);
            // 
            // ex_lbl_P_InformeContableLinea_ControlSigno
            // 
            this.ex_lbl_P_InformeContableLinea_ControlSigno.AutoSize = true;
            this.ex_lbl_P_InformeContableLinea_ControlSigno.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_InformeContableLinea_ControlSigno.Location = new System.Drawing.Point(26, 166);
            this.ex_lbl_P_InformeContableLinea_ControlSigno.Name = "ex_lbl_P_InformeContableLinea_ControlSigno";
            this.ex_lbl_P_InformeContableLinea_ControlSigno.Size = new System.Drawing.Size(83, 13);
            this.ex_lbl_P_InformeContableLinea_ControlSigno.TabIndex = 402;
            this.ex_lbl_P_InformeContableLinea_ControlSigno.Text = "Control de signo";
            // 
            // selsaro_TabControl1
            // 
            this.selsaro_TabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selsaro_TabControl1.Controls.Add(this.tbp_Desglose);
            this.selsaro_TabControl1.Controls.Add(this.tbp_Acumulados);
            this.selsaro_TabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Location = new System.Drawing.Point(12, 215);
            this.selsaro_TabControl1.Name = "selsaro_TabControl1";
            this.selsaro_TabControl1.SelectedIndex = 0;
            this.selsaro_TabControl1.Size = new System.Drawing.Size(725, 398);
            this.selsaro_TabControl1.TabIndex = 403;
            // 
            // tbp_Desglose
            // 
            this.tbp_Desglose.Controls.Add(this.ex_pgb_InformeContableLinea_BarraProgreso_Desglose);
            this.tbp_Desglose.Controls.Add(this.ex_btn_P_InformeContableLinea_Desglose_Actualizar);
            this.tbp_Desglose.Controls.Add(this.ex_btn_P_InformeContableLinea_Desglose_Add);
            this.tbp_Desglose.Controls.Add(this.ex_btn_P_InformeContableLinea_Desglose_Ver);
            this.tbp_Desglose.Controls.Add(this.ex_btn_P_InformeContableLinea_Desglose_Filtros);
            this.tbp_Desglose.Controls.Add(this.ex_btn_P_InformeContableLinea_Desglose_Borrar);
            this.tbp_Desglose.Controls.Add(this.ex_dgv_P_InformeContableLinea_Desglose);
            this.tbp_Desglose.Location = new System.Drawing.Point(4, 22);
            this.tbp_Desglose.Name = "tbp_Desglose";
            this.tbp_Desglose.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Desglose.Size = new System.Drawing.Size(717, 372);
            this.tbp_Desglose.TabIndex = 0;
            this.tbp_Desglose.Text = "Desglose";
            this.tbp_Desglose.UseVisualStyleBackColor = true;
            // 
            // ex_pgb_InformeContableLinea_BarraProgreso_Desglose
            // 
            this.ex_pgb_InformeContableLinea_BarraProgreso_Desglose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_InformeContableLinea_BarraProgreso_Desglose.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_InformeContableLinea_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_InformeContableLinea_BarraProgreso_Desglose.Location = new System.Drawing.Point(6, 346);
            this.ex_pgb_InformeContableLinea_BarraProgreso_Desglose.Name = "ex_pgb_InformeContableLinea_BarraProgreso_Desglose";
            this.ex_pgb_InformeContableLinea_BarraProgreso_Desglose.Size = new System.Drawing.Size(705, 23);
            this.ex_pgb_InformeContableLinea_BarraProgreso_Desglose.TabIndex = 1028;
            this.ex_pgb_InformeContableLinea_BarraProgreso_Desglose.TabStop = false;
            // 
            // ex_btn_P_InformeContableLinea_Desglose_Actualizar
            // 
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_REFRESCAR;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado";
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.Location = new System.Drawing.Point(130, 6);
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.Name = "ex_btn_P_InformeContableLinea_Desglose_Actualizar";
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.TabIndex = 1027;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Actualizar.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Desglose_Actualizar_Click);
            // 
            // ex_btn_P_InformeContableLinea_Desglose_Add
            // 
            this.ex_btn_P_InformeContableLinea_Desglose_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_AÑADIR;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.Selsaro_Button_ToolTip = "Nueva Línea";
            this.ex_btn_P_InformeContableLinea_Desglose_Add.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.Location = new System.Drawing.Point(6, 6);
            this.ex_btn_P_InformeContableLinea_Desglose_Add.Name = "ex_btn_P_InformeContableLinea_Desglose_Add";
            this.ex_btn_P_InformeContableLinea_Desglose_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_InformeContableLinea_Desglose_Add.TabIndex = 1024;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Add.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Desglose_Add_Click);
            // 
            // ex_btn_P_InformeContableLinea_Desglose_Ver
            // 
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_VER;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.Selsaro_Button_ToolTip = "Ver Línea";
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.Location = new System.Drawing.Point(37, 6);
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.Name = "ex_btn_P_InformeContableLinea_Desglose_Ver";
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.TabIndex = 1025;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Ver.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Desglose_Ver_Click);
            // 
            // ex_btn_P_InformeContableLinea_Desglose_Filtros
            // 
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_BUSCAR;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar";
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.Location = new System.Drawing.Point(68, 6);
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.Name = "ex_btn_P_InformeContableLinea_Desglose_Filtros";
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.TabIndex = 1026;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Filtros.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Desglose_Filtros_Click);
            // 
            // ex_btn_P_InformeContableLinea_Desglose_Borrar
            // 
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_BORRAR;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.Selsaro_Button_ToolTip = "Borrar Línea";
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.Location = new System.Drawing.Point(99, 6);
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.Name = "ex_btn_P_InformeContableLinea_Desglose_Borrar";
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.TabIndex = 1023;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Desglose_Borrar.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Desglose_Delete_Click);
            // 
            // ex_dgv_P_InformeContableLinea_Desglose
            // 
            this.ex_dgv_P_InformeContableLinea_Desglose.AllowDrop = true;
            this.ex_dgv_P_InformeContableLinea_Desglose.AllowUserToAddRows = false;
            this.ex_dgv_P_InformeContableLinea_Desglose.AllowUserToDeleteRows = false;
            this.ex_dgv_P_InformeContableLinea_Desglose.AllowUserToOrderColumns = true;
            this.ex_dgv_P_InformeContableLinea_Desglose.AllowUserToResizeRows = false;
            this.ex_dgv_P_InformeContableLinea_Desglose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_InformeContableLinea_Desglose.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_InformeContableLinea_Desglose.ColumnHeadersHeight = 17;
            this.ex_dgv_P_InformeContableLinea_Desglose.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_InformeContableLinea_Desglose.Location = new System.Drawing.Point(6, 37);
            this.ex_dgv_P_InformeContableLinea_Desglose.Name = "ex_dgv_P_InformeContableLinea_Desglose";
            this.ex_dgv_P_InformeContableLinea_Desglose.ReadOnly = true;
            this.ex_dgv_P_InformeContableLinea_Desglose.RowHeadersVisible = false;
            this.ex_dgv_P_InformeContableLinea_Desglose.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_InformeContableLinea_Desglose.Size = new System.Drawing.Size(705, 303);
            this.ex_dgv_P_InformeContableLinea_Desglose.TabIndex = 1022;
            this.ex_dgv_P_InformeContableLinea_Desglose.TabStop = false;
            this.ex_dgv_P_InformeContableLinea_Desglose.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_InformeContableLinea_Desglose_CellDoubleClick);
            // 
            // tbp_Acumulados
            // 
            this.tbp_Acumulados.Controls.Add(this.ex_pgb_InformeContableLinea_BarraProgreso_Acumulado);
            this.tbp_Acumulados.Controls.Add(this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar);
            this.tbp_Acumulados.Controls.Add(this.ex_btn_P_InformeContableLinea_Acumulado_Add);
            this.tbp_Acumulados.Controls.Add(this.ex_btn_P_InformeContableLinea_Acumulado_Ver);
            this.tbp_Acumulados.Controls.Add(this.ex_btn_P_InformeContableLinea_Acumulado_Filtros);
            this.tbp_Acumulados.Controls.Add(this.ex_btn_P_InformeContableLinea_Acumulado_Borrar);
            this.tbp_Acumulados.Controls.Add(this.ex_dgv_P_InformeContableLinea_Acumulado);
            this.tbp_Acumulados.Location = new System.Drawing.Point(4, 22);
            this.tbp_Acumulados.Name = "tbp_Acumulados";
            this.tbp_Acumulados.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Acumulados.Size = new System.Drawing.Size(717, 399);
            this.tbp_Acumulados.TabIndex = 1;
            this.tbp_Acumulados.Text = "Acumulados";
            this.tbp_Acumulados.UseVisualStyleBackColor = true;
            // 
            // ex_pgb_InformeContableLinea_BarraProgreso_Acumulado
            // 
            this.ex_pgb_InformeContableLinea_BarraProgreso_Acumulado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_InformeContableLinea_BarraProgreso_Acumulado.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_InformeContableLinea_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_InformeContableLinea_BarraProgreso_Acumulado.Location = new System.Drawing.Point(6, 373);
            this.ex_pgb_InformeContableLinea_BarraProgreso_Acumulado.Name = "ex_pgb_InformeContableLinea_BarraProgreso_Acumulado";
            this.ex_pgb_InformeContableLinea_BarraProgreso_Acumulado.Size = new System.Drawing.Size(705, 23);
            this.ex_pgb_InformeContableLinea_BarraProgreso_Acumulado.TabIndex = 1035;
            this.ex_pgb_InformeContableLinea_BarraProgreso_Acumulado.TabStop = false;
            // 
            // ex_btn_P_InformeContableLinea_Acumulado_Actualizar
            // 
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_REFRESCAR;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado";
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.Location = new System.Drawing.Point(130, 6);
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.Name = "ex_btn_P_InformeContableLinea_Acumulado_Actualizar";
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.TabIndex = 1034;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Acumulado_Actualizar_Click);
            // 
            // ex_btn_P_InformeContableLinea_Acumulado_Add
            // 
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_AÑADIR;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.Selsaro_Button_ToolTip = "Nueva Línea";
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.Location = new System.Drawing.Point(6, 6);
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.Name = "ex_btn_P_InformeContableLinea_Acumulado_Add";
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.TabIndex = 1031;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Add.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Acumulado_Add_Click);
            // 
            // ex_btn_P_InformeContableLinea_Acumulado_Ver
            // 
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_VER;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.Selsaro_Button_ToolTip = "Ver Línea";
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.Location = new System.Drawing.Point(37, 6);
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.Name = "ex_btn_P_InformeContableLinea_Acumulado_Ver";
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.TabIndex = 1032;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Ver.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Acumulado_Ver_Click);
            // 
            // ex_btn_P_InformeContableLinea_Acumulado_Filtros
            // 
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_BUSCAR;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar";
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.Location = new System.Drawing.Point(68, 6);
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.Name = "ex_btn_P_InformeContableLinea_Acumulado_Filtros";
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.TabIndex = 1033;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Filtros.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Acumulado_Filtros_Click);
            // 
            // ex_btn_P_InformeContableLinea_Acumulado_Borrar
            // 
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_BORRAR;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.Selsaro_Button_ToolTip = "Borrar Línea";
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.Location = new System.Drawing.Point(99, 6);
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.Name = "ex_btn_P_InformeContableLinea_Acumulado_Borrar";
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.TabIndex = 1030;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.TabStop = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableLinea_Acumulado_Borrar.Click += new System.EventHandler(this.ex_btn_P_InformeContableLinea_Acumulado_Delete_Click);
            // 
            // ex_dgv_P_InformeContableLinea_Acumulado
            // 
            this.ex_dgv_P_InformeContableLinea_Acumulado.AllowDrop = true;
            this.ex_dgv_P_InformeContableLinea_Acumulado.AllowUserToAddRows = false;
            this.ex_dgv_P_InformeContableLinea_Acumulado.AllowUserToDeleteRows = false;
            this.ex_dgv_P_InformeContableLinea_Acumulado.AllowUserToOrderColumns = true;
            this.ex_dgv_P_InformeContableLinea_Acumulado.AllowUserToResizeRows = false;
            this.ex_dgv_P_InformeContableLinea_Acumulado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_InformeContableLinea_Acumulado.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_InformeContableLinea_Acumulado.ColumnHeadersHeight = 17;
            this.ex_dgv_P_InformeContableLinea_Acumulado.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_InformeContableLinea_Acumulado.Location = new System.Drawing.Point(6, 37);
            this.ex_dgv_P_InformeContableLinea_Acumulado.Name = "ex_dgv_P_InformeContableLinea_Acumulado";
            this.ex_dgv_P_InformeContableLinea_Acumulado.ReadOnly = true;
            this.ex_dgv_P_InformeContableLinea_Acumulado.RowHeadersVisible = false;
            this.ex_dgv_P_InformeContableLinea_Acumulado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_InformeContableLinea_Acumulado.Size = new System.Drawing.Size(705, 330);
            this.ex_dgv_P_InformeContableLinea_Acumulado.TabIndex = 1029;
            this.ex_dgv_P_InformeContableLinea_Acumulado.TabStop = false;
            this.ex_dgv_P_InformeContableLinea_Acumulado.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_InformeContableLinea_Acumulado_CellDoubleClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ex_lbl_P_InformeContableLinea_DatosCabecera);
            this.panel1.Location = new System.Drawing.Point(29, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(708, 29);
            this.panel1.TabIndex = 404;
            // 
            // ex_lbl_P_InformeContableLinea_DatosCabecera
            // 
            this.ex_lbl_P_InformeContableLinea_DatosCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_InformeContableLinea_DatosCabecera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_InformeContableLinea_DatosCabecera.Location = new System.Drawing.Point(10, 5);
            this.ex_lbl_P_InformeContableLinea_DatosCabecera.Name = "ex_lbl_P_InformeContableLinea_DatosCabecera";
            this.ex_lbl_P_InformeContableLinea_DatosCabecera.Size = new System.Drawing.Size(688, 18);
            this.ex_lbl_P_InformeContableLinea_DatosCabecera.TabIndex = 0;
            // 
            // P_InformeContableLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.selsaro_TabControl1);
            this.Controls.Add(this.ex_txt_P_InformeContableLinea_ControlSigno);
            this.Controls.Add(this.ex_lbl_P_InformeContableLinea_ControlSigno);
            this.Controls.Add(this.pnl_P_InformeContableLinea_NivelTitulo);
            this.Controls.Add(this.ex_lbl_P_InformeContableLinea_Especial);
            this.Controls.Add(this.ex_cbo_P_InformeContableLinea_Especial);
            this.Controls.Add(this.ex_txt_P_InformeContableLinea_Espacios);
            this.Controls.Add(this.ex_lbl_P_InformeContableLinea_Espacios);
            this.Controls.Add(this.ex_txt_P_InformeContableLinea_Descripcion);
            this.Controls.Add(this.ex_lbl_P_InformeContableLinea_Descripcion);
            this.Controls.Add(this.ex_txt_P_InformeContableLinea_Linea);
            this.Controls.Add(this.ex_lbl_P_InformeContableLinea_Linea);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_InformeContableLinea_Borrar);
            this.Controls.Add(this.ex_btn_P_InformeContableLinea_Grabar);
            this.Name = "P_InformeContableLinea";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_InformeContableLinea_FormClosed);
            this.Load += new System.EventHandler(this.P_InformeContableLinea_Load);
            this.Shown += new System.EventHandler(this.P_InformeContableLinea_Shown);
            this.Controls.SetChildIndex(this.ex_btn_P_InformeContableLinea_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_InformeContableLinea_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableLinea_Linea, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_InformeContableLinea_Linea, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableLinea_Descripcion, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_InformeContableLinea_Descripcion, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableLinea_Espacios, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_InformeContableLinea_Espacios, 0);
            this.Controls.SetChildIndex(this.ex_cbo_P_InformeContableLinea_Especial, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableLinea_Especial, 0);
            this.Controls.SetChildIndex(this.pnl_P_InformeContableLinea_NivelTitulo, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableLinea_ControlSigno, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_InformeContableLinea_ControlSigno, 0);
            this.Controls.SetChildIndex(this.selsaro_TabControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnl_P_InformeContableLinea_NivelTitulo.ResumeLayout(false);
            this.pnl_P_InformeContableLinea_NivelTitulo.PerformLayout();
            this.selsaro_TabControl1.ResumeLayout(false);
            this.tbp_Desglose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_InformeContableLinea_Desglose)).EndInit();
            this.tbp_Acumulados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_InformeContableLinea_Acumulado)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
