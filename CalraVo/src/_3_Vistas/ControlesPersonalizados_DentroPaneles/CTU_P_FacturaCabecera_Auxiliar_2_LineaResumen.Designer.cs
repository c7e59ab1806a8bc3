namespace CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles
{
    partial class CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen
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

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor = new Selsaro_Controles.Selsaro_Label();
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje = new Selsaro_Controles.Selsaro_Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.SuspendLayout();
            // 
            // ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto
            // 
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.AutoSize = true;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Location = new System.Drawing.Point(36, 35);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Name = "ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Size = new System.Drawing.Size(32, 13);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.TabIndex = 1;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Text = "Bruto";
            // 
            // ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto
            // 
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_MaxLength = 18;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Multiline = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Tipo_Decimal_Enteros = 13;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Location = new System.Drawing.Point(3, 50);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Name = "ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Size = new System.Drawing.Size(65, 22);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.TabIndex = 2;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Text = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible
            // 
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_MaxLength = 18;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_Multiline = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_Tipo_Decimal_Enteros = 13;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Location = new System.Drawing.Point(71, 50);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Name = "ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Size = new System.Drawing.Size(65, 22);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.TabIndex = 3;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Text = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible
            // 
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.AutoSize = true;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Location = new System.Drawing.Point(96, 35);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Name = "ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Size = new System.Drawing.Size(40, 13);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.TabIndex = 7;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Text = "Base I.";
            // 
            // ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje
            // 
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_MaxLength = 18;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_Multiline = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_NoBloquear = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_Tipo_Decimal_Enteros = 13;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Location = new System.Drawing.Point(139, 50);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Name = "ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Size = new System.Drawing.Size(65, 22);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.TabIndex = 4;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Text = "0,00";
            // 
            // ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje
            // 
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.AutoSize = true;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Location = new System.Drawing.Point(142, 34);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Name = "ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Size = new System.Drawing.Size(64, 13);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.TabIndex = 9;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Text = "Impuesto(%)";
            // 
            // ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor
            // 
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_MaxLength = 18;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_Multiline = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_Tipo_Decimal_Enteros = 13;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Location = new System.Drawing.Point(207, 50);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Name = "ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Size = new System.Drawing.Size(65, 22);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.TabIndex = 5;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Text = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor
            // 
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.AutoSize = true;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Location = new System.Drawing.Point(222, 35);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Name = "ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Size = new System.Drawing.Size(50, 13);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.TabIndex = 11;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Text = "Impuesto";
            // 
            // ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar
            // 
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Borrar;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.Selsaro_Button_ToolTip = "";
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.Location = new System.Drawing.Point(821, 3);
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.Name = "ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar";
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.TabIndex = 15;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.TabStop = false;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar.Click += new System.EventHandler(this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar_Click);
            // 
            // ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor
            // 
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_MaxLength = 18;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_Multiline = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_Tipo_Decimal_Enteros = 13;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Location = new System.Drawing.Point(632, 50);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Name = "ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Size = new System.Drawing.Size(65, 22);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.TabIndex = 10;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Text = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor
            // 
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.AutoSize = true;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Location = new System.Drawing.Point(641, 35);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Name = "ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Size = new System.Drawing.Size(56, 13);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.TabIndex = 20;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Text = "Retencion";
            // 
            // ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje
            // 
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_MaxLength = 18;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_Multiline = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_Tipo_Decimal_Enteros = 13;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Location = new System.Drawing.Point(561, 50);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Name = "ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Size = new System.Drawing.Size(68, 22);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.TabIndex = 9;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Text = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje
            // 
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.AutoSize = true;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Location = new System.Drawing.Point(561, 35);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Name = "ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Size = new System.Drawing.Size(70, 13);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.TabIndex = 18;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Text = "Retencion(%)";
            // 
            // ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total
            // 
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_MaxLength = 18;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_Multiline = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_NoBloquear = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_Tipo_Decimal_Enteros = 13;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Location = new System.Drawing.Point(411, 50);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Name = "ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Size = new System.Drawing.Size(65, 22);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.TabIndex = 11;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Text = "0,00";
            // 
            // ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total
            // 
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.AutoSize = true;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Location = new System.Drawing.Point(445, 35);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Name = "ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Size = new System.Drawing.Size(31, 13);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.TabIndex = 22;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Text = "Total";
            // 
            // ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion
            // 
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_MaxLength = 18;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_Tipo_Decimal_Enteros = 13;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Location = new System.Drawing.Point(486, 50);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Name = "ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Size = new System.Drawing.Size(72, 22);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.TabIndex = 8;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Text = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion
            // 
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.AutoSize = true;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Location = new System.Drawing.Point(489, 35);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Name = "ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Size = new System.Drawing.Size(69, 13);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.TabIndex = 24;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Text = "Retención B.";
            // 
            // ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor
            // 
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_MaxLength = 18;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_Multiline = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_Tipo_Decimal_Enteros = 13;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Location = new System.Drawing.Point(343, 50);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Name = "ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Size = new System.Drawing.Size(65, 22);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.TabIndex = 7;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Text = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor
            // 
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.AutoSize = true;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Location = new System.Drawing.Point(358, 35);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Name = "ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Size = new System.Drawing.Size(48, 13);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.TabIndex = 28;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Text = "Recargo";
            // 
            // ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje
            // 
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_MaxLength = 18;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_Multiline = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_NoBloquear = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_Tipo_Decimal_Enteros = 13;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Location = new System.Drawing.Point(275, 50);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Name = "ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje";
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Size = new System.Drawing.Size(65, 22);
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.TabIndex = 6;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Text = "0,00";
            // 
            // ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje
            // 
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.AutoSize = true;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Location = new System.Drawing.Point(278, 34);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Name = "ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Size = new System.Drawing.Size(62, 13);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.TabIndex = 27;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Text = "Recargo(%)";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Location = new System.Drawing.Point(480, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 40);
            this.panel1.TabIndex = 29;
            // 
            // ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo
            // 
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Titulo = "Impuesto tipo";
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Location = new System.Drawing.Point(3, 3);
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Name = "ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo";
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Size = new System.Drawing.Size(804, 22);
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.TabIndex = 30;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Tag = "";
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal
            // 
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal.Location = new System.Drawing.Point(707, 50);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal.Name = "ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal.Size = new System.Drawing.Size(65, 22);
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal.TabIndex = 1066;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal.Text = "0,00";
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Location = new System.Drawing.Point(701, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 40);
            this.panel2.TabIndex = 1065;
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.Location = new System.Drawing.Point(739, 35);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(31, 13);
            this.selsaro_Label1.TabIndex = 1064;
            this.selsaro_Label1.Text = "Total";
            // 
            // CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.selsaro_Label1);
            this.Controls.Add(this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor);
            this.Controls.Add(this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor);
            this.Controls.Add(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje);
            this.Controls.Add(this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje);
            this.Controls.Add(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion);
            this.Controls.Add(this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion);
            this.Controls.Add(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total);
            this.Controls.Add(this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total);
            this.Controls.Add(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor);
            this.Controls.Add(this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor);
            this.Controls.Add(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje);
            this.Controls.Add(this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje);
            this.Controls.Add(this.ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar);
            this.Controls.Add(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor);
            this.Controls.Add(this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor);
            this.Controls.Add(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje);
            this.Controls.Add(this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje);
            this.Controls.Add(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible);
            this.Controls.Add(this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible);
            this.Controls.Add(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto);
            this.Controls.Add(this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto);
            this.Name = "CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen";
            this.Size = new System.Drawing.Size(845, 75);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Selsaro_Controles.Selsaro_Label ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible;
        private Selsaro_Controles.Selsaro_Label ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje;
        private Selsaro_Controles.Selsaro_Label ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor;
        private Selsaro_Controles.Selsaro_Label ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor;
        private Selsaro_Controles.Selsaro_Label ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje;
        private Selsaro_Controles.Selsaro_Label ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total;
        private Selsaro_Controles.Selsaro_Label ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion;
        private Selsaro_Controles.Selsaro_Label ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor;
        private Selsaro_Controles.Selsaro_Label ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje;
        private Selsaro_Controles.Selsaro_Label ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje;
        private System.Windows.Forms.Panel panel1;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal;
        private System.Windows.Forms.Panel panel2;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
    }
}
