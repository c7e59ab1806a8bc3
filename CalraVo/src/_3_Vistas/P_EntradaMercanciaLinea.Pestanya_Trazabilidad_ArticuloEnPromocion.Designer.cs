using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Selsaro_Aplicacion;
using Selsaro_Formularios;
using Selsaro_Controles;
using Selsaro_General;
using Selsaro_Aplicacion.General;
using System.Data.Entity;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : P_Base_Mantenimientos
    {
        /// <summary>
        /// Lays out the promoted-item traceability tab. The grid stretches on resize, while the
        /// totals panels and progress bar stay pinned to the bottom.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Relacionado.Location = new System.Drawing.Point(217, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Relacionado.Name = "ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Relacionado";
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Relacionado.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Relacionado.TabIndex = 1022;
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Relacionado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Relacionado
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Relacionado.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Relacionado.Location = new System.Drawing.Point(131, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Relacionado.Name = "ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Relacionado";
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Relacionado.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Relacionado.TabIndex = 1021;
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Relacionado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Relacionado
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Relacionado.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Relacionado.Location = new System.Drawing.Point(0, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Relacionado.Name = "ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Relacionado";
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Relacionado.Size = new System.Drawing.Size(127, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Relacionado.TabIndex = 1020;
            this.ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Relacionado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // selsaro_Label13
            // 
            this.selsaro_Label13.AutoSize = true;
            this.selsaro_Label13.Location = new System.Drawing.Point(332, 0);
            this.selsaro_Label13.Name = "selsaro_Label13";
            this.selsaro_Label13.Size = new System.Drawing.Size(55, 13);
            this.selsaro_Label13.TabIndex = 432;
            this.selsaro_Label13.Text = "Diferencia";
            // 
            // selsaro_Label14
            // 
            this.selsaro_Label14.AutoSize = true;
            this.selsaro_Label14.Location = new System.Drawing.Point(252, 0);
            this.selsaro_Label14.Name = "selsaro_Label14";
            this.selsaro_Label14.Size = new System.Drawing.Size(46, 13);
            this.selsaro_Label14.TabIndex = 430;
            this.selsaro_Label14.Text = "Trazado";
            // 
            // selsaro_Label15
            // 
            this.selsaro_Label15.AutoSize = true;
            this.selsaro_Label15.Location = new System.Drawing.Point(148, 0);
            this.selsaro_Label15.Name = "selsaro_Label15";
            this.selsaro_Label15.Size = new System.Drawing.Size(61, 13);
            this.selsaro_Label15.TabIndex = 429;
            this.selsaro_Label15.Text = "Movimiento";
            // 
            // selsaro_Label16
            // 
            this.selsaro_Label16.AutoSize = true;
            this.selsaro_Label16.Location = new System.Drawing.Point(2, 0);
            this.selsaro_Label16.Name = "selsaro_Label16";
            this.selsaro_Label16.Size = new System.Drawing.Size(121, 13);
            this.selsaro_Label16.TabIndex = 427;
            this.selsaro_Label16.Text = "Tipo embalaje relacional";
            // 
            // selsaro_Label17
            // 
            this.selsaro_Label17.AutoSize = true;
            this.selsaro_Label17.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label17.Location = new System.Drawing.Point(11, 10);
            this.selsaro_Label17.Name = "selsaro_Label17";
            this.selsaro_Label17.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label17.TabIndex = 1041;
            this.selsaro_Label17.Text = "Orden";
            // 
            // ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado
            // 
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._56;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Location = new System.Drawing.Point(302, 5);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Name = "ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.TabIndex = 1042;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Tag = "1";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado_Click);
            // 
            // tbp_LineasTraszabilidad_ArticuloEnPromocion
            // 
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Controls.Add(this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Controls.Add(this.ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Controls.Add(this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Controls.Add(this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Controls.Add(this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Controls.Add(this.selsaro_Label22);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Location = new System.Drawing.Point(4, 22);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Name = "tbp_LineasTraszabilidad_ArticuloEnPromocion";
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Size = new System.Drawing.Size(417, 352);
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.TabIndex = 1;
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.Text = "Artículo en promoción";
            this.tbp_LineasTraszabilidad_ArticuloEnPromocion.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros
            // 
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._39;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar (F7)";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.Location = new System.Drawing.Point(70, 33);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.Name = "ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.TabIndex = 1058;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros_Click);
            // 
            // ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado
            // 
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Location = new System.Drawing.Point(53, 6);
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Name = "ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado";
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.TabIndex = 1047;
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.TabStop = false;
            this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado_SelectedIndexChanged);
            // 
            // ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso
            // 
            this.ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso.Location = new System.Drawing.Point(6, 345);
            this.ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso.Name = "ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso";
            this.ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso.Size = new System.Drawing.Size(397, 21);
            this.ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso.TabIndex = 1056;
            this.ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso.TabStop = false;
            // 
            // ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add
            // 
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._6;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.Selsaro_Button_ToolTip = "Nueva Línea (F4)";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.Location = new System.Drawing.Point(8, 33);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.Name = "ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.TabIndex = 1049;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add_Click);
            // 
            // pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional
            // 
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Controls.Add(this.selsaro_Label23);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Controls.Add(this.selsaro_Label24);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Controls.Add(this.selsaro_Label25);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Controls.Add(this.selsaro_Label26);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Location = new System.Drawing.Point(6, 301);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Name = "pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional";
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Size = new System.Drawing.Size(395, 39);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.TabIndex = 1057;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado.Location = new System.Drawing.Point(303, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado.TabIndex = 1023;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado.Location = new System.Drawing.Point(217, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado.TabIndex = 1022;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado.Location = new System.Drawing.Point(131, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado.TabIndex = 1021;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado.Location = new System.Drawing.Point(0, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado.Size = new System.Drawing.Size(127, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado.TabIndex = 1020;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // selsaro_Label23
            // 
            this.selsaro_Label23.AutoSize = true;
            this.selsaro_Label23.Location = new System.Drawing.Point(332, 0);
            this.selsaro_Label23.Name = "selsaro_Label23";
            this.selsaro_Label23.Size = new System.Drawing.Size(55, 13);
            this.selsaro_Label23.TabIndex = 432;
            this.selsaro_Label23.Text = "Diferencia";
            // 
            // selsaro_Label24
            // 
            this.selsaro_Label24.AutoSize = true;
            this.selsaro_Label24.Location = new System.Drawing.Point(252, 0);
            this.selsaro_Label24.Name = "selsaro_Label24";
            this.selsaro_Label24.Size = new System.Drawing.Size(46, 13);
            this.selsaro_Label24.TabIndex = 430;
            this.selsaro_Label24.Text = "Trazado";
            // 
            // selsaro_Label25
            // 
            this.selsaro_Label25.AutoSize = true;
            this.selsaro_Label25.Location = new System.Drawing.Point(148, 0);
            this.selsaro_Label25.Name = "selsaro_Label25";
            this.selsaro_Label25.Size = new System.Drawing.Size(61, 13);
            this.selsaro_Label25.TabIndex = 429;
            this.selsaro_Label25.Text = "Movimiento";
            // 
            // selsaro_Label26
            // 
            this.selsaro_Label26.AutoSize = true;
            this.selsaro_Label26.Location = new System.Drawing.Point(2, 0);
            this.selsaro_Label26.Name = "selsaro_Label26";
            this.selsaro_Label26.Size = new System.Drawing.Size(121, 13);
            this.selsaro_Label26.TabIndex = 427;
            this.selsaro_Label26.Text = "Tipo embalaje relacional";
            // 
            // ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver
            // 
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._77;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.Selsaro_Button_ToolTip = "Ver Línea (F6)";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.Location = new System.Drawing.Point(39, 33);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.Name = "ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.TabIndex = 1050;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver_Click);
            // 
            // ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion
            // 
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.AllowDrop = true;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.AllowUserToAddRows = false;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.AllowUserToDeleteRows = false;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.AllowUserToOrderColumns = true;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.AllowUserToResizeRows = false;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.ColumnHeadersHeight = 17;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Location = new System.Drawing.Point(8, 64);
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Name = "ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion";
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.ReadOnly = true;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.RowHeadersVisible = false;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Size = new System.Drawing.Size(395, 187);
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.TabIndex = 1055;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.TabStop = false;
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_CellDoubleClick);
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ColumnHeaderMouseClick);
            // 
            // ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar
            // 
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._16;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.Selsaro_Button_ToolTip = "Borrar Línea (CTRL+F5)";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.Location = new System.Drawing.Point(101, 33);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.Name = "ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.TabIndex = 1048;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar_Click);
            // 
            // pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal
            // 
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Controls.Add(this.selsaro_Label18);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Controls.Add(this.selsaro_Label19);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Controls.Add(this.selsaro_Label20);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Controls.Add(this.selsaro_Label21);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Location = new System.Drawing.Point(6, 257);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Name = "pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal";
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Size = new System.Drawing.Size(395, 39);
            this.pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.TabIndex = 1054;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal.Location = new System.Drawing.Point(303, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal.TabIndex = 1023;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal.Location = new System.Drawing.Point(217, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal.TabIndex = 1022;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal.Location = new System.Drawing.Point(131, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal.Size = new System.Drawing.Size(82, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal.TabIndex = 1021;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal.BackColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal.Location = new System.Drawing.Point(0, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal.Size = new System.Drawing.Size(127, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal.TabIndex = 1020;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // selsaro_Label18
            // 
            this.selsaro_Label18.AutoSize = true;
            this.selsaro_Label18.Location = new System.Drawing.Point(327, 0);
            this.selsaro_Label18.Name = "selsaro_Label18";
            this.selsaro_Label18.Size = new System.Drawing.Size(55, 13);
            this.selsaro_Label18.TabIndex = 432;
            this.selsaro_Label18.Text = "Diferencia";
            // 
            // selsaro_Label19
            // 
            this.selsaro_Label19.AutoSize = true;
            this.selsaro_Label19.Location = new System.Drawing.Point(250, 0);
            this.selsaro_Label19.Name = "selsaro_Label19";
            this.selsaro_Label19.Size = new System.Drawing.Size(46, 13);
            this.selsaro_Label19.TabIndex = 430;
            this.selsaro_Label19.Text = "Trazado";
            // 
            // selsaro_Label20
            // 
            this.selsaro_Label20.AutoSize = true;
            this.selsaro_Label20.Location = new System.Drawing.Point(149, 0);
            this.selsaro_Label20.Name = "selsaro_Label20";
            this.selsaro_Label20.Size = new System.Drawing.Size(61, 13);
            this.selsaro_Label20.TabIndex = 429;
            this.selsaro_Label20.Text = "Movimiento";
            // 
            // selsaro_Label21
            // 
            this.selsaro_Label21.AutoSize = true;
            this.selsaro_Label21.Location = new System.Drawing.Point(2, 0);
            this.selsaro_Label21.Name = "selsaro_Label21";
            this.selsaro_Label21.Size = new System.Drawing.Size(73, 13);
            this.selsaro_Label21.TabIndex = 427;
            this.selsaro_Label21.Text = "Tipo embalaje";
            // 
            // selsaro_Label22
            // 
            this.selsaro_Label22.AutoSize = true;
            this.selsaro_Label22.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label22.Location = new System.Drawing.Point(11, 10);
            this.selsaro_Label22.Name = "selsaro_Label22";
            this.selsaro_Label22.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label22.TabIndex = 1052;
            this.selsaro_Label22.Text = "Orden";
            // 
            // ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado
            // 
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._56;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Location = new System.Drawing.Point(302, 5);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Name = "ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.TabIndex = 1053;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Tag = "1";
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado_Click);
            // 
            // tbp_TarifasPromociones
            // 
            this.tbp_TarifasPromociones.AllowDrop = true;
            this.tbp_TarifasPromociones.BackColor = System.Drawing.Color.Transparent;
            this.tbp_TarifasPromociones.Controls.Add(this.ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones);
            this.tbp_TarifasPromociones.Location = new System.Drawing.Point(4, 22);
            this.tbp_TarifasPromociones.Name = "tbp_TarifasPromociones";
            this.tbp_TarifasPromociones.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_TarifasPromociones.Size = new System.Drawing.Size(433, 436);
            this.tbp_TarifasPromociones.TabIndex = 0;
            this.tbp_TarifasPromociones.Text = "TARIFAS/PROMOCIONES APLICADAS";
        }
    } 
}
