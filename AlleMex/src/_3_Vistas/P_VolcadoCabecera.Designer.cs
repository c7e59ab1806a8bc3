namespace AlleMex._3_Vistas
{
    partial class P_VolcadoCabecera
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
            this.ex_btn_P_VolcadoCabecera_Volcado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_VolcadoCabecera_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_VolcadoCabecera_PredefinidoFichero = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_VolcadoCabecera_Fecha = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_VolcadoCabecera_Entidad = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_VolcadoCabecera_ImporteDebe = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_VolcadoCabecera_ImporteHaber = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_VolcadoCabecera_Saldo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_VolcadoCabecera_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_dgv_P_VolcadoCabecera_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_btn_P_VolcadoCabecera_Lineas_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_VolcadoCabecera_Lineas_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_VolcadoCabecera_Lineas_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_VolcadoCabecera_Lineas)).BeginInit();
            this.SuspendLayout();
            // 
            // ex_btn_P_VolcadoCabecera_Volcado
            // 
            this.ex_btn_P_VolcadoCabecera_Volcado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_VolcadoCabecera_Volcado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_VolcadoCabecera_Volcado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.volcar;
            this.ex_btn_P_VolcadoCabecera_Volcado.Selsaro_Button_ToolTip = "Volcar";
            this.ex_btn_P_VolcadoCabecera_Volcado.Location = new System.Drawing.Point(922, 44);
            this.ex_btn_P_VolcadoCabecera_Volcado.Name = "ex_btn_P_VolcadoCabecera_Volcado";
            this.ex_btn_P_VolcadoCabecera_Volcado.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_VolcadoCabecera_Volcado.TabIndex = 60;
            this.ex_btn_P_VolcadoCabecera_Volcado.TabStop = false;
            this.ex_btn_P_VolcadoCabecera_Volcado.Click += new System.EventHandler(this.ex_btn_P_VolcadoCabecera_Volcado_Click);
            // 
            // ex_btn_P_VolcadoCabecera_Borrar
            // 
            this.ex_btn_P_VolcadoCabecera_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_VolcadoCabecera_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_VolcadoCabecera_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_VolcadoCabecera_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_VolcadoCabecera_Borrar.Location = new System.Drawing.Point(885, 44);
            this.ex_btn_P_VolcadoCabecera_Borrar.Name = "ex_btn_P_VolcadoCabecera_Borrar";
            this.ex_btn_P_VolcadoCabecera_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_VolcadoCabecera_Borrar.TabIndex = 61;
            this.ex_btn_P_VolcadoCabecera_Borrar.TabStop = false;
            this.ex_btn_P_VolcadoCabecera_Borrar.Click += new System.EventHandler(this.ex_btn_P_VolcadoCabecera_Borrar_Click);
            // 
            // ex_lbl_P_VolcadoCabecera_PredefinidoFichero
            // 
            this.ex_lbl_P_VolcadoCabecera_PredefinidoFichero.AutoSize = true;
            this.ex_lbl_P_VolcadoCabecera_PredefinidoFichero.Location = new System.Drawing.Point(24, 95);
            this.ex_lbl_P_VolcadoCabecera_PredefinidoFichero.Name = "ex_lbl_P_VolcadoCabecera_PredefinidoFichero";
            this.ex_lbl_P_VolcadoCabecera_PredefinidoFichero.Text = "";
            // 
            // ex_lbl_P_VolcadoCabecera_Fecha
            // 
            this.ex_lbl_P_VolcadoCabecera_Fecha.AutoSize = true;
            this.ex_lbl_P_VolcadoCabecera_Fecha.Location = new System.Drawing.Point(480, 95);
            this.ex_lbl_P_VolcadoCabecera_Fecha.Name = "ex_lbl_P_VolcadoCabecera_Fecha";
            this.ex_lbl_P_VolcadoCabecera_Fecha.Text = "";
            // 
            // ex_lbl_P_VolcadoCabecera_Entidad
            // 
            this.ex_lbl_P_VolcadoCabecera_Entidad.AutoSize = true;
            this.ex_lbl_P_VolcadoCabecera_Entidad.Location = new System.Drawing.Point(24, 119);
            this.ex_lbl_P_VolcadoCabecera_Entidad.Name = "ex_lbl_P_VolcadoCabecera_Entidad";
            this.ex_lbl_P_VolcadoCabecera_Entidad.Text = "";
            // 
            // ex_lbl_P_VolcadoCabecera_ImporteDebe
            // 
            this.ex_lbl_P_VolcadoCabecera_ImporteDebe.AutoSize = true;
            this.ex_lbl_P_VolcadoCabecera_ImporteDebe.Location = new System.Drawing.Point(24, 143);
            this.ex_lbl_P_VolcadoCabecera_ImporteDebe.Name = "ex_lbl_P_VolcadoCabecera_ImporteDebe";
            this.ex_lbl_P_VolcadoCabecera_ImporteDebe.Text = "";
            // 
            // ex_lbl_P_VolcadoCabecera_ImporteHaber
            // 
            this.ex_lbl_P_VolcadoCabecera_ImporteHaber.AutoSize = true;
            this.ex_lbl_P_VolcadoCabecera_ImporteHaber.Location = new System.Drawing.Point(240, 143);
            this.ex_lbl_P_VolcadoCabecera_ImporteHaber.Name = "ex_lbl_P_VolcadoCabecera_ImporteHaber";
            this.ex_lbl_P_VolcadoCabecera_ImporteHaber.Text = "";
            // 
            // ex_lbl_P_VolcadoCabecera_Saldo
            // 
            this.ex_lbl_P_VolcadoCabecera_Saldo.AutoSize = true;
            this.ex_lbl_P_VolcadoCabecera_Saldo.Location = new System.Drawing.Point(480, 143);
            this.ex_lbl_P_VolcadoCabecera_Saldo.Name = "ex_lbl_P_VolcadoCabecera_Saldo";
            this.ex_lbl_P_VolcadoCabecera_Saldo.Text = "";
            // 
            // ex_lbl_P_VolcadoCabecera_Advertencia_Ejercicio
            // 
            this.ex_lbl_P_VolcadoCabecera_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_P_VolcadoCabecera_Advertencia_Ejercicio.Location = new System.Drawing.Point(24, 172);
            this.ex_lbl_P_VolcadoCabecera_Advertencia_Ejercicio.Name = "ex_lbl_P_VolcadoCabecera_Advertencia_Ejercicio";
            this.ex_lbl_P_VolcadoCabecera_Advertencia_Ejercicio.Text = "";
            // 
            // ex_btn_P_VolcadoCabecera_Lineas_Add
            // 
            this.ex_btn_P_VolcadoCabecera_Lineas_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_AÑADIR;
            this.ex_btn_P_VolcadoCabecera_Lineas_Add.Selsaro_Button_ToolTip = "Añadir línea";
            this.ex_btn_P_VolcadoCabecera_Lineas_Add.Location = new System.Drawing.Point(24, 206);
            this.ex_btn_P_VolcadoCabecera_Lineas_Add.Name = "ex_btn_P_VolcadoCabecera_Lineas_Add";
            this.ex_btn_P_VolcadoCabecera_Lineas_Add.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_VolcadoCabecera_Lineas_Add.TabStop = false;
            this.ex_btn_P_VolcadoCabecera_Lineas_Add.Click += new System.EventHandler(this.ex_btn_P_VolcadoCabecera_Lineas_Add_Click);
            // 
            // ex_btn_P_VolcadoCabecera_Lineas_Ver
            // 
            this.ex_btn_P_VolcadoCabecera_Lineas_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_VER;
            this.ex_btn_P_VolcadoCabecera_Lineas_Ver.Selsaro_Button_ToolTip = "Ver línea";
            this.ex_btn_P_VolcadoCabecera_Lineas_Ver.Location = new System.Drawing.Point(61, 206);
            this.ex_btn_P_VolcadoCabecera_Lineas_Ver.Name = "ex_btn_P_VolcadoCabecera_Lineas_Ver";
            this.ex_btn_P_VolcadoCabecera_Lineas_Ver.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_VolcadoCabecera_Lineas_Ver.TabStop = false;
            this.ex_btn_P_VolcadoCabecera_Lineas_Ver.Click += new System.EventHandler(this.ex_btn_P_VolcadoCabecera_Lineas_Ver_Click);
            // 
            // ex_btn_P_VolcadoCabecera_Lineas_Borrar
            // 
            this.ex_btn_P_VolcadoCabecera_Lineas_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_VolcadoCabecera_Lineas_Borrar.Selsaro_Button_ToolTip = "Borrar línea";
            this.ex_btn_P_VolcadoCabecera_Lineas_Borrar.Location = new System.Drawing.Point(98, 206);
            this.ex_btn_P_VolcadoCabecera_Lineas_Borrar.Name = "ex_btn_P_VolcadoCabecera_Lineas_Borrar";
            this.ex_btn_P_VolcadoCabecera_Lineas_Borrar.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_VolcadoCabecera_Lineas_Borrar.TabStop = false;
            this.ex_btn_P_VolcadoCabecera_Lineas_Borrar.Click += new System.EventHandler(this.ex_btn_P_VolcadoCabecera_Lineas_Borrar_Click);
            // 
            // ex_dgv_P_VolcadoCabecera_Lineas
            // 
            this.ex_dgv_P_VolcadoCabecera_Lineas.AllowUserToAddRows = false;
            this.ex_dgv_P_VolcadoCabecera_Lineas.AllowUserToDeleteRows = false;
            this.ex_dgv_P_VolcadoCabecera_Lineas.ReadOnly = true;
            this.ex_dgv_P_VolcadoCabecera_Lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_VolcadoCabecera_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_VolcadoCabecera_Lineas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "id", HeaderText = "id", Visible = false, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_VolcadoCabecera_Lineas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mayor", HeaderText = "Mayor", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_VolcadoCabecera_Lineas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "concepto", HeaderText = "Concepto", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_VolcadoCabecera_Lineas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Debe", HeaderText = "Debe", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_VolcadoCabecera_Lineas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Haber", HeaderText = "Haber", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_VolcadoCabecera_Lineas.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "observaciones", HeaderText = "Observaciones", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_VolcadoCabecera_Lineas.Location = new System.Drawing.Point(24, 240);
            this.ex_dgv_P_VolcadoCabecera_Lineas.Name = "ex_dgv_P_VolcadoCabecera_Lineas";
            this.ex_dgv_P_VolcadoCabecera_Lineas.Size = new System.Drawing.Size(915, 376);
            this.ex_dgv_P_VolcadoCabecera_Lineas.TabIndex = 7;
            this.ex_dgv_P_VolcadoCabecera_Lineas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_VolcadoCabecera_Lineas_CellDoubleClick);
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
            // P_VolcadoCabecera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(963, 670);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_dgv_P_VolcadoCabecera_Lineas);
            this.Controls.Add(this.ex_btn_P_VolcadoCabecera_Lineas_Borrar);
            this.Controls.Add(this.ex_btn_P_VolcadoCabecera_Lineas_Ver);
            this.Controls.Add(this.ex_btn_P_VolcadoCabecera_Lineas_Add);
            this.Controls.Add(this.ex_lbl_P_VolcadoCabecera_PredefinidoFichero);
            this.Controls.Add(this.ex_lbl_P_VolcadoCabecera_Fecha);
            this.Controls.Add(this.ex_lbl_P_VolcadoCabecera_Entidad);
            this.Controls.Add(this.ex_lbl_P_VolcadoCabecera_ImporteDebe);
            this.Controls.Add(this.ex_lbl_P_VolcadoCabecera_ImporteHaber);
            this.Controls.Add(this.ex_lbl_P_VolcadoCabecera_Saldo);
            this.Controls.Add(this.ex_lbl_P_VolcadoCabecera_Advertencia_Ejercicio);
            this.Controls.Add(this.ex_btn_P_VolcadoCabecera_Borrar);
            this.Controls.Add(this.ex_btn_P_VolcadoCabecera_Volcado);
            this.Name = "P_VolcadoCabecera";
            this.P_Base_TituloPantalla = "Volcado a contabilidad";
            this.Load += new System.EventHandler(this.P_VolcadoCabecera_Load);
            this.Shown += new System.EventHandler(this.P_VolcadoCabecera_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_VolcadoCabecera_Lineas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_VolcadoCabecera_Volcado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_VolcadoCabecera_Borrar;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_VolcadoCabecera_PredefinidoFichero;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_VolcadoCabecera_Fecha;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_VolcadoCabecera_Entidad;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_VolcadoCabecera_ImporteDebe;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_VolcadoCabecera_ImporteHaber;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_VolcadoCabecera_Saldo;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_VolcadoCabecera_Advertencia_Ejercicio;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_VolcadoCabecera_Lineas;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_VolcadoCabecera_Lineas_Add;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_VolcadoCabecera_Lineas_Ver;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_VolcadoCabecera_Lineas_Borrar;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
    }
}
