namespace AlleMex._3_Vistas
{
    partial class P_Predefinido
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
            this.ex_btn_P_Predefinido_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Predefinido_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_Predefinido_Codigo = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Predefinido_Codigo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Predefinido_Descripcion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Predefinido_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_btn_P_Predefinido_BuscarCodigoSiguiente = new Selsaro_Controles.Selsaro_Button();
            this.ex_chk_P_Predefinido_ActivarHistorico = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_Predefinido_PorDefecto = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_dgv_P_Predefinido_PredefinidoLinea = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_btn_P_Predefinido_Lineas_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Predefinido_Lineas_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Predefinido_Lineas_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_Predefinido_PredefinidoLinea)).BeginInit();
            this.SuspendLayout();
            // 
            // ex_btn_P_Predefinido_Grabar
            // 
            this.ex_btn_P_Predefinido_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Predefinido_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Predefinido_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GRABAR;
            this.ex_btn_P_Predefinido_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_Predefinido_Grabar.Location = new System.Drawing.Point(922, 44);
            this.ex_btn_P_Predefinido_Grabar.Name = "ex_btn_P_Predefinido_Grabar";
            this.ex_btn_P_Predefinido_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Predefinido_Grabar.TabIndex = 60;
            this.ex_btn_P_Predefinido_Grabar.TabStop = false;
            this.ex_btn_P_Predefinido_Grabar.Click += new System.EventHandler(this.ex_btn_P_Predefinido_Grabar_Click);
            // 
            // ex_btn_P_Predefinido_Borrar
            // 
            this.ex_btn_P_Predefinido_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Predefinido_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Predefinido_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_Predefinido_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_Predefinido_Borrar.Location = new System.Drawing.Point(885, 44);
            this.ex_btn_P_Predefinido_Borrar.Name = "ex_btn_P_Predefinido_Borrar";
            this.ex_btn_P_Predefinido_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Predefinido_Borrar.TabIndex = 61;
            this.ex_btn_P_Predefinido_Borrar.TabStop = false;
            this.ex_btn_P_Predefinido_Borrar.Click += new System.EventHandler(this.ex_btn_P_Predefinido_Borrar_Click);
            // 
            // ex_lbl_P_Predefinido_Codigo
            // 
            this.ex_lbl_P_Predefinido_Codigo.AutoSize = true;
            this.ex_lbl_P_Predefinido_Codigo.Location = new System.Drawing.Point(24, 100);
            this.ex_lbl_P_Predefinido_Codigo.Name = "ex_lbl_P_Predefinido_Codigo";
            this.ex_lbl_P_Predefinido_Codigo.Text = "Código";
            // 
            // ex_txt_P_Predefinido_Codigo
            // 
            this.ex_txt_P_Predefinido_Codigo.Selsaro_TextBox_MaxLength = 20;
            this.ex_txt_P_Predefinido_Codigo.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Predefinido_Codigo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Predefinido_Codigo.Location = new System.Drawing.Point(130, 97);
            this.ex_txt_P_Predefinido_Codigo.Name = "ex_txt_P_Predefinido_Codigo";
            this.ex_txt_P_Predefinido_Codigo.Size = new System.Drawing.Size(120, 20);
            this.ex_txt_P_Predefinido_Codigo.TabIndex = 1;
            this.ex_txt_P_Predefinido_Codigo.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_Predefinido_Descripcion
            // 
            this.ex_lbl_P_Predefinido_Descripcion.AutoSize = true;
            this.ex_lbl_P_Predefinido_Descripcion.Location = new System.Drawing.Point(24, 126);
            this.ex_lbl_P_Predefinido_Descripcion.Name = "ex_lbl_P_Predefinido_Descripcion";
            this.ex_lbl_P_Predefinido_Descripcion.Text = "Descripción";
            // 
            // ex_txt_P_Predefinido_Descripcion
            // 
            this.ex_txt_P_Predefinido_Descripcion.Selsaro_TextBox_MaxLength = 100;
            this.ex_txt_P_Predefinido_Descripcion.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Predefinido_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Predefinido_Descripcion.Location = new System.Drawing.Point(130, 123);
            this.ex_txt_P_Predefinido_Descripcion.Name = "ex_txt_P_Predefinido_Descripcion";
            this.ex_txt_P_Predefinido_Descripcion.Size = new System.Drawing.Size(500, 20);
            this.ex_txt_P_Predefinido_Descripcion.TabIndex = 2;
            this.ex_txt_P_Predefinido_Descripcion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_btn_P_Predefinido_BuscarCodigoSiguiente
            // 
            this.ex_btn_P_Predefinido_BuscarCodigoSiguiente.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Predefinido_BuscarCodigoSiguiente.Selsaro_Button_ToolTip = "Buscar el código siguiente";
            this.ex_btn_P_Predefinido_BuscarCodigoSiguiente.Text = "+1";
            this.ex_btn_P_Predefinido_BuscarCodigoSiguiente.Location = new System.Drawing.Point(256, 95);
            this.ex_btn_P_Predefinido_BuscarCodigoSiguiente.Name = "ex_btn_P_Predefinido_BuscarCodigoSiguiente";
            this.ex_btn_P_Predefinido_BuscarCodigoSiguiente.Size = new System.Drawing.Size(30, 24);
            this.ex_btn_P_Predefinido_BuscarCodigoSiguiente.TabStop = false;
            this.ex_btn_P_Predefinido_BuscarCodigoSiguiente.Click += new System.EventHandler(this.ex_btn_P_Predefinido_BuscarCodigoSiguiente_Click);
            // 
            // ex_chk_P_Predefinido_ActivarHistorico
            // 
            this.ex_chk_P_Predefinido_ActivarHistorico.AutoSize = true;
            this.ex_chk_P_Predefinido_ActivarHistorico.Location = new System.Drawing.Point(660, 99);
            this.ex_chk_P_Predefinido_ActivarHistorico.Name = "ex_chk_P_Predefinido_ActivarHistorico";
            this.ex_chk_P_Predefinido_ActivarHistorico.Text = "Activar histórico";
            this.ex_chk_P_Predefinido_ActivarHistorico.TabIndex = 5;
            this.ex_chk_P_Predefinido_ActivarHistorico.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_chk_P_Predefinido_PorDefecto
            // 
            this.ex_chk_P_Predefinido_PorDefecto.AutoSize = true;
            this.ex_chk_P_Predefinido_PorDefecto.Location = new System.Drawing.Point(660, 125);
            this.ex_chk_P_Predefinido_PorDefecto.Name = "ex_chk_P_Predefinido_PorDefecto";
            this.ex_chk_P_Predefinido_PorDefecto.Text = "Por defecto";
            this.ex_chk_P_Predefinido_PorDefecto.TabIndex = 6;
            this.ex_chk_P_Predefinido_PorDefecto.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero
            // 
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Titulo = "Fichero";
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Location = new System.Drawing.Point(24, 150);
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Name = "ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero";
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Size = new System.Drawing.Size(606, 22);
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.TabIndex = 3;
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas
            // 
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Titulo = "Fecha";
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Location = new System.Drawing.Point(24, 176);
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Name = "ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas";
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Size = new System.Drawing.Size(606, 22);
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.TabIndex = 4;
            this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_btn_P_Predefinido_Lineas_Add
            // 
            this.ex_btn_P_Predefinido_Lineas_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_AÑADIR;
            this.ex_btn_P_Predefinido_Lineas_Add.Selsaro_Button_ToolTip = "Añadir línea";
            this.ex_btn_P_Predefinido_Lineas_Add.Location = new System.Drawing.Point(24, 206);
            this.ex_btn_P_Predefinido_Lineas_Add.Name = "ex_btn_P_Predefinido_Lineas_Add";
            this.ex_btn_P_Predefinido_Lineas_Add.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_Predefinido_Lineas_Add.TabStop = false;
            this.ex_btn_P_Predefinido_Lineas_Add.Click += new System.EventHandler(this.ex_btn_P_Predefinido_Lineas_Add_Click);
            // 
            // ex_btn_P_Predefinido_Lineas_Ver
            // 
            this.ex_btn_P_Predefinido_Lineas_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_VER;
            this.ex_btn_P_Predefinido_Lineas_Ver.Selsaro_Button_ToolTip = "Ver línea";
            this.ex_btn_P_Predefinido_Lineas_Ver.Location = new System.Drawing.Point(61, 206);
            this.ex_btn_P_Predefinido_Lineas_Ver.Name = "ex_btn_P_Predefinido_Lineas_Ver";
            this.ex_btn_P_Predefinido_Lineas_Ver.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_Predefinido_Lineas_Ver.TabStop = false;
            this.ex_btn_P_Predefinido_Lineas_Ver.Click += new System.EventHandler(this.ex_btn_P_Predefinido_Lineas_Ver_Click);
            // 
            // ex_btn_P_Predefinido_Lineas_Borrar
            // 
            this.ex_btn_P_Predefinido_Lineas_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_Predefinido_Lineas_Borrar.Selsaro_Button_ToolTip = "Borrar línea";
            this.ex_btn_P_Predefinido_Lineas_Borrar.Location = new System.Drawing.Point(98, 206);
            this.ex_btn_P_Predefinido_Lineas_Borrar.Name = "ex_btn_P_Predefinido_Lineas_Borrar";
            this.ex_btn_P_Predefinido_Lineas_Borrar.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_Predefinido_Lineas_Borrar.TabStop = false;
            this.ex_btn_P_Predefinido_Lineas_Borrar.Click += new System.EventHandler(this.ex_btn_P_Predefinido_Lineas_Borrar_Click);
            // 
            // ex_dgv_P_Predefinido_PredefinidoLinea
            // 
            this.ex_dgv_P_Predefinido_PredefinidoLinea.AllowUserToAddRows = false;
            this.ex_dgv_P_Predefinido_PredefinidoLinea.AllowUserToDeleteRows = false;
            this.ex_dgv_P_Predefinido_PredefinidoLinea.ReadOnly = true;
            this.ex_dgv_P_Predefinido_PredefinidoLinea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "id", HeaderText = "id", Visible = false, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "linea", HeaderText = "Línea", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "debeHaber", HeaderText = "D/H", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "conceptoFijo", HeaderText = "Concepto fijo", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "PredefinidosAuxiliar", HeaderText = "Auxiliar", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "PredefinidosEntidad", HeaderText = "Entidad", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "PredefinidosImporte", HeaderText = "Importe", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "PredefinidosCuentas", HeaderText = "Cuenta", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Mayor", HeaderText = "Mayor", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "PredefinidosConceptos1", HeaderText = "Concepto 1", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "PredefinidosConceptos2", HeaderText = "Concepto 2", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "PredefinidosConceptos3", HeaderText = "Concepto 3", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "signoPositivo", HeaderText = "Signo positivo", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "repetir", HeaderText = "Repetir", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Departamento", HeaderText = "Departamento", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "noBuscarenCuenta", HeaderText = "No busca en cuenta", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn() { Name = "acumulado", HeaderText = "Acumulado", Visible = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic });
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Location = new System.Drawing.Point(24, 240);
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Name = "ex_dgv_P_Predefinido_PredefinidoLinea";
            this.ex_dgv_P_Predefinido_PredefinidoLinea.Size = new System.Drawing.Size(915, 376);
            this.ex_dgv_P_Predefinido_PredefinidoLinea.TabIndex = 7;
            this.ex_dgv_P_Predefinido_PredefinidoLinea.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_Predefinido_PredefinidoLinea_CellDoubleClick);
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
            // P_Predefinido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(963, 670);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_dgv_P_Predefinido_PredefinidoLinea);
            this.Controls.Add(this.ex_btn_P_Predefinido_Lineas_Borrar);
            this.Controls.Add(this.ex_btn_P_Predefinido_Lineas_Ver);
            this.Controls.Add(this.ex_btn_P_Predefinido_Lineas_Add);
            this.Controls.Add(this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas);
            this.Controls.Add(this.ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero);
            this.Controls.Add(this.ex_chk_P_Predefinido_PorDefecto);
            this.Controls.Add(this.ex_chk_P_Predefinido_ActivarHistorico);
            this.Controls.Add(this.ex_btn_P_Predefinido_BuscarCodigoSiguiente);
            this.Controls.Add(this.ex_txt_P_Predefinido_Descripcion);
            this.Controls.Add(this.ex_lbl_P_Predefinido_Descripcion);
            this.Controls.Add(this.ex_txt_P_Predefinido_Codigo);
            this.Controls.Add(this.ex_lbl_P_Predefinido_Codigo);
            this.Controls.Add(this.ex_btn_P_Predefinido_Borrar);
            this.Controls.Add(this.ex_btn_P_Predefinido_Grabar);
            this.Name = "P_Predefinido";
            this.P_Base_TituloPantalla = "Predefinidos";
            this.Load += new System.EventHandler(this.P_Predefinido_Load);
            this.Shown += new System.EventHandler(this.P_Predefinido_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_Predefinido_PredefinidoLinea)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_Predefinido_Grabar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Predefinido_Borrar;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Predefinido_Codigo;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Predefinido_Codigo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Predefinido_Descripcion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Predefinido_Descripcion;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Predefinido_BuscarCodigoSiguiente;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_Predefinido_ActivarHistorico;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_Predefinido_PorDefecto;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_Predefinido_PredefinidoLinea;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Predefinido_Lineas_Add;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Predefinido_Lineas_Ver;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Predefinido_Lineas_Borrar;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
    }
}
