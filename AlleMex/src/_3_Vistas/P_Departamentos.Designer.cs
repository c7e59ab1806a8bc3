namespace AlleMex._3_Vistas
{
    partial class P_Departamentos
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
            this.ex_btn_P_Departamentos_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Departamentos_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_Departamentos_Codigo = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Departamentos_Codigo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Departamentos_Descripcion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Departamentos_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.pnl_P_Departamentos_Emails = new System.Windows.Forms.Panel();
            this.ex_btn_P_Departamentos_BuscarCodigoSiguiente = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Departamentos_Emails_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.SuspendLayout();
            // 
            // ex_btn_P_Departamentos_Grabar
            // 
            this.ex_btn_P_Departamentos_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Departamentos_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Departamentos_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GRABAR;
            this.ex_btn_P_Departamentos_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_Departamentos_Grabar.Location = new System.Drawing.Point(922, 44);
            this.ex_btn_P_Departamentos_Grabar.Name = "ex_btn_P_Departamentos_Grabar";
            this.ex_btn_P_Departamentos_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Departamentos_Grabar.TabIndex = 60;
            this.ex_btn_P_Departamentos_Grabar.TabStop = false;
            this.ex_btn_P_Departamentos_Grabar.Click += new System.EventHandler(this.ex_btn_P_Departamentos_Grabar_Click);
            // 
            // ex_btn_P_Departamentos_Borrar
            // 
            this.ex_btn_P_Departamentos_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Departamentos_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Departamentos_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_Departamentos_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_Departamentos_Borrar.Location = new System.Drawing.Point(885, 44);
            this.ex_btn_P_Departamentos_Borrar.Name = "ex_btn_P_Departamentos_Borrar";
            this.ex_btn_P_Departamentos_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Departamentos_Borrar.TabIndex = 61;
            this.ex_btn_P_Departamentos_Borrar.TabStop = false;
            this.ex_btn_P_Departamentos_Borrar.Click += new System.EventHandler(this.ex_btn_P_Departamentos_Borrar_Click);
            // 
            // ex_lbl_P_Departamentos_Codigo
            // 
            this.ex_lbl_P_Departamentos_Codigo.AutoSize = true;
            this.ex_lbl_P_Departamentos_Codigo.Location = new System.Drawing.Point(24, 100);
            this.ex_lbl_P_Departamentos_Codigo.Name = "ex_lbl_P_Departamentos_Codigo";
            this.ex_lbl_P_Departamentos_Codigo.Text = "Código";
            // 
            // ex_txt_P_Departamentos_Codigo
            // 
            this.ex_txt_P_Departamentos_Codigo.Selsaro_TextBox_MaxLength = 20;
            this.ex_txt_P_Departamentos_Codigo.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Departamentos_Codigo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Departamentos_Codigo.Location = new System.Drawing.Point(130, 97);
            this.ex_txt_P_Departamentos_Codigo.Name = "ex_txt_P_Departamentos_Codigo";
            this.ex_txt_P_Departamentos_Codigo.Size = new System.Drawing.Size(120, 20);
            this.ex_txt_P_Departamentos_Codigo.TabIndex = 1;
            this.ex_txt_P_Departamentos_Codigo.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_Departamentos_Descripcion
            // 
            this.ex_lbl_P_Departamentos_Descripcion.AutoSize = true;
            this.ex_lbl_P_Departamentos_Descripcion.Location = new System.Drawing.Point(24, 126);
            this.ex_lbl_P_Departamentos_Descripcion.Name = "ex_lbl_P_Departamentos_Descripcion";
            this.ex_lbl_P_Departamentos_Descripcion.Text = "Descripción";
            // 
            // ex_txt_P_Departamentos_Descripcion
            // 
            this.ex_txt_P_Departamentos_Descripcion.Selsaro_TextBox_MaxLength = 100;
            this.ex_txt_P_Departamentos_Descripcion.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Departamentos_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Departamentos_Descripcion.Location = new System.Drawing.Point(130, 123);
            this.ex_txt_P_Departamentos_Descripcion.Name = "ex_txt_P_Departamentos_Descripcion";
            this.ex_txt_P_Departamentos_Descripcion.Size = new System.Drawing.Size(500, 20);
            this.ex_txt_P_Departamentos_Descripcion.TabIndex = 2;
            this.ex_txt_P_Departamentos_Descripcion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_btn_P_Departamentos_BuscarCodigoSiguiente
            // 
            this.ex_btn_P_Departamentos_BuscarCodigoSiguiente.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Departamentos_BuscarCodigoSiguiente.Selsaro_Button_ToolTip = "Buscar el código siguiente";
            this.ex_btn_P_Departamentos_BuscarCodigoSiguiente.Text = "+1";
            this.ex_btn_P_Departamentos_BuscarCodigoSiguiente.Location = new System.Drawing.Point(256, 95);
            this.ex_btn_P_Departamentos_BuscarCodigoSiguiente.Name = "ex_btn_P_Departamentos_BuscarCodigoSiguiente";
            this.ex_btn_P_Departamentos_BuscarCodigoSiguiente.Size = new System.Drawing.Size(30, 24);
            this.ex_btn_P_Departamentos_BuscarCodigoSiguiente.TabStop = false;
            this.ex_btn_P_Departamentos_BuscarCodigoSiguiente.Click += new System.EventHandler(this.ex_btn_P_Departamentos_BuscarCodigoSiguiente_Click);
            // 
            // ex_btn_P_Departamentos_Emails_Add
            // 
            this.ex_btn_P_Departamentos_Emails_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Departamentos_Emails_Add.Selsaro_Button_ToolTip = "Añadir un correo electrónico";
            this.ex_btn_P_Departamentos_Emails_Add.Text = "Añadir correo";
            this.ex_btn_P_Departamentos_Emails_Add.Location = new System.Drawing.Point(24, 160);
            this.ex_btn_P_Departamentos_Emails_Add.Name = "ex_btn_P_Departamentos_Emails_Add";
            this.ex_btn_P_Departamentos_Emails_Add.Size = new System.Drawing.Size(110, 26);
            this.ex_btn_P_Departamentos_Emails_Add.TabStop = false;
            this.ex_btn_P_Departamentos_Emails_Add.Click += new System.EventHandler(this.ex_btn_P_Departamentos_Emails_Add_Click);
            // 
            // pnl_P_Departamentos_Emails
            // 
            this.pnl_P_Departamentos_Emails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_P_Departamentos_Emails.AutoScroll = true;
            this.pnl_P_Departamentos_Emails.Location = new System.Drawing.Point(24, 192);
            this.pnl_P_Departamentos_Emails.Name = "pnl_P_Departamentos_Emails";
            this.pnl_P_Departamentos_Emails.Size = new System.Drawing.Size(634, 420);
            this.pnl_P_Departamentos_Emails.TabIndex = 3;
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
            // P_Departamentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(963, 670);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.pnl_P_Departamentos_Emails);
            this.Controls.Add(this.ex_btn_P_Departamentos_Emails_Add);
            this.Controls.Add(this.ex_btn_P_Departamentos_BuscarCodigoSiguiente);
            this.Controls.Add(this.ex_txt_P_Departamentos_Descripcion);
            this.Controls.Add(this.ex_lbl_P_Departamentos_Descripcion);
            this.Controls.Add(this.ex_txt_P_Departamentos_Codigo);
            this.Controls.Add(this.ex_lbl_P_Departamentos_Codigo);
            this.Controls.Add(this.ex_btn_P_Departamentos_Borrar);
            this.Controls.Add(this.ex_btn_P_Departamentos_Grabar);
            this.Name = "P_Departamentos";
            this.P_Base_TituloPantalla = "Departamentos";
            this.Load += new System.EventHandler(this.P_Departamentos_Load);
            this.Shown += new System.EventHandler(this.P_Departamentos_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_Departamentos_Grabar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Departamentos_Borrar;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Departamentos_Codigo;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Departamentos_Codigo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Departamentos_Descripcion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Departamentos_Descripcion;
        private System.Windows.Forms.Panel pnl_P_Departamentos_Emails;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Departamentos_BuscarCodigoSiguiente;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Departamentos_Emails_Add;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
    }
}
