namespace CalraVo._3_Vistas
{
    partial class P_Pago_Bolsa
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
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Contenedor_Inferior = new System.Windows.Forms.Panel();
            this.ex_btn_P_Pago_Bolsa_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_pgb_P_Pago_Bolsa_BarraProgreso = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_btn_P_Pago_Bolsa_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_cbo_P_Pago_Bolsa_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_dgv_P_Pago_Bolsa_Listado = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_btn_P_Pago_Bolsa_ExportarExcel = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Pago_Bolsa_FiltroAdd = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Pago_Bolsa_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Contenedor_Inferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_Pago_Bolsa_Listado)).BeginInit();
            this.SuspendLayout();
            // 
            // ex_btn_P_Pago_Bolsa_FiltroBorrar
            // 
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Filtro_Borrar;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.Selsaro_Button_ToolTip = "Borrar presupuestos de la bolsa";
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.Location = new System.Drawing.Point(754, 227);
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.Name = "ex_btn_P_Pago_Bolsa_FiltroBorrar";
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.TabIndex = 70;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.TabStop = false;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Bolsa_FiltroBorrar.Click += new System.EventHandler(this.ex_btn_P_Pago_Bolsa_FiltroBorrar_Click);
            // 
            // pnl_Contenedor_Inferior
            // 
            this.pnl_Contenedor_Inferior.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Contenedor_Inferior.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_btn_P_Pago_Bolsa_Actualizar);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_pgb_P_Pago_Bolsa_BarraProgreso);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_btn_P_Pago_Bolsa_OrdenListado);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_cbo_P_Pago_Bolsa_OrdenListado);
            this.pnl_Contenedor_Inferior.Controls.Add(this.selsaro_Label1);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_dgv_P_Pago_Bolsa_Listado);
            this.pnl_Contenedor_Inferior.Location = new System.Drawing.Point(5, 72);
            this.pnl_Contenedor_Inferior.Name = "pnl_Contenedor_Inferior";
            this.pnl_Contenedor_Inferior.Size = new System.Drawing.Size(743, 583);
            this.pnl_Contenedor_Inferior.TabIndex = 69;
            // 
            // ex_btn_P_Pago_Bolsa_Actualizar
            // 
            this.ex_btn_P_Pago_Bolsa_Actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Bolsa_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Bolsa_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Bolsa_Actualizar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Bolsa_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Actualizar;
            this.ex_btn_P_Pago_Bolsa_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Bolsa_Actualizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Bolsa_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Bolsa_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado";
            this.ex_btn_P_Pago_Bolsa_Actualizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Bolsa_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Bolsa_Actualizar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_Pago_Bolsa_Actualizar.Location = new System.Drawing.Point(719, 9);
            this.ex_btn_P_Pago_Bolsa_Actualizar.Name = "ex_btn_P_Pago_Bolsa_Actualizar";
            this.ex_btn_P_Pago_Bolsa_Actualizar.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_Pago_Bolsa_Actualizar.TabIndex = 49;
            this.ex_btn_P_Pago_Bolsa_Actualizar.TabStop = false;
            this.ex_btn_P_Pago_Bolsa_Actualizar.Tag = "0";
            this.ex_btn_P_Pago_Bolsa_Actualizar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_Pago_Bolsa_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Bolsa_Actualizar.Click += new System.EventHandler(this.ex_btn_P_Pago_Bolsa_Actualizar_Click);
            // 
            // ex_pgb_P_Pago_Bolsa_BarraProgreso
            // 
            this.ex_pgb_P_Pago_Bolsa_BarraProgreso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_P_Pago_Bolsa_BarraProgreso.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_P_Pago_Bolsa_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_Pago_Bolsa_BarraProgreso.Location = new System.Drawing.Point(4, 558);
            this.ex_pgb_P_Pago_Bolsa_BarraProgreso.Name = "ex_pgb_P_Pago_Bolsa_BarraProgreso";
            this.ex_pgb_P_Pago_Bolsa_BarraProgreso.Size = new System.Drawing.Size(736, 21);
            this.ex_pgb_P_Pago_Bolsa_BarraProgreso.TabIndex = 48;
            // 
            // ex_btn_P_Pago_Bolsa_OrdenListado
            // 
            this.ex_btn_P_Pago_Bolsa_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Orden_Ascendente;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_Pago_Bolsa_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Location = new System.Drawing.Point(296, 8);
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Name = "ex_btn_P_Pago_Bolsa_OrdenListado";
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_Pago_Bolsa_OrdenListado.TabIndex = 47;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.TabStop = false;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Tag = "0";
            this.ex_btn_P_Pago_Bolsa_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Bolsa_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_Pago_Bolsa_OrdenListado_Click);
            // 
            // ex_cbo_P_Pago_Bolsa_OrdenListado
            // 
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.Location = new System.Drawing.Point(47, 8);
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.Name = "ex_cbo_P_Pago_Bolsa_OrdenListado";
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.TabIndex = 41;
            this.ex_cbo_P_Pago_Bolsa_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_Pago_Bolsa_OrdenListado_SelectedIndexChanged);
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label1.Location = new System.Drawing.Point(5, 13);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label1.TabIndex = 40;
            this.selsaro_Label1.Text = "Orden";
            // 
            // ex_dgv_P_Pago_Bolsa_Listado
            // 
            this.ex_dgv_P_Pago_Bolsa_Listado.AllowUserToAddRows = false;
            this.ex_dgv_P_Pago_Bolsa_Listado.AllowUserToDeleteRows = false;
            this.ex_dgv_P_Pago_Bolsa_Listado.AllowUserToOrderColumns = true;
            this.ex_dgv_P_Pago_Bolsa_Listado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_Pago_Bolsa_Listado.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_Pago_Bolsa_Listado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ex_dgv_P_Pago_Bolsa_Listado.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_Pago_Bolsa_Listado.Location = new System.Drawing.Point(3, 35);
            this.ex_dgv_P_Pago_Bolsa_Listado.Name = "ex_dgv_P_Pago_Bolsa_Listado";
            this.ex_dgv_P_Pago_Bolsa_Listado.RowHeadersVisible = false;
            this.ex_dgv_P_Pago_Bolsa_Listado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_Pago_Bolsa_Listado.ShowCellErrors = false;
            this.ex_dgv_P_Pago_Bolsa_Listado.Size = new System.Drawing.Size(737, 520);
            this.ex_dgv_P_Pago_Bolsa_Listado.TabIndex = 43;
            // 
            // ex_btn_P_Pago_Bolsa_ExportarExcel
            // 
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Excel;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.Selsaro_Button_ToolTip = "Exportar a Excel ()";
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.Location = new System.Drawing.Point(754, 72);
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.Name = "ex_btn_P_Pago_Bolsa_ExportarExcel";
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.TabIndex = 68;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.TabStop = false;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Bolsa_ExportarExcel.Click += new System.EventHandler(this.ex_btn_P_Pago_Bolsa_ExportarExcel_Click);
            // 
            // ex_btn_P_Pago_Bolsa_FiltroAdd
            // 
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Filtro_Add;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.Selsaro_Button_ToolTip = "Añadir presupuestos a la bolsa";
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.Location = new System.Drawing.Point(754, 185);
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.Name = "ex_btn_P_Pago_Bolsa_FiltroAdd";
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.TabIndex = 67;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.TabStop = false;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Bolsa_FiltroAdd.Click += new System.EventHandler(this.ex_btn_P_Pago_Bolsa_FiltroAdd_Click);
            // 
            // ex_btn_P_Pago_Bolsa_Borrar
            // 
            this.ex_btn_P_Pago_Bolsa_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Bolsa_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Bolsa_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Bolsa_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Bolsa_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Borrar;
            this.ex_btn_P_Pago_Bolsa_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Bolsa_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Bolsa_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Bolsa_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_Pago_Bolsa_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Bolsa_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Bolsa_Borrar.Location = new System.Drawing.Point(754, 114);
            this.ex_btn_P_Pago_Bolsa_Borrar.Name = "ex_btn_P_Pago_Bolsa_Borrar";
            this.ex_btn_P_Pago_Bolsa_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_Bolsa_Borrar.TabIndex = 66;
            this.ex_btn_P_Pago_Bolsa_Borrar.TabStop = false;
            this.ex_btn_P_Pago_Bolsa_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_Bolsa_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Bolsa_Borrar.Click += new System.EventHandler(this.ex_btn_P_Pago_Bolsa_Borrar_Click);
            // 
            // P_Pago_Bolsa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_Pago_Bolsa_FiltroBorrar);
            this.Controls.Add(this.pnl_Contenedor_Inferior);
            this.Controls.Add(this.ex_btn_P_Pago_Bolsa_ExportarExcel);
            this.Controls.Add(this.ex_btn_P_Pago_Bolsa_FiltroAdd);
            this.Controls.Add(this.ex_btn_P_Pago_Bolsa_Borrar);
            this.Name = "P_Pago_Bolsa";
            this.Load += new System.EventHandler(this.P_Pago_Bolsa_Load);
            this.Shown += new System.EventHandler(this.P_Pago_Bolsa_Shown);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_Bolsa_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_Bolsa_FiltroAdd, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_Bolsa_ExportarExcel, 0);
            this.Controls.SetChildIndex(this.pnl_Contenedor_Inferior, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_Bolsa_FiltroBorrar, 0);
            this.pnl_Contenedor_Inferior.ResumeLayout(false);
            this.pnl_Contenedor_Inferior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_Pago_Bolsa_Listado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Bolsa_FiltroBorrar;
        private System.Windows.Forms.Panel pnl_Contenedor_Inferior;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_P_Pago_Bolsa_BarraProgreso;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Bolsa_OrdenListado;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_Pago_Bolsa_OrdenListado;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        public Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_Pago_Bolsa_Listado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Bolsa_ExportarExcel;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Bolsa_FiltroAdd;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Bolsa_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Bolsa_Actualizar;
    }
}
