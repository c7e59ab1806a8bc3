namespace CalraVo._3_Vistas
{
    partial class P_FacturaCabecera_Anexo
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
            this.ex_txt_P_FacturaCabecera_Anexo_Fax = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FacturaCabecera_Anexo_Fax = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2 = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FActuraCabecera_Anexo_Telefono2 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1 = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FacturaCabecera_Anexo_Telefono1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_FacturaCabecera_Anexo_Observaciones = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF = new Selsaro_Controles.Selsaro_TextBox_CIFNIF();
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais = new Selsaro_Controles.Selsaro_F3();
            this.ex_lbl_P_FacturaCabecera_Anexo_Direccion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FacturaCabecera_Anexo_Empresa = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.SuspendLayout();
            // 
            // ex_txt_P_FacturaCabecera_Anexo_Fax
            // 
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Location = new System.Drawing.Point(114, 330);
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Name = "ex_txt_P_FacturaCabecera_Anexo_Fax";
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Size = new System.Drawing.Size(115, 20);
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.TabIndex = 95;
            this.ex_txt_P_FacturaCabecera_Anexo_Fax.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_lbl_P_FacturaCabecera_Anexo_Fax
            // 
            this.ex_lbl_P_FacturaCabecera_Anexo_Fax.AutoSize = true;
            this.ex_lbl_P_FacturaCabecera_Anexo_Fax.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_FacturaCabecera_Anexo_Fax.Location = new System.Drawing.Point(6, 333);
            this.ex_lbl_P_FacturaCabecera_Anexo_Fax.Name = "ex_lbl_P_FacturaCabecera_Anexo_Fax";
            this.ex_lbl_P_FacturaCabecera_Anexo_Fax.Size = new System.Drawing.Size(24, 13);
            this.ex_lbl_P_FacturaCabecera_Anexo_Fax.TabIndex = 192;
            this.ex_lbl_P_FacturaCabecera_Anexo_Fax.Text = "Fax";
            // 
            // ex_txt_P_FacturaCabecera_Anexo_Telefono2
            // 
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Location = new System.Drawing.Point(114, 306);
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Name = "ex_txt_P_FacturaCabecera_Anexo_Telefono2";
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Size = new System.Drawing.Size(115, 20);
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.TabIndex = 90;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono2.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_lbl_P_FActuraCabecera_Anexo_Telefono2
            // 
            this.ex_lbl_P_FActuraCabecera_Anexo_Telefono2.AutoSize = true;
            this.ex_lbl_P_FActuraCabecera_Anexo_Telefono2.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_FActuraCabecera_Anexo_Telefono2.Location = new System.Drawing.Point(6, 309);
            this.ex_lbl_P_FActuraCabecera_Anexo_Telefono2.Name = "ex_lbl_P_FActuraCabecera_Anexo_Telefono2";
            this.ex_lbl_P_FActuraCabecera_Anexo_Telefono2.Size = new System.Drawing.Size(58, 13);
            this.ex_lbl_P_FActuraCabecera_Anexo_Telefono2.TabIndex = 191;
            this.ex_lbl_P_FActuraCabecera_Anexo_Telefono2.Text = "Teléfono 2";
            // 
            // ex_txt_P_FacturaCabecera_Anexo_Telefono1
            // 
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Location = new System.Drawing.Point(114, 282);
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Name = "ex_txt_P_FacturaCabecera_Anexo_Telefono1";
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Size = new System.Drawing.Size(115, 20);
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.TabIndex = 45;
            this.ex_txt_P_FacturaCabecera_Anexo_Telefono1.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_lbl_P_FacturaCabecera_Anexo_Telefono1
            // 
            this.ex_lbl_P_FacturaCabecera_Anexo_Telefono1.AutoSize = true;
            this.ex_lbl_P_FacturaCabecera_Anexo_Telefono1.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_FacturaCabecera_Anexo_Telefono1.Location = new System.Drawing.Point(6, 285);
            this.ex_lbl_P_FacturaCabecera_Anexo_Telefono1.Name = "ex_lbl_P_FacturaCabecera_Anexo_Telefono1";
            this.ex_lbl_P_FacturaCabecera_Anexo_Telefono1.Size = new System.Drawing.Size(58, 13);
            this.ex_lbl_P_FacturaCabecera_Anexo_Telefono1.TabIndex = 190;
            this.ex_lbl_P_FacturaCabecera_Anexo_Telefono1.Text = "Teléfono 1";
            // 
            // ex_lbl_P_FacturaCabecera_Anexo_Observaciones
            // 
            this.ex_lbl_P_FacturaCabecera_Anexo_Observaciones.AutoSize = true;
            this.ex_lbl_P_FacturaCabecera_Anexo_Observaciones.Location = new System.Drawing.Point(12, 356);
            this.ex_lbl_P_FacturaCabecera_Anexo_Observaciones.Name = "ex_lbl_P_FacturaCabecera_Anexo_Observaciones";
            this.ex_lbl_P_FacturaCabecera_Anexo_Observaciones.Size = new System.Drawing.Size(78, 13);
            this.ex_lbl_P_FacturaCabecera_Anexo_Observaciones.TabIndex = 189;
            this.ex_lbl_P_FacturaCabecera_Anexo_Observaciones.Text = "Observaciones";
            // 
            // ex_txt_P_FacturaCabecera_Anexo_Observaciones
            // 
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_MaxLength = 500;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_Multiline = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Location = new System.Drawing.Point(114, 356);
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Name = "ex_txt_P_FacturaCabecera_Anexo_Observaciones";
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Size = new System.Drawing.Size(615, 302);
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.TabIndex = 100;
            this.ex_txt_P_FacturaCabecera_Anexo_Observaciones.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_usc_P_FacutraCabecera_Anexos_CIFNIF
            // 
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.Selsaro_TextBox_CIFNIF_Bloqueable = true;
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.Selsaro_TextBox_CIFNIF_MaxLength = 25;
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.Selsaro_TextBox_CIFNIF_Obligatorio = false;
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.Selsaro_TextBox_CIFNIF_PaisCodigo_Validacion = "";
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.Selsaro_TextBox_CIFNIF_Titulo = "NIF";
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.Selsaro_TextBox_CIFNIF_Valor = "";
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.Location = new System.Drawing.Point(8, 258);
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.Name = "ex_usc_P_FacutraCabecera_Anexos_CIFNIF";
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.Size = new System.Drawing.Size(284, 20);
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.TabIndex = 40;
            this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF.Selsaro_TextBox_CIFNIF_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion
            // 
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Enabled = false;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Titulo = "Población";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Location = new System.Drawing.Point(8, 209);
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Name = "ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Size = new System.Drawing.Size(729, 22);
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.TabIndex = 35;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Tag = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_usc_F3_P_FacturaCabecera_Anexo_Municipio
            // 
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Enabled = false;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Titulo = "Municipio";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Location = new System.Drawing.Point(8, 185);
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Name = "ex_usc_F3_P_FacturaCabecera_Anexo_Municipio";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Size = new System.Drawing.Size(729, 22);
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.TabIndex = 30;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Tag = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged);
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_FacturaCabecera_Anexo_Provincia
            // 
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Enabled = false;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Titulo = "Provincia";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Location = new System.Drawing.Point(8, 161);
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Name = "ex_usc_F3_P_FacturaCabecera_Anexo_Provincia";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Size = new System.Drawing.Size(729, 22);
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.TabIndex = 25;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Tag = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged);
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_FacturaCabecera_Anexo_Pais
            // 
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Titulo = "Pais";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Location = new System.Drawing.Point(8, 137);
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Name = "ex_usc_F3_P_FacturaCabecera_Anexo_Pais";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Size = new System.Drawing.Size(729, 22);
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.TabIndex = 20;
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Tag = "";
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged);
            this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_lbl_P_FacturaCabecera_Anexo_Direccion
            // 
            this.ex_lbl_P_FacturaCabecera_Anexo_Direccion.AutoSize = true;
            this.ex_lbl_P_FacturaCabecera_Anexo_Direccion.Location = new System.Drawing.Point(8, 117);
            this.ex_lbl_P_FacturaCabecera_Anexo_Direccion.Name = "ex_lbl_P_FacturaCabecera_Anexo_Direccion";
            this.ex_lbl_P_FacturaCabecera_Anexo_Direccion.Size = new System.Drawing.Size(52, 13);
            this.ex_lbl_P_FacturaCabecera_Anexo_Direccion.TabIndex = 182;
            this.ex_lbl_P_FacturaCabecera_Anexo_Direccion.Text = "Direccion";
            // 
            // ex_txt_P_FacturaCabecera_Anexo_Direccion
            // 
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_MaxLength = 499;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Location = new System.Drawing.Point(114, 112);
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Name = "ex_txt_P_FacturaCabecera_Anexo_Direccion";
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Size = new System.Drawing.Size(615, 22);
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.TabIndex = 10;
            this.ex_txt_P_FacturaCabecera_Anexo_Direccion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_lbl_P_FacturaCabecera_Anexo_Empresa
            // 
            this.ex_lbl_P_FacturaCabecera_Anexo_Empresa.AutoSize = true;
            this.ex_lbl_P_FacturaCabecera_Anexo_Empresa.Location = new System.Drawing.Point(8, 91);
            this.ex_lbl_P_FacturaCabecera_Anexo_Empresa.Name = "ex_lbl_P_FacturaCabecera_Anexo_Empresa";
            this.ex_lbl_P_FacturaCabecera_Anexo_Empresa.Size = new System.Drawing.Size(48, 13);
            this.ex_lbl_P_FacturaCabecera_Anexo_Empresa.TabIndex = 180;
            this.ex_lbl_P_FacturaCabecera_Anexo_Empresa.Text = "Empresa";
            // 
            // ex_txt_P_FacturaCabecera_Anexo_Empresa
            // 
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_MaxLength = 199;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Location = new System.Drawing.Point(114, 86);
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Name = "ex_txt_P_FacturaCabecera_Anexo_Empresa";
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Size = new System.Drawing.Size(615, 22);
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.TabIndex = 5;
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_btn_P_FacturaCabecera_Anexo_Borrar
            // 
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Borrar;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Name = "ex_btn_P_FacturaCabecera_Anexo_Borrar";
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.TabIndex = 1006;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.TabStop = false;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Click += new System.EventHandler(this.ex_btn_P_FacturaCabecera_Anexo_Borrar_Click);
            // 
            // ex_btn_P_FacturaCabecera_Anexo_Grabar
            // 
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Grabar;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Name = "ex_btn_P_FacturaCabecera_Anexo_Grabar";
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.TabIndex = 1005;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.TabStop = false;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Click += new System.EventHandler(this.ex_btn_P_FacturaCabecera_Anexo_Grabar_Click);
            // 
            // ex_txt_P_FacturaCabecera_Anexo_CodigoPostal
            // 
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_MaxLength = 5;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Location = new System.Drawing.Point(114, 234);
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Name = "ex_txt_P_FacturaCabecera_Anexo_CodigoPostal";
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal.TabIndex = 1007;
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label1.Location = new System.Drawing.Point(6, 237);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(71, 13);
            this.selsaro_Label1.TabIndex = 1008;
            this.selsaro_Label1.Text = "Código postal";
            // 
            // P_FacturaCabecera_Anexo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal);
            this.Controls.Add(this.selsaro_Label1);
            this.Controls.Add(this.ex_btn_P_FacturaCabecera_Anexo_Borrar);
            this.Controls.Add(this.ex_btn_P_FacturaCabecera_Anexo_Grabar);
            this.Controls.Add(this.ex_txt_P_FacturaCabecera_Anexo_Fax);
            this.Controls.Add(this.ex_lbl_P_FacturaCabecera_Anexo_Fax);
            this.Controls.Add(this.ex_txt_P_FacturaCabecera_Anexo_Telefono2);
            this.Controls.Add(this.ex_lbl_P_FActuraCabecera_Anexo_Telefono2);
            this.Controls.Add(this.ex_txt_P_FacturaCabecera_Anexo_Telefono1);
            this.Controls.Add(this.ex_lbl_P_FacturaCabecera_Anexo_Telefono1);
            this.Controls.Add(this.ex_lbl_P_FacturaCabecera_Anexo_Observaciones);
            this.Controls.Add(this.ex_txt_P_FacturaCabecera_Anexo_Observaciones);
            this.Controls.Add(this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF);
            this.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion);
            this.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio);
            this.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia);
            this.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais);
            this.Controls.Add(this.ex_lbl_P_FacturaCabecera_Anexo_Direccion);
            this.Controls.Add(this.ex_txt_P_FacturaCabecera_Anexo_Direccion);
            this.Controls.Add(this.ex_lbl_P_FacturaCabecera_Anexo_Empresa);
            this.Controls.Add(this.ex_txt_P_FacturaCabecera_Anexo_Empresa);
            this.Name = "P_FacturaCabecera_Anexo";
            this.Shown += new System.EventHandler(this.P_FacturaCabecera_Anexo_Shown);
            this.Controls.SetChildIndex(this.ex_txt_P_FacturaCabecera_Anexo_Empresa, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_FacturaCabecera_Anexo_Empresa, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_FacturaCabecera_Anexo_Direccion, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_FacturaCabecera_Anexo_Direccion, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_FacturaCabecera_Anexo_Pais, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_FacturaCabecera_Anexo_Provincia, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_FacturaCabecera_Anexo_Municipio, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion, 0);
            this.Controls.SetChildIndex(this.ex_usc_P_FacutraCabecera_Anexos_CIFNIF, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_FacturaCabecera_Anexo_Observaciones, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_FacturaCabecera_Anexo_Observaciones, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_FacturaCabecera_Anexo_Telefono1, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_FacturaCabecera_Anexo_Telefono1, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_FActuraCabecera_Anexo_Telefono2, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_FacturaCabecera_Anexo_Telefono2, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_FacturaCabecera_Anexo_Fax, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_FacturaCabecera_Anexo_Fax, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Anexo_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Anexo_Borrar, 0);
            this.Controls.SetChildIndex(this.selsaro_Label1, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_FacturaCabecera_Anexo_CodigoPostal, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Anexo_Fax;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Anexo_Fax;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Anexo_Telefono2;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_FActuraCabecera_Anexo_Telefono2;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Anexo_Telefono1;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Anexo_Telefono1;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Anexo_Observaciones;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Anexo_Observaciones;
        private Selsaro_Controles.Selsaro_TextBox_CIFNIF ex_usc_P_FacutraCabecera_Anexos_CIFNIF;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Anexo_Municipio;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Anexo_Provincia;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Anexo_Pais;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Anexo_Direccion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Anexo_Direccion;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Anexo_Empresa;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Anexo_Empresa;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Anexo_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Anexo_Grabar;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Anexo_CodigoPostal;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
    }
}
