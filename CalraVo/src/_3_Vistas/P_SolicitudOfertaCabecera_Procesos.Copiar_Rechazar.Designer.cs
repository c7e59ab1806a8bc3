namespace CalraVo._3_Vistas
{
    using Selsaro_Aplicacion.General;
    using System;

    public partial class P_SolicitudOfertaCabecera_Procesos
    {
        /// <summary>
        /// Initializes the component part4.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_ToolTip = "Vaciar seleccionados";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Location = new System.Drawing.Point(42, 134);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.TabIndex = 1052;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Copiar_ProveedoresSeleccionados_Vaciar_Click);
            // 
            // selsaro_Label9
            // 
            this.selsaro_Label9.AutoSize = true;
            this.selsaro_Label9.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label9.Location = new System.Drawing.Point(10, 112);
            this.selsaro_Label9.Name = "selsaro_Label9";
            this.selsaro_Label9.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label9.TabIndex = 1047;
            this.selsaro_Label9.Text = "Orden";
            // 
            // ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado
            // 
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Location = new System.Drawing.Point(52, 107);
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Name = "ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado";
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Size = new System.Drawing.Size(227, 21);
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.TabIndex = 1048;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado_SelectedIndexChanged);
            // 
            // ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa
            // 
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Enumerados.G_ENUM_F3_CODIGO.ANCHO_DEFECTO;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Enumerados.G_ENUM_F3_TITULO.ANCHO_DEFECTO;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Id = -1L;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NO_RELACIONADO;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Titulo = "Empresa";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Location = new System.Drawing.Point(4, 27);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Name = "ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Size = new System.Drawing.Size(683, 22);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.TabIndex = 1080;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Tag = "";
            // 
            // ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado
            // 
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Enumerados.G_ENUM_F3_CODIGO.ANCHO_DEFECTO;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Enumerados.G_ENUM_F3_TITULO.ANCHO_DEFECTO;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Id = -1L;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NO_RELACIONADO;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Titulo = "Empleado";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Location = new System.Drawing.Point(4, 50);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Name = "ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Size = new System.Drawing.Size(683, 22);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.TabIndex = 1079;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Tag = "";
            // 
            // ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha
            // 
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha.Location = new System.Drawing.Point(2, 4);
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha.Name = "ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha";
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha.Size = new System.Drawing.Size(219, 22);
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha.TabIndex = 1078;
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.ESTADO_EN_CURSO_;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_ToolTip = "Copiar solicitudes de oferta";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.Location = new System.Drawing.Point(693, 4);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.TabIndex = 1077;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso_Click);
            // 
            // tbp_Rechazar
            // 
            this.tbp_Rechazar.Controls.Add(this.selsaro_GroupBox6);
            this.tbp_Rechazar.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso);
            this.tbp_Rechazar.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen);
            this.tbp_Rechazar.Controls.Add(this.selsaro_Label_SinColor9);
            this.tbp_Rechazar.Location = new System.Drawing.Point(4, 22);
            this.tbp_Rechazar.Name = "tbp_Rechazar";
            this.tbp_Rechazar.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Rechazar.Size = new System.Drawing.Size(728, 479);
            this.tbp_Rechazar.TabIndex = 4;
            this.tbp_Rechazar.Text = "Rechazar";
            this.tbp_Rechazar.UseVisualStyleBackColor = true;
            // 
            // selsaro_GroupBox6
            // 
            this.selsaro_GroupBox6.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes);
            this.selsaro_GroupBox6.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados);
            this.selsaro_GroupBox6.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados);
            this.selsaro_GroupBox6.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos);
            this.selsaro_GroupBox6.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total);
            this.selsaro_GroupBox6.Controls.Add(this.selsaro_Label_SinColor25);
            this.selsaro_GroupBox6.Controls.Add(this.selsaro_Label_SinColor27);
            this.selsaro_GroupBox6.Controls.Add(this.selsaro_Label_SinColor28);
            this.selsaro_GroupBox6.Controls.Add(this.selsaro_Label_SinColor29);
            this.selsaro_GroupBox6.Controls.Add(this.selsaro_Label_SinColor30);
            this.selsaro_GroupBox6.Location = new System.Drawing.Point(10, 6);
            this.selsaro_GroupBox6.Name = "selsaro_GroupBox6";
            this.selsaro_GroupBox6.Size = new System.Drawing.Size(203, 155);
            this.selsaro_GroupBox6.TabIndex = 1081;
            this.selsaro_GroupBox6.TabStop = false;
            this.selsaro_GroupBox6.Text = "RESUMEN DE REGISTROS";
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes.ForeColor = System.Drawing.Color.ForestGreen;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes.Location = new System.Drawing.Point(133, 121);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes.Name = "ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes";
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes.TabIndex = 1067;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Pendientes.Text = "0";
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados.ForeColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados.Location = new System.Drawing.Point(133, 96);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados.Name = "ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados";
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados.TabIndex = 1066;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Rechazados.Text = "0";
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados.ForeColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados.Location = new System.Drawing.Point(133, 71);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados.Name = "ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados";
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados.TabIndex = 1065;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Aceptados.Text = "0";
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos.ForeColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos.Location = new System.Drawing.Point(133, 46);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos.Name = "ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos";
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos.TabIndex = 1064;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Abiertos.Text = "0";
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total.Location = new System.Drawing.Point(133, 21);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total.Name = "ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total";
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total.TabIndex = 1063;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_Rechazar_Total_Total.Text = "0";
            // 
            // selsaro_Label_SinColor25
            // 
            this.selsaro_Label_SinColor25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor25.AutoSize = true;
            this.selsaro_Label_SinColor25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor25.Location = new System.Drawing.Point(35, 21);
            this.selsaro_Label_SinColor25.Name = "selsaro_Label_SinColor25";
            this.selsaro_Label_SinColor25.Size = new System.Drawing.Size(39, 16);
            this.selsaro_Label_SinColor25.TabIndex = 1058;
            this.selsaro_Label_SinColor25.Text = "Total";
            // 
            // selsaro_Label_SinColor27
            // 
            this.selsaro_Label_SinColor27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor27.AutoSize = true;
            this.selsaro_Label_SinColor27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor27.ForeColor = System.Drawing.Color.ForestGreen;
            this.selsaro_Label_SinColor27.Location = new System.Drawing.Point(35, 121);
            this.selsaro_Label_SinColor27.Name = "selsaro_Label_SinColor27";
            this.selsaro_Label_SinColor27.Size = new System.Drawing.Size(76, 16);
            this.selsaro_Label_SinColor27.TabIndex = 1061;
            this.selsaro_Label_SinColor27.Text = "Pendientes";
            // 
            // selsaro_Label_SinColor28
            // 
            this.selsaro_Label_SinColor28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor28.AutoSize = true;
            this.selsaro_Label_SinColor28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor28.ForeColor = System.Drawing.Color.Maroon;
            this.selsaro_Label_SinColor28.Location = new System.Drawing.Point(35, 96);
            this.selsaro_Label_SinColor28.Name = "selsaro_Label_SinColor28";
            this.selsaro_Label_SinColor28.Size = new System.Drawing.Size(85, 16);
            this.selsaro_Label_SinColor28.TabIndex = 1062;
            this.selsaro_Label_SinColor28.Text = "Rechazados";
            // 
            // selsaro_Label_SinColor29
            // 
            this.selsaro_Label_SinColor29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor29.AutoSize = true;
            this.selsaro_Label_SinColor29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor29.ForeColor = System.Drawing.Color.Maroon;
            this.selsaro_Label_SinColor29.Location = new System.Drawing.Point(35, 46);
            this.selsaro_Label_SinColor29.Name = "selsaro_Label_SinColor29";
            this.selsaro_Label_SinColor29.Size = new System.Drawing.Size(58, 16);
            this.selsaro_Label_SinColor29.TabIndex = 1059;
            this.selsaro_Label_SinColor29.Text = "Abiertos";
            // 
            // selsaro_Label_SinColor30
            // 
            this.selsaro_Label_SinColor30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor30.AutoSize = true;
            this.selsaro_Label_SinColor30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor30.ForeColor = System.Drawing.Color.Maroon;
            this.selsaro_Label_SinColor30.Location = new System.Drawing.Point(35, 71);
            this.selsaro_Label_SinColor30.Name = "selsaro_Label_SinColor30";
            this.selsaro_Label_SinColor30.Size = new System.Drawing.Size(74, 16);
            this.selsaro_Label_SinColor30.TabIndex = 1060;
            this.selsaro_Label_SinColor30.Text = "Aceptados";
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.ESTADO_EN_CURSO_;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.Selsaro_Button_ToolTip = "Rechazar solicitudes";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.Location = new System.Drawing.Point(693, 4);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.TabIndex = 1080;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_IniciarProceso_Click);
            // 
            // ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_Multiline = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_Tipos = Enumerados.G_ENUM_TEXTBOX_TIPODATO.NORMAL;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Location = new System.Drawing.Point(10, 191);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Name = "ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen";
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.Size = new System.Drawing.Size(715, 285);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Rechazar_Resumen.TabIndex = 1079;
            // 
            // selsaro_Label_SinColor9
            // 
            this.selsaro_Label_SinColor9.AutoSize = true;
            this.selsaro_Label_SinColor9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor9.Location = new System.Drawing.Point(6, 164);
            this.selsaro_Label_SinColor9.Name = "selsaro_Label_SinColor9";
            this.selsaro_Label_SinColor9.Size = new System.Drawing.Size(133, 24);
            this.selsaro_Label_SinColor9.TabIndex = 1078;
            this.selsaro_Label_SinColor9.Text = "RESULTADO";
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.ESTADO_ANULADO_;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.Selsaro_Button_ToolTip = "Cerrar solicitudes de oferta";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.TabIndex = 1069;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar_Click);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.GUARDAR;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.Selsaro_Button_ToolTip = "Abrir solicitudes de oferta";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.FlatAppearance.BorderSize = 0;
        }
    }
}
