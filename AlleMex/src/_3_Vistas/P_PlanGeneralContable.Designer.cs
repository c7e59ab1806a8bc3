namespace AlleMex._3_Vistas
{
    partial class P_PlanGeneralContable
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
            this.ex_btn_P_PlanGeneralContable_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PlanGeneralContable_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_PlanGeneralContable_Codigo = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PlanGeneralContable_Codigo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_PlanGeneralContable_Descripcion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_PlanGeneralContable_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_tbc_P_PlanGeneralContable = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Extracto = new System.Windows.Forms.TabPage();
            this.usc_Contabilidad_Extracto = new Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Extracto();
            this.tbp_Grupos = new System.Windows.Forms.TabPage();
            this.usc_Contabilidad_Grupos = new Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Grupos();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_tbc_P_PlanGeneralContable.SuspendLayout();
            this.tbp_Extracto.SuspendLayout();
            this.tbp_Grupos.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_btn_P_PlanGeneralContable_Grabar
            // 
            this.ex_btn_P_PlanGeneralContable_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PlanGeneralContable_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PlanGeneralContable_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GRABAR;
            this.ex_btn_P_PlanGeneralContable_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_PlanGeneralContable_Grabar.Location = new System.Drawing.Point(922, 44);
            this.ex_btn_P_PlanGeneralContable_Grabar.Name = "ex_btn_P_PlanGeneralContable_Grabar";
            this.ex_btn_P_PlanGeneralContable_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PlanGeneralContable_Grabar.TabIndex = 60;
            this.ex_btn_P_PlanGeneralContable_Grabar.TabStop = false;
            this.ex_btn_P_PlanGeneralContable_Grabar.Click += new System.EventHandler(this.ex_btn_P_PlanGeneralContable_Grabar_Click);
            // 
            // ex_btn_P_PlanGeneralContable_Borrar
            // 
            this.ex_btn_P_PlanGeneralContable_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_PlanGeneralContable_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PlanGeneralContable_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_PlanGeneralContable_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_PlanGeneralContable_Borrar.Location = new System.Drawing.Point(885, 44);
            this.ex_btn_P_PlanGeneralContable_Borrar.Name = "ex_btn_P_PlanGeneralContable_Borrar";
            this.ex_btn_P_PlanGeneralContable_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PlanGeneralContable_Borrar.TabIndex = 61;
            this.ex_btn_P_PlanGeneralContable_Borrar.TabStop = false;
            this.ex_btn_P_PlanGeneralContable_Borrar.Click += new System.EventHandler(this.ex_btn_P_PlanGeneralContable_Borrar_Click);
            // 
            // ex_lbl_P_PlanGeneralContable_Codigo
            // 
            this.ex_lbl_P_PlanGeneralContable_Codigo.AutoSize = true;
            this.ex_lbl_P_PlanGeneralContable_Codigo.Location = new System.Drawing.Point(24, 100);
            this.ex_lbl_P_PlanGeneralContable_Codigo.Name = "ex_lbl_P_PlanGeneralContable_Codigo";
            this.ex_lbl_P_PlanGeneralContable_Codigo.Text = "Código";
            // 
            // ex_txt_P_PlanGeneralContable_Codigo
            // 
            this.ex_txt_P_PlanGeneralContable_Codigo.Selsaro_TextBox_MaxLength = 20;
            this.ex_txt_P_PlanGeneralContable_Codigo.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_PlanGeneralContable_Codigo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_PlanGeneralContable_Codigo.Location = new System.Drawing.Point(130, 97);
            this.ex_txt_P_PlanGeneralContable_Codigo.Name = "ex_txt_P_PlanGeneralContable_Codigo";
            this.ex_txt_P_PlanGeneralContable_Codigo.Size = new System.Drawing.Size(120, 20);
            this.ex_txt_P_PlanGeneralContable_Codigo.TabIndex = 1;
            this.ex_txt_P_PlanGeneralContable_Codigo.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_PlanGeneralContable_Descripcion
            // 
            this.ex_lbl_P_PlanGeneralContable_Descripcion.AutoSize = true;
            this.ex_lbl_P_PlanGeneralContable_Descripcion.Location = new System.Drawing.Point(24, 126);
            this.ex_lbl_P_PlanGeneralContable_Descripcion.Name = "ex_lbl_P_PlanGeneralContable_Descripcion";
            this.ex_lbl_P_PlanGeneralContable_Descripcion.Text = "Descripción";
            // 
            // ex_txt_P_PlanGeneralContable_Descripcion
            // 
            this.ex_txt_P_PlanGeneralContable_Descripcion.Selsaro_TextBox_MaxLength = 100;
            this.ex_txt_P_PlanGeneralContable_Descripcion.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_PlanGeneralContable_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_PlanGeneralContable_Descripcion.Location = new System.Drawing.Point(130, 123);
            this.ex_txt_P_PlanGeneralContable_Descripcion.Name = "ex_txt_P_PlanGeneralContable_Descripcion";
            this.ex_txt_P_PlanGeneralContable_Descripcion.Size = new System.Drawing.Size(500, 20);
            this.ex_txt_P_PlanGeneralContable_Descripcion.TabIndex = 2;
            this.ex_txt_P_PlanGeneralContable_Descripcion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_tbc_P_PlanGeneralContable
            // 
            this.ex_tbc_P_PlanGeneralContable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tbc_P_PlanGeneralContable.Controls.Add(this.tbp_Extracto);
            this.ex_tbc_P_PlanGeneralContable.Controls.Add(this.tbp_Grupos);
            this.ex_tbc_P_PlanGeneralContable.Location = new System.Drawing.Point(24, 160);
            this.ex_tbc_P_PlanGeneralContable.Name = "ex_tbc_P_PlanGeneralContable";
            this.ex_tbc_P_PlanGeneralContable.SelectedIndex = 0;
            this.ex_tbc_P_PlanGeneralContable.Size = new System.Drawing.Size(915, 456);
            this.ex_tbc_P_PlanGeneralContable.TabIndex = 3;
            this.ex_tbc_P_PlanGeneralContable.SelectedIndexChanged += new System.EventHandler(this.ex_tbc_P_PlanGeneralContable_SelectedIndexChanged);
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
            // P_PlanGeneralContable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(963, 670);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_tbc_P_PlanGeneralContable);
            this.Controls.Add(this.ex_txt_P_PlanGeneralContable_Descripcion);
            this.Controls.Add(this.ex_lbl_P_PlanGeneralContable_Descripcion);
            this.Controls.Add(this.ex_txt_P_PlanGeneralContable_Codigo);
            this.Controls.Add(this.ex_lbl_P_PlanGeneralContable_Codigo);
            this.Controls.Add(this.ex_btn_P_PlanGeneralContable_Borrar);
            this.Controls.Add(this.ex_btn_P_PlanGeneralContable_Grabar);
            this.Name = "P_PlanGeneralContable";
            this.P_Base_TituloPantalla = "Plan general contable";
            this.Load += new System.EventHandler(this.P_PlanGeneralContable_Load);
            this.Shown += new System.EventHandler(this.P_PlanGeneralContable_Shown);
            this.ex_tbc_P_PlanGeneralContable.ResumeLayout(false);
            this.tbp_Extracto.ResumeLayout(false);
            this.tbp_Grupos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_PlanGeneralContable_Grabar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PlanGeneralContable_Borrar;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PlanGeneralContable_Codigo;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_PlanGeneralContable_Codigo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_PlanGeneralContable_Descripcion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_PlanGeneralContable_Descripcion;
        private Selsaro_Controles.Selsaro_TabControl ex_tbc_P_PlanGeneralContable;
        private System.Windows.Forms.TabPage tbp_Extracto;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Extracto usc_Contabilidad_Extracto;
        private System.Windows.Forms.TabPage tbp_Grupos;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Grupos usc_Contabilidad_Grupos;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
    }
}
