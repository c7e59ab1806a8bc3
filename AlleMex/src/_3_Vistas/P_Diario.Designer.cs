namespace AlleMex._3_Vistas
{
    partial class P_Diario
    {
        #region Código generado por el Diseñador de componentes

        private void InitializeComponentPart3()
        {
            // 
            // ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete
            // 
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete.FlatAppearance.BorderSize = 0;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete.Location = new System.Drawing.Point(66, 35);
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete.Name = "ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete";
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete.Size = new System.Drawing.Size(25, 25);
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete.TabIndex = 1013;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete.TabStop = false;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete.UseVisualStyleBackColor = false;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete_Click);
            // 
            // ex_btn_P_Diario_Cabeceras_DeLaSemana_Add
            // 
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.BackColor = System.Drawing.Color.Maroon;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.add_blanco;
            this.ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.Selsaro_Button_ToolTip = "Nuevo asiento";
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.FlatAppearance.BorderSize = 0;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.Location = new System.Drawing.Point(5, 35);
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.Name = "ex_btn_P_Diario_Cabeceras_DeLaSemana_Add";
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.Size = new System.Drawing.Size(25, 25);
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.TabIndex = 1014;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.TabStop = false;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.UseVisualStyleBackColor = false;
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_DeLaSemana_Add_Click);
            // 
            // ex_dgv_P_Diario_Cabeceras_DeLaSemana
            // 
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.AllowUserToAddRows = false;
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.AllowUserToDeleteRows = false;
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.ColumnHeadersHeight = 17;
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.EnableHeadersVisualStyles = false;
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.Location = new System.Drawing.Point(5, 66);
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.MultiSelect = false;
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.Name = "ex_dgv_P_Diario_Cabeceras_DeLaSemana";
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.ReadOnly = true;
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.RowHeadersVisible = false;
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.Size = new System.Drawing.Size(500, 142);
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.TabIndex = 1015;
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_Diario_Cabeceras_DeLaSemana_CellClick);
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_Diario_Cabeceras_DeLaSemana_ColumnHeaderMouseClick);
            ex_dgv_P_Diario_Cabeceras_DeLaSemana.SelectionChanged += new System.EventHandler(this.ex_dgv_P_Diario_Cabeceras_DeLaSemana_SelectionChanged);
            // 
            // tbp_Asientos_DelMes
            // 
            this.tbp_Asientos_DelMes.Controls.Add(this.ex_lbl_P_Diario_Cabeceras_DelMes_Mes);
            this.tbp_Asientos_DelMes.Controls.Add(this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar);
            this.tbp_Asientos_DelMes.Controls.Add(this.ex_pgb_P_Diario_Cabeceras_DelMes);
            this.tbp_Asientos_DelMes.Controls.Add(this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado);
            this.tbp_Asientos_DelMes.Controls.Add(this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros);
            this.tbp_Asientos_DelMes.Controls.Add(this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado);
            this.tbp_Asientos_DelMes.Controls.Add(this.selsaro_Label11);
            this.tbp_Asientos_DelMes.Controls.Add(this.ex_btn_P_Diario_Cabeceras_DelMes_Delete);
            this.tbp_Asientos_DelMes.Controls.Add(this.ex_btn_P_Diario_Cabeceras_DelMes_Add);
            this.tbp_Asientos_DelMes.Controls.Add(this.ex_dgv_P_Diario_Cabeceras_DelMes);
            this.tbp_Asientos_DelMes.Location = new System.Drawing.Point(4, 22);
            this.tbp_Asientos_DelMes.Name = "tbp_Asientos_DelMes";
            this.tbp_Asientos_DelMes.Size = new System.Drawing.Size(512, 238);
            this.tbp_Asientos_DelMes.TabIndex = 5;
            this.tbp_Asientos_DelMes.Text = "Del mes";
            this.tbp_Asientos_DelMes.UseVisualStyleBackColor = true;
            // 
            // ex_lbl_P_Diario_Cabeceras_DelMes_Mes
            // 
            this.ex_lbl_P_Diario_Cabeceras_DelMes_Mes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_Diario_Cabeceras_DelMes_Mes.Location = new System.Drawing.Point(280, 43);
            this.ex_lbl_P_Diario_Cabeceras_DelMes_Mes.Name = "ex_lbl_P_Diario_Cabeceras_DelMes_Mes";
            this.ex_lbl_P_Diario_Cabeceras_DelMes_Mes.Size = new System.Drawing.Size(194, 13);
            this.ex_lbl_P_Diario_Cabeceras_DelMes_Mes.TabIndex = 1024;
            this.ex_lbl_P_Diario_Cabeceras_DelMes_Mes.Text = "Mes de Enero del 2019";
            this.ex_lbl_P_Diario_Cabeceras_DelMes_Mes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ex_btn_P_Diario_Cabeceras_DelMes_Actualizar
            // 
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.reload;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado de asientos";
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Location = new System.Drawing.Point(480, 35);
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Name = "ex_btn_P_Diario_Cabeceras_DelMes_Actualizar";
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.TabIndex = 1021;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_DelMes_Actualizar_Click);
            // 
            // ex_pgb_P_Diario_Cabeceras_DelMes
            // 
            this.ex_pgb_P_Diario_Cabeceras_DelMes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_P_Diario_Cabeceras_DelMes.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_P_Diario_Cabeceras_DelMes.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_Diario_Cabeceras_DelMes.Location = new System.Drawing.Point(5, 212);
            this.ex_pgb_P_Diario_Cabeceras_DelMes.Name = "ex_pgb_P_Diario_Cabeceras_DelMes";
            this.ex_pgb_P_Diario_Cabeceras_DelMes.Size = new System.Drawing.Size(500, 21);
            this.ex_pgb_P_Diario_Cabeceras_DelMes.TabIndex = 1020;
            this.ex_pgb_P_Diario_Cabeceras_DelMes.TabStop = false;
            // 
            // ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado
            // 
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ordenar_blanco;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Location = new System.Drawing.Point(302, 7);
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Name = "ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado";
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.TabIndex = 1019;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Tag = "1";
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado_Click);
            // 
            // ex_btn_P_Diario_Cabeceras_DelMes_Filtros
            // 
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.filtro;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar campos ";
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Location = new System.Drawing.Point(35, 35);
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Name = "ex_btn_P_Diario_Cabeceras_DelMes_Filtros";
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.TabIndex = 1016;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros_Click);
            // 
            // ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado
            // 
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Location = new System.Drawing.Point(50, 7);
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Name = "ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado";
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.TabIndex = 1018;
            this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado_SelectedIndexChanged);
            // 
            // selsaro_Label11
            // 
            this.selsaro_Label11.AutoSize = true;
            this.selsaro_Label11.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label11.Location = new System.Drawing.Point(8, 12);
            this.selsaro_Label11.Name = "selsaro_Label11";
            this.selsaro_Label11.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label11.TabIndex = 1017;
            this.selsaro_Label11.Text = "Orden";
            // 
            // ex_btn_P_Diario_Cabeceras_DelMes_Delete
            // 
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.delete_blanco;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.Selsaro_Button_ToolTip = "Borrar asiento";
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.Location = new System.Drawing.Point(66, 35);
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.Name = "ex_btn_P_Diario_Cabeceras_DelMes_Delete";
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.TabIndex = 1013;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Delete.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_DelMes_Delete_Click);
            // 
            // ex_btn_P_Diario_Cabeceras_DelMes_Add
            // 
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.add_blanco;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.Selsaro_Button_ToolTip = "Nuevo asiento";
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.Location = new System.Drawing.Point(5, 35);
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.Name = "ex_btn_P_Diario_Cabeceras_DelMes_Add";
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.TabIndex = 1014;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_Cabeceras_DelMes_Add.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_DelMes_Add_Click);
            // 
            // ex_dgv_P_Diario_Cabeceras_DelMes
            // 
            this.ex_dgv_P_Diario_Cabeceras_DelMes.AllowUserToAddRows = false;
            this.ex_dgv_P_Diario_Cabeceras_DelMes.AllowUserToDeleteRows = false;
            this.ex_dgv_P_Diario_Cabeceras_DelMes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_Diario_Cabeceras_DelMes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_Diario_Cabeceras_DelMes.ColumnHeadersHeight = 17;
            this.ex_dgv_P_Diario_Cabeceras_DelMes.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_Diario_Cabeceras_DelMes.Location = new System.Drawing.Point(5, 66);
            this.ex_dgv_P_Diario_Cabeceras_DelMes.MultiSelect = false;
            this.ex_dgv_P_Diario_Cabeceras_DelMes.Name = "ex_dgv_P_Diario_Cabeceras_DelMes";
            this.ex_dgv_P_Diario_Cabeceras_DelMes.ReadOnly = true;
            this.ex_dgv_P_Diario_Cabeceras_DelMes.RowHeadersVisible = false;
            this.ex_dgv_P_Diario_Cabeceras_DelMes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_Diario_Cabeceras_DelMes.Size = new System.Drawing.Size(500, 142);
            this.ex_dgv_P_Diario_Cabeceras_DelMes.TabIndex = 1015;
            this.ex_dgv_P_Diario_Cabeceras_DelMes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_Diario_Cabeceras_DelMes_CellClick);
            this.ex_dgv_P_Diario_Cabeceras_DelMes.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_Diario_Cabeceras_DelMes_ColumnHeaderMouseClick);
            this.ex_dgv_P_Diario_Cabeceras_DelMes.SelectionChanged += new System.EventHandler(this.ex_dgv_P_Diario_Cabeceras_DelMes_SelectionChanged);
            // 
            // tbp_Asientos_Descuadre
            // 
            this.tbp_Asientos_Descuadre.Controls.Add(this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar);
            this.tbp_Asientos_Descuadre.Controls.Add(this.ex_pgb_P_Diario_Cabeceras_Descuadre);
            this.tbp_Asientos_Descuadre.Controls.Add(this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado);
            this.tbp_Asientos_Descuadre.Controls.Add(this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros);
            this.tbp_Asientos_Descuadre.Controls.Add(this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado);
            this.tbp_Asientos_Descuadre.Controls.Add(this.selsaro_Label12);
            this.tbp_Asientos_Descuadre.Controls.Add(this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete);
            this.tbp_Asientos_Descuadre.Controls.Add(this.ex_btn_P_Diario_Cabeceras_Descuadre_Add);
            this.tbp_Asientos_Descuadre.Controls.Add(this.ex_dgv_P_Diario_Cabeceras_Descuadre);
            this.tbp_Asientos_Descuadre.Location = new System.Drawing.Point(4, 22);
            this.tbp_Asientos_Descuadre.Name = "tbp_Asientos_Descuadre";
            this.tbp_Asientos_Descuadre.Size = new System.Drawing.Size(512, 238);
            this.tbp_Asientos_Descuadre.TabIndex = 6;
            this.tbp_Asientos_Descuadre.Text = "Descuadres";
            this.tbp_Asientos_Descuadre.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar
            // 
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.reload;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado de asientos";
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Location = new System.Drawing.Point(480, 35);
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Name = "ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar";
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.TabIndex = 1021;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar_Click);
            // 
            // ex_pgb_P_Diario_Cabeceras_Descuadre
            // 
            this.ex_pgb_P_Diario_Cabeceras_Descuadre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_P_Diario_Cabeceras_Descuadre.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_P_Diario_Cabeceras_Descuadre.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_Diario_Cabeceras_Descuadre.Location = new System.Drawing.Point(5, 212);
            this.ex_pgb_P_Diario_Cabeceras_Descuadre.Name = "ex_pgb_P_Diario_Cabeceras_Descuadre";
            this.ex_pgb_P_Diario_Cabeceras_Descuadre.Size = new System.Drawing.Size(500, 21);
            this.ex_pgb_P_Diario_Cabeceras_Descuadre.TabIndex = 1020;
            this.ex_pgb_P_Diario_Cabeceras_Descuadre.TabStop = false;
            // 
            // ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado
            // 
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ordenar_blanco;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Location = new System.Drawing.Point(302, 7);
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Name = "ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado";
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.TabIndex = 1019;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Tag = "1";
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado_Click);
            // 
            // ex_btn_P_Diario_Cabeceras_Descuadre_Filtros
            // 
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.filtro;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar campos ";
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Location = new System.Drawing.Point(35, 35);
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Name = "ex_btn_P_Diario_Cabeceras_Descuadre_Filtros";
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.TabIndex = 1016;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros_Click);
            // 
            // ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado
            // 
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Location = new System.Drawing.Point(50, 7);
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Name = "ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado";
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.TabIndex = 1018;
            this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado_SelectedIndexChanged);
            // 
            // selsaro_Label12
            // 
            this.selsaro_Label12.AutoSize = true;
            this.selsaro_Label12.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label12.Location = new System.Drawing.Point(8, 12);
            this.selsaro_Label12.Name = "selsaro_Label12";
            this.selsaro_Label12.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label12.TabIndex = 1017;
            this.selsaro_Label12.Text = "Orden";
            // 
            // ex_btn_P_Diario_Cabeceras_Descuadre_Delete
            // 
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.delete_blanco;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.Selsaro_Button_ToolTip = "Borrar asiento";
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.Location = new System.Drawing.Point(66, 35);
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.Name = "ex_btn_P_Diario_Cabeceras_Descuadre_Delete";
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.TabIndex = 1013;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_Descuadre_Delete_Click);
            // 
            // ex_btn_P_Diario_Cabeceras_Descuadre_Add
            // 
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.add_blanco;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.Selsaro_Button_ToolTip = "Nuevo asiento";
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.Location = new System.Drawing.Point(5, 35);
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.Name = "ex_btn_P_Diario_Cabeceras_Descuadre_Add";
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.TabIndex = 1014;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.TabStop = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_Cabeceras_Descuadre_Add.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabeceras_Descuadre_Add_Click);
            // 
            // ex_dgv_P_Diario_Cabeceras_Descuadre
            // 
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.AllowUserToAddRows = false;
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.AllowUserToDeleteRows = false;
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.ColumnHeadersHeight = 17;
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.Location = new System.Drawing.Point(5, 66);
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.MultiSelect = false;
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.Name = "ex_dgv_P_Diario_Cabeceras_Descuadre";
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.ReadOnly = true;
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.RowHeadersVisible = false;
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.Size = new System.Drawing.Size(500, 142);
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.TabIndex = 1015;
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_Diario_Cabeceras_Descuadre_CellClick);
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_Diario_Cabeceras_Descuadre_ColumnHeaderMouseClick);
            this.ex_dgv_P_Diario_Cabeceras_Descuadre.SelectionChanged += new System.EventHandler(this.ex_dgv_P_Diario_Cabeceras_Descuadre_SelectionChanged);
            // 
            // selsaro_Panel_Degradado3
            // 
            this.selsaro_Panel_Degradado3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selsaro_Panel_Degradado3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selsaro_Panel_Degradado3.Controls.Add(this.ex_btn_P_Diario_Cabecera_Puntear);
            this.selsaro_Panel_Degradado3.Controls.Add(this.ex_txt_P_Diario_NumeroAsiento);
            this.selsaro_Panel_Degradado3.Controls.Add(this.ex_lbl_P_Diario_NumeroAsiento);
            this.selsaro_Panel_Degradado3.Controls.Add(this.selsaro_Panel_Degradado1);
            this.selsaro_Panel_Degradado3.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.selsaro_Panel_Degradado3.Controls.Add(this.ex_usc_P_Diario_Fecha);
            this.selsaro_Panel_Degradado3.Selsaro_Panel_Degradado_Color_Borde = System.Drawing.Color.WhiteSmoke;
            this.selsaro_Panel_Degradado3.Selsaro_Panel_Degradado_Color_Desde = System.Drawing.Color.White;
            this.selsaro_Panel_Degradado3.Selsaro_Panel_Degradado_Color_Hasta = System.Drawing.Color.WhiteSmoke;
            this.selsaro_Panel_Degradado3.Selsaro_Panel_Degradado_TipoDegradado = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.selsaro_Panel_Degradado3.Location = new System.Drawing.Point(527, 45);
            this.selsaro_Panel_Degradado3.Name = "selsaro_Panel_Degradado3";
            this.selsaro_Panel_Degradado3.Size = new System.Drawing.Size(249, 222);
            this.selsaro_Panel_Degradado3.TabIndex = 1009;
            // 
            // ex_btn_P_Diario_Cabecera_Puntear
            // 
            this.ex_btn_P_Diario_Cabecera_Puntear.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_btn_P_Diario_Cabecera_Puntear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_Cabecera_Puntear.Selsaro_Button_ConBorde_Bloqueable = true;
            this.ex_btn_P_Diario_Cabecera_Puntear.Selsaro_Button_ConBorde_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.cursor_mover;
            this.ex_btn_P_Diario_Cabecera_Puntear.Selsaro_Button_ConBorde_ReadOnly = false;
            this.ex_btn_P_Diario_Cabecera_Puntear.Selsaro_Button_Permitir_CambioFuenteAutomatico = false;
            this.ex_btn_P_Diario_Cabecera_Puntear.Selsaro_Button_ToolTip = "";
            this.ex_btn_P_Diario_Cabecera_Puntear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_Cabecera_Puntear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_Diario_Cabecera_Puntear.Location = new System.Drawing.Point(3, 3);
            this.ex_btn_P_Diario_Cabecera_Puntear.Name = "ex_btn_P_Diario_Cabecera_Puntear";
            this.ex_btn_P_Diario_Cabecera_Puntear.Size = new System.Drawing.Size(240, 27);
            this.ex_btn_P_Diario_Cabecera_Puntear.TabIndex = 1012;
            this.ex_btn_P_Diario_Cabecera_Puntear.Tag = "";
            this.ex_btn_P_Diario_Cabecera_Puntear.Text = "SIN PUNTEAR";
            this.ex_btn_P_Diario_Cabecera_Puntear.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Diario_Cabecera_Puntear.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_Cabecera_Puntear.Click += new System.EventHandler(this.ex_btn_P_Diario_Cabecera_Puntear_Click);
            // 
            // ex_txt_P_Diario_NumeroAsiento
            // 
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_MaxLength = 18;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_Tipo_Decimal_Enteros = 18;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_Tipos = global::Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.texto;
            this.ex_txt_P_Diario_NumeroAsiento.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Diario_NumeroAsiento.Location = new System.Drawing.Point(65, 38);
            this.ex_txt_P_Diario_NumeroAsiento.Name = "ex_txt_P_Diario_NumeroAsiento";
            this.ex_txt_P_Diario_NumeroAsiento.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Diario_NumeroAsiento.Size = new System.Drawing.Size(178, 20);
            this.ex_txt_P_Diario_NumeroAsiento.TabIndex = 1007;
            // 
            // ex_lbl_P_Diario_NumeroAsiento
            // 
            this.ex_lbl_P_Diario_NumeroAsiento.AutoSize = true;
            this.ex_lbl_P_Diario_NumeroAsiento.Location = new System.Drawing.Point(3, 43);
            this.ex_lbl_P_Diario_NumeroAsiento.Name = "ex_lbl_P_Diario_NumeroAsiento";
            this.ex_lbl_P_Diario_NumeroAsiento.Size = new System.Drawing.Size(57, 13);
            this.ex_lbl_P_Diario_NumeroAsiento.TabIndex = 1008;
            this.ex_lbl_P_Diario_NumeroAsiento.Text = "Nº Asiento";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(2, 172);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_Diario_VaciarFiltros);
            this.splitContainer1.Panel1.Controls.Add(this.tbc_P_Diario_Cabeceras);
        }

        #endregion
    }
}
