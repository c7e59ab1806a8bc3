using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_Aplicacion.General.Imagenes;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas {
    public partial class P_SolicitudOfertaCabecera_Procesos : P_Base_Mantenimientos {
        private void InitializeComponentPart2() {
            ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_IniciarProceso.Size = new System.Drawing.Size(31, 36);
            ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_IniciarProceso.TabIndex = 1076;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_IniciarProceso.TabStop = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_IniciarProceso.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_IniciarProceso.UseVisualStyleBackColor = false;
            ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_IniciarProceso.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_IniciarProceso_Click);
            // 
            // ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_Multiline = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_Tipos = G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Location = new System.Drawing.Point(10, 191);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Name = "ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen";
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.Size = new System.Drawing.Size(715, 285);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Resumen.TabIndex = 1071;
            // 
            // selsaro_Label_SinColor17
            // 
            this.selsaro_Label_SinColor17.AutoSize = true;
            this.selsaro_Label_SinColor17.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor17.Location = new System.Drawing.Point(6, 164);
            this.selsaro_Label_SinColor17.Name = "selsaro_Label_SinColor17";
            this.selsaro_Label_SinColor17.Size = new System.Drawing.Size(133, 24);
            this.selsaro_Label_SinColor17.TabIndex = 1070;
            this.selsaro_Label_SinColor17.Text = "RESULTADO";
            // 
            // ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado
            // 
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Codigo = G_ENUM_F3_CODIGO.Codigo_Normal;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Titulo = G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion._NINGUNO;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_Titulo = "Empleado";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Location = new System.Drawing.Point(219, 136);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Name = "ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado";
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Size = new System.Drawing.Size(506, 22);
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.TabIndex = 1069;
            this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Tag = "";
            // 
            // ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha
            // 
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha.Location = new System.Drawing.Point(218, 112);
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha.Name = "ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha";
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha.Size = new System.Drawing.Size(158, 23);
            this.ex_usc_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Fecha.TabIndex = 1068;
            // 
            // selsaro_GroupBox4
            // 
            this.selsaro_GroupBox4.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes);
            this.selsaro_GroupBox4.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados);
            this.selsaro_GroupBox4.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados);
            this.selsaro_GroupBox4.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos);
            this.selsaro_GroupBox4.Controls.Add(this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total);
            this.selsaro_GroupBox4.Controls.Add(this.selsaro_Label_SinColor12);
            this.selsaro_GroupBox4.Controls.Add(this.selsaro_Label_SinColor13);
            this.selsaro_GroupBox4.Controls.Add(this.selsaro_Label_SinColor14);
            this.selsaro_GroupBox4.Controls.Add(this.selsaro_Label_SinColor15);
            this.selsaro_GroupBox4.Controls.Add(this.selsaro_Label_SinColor16);
            this.selsaro_GroupBox4.Location = new System.Drawing.Point(10, 6);
            this.selsaro_GroupBox4.Name = "selsaro_GroupBox4";
            this.selsaro_GroupBox4.Size = new System.Drawing.Size(203, 155);
            this.selsaro_GroupBox4.TabIndex = 1063;
            this.selsaro_GroupBox4.TabStop = false;
            this.selsaro_GroupBox4.Text = "RESUMEN DE REGISTROS";
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes.ForeColor = System.Drawing.Color.ForestGreen;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes.Location = new System.Drawing.Point(133, 121);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes.Name = "ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes";
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes.TabIndex = 1067;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Pendientes.Text = "0";
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados.ForeColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados.Location = new System.Drawing.Point(133, 96);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados.Name = "ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados";
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados.TabIndex = 1066;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Rechazados.Text = "0";
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados.ForeColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados.Location = new System.Drawing.Point(133, 71);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados.Name = "ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados";
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados.TabIndex = 1065;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Aceptados.Text = "0";
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos.ForeColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos.Location = new System.Drawing.Point(133, 46);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos.Name = "ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos";
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos.TabIndex = 1064;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Abiertos.Text = "0";
            // 
            // ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total
            // 
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total.AutoSize = true;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total.Location = new System.Drawing.Point(133, 21);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total.Name = "ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total";
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total.TabIndex = 1063;
            this.ex_lbl_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Total_Total.Text = "0";
            // 
            // selsaro_Label_SinColor12
            // 
            this.selsaro_Label_SinColor12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor12.AutoSize = true;
            this.selsaro_Label_SinColor12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor12.Location = new System.Drawing.Point(35, 21);
            this.selsaro_Label_SinColor12.Name = "selsaro_Label_SinColor12";
            this.selsaro_Label_SinColor12.Size = new System.Drawing.Size(39, 16);
            this.selsaro_Label_SinColor12.TabIndex = 1058;
            this.selsaro_Label_SinColor12.Text = "Total";
            // 
            // selsaro_Label_SinColor13
            // 
            this.selsaro_Label_SinColor13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor13.AutoSize = true;
            this.selsaro_Label_SinColor13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor13.ForeColor = System.Drawing.Color.ForestGreen;
            this.selsaro_Label_SinColor13.Location = new System.Drawing.Point(35, 121);
            this.selsaro_Label_SinColor13.Name = "selsaro_Label_SinColor13";
            this.selsaro_Label_SinColor13.Size = new System.Drawing.Size(76, 16);
            this.selsaro_Label_SinColor13.TabIndex = 1061;
            this.selsaro_Label_SinColor13.Text = "Pendientes";
            // 
            // selsaro_Label_SinColor14
            // 
            this.selsaro_Label_SinColor14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor14.AutoSize = true;
            this.selsaro_Label_SinColor14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor14.ForeColor = System.Drawing.Color.Maroon;
            this.selsaro_Label_SinColor14.Location = new System.Drawing.Point(35, 96);
            this.selsaro_Label_SinColor14.Name = "selsaro_Label_SinColor14";
            this.selsaro_Label_SinColor14.Size = new System.Drawing.Size(85, 16);
            this.selsaro_Label_SinColor14.TabIndex = 1062;
            this.selsaro_Label_SinColor14.Text = "Rechazados";
            // 
            // selsaro_Label_SinColor15
            // 
            this.selsaro_Label_SinColor15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor15.AutoSize = true;
            this.selsaro_Label_SinColor15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor15.ForeColor = System.Drawing.Color.Maroon;
            this.selsaro_Label_SinColor15.Location = new System.Drawing.Point(35, 46);
            this.selsaro_Label_SinColor15.Name = "selsaro_Label_SinColor15";
            this.selsaro_Label_SinColor15.Size = new System.Drawing.Size(58, 16);
            this.selsaro_Label_SinColor15.TabIndex = 1059;
            this.selsaro_Label_SinColor15.Text = "Abiertos";
            // 
            // selsaro_Label_SinColor16
            // 
            this.selsaro_Label_SinColor16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor16.AutoSize = true;
            this.selsaro_Label_SinColor16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor16.ForeColor = System.Drawing.Color.Maroon;
            this.selsaro_Label_SinColor16.Location = new System.Drawing.Point(35, 71);
            this.selsaro_Label_SinColor16.Name = "selsaro_Label_SinColor16";
            this.selsaro_Label_SinColor16.Size = new System.Drawing.Size(74, 16);
            this.selsaro_Label_SinColor16.TabIndex = 1060;
            this.selsaro_Label_SinColor16.Text = "Aceptados";
            // 
            // tbp_Copiar
            // 
            this.tbp_Copiar.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen);
            this.tbp_Copiar.Controls.Add(this.selsaro_Label_SinColor6);
            this.tbp_Copiar.Controls.Add(this.panel1);
            this.tbp_Copiar.Controls.Add(this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa);
            this.tbp_Copiar.Controls.Add(this.ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado);
            this.tbp_Copiar.Controls.Add(this.ex_usc_P_SolicitudOfertaCabecera_Procesos_Copiar_Fecha);
            this.tbp_Copiar.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_IniciarProceso);
            this.tbp_Copiar.Location = new System.Drawing.Point(4, 22);
            this.tbp_Copiar.Name = "tbp_Copiar";
            this.tbp_Copiar.Size = new System.Drawing.Size(728, 479);
            this.tbp_Copiar.TabIndex = 3;
            this.tbp_Copiar.Text = "Copiar";
            this.tbp_Copiar.UseVisualStyleBackColor = true;
            // 
            // ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Multiline = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Tipos = G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Location = new System.Drawing.Point(3, 381);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Name = "ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen";
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.Size = new System.Drawing.Size(706, 95);
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_Resumen.TabIndex = 1083;
            // 
            // selsaro_Label_SinColor6
            // 
            this.selsaro_Label_SinColor6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor6.AutoSize = true;
            this.selsaro_Label_SinColor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor6.Location = new System.Drawing.Point(3, 354);
            this.selsaro_Label_SinColor6.Name = "selsaro_Label_SinColor6";
            this.selsaro_Label_SinColor6.Size = new System.Drawing.Size(133, 24);
            this.selsaro_Label_SinColor6.TabIndex = 1082;
            this.selsaro_Label_SinColor6.Text = "RESULTADO";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Location = new System.Drawing.Point(4, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(705, 276);
            this.panel1.TabIndex = 1081;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.AutoScrollMinSize = new System.Drawing.Size(351, 0);
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados);
            this.splitContainer1.Panel1.Controls.Add(this.selsaro_Label_SinColor1);
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos);
            this.splitContainer1.Panel1.Controls.Add(this.pnl_ProveedoresASeleccionar_Filtros);
            this.splitContainer1.Panel1.Controls.Add(this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso);
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados);
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo);
            this.splitContainer1.Panel1.Controls.Add(this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
            this.splitContainer1.Panel1.Controls.Add(this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado);
            this.splitContainer1.Panel1.Controls.Add(this.selsaro_Label7);
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.AutoScrollMinSize = new System.Drawing.Size(350, 0);
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.selsaro_Label_SinColor4);
            this.splitContainer1.Panel2.Controls.Add(this.ex_pgb_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso);
            this.splitContainer1.Panel2.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos);
            this.splitContainer1.Panel2.Controls.Add(this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado);
            this.splitContainer1.Panel2.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
            this.splitContainer1.Panel2.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar);
            this.splitContainer1.Panel2.Controls.Add(this.selsaro_Label9);
            this.splitContainer1.Panel2.Controls.Add(this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
            this.splitContainer1.Size = new System.Drawing.Size(705, 276);
            this.splitContainer1.SplitterDistance = 351;
            this.splitContainer1.TabIndex = 2;
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_Imagen = G_ENUM_IMAGENES.chbMarcar;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_ToolTip = "Marcar seleccionados";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Location = new System.Drawing.Point(71, 134);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.TabIndex = 1037;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_MarcarSeleccionados_Click);
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.AutoSize = true;
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(3, 6);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(336, 24);
            this.selsaro_Label_SinColor1.TabIndex = 1047;
            this.selsaro_Label_SinColor1.Text = "PROVEEDORES A SELECCIONAR";
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Cog;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_ToolTip = "Mostrar/Filtrar ";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Location = new System.Drawing.Point(9, 134);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.TabIndex = 1020;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos_Click);
            // 
            // pnl_ProveedoresASeleccionar_Filtros
            // 
            this.pnl_ProveedoresASeleccionar_Filtros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_ProveedoresASeleccionar_Filtros.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.selsaro_Label2);
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.selsaro_Label3);
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros);
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas);
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda);
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta);
            this.pnl_ProveedoresASeleccionar_Filtros.Location = new System.Drawing.Point(7, 32);
            this.pnl_ProveedoresASeleccionar_Filtros.Name = "pnl_ProveedoresASeleccionar_Filtros";
            this.pnl_ProveedoresASeleccionar_Filtros.Size = new System.Drawing.Size(340, 70);
            this.pnl_ProveedoresASeleccionar_Filtros.TabIndex = 384;
            // 
            // selsaro_Label2
            // 
            this.selsaro_Label2.AutoSize = true;
            this.selsaro_Label2.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label2.Location = new System.Drawing.Point(10, 6);
            this.selsaro_Label2.Name = "selsaro_Label2";
            this.selsaro_Label2.Size = new System.Drawing.Size(37, 13);
            this.selsaro_Label2.TabIndex = 23;
            this.selsaro_Label2.Text = "Filtros";
            // 
            // selsaro_Label3
            // 
            this.selsaro_Label3.AutoSize = true;
            this.selsaro_Label3.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label3.Location = new System.Drawing.Point(254, 6);
            this.selsaro_Label3.Name = "selsaro_Label3";
            this.selsaro_Label3.Size = new System.Drawing.Size(88, 13);
            this.selsaro_Label3.TabIndex = 24;
            this.selsaro_Label3.Text = "Escribir búsqueda";
            // 
            // ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros
            // 
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.FormattingEnabled = true;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Location = new System.Drawing.Point(8, 22);
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Name = "ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros";
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Size = new System.Drawing.Size(228, 21);
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.TabIndex = 25;
            this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros_SelectedIndexChanged);
            // 
            // ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas
            // 
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.AutoSize = true;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Location = new System.Drawing.Point(149, 47);
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Name = "ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Size = new System.Drawing.Size(185, 17);
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.TabIndex = 28;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Text = "Sensible a mayúsculas y minúsculas";
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.UseVisualStyleBackColor = true;
            this.ex_chk_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.CheckedChanged += new System.EventHandler(this.ex_chk_P_SolicitudOfertaCabecera_Copiar_ProveedoresASeleccionar_MayusculasMinusculas_CheckedChanged);
            // 
            // ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda
            // 
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Tipos = G_ENUM_TEXTBOX_TIPODATO.Texto;
        }
    }
}
