using System;
using System.Drawing;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using ClosedXML.Excel;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera_Procesos : P_Base_Mantenimientos
    {
        /// <summary>
        /// Lays out search, filter, sort, button and grid controls for both supplier lists.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda
            // 
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Location = new System.Drawing.Point(253, 23);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Name = "ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda";
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Size = new System.Drawing.Size(84, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.TabIndex = 26;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta
            // 
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.AutoSize = true;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.BackColor = System.Drawing.Color.Transparent;
            ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Selsaro_CheckBox_Bloqueable = true;
            ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Selsaro_CheckBox_Obligatorio = false;
            ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Location = new System.Drawing.Point(36, 47);
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Name = "ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Size = new System.Drawing.Size(105, 17);
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.TabIndex = 27;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Text = "Palabra completa";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.UseVisualStyleBackColor = true;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.CheckedChanged += new System.EventHandler(this.ex_chk_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_PalabraCompleta_CheckedChanged);
            // 
            // ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso
            // 
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.BackColor = System.Drawing.Color.Transparent;
            ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.Location = new System.Drawing.Point(9, 247);
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.Name = "ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso";
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.Size = new System.Drawing.Size(338, 21);
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.TabIndex = 383;
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.icono_marcardesmarcardesmarcarsiguiente_24x24;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_ReadOnly = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_ToolTip = "Desmarcar seleccionados";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Location = new System.Drawing.Point(133, 134);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.TabIndex = 1036;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados_Click);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.icono_marcartododesmarcartodo_24x24;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_ReadOnly = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_ToolTip = "Seleccionar todo";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Location = new System.Drawing.Point(40, 134);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.TabIndex = 1030;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_MarcarTodo_Click);
            // 
            // ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado
            // 
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Location = new System.Drawing.Point(48, 107);
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Name = "ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado";
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Size = new System.Drawing.Size(227, 21);
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.TabIndex = 380;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado_SelectedIndexChanged);
            // 
            // ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado
            // 
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.AllowUserToAddRows = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.AllowUserToDeleteRows = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.AllowUserToOrderColumns = true;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Location = new System.Drawing.Point(9, 165);
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Name = "ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado";
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.RowHeadersVisible = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.ShowCellErrors = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Size = new System.Drawing.Size(338, 76);
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.TabIndex = 381;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_CellMouseUp);
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_CellValueChanged);
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_ColumnHeaderMouseClick);
            // 
            // selsaro_Label7
            // 
            this.selsaro_Label7.AutoSize = true;
            this.selsaro_Label7.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label7.Location = new System.Drawing.Point(6, 112);
            this.selsaro_Label7.Name = "selsaro_Label7";
            this.selsaro_Label7.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label7.TabIndex = 379;
            this.selsaro_Label7.Text = "Orden";
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Ninguno;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_ReadOnly = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Location = new System.Drawing.Point(279, 106);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.TabIndex = 382;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag = "0";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado_Click);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._PSFuncionalidadAdministrador_Vista_DesSeleccionarTodoDepartamentos_24x24;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_ReadOnly = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_ToolTip = "Desseleccionar todo";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Location = new System.Drawing.Point(102, 134);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.TabIndex = 1031;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_DesmarcarTodos_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panel2.Controls.Add(this.selsaro_Label1);
            this.panel2.Controls.Add(this.selsaro_Label4);
            this.panel2.Controls.Add(this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros);
            this.panel2.Controls.Add(this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas);
            this.panel2.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda);
            this.panel2.Controls.Add(this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta);
            this.panel2.Location = new System.Drawing.Point(9, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(338, 70);
            this.panel2.TabIndex = 1053;
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label1.Location = new System.Drawing.Point(10, 6);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(37, 13);
            this.selsaro_Label1.TabIndex = 23;
            this.selsaro_Label1.Text = "Filtros";
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label4.Location = new System.Drawing.Point(254, 6);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(88, 13);
            this.selsaro_Label4.TabIndex = 24;
            this.selsaro_Label4.Text = "Escribir búsqueda";
            // 
            // ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros
            // 
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Selsaro_ComboBox_Bloqueable = true;
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.FormattingEnabled = true;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Location = new System.Drawing.Point(8, 22);
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Name = "ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros";
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Size = new System.Drawing.Size(228, 21);
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.TabIndex = 25;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros_SelectedIndexChanged);
            // 
            // ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas
            // 
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.AutoSize = true;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.BackColor = System.Drawing.Color.Transparent;
            ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Selsaro_CheckBox_Bloqueable = true;
            ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Selsaro_CheckBox_Obligatorio = false;
            ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Location = new System.Drawing.Point(147, 47);
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Name = "ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Size = new System.Drawing.Size(185, 17);
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.TabIndex = 28;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Text = "Sensible a mayúsculas y minúsculas";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.UseVisualStyleBackColor = true;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.CheckedChanged += new System.EventHandler(this.ex_chk_P_SolicitudOfertaCabecera_Copiar_ProveedoresSeleccionados_MayusculasMinusculas_CheckedChanged);
            // 
            // ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_MaxLength = 32767;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Multiline = false;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Obligatorio = false;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_PasswordChar = '\0';
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_SelectionLength = 0;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_SelectionStart = 0;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Texto_Inicial = "";
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Location = new System.Drawing.Point(253, 23);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Name = "ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda";
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Size = new System.Drawing.Size(82, 20);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.TabIndex = 26;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta
            // 
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.AutoSize = true;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.BackColor = System.Drawing.Color.Transparent;
            ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Selsaro_CheckBox_Bloqueable = true;
            ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Selsaro_CheckBox_Obligatorio = false;
            ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Location = new System.Drawing.Point(34, 47);
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Name = "ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Size = new System.Drawing.Size(105, 17);
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.TabIndex = 27;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Text = "Palabra completa";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.UseVisualStyleBackColor = true;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.CheckedChanged += new System.EventHandler(this.ex_chk_P_SolicitudOfertaCabecera_Copiar_ProveedoresSeleccionados_PalabraCompleta_CheckedChanged);
            // 
            // selsaro_Label_SinColor4
            // 
            this.selsaro_Label_SinColor4.AutoSize = true;
            this.selsaro_Label_SinColor4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor4.Location = new System.Drawing.Point(3, 6);
            this.selsaro_Label_SinColor4.Name = "selsaro_Label_SinColor4";
            this.selsaro_Label_SinColor4.Size = new System.Drawing.Size(345, 24);
            this.selsaro_Label_SinColor4.TabIndex = 1046;
            this.selsaro_Label_SinColor4.Text = "PROVEEDORES SELECCIONADOS";
            // 
            // ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso
            // 
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.BackColor = System.Drawing.Color.Transparent;
            ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.Location = new System.Drawing.Point(9, 247);
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.Name = "ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso";
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.Size = new System.Drawing.Size(338, 21);
            this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.TabIndex = 1051;
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.icono_vermostrarfiltro_24x24;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_ReadOnly = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_ToolTip = "Mostrar/Filtrar ";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Location = new System.Drawing.Point(11, 134);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.TabIndex = 1048;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos_Click);
            // 
            // ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado
            // 
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.AllowUserToAddRows = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.AllowUserToDeleteRows = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.AllowUserToOrderColumns = true;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Location = new System.Drawing.Point(9, 165);
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Name = "ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado";
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.RowHeadersVisible = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.ShowCellErrors = false;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Size = new System.Drawing.Size(338, 76);
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.TabIndex = 1049;
            this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado_ColumnHeaderMouseClick);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Ninguno;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_ReadOnly = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_TabStop = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Location = new System.Drawing.Point(283, 106);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.TabIndex = 1050;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag = "0";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado_Click);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Cancelar_24x24;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_ReadOnly = false;
        }
    }
}
