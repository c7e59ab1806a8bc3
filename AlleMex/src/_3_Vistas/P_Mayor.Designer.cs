namespace AlleMex._3_Vistas
{
    partial class P_Mayor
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
            this.ex_btn_P_Mayor_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Mayor_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_Mayor_Cuenta = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Mayor_Cuenta = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Mayor_Descripcion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Mayor_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_tbc_P_Mayor = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Extracto = new System.Windows.Forms.TabPage();
            this.usc_Contabilidad_Extracto = new Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Extracto();
            this.tbp_Grupos = new System.Windows.Forms.TabPage();
            this.tbp_Saldo = new System.Windows.Forms.TabPage();
            this.usc_Contabilidad_Saldo = new Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Saldo();
            this.ex_lbl_P_Mayor_AltaBaja = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_Mayor_HastaCuandoEstaraDisponible = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_btn_P_Mayor_BajaAlta = new Selsaro_Controles.Selsaro_Button();
            this.usc_Contabilidad_Grupos = new Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Grupos();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_tbc_P_Mayor.SuspendLayout();
            this.tbp_Extracto.SuspendLayout();
            this.tbp_Grupos.SuspendLayout();
            this.tbp_Saldo.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_btn_P_Mayor_Grabar
            // 
            this.ex_btn_P_Mayor_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Mayor_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Mayor_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GRABAR;
            this.ex_btn_P_Mayor_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_Mayor_Grabar.Location = new System.Drawing.Point(922, 44);
            this.ex_btn_P_Mayor_Grabar.Name = "ex_btn_P_Mayor_Grabar";
            this.ex_btn_P_Mayor_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Mayor_Grabar.TabIndex = 60;
            this.ex_btn_P_Mayor_Grabar.TabStop = false;
            this.ex_btn_P_Mayor_Grabar.Click += new System.EventHandler(this.ex_btn_P_Mayor_Grabar_Click);
            // 
            // ex_btn_P_Mayor_Borrar
            // 
            this.ex_btn_P_Mayor_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Mayor_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Mayor_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_Mayor_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_Mayor_Borrar.Location = new System.Drawing.Point(885, 44);
            this.ex_btn_P_Mayor_Borrar.Name = "ex_btn_P_Mayor_Borrar";
            this.ex_btn_P_Mayor_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Mayor_Borrar.TabIndex = 61;
            this.ex_btn_P_Mayor_Borrar.TabStop = false;
            this.ex_btn_P_Mayor_Borrar.Click += new System.EventHandler(this.ex_btn_P_Mayor_Borrar_Click);
            // 
            // ex_lbl_P_Mayor_Cuenta
            // 
            this.ex_lbl_P_Mayor_Cuenta.AutoSize = true;
            this.ex_lbl_P_Mayor_Cuenta.Location = new System.Drawing.Point(24, 100);
            this.ex_lbl_P_Mayor_Cuenta.Name = "ex_lbl_P_Mayor_Cuenta";
            this.ex_lbl_P_Mayor_Cuenta.Text = "Cuenta";
            // 
            // ex_txt_P_Mayor_Cuenta
            // 
            this.ex_txt_P_Mayor_Cuenta.Selsaro_TextBox_MaxLength = 20;
            this.ex_txt_P_Mayor_Cuenta.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Mayor_Cuenta.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Mayor_Cuenta.Location = new System.Drawing.Point(130, 97);
            this.ex_txt_P_Mayor_Cuenta.Name = "ex_txt_P_Mayor_Cuenta";
            this.ex_txt_P_Mayor_Cuenta.Size = new System.Drawing.Size(120, 20);
            this.ex_txt_P_Mayor_Cuenta.TabIndex = 1;
            this.ex_txt_P_Mayor_Cuenta.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            this.ex_txt_P_Mayor_Cuenta.Selsaro_TextBox_Evento_Leave += new System.EventHandler(this.ex_txt_P_Mayor_Cuenta_Selsaro_TextBox_Evento_Leave);
            // 
            // ex_lbl_P_Mayor_Descripcion
            // 
            this.ex_lbl_P_Mayor_Descripcion.AutoSize = true;
            this.ex_lbl_P_Mayor_Descripcion.Location = new System.Drawing.Point(24, 126);
            this.ex_lbl_P_Mayor_Descripcion.Name = "ex_lbl_P_Mayor_Descripcion";
            this.ex_lbl_P_Mayor_Descripcion.Text = "Descripción";
            // 
            // ex_txt_P_Mayor_Descripcion
            // 
            this.ex_txt_P_Mayor_Descripcion.Selsaro_TextBox_MaxLength = 100;
            this.ex_txt_P_Mayor_Descripcion.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Mayor_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Mayor_Descripcion.Location = new System.Drawing.Point(130, 123);
            this.ex_txt_P_Mayor_Descripcion.Name = "ex_txt_P_Mayor_Descripcion";
            this.ex_txt_P_Mayor_Descripcion.Size = new System.Drawing.Size(500, 20);
            this.ex_txt_P_Mayor_Descripcion.TabIndex = 2;
            this.ex_txt_P_Mayor_Descripcion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_tbc_P_Mayor
            // 
            this.ex_tbc_P_Mayor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tbc_P_Mayor.Controls.Add(this.tbp_Extracto);
            this.ex_tbc_P_Mayor.Controls.Add(this.tbp_Saldo);
            this.ex_tbc_P_Mayor.Controls.Add(this.tbp_Grupos);
            this.ex_tbc_P_Mayor.Location = new System.Drawing.Point(24, 160);
            this.ex_tbc_P_Mayor.Name = "ex_tbc_P_Mayor";
            this.ex_tbc_P_Mayor.SelectedIndex = 0;
            this.ex_tbc_P_Mayor.Size = new System.Drawing.Size(915, 456);
            this.ex_tbc_P_Mayor.TabIndex = 3;
            this.ex_tbc_P_Mayor.SelectedIndexChanged += new System.EventHandler(this.ex_tbc_P_Mayor_SelectedIndexChanged);
            // 
            // tbp_Extracto
            // 
            this.tbp_Extracto.Controls.Add(this.usc_Contabilidad_Extracto);
            this.tbp_Extracto.Name = "tbp_Extracto";
            this.tbp_Extracto.Text = "Extracto";
            this.tbp_Extracto.UseVisualStyleBackColor = true;
            // 
            // usc_Contabilidad_Extracto
            // 
            this.usc_Contabilidad_Extracto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usc_Contabilidad_Extracto.Name = "usc_Contabilidad_Extracto";
            // 
            // tbp_Grupos
            // 
            this.tbp_Grupos.Controls.Add(this.usc_Contabilidad_Grupos);
            this.tbp_Grupos.Name = "tbp_Grupos";
            this.tbp_Grupos.Text = "Grupos";
            this.tbp_Grupos.UseVisualStyleBackColor = true;
            // 
            // usc_Contabilidad_Grupos
            // 
            this.usc_Contabilidad_Grupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usc_Contabilidad_Grupos.Name = "usc_Contabilidad_Grupos";
            // 
            // tbp_Saldo
            // 
            this.tbp_Saldo.Controls.Add(this.usc_Contabilidad_Saldo);
            this.tbp_Saldo.Name = "tbp_Saldo";
            this.tbp_Saldo.Text = "Saldo";
            this.tbp_Saldo.UseVisualStyleBackColor = true;
            // 
            // usc_Contabilidad_Saldo
            // 
            this.usc_Contabilidad_Saldo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usc_Contabilidad_Saldo.Name = "usc_Contabilidad_Saldo";
            // 
            // ex_lbl_P_Mayor_AltaBaja
            // 
            this.ex_lbl_P_Mayor_AltaBaja.AutoSize = true;
            this.ex_lbl_P_Mayor_AltaBaja.Location = new System.Drawing.Point(660, 100);
            this.ex_lbl_P_Mayor_AltaBaja.Name = "ex_lbl_P_Mayor_AltaBaja";
            this.ex_lbl_P_Mayor_AltaBaja.Text = "Activo";
            // 
            // ex_lbl_P_Mayor_HastaCuandoEstaraDisponible
            // 
            this.ex_lbl_P_Mayor_HastaCuandoEstaraDisponible.AutoSize = true;
            this.ex_lbl_P_Mayor_HastaCuandoEstaraDisponible.Location = new System.Drawing.Point(660, 126);
            this.ex_lbl_P_Mayor_HastaCuandoEstaraDisponible.Name = "ex_lbl_P_Mayor_HastaCuandoEstaraDisponible";
            this.ex_lbl_P_Mayor_HastaCuandoEstaraDisponible.Text = "";
            // 
            // ex_btn_P_Mayor_BajaAlta
            // 
            this.ex_btn_P_Mayor_BajaAlta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Mayor_BajaAlta.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Mayor_BajaAlta.Selsaro_Button_ToolTip = "Dar de baja / alta";
            this.ex_btn_P_Mayor_BajaAlta.Text = "Baja/Alta";
            this.ex_btn_P_Mayor_BajaAlta.Location = new System.Drawing.Point(800, 44);
            this.ex_btn_P_Mayor_BajaAlta.Name = "ex_btn_P_Mayor_BajaAlta";
            this.ex_btn_P_Mayor_BajaAlta.Size = new System.Drawing.Size(80, 36);
            this.ex_btn_P_Mayor_BajaAlta.TabStop = false;
            this.ex_btn_P_Mayor_BajaAlta.Click += new System.EventHandler(this.ex_btn_P_Mayor_BajaAlta_Click);
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(24, 622);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // P_Mayor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(963, 670);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_Mayor_BajaAlta);
            this.Controls.Add(this.ex_lbl_P_Mayor_HastaCuandoEstaraDisponible);
            this.Controls.Add(this.ex_lbl_P_Mayor_AltaBaja);
            this.Controls.Add(this.ex_tbc_P_Mayor);
            this.Controls.Add(this.ex_txt_P_Mayor_Descripcion);
            this.Controls.Add(this.ex_lbl_P_Mayor_Descripcion);
            this.Controls.Add(this.ex_txt_P_Mayor_Cuenta);
            this.Controls.Add(this.ex_lbl_P_Mayor_Cuenta);
            this.Controls.Add(this.ex_btn_P_Mayor_Borrar);
            this.Controls.Add(this.ex_btn_P_Mayor_Grabar);
            this.Name = "P_Mayor";
            this.P_Base_TituloPantalla = "Mayor";
            this.Load += new System.EventHandler(this.P_Mayor_Load);
            this.Shown += new System.EventHandler(this.P_Mayor_Shown);
            this.ex_tbc_P_Mayor.ResumeLayout(false);
            this.tbp_Extracto.ResumeLayout(false);
            this.tbp_Grupos.ResumeLayout(false);
            this.tbp_Saldo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_Mayor_Grabar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Mayor_Borrar;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Mayor_Cuenta;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Mayor_Cuenta;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Mayor_Descripcion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Mayor_Descripcion;
        private Selsaro_Controles.Selsaro_TabControl ex_tbc_P_Mayor;
        private System.Windows.Forms.TabPage tbp_Extracto;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Extracto usc_Contabilidad_Extracto;
        private System.Windows.Forms.TabPage tbp_Grupos;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Grupos usc_Contabilidad_Grupos;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private System.Windows.Forms.TabPage tbp_Saldo;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Saldo usc_Contabilidad_Saldo;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_Mayor_AltaBaja;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_Mayor_HastaCuandoEstaraDisponible;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Mayor_BajaAlta;
    }
}
