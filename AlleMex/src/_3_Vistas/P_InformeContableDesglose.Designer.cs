namespace AlleMex._3_Vistas
{
    partial class P_InformeContableDesglose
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
            this.ex_btn_P_InformeContableDesglose_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableDesglose_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_txt_P_InformeContableDesglose_Linea = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformeContableDesglose_Linea = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_F3_P_InformeContableDesglose_Mayor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_txt_P_InformeContableDesglose_DH = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformeContableDesglose_DH = new Selsaro_Controles.Selsaro_Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ex_lbl_P_InformeContableDesglose_DatosCabecera = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Linea = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_btn_P_InformeContableDesglose_Borrar
            // 
            this.ex_btn_P_InformeContableDesglose_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformeContableDesglose_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableDesglose_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableDesglose_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableDesglose_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_InformeContableDesglose_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableDesglose_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableDesglose_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableDesglose_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_InformeContableDesglose_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableDesglose_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableDesglose_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_InformeContableDesglose_Borrar.Name = "ex_btn_P_InformeContableDesglose_Borrar";
            this.ex_btn_P_InformeContableDesglose_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformeContableDesglose_Borrar.TabIndex = 69;
            this.ex_btn_P_InformeContableDesglose_Borrar.TabStop = false;
            this.ex_btn_P_InformeContableDesglose_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableDesglose_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableDesglose_Borrar.Click += new System.EventHandler(this.ex_btn_P_InformeContableDesglose_Borrar_Click);
            // 
            // ex_btn_P_InformeContableDesglose_Grabar
            // 
            this.ex_btn_P_InformeContableDesglose_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_InformeContableDesglose_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_InformeContableDesglose_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_InformeContableDesglose_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_InformeContableDesglose_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GRABAR;
            this.ex_btn_P_InformeContableDesglose_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_InformeContableDesglose_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_InformeContableDesglose_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_InformeContableDesglose_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_InformeContableDesglose_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_InformeContableDesglose_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_InformeContableDesglose_Grabar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_btn_P_InformeContableDesglose_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_InformeContableDesglose_Grabar.Name = "ex_btn_P_InformeContableDesglose_Grabar";
            this.ex_btn_P_InformeContableDesglose_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformeContableDesglose_Grabar.TabIndex = 68;
            this.ex_btn_P_InformeContableDesglose_Grabar.TabStop = false;
            this.ex_btn_P_InformeContableDesglose_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_InformeContableDesglose_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_InformeContableDesglose_Grabar.Click += new System.EventHandler(this.ex_btn_P_InformeContableDesglose_Grabar_Click);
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
            // ex_txt_P_InformeContableDesglose_Linea
            // 
            this.ex_txt_P_InformeContableDesglose_Linea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_MaxLength = 10;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_Tipo_Decimal_Enteros = 4;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ENTERO;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformeContableDesglose_Linea.Location = new System.Drawing.Point(699, 153);
            this.ex_txt_P_InformeContableDesglose_Linea.Name = "ex_txt_P_InformeContableDesglose_Linea";
            this.ex_txt_P_InformeContableDesglose_Linea.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformeContableDesglose_Linea.Size = new System.Drawing.Size(38, 20);
            this.ex_txt_P_InformeContableDesglose_Linea.TabIndex = 25;
            this.ex_txt_P_InformeContableDesglose_Linea.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_InformeContableDesglose_Linea
            // 
            this.ex_lbl_P_InformeContableDesglose_Linea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_InformeContableDesglose_Linea.AutoSize = true;
            this.ex_lbl_P_InformeContableDesglose_Linea.Location = new System.Drawing.Point(645, 156);
            this.ex_lbl_P_InformeContableDesglose_Linea.Name = "ex_lbl_P_InformeContableDesglose_Linea";
            this.ex_lbl_P_InformeContableDesglose_Linea.Size = new System.Drawing.Size(48, 13);
            this.ex_lbl_P_InformeContableDesglose_Linea.TabIndex = 396;
            this.ex_lbl_P_InformeContableDesglose_Linea.Text = "Nº Linea";
            // 
            // ex_usc_F3_P_InformeContableDesglose_Mayor
            // 
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NINGUNA;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_Titulo = "Cuenta";
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Location = new System.Drawing.Point(12, 179);
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Name = "ex_usc_F3_P_InformeContableDesglose_Mayor";
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Size = new System.Drawing.Size(725, 22);
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.TabIndex = 5;
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Tag = "";
            this.ex_usc_F3_P_InformeContableDesglose_Mayor.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_InformeContableDesglose_Mayor_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable
            // 
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NINGUNA;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Titulo = "Grupos";
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Location = new System.Drawing.Point(12, 207);
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Name = "ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable";
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Size = new System.Drawing.Size(725, 22);
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.TabIndex = 10;
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Tag = "";
            this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_txt_P_InformeContableDesglose_DH
            // 
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_MaxLength = 1;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_InformeContableDesglose_DH.Location = new System.Drawing.Point(118, 153);
            this.ex_txt_P_InformeContableDesglose_DH.Name = "ex_txt_P_InformeContableDesglose_DH";
            this.ex_txt_P_InformeContableDesglose_DH.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_InformeContableDesglose_DH.Size = new System.Drawing.Size(20, 20);
            this.ex_txt_P_InformeContableDesglose_DH.TabIndex = 1;
            this.ex_txt_P_InformeContableDesglose_DH.Selsaro_TextBox_Evento_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ex_txt_P_InformeContableDesglose_DH_Selsaro_TextBox_Evento_KeyPress);
            // 
            // ex_lbl_P_InformeContableDesglose_DH
            // 
            this.ex_lbl_P_InformeContableDesglose_DH.AutoSize = true;
            this.ex_lbl_P_InformeContableDesglose_DH.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_InformeContableDesglose_DH.Location = new System.Drawing.Point(12, 156);
            this.ex_lbl_P_InformeContableDesglose_DH.Name = "ex_lbl_P_InformeContableDesglose_DH";
            this.ex_lbl_P_InformeContableDesglose_DH.Size = new System.Drawing.Size(67, 13);
            this.ex_lbl_P_InformeContableDesglose_DH.TabIndex = 403;
            this.ex_lbl_P_InformeContableDesglose_DH.Text = "Debe/Haber";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ex_lbl_P_InformeContableDesglose_DatosLinea_Linea);
            this.panel1.Controls.Add(this.ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion);
            this.panel1.Controls.Add(this.ex_lbl_P_InformeContableDesglose_DatosCabecera);
            this.panel1.Location = new System.Drawing.Point(11, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(708, 67);
            this.panel1.TabIndex = 405;
            // 
            // ex_lbl_P_InformeContableDesglose_DatosCabecera
            // 
            this.ex_lbl_P_InformeContableDesglose_DatosCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_InformeContableDesglose_DatosCabecera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_InformeContableDesglose_DatosCabecera.Location = new System.Drawing.Point(10, 5);
            this.ex_lbl_P_InformeContableDesglose_DatosCabecera.Name = "ex_lbl_P_InformeContableDesglose_DatosCabecera";
            this.ex_lbl_P_InformeContableDesglose_DatosCabecera.Size = new System.Drawing.Size(688, 18);
            this.ex_lbl_P_InformeContableDesglose_DatosCabecera.TabIndex = 0;
            // 
            // ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion
            // 
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion.Location = new System.Drawing.Point(10, 23);
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion.Name = "ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion";
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion.Size = new System.Drawing.Size(688, 18);
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion.TabIndex = 1;
            // 
            // ex_lbl_P_InformeContableDesglose_DatosLinea_Linea
            // 
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Linea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Linea.Location = new System.Drawing.Point(10, 41);
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Linea.Name = "ex_lbl_P_InformeContableDesglose_DatosLinea_Linea";
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Linea.Size = new System.Drawing.Size(688, 18);
            this.ex_lbl_P_InformeContableDesglose_DatosLinea_Linea.TabIndex = 2;
            // 
            // P_InformeContableDesglose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ex_txt_P_InformeContableDesglose_DH);
            this.Controls.Add(this.ex_lbl_P_InformeContableDesglose_DH);
            this.Controls.Add(this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable);
            this.Controls.Add(this.ex_usc_F3_P_InformeContableDesglose_Mayor);
            this.Controls.Add(this.ex_txt_P_InformeContableDesglose_Linea);
            this.Controls.Add(this.ex_lbl_P_InformeContableDesglose_Linea);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_InformeContableDesglose_Borrar);
            this.Controls.Add(this.ex_btn_P_InformeContableDesglose_Grabar);
            this.Name = "P_InformeContableDesglose";
            this.Load += new System.EventHandler(this.P_InformeContableDesglose_Load);
            this.Shown += new System.EventHandler(this.P_InformeContableDesglose_Shown);
            this.Controls.SetChildIndex(this.ex_btn_P_InformeContableDesglose_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_InformeContableDesglose_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableDesglose_Linea, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_InformeContableDesglose_Linea, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_InformeContableDesglose_Mayor, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_InformeContableDesglose_DH, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_InformeContableDesglose_DH, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableDesglose_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableDesglose_Grabar;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableDesglose_Linea;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableDesglose_Linea;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_InformeContableDesglose_Mayor;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_InformeContableDesglose_PlanGeneralContable;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableDesglose_DH;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableDesglose_DH;
        private System.Windows.Forms.Panel panel1;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_InformeContableDesglose_DatosCabecera;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_InformeContableDesglose_DatosLinea_Linea;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_InformeContableDesglose_DatosLinea_Descripcion;
    }
}
