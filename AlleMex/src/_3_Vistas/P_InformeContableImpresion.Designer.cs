namespace AlleMex._3_Vistas
{
    partial class P_InformeContableImpresion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.ex_txt_P_InformeContableImpresion_Titulo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformeContableImpresion_Titulo = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_P_InformeContableImpresion_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_txt_P_InformeContableImpresion_Pagina = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformeContableImpresion_Pagina = new Selsaro_Controles.Selsaro_Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo = new Selsaro_Controles.Selsaro_CheckBox();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_chk_P_InformeContableImpresion_Cierre = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_InformeContableImpresion_Regularizacion = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_InformeContableImpresion_Apertura = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_usc_P_InformeContableImpresion_FechaHasta = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_P_InformeContableImpresion_FechaDesde = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo = new Selsaro_Controles.Selsaro_ComboBox();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_InformeContableImpresion_InformeCabecera = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_btn_P_InformeContableImpresion_Imprimir = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContable_ExportarExcel = new Selsaro_Controles.Selsaro_Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_txt_P_InformeContableImpresion_Titulo
            // 
            this.ex_txt_P_InformeContableImpresion_Titulo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_MaxLength = 200;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_Tipo_Decimal_Enteros = 6;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.STRING;
            this.ex_txt_P_InformeContableImpresion_Titulo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformeContableImpresion_Titulo.Location = new System.Drawing.Point(103, 117);
            this.ex_txt_P_InformeContableImpresion_Titulo.Name = "ex_txt_P_InformeContableImpresion_Titulo";
            this.ex_txt_P_InformeContableImpresion_Titulo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformeContableImpresion_Titulo.Size = new System.Drawing.Size(622, 20);
            this.ex_txt_P_InformeContableImpresion_Titulo.TabIndex = 396;
            // 
            // ex_lbl_P_InformeContableImpresion_Titulo
            // 
            this.ex_lbl_P_InformeContableImpresion_Titulo.AutoSize = true;
            this.ex_lbl_P_InformeContableImpresion_Titulo.Location = new System.Drawing.Point(17, 120);
            this.ex_lbl_P_InformeContableImpresion_Titulo.Name = "ex_lbl_P_InformeContableImpresion_Titulo";
            this.ex_lbl_P_InformeContableImpresion_Titulo.Size = new System.Drawing.Size(33, 13);
            this.ex_lbl_P_InformeContableImpresion_Titulo.TabIndex = 397;
            this.ex_lbl_P_InformeContableImpresion_Titulo.Text = "Titulo";
            // 
            // ex_usc_P_InformeContableImpresion_Fecha
            // 
            this.ex_usc_P_InformeContableImpresion_Fecha.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformeContableImpresion_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformeContableImpresion_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            this.ex_usc_P_InformeContableImpresion_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformeContableImpresion_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_InformeContableImpresion_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformeContableImpresion_Fecha.Location = new System.Drawing.Point(15, 143);
            this.ex_usc_P_InformeContableImpresion_Fecha.Name = "ex_usc_P_InformeContableImpresion_Fecha";
            this.ex_usc_P_InformeContableImpresion_Fecha.Size = new System.Drawing.Size(199, 22);
            this.ex_usc_P_InformeContableImpresion_Fecha.TabIndex = 398;
            // 
            // ex_txt_P_InformeContableImpresion_Pagina
            // 
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_MaxLength = 10;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_Tipo_Decimal_Enteros = 4;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENTEROPOSITIVO;
            this.ex_txt_P_InformeContableImpresion_Pagina.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformeContableImpresion_Pagina.Location = new System.Drawing.Point(274, 145);
            this.ex_txt_P_InformeContableImpresion_Pagina.Name = "ex_txt_P_InformeContableImpresion_Pagina";
            this.ex_txt_P_InformeContableImpresion_Pagina.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformeContableImpresion_Pagina.Size = new System.Drawing.Size(38, 20);
            this.ex_txt_P_InformeContableImpresion_Pagina.TabIndex = 399;
            // 
            // ex_lbl_P_InformeContableImpresion_Pagina
            // 
            this.ex_lbl_P_InformeContableImpresion_Pagina.AutoSize = true;
            this.ex_lbl_P_InformeContableImpresion_Pagina.Location = new System.Drawing.Point(231, 148);
            this.ex_lbl_P_InformeContableImpresion_Pagina.Name = "ex_lbl_P_InformeContableImpresion_Pagina";
            this.ex_lbl_P_InformeContableImpresion_Pagina.Size = new System.Drawing.Size(40, 13);
            this.ex_lbl_P_InformeContableImpresion_Pagina.TabIndex = 400;
            this.ex_lbl_P_InformeContableImpresion_Pagina.Text = "Página";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre);
            this.panel1.Controls.Add(this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion);
            this.panel1.Controls.Add(this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura);
            this.panel1.Controls.Add(this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta);
            this.panel1.Controls.Add(this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde);
            this.panel1.Controls.Add(this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa);
            this.panel1.Controls.Add(this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo);
            this.panel1.Controls.Add(this.selsaro_Label_SinColor1);
            this.panel1.Location = new System.Drawing.Point(103, 403);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(622, 201);
            this.panel1.TabIndex = 401;
            // 
            // ex_chk_P_InformeContableImpresion_Comparativa_Cierre
            // 
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.AutoSize = true;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.Enabled = false;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.Location = new System.Drawing.Point(164, 176);
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.Name = "ex_chk_P_InformeContableImpresion_Comparativa_Cierre";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.Size = new System.Drawing.Size(53, 17);
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.TabIndex = 403;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.Text = "Cierre";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Cierre.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion
            // 
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.AutoSize = true;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.Enabled = false;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.Location = new System.Drawing.Point(164, 153);
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.Name = "ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.Size = new System.Drawing.Size(96, 17);
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.TabIndex = 402;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.Text = "Regularización";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_InformeContableImpresion_Comparativa_Apertura
            // 
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.AutoSize = true;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.Checked = true;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.Enabled = false;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.Location = new System.Drawing.Point(164, 130);
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.Name = "ex_chk_P_InformeContableImpresion_Comparativa_Apertura";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.Size = new System.Drawing.Size(66, 17);
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.TabIndex = 401;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.Text = "Apertura";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Apertura.UseVisualStyleBackColor = true;
            // 
            // ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta
            // 
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.Enabled = false;
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.Selsaro_FechaSeleccion_Descripcion = "Fecha hasta";
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.Location = new System.Drawing.Point(54, 100);
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.Name = "ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta";
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.Size = new System.Drawing.Size(219, 22);
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.TabIndex = 400;
            // 
            // ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde
            // 
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.Enabled = false;
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.Selsaro_FechaSeleccion_Descripcion = "Fecha desde";
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.Location = new System.Drawing.Point(54, 75);
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.Name = "ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde";
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.Size = new System.Drawing.Size(219, 22);
            this.ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.TabIndex = 399;
            // 
            // ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa
            // 
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Enabled = false;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO._145;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO._370;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.PRINCIPAL;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Titulo = "Empresa";
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Location = new System.Drawing.Point(56, 50);
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Name = "ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa";
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Size = new System.Drawing.Size(561, 22);
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.TabIndex = 2;
            this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Tag = "";
            // 
            // ex_chk_P_InformeContableImpresion_Comparativa_Comparativo
            // 
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.AutoSize = true;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.Location = new System.Drawing.Point(30, 27);
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.Name = "ex_chk_P_InformeContableImpresion_Comparativa_Comparativo";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.Size = new System.Drawing.Size(85, 17);
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.TabIndex = 1;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.Text = "Comparativo";
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.UseVisualStyleBackColor = true;
            this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.CheckedChanged += new System.EventHandler(this.ex_chk_P_InformeContableImpresion_Comparativa_Comparativo_CheckedChanged);
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.AutoSize = true;
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(4, 4);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(116, 16);
            this.selsaro_Label_SinColor1.TabIndex = 0;
            this.selsaro_Label_SinColor1.Text = "COMPARATIVA";
            // 
            // ex_chk_P_InformeContableImpresion_Cierre
            // 
            this.ex_chk_P_InformeContableImpresion_Cierre.AutoSize = true;
            this.ex_chk_P_InformeContableImpresion_Cierre.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformeContableImpresion_Cierre.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformeContableImpresion_Cierre.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformeContableImpresion_Cierre.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformeContableImpresion_Cierre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformeContableImpresion_Cierre.Location = new System.Drawing.Point(135, 128);
            this.ex_chk_P_InformeContableImpresion_Cierre.Name = "ex_chk_P_InformeContableImpresion_Cierre";
            this.ex_chk_P_InformeContableImpresion_Cierre.Size = new System.Drawing.Size(53, 17);
            this.ex_chk_P_InformeContableImpresion_Cierre.TabIndex = 406;
            this.ex_chk_P_InformeContableImpresion_Cierre.Text = "Cierre";
            this.ex_chk_P_InformeContableImpresion_Cierre.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_InformeContableImpresion_Regularizacion
            // 
            this.ex_chk_P_InformeContableImpresion_Regularizacion.AutoSize = true;
            this.ex_chk_P_InformeContableImpresion_Regularizacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformeContableImpresion_Regularizacion.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformeContableImpresion_Regularizacion.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformeContableImpresion_Regularizacion.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformeContableImpresion_Regularizacion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformeContableImpresion_Regularizacion.Location = new System.Drawing.Point(135, 105);
            this.ex_chk_P_InformeContableImpresion_Regularizacion.Name = "ex_chk_P_InformeContableImpresion_Regularizacion";
            this.ex_chk_P_InformeContableImpresion_Regularizacion.Size = new System.Drawing.Size(96, 17);
            this.ex_chk_P_InformeContableImpresion_Regularizacion.TabIndex = 405;
            this.ex_chk_P_InformeContableImpresion_Regularizacion.Text = "Regularización";
            this.ex_chk_P_InformeContableImpresion_Regularizacion.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_InformeContableImpresion_Apertura
            // 
            this.ex_chk_P_InformeContableImpresion_Apertura.AutoSize = true;
            this.ex_chk_P_InformeContableImpresion_Apertura.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformeContableImpresion_Apertura.Checked = true;
            this.ex_chk_P_InformeContableImpresion_Apertura.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ex_chk_P_InformeContableImpresion_Apertura.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformeContableImpresion_Apertura.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformeContableImpresion_Apertura.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformeContableImpresion_Apertura.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformeContableImpresion_Apertura.Location = new System.Drawing.Point(135, 82);
            this.ex_chk_P_InformeContableImpresion_Apertura.Name = "ex_chk_P_InformeContableImpresion_Apertura";
            this.ex_chk_P_InformeContableImpresion_Apertura.Size = new System.Drawing.Size(66, 17);
            this.ex_chk_P_InformeContableImpresion_Apertura.TabIndex = 404;
            this.ex_chk_P_InformeContableImpresion_Apertura.Text = "Apertura";
            this.ex_chk_P_InformeContableImpresion_Apertura.UseVisualStyleBackColor = true;
            // 
            // ex_usc_P_InformeContableImpresion_FechaHasta
            // 
            this.ex_usc_P_InformeContableImpresion_FechaHasta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformeContableImpresion_FechaHasta.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformeContableImpresion_FechaHasta.Selsaro_FechaSeleccion_Descripcion = "Fecha hasta";
            this.ex_usc_P_InformeContableImpresion_FechaHasta.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformeContableImpresion_FechaHasta.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_InformeContableImpresion_FechaHasta.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformeContableImpresion_FechaHasta.Location = new System.Drawing.Point(26, 53);
            this.ex_usc_P_InformeContableImpresion_FechaHasta.Name = "ex_usc_P_InformeContableImpresion_FechaHasta";
            this.ex_usc_P_InformeContableImpresion_FechaHasta.Size = new System.Drawing.Size(220, 22);
            this.ex_usc_P_InformeContableImpresion_FechaHasta.TabIndex = 408;
            // 
            // ex_usc_P_InformeContableImpresion_FechaDesde
            // 
            this.ex_usc_P_InformeContableImpresion_FechaDesde.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_InformeContableImpresion_FechaDesde.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_InformeContableImpresion_FechaDesde.Selsaro_FechaSeleccion_Descripcion = "Fecha desde";
            this.ex_usc_P_InformeContableImpresion_FechaDesde.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_InformeContableImpresion_FechaDesde.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_InformeContableImpresion_FechaDesde.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_InformeContableImpresion_FechaDesde.Location = new System.Drawing.Point(26, 28);
            this.ex_usc_P_InformeContableImpresion_FechaDesde.Name = "ex_usc_P_InformeContableImpresion_FechaDesde";
            this.ex_usc_P_InformeContableImpresion_FechaDesde.Size = new System.Drawing.Size(220, 22);
            this.ex_usc_P_InformeContableImpresion_FechaDesde.TabIndex = 407;
            // 
            // ex_chk_P_InformeContableImpresion_CuentasEnBlanco
            // 
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.AutoSize = true;
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.Checked = true;
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.Location = new System.Drawing.Point(103, 220);
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.Name = "ex_chk_P_InformeContableImpresion_CuentasEnBlanco";
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.Size = new System.Drawing.Size(115, 17);
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.TabIndex = 410;
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.Text = "Cuentas en blanco";
            this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco.UseVisualStyleBackColor = true;
            // 
            // ex_chk_P_InformeContableImpresion_MostrarDetalles
            // 
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.AutoSize = true;
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.Checked = true;
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.Location = new System.Drawing.Point(103, 197);
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.Name = "ex_chk_P_InformeContableImpresion_MostrarDetalles";
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.Size = new System.Drawing.Size(100, 17);
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.TabIndex = 409;
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.Text = "Mostrar detalles";
            this.ex_chk_P_InformeContableImpresion_MostrarDetalles.UseVisualStyleBackColor = true;
            // 
            // ex_cbo_P_InformeContableImpresion_NivelTitulo
            // 
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.Selsaro_ComboBox_Obligatorio = true;
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.FormattingEnabled = true;
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.Location = new System.Drawing.Point(103, 170);
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.Name = "ex_cbo_P_InformeContableImpresion_NivelTitulo";
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.Size = new System.Drawing.Size(74, 21);
            this.ex_cbo_P_InformeContableImpresion_NivelTitulo.TabIndex = 411;
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.Location = new System.Drawing.Point(17, 173);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(31, 13);
            this.selsaro_Label1.TabIndex = 412;
            this.selsaro_Label1.Text = "Nivel";
            // 
            // ex_lbl_P_InformeContableImpresion_InformeCabecera
            // 
            this.ex_lbl_P_InformeContableImpresion_InformeCabecera.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_InformeContableImpresion_InformeCabecera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_InformeContableImpresion_InformeCabecera.Location = new System.Drawing.Point(17, 83);
            this.ex_lbl_P_InformeContableImpresion_InformeCabecera.Name = "ex_lbl_P_InformeContableImpresion_InformeCabecera";
            this.ex_lbl_P_InformeContableImpresion_InformeCabecera.Size = new System.Drawing.Size(728, 28);
            this.ex_lbl_P_InformeContableImpresion_InformeCabecera.TabIndex = 413;
            this.ex_lbl_P_InformeContableImpresion_InformeCabecera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.selsaro_Label_SinColor3);
            this.panel2.Controls.Add(this.ex_usc_P_InformeContableImpresion_FechaDesde);
            this.panel2.Controls.Add(this.ex_chk_P_InformeContableImpresion_Apertura);
            this.panel2.Controls.Add(this.ex_chk_P_InformeContableImpresion_Regularizacion);
            this.panel2.Controls.Add(this.ex_chk_P_InformeContableImpresion_Cierre);
            this.panel2.Controls.Add(this.ex_usc_P_InformeContableImpresion_FechaHasta);
            this.panel2.Location = new System.Drawing.Point(103, 243);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(622, 154);
            this.panel2.TabIndex = 404;
            // 
            // selsaro_Label_SinColor3
            // 
            this.selsaro_Label_SinColor3.AutoSize = true;
            this.selsaro_Label_SinColor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor3.Location = new System.Drawing.Point(4, 4);
            this.selsaro_Label_SinColor3.Name = "selsaro_Label_SinColor3";
            this.selsaro_Label_SinColor3.Size = new System.Drawing.Size(67, 16);
            this.selsaro_Label_SinColor3.TabIndex = 409;
            this.selsaro_Label_SinColor3.Text = "ACTUAL";
            // 
            // ex_btn_P_InformeContableImpresion_Imprimir
            // 
            this.ex_btn_P_InformeContableImpresion_Imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformeContableImpresion_Imprimir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableImpresion_Imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableImpresion_Imprimir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableImpresion_Imprimir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMAGEN_18;
            this.ex_btn_P_InformeContableImpresion_Imprimir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableImpresion_Imprimir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableImpresion_Imprimir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableImpresion_Imprimir.Selsaro_Button_ToolTip = "Imprimir";
            this.ex_btn_P_InformeContableImpresion_Imprimir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableImpresion_Imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableImpresion_Imprimir.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_InformeContableImpresion_Imprimir.Name = "ex_btn_P_InformeContableImpresion_Imprimir";
            this.ex_btn_P_InformeContableImpresion_Imprimir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformeContableImpresion_Imprimir.TabIndex = 414;
            this.ex_btn_P_InformeContableImpresion_Imprimir.TabStop = false;
            this.ex_btn_P_InformeContableImpresion_Imprimir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableImpresion_Imprimir.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableImpresion_Imprimir.Click += new System.EventHandler(this.ex_btn_P_InformeContableImpresion_Imprimir_Click);
            // 
            // ex_btn_P_InformeContable_ExportarExcel
            // 
            this.ex_btn_P_InformeContable_ExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformeContable_ExportarExcel.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContable_ExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContable_ExportarExcel.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContable_ExportarExcel.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMAGEN_6;
            this.ex_btn_P_InformeContable_ExportarExcel.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContable_ExportarExcel.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContable_ExportarExcel.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContable_ExportarExcel.Selsaro_Button_ToolTip = "Exportar (Excel)";
            this.ex_btn_P_InformeContable_ExportarExcel.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContable_ExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContable_ExportarExcel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformeContable_ExportarExcel.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_InformeContable_ExportarExcel.Name = "ex_btn_P_InformeContable_ExportarExcel";
            this.ex_btn_P_InformeContable_ExportarExcel.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformeContable_ExportarExcel.TabIndex = 1032;
            this.ex_btn_P_InformeContable_ExportarExcel.TabStop = false;
            this.ex_btn_P_InformeContable_ExportarExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContable_ExportarExcel.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContable_ExportarExcel.Click += new System.EventHandler(this.ex_btn_P_InformeContable_ExportarExcel_Click);
            // 
            // P_InformeContableImpresion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_InformeContable_ExportarExcel);
            this.Controls.Add(this.ex_btn_P_InformeContableImpresion_Imprimir);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ex_lbl_P_InformeContableImpresion_InformeCabecera);
            this.Controls.Add(this.ex_cbo_P_InformeContableImpresion_NivelTitulo);
            this.Controls.Add(this.selsaro_Label1);
            this.Controls.Add(this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco);
            this.Controls.Add(this.ex_chk_P_InformeContableImpresion_MostrarDetalles);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ex_txt_P_InformeContableImpresion_Pagina);
            this.Controls.Add(this.ex_lbl_P_InformeContableImpresion_Pagina);
            this.Controls.Add(this.ex_usc_P_InformeContableImpresion_Fecha);
            this.Controls.Add(this.ex_txt_P_InformeContableImpresion_Titulo);
            this.Controls.Add(this.ex_lbl_P_InformeContableImpresion_Titulo);
            this.Name = "P_InformeContableImpresion";
            this.Shown += new System.EventHandler(this.P_InformeContableImpresion_Shown);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableImpresion_Titulo, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_InformeContableImpresion_Titulo, 0);
            this.Controls.SetChildIndex(this.ex_usc_P_InformeContableImpresion_Fecha, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableImpresion_Pagina, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_InformeContableImpresion_Pagina, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ex_chk_P_InformeContableImpresion_MostrarDetalles, 0);
            this.Controls.SetChildIndex(this.ex_chk_P_InformeContableImpresion_CuentasEnBlanco, 0);
            this.Controls.SetChildIndex(this.selsaro_Label1, 0);
            this.Controls.SetChildIndex(this.ex_cbo_P_InformeContableImpresion_NivelTitulo, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableImpresion_InformeCabecera, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_InformeContableImpresion_Imprimir, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_InformeContable_ExportarExcel, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableImpresion_Titulo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableImpresion_Titulo;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformeContableImpresion_Fecha;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableImpresion_Pagina;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableImpresion_Pagina;
        private System.Windows.Forms.Panel panel1;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformeContableImpresion_Comparativa_Comparativo;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa;

        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformeContableImpresion_Cierre;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformeContableImpresion_Regularizacion;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformeContableImpresion_Apertura;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformeContableImpresion_FechaHasta;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformeContableImpresion_FechaDesde;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor1;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformeContableImpresion_CuentasEnBlanco;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformeContableImpresion_MostrarDetalles;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformeContableImpresion_Comparativa_Cierre;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformeContableImpresion_Comparativa_Apertura;

        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_InformeContableImpresion_NivelTitulo;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_InformeContableImpresion_InformeCabecera;
        private System.Windows.Forms.Panel panel2;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor3;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableImpresion_Imprimir;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContable_ExportarExcel;
    }
}
