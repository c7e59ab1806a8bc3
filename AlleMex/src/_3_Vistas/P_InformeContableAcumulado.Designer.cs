namespace AlleMex._3_Vistas
{
    partial class P_InformeContableAcumulado
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.ex_btn_P_InformeContableAcumulado_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableAcumulado_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_txt_P_InformeContableAcumulado_Linea = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformeContableAcumulado_Linea = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_InformeContableAcumulado_CalculoOperacion = new Selsaro_Controles.Selsaro_Label();
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_lbl_P_InformeContableAcumulado_Operacion = new Selsaro_Controles.Selsaro_Label();
            this.ex_cbo_P_InformeContableAcumulado_Operacion = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_txt_P_InformeContableAcumulado_CalculoValor = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformeContableAcumulado_CalculoValor = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.pnl_P_InformeContableAcumulado_Valor = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_InformeContableAcumulado_DatosCabecera = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.pnl_P_InformeContableAcumulado_Valor.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_btn_P_InformeContableAcumulado_Borrar
            // 
            this.ex_btn_P_InformeContableAcumulado_Borrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_InformeContableAcumulado_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableAcumulado_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableAcumulado_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableAcumulado_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Borrar;
            this.ex_btn_P_InformeContableAcumulado_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableAcumulado_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableAcumulado_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableAcumulado_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_InformeContableAcumulado_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableAcumulado_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableAcumulado_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_InformeContableAcumulado_Borrar.Name = "ex_btn_P_InformeContableAcumulado_Borrar";
            this.ex_btn_P_InformeContableAcumulado_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformeContableAcumulado_Borrar.TabIndex = 69;
            this.ex_btn_P_InformeContableAcumulado_Borrar.TabStop = false;
            this.ex_btn_P_InformeContableAcumulado_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableAcumulado_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableAcumulado_Borrar.Click += new System.EventHandler(this.ex_btn_P_InformeContableAcumulado_Borrar_Click);
            // 
            // ex_btn_P_InformeContableAcumulado_Grabar
            // 
            this.ex_btn_P_InformeContableAcumulado_Grabar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_InformeContableAcumulado_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableAcumulado_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableAcumulado_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableAcumulado_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Grabar;
            this.ex_btn_P_InformeContableAcumulado_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableAcumulado_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableAcumulado_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableAcumulado_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_InformeContableAcumulado_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableAcumulado_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableAcumulado_Grabar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformeContableAcumulado_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_InformeContableAcumulado_Grabar.Name = "ex_btn_P_InformeContableAcumulado_Grabar";
            this.ex_btn_P_InformeContableAcumulado_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformeContableAcumulado_Grabar.TabIndex = 68;
            this.ex_btn_P_InformeContableAcumulado_Grabar.TabStop = false;
            this.ex_btn_P_InformeContableAcumulado_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableAcumulado_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableAcumulado_Grabar.Click += new System.EventHandler(this.ex_btn_P_InformeContableAcumulado_Grabar_Click);
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            // ex_txt_P_InformeContableAcumulado_Linea
            // 
            this.ex_txt_P_InformeContableAcumulado_Linea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_MaxLength = 10;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_Tipo_Decimal_Enteros = 4;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Entero;
            this.ex_txt_P_InformeContableAcumulado_Linea.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformeContableAcumulado_Linea.Location = new System.Drawing.Point(710, 148);
            this.ex_txt_P_InformeContableAcumulado_Linea.Name = "ex_txt_P_InformeContableAcumulado_Linea";
            this.ex_txt_P_InformeContableAcumulado_Linea.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformeContableAcumulado_Linea.Size = new System.Drawing.Size(38, 20);
            this.ex_txt_P_InformeContableAcumulado_Linea.TabIndex = 398;
            // 
            // ex_lbl_P_InformeContableAcumulado_Linea
            // 
            this.ex_lbl_P_InformeContableAcumulado_Linea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_lbl_P_InformeContableAcumulado_Linea.AutoSize = true;
            this.ex_lbl_P_InformeContableAcumulado_Linea.Location = new System.Drawing.Point(656, 151);
            this.ex_lbl_P_InformeContableAcumulado_Linea.Name = "ex_lbl_P_InformeContableAcumulado_Linea";
            this.ex_lbl_P_InformeContableAcumulado_Linea.Size = new System.Drawing.Size(48, 13);
            this.ex_lbl_P_InformeContableAcumulado_Linea.TabIndex = 399;
            this.ex_lbl_P_InformeContableAcumulado_Linea.Text = "Nº Linea";
            // 
            // ex_lbl_P_InformeContableAcumulado_CalculoOperacion
            // 
            this.ex_lbl_P_InformeContableAcumulado_CalculoOperacion.AutoSize = true;
            this.ex_lbl_P_InformeContableAcumulado_CalculoOperacion.Location = new System.Drawing.Point(22, 205);
            this.ex_lbl_P_InformeContableAcumulado_CalculoOperacion.Name = "ex_lbl_P_InformeContableAcumulado_CalculoOperacion";
            this.ex_lbl_P_InformeContableAcumulado_CalculoOperacion.Size = new System.Drawing.Size(81, 13);
            this.ex_lbl_P_InformeContableAcumulado_CalculoOperacion.TabIndex = 402;
            this.ex_lbl_P_InformeContableAcumulado_CalculoOperacion.Text = "Operación AUX";
            // 
            // ex_cbo_P_InformeContableAcumulado_CalculoOperacion
            // 
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.FormattingEnabled = true;
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.Location = new System.Drawing.Point(129, 202);
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.Name = "ex_cbo_P_InformeContableAcumulado_CalculoOperacion";
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.Size = new System.Drawing.Size(170, 21);
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.TabIndex = 10;
            this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion_SelectedIndexChanged);
            // 
            // ex_lbl_P_InformeContableAcumulado_Operacion
            // 
            this.ex_lbl_P_InformeContableAcumulado_Operacion.AutoSize = true;
            this.ex_lbl_P_InformeContableAcumulado_Operacion.Location = new System.Drawing.Point(22, 232);
            this.ex_lbl_P_InformeContableAcumulado_Operacion.Name = "ex_lbl_P_InformeContableAcumulado_Operacion";
            this.ex_lbl_P_InformeContableAcumulado_Operacion.Size = new System.Drawing.Size(56, 13);
            this.ex_lbl_P_InformeContableAcumulado_Operacion.TabIndex = 404;
            this.ex_lbl_P_InformeContableAcumulado_Operacion.Text = "Operación";
            // 
            // ex_cbo_P_InformeContableAcumulado_Operacion
            // 
            this.ex_cbo_P_InformeContableAcumulado_Operacion.BackColor = System.Drawing.Color.FromArgb(235, 237, 175);
            this.ex_cbo_P_InformeContableAcumulado_Operacion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_InformeContableAcumulado_Operacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_InformeContableAcumulado_Operacion.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_InformeContableAcumulado_Operacion.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_InformeContableAcumulado_Operacion.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_InformeContableAcumulado_Operacion.Selsaro_ComboBox_Obligatorio = true;
            this.ex_cbo_P_InformeContableAcumulado_Operacion.FormattingEnabled = true;
            this.ex_cbo_P_InformeContableAcumulado_Operacion.Location = new System.Drawing.Point(129, 229);
            this.ex_cbo_P_InformeContableAcumulado_Operacion.Name = "ex_cbo_P_InformeContableAcumulado_Operacion";
            this.ex_cbo_P_InformeContableAcumulado_Operacion.Size = new System.Drawing.Size(170, 21);
            this.ex_cbo_P_InformeContableAcumulado_Operacion.TabIndex = 20;
            // 
            // ex_txt_P_InformeContableAcumulado_CalculoValor
            // 
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_MaxLength = 10;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Location = new System.Drawing.Point(41, 0);
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Name = "ex_txt_P_InformeContableAcumulado_CalculoValor";
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.Size = new System.Drawing.Size(72, 20);
            this.ex_txt_P_InformeContableAcumulado_CalculoValor.TabIndex = 15;
            // 
            // ex_lbl_P_InformeContableAcumulado_CalculoValor
            // 
            this.ex_lbl_P_InformeContableAcumulado_CalculoValor.AutoSize = true;
            this.ex_lbl_P_InformeContableAcumulado_CalculoValor.Location = new System.Drawing.Point(4, 3);
            this.ex_lbl_P_InformeContableAcumulado_CalculoValor.Name = "ex_lbl_P_InformeContableAcumulado_CalculoValor";
            this.ex_lbl_P_InformeContableAcumulado_CalculoValor.Size = new System.Drawing.Size(31, 13);
            this.ex_lbl_P_InformeContableAcumulado_CalculoValor.TabIndex = 406;
            this.ex_lbl_P_InformeContableAcumulado_CalculoValor.Text = "Valor";
            // 
            // ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea
            // 
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_Id = -1L;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_Titulo = "Linea";
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Location = new System.Drawing.Point(23, 175);
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Name = "ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea";
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Size = new System.Drawing.Size(725, 22);
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.TabIndex = 5;
            this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Tag = "";
            // 
            // pnl_P_InformeContableAcumulado_Valor
            // 
            this.pnl_P_InformeContableAcumulado_Valor.BackColor = System.Drawing.Color.Transparent;
            this.pnl_P_InformeContableAcumulado_Valor.Controls.Add(this.ex_txt_P_InformeContableAcumulado_CalculoValor);
            this.pnl_P_InformeContableAcumulado_Valor.Controls.Add(this.ex_lbl_P_InformeContableAcumulado_CalculoValor);
            this.pnl_P_InformeContableAcumulado_Valor.Location = new System.Drawing.Point(305, 202);
            this.pnl_P_InformeContableAcumulado_Valor.Name = "pnl_P_InformeContableAcumulado_Valor";
            this.pnl_P_InformeContableAcumulado_Valor.Size = new System.Drawing.Size(117, 21);
            this.pnl_P_InformeContableAcumulado_Valor.TabIndex = 409;
            this.pnl_P_InformeContableAcumulado_Valor.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea);
            this.panel1.Controls.Add(this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion);
            this.panel1.Controls.Add(this.ex_lbl_P_InformeContableAcumulado_DatosCabecera);
            this.panel1.Location = new System.Drawing.Point(19, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(729, 67);
            this.panel1.TabIndex = 410;
            // 
            // ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea
            // 
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea.Location = new System.Drawing.Point(10, 41);
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea.Name = "ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea";
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea.Size = new System.Drawing.Size(709, 18);
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea.TabIndex = 2;
            // 
            // ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion
            // 
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion.Location = new System.Drawing.Point(10, 23);
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion.Name = "ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion";
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion.Size = new System.Drawing.Size(709, 18);
            this.ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion.TabIndex = 1;
            // 
            // ex_lbl_P_InformeContableAcumulado_DatosCabecera
            // 
            this.ex_lbl_P_InformeContableAcumulado_DatosCabecera.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_lbl_P_InformeContableAcumulado_DatosCabecera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ex_lbl_P_InformeContableAcumulado_DatosCabecera.Location = new System.Drawing.Point(10, 5);
            this.ex_lbl_P_InformeContableAcumulado_DatosCabecera.Name = "ex_lbl_P_InformeContableAcumulado_DatosCabecera";
            this.ex_lbl_P_InformeContableAcumulado_DatosCabecera.Size = new System.Drawing.Size(709, 18);
            this.ex_lbl_P_InformeContableAcumulado_DatosCabecera.TabIndex = 0;
            // 
            // P_InformeContableAcumulado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnl_P_InformeContableAcumulado_Valor);
            this.Controls.Add(this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea);
            this.Controls.Add(this.ex_lbl_P_InformeContableAcumulado_Operacion);
            this.Controls.Add(this.ex_cbo_P_InformeContableAcumulado_Operacion);
            this.Controls.Add(this.ex_lbl_P_InformeContableAcumulado_CalculoOperacion);
            this.Controls.Add(this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion);
            this.Controls.Add(this.ex_txt_P_InformeContableAcumulado_Linea);
            this.Controls.Add(this.ex_lbl_P_InformeContableAcumulado_Linea);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_InformeContableAcumulado_Borrar);
            this.Controls.Add(this.ex_btn_P_InformeContableAcumulado_Grabar);
            this.Name = "P_InformeContableAcumulado";
            this.Load += new System.EventHandler(this.P_InformeContableAcumulado_Load);
            this.Shown += new System.EventHandler(this.P_InformeContableAcumulado_Shown);
            this.Controls.SetChildIndex(this.ex_btn_P_InformeContableAcumulado_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_InformeContableAcumulado_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableAcumulado_Linea, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_InformeContableAcumulado_Linea, 0);
            this.Controls.SetChildIndex(this.ex_cbo_P_InformeContableAcumulado_CalculoOperacion, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableAcumulado_CalculoOperacion, 0);
            this.Controls.SetChildIndex(this.ex_cbo_P_InformeContableAcumulado_Operacion, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableAcumulado_Operacion, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea, 0);
            this.Controls.SetChildIndex(this.pnl_P_InformeContableAcumulado_Valor, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnl_P_InformeContableAcumulado_Valor.ResumeLayout(false);
            this.pnl_P_InformeContableAcumulado_Valor.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableAcumulado_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableAcumulado_Grabar;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableAcumulado_Linea;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableAcumulado_Linea;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableAcumulado_CalculoOperacion;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_InformeContableAcumulado_CalculoOperacion;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableAcumulado_Operacion;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_InformeContableAcumulado_Operacion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableAcumulado_CalculoValor;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableAcumulado_CalculoValor;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea;
        private System.Windows.Forms.Panel pnl_P_InformeContableAcumulado_Valor;
        private System.Windows.Forms.Panel panel1;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_InformeContableAcumulado_DatosCabecera;
    }
}
