namespace AlleMex._3_Vistas
{
    partial class PE_Exportacion_Contaplus
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label3 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_PE_Exportacion_Contaplus_NumeroExp = new Selsaro_Controles.Selsaro_Label();
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar = new Selsaro_Controles.Selsaro_Button();
            this.SuspendLayout();
            // 
            // ex_txt_PE_Exportacion_Contaplus_Delegacion
            // 
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_MaxLength = 4;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_Texto_Inicial = "AAA0";
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Location = new System.Drawing.Point(395, 55);
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Name = "ex_txt_PE_Exportacion_Contaplus_Delegacion";
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Size = new System.Drawing.Size(52, 20);
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.TabIndex = 15;
            this.ex_txt_PE_Exportacion_Contaplus_Delegacion.Text = "AAA0";
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label4.Location = new System.Drawing.Point(328, 58);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(61, 13);
            this.selsaro_Label4.TabIndex = 113;
            this.selsaro_Label4.Text = "Delegación";
            // 
            // ex_txt_PE_Exportacion_Contaplus_TipoDocumento
            // 
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_MaxLength = 5;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_Multiline = false;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_Texto_Inicial = "RI-17";
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_Tipo_Decimal_Enteros = 5;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Location = new System.Drawing.Point(194, 81);
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Name = "ex_txt_PE_Exportacion_Contaplus_TipoDocumento";
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.TabIndex = 10;
            this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Text = "RI-17";
            // 
            // selsaro_Label3
            // 
            this.selsaro_Label3.AutoSize = true;
            this.selsaro_Label3.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label3.Location = new System.Drawing.Point(9, 85);
            this.selsaro_Label3.Name = "selsaro_Label3";
            this.selsaro_Label3.Size = new System.Drawing.Size(86, 13);
            this.selsaro_Label3.TabIndex = 111;
            this.selsaro_Label3.Text = "Tipo Documento";
            // 
            // ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo
            // 
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_MaxLength = 4;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_Texto_Inicial = "0";
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_Tipo_Decimal_Enteros = 4;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Entero;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Location = new System.Drawing.Point(194, 55);
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Name = "ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo";
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.TabIndex = 5;
            this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Text = "0";
            // 
            // ex_lbl_PE_Exportacion_Contaplus_NumeroExp
            // 
            this.ex_lbl_PE_Exportacion_Contaplus_NumeroExp.AutoSize = true;
            this.ex_lbl_PE_Exportacion_Contaplus_NumeroExp.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_PE_Exportacion_Contaplus_NumeroExp.Location = new System.Drawing.Point(9, 59);
            this.ex_lbl_PE_Exportacion_Contaplus_NumeroExp.Name = "ex_lbl_PE_Exportacion_Contaplus_NumeroExp";
            this.ex_lbl_PE_Exportacion_Contaplus_NumeroExp.Size = new System.Drawing.Size(179, 13);
            this.ex_lbl_PE_Exportacion_Contaplus_NumeroExp.TabIndex = 109;
            this.ex_lbl_PE_Exportacion_Contaplus_NumeroExp.Text = "Nº Expediente Interno Administrativo";
            // 
            // ex_btn_PE_Exportacion_Contaplus_Ejecutar
            // 
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Ejecutar;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.Selsaro_Button_ToolTip = "Ejecutar";
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.FlatAppearance.BorderSize = 0;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.Location = new System.Drawing.Point(619, 44);
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.Name = "ex_btn_PE_Exportacion_Contaplus_Ejecutar";
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.Size = new System.Drawing.Size(32, 37);
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.TabIndex = 388;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.TabStop = false;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.UseVisualStyleBackColor = false;
            this.ex_btn_PE_Exportacion_Contaplus_Ejecutar.Click += new System.EventHandler(this.ex_btn_PE_Exportacion_Contaplus_Ejecutar_Click);
            // 
            // PE_Exportacion_Contaplus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 165);
            this.Controls.Add(this.ex_btn_PE_Exportacion_Contaplus_Ejecutar);
            this.Controls.Add(this.ex_txt_PE_Exportacion_Contaplus_Delegacion);
            this.Controls.Add(this.selsaro_Label4);
            this.Controls.Add(this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento);
            this.Controls.Add(this.selsaro_Label3);
            this.Controls.Add(this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo);
            this.Controls.Add(this.ex_lbl_PE_Exportacion_Contaplus_NumeroExp);
            this.Name = "PE_Exportacion_Contaplus";
            this.P_Base_TituloPantalla = "Datos para la exportación a ContaPlus";
            this.Controls.SetChildIndex(this.ex_lbl_PE_Exportacion_Contaplus_NumeroExp, 0);
            this.Controls.SetChildIndex(this.ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo, 0);
            this.Controls.SetChildIndex(this.selsaro_Label3, 0);
            this.Controls.SetChildIndex(this.ex_txt_PE_Exportacion_Contaplus_TipoDocumento, 0);
            this.Controls.SetChildIndex(this.selsaro_Label4, 0);
            this.Controls.SetChildIndex(this.ex_txt_PE_Exportacion_Contaplus_Delegacion, 0);
            this.Controls.SetChildIndex(this.ex_btn_PE_Exportacion_Contaplus_Ejecutar, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_TextBox ex_txt_PE_Exportacion_Contaplus_Delegacion;
        private Selsaro_Controles.Selsaro_Label selsaro_Label4;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_PE_Exportacion_Contaplus_TipoDocumento;
        private Selsaro_Controles.Selsaro_Label selsaro_Label3;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_PE_Exportacion_Contaplus_NumeroExp;
        private Selsaro_Controles.Selsaro_Button ex_btn_PE_Exportacion_Contaplus_Ejecutar;
    }
}
