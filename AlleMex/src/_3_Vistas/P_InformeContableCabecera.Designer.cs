namespace AlleMex._3_Vistas
{
    partial class P_InformeContableCabecera
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ex_btn_P_InformeContableCabecera_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_InformeContableCabecera_Codigo = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_InformeContableCabecera_Codigo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_InformeContableCabecera_Descripcion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_InformeContableCabecera_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_InformeContableCabecera_Lineas_Titulo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_btn_P_InformeContableCabecera_Lineas_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Lineas_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Lineas_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Lineas_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Lineas_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Lineas = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_dgv_P_InformeContableCabecera_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_lbl_P_InformeContableCabecera_Desglose_Titulo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_btn_P_InformeContableCabecera_Desglose_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Desglose_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Desglose_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Desglose_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Desglose_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Desglose = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_dgv_P_InformeContableCabecera_Desglose = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_lbl_P_InformeContableCabecera_Acumulado_Titulo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_btn_P_InformeContableCabecera_Acumulado_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Acumulado_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Acumulado_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_InformeContableCabecera_Acumulado_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_dgv_P_InformeContableCabecera_Acumulado = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_InformeContableCabecera_Lineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_InformeContableCabecera_Desglose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_InformeContableCabecera_Acumulado)).BeginInit();
            this.SuspendLayout();
            // 
            // ex_btn_P_InformeContableCabecera_Grabar
            // 
            this.ex_btn_P_InformeContableCabecera_Grabar.Name = "ex_btn_P_InformeContableCabecera_Grabar";
            this.ex_btn_P_InformeContableCabecera_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GRABAR;
            this.ex_btn_P_InformeContableCabecera_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_InformeContableCabecera_Grabar.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Grabar.Location = new System.Drawing.Point(922, 44);
            this.ex_btn_P_InformeContableCabecera_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformeContableCabecera_Grabar.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Grabar_Click);
            this.ex_btn_P_InformeContableCabecera_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ex_btn_P_InformeContableCabecera_Borrar
            // 
            this.ex_btn_P_InformeContableCabecera_Borrar.Name = "ex_btn_P_InformeContableCabecera_Borrar";
            this.ex_btn_P_InformeContableCabecera_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_InformeContableCabecera_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_InformeContableCabecera_Borrar.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Borrar.Location = new System.Drawing.Point(885, 44);
            this.ex_btn_P_InformeContableCabecera_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_InformeContableCabecera_Borrar.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Borrar_Click);
            this.ex_btn_P_InformeContableCabecera_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ex_lbl_P_InformeContableCabecera_Codigo
            // 
            this.ex_lbl_P_InformeContableCabecera_Codigo.Name = "ex_lbl_P_InformeContableCabecera_Codigo";
            this.ex_lbl_P_InformeContableCabecera_Codigo.AutoSize = true;
            this.ex_lbl_P_InformeContableCabecera_Codigo.Text = "Código";
            this.ex_lbl_P_InformeContableCabecera_Codigo.Location = new System.Drawing.Point(31, 98);
            // 
            // ex_txt_P_InformeContableCabecera_Codigo
            // 
            this.ex_txt_P_InformeContableCabecera_Codigo.Name = "ex_txt_P_InformeContableCabecera_Codigo";
            this.ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_MaxLength = 20;
            this.ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_InformeContableCabecera_Codigo.Location = new System.Drawing.Point(135, 95);
            this.ex_txt_P_InformeContableCabecera_Codigo.Size = new System.Drawing.Size(100, 20);
            this.ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente
            // 
            this.ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Name = "ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente";
            this.ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Selsaro_Button_ToolTip = "Buscar el código siguiente";
            this.ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Location = new System.Drawing.Point(241, 93);
            this.ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Size = new System.Drawing.Size(30, 24);
            this.ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente_Click);
            this.ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Text = "+1";
            // 
            // ex_lbl_P_InformeContableCabecera_Descripcion
            // 
            this.ex_lbl_P_InformeContableCabecera_Descripcion.Name = "ex_lbl_P_InformeContableCabecera_Descripcion";
            this.ex_lbl_P_InformeContableCabecera_Descripcion.AutoSize = true;
            this.ex_lbl_P_InformeContableCabecera_Descripcion.Text = "Descripción";
            this.ex_lbl_P_InformeContableCabecera_Descripcion.Location = new System.Drawing.Point(31, 122);
            // 
            // ex_txt_P_InformeContableCabecera_Descripcion
            // 
            this.ex_txt_P_InformeContableCabecera_Descripcion.Name = "ex_txt_P_InformeContableCabecera_Descripcion";
            this.ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_MaxLength = 100;
            this.ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_InformeContableCabecera_Descripcion.Location = new System.Drawing.Point(135, 119);
            this.ex_txt_P_InformeContableCabecera_Descripcion.Size = new System.Drawing.Size(605, 20);
            this.ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_InformeContableCabecera_Lineas_Titulo
            // 
            this.ex_lbl_P_InformeContableCabecera_Lineas_Titulo.Name = "ex_lbl_P_InformeContableCabecera_Lineas_Titulo";
            this.ex_lbl_P_InformeContableCabecera_Lineas_Titulo.AutoSize = true;
            this.ex_lbl_P_InformeContableCabecera_Lineas_Titulo.Text = "Líneas";
            this.ex_lbl_P_InformeContableCabecera_Lineas_Titulo.Location = new System.Drawing.Point(24, 158);
            // 
            // ex_btn_P_InformeContableCabecera_Lineas_Actualizar
            // 
            this.ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Name = "ex_btn_P_InformeContableCabecera_Lineas_Actualizar";
            this.ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ACTUALIZAR;
            this.ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Selsaro_Button_ToolTip = "Actualizar";
            this.ex_btn_P_InformeContableCabecera_Lineas_Actualizar.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Location = new System.Drawing.Point(134, 150);
            this.ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Lineas_Actualizar_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Lineas_Add
            // 
            this.ex_btn_P_InformeContableCabecera_Lineas_Add.Name = "ex_btn_P_InformeContableCabecera_Lineas_Add";
            this.ex_btn_P_InformeContableCabecera_Lineas_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_AÑADIR;
            this.ex_btn_P_InformeContableCabecera_Lineas_Add.Selsaro_Button_ToolTip = "Añadir";
            this.ex_btn_P_InformeContableCabecera_Lineas_Add.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Lineas_Add.Location = new System.Drawing.Point(169, 150);
            this.ex_btn_P_InformeContableCabecera_Lineas_Add.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Lineas_Add.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Lineas_Add_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Lineas_Ver
            // 
            this.ex_btn_P_InformeContableCabecera_Lineas_Ver.Name = "ex_btn_P_InformeContableCabecera_Lineas_Ver";
            this.ex_btn_P_InformeContableCabecera_Lineas_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_VER;
            this.ex_btn_P_InformeContableCabecera_Lineas_Ver.Selsaro_Button_ToolTip = "Ver";
            this.ex_btn_P_InformeContableCabecera_Lineas_Ver.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Lineas_Ver.Location = new System.Drawing.Point(204, 150);
            this.ex_btn_P_InformeContableCabecera_Lineas_Ver.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Lineas_Ver.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Lineas_Ver_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Lineas_Filtros
            // 
            this.ex_btn_P_InformeContableCabecera_Lineas_Filtros.Name = "ex_btn_P_InformeContableCabecera_Lineas_Filtros";
            this.ex_btn_P_InformeContableCabecera_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.filtro1;
            this.ex_btn_P_InformeContableCabecera_Lineas_Filtros.Selsaro_Button_ToolTip = "Columnas y filtros";
            this.ex_btn_P_InformeContableCabecera_Lineas_Filtros.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Lineas_Filtros.Location = new System.Drawing.Point(239, 150);
            this.ex_btn_P_InformeContableCabecera_Lineas_Filtros.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Lineas_Filtros.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Lineas_Filtros_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Lineas_Borrar
            // 
            this.ex_btn_P_InformeContableCabecera_Lineas_Borrar.Name = "ex_btn_P_InformeContableCabecera_Lineas_Borrar";
            this.ex_btn_P_InformeContableCabecera_Lineas_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_InformeContableCabecera_Lineas_Borrar.Selsaro_Button_ToolTip = "Borrar";
            this.ex_btn_P_InformeContableCabecera_Lineas_Borrar.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Lineas_Borrar.Location = new System.Drawing.Point(274, 150);
            this.ex_btn_P_InformeContableCabecera_Lineas_Borrar.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Lineas_Borrar.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Lineas_Delete_Click);
            // 
            // ex_pgb_InformeContableCabecera_BarraProgreso_Lineas
            // 
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Name = "ex_pgb_InformeContableCabecera_BarraProgreso_Lineas";
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Location = new System.Drawing.Point(314, 154);
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Size = new System.Drawing.Size(200, 21);
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Visible = false;
            // 
            // ex_dgv_P_InformeContableCabecera_Lineas
            // 
            this.ex_dgv_P_InformeContableCabecera_Lineas.Name = "ex_dgv_P_InformeContableCabecera_Lineas";
            this.ex_dgv_P_InformeContableCabecera_Lineas.AllowUserToAddRows = false;
            this.ex_dgv_P_InformeContableCabecera_Lineas.AllowUserToDeleteRows = false;
            this.ex_dgv_P_InformeContableCabecera_Lineas.ReadOnly = true;
            this.ex_dgv_P_InformeContableCabecera_Lineas.MultiSelect = true;
            this.ex_dgv_P_InformeContableCabecera_Lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_InformeContableCabecera_Lineas.Location = new System.Drawing.Point(24, 184);
            this.ex_dgv_P_InformeContableCabecera_Lineas.Size = new System.Drawing.Size(915, 200);
            this.ex_dgv_P_InformeContableCabecera_Lineas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_InformeContableCabecera_Lineas_CellDoubleClick);
            this.ex_dgv_P_InformeContableCabecera_Lineas.SelectionChanged += new System.EventHandler(this.ex_dgv_P_InformeContableCabecera_Lineas_SelectionChanged);
            // 
            // ex_lbl_P_InformeContableCabecera_Desglose_Titulo
            // 
            this.ex_lbl_P_InformeContableCabecera_Desglose_Titulo.Name = "ex_lbl_P_InformeContableCabecera_Desglose_Titulo";
            this.ex_lbl_P_InformeContableCabecera_Desglose_Titulo.AutoSize = true;
            this.ex_lbl_P_InformeContableCabecera_Desglose_Titulo.Text = "Desglose";
            this.ex_lbl_P_InformeContableCabecera_Desglose_Titulo.Location = new System.Drawing.Point(24, 398);
            // 
            // ex_btn_P_InformeContableCabecera_Desglose_Actualizar
            // 
            this.ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Name = "ex_btn_P_InformeContableCabecera_Desglose_Actualizar";
            this.ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ACTUALIZAR;
            this.ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Selsaro_Button_ToolTip = "Actualizar";
            this.ex_btn_P_InformeContableCabecera_Desglose_Actualizar.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Location = new System.Drawing.Point(134, 390);
            this.ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Desglose_Actualizar_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Desglose_Add
            // 
            this.ex_btn_P_InformeContableCabecera_Desglose_Add.Name = "ex_btn_P_InformeContableCabecera_Desglose_Add";
            this.ex_btn_P_InformeContableCabecera_Desglose_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_AÑADIR;
            this.ex_btn_P_InformeContableCabecera_Desglose_Add.Selsaro_Button_ToolTip = "Añadir";
            this.ex_btn_P_InformeContableCabecera_Desglose_Add.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Desglose_Add.Location = new System.Drawing.Point(169, 390);
            this.ex_btn_P_InformeContableCabecera_Desglose_Add.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Desglose_Add.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Desglose_Add_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Desglose_Ver
            // 
            this.ex_btn_P_InformeContableCabecera_Desglose_Ver.Name = "ex_btn_P_InformeContableCabecera_Desglose_Ver";
            this.ex_btn_P_InformeContableCabecera_Desglose_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_VER;
            this.ex_btn_P_InformeContableCabecera_Desglose_Ver.Selsaro_Button_ToolTip = "Ver";
            this.ex_btn_P_InformeContableCabecera_Desglose_Ver.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Desglose_Ver.Location = new System.Drawing.Point(204, 390);
            this.ex_btn_P_InformeContableCabecera_Desglose_Ver.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Desglose_Ver.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Desglose_Ver_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Desglose_Filtros
            // 
            this.ex_btn_P_InformeContableCabecera_Desglose_Filtros.Name = "ex_btn_P_InformeContableCabecera_Desglose_Filtros";
            this.ex_btn_P_InformeContableCabecera_Desglose_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.filtro1;
            this.ex_btn_P_InformeContableCabecera_Desglose_Filtros.Selsaro_Button_ToolTip = "Columnas y filtros";
            this.ex_btn_P_InformeContableCabecera_Desglose_Filtros.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Desglose_Filtros.Location = new System.Drawing.Point(239, 390);
            this.ex_btn_P_InformeContableCabecera_Desglose_Filtros.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Desglose_Filtros.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Desglose_Filtros_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Desglose_Borrar
            // 
            this.ex_btn_P_InformeContableCabecera_Desglose_Borrar.Name = "ex_btn_P_InformeContableCabecera_Desglose_Borrar";
            this.ex_btn_P_InformeContableCabecera_Desglose_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_InformeContableCabecera_Desglose_Borrar.Selsaro_Button_ToolTip = "Borrar";
            this.ex_btn_P_InformeContableCabecera_Desglose_Borrar.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Desglose_Borrar.Location = new System.Drawing.Point(274, 390);
            this.ex_btn_P_InformeContableCabecera_Desglose_Borrar.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Desglose_Borrar.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Desglose_Delete_Click);
            // 
            // ex_pgb_InformeContableCabecera_BarraProgreso_Desglose
            // 
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Name = "ex_pgb_InformeContableCabecera_BarraProgreso_Desglose";
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Location = new System.Drawing.Point(314, 394);
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Size = new System.Drawing.Size(200, 21);
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Visible = false;
            // 
            // ex_dgv_P_InformeContableCabecera_Desglose
            // 
            this.ex_dgv_P_InformeContableCabecera_Desglose.Name = "ex_dgv_P_InformeContableCabecera_Desglose";
            this.ex_dgv_P_InformeContableCabecera_Desglose.AllowUserToAddRows = false;
            this.ex_dgv_P_InformeContableCabecera_Desglose.AllowUserToDeleteRows = false;
            this.ex_dgv_P_InformeContableCabecera_Desglose.ReadOnly = true;
            this.ex_dgv_P_InformeContableCabecera_Desglose.MultiSelect = true;
            this.ex_dgv_P_InformeContableCabecera_Desglose.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_InformeContableCabecera_Desglose.Location = new System.Drawing.Point(24, 424);
            this.ex_dgv_P_InformeContableCabecera_Desglose.Size = new System.Drawing.Size(450, 190);
            this.ex_dgv_P_InformeContableCabecera_Desglose.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_InformeContableCabecera_Desglose_CellDoubleClick);
            // 
            // ex_lbl_P_InformeContableCabecera_Acumulado_Titulo
            // 
            this.ex_lbl_P_InformeContableCabecera_Acumulado_Titulo.Name = "ex_lbl_P_InformeContableCabecera_Acumulado_Titulo";
            this.ex_lbl_P_InformeContableCabecera_Acumulado_Titulo.AutoSize = true;
            this.ex_lbl_P_InformeContableCabecera_Acumulado_Titulo.Text = "Acumulado";
            this.ex_lbl_P_InformeContableCabecera_Acumulado_Titulo.Location = new System.Drawing.Point(489, 398);
            // 
            // ex_btn_P_InformeContableCabecera_Acumulado_Actualizar
            // 
            this.ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Name = "ex_btn_P_InformeContableCabecera_Acumulado_Actualizar";
            this.ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ACTUALIZAR;
            this.ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Selsaro_Button_ToolTip = "Actualizar";
            this.ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Location = new System.Drawing.Point(599, 390);
            this.ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Acumulado_Actualizar_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Acumulado_Add
            // 
            this.ex_btn_P_InformeContableCabecera_Acumulado_Add.Name = "ex_btn_P_InformeContableCabecera_Acumulado_Add";
            this.ex_btn_P_InformeContableCabecera_Acumulado_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_AÑADIR;
            this.ex_btn_P_InformeContableCabecera_Acumulado_Add.Selsaro_Button_ToolTip = "Añadir";
            this.ex_btn_P_InformeContableCabecera_Acumulado_Add.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Acumulado_Add.Location = new System.Drawing.Point(634, 390);
            this.ex_btn_P_InformeContableCabecera_Acumulado_Add.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Acumulado_Add.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Acumulado_Add_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Acumulado_Ver
            // 
            this.ex_btn_P_InformeContableCabecera_Acumulado_Ver.Name = "ex_btn_P_InformeContableCabecera_Acumulado_Ver";
            this.ex_btn_P_InformeContableCabecera_Acumulado_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_VER;
            this.ex_btn_P_InformeContableCabecera_Acumulado_Ver.Selsaro_Button_ToolTip = "Ver";
            this.ex_btn_P_InformeContableCabecera_Acumulado_Ver.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Acumulado_Ver.Location = new System.Drawing.Point(669, 390);
            this.ex_btn_P_InformeContableCabecera_Acumulado_Ver.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Acumulado_Ver.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Acumulado_Ver_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Acumulado_Filtros
            // 
            this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Name = "ex_btn_P_InformeContableCabecera_Acumulado_Filtros";
            this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.filtro1;
            this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Selsaro_Button_ToolTip = "Columnas y filtros";
            this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Location = new System.Drawing.Point(704, 390);
            this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Acumulado_Borrar
            // 
            this.ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Name = "ex_btn_P_InformeContableCabecera_Acumulado_Borrar";
            this.ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Selsaro_Button_ToolTip = "Borrar";
            this.ex_btn_P_InformeContableCabecera_Acumulado_Borrar.TabStop = false;
            this.ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Location = new System.Drawing.Point(739, 390);
            this.ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Click += new System.EventHandler(this.ex_btn_P_InformeContableCabecera_Acumulado_Delete_Click);
            // 
            // ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado
            // 
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Name = "ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado";
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Location = new System.Drawing.Point(779, 394);
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Size = new System.Drawing.Size(200, 21);
            this.ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Visible = false;
            // 
            // ex_dgv_P_InformeContableCabecera_Acumulado
            // 
            this.ex_dgv_P_InformeContableCabecera_Acumulado.Name = "ex_dgv_P_InformeContableCabecera_Acumulado";
            this.ex_dgv_P_InformeContableCabecera_Acumulado.AllowUserToAddRows = false;
            this.ex_dgv_P_InformeContableCabecera_Acumulado.AllowUserToDeleteRows = false;
            this.ex_dgv_P_InformeContableCabecera_Acumulado.ReadOnly = true;
            this.ex_dgv_P_InformeContableCabecera_Acumulado.MultiSelect = true;
            this.ex_dgv_P_InformeContableCabecera_Acumulado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_InformeContableCabecera_Acumulado.Location = new System.Drawing.Point(489, 424);
            this.ex_dgv_P_InformeContableCabecera_Acumulado.Size = new System.Drawing.Size(450, 190);
            this.ex_dgv_P_InformeContableCabecera_Acumulado.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_InformeContableCabecera_Acumulado_CellDoubleClick);
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(24, 622);
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // P_InformeContableCabecera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(963, 670);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_dgv_P_InformeContableCabecera_Acumulado);
            this.Controls.Add(this.ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Acumulado_Borrar);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Acumulado_Filtros);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Acumulado_Ver);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Acumulado_Add);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Acumulado_Actualizar);
            this.Controls.Add(this.ex_lbl_P_InformeContableCabecera_Acumulado_Titulo);
            this.Controls.Add(this.ex_dgv_P_InformeContableCabecera_Desglose);
            this.Controls.Add(this.ex_pgb_InformeContableCabecera_BarraProgreso_Desglose);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Desglose_Borrar);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Desglose_Filtros);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Desglose_Ver);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Desglose_Add);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Desglose_Actualizar);
            this.Controls.Add(this.ex_lbl_P_InformeContableCabecera_Desglose_Titulo);
            this.Controls.Add(this.ex_dgv_P_InformeContableCabecera_Lineas);
            this.Controls.Add(this.ex_pgb_InformeContableCabecera_BarraProgreso_Lineas);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Lineas_Borrar);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Lineas_Filtros);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Lineas_Ver);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Lineas_Add);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Lineas_Actualizar);
            this.Controls.Add(this.ex_lbl_P_InformeContableCabecera_Lineas_Titulo);
            this.Controls.Add(this.ex_txt_P_InformeContableCabecera_Descripcion);
            this.Controls.Add(this.ex_lbl_P_InformeContableCabecera_Descripcion);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente);
            this.Controls.Add(this.ex_txt_P_InformeContableCabecera_Codigo);
            this.Controls.Add(this.ex_lbl_P_InformeContableCabecera_Codigo);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Borrar);
            this.Controls.Add(this.ex_btn_P_InformeContableCabecera_Grabar);
            this.Name = "P_InformeContableCabecera";
            this.P_Base_TituloPantalla = "Informes contables";
            this.Load += new System.EventHandler(this.P_InformeContableCabecera_Load);
            this.Shown += new System.EventHandler(this.P_InformeContableCabecera_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_InformeContableCabecera_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_InformeContableCabecera_Lineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_InformeContableCabecera_Desglose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_InformeContableCabecera_Acumulado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Grabar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Borrar;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableCabecera_Codigo;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableCabecera_Codigo;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableCabecera_Descripcion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableCabecera_Descripcion;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_InformeContableCabecera_Lineas_Titulo;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Lineas_Actualizar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Lineas_Add;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Lineas_Ver;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Lineas_Filtros;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Lineas_Borrar;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_InformeContableCabecera_BarraProgreso_Lineas;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_InformeContableCabecera_Lineas;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_InformeContableCabecera_Desglose_Titulo;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Desglose_Actualizar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Desglose_Add;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Desglose_Ver;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Desglose_Filtros;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Desglose_Borrar;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_InformeContableCabecera_BarraProgreso_Desglose;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_InformeContableCabecera_Desglose;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_InformeContableCabecera_Acumulado_Titulo;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Acumulado_Actualizar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Acumulado_Add;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Acumulado_Ver;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Acumulado_Filtros;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableCabecera_Acumulado_Borrar;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_InformeContableCabecera_Acumulado;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
    }
}
