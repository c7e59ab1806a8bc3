namespace AlleMex._3_Vistas
{
    partial class P_DiarioLinea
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.ex_btn_P_DiarioLinea_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_DiarioLinea_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_usc_P_DiarioLinea_Concepto = new Selsaro_Controles.Selsaro_F3_Auxiliar();
            this.ex_txt_P_DiarioLinea_DH = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_DiarioLinea_DH = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta = new Selsaro_Controles.Selsaro_F3();
            this.ex_txt_P_DiarioLinea_Importe = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_DiarioLinea_Importe = new Selsaro_Controles.Selsaro_Label();
            this.tbp_Saldo = new System.Windows.Forms.TabPage();
            this.usc_Contabilidad_Saldo = new Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Saldo();
            this.tbp_Extracto = new System.Windows.Forms.TabPage();
            this.usc_Contabilidad_Extracto = new Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Extracto();
            this.ex_tbc_P_DiarioLinea = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Apuntes = new System.Windows.Forms.TabPage();
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_pgb_P_DiarioLinea_Apuntes = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_dgv_P_DiarioLinea_Apuntes = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_btn_P_DiarioLinea_Puntear = new Selsaro_Controles.Selsaro_Button_ConBorde();
            this.ex_btn_P_DiarioLinea_Cuadrar = new Selsaro_Controles.Selsaro_Button();
            this.tbp_Saldo.SuspendLayout();
            this.tbp_Extracto.SuspendLayout();
            this.ex_tbc_P_DiarioLinea.SuspendLayout();
            this.tbp_Apuntes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_DiarioLinea_Apuntes)).BeginInit();
            this.SuspendLayout();
            // 
            // ex_btn_P_DiarioLinea_Grabar
            // 
            this.ex_btn_P_DiarioLinea_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_DiarioLinea_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DiarioLinea_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DiarioLinea_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DiarioLinea_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GRABAR;
            this.ex_btn_P_DiarioLinea_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DiarioLinea_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DiarioLinea_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DiarioLinea_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_DiarioLinea_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DiarioLinea_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DiarioLinea_Grabar.Location = new System.Drawing.Point(922, 44);
            this.ex_btn_P_DiarioLinea_Grabar.Name = "ex_btn_P_DiarioLinea_Grabar";
            this.ex_btn_P_DiarioLinea_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_DiarioLinea_Grabar.TabIndex = 60;
            this.ex_btn_P_DiarioLinea_Grabar.TabStop = false;
            this.ex_btn_P_DiarioLinea_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DiarioLinea_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_DiarioLinea_Grabar.Click += new System.EventHandler(this.ex_btn_P_DiarioLineaGrabar_Click);
            // 
            // ex_btn_P_DiarioLinea_Borrar
            // 
            this.ex_btn_P_DiarioLinea_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_DiarioLinea_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DiarioLinea_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DiarioLinea_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DiarioLinea_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_DiarioLinea_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DiarioLinea_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DiarioLinea_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DiarioLinea_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_DiarioLinea_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DiarioLinea_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DiarioLinea_Borrar.Location = new System.Drawing.Point(922, 86);
            this.ex_btn_P_DiarioLinea_Borrar.Name = "ex_btn_P_DiarioLinea_Borrar";
            this.ex_btn_P_DiarioLinea_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_DiarioLinea_Borrar.TabIndex = 96;
            this.ex_btn_P_DiarioLinea_Borrar.TabStop = false;
            this.ex_btn_P_DiarioLinea_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DiarioLinea_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_DiarioLinea_Borrar.Click += new System.EventHandler(this.ex_btn_P_DiarioLinea_Borrar_Click);
            // 
            // ex_usc_P_DiarioLinea_Concepto
            // 
            this.ex_usc_P_DiarioLinea_Concepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_P_DiarioLinea_Concepto.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_Codigo = "";
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_DatosAuxiliares_1 = null;
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_DatosAuxiliares_2 = null;
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_DatosAuxiliares_3 = null;
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_Descripcion = "";
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_FechaBorrado = null;
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_Id = ((long)(-1));
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_IdEjercicio_Baja = null;
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_PRINCIPAL_Obligatorio = true;
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_Auxiliar.Selsaro_F3_Auxiliar_TipoRelacion.NINGUNA;
            this.ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_Titulo = "Concepto";
            this.ex_usc_P_DiarioLinea_Concepto.Location = new System.Drawing.Point(24, 130);
            this.ex_usc_P_DiarioLinea_Concepto.Name = "ex_usc_P_DiarioLinea_Concepto";
            this.ex_usc_P_DiarioLinea_Concepto.Size = new System.Drawing.Size(881, 22);
            this.ex_usc_P_DiarioLinea_Concepto.TabIndex = 10;
            // 
            // ex_txt_P_DiarioLinea_DH
            // 
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_MaxLength = 1;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_DiarioLinea_DH.Location = new System.Drawing.Point(130, 179);
            this.ex_txt_P_DiarioLinea_DH.Name = "ex_txt_P_DiarioLinea_DH";
            this.ex_txt_P_DiarioLinea_DH.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_DiarioLinea_DH.Size = new System.Drawing.Size(20, 20);
            this.ex_txt_P_DiarioLinea_DH.TabIndex = 20;
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Evento_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ex_txt_P_DiarioLinea_DH_Selsaro_TextBox_Evento_KeyPress);
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_DiarioLinea_DH_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_DiarioLinea_DH
            // 
            this.ex_lbl_P_DiarioLinea_DH.AutoSize = true;
            this.ex_lbl_P_DiarioLinea_DH.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_DiarioLinea_DH.Location = new System.Drawing.Point(24, 182);
            this.ex_lbl_P_DiarioLinea_DH.Name = "ex_lbl_P_DiarioLinea_DH";
            this.ex_lbl_P_DiarioLinea_DH.Size = new System.Drawing.Size(67, 13);
            this.ex_lbl_P_DiarioLinea_DH.TabIndex = 102;
            this.ex_lbl_P_DiarioLinea_DH.Text = "Debe/Haber";
            // 
            // ex_usc_P_DiarioLinea_Mayor_Cuenta
            // 
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Codigo = "";
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Descripcion = "";
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.NINGUNA;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Titulo = "Cuenta";
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Location = new System.Drawing.Point(24, 106);
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Name = "ex_usc_P_DiarioLinea_Mayor_Cuenta";
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Size = new System.Drawing.Size(881, 22);
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.TabIndex = 5;
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Tag = "";
            this.ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_P_DiarioLinea_Mayor_Cuenta_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_txt_P_DiarioLinea_Importe
            // 
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_DiarioLinea_Importe.Location = new System.Drawing.Point(130, 155);
            this.ex_txt_P_DiarioLinea_Importe.Name = "ex_txt_P_DiarioLinea_Importe";
            this.ex_txt_P_DiarioLinea_Importe.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_DiarioLinea_Importe.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_DiarioLinea_Importe.TabIndex = 15;
            this.ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_DiarioLinea_Importe
            // 
            this.ex_lbl_P_DiarioLinea_Importe.AutoSize = true;
            this.ex_lbl_P_DiarioLinea_Importe.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_DiarioLinea_Importe.Location = new System.Drawing.Point(24, 158);
            this.ex_lbl_P_DiarioLinea_Importe.Name = "ex_lbl_P_DiarioLinea_Importe";
            this.ex_lbl_P_DiarioLinea_Importe.Size = new System.Drawing.Size(42, 13);
            this.ex_lbl_P_DiarioLinea_Importe.TabIndex = 101;
            this.ex_lbl_P_DiarioLinea_Importe.Text = "Importe";
            // 
            // tbp_Saldo
            // 
            this.tbp_Saldo.Controls.Add(this.usc_Contabilidad_Saldo);
            this.tbp_Saldo.Location = new System.Drawing.Point(4, 22);
            this.tbp_Saldo.Name = "tbp_Saldo";
            this.tbp_Saldo.Size = new System.Drawing.Size(873, 384);
            this.tbp_Saldo.TabIndex = 4;
            this.tbp_Saldo.Text = "Saldo";
            this.tbp_Saldo.UseVisualStyleBackColor = true;
            // 
            // usc_Contabilidad_Saldo
            // 
            this.usc_Contabilidad_Saldo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.usc_Contabilidad_Saldo.AutoScroll = true;
            this.usc_Contabilidad_Saldo.AutoScrollMinSize = new System.Drawing.Size(347, 0);
            this.usc_Contabilidad_Saldo.BackColor = System.Drawing.Color.White;
            this.usc_Contabilidad_Saldo.Location = new System.Drawing.Point(3, 3);
            this.usc_Contabilidad_Saldo.Name = "usc_Contabilidad_Saldo";
            this.usc_Contabilidad_Saldo.Size = new System.Drawing.Size(478, 357);
            this.usc_Contabilidad_Saldo.TabIndex = 1;
            // 
            // tbp_Extracto
            // 
            this.tbp_Extracto.Controls.Add(this.usc_Contabilidad_Extracto);
            this.tbp_Extracto.Location = new System.Drawing.Point(4, 22);
            this.tbp_Extracto.Name = "tbp_Extracto";
            this.tbp_Extracto.Size = new System.Drawing.Size(873, 384);
            this.tbp_Extracto.TabIndex = 3;
            this.tbp_Extracto.Text = "Extracto";
            this.tbp_Extracto.UseVisualStyleBackColor = true;
            // 
            // usc_Contabilidad_Extracto
            // 
            this.usc_Contabilidad_Extracto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.usc_Contabilidad_Extracto.AutoScroll = true;
            this.usc_Contabilidad_Extracto.AutoScrollMinSize = new System.Drawing.Size(863, 0);
            this.usc_Contabilidad_Extracto.BackColor = System.Drawing.Color.White;
            this.usc_Contabilidad_Extracto.Location = new System.Drawing.Point(3, 3);
            this.usc_Contabilidad_Extracto.Name = "usc_Contabilidad_Extracto";
            this.usc_Contabilidad_Extracto.Size = new System.Drawing.Size(866, 378);
            this.usc_Contabilidad_Extracto.TabIndex = 1;
            // 
            // ex_tbc_P_DiarioLinea
            // 
            this.ex_tbc_P_DiarioLinea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tbc_P_DiarioLinea.Controls.Add(this.tbp_Apuntes);
            this.ex_tbc_P_DiarioLinea.Controls.Add(this.tbp_Extracto);
            this.ex_tbc_P_DiarioLinea.Controls.Add(this.tbp_Saldo);
            this.ex_tbc_P_DiarioLinea.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ex_tbc_P_DiarioLinea.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_DiarioLinea.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_DiarioLinea.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_DiarioLinea.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.ex_tbc_P_DiarioLinea.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.ex_tbc_P_DiarioLinea.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.ex_tbc_P_DiarioLinea.Location = new System.Drawing.Point(24, 206);
            this.ex_tbc_P_DiarioLinea.Name = "ex_tbc_P_DiarioLinea";
            this.ex_tbc_P_DiarioLinea.SelectedIndex = 0;
            this.ex_tbc_P_DiarioLinea.Size = new System.Drawing.Size(881, 410);
            this.ex_tbc_P_DiarioLinea.TabIndex = 1006;
            this.ex_tbc_P_DiarioLinea.SelectedIndexChanged += new System.EventHandler(this.ex_tbc_P_DiarioLinea_SelectedIndexChanged);
            this.ex_tbc_P_DiarioLinea.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.ex_tab_P_DiarioLinea_Selecting);
            // 
            // tbp_Apuntes
            // 
            this.tbp_Apuntes.Controls.Add(this.ex_btn_P_DiarioLinea_Apuntes_Actualizar);
            this.tbp_Apuntes.Controls.Add(this.ex_pgb_P_DiarioLinea_Apuntes);
            this.tbp_Apuntes.Controls.Add(this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado);
            this.tbp_Apuntes.Controls.Add(this.ex_btn_P_DiarioLinea_Apuntes_Filtros);
            this.tbp_Apuntes.Controls.Add(this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado);
            this.tbp_Apuntes.Controls.Add(this.selsaro_Label4);
            this.tbp_Apuntes.Controls.Add(this.ex_dgv_P_DiarioLinea_Apuntes);
            this.tbp_Apuntes.Location = new System.Drawing.Point(4, 22);
            this.tbp_Apuntes.Name = "tbp_Apuntes";
            this.tbp_Apuntes.Size = new System.Drawing.Size(873, 384);
            this.tbp_Apuntes.TabIndex = 5;
            this.tbp_Apuntes.Text = "Apuntes";
            this.tbp_Apuntes.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_DiarioLinea_Apuntes_Actualizar
            // 
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ACTUALIZAR;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado de apuntes";
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.Location = new System.Drawing.Point(844, 31);
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.Name = "ex_btn_P_DiarioLinea_Apuntes_Actualizar";
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.TabIndex = 1020;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.TabStop = false;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_DiarioLinea_Apuntes_Actualizar.Click += new System.EventHandler(this.ex_btn_P_DiarioLinea_Apuntes_Actualizar_Click);
            // 
            // ex_pgb_P_DiarioLinea_Apuntes
            // 
            this.ex_pgb_P_DiarioLinea_Apuntes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_P_DiarioLinea_Apuntes.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_P_DiarioLinea_Apuntes.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_DiarioLinea_Apuntes.Location = new System.Drawing.Point(5, 360);
            this.ex_pgb_P_DiarioLinea_Apuntes.Name = "ex_pgb_P_DiarioLinea_Apuntes";
            this.ex_pgb_P_DiarioLinea_Apuntes.Size = new System.Drawing.Size(864, 21);
            this.ex_pgb_P_DiarioLinea_Apuntes.TabIndex = 1019;
            this.ex_pgb_P_DiarioLinea_Apuntes.TabStop = false;
            // 
            // ex_btn_P_DiarioLinea_Apuntes_OrdenListado
            // 
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ORDENASCENDENTE;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Location = new System.Drawing.Point(302, 3);
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Name = "ex_btn_P_DiarioLinea_Apuntes_OrdenListado";
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.TabIndex = 1018;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.TabStop = false;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Tag = "1";
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_DiarioLinea_Apuntes_OrdenListado_Click);
            // 
            // ex_btn_P_DiarioLinea_Apuntes_Filtros
            // 
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.LUPADN;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar campos ";
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.Location = new System.Drawing.Point(5, 31);
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.Name = "ex_btn_P_DiarioLinea_Apuntes_Filtros";
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.TabIndex = 1015;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.TabStop = false;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_DiarioLinea_Apuntes_Filtros.Click += new System.EventHandler(this.ex_btn_P_DiarioLinea_Apuntes_Filtros_Click);
            // 
            // ex_cbo_P_DiarioLinea_Apuntes_OrdenListado
            // 
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Location = new System.Drawing.Point(50, 3);
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Name = "ex_cbo_P_DiarioLinea_Apuntes_OrdenListado";
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.TabIndex = 1017;
            this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_DiarioLinea_Apuntes_OrdenListado_SelectedIndexChanged);
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label4.Location = new System.Drawing.Point(8, 8);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label4.TabIndex = 1016;
            this.selsaro_Label4.Text = "Orden";
            // 
            // ex_dgv_P_DiarioLinea_Apuntes
            // 
            this.ex_dgv_P_DiarioLinea_Apuntes.AllowUserToAddRows = false;
            this.ex_dgv_P_DiarioLinea_Apuntes.AllowUserToDeleteRows = false;
            this.ex_dgv_P_DiarioLinea_Apuntes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_DiarioLinea_Apuntes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_DiarioLinea_Apuntes.ColumnHeadersHeight = 17;
            this.ex_dgv_P_DiarioLinea_Apuntes.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_DiarioLinea_Apuntes.Location = new System.Drawing.Point(5, 62);
            this.ex_dgv_P_DiarioLinea_Apuntes.Name = "ex_dgv_P_DiarioLinea_Apuntes";
            this.ex_dgv_P_DiarioLinea_Apuntes.ReadOnly = true;
            this.ex_dgv_P_DiarioLinea_Apuntes.RowHeadersVisible = false;
            this.ex_dgv_P_DiarioLinea_Apuntes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_DiarioLinea_Apuntes.Size = new System.Drawing.Size(864, 292);
            this.ex_dgv_P_DiarioLinea_Apuntes.TabIndex = 1014;
            this.ex_dgv_P_DiarioLinea_Apuntes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_DiarioLinea_Apuntes_CellClick);
            this.ex_dgv_P_DiarioLinea_Apuntes.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_DiarioLinea_Apuntes_ColumnHeaderMouseClick);
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(24, 622);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.TabIndex = 1007;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.txt_ValorPaginaActual = 999999999;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon
            // 
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Location = new System.Drawing.Point(408, 179);
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Name = "ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon";
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Size = new System.Drawing.Size(173, 20);
            this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.TabIndex = 1008;
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label1.Location = new System.Drawing.Point(252, 182);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(150, 13);
            this.selsaro_Label1.TabIndex = 1009;
            this.selsaro_Label1.Text = "Nº Factura/Documento/Talón";
            // 
            // ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon
            // 
            this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon.Selsaro_FechaSeleccion_Descripcion = "Fecha Factura/Documento/Talón";
            this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon.Location = new System.Drawing.Point(587, 178);
            this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon.Name = "ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon";
            this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon.Size = new System.Drawing.Size(297, 22);
            this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon.TabIndex = 1010;
            // 
            // ex_btn_P_DiarioLinea_Puntear
            // 
            this.ex_btn_P_DiarioLinea_Puntear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_DiarioLinea_Puntear.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_btn_P_DiarioLinea_Puntear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DiarioLinea_Puntear.Selsaro_Button_ConBorde_Bloqueable = true;
            this.ex_btn_P_DiarioLinea_Puntear.Selsaro_Button_ConBorde_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.NINGUNA;
            this.ex_btn_P_DiarioLinea_Puntear.Selsaro_Button_ConBorde_ReadOnly = false;
            this.ex_btn_P_DiarioLinea_Puntear.Selsaro_Button_Permitir_CambioFuenteAutomatico = false;
            this.ex_btn_P_DiarioLinea_Puntear.Selsaro_Button_ToolTip = "";
            this.ex_btn_P_DiarioLinea_Puntear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DiarioLinea_Puntear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_DiarioLinea_Puntear.Location = new System.Drawing.Point(657, 75);
            this.ex_btn_P_DiarioLinea_Puntear.Name = "ex_btn_P_DiarioLinea_Puntear";
            this.ex_btn_P_DiarioLinea_Puntear.Size = new System.Drawing.Size(240, 27);
            this.ex_btn_P_DiarioLinea_Puntear.TabIndex = 1013;
            this.ex_btn_P_DiarioLinea_Puntear.Tag = "";
            this.ex_btn_P_DiarioLinea_Puntear.Text = "SIN PUNTEAR";
            this.ex_btn_P_DiarioLinea_Puntear.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DiarioLinea_Puntear.UseVisualStyleBackColor = false;
            this.ex_btn_P_DiarioLinea_Puntear.Click += new System.EventHandler(this.ex_btn_P_DiarioLinea_Puntear_Click);
            // 
            // ex_btn_P_DiarioLinea_Cuadrar
            // 
            this.ex_btn_P_DiarioLinea_Cuadrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_DiarioLinea_Cuadrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DiarioLinea_Cuadrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DiarioLinea_Cuadrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DiarioLinea_Cuadrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.CUADRAR;
            this.ex_btn_P_DiarioLinea_Cuadrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DiarioLinea_Cuadrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DiarioLinea_Cuadrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DiarioLinea_Cuadrar.Selsaro_Button_ToolTip = "Cuadrar Asiento (F9)";
            this.ex_btn_P_DiarioLinea_Cuadrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DiarioLinea_Cuadrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DiarioLinea_Cuadrar.Location = new System.Drawing.Point(922, 128);
            this.ex_btn_P_DiarioLinea_Cuadrar.Name = "ex_btn_P_DiarioLinea_Cuadrar";
            this.ex_btn_P_DiarioLinea_Cuadrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_DiarioLinea_Cuadrar.TabIndex = 1014;
            this.ex_btn_P_DiarioLinea_Cuadrar.TabStop = false;
            this.ex_btn_P_DiarioLinea_Cuadrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DiarioLinea_Cuadrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_DiarioLinea_Cuadrar.Click += new System.EventHandler(this.ex_btn_P_DiarioLinea_Cuadrar_Click);
            // 
            // P_DiarioLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(963, 670);
            this.Controls.Add(this.ex_btn_P_DiarioLinea_Cuadrar);
            this.Controls.Add(this.ex_btn_P_DiarioLinea_Puntear);
            this.Controls.Add(this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon);
            this.Controls.Add(this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon);
            this.Controls.Add(this.selsaro_Label1);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_tbc_P_DiarioLinea);
            this.Controls.Add(this.ex_usc_P_DiarioLinea_Concepto);
            this.Controls.Add(this.ex_txt_P_DiarioLinea_DH);
            this.Controls.Add(this.ex_lbl_P_DiarioLinea_DH);
            this.Controls.Add(this.ex_usc_P_DiarioLinea_Mayor_Cuenta);
            this.Controls.Add(this.ex_txt_P_DiarioLinea_Importe);
            this.Controls.Add(this.ex_lbl_P_DiarioLinea_Importe);
            this.Controls.Add(this.ex_btn_P_DiarioLinea_Borrar);
            this.Controls.Add(this.ex_btn_P_DiarioLinea_Grabar);
            this.Name = "P_DiarioLinea";
            this.P_Base_TituloPantalla = "Diario";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_DiarioLinea_FormClosed);
            this.Load += new System.EventHandler(this.P_DiarioLinea_Load);
            this.Shown += new System.EventHandler(this.P_DiarioLinea_Shown);
            this.Controls.SetChildIndex(this.ex_btn_P_DiarioLinea_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_DiarioLinea_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_DiarioLinea_Importe, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_DiarioLinea_Importe, 0);
            this.Controls.SetChildIndex(this.ex_usc_P_DiarioLinea_Mayor_Cuenta, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_DiarioLinea_DH, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_DiarioLinea_DH, 0);
            this.Controls.SetChildIndex(this.ex_usc_P_DiarioLinea_Concepto, 0);
            this.Controls.SetChildIndex(this.ex_tbc_P_DiarioLinea, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.selsaro_Label1, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon, 0);
            this.Controls.SetChildIndex(this.ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_DiarioLinea_Puntear, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_DiarioLinea_Cuadrar, 0);
            this.tbp_Saldo.ResumeLayout(false);
            this.tbp_Extracto.ResumeLayout(false);
            this.ex_tbc_P_DiarioLinea.ResumeLayout(false);
            this.tbp_Apuntes.ResumeLayout(false);
            this.tbp_Apuntes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_DiarioLinea_Apuntes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_DiarioLinea_Grabar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_DiarioLinea_Borrar;
        private Selsaro_Controles.Selsaro_F3_Auxiliar ex_usc_P_DiarioLinea_Concepto;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_DiarioLinea_DH;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_DiarioLinea_DH;
        private Selsaro_Controles.Selsaro_F3 ex_usc_P_DiarioLinea_Mayor_Cuenta;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_DiarioLinea_Importe;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_DiarioLinea_Importe;
        private System.Windows.Forms.TabPage tbp_Saldo;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Saldo usc_Contabilidad_Saldo;
        private System.Windows.Forms.TabPage tbp_Extracto;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Extracto usc_Contabilidad_Extracto;
        private Selsaro_Controles.Selsaro_TabControl ex_tbc_P_DiarioLinea;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon;
        private Selsaro_Controles.Selsaro_Button_ConBorde ex_btn_P_DiarioLinea_Puntear;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_DiarioLinea_Cuadrar;
        private System.Windows.Forms.TabPage tbp_Apuntes;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_DiarioLinea_Apuntes_Actualizar;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_P_DiarioLinea_Apuntes;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_DiarioLinea_Apuntes_OrdenListado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_DiarioLinea_Apuntes_Filtros;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_DiarioLinea_Apuntes_OrdenListado;
        private Selsaro_Controles.Selsaro_Label selsaro_Label4;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_DiarioLinea_Apuntes;
    }
}
