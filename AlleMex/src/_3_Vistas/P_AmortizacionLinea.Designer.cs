namespace AlleMex._3_Vistas
{
    partial class P_AmortizacionLinea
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
            this.ex_btn_P_AmortizacionLinea_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_AmortizacionLinea_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado = new Selsaro_Controles.Selsaro_F3();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_AmortizacionLinea_TipoAmortizacion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_AmortizacionLinea_ImporteAmortizar = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin = new Selsaro_Controles.Selsaro_Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_tbc_P_AmortizacionLinea = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Lineas = new System.Windows.Forms.TabPage();
            this.tbp_Historico = new System.Windows.Forms.TabPage();
            this.usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico = new Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones();
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_dgv_P_AmortizacionLinea_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_pgb_AmortizacionLinea_BarraProgreso_Lineas = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.panel1.SuspendLayout();
            this.ex_tbc_P_AmortizacionLinea.SuspendLayout();
            this.tbp_Lineas.SuspendLayout();
            this.tbp_Historico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_AmortizacionLinea_Lineas)).BeginInit();
            this.SuspendLayout();
            // 
            // ex_btn_P_AmortizacionLinea_Borrar
            // 
            this.ex_btn_P_AmortizacionLinea_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_AmortizacionLinea_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_AmortizacionLinea_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_AmortizacionLinea_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_AmortizacionLinea_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.borrar;
            this.ex_btn_P_AmortizacionLinea_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_AmortizacionLinea_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_AmortizacionLinea_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_AmortizacionLinea_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_AmortizacionLinea_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_AmortizacionLinea_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_AmortizacionLinea_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_AmortizacionLinea_Borrar.Name = "ex_btn_P_AmortizacionLinea_Borrar";
            this.ex_btn_P_AmortizacionLinea_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_AmortizacionLinea_Borrar.TabIndex = 69;
            this.ex_btn_P_AmortizacionLinea_Borrar.TabStop = false;
            this.ex_btn_P_AmortizacionLinea_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_AmortizacionLinea_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_AmortizacionLinea_Borrar.Click += new System.EventHandler(this.ex_btn_P_AmortizacionLinea_Borrar_Click);
            // 
            // ex_btn_P_AmortizacionLinea_Grabar
            // 
            this.ex_btn_P_AmortizacionLinea_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_AmortizacionLinea_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_AmortizacionLinea_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_AmortizacionLinea_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_AmortizacionLinea_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.grabar;
            this.ex_btn_P_AmortizacionLinea_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_AmortizacionLinea_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_AmortizacionLinea_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_AmortizacionLinea_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_AmortizacionLinea_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_AmortizacionLinea_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_AmortizacionLinea_Grabar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_AmortizacionLinea_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_AmortizacionLinea_Grabar.Name = "ex_btn_P_AmortizacionLinea_Grabar";
            this.ex_btn_P_AmortizacionLinea_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_AmortizacionLinea_Grabar.TabIndex = 68;
            this.ex_btn_P_AmortizacionLinea_Grabar.TabStop = false;
            this.ex_btn_P_AmortizacionLinea_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_AmortizacionLinea_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_AmortizacionLinea_Grabar.Click += new System.EventHandler(this.ex_btn_P_AmortizacionLinea_Grabar_Click);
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
            // ex_usc_F3_P_AmortizacionLinea_Inmovilizado
            // 
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Titulo = "Inmovilizado";
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Location = new System.Drawing.Point(12, 100);
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Name = "ex_usc_F3_P_AmortizacionLinea_Inmovilizado";
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Size = new System.Drawing.Size(714, 22);
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.TabIndex = 5;
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Tag = "";
            this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.Location = new System.Drawing.Point(11, 128);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(98, 13);
            this.selsaro_Label1.TabIndex = 63;
            this.selsaro_Label1.Text = "Importe amortizable";
            // 
            // ex_txt_P_AmortizacionLinea_ImporteAmortizable
            // 
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_MaxLength = 2000;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Location = new System.Drawing.Point(118, 125);
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Name = "ex_txt_P_AmortizacionLinea_ImporteAmortizable";
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.Size = new System.Drawing.Size(90, 20);
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizable.TabIndex = 64;
            // 
            // ex_txt_P_AmortizacionLinea_ImporteAmortizado
            // 
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_MaxLength = 2000;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Location = new System.Drawing.Point(118, 149);
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Name = "ex_txt_P_AmortizacionLinea_ImporteAmortizado";
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.Size = new System.Drawing.Size(90, 20);
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizado.TabIndex = 67;
            // 
            // selsaro_Label2
            // 
            this.selsaro_Label2.AutoSize = true;
            this.selsaro_Label2.Location = new System.Drawing.Point(11, 152);
            this.selsaro_Label2.Name = "selsaro_Label2";
            this.selsaro_Label2.Size = new System.Drawing.Size(96, 13);
            this.selsaro_Label2.TabIndex = 66;
            this.selsaro_Label2.Text = "Importe amortizado";
            // 
            // ex_txt_P_AmortizacionLinea_TipoAmortizacion
            // 
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_MaxLength = 10;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Tipo_Decimal_Enteros = 6;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Location = new System.Drawing.Point(118, 173);
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Name = "ex_txt_P_AmortizacionLinea_TipoAmortizacion";
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Size = new System.Drawing.Size(90, 20);
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.TabIndex = 10;
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_P_AmortizacionLinea_TipoAmortizacion_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_P_AmortizacionLinea_TipoAmortizacion.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_AmortizacionLinea_TipoAmortizacion_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_AmortizacionLinea_TipoAmortizacion
            // 
            this.ex_lbl_P_AmortizacionLinea_TipoAmortizacion.AutoSize = true;
            this.ex_lbl_P_AmortizacionLinea_TipoAmortizacion.Location = new System.Drawing.Point(10, 176);
            this.ex_lbl_P_AmortizacionLinea_TipoAmortizacion.Name = "ex_lbl_P_AmortizacionLinea_TipoAmortizacion";
            this.ex_lbl_P_AmortizacionLinea_TipoAmortizacion.Size = new System.Drawing.Size(90, 13);
            this.ex_lbl_P_AmortizacionLinea_TipoAmortizacion.TabIndex = 395;
            this.ex_lbl_P_AmortizacionLinea_TipoAmortizacion.Text = "Tipo amortizacion";
            // 
            // ex_txt_P_AmortizacionLinea_ImporteAmortizar
            // 
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_MaxLength = 10;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Location = new System.Drawing.Point(118, 197);
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Name = "ex_txt_P_AmortizacionLinea_ImporteAmortizar";
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Size = new System.Drawing.Size(90, 20);
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.TabIndex = 15;
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_P_AmortizacionLinea_ImporteAmortizar_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_P_AmortizacionLinea_ImporteAmortizar.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_AmortizacionLinea_ImporteAmortizar_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_AmortizacionLinea_ImporteAmortizar
            // 
            this.ex_lbl_P_AmortizacionLinea_ImporteAmortizar.AutoSize = true;
            this.ex_lbl_P_AmortizacionLinea_ImporteAmortizar.Location = new System.Drawing.Point(10, 200);
            this.ex_lbl_P_AmortizacionLinea_ImporteAmortizar.Name = "ex_lbl_P_AmortizacionLinea_ImporteAmortizar";
            this.ex_lbl_P_AmortizacionLinea_ImporteAmortizar.Size = new System.Drawing.Size(96, 13);
            this.ex_lbl_P_AmortizacionLinea_ImporteAmortizar.TabIndex = 396;
            this.ex_lbl_P_AmortizacionLinea_ImporteAmortizar.Text = "Importe a amortizar";
            // 
            // ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio
            // 
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_MaxLength = 12;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_Tipo_Decimal_Enteros = 12;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Location = new System.Drawing.Point(60, 22);
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Name = "ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio";
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Size = new System.Drawing.Size(90, 20);
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.TabIndex = 398;
            // 
            // ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio
            // 
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.AutoSize = true;
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Location = new System.Drawing.Point(22, 25);
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Name = "ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio";
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Size = new System.Drawing.Size(32, 13);
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.TabIndex = 397;
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Text = "Inicio";
            // 
            // ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin
            // 
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_MaxLength = 12;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_Tipo_Decimal_Enteros = 12;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Location = new System.Drawing.Point(60, 46);
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Name = "ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin";
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Size = new System.Drawing.Size(90, 20);
            this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.TabIndex = 69;
            // 
            // ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin
            // 
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.AutoSize = true;
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Location = new System.Drawing.Point(22, 49);
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Name = "ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin";
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Size = new System.Drawing.Size(21, 13);
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.TabIndex = 68;
            this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Text = "Fin";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.selsaro_Label_SinColor1);
            this.panel1.Controls.Add(this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin);
            this.panel1.Controls.Add(this.ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio);
            this.panel1.Controls.Add(this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin);
            this.panel1.Controls.Add(this.ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio);
            this.panel1.Location = new System.Drawing.Point(242, 125);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(279, 73);
            this.panel1.TabIndex = 399;
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.AutoSize = true;
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(3, 3);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(257, 16);
            this.selsaro_Label_SinColor1.TabIndex = 0;
            this.selsaro_Label_SinColor1.Text = "FECHAS CALCULO AMORTIZACIÓN";
            // 
            // ex_tbc_P_AmortizacionLinea
            // 
            this.ex_tbc_P_AmortizacionLinea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tbc_P_AmortizacionLinea.Controls.Add(this.tbp_Lineas);
            this.ex_tbc_P_AmortizacionLinea.Controls.Add(this.tbp_Historico);
            this.ex_tbc_P_AmortizacionLinea.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ex_tbc_P_AmortizacionLinea.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_AmortizacionLinea.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_AmortizacionLinea.Location = new System.Drawing.Point(14, 223);
            this.ex_tbc_P_AmortizacionLinea.Name = "ex_tbc_P_AmortizacionLinea";
            this.ex_tbc_P_AmortizacionLinea.SelectedIndex = 0;
            this.ex_tbc_P_AmortizacionLinea.Size = new System.Drawing.Size(734, 390);
            this.ex_tbc_P_AmortizacionLinea.TabIndex = 400;
            this.ex_tbc_P_AmortizacionLinea.SelectedIndexChanged += new System.EventHandler(this.ex_tbc_P_AmortizacionLinea_SelectedIndexChanged);
            this.ex_tbc_P_AmortizacionLinea.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.ex_tbc_P_AmortizacionLinea_Selecting);
            // 
            // tbp_Lineas
            // 
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_AmortizacionLinea_Lineas_Filtros);
            this.tbp_Lineas.Controls.Add(this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.selsaro_Label4);
            this.tbp_Lineas.Controls.Add(this.ex_dgv_P_AmortizacionLinea_Lineas);
            this.tbp_Lineas.Controls.Add(this.ex_pgb_AmortizacionLinea_BarraProgreso_Lineas);
            this.tbp_Lineas.Location = new System.Drawing.Point(4, 22);
            this.tbp_Lineas.Name = "tbp_Lineas";
            this.tbp_Lineas.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Lineas.Size = new System.Drawing.Size(726, 364);
            this.tbp_Lineas.TabIndex = 0;
            this.tbp_Lineas.Text = "Lineas";
            this.tbp_Lineas.UseVisualStyleBackColor = true;
            // 
            // tbp_Historico
            // 
            this.tbp_Historico.Controls.Add(this.usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico);
            this.tbp_Historico.Location = new System.Drawing.Point(4, 22);
            this.tbp_Historico.Name = "tbp_Historico";
            this.tbp_Historico.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Historico.Size = new System.Drawing.Size(726, 364);
            this.tbp_Historico.TabIndex = 1;
            this.tbp_Historico.Text = "Histórico";
            this.tbp_Historico.UseVisualStyleBackColor = true;
            // 
            // usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico
            // 
            this.usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico.Location = new System.Drawing.Point(6, 3);
            this.usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico.Name = "usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico";
            this.usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico.Size = new System.Drawing.Size(717, 355);
            this.usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico.TabIndex = 0;
            // 
            // ex_btn_P_AmortizacionLinea_Lineas_Actualizar
            // 
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.actualizar;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado de apuntes";
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.Location = new System.Drawing.Point(37, 34);
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.Name = "ex_btn_P_AmortizacionLinea_Lineas_Actualizar";
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.TabIndex = 1021;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.TabStop = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar.Click += new System.EventHandler(this.ex_btn_P_AmortizacionLinea_Lineas_Actualizar_Click);
            // 
            // ex_btn_P_AmortizacionLinea_Lineas_OrdenListado
            // 
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.OrdenAscendente;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Location = new System.Drawing.Point(301, 7);
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Name = "ex_btn_P_AmortizacionLinea_Lineas_OrdenListado";
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.TabIndex = 1019;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.TabStop = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Tag = "1";
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_AmortizacionLinea_Lineas_OrdenListado_Click);
            // 
            // ex_btn_P_AmortizacionLinea_Lineas_Filtros
            // 
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.filtro1;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar (F7)";
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.Location = new System.Drawing.Point(6, 34);
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.Name = "ex_btn_P_AmortizacionLinea_Lineas_Filtros";
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.TabIndex = 1017;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.TabStop = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_AmortizacionLinea_Lineas_Filtros.Click += new System.EventHandler(this.ex_btn_P_AmortizacionLinea_Lineas_Filtros_Click);
            // 
            // ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado
            // 
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Location = new System.Drawing.Point(49, 6);
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Name = "ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado";
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.TabIndex = 1015;
            this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado_SelectedIndexChanged);
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label4.Location = new System.Drawing.Point(7, 11);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label4.TabIndex = 1018;
            this.selsaro_Label4.Text = "Orden";
            // 
            // ex_dgv_P_AmortizacionLinea_Lineas
            // 
            this.ex_dgv_P_AmortizacionLinea_Lineas.AllowDrop = true;
            this.ex_dgv_P_AmortizacionLinea_Lineas.AllowUserToAddRows = false;
            this.ex_dgv_P_AmortizacionLinea_Lineas.AllowUserToDeleteRows = false;
            this.ex_dgv_P_AmortizacionLinea_Lineas.AllowUserToOrderColumns = true;
            this.ex_dgv_P_AmortizacionLinea_Lineas.AllowUserToResizeRows = false;
            this.ex_dgv_P_AmortizacionLinea_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_AmortizacionLinea_Lineas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_AmortizacionLinea_Lineas.ColumnHeadersHeight = 17;
            this.ex_dgv_P_AmortizacionLinea_Lineas.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_AmortizacionLinea_Lineas.Location = new System.Drawing.Point(5, 65);
            this.ex_dgv_P_AmortizacionLinea_Lineas.Name = "ex_dgv_P_AmortizacionLinea_Lineas";
            this.ex_dgv_P_AmortizacionLinea_Lineas.ReadOnly = true;
            this.ex_dgv_P_AmortizacionLinea_Lineas.RowHeadersVisible = false;
            this.ex_dgv_P_AmortizacionLinea_Lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_AmortizacionLinea_Lineas.Size = new System.Drawing.Size(715, 267);
            this.ex_dgv_P_AmortizacionLinea_Lineas.TabIndex = 1016;
            this.ex_dgv_P_AmortizacionLinea_Lineas.TabStop = false;
            this.ex_dgv_P_AmortizacionLinea_Lineas.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_AmortizacionLinea_Lineas_ColumnHeaderMouseClick);
            // 
            // ex_pgb_AmortizacionLinea_BarraProgreso_Lineas
            // 
            this.ex_pgb_AmortizacionLinea_BarraProgreso_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_AmortizacionLinea_BarraProgreso_Lineas.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_AmortizacionLinea_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_AmortizacionLinea_BarraProgreso_Lineas.Location = new System.Drawing.Point(5, 338);
            this.ex_pgb_AmortizacionLinea_BarraProgreso_Lineas.Name = "ex_pgb_AmortizacionLinea_BarraProgreso_Lineas";
            this.ex_pgb_AmortizacionLinea_BarraProgreso_Lineas.Size = new System.Drawing.Size(715, 23);
            this.ex_pgb_AmortizacionLinea_BarraProgreso_Lineas.TabIndex = 1020;
            this.ex_pgb_AmortizacionLinea_BarraProgreso_Lineas.TabStop = false;
            // 
            // P_AmortizacionLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_tbc_P_AmortizacionLinea);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ex_txt_P_AmortizacionLinea_TipoAmortizacion);
            this.Controls.Add(this.ex_lbl_P_AmortizacionLinea_TipoAmortizacion);
            this.Controls.Add(this.ex_txt_P_AmortizacionLinea_ImporteAmortizar);
            this.Controls.Add(this.ex_lbl_P_AmortizacionLinea_ImporteAmortizar);
            this.Controls.Add(this.selsaro_Label1);
            this.Controls.Add(this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado);
            this.Controls.Add(this.ex_txt_P_AmortizacionLinea_ImporteAmortizable);
            this.Controls.Add(this.ex_txt_P_AmortizacionLinea_ImporteAmortizado);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.selsaro_Label2);
            this.Controls.Add(this.ex_btn_P_AmortizacionLinea_Borrar);
            this.Controls.Add(this.ex_btn_P_AmortizacionLinea_Grabar);
            this.Name = "P_AmortizacionLinea";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_AmortizacionLinea_FormClosed);
            this.Load += new System.EventHandler(this.P_AmortizacionLinea_Load);
            this.Shown += new System.EventHandler(this.P_AmortizacionLinea_Shown);
            this.Controls.SetChildIndex(this.ex_btn_P_AmortizacionLinea_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_AmortizacionLinea_Borrar, 0);
            this.Controls.SetChildIndex(this.selsaro_Label2, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_AmortizacionLinea_ImporteAmortizado, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_AmortizacionLinea_ImporteAmortizable, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_AmortizacionLinea_Inmovilizado, 0);
            this.Controls.SetChildIndex(this.selsaro_Label1, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_AmortizacionLinea_ImporteAmortizar, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_AmortizacionLinea_ImporteAmortizar, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_AmortizacionLinea_TipoAmortizacion, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_AmortizacionLinea_TipoAmortizacion, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ex_tbc_P_AmortizacionLinea, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ex_tbc_P_AmortizacionLinea.ResumeLayout(false);
            this.tbp_Lineas.ResumeLayout(false);
            this.tbp_Lineas.PerformLayout();
            this.tbp_Historico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_AmortizacionLinea_Lineas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionLinea_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionLinea_Grabar;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_AmortizacionLinea_Inmovilizado;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_AmortizacionLinea_ImporteAmortizable;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_AmortizacionLinea_ImporteAmortizado;
        private Selsaro_Controles.Selsaro_Label selsaro_Label2;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_AmortizacionLinea_TipoAmortizacion;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_AmortizacionLinea_TipoAmortizacion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_AmortizacionLinea_ImporteAmortizar;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_AmortizacionLinea_ImporteAmortizar;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin;
        private System.Windows.Forms.Panel panel1;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor1;
        private Selsaro_Controles.Selsaro_TabControl ex_tbc_P_AmortizacionLinea;
        private System.Windows.Forms.TabPage tbp_Lineas;
        private System.Windows.Forms.TabPage tbp_Historico;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionLinea_Lineas_Actualizar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionLinea_Lineas_OrdenListado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionLinea_Lineas_Filtros;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado;
        private Selsaro_Controles.Selsaro_Label selsaro_Label4;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_AmortizacionLinea_Lineas;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_AmortizacionLinea_BarraProgreso_Lineas;
    }
}
