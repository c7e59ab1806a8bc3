using System;
using System.Data.Entity.Validation;
using System.Windows.Forms;
using System.Drawing;

using Selsaro_Aplicacion;
using Selsaro_Controles;
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_Aplicacion.General.Variables;
using Selsaro_Formularios;

using BrireRio;


namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : P_Base_Mantenimientos
    {
        /// <summary>
        /// Lays out the promotional-item panel and the LINEAS tab. The second-unit box is required
        /// and accepts up to 9 integer and 3 decimal digits.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad);
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor);
            // 
            // ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional
            // 
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Selsaro_Panel_Degradado_Color_Borde = System.Drawing.Color.White;
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Selsaro_Panel_Degradado_Color_Desde = System.Drawing.Color.White;
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Selsaro_Panel_Degradado_Color_Hasta = System.Drawing.Color.White;
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Selsaro_Panel_Degradado_TipoDegradado = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Location = new System.Drawing.Point(7, 63);
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Name = "ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional";
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.Size = new System.Drawing.Size(353, 103);
            this.ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional.TabIndex = 230;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.BackColor = System.Drawing.Color.MistyRose;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Location = new System.Drawing.Point(204, 28);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Size = new System.Drawing.Size(137, 20);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.TabIndex = 447;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Tag = "";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label32
            // 
            this.selsaro_Label32.AutoSize = true;
            this.selsaro_Label32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.selsaro_Label32.Location = new System.Drawing.Point(6, 32);
            this.selsaro_Label32.Name = "selsaro_Label32";
            this.selsaro_Label32.Size = new System.Drawing.Size(99, 13);
            this.selsaro_Label32.TabIndex = 446;
            this.selsaro_Label32.Text = "Relación 2º Unidad";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.BackColor = System.Drawing.Color.MistyRose;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.Location = new System.Drawing.Point(128, 28);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.Size = new System.Drawing.Size(70, 20);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.TabIndex = 445;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.Tag = "";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label33
            // 
            this.selsaro_Label33.AutoSize = true;
            this.selsaro_Label33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.selsaro_Label33.Location = new System.Drawing.Point(6, 9);
            this.selsaro_Label33.Name = "selsaro_Label33";
            this.selsaro_Label33.Size = new System.Drawing.Size(55, 13);
            this.selsaro_Label33.TabIndex = 444;
            this.selsaro_Label33.Text = "Precio por";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor.BackColor = System.Drawing.Color.MistyRose;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor.Location = new System.Drawing.Point(128, 4);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor.Size = new System.Drawing.Size(213, 20);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor.TabIndex = 443;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor.Tag = "0";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor.Text = "Cantidad";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label8
            // 
            this.selsaro_Label8.AutoSize = true;
            this.selsaro_Label8.Location = new System.Drawing.Point(6, 56);
            this.selsaro_Label8.Name = "selsaro_Label8";
            this.selsaro_Label8.Size = new System.Drawing.Size(108, 13);
            this.selsaro_Label8.TabIndex = 415;
            this.selsaro_Label8.Text = "Embalaje relacionado";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional.AutoSize = true;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional.Location = new System.Drawing.Point(6, 81);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional.Size = new System.Drawing.Size(54, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional.TabIndex = 416;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional.Text = "2º Unidad";
            // 
            // ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad
            // 
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TIPO_DECIMAL;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Location = new System.Drawing.Point(128, 75);
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Name = "ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad";
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Size = new System.Drawing.Size(112, 21);
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.TabIndex = 235;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.TabStop = true;
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Evento_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_KeyDown);
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged);
            this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.BackColor = System.Drawing.Color.MistyRose;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Location = new System.Drawing.Point(128, 52);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Size = new System.Drawing.Size(213, 20);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.TabIndex = 432;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.Location = new System.Drawing.Point(107, 2);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(73, 13);
            this.selsaro_Label4.TabIndex = 405;
            this.selsaro_Label4.Text = "Tipo embalaje";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad.BackColor = System.Drawing.Color.White;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad.Location = new System.Drawing.Point(11, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad.Size = new System.Drawing.Size(86, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad.TabIndex = 429;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label2
            // 
            this.selsaro_Label2.AutoSize = true;
            this.selsaro_Label2.Location = new System.Drawing.Point(44, 2);
            this.selsaro_Label2.Name = "selsaro_Label2";
            this.selsaro_Label2.Size = new System.Drawing.Size(49, 13);
            this.selsaro_Label2.TabIndex = 403;
            this.selsaro_Label2.Text = "Cantidad";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje.BackColor = System.Drawing.Color.White;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje.Location = new System.Drawing.Point(103, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje.Size = new System.Drawing.Size(258, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje.TabIndex = 430;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label_SinColor7
            // 
            this.selsaro_Label_SinColor7.AutoSize = true;
            this.selsaro_Label_SinColor7.BackColor = System.Drawing.Color.Transparent;
            this.selsaro_Label_SinColor7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor7.Location = new System.Drawing.Point(3, 1);
            this.selsaro_Label_SinColor7.Name = "selsaro_Label_SinColor7";
            this.selsaro_Label_SinColor7.Size = new System.Drawing.Size(117, 16);
            this.selsaro_Label_SinColor7.TabIndex = 413;
            this.selsaro_Label_SinColor7.Text = "OTROS DATOS";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad.Location = new System.Drawing.Point(107, 36);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad.Size = new System.Drawing.Size(243, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad.TabIndex = 448;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo.Location = new System.Drawing.Point(107, 17);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo.Size = new System.Drawing.Size(243, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo.TabIndex = 442;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.Location = new System.Drawing.Point(4, 17);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.Size = new System.Drawing.Size(101, 18);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.TabIndex = 441;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.Text = "Tipo Impuesto";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label28
            // 
            this.selsaro_Label28.Location = new System.Drawing.Point(4, 36);
            this.selsaro_Label28.Name = "selsaro_Label28";
            this.selsaro_Label28.Size = new System.Drawing.Size(101, 18);
            this.selsaro_Label28.TabIndex = 447;
            this.selsaro_Label28.Text = "Tipo trazabilidad";
            this.selsaro_Label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label29
            // 
            this.selsaro_Label29.Location = new System.Drawing.Point(7, 77);
            this.selsaro_Label29.Name = "selsaro_Label29";
            this.selsaro_Label29.Size = new System.Drawing.Size(101, 20);
            this.selsaro_Label29.TabIndex = 445;
            this.selsaro_Label29.Text = "Artículo";
            this.selsaro_Label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen
            // 
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Bloqueable = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.None;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Titulo = "Almacen";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Location = new System.Drawing.Point(7, 6);
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Name = "ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Size = new System.Drawing.Size(369, 22);
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.TabIndex = 215;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Tag = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen_Selsaro_F3_Evento_TerminoBusqueda);
            // 
            // ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar
            // 
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR_BLANCO_25;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.Selsaro_Button_ToolTip = "Borrar (CTRL+F5)";
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.Location = new System.Drawing.Point(386, 6);
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.Name = "ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar";
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.TabIndex = 440;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar_Click);
            // 
            // ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo.BackColor = System.Drawing.Color.Gainsboro;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo.Location = new System.Drawing.Point(113, 75);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo.Name = "ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo";
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo.Size = new System.Drawing.Size(256, 20);
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo.TabIndex = 436;
            this.ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor
            // 
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Ref. Proveedor";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Location = new System.Drawing.Point(7, 51);
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Name = "ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor";
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Size = new System.Drawing.Size(288, 22);
            this.ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.TabIndex = 220;
            // 
            // tbp_Lineas
            // 
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar);
            this.tbp_Lineas.Controls.Add(this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado);
            this.tbp_Lineas.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros);
            this.tbp_Lineas.Controls.Add(this.ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso);
            this.tbp_Lineas.Controls.Add(this.ex_dgv_P_EntradaMercanciaLinea_Lineas);
            this.tbp_Lineas.Controls.Add(this.selsaro_Label35);
            this.tbp_Lineas.Location = new System.Drawing.Point(4, 22);
            this.tbp_Lineas.Name = "tbp_Lineas";
            this.tbp_Lineas.Size = new System.Drawing.Size(433, 384);
            this.tbp_Lineas.TabIndex = 2;
            this.tbp_Lineas.Text = "LINEAS";
            this.tbp_Lineas.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar
            // 
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ACTUALIZAR_PAGINA_BLANCO_25;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Selsaro_Button_ToolTip = "Actualizar";
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Location = new System.Drawing.Point(401, 33);
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Name = "ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar";
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.TabIndex = 1040;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Click += new System.EventHandler(this.ex_btn_P_PedidoLinea_Lineas_Actualizar_Click);
            // 
            // ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado
            // 
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Location = new System.Drawing.Point(49, 7);
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Name = "ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado";
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.TabIndex = 1034;
            this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado_SelectedIndexChanged);
            // 
            // ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado
            // 
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ORDENAR_BLANCO_25;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Location = new System.Drawing.Point(300, 7);
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Name = "ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado";
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.TabIndex = 1038;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Tag = "1";
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado_Click);
            // 
            // ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros
            // 
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.FILTROS_BLANCO_25;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar";
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Location = new System.Drawing.Point(5, 34);
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Name = "ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros";
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Size = new System.Drawing.Size(25, 25);
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.TabIndex = 1036;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros_Click);
            // 
            // ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso
            // 
            this.ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso.Location = new System.Drawing.Point(5, 377);
            this.ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso.Name = "ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso";
            this.ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso.Size = new System.Drawing.Size(421, 21);
            this.ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso.TabIndex = 1039;
            this.ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso.TabStop = false;
            // 
            // ex_dgv_P_EntradaMercanciaLinea_Lineas
            // 
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.AllowDrop = true;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.AllowUserToAddRows = false;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.AllowUserToDeleteRows = false;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.AllowUserToOrderColumns = true;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.AllowUserToResizeRows = false;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.ColumnHeadersHeight = 17;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Location = new System.Drawing.Point(5, 65);
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Name = "ex_dgv_P_EntradaMercanciaLinea_Lineas";
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.ReadOnly = true;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.RowHeadersVisible = false;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Size = new System.Drawing.Size(421, 306);
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.TabIndex = 1035;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.TabStop = false;
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ex_dgv_P_EntradaMercanciaLinea_Lineas_CellFormatting);
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_EntradaMercanciaLinea_Lineas_ColumnHeaderMouseClick);
            // 
            // selsaro_Label35
            // 
            this.selsaro_Label35.AutoSize = true;
            this.selsaro_Label35.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label35.Location = new System.Drawing.Point(7, 12);
            this.selsaro_Label35.Name = "selsaro_Label35";
            this.selsaro_Label35.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label35.TabIndex = 1037;
            this.selsaro_Label35.Text = "Orden";
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            this.ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_Advertencia_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_Advertencia_Ejercicio.ForeColor = System.Drawing.Color.Red;
            this.ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(298, 12);
            this.ex_lbl_Advertencia_Ejercicio.Name = "ex_lbl_Advertencia_Ejercicio";
            this.ex_lbl_Advertencia_Ejercicio.Size = new System.Drawing.Size(0, 13);
            this.ex_lbl_Advertencia_Ejercicio.TabIndex = 435;
            this.ex_lbl_Advertencia_Ejercicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_NumeroLinea
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_NumeroLinea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_EntradaMercanciaLinea_NumeroLinea.AutoSize = true;
            this.ex_lbl_P_EntradaMercanciaLinea_NumeroLinea.Location = new System.Drawing.Point(654, 9);
            this.ex_lbl_P_EntradaMercanciaLinea_NumeroLinea.Name = "ex_lbl_P_EntradaMercanciaLinea_NumeroLinea";
            this.ex_lbl_P_EntradaMercanciaLinea_NumeroLinea.Size = new System.Drawing.Size(48, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_NumeroLinea.TabIndex = 436;
            this.ex_lbl_P_EntradaMercanciaLinea_NumeroLinea.Text = "Nº Linea";
            // 
            // ex_txt_P_EntradaMercanciaLinea_NumeroLinea
            // 
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_EntradaMercanciaLinea_NumeroLinea.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
        }
    }
}
