namespace AlleMex._3_Vistas
{
    partial class P_UtilidadesContables
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ex_tbc_P_UtilidadesContables_Tab = new Selsaro_Controles.Selsaro_TabControl();
            tbp_P_UtilidadesContables_AperturaYCierre = new System.Windows.Forms.TabPage();
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar = new Selsaro_Controles.Selsaro_Button();
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto = new Selsaro_Controles.Selsaro_Label();
            ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto = new Selsaro_Controles.Selsaro_Label();
            ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto = new Selsaro_Controles.Selsaro_Label();
            ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            tbp_P_UtilidadesContables_AsentarDiario = new System.Windows.Forms.TabPage();
            ex_btn_P_UtilidadesContables_AsentarDiario = new Selsaro_Controles.Selsaro_Button();
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento = new Selsaro_Controles.Selsaro_Label();
            tbp_P_UtilidadesContables_ModificacionCuentasDiario = new System.Windows.Forms.TabPage();
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario = new Selsaro_Controles.Selsaro_Button();
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta = new Selsaro_Controles.Selsaro_FechaSeleccion();
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde = new Selsaro_Controles.Selsaro_FechaSeleccion();
            pnl_P_UtilidadesContables_Apertura = new System.Windows.Forms.Panel();
            selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura = new Selsaro_Controles.Selsaro_CheckBox();
            pnl_P_UtilidadesContables_Regularizacion = new System.Windows.Forms.Panel();
            selsaro_Label_SinColor2 = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion = new Selsaro_Controles.Selsaro_CheckBox();
            pnl_P_UtilidadesContables_Cierre = new System.Windows.Forms.Panel();
            selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre = new Selsaro_Controles.Selsaro_CheckBox();
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            ex_tbc_P_UtilidadesContables_Tab.SuspendLayout();
            tbp_P_UtilidadesContables_AperturaYCierre.SuspendLayout();
            tbp_P_UtilidadesContables_AsentarDiario.SuspendLayout();
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.SuspendLayout();
            pnl_P_UtilidadesContables_Apertura.SuspendLayout();
            pnl_P_UtilidadesContables_Regularizacion.SuspendLayout();
            pnl_P_UtilidadesContables_Cierre.SuspendLayout();
            SuspendLayout();
            // 
            // ex_tbc_P_UtilidadesContables_Tab
            // 
            ex_tbc_P_UtilidadesContables_Tab.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_tbc_P_UtilidadesContables_Tab.Controls.Add(tbp_P_UtilidadesContables_AperturaYCierre);
            ex_tbc_P_UtilidadesContables_Tab.Controls.Add(tbp_P_UtilidadesContables_AsentarDiario);
            ex_tbc_P_UtilidadesContables_Tab.Controls.Add(tbp_P_UtilidadesContables_ModificacionCuentasDiario);
            ex_tbc_P_UtilidadesContables_Tab.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            ex_tbc_P_UtilidadesContables_Tab.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            ex_tbc_P_UtilidadesContables_Tab.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            ex_tbc_P_UtilidadesContables_Tab.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            ex_tbc_P_UtilidadesContables_Tab.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            ex_tbc_P_UtilidadesContables_Tab.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            ex_tbc_P_UtilidadesContables_Tab.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            ex_tbc_P_UtilidadesContables_Tab.Location = new System.Drawing.Point(12, 81);
            ex_tbc_P_UtilidadesContables_Tab.Name = "ex_tbc_P_UtilidadesContables_Tab";
            ex_tbc_P_UtilidadesContables_Tab.SelectedIndex = 0;
            ex_tbc_P_UtilidadesContables_Tab.Size = new System.Drawing.Size(736, 577);
            ex_tbc_P_UtilidadesContables_Tab.TabIndex = 61;
            // 
            // tbp_P_UtilidadesContables_AperturaYCierre
            // 
            tbp_P_UtilidadesContables_AperturaYCierre.Controls.Add(ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa);
            tbp_P_UtilidadesContables_AperturaYCierre.Controls.Add(ex_chk_P_UtilidadesContables_Ejecutar_Cierre);
            tbp_P_UtilidadesContables_AperturaYCierre.Controls.Add(pnl_P_UtilidadesContables_Cierre);
            tbp_P_UtilidadesContables_AperturaYCierre.Controls.Add(ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion);
            tbp_P_UtilidadesContables_AperturaYCierre.Controls.Add(pnl_P_UtilidadesContables_Regularizacion);
            tbp_P_UtilidadesContables_AperturaYCierre.Controls.Add(ex_chk_P_UtilidadesContables_Ejecutar_Apertura);
            tbp_P_UtilidadesContables_AperturaYCierre.Controls.Add(pnl_P_UtilidadesContables_Apertura);
            tbp_P_UtilidadesContables_AperturaYCierre.Controls.Add(ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar);
            tbp_P_UtilidadesContables_AperturaYCierre.Location = new System.Drawing.Point(4, 22);
            tbp_P_UtilidadesContables_AperturaYCierre.Name = "tbp_P_UtilidadesContables_AperturaYCierre";
            tbp_P_UtilidadesContables_AperturaYCierre.Padding = new System.Windows.Forms.Padding(3);
            tbp_P_UtilidadesContables_AperturaYCierre.Size = new System.Drawing.Size(728, 551);
            tbp_P_UtilidadesContables_AperturaYCierre.TabIndex = 0;
            tbp_P_UtilidadesContables_AperturaYCierre.Text = "Apertura y Cierre";
            tbp_P_UtilidadesContables_AperturaYCierre.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar
            // 
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.BackColor = System.Drawing.Color.Maroon;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BOTON_EJECUTAR;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.Selsaro_Button_TabStop = false;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.Selsaro_Button_ToolTip = "Ejecutar";
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.FlatAppearance.BorderSize = 0;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.Location = new System.Drawing.Point(692, 5);
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.Name = "ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar";
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.Size = new System.Drawing.Size(32, 37);
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.TabIndex = 412;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.TabStop = false;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.UseVisualStyleBackColor = false;
            ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar.Click += ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar_Click;
            // 
            // ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto
            // 
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_MaxLength = 250;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_Multiline = false;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_PasswordChar = '\0';
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_SelectionLength = 0;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_SelectionStart = 0;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_Texto_Inicial = "ASIENTO DE APERTURA";
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Selsaro_TextBox_UseSystemPasswordChar = false;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Location = new System.Drawing.Point(96, 54);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Name = "ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto";
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Padding = new System.Windows.Forms.Padding(2);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Size = new System.Drawing.Size(553, 20);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.TabIndex = 20;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Text = "ASIENTO DE APERTURA";
            // 
            // ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto
            // 
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.AutoSize = true;
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Location = new System.Drawing.Point(29, 57);
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Name = "ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto";
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Size = new System.Drawing.Size(53, 13);
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.TabIndex = 399;
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto.Text = "Concepto";
            // 
            // ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha
            // 
            ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha.BackColor = System.Drawing.Color.Transparent;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha.Location = new System.Drawing.Point(27, 26);
            ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha.Name = "ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha";
            ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha.Size = new System.Drawing.Size(180, 22);
            ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha.TabIndex = 15;
            // 
            // ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor
            // 
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.BackColor = System.Drawing.Color.Transparent;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Codigo120;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Titulo500;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Codigo = "";
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Descripcion = "";
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Id = -1L;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.PRINCIPAL;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_Titulo = "Cta. PyG";
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Location = new System.Drawing.Point(28, 52);
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Name = "ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor";
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Size = new System.Drawing.Size(622, 22);
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.TabIndex = 40;
            ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Tag = "";
            // 
            // ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto
            // 
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_MaxLength = 250;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_Multiline = false;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_PasswordChar = '\0';
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_SelectionLength = 0;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_SelectionStart = 0;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_Texto_Inicial = "ASIENTO DE REGULARIZACION";
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Selsaro_TextBox_UseSystemPasswordChar = false;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Location = new System.Drawing.Point(94, 80);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Name = "ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto";
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Padding = new System.Windows.Forms.Padding(2);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Size = new System.Drawing.Size(553, 20);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.TabIndex = 50;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Text = "ASIENTO DE REGULARIZACION";
            // 
            // ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto
            // 
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.AutoSize = true;
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Location = new System.Drawing.Point(29, 84);
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Name = "ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto";
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Size = new System.Drawing.Size(53, 13);
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.TabIndex = 403;
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto.Text = "Concepto";
            // 
            // ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha
            // 
            ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha.BackColor = System.Drawing.Color.Transparent;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha.Location = new System.Drawing.Point(27, 26);
            ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha.Name = "ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha";
            ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha.Size = new System.Drawing.Size(178, 22);
            ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha.TabIndex = 30;
            // 
            // ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto
            // 
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_MaxLength = 250;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_Multiline = false;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_PasswordChar = '\0';
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_SelectionLength = 0;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_SelectionStart = 0;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_Texto_Inicial = "ASIENTO DE CIERRE";
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Selsaro_TextBox_UseSystemPasswordChar = false;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Location = new System.Drawing.Point(96, 55);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Name = "ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto";
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Padding = new System.Windows.Forms.Padding(2);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Size = new System.Drawing.Size(553, 20);
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.TabIndex = 70;
            ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Text = "ASIENTO DE CIERRE";
            // 
            // ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto
            // 
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.AutoSize = true;
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Location = new System.Drawing.Point(29, 57);
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Name = "ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto";
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Size = new System.Drawing.Size(53, 13);
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.TabIndex = 403;
            ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto.Text = "Concepto";
            // 
            // ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha
            // 
            ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha.BackColor = System.Drawing.Color.Transparent;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha.Location = new System.Drawing.Point(27, 26);
            ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha.Name = "ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha";
            ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha.Size = new System.Drawing.Size(180, 22);
            ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha.TabIndex = 65;
            // 
            // tbp_P_UtilidadesContables_AsentarDiario
            // 
            tbp_P_UtilidadesContables_AsentarDiario.Controls.Add(ex_btn_P_UtilidadesContables_AsentarDiario);
            tbp_P_UtilidadesContables_AsentarDiario.Controls.Add(ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento);
            tbp_P_UtilidadesContables_AsentarDiario.Controls.Add(ex_lbl_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento);
            tbp_P_UtilidadesContables_AsentarDiario.Location = new System.Drawing.Point(4, 22);
            tbp_P_UtilidadesContables_AsentarDiario.Name = "tbp_P_UtilidadesContables_AsentarDiario";
            tbp_P_UtilidadesContables_AsentarDiario.Size = new System.Drawing.Size(728, 551);
            tbp_P_UtilidadesContables_AsentarDiario.TabIndex = 3;
            tbp_P_UtilidadesContables_AsentarDiario.Text = "Asentar el diario";
            tbp_P_UtilidadesContables_AsentarDiario.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_UtilidadesContables_AsentarDiario
            // 
            ex_btn_P_UtilidadesContables_AsentarDiario.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_btn_P_UtilidadesContables_AsentarDiario.BackColor = System.Drawing.Color.Maroon;
            ex_btn_P_UtilidadesContables_AsentarDiario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_UtilidadesContables_AsentarDiario.Selsaro_Button_Bloqueable = true;
            ex_btn_P_UtilidadesContables_AsentarDiario.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BOTON_EJECUTAR;
            ex_btn_P_UtilidadesContables_AsentarDiario.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_UtilidadesContables_AsentarDiario.Selsaro_Button_ReadOnly = false;
            ex_btn_P_UtilidadesContables_AsentarDiario.Selsaro_Button_TabStop = false;
            ex_btn_P_UtilidadesContables_AsentarDiario.Selsaro_Button_ToolTip = "Ejecutar";
            ex_btn_P_UtilidadesContables_AsentarDiario.FlatAppearance.BorderSize = 0;
            ex_btn_P_UtilidadesContables_AsentarDiario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_UtilidadesContables_AsentarDiario.Location = new System.Drawing.Point(692, 5);
            ex_btn_P_UtilidadesContables_AsentarDiario.Name = "ex_btn_P_UtilidadesContables_AsentarDiario";
            ex_btn_P_UtilidadesContables_AsentarDiario.Size = new System.Drawing.Size(32, 37);
            ex_btn_P_UtilidadesContables_AsentarDiario.TabIndex = 412;
            ex_btn_P_UtilidadesContables_AsentarDiario.TabStop = false;
            ex_btn_P_UtilidadesContables_AsentarDiario.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_UtilidadesContables_AsentarDiario.UseVisualStyleBackColor = false;
            ex_btn_P_UtilidadesContables_AsentarDiario.Click += ex_btn_P_UtilidadesContables_AsentarDiario_Click;
            // 
            // ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento
            // 
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_MaxLength = 12;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_Multiline = false;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_PasswordChar = '\0';
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_SelectionLength = 0;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_SelectionStart = 0;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_Texto_Inicial = "";
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_Tipo_Decimal_Enteros = 12;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.NUMERO_ENTERO;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Selsaro_TextBox_UseSystemPasswordChar = false;
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Location = new System.Drawing.Point(143, 19);
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Name = "ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento";
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Padding = new System.Windows.Forms.Padding(2);
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Size = new System.Drawing.Size(107, 20);
            ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.TabIndex = 404;
            // 
            // ex_lbl_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento
            // 
            ex_lbl_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.AutoSize = true;
            ex_lbl_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Location = new System.Drawing.Point(36, 22);
            ex_lbl_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Name = "ex_lbl_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento";
            ex_lbl_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Size = new System.Drawing.Size(101, 13);
            ex_lbl_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.TabIndex = 405;
            ex_lbl_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento.Text = "Primer nº de asiento";
            // 
            // tbp_P_UtilidadesContables_ModificacionCuentasDiario
            // 
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.Controls.Add(ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva);
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.Controls.Add(ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua);
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.Controls.Add(ex_btn_P_UtilidadesContables_ModificarCuentasDiario);
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.Controls.Add(ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta);
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.Controls.Add(ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde);
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.Location = new System.Drawing.Point(4, 22);
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.Name = "tbp_P_UtilidadesContables_ModificacionCuentasDiario";
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.Size = new System.Drawing.Size(728, 551);
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.TabIndex = 4;
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.Text = "Modificación de cuentas en el diario";
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.UseVisualStyleBackColor = true;
            // 
            // ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva
            // 
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.BackColor = System.Drawing.Color.Transparent;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Codigo120;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Titulo120;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Codigo = "";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Descripcion = "";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Id = -1L;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.PRINCIPAL;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Titulo = "Cuenta nueva";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Location = new System.Drawing.Point(37, 47);
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Name = "ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Size = new System.Drawing.Size(637, 22);
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.TabIndex = 105;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Tag = "";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda;
            // 
            // ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua
            // 
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.BackColor = System.Drawing.Color.Transparent;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Codigo120;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Titulo120;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Codigo = "";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Descripcion = "";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Id = -1L;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.PRINCIPAL;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Titulo = "Cuenta antigua";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Location = new System.Drawing.Point(37, 20);
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Name = "ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Size = new System.Drawing.Size(637, 22);
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.TabIndex = 100;
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Tag = "";
            ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda;
            // 
            // ex_btn_P_UtilidadesContables_ModificarCuentasDiario
            // 
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.BackColor = System.Drawing.Color.Maroon;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.Selsaro_Button_Bloqueable = true;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BOTON_EJECUTAR;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.Selsaro_Button_ReadOnly = false;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.Selsaro_Button_TabStop = false;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.Selsaro_Button_ToolTip = "Ejecutar";
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.FlatAppearance.BorderSize = 0;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.Location = new System.Drawing.Point(692, 5);
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.Name = "ex_btn_P_UtilidadesContables_ModificarCuentasDiario";
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.Size = new System.Drawing.Size(32, 37);
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.TabIndex = 410;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.TabStop = false;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.UseVisualStyleBackColor = false;
            ex_btn_P_UtilidadesContables_ModificarCuentasDiario.Click += ex_btn_P_UtilidadesContables_ModificarCuentasDiario_Click;
            // 
            // ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta
            // 
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta.BackColor = System.Drawing.Color.Transparent;
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta.Selsaro_FechaSeleccion_Bloqueable = true;
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta.Selsaro_FechaSeleccion_Descripcion = "Fecha hasta";
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta.Selsaro_FechaSeleccion_Fecha = "  /  /";
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta.Selsaro_FechaSeleccion_Obligatorio = true;
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta.Selsaro_FechaSeleccion_ReadOnly = false;
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta.Location = new System.Drawing.Point(36, 103);
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta.Name = "ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta";
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta.Size = new System.Drawing.Size(218, 22);
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta.TabIndex = 115;
            // 
            // ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde
            // 
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde.BackColor = System.Drawing.Color.Transparent;
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde.Selsaro_FechaSeleccion_Bloqueable = true;
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde.Selsaro_FechaSeleccion_Descripcion = "Fecha desde";
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde.Selsaro_FechaSeleccion_Fecha = "  /  /";
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde.Selsaro_FechaSeleccion_Obligatorio = true;
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde.Selsaro_FechaSeleccion_ReadOnly = false;
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde.Location = new System.Drawing.Point(36, 75);
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde.Name = "ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde";
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde.Size = new System.Drawing.Size(218, 22);
            ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde.TabIndex = 110;
            // 
            // pnl_P_UtilidadesContables_Apertura
            // 
            pnl_P_UtilidadesContables_Apertura.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnl_P_UtilidadesContables_Apertura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl_P_UtilidadesContables_Apertura.Controls.Add(selsaro_Label_SinColor1);
            pnl_P_UtilidadesContables_Apertura.Controls.Add(ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha);
            pnl_P_UtilidadesContables_Apertura.Controls.Add(ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto);
            pnl_P_UtilidadesContables_Apertura.Controls.Add(ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto);
            pnl_P_UtilidadesContables_Apertura.Enabled = false;
            pnl_P_UtilidadesContables_Apertura.Location = new System.Drawing.Point(17, 64);
            pnl_P_UtilidadesContables_Apertura.Name = "pnl_P_UtilidadesContables_Apertura";
            pnl_P_UtilidadesContables_Apertura.Size = new System.Drawing.Size(658, 85);
            pnl_P_UtilidadesContables_Apertura.TabIndex = 12;
            // 
            // selsaro_Label_SinColor1
            // 
            selsaro_Label_SinColor1.AutoSize = true;
            selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            selsaro_Label_SinColor1.Location = new System.Drawing.Point(6, 4);
            selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            selsaro_Label_SinColor1.Size = new System.Drawing.Size(105, 20);
            selsaro_Label_SinColor1.TabIndex = 400;
            selsaro_Label_SinColor1.Text = "APERTURA";
            // 
            // ex_chk_P_UtilidadesContables_Ejecutar_Apertura
            // 
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.AutoSize = true;
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.Selsaro_CheckBox_Bloqueable = true;
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.Selsaro_CheckBox_Obligatorio = false;
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.Selsaro_CheckBox_ToolTip = "";
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.ForeColor = System.Drawing.SystemColors.ControlText;
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.Location = new System.Drawing.Point(602, 57);
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.Name = "ex_chk_P_UtilidadesContables_Ejecutar_Apertura";
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.Size = new System.Drawing.Size(65, 17);
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.TabIndex = 10;
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.Text = "Ejecutar";
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.UseVisualStyleBackColor = true;
            ex_chk_P_UtilidadesContables_Ejecutar_Apertura.CheckedChanged += ex_chk_P_UtilidadesContables_Ejecutar_Apertura_CheckedChanged;
            // 
            // pnl_P_UtilidadesContables_Regularizacion
            // 
            pnl_P_UtilidadesContables_Regularizacion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnl_P_UtilidadesContables_Regularizacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl_P_UtilidadesContables_Regularizacion.Controls.Add(selsaro_Label_SinColor2);
            pnl_P_UtilidadesContables_Regularizacion.Controls.Add(ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha);
            pnl_P_UtilidadesContables_Regularizacion.Controls.Add(ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto);
            pnl_P_UtilidadesContables_Regularizacion.Controls.Add(ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto);
            pnl_P_UtilidadesContables_Regularizacion.Controls.Add(ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor);
            pnl_P_UtilidadesContables_Regularizacion.Enabled = false;
            pnl_P_UtilidadesContables_Regularizacion.Location = new System.Drawing.Point(17, 164);
            pnl_P_UtilidadesContables_Regularizacion.Name = "pnl_P_UtilidadesContables_Regularizacion";
            pnl_P_UtilidadesContables_Regularizacion.Size = new System.Drawing.Size(658, 111);
            pnl_P_UtilidadesContables_Regularizacion.TabIndex = 27;
            // 
            // selsaro_Label_SinColor2
            // 
            selsaro_Label_SinColor2.AutoSize = true;
            selsaro_Label_SinColor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            selsaro_Label_SinColor2.Location = new System.Drawing.Point(6, 4);
            selsaro_Label_SinColor2.Name = "selsaro_Label_SinColor2";
            selsaro_Label_SinColor2.Size = new System.Drawing.Size(168, 20);
            selsaro_Label_SinColor2.TabIndex = 400;
            selsaro_Label_SinColor2.Text = "REGULARIZACION";
            // 
            // ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion
            // 
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.AutoSize = true;
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.Selsaro_CheckBox_Bloqueable = true;
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.Selsaro_CheckBox_Obligatorio = false;
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.Selsaro_CheckBox_ToolTip = "";
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.ForeColor = System.Drawing.SystemColors.ControlText;
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.Location = new System.Drawing.Point(602, 157);
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.Name = "ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion";
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.Size = new System.Drawing.Size(65, 17);
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.TabIndex = 25;
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.Text = "Ejecutar";
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.UseVisualStyleBackColor = true;
            ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.CheckedChanged += ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion_CheckedChanged;
            // 
            // pnl_P_UtilidadesContables_Cierre
            // 
            pnl_P_UtilidadesContables_Cierre.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnl_P_UtilidadesContables_Cierre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnl_P_UtilidadesContables_Cierre.Controls.Add(selsaro_Label_SinColor3);
            pnl_P_UtilidadesContables_Cierre.Controls.Add(ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha);
            pnl_P_UtilidadesContables_Cierre.Controls.Add(ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto);
            pnl_P_UtilidadesContables_Cierre.Controls.Add(ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto);
            pnl_P_UtilidadesContables_Cierre.Enabled = false;
            pnl_P_UtilidadesContables_Cierre.Location = new System.Drawing.Point(17, 290);
            pnl_P_UtilidadesContables_Cierre.Name = "pnl_P_UtilidadesContables_Cierre";
            pnl_P_UtilidadesContables_Cierre.Size = new System.Drawing.Size(658, 84);
            pnl_P_UtilidadesContables_Cierre.TabIndex = 62;
            // 
            // selsaro_Label_SinColor3
            // 
            selsaro_Label_SinColor3.AutoSize = true;
            selsaro_Label_SinColor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            selsaro_Label_SinColor3.Location = new System.Drawing.Point(6, 4);
            selsaro_Label_SinColor3.Name = "selsaro_Label_SinColor3";
            selsaro_Label_SinColor3.Size = new System.Drawing.Size(77, 20);
            selsaro_Label_SinColor3.TabIndex = 400;
            selsaro_Label_SinColor3.Text = "CIERRE";
            // 
            // ex_chk_P_UtilidadesContables_Ejecutar_Cierre
            // 
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.AutoSize = true;
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.Selsaro_CheckBox_Bloqueable = true;
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.Selsaro_CheckBox_Obligatorio = false;
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.Selsaro_CheckBox_ToolTip = "";
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.ForeColor = System.Drawing.SystemColors.ControlText;
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.Location = new System.Drawing.Point(602, 283);
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.Name = "ex_chk_P_UtilidadesContables_Ejecutar_Cierre";
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.Size = new System.Drawing.Size(65, 17);
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.TabIndex = 60;
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.Text = "Ejecutar";
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.UseVisualStyleBackColor = true;
            ex_chk_P_UtilidadesContables_Ejecutar_Cierre.CheckedChanged += ex_chk_P_UtilidadesContables_Ejecutar_Cierre_CheckedChanged;
            // 
            // ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa
            // 
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.BackColor = System.Drawing.Color.Transparent;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Codigo120;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Titulo500;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Codigo = "";
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Descripcion = "";
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Id = -1L;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.PRINCIPAL;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Titulo = "Empresa";
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Location = new System.Drawing.Point(17, 22);
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Name = "ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa";
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Size = new System.Drawing.Size(648, 22);
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.TabIndex = 5;
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Tag = "";
            ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda;
            // 
            // P_UtilidadesContables
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(797, 670);
            Controls.Add(ex_tbc_P_UtilidadesContables_Tab);
            Name = "P_UtilidadesContables";
            Shown += P_UtilidadesContables_Shown;
            Controls.SetChildIndex(ex_tbc_P_UtilidadesContables_Tab, 0);
            ex_tbc_P_UtilidadesContables_Tab.ResumeLayout(false);
            tbp_P_UtilidadesContables_AperturaYCierre.ResumeLayout(false);
            tbp_P_UtilidadesContables_AperturaYCierre.PerformLayout();
            tbp_P_UtilidadesContables_AsentarDiario.ResumeLayout(false);
            tbp_P_UtilidadesContables_AsentarDiario.PerformLayout();
            tbp_P_UtilidadesContables_ModificacionCuentasDiario.ResumeLayout(false);
            pnl_P_UtilidadesContables_Apertura.ResumeLayout(false);
            pnl_P_UtilidadesContables_Apertura.PerformLayout();
            pnl_P_UtilidadesContables_Regularizacion.ResumeLayout(false);
            pnl_P_UtilidadesContables_Regularizacion.PerformLayout();
            pnl_P_UtilidadesContables_Cierre.ResumeLayout(false);
            pnl_P_UtilidadesContables_Cierre.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private Selsaro_Controles.Selsaro_TabControl ex_tbc_P_UtilidadesContables_Tab;
        private System.Windows.Forms.TabPage tbp_P_UtilidadesContables_AperturaYCierre;
        private System.Windows.Forms.TabPage tbp_P_UtilidadesContables_AsentarDiario;
        private System.Windows.Forms.TabPage tbp_P_UtilidadesContables_ModificacionCuentasDiario;

        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_UtilidadesContables_ModificarCuentasDiario;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua;
        private System.Windows.Forms.Panel pnl_P_UtilidadesContables_Apertura;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor1;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_UtilidadesContables_Ejecutar_Apertura;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_UtilidadesContables_Ejecutar_Cierre;
        private System.Windows.Forms.Panel pnl_P_UtilidadesContables_Cierre;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor3;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion;
        private System.Windows.Forms.Panel pnl_P_UtilidadesContables_Regularizacion;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor2;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_UtilidadesContables_AsentarDiario;
    }
}
