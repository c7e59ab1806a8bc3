/*
 * Sets layout, styling and event handlers for the filter controls: general search, entry-number
 * search, and account and amount filter tabs.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlleMex._3_Vistas
    {
    public partial class P_Diario :
        P_Base_Mantenimientos
        {
        #region Designer
        /// <summary>
        /// Both Y radio buttons start checked, so account and amount filters begin with Y selected
        /// over O.
        /// </summary>
        private void InitializeComponentPart4()
            {
            this.splitContainer1.Panel1.Controls.Add(this.selsaro_Panel_Degradado3);
            this.splitContainer1.Panel1MinSize = 272;
            this.splitContainer1.Panel2.Controls.Add(this.ex_tbc_Principal);
            this.splitContainer1.Panel2MinSize = 100;
            this.splitContainer1.Size = new System.Drawing.Size(781, 486);
            this.splitContainer1.SplitterDistance = 272;
            this.splitContainer1.TabIndex = 1008;
            // 
            // ex_btn_P_Diario_VaciarFiltros
            // 
            this.ex_btn_P_Diario_VaciarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Diario_VaciarFiltros.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Diario_VaciarFiltros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Diario_VaciarFiltros.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Diario_VaciarFiltros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Quitar_Filtros_36;
            this.ex_btn_P_Diario_VaciarFiltros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Diario_VaciarFiltros.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Diario_VaciarFiltros.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Diario_VaciarFiltros.Selsaro_Button_ToolTip = "Vaciar filtros";
            this.ex_btn_P_Diario_VaciarFiltros.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Diario_VaciarFiltros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Diario_VaciarFiltros.Location = new System.Drawing.Point(740, 4);
            this.ex_btn_P_Diario_VaciarFiltros.Name = "ex_btn_P_Diario_VaciarFiltros";
            this.ex_btn_P_Diario_VaciarFiltros.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Diario_VaciarFiltros.TabIndex = 1010;
            this.ex_btn_P_Diario_VaciarFiltros.TabStop = false;
            this.ex_btn_P_Diario_VaciarFiltros.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Diario_VaciarFiltros.UseVisualStyleBackColor = false;
            this.ex_btn_P_Diario_VaciarFiltros.Click += new System.EventHandler(this.ex_btn_P_Diario_VaciarFiltros_Click);
            // 
            // selsaro_Label6
            // 
            this.selsaro_Label6.AutoSize = true;
            this.selsaro_Label6.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label6.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label6.Name = "selsaro_Label6";
            this.selsaro_Label6.Size = new System.Drawing.Size(37, 13);
            this.selsaro_Label6.TabIndex = 23;
            this.selsaro_Label6.Text = "Filtros";
            // 
            // selsaro_Label7
            // 
            this.selsaro_Label7.AutoSize = true;
            this.selsaro_Label7.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label7.Location = new System.Drawing.Point(239, 4);
            this.selsaro_Label7.Name = "selsaro_Label7";
            this.selsaro_Label7.Size = new System.Drawing.Size(88, 13);
            this.selsaro_Label7.TabIndex = 24;
            this.selsaro_Label7.Text = "Escribir búsqueda";
            // 
            // ex_cbo_P_Diario_Filtros
            // 
            this.ex_cbo_P_Diario_Filtros.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_Diario_Filtros.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_Diario_Filtros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_Diario_Filtros.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_Diario_Filtros.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_Diario_Filtros.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_Diario_Filtros.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_Diario_Filtros.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_Diario_Filtros.FormattingEnabled = true;
            this.ex_cbo_P_Diario_Filtros.Location = new System.Drawing.Point(4, 22);
            this.ex_cbo_P_Diario_Filtros.Name = "ex_cbo_P_Diario_Filtros";
            this.ex_cbo_P_Diario_Filtros.Size = new System.Drawing.Size(228, 21);
            this.ex_cbo_P_Diario_Filtros.TabIndex = 25;
            this.ex_cbo_P_Diario_Filtros.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_Diario_Filtros_SelectedIndexChanged);
            // 
            // ex_chk_P_Diario_MayusculasMinusculas
            // 
            this.ex_chk_P_Diario_MayusculasMinusculas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_chk_P_Diario_MayusculasMinusculas.AutoSize = true;
            this.ex_chk_P_Diario_MayusculasMinusculas.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_Diario_MayusculasMinusculas.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_Diario_MayusculasMinusculas.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_Diario_MayusculasMinusculas.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_Diario_MayusculasMinusculas.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_chk_P_Diario_MayusculasMinusculas.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_Diario_MayusculasMinusculas.Location = new System.Drawing.Point(380, 45);
            this.ex_chk_P_Diario_MayusculasMinusculas.Name = "ex_chk_P_Diario_MayusculasMinusculas";
            this.ex_chk_P_Diario_MayusculasMinusculas.Size = new System.Drawing.Size(185, 17);
            this.ex_chk_P_Diario_MayusculasMinusculas.TabIndex = 28;
            this.ex_chk_P_Diario_MayusculasMinusculas.Text = "Sensible a mayúsculas y minúsculas";
            this.ex_chk_P_Diario_MayusculasMinusculas.UseVisualStyleBackColor = true;
            this.ex_chk_P_Diario_MayusculasMinusculas.CheckedChanged += new System.EventHandler(this.ex_chk_P_Diario_MayusculasMinusculas_CheckedChanged);
            // 
            // ex_txt_P_Diario_Busqueda
            // 
            this.ex_txt_P_Diario_Busqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Libre;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Diario_Busqueda.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_txt_P_Diario_Busqueda.Location = new System.Drawing.Point(238, 21);
            this.ex_txt_P_Diario_Busqueda.Name = "ex_txt_P_Diario_Busqueda";
            this.ex_txt_P_Diario_Busqueda.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Diario_Busqueda.Size = new System.Drawing.Size(327, 20);
            this.ex_txt_P_Diario_Busqueda.TabIndex = 26;
            this.ex_txt_P_Diario_Busqueda.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Diario_Busqueda_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_chk_P_Diario_PalabraCompleta
            // 
            this.ex_chk_P_Diario_PalabraCompleta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_chk_P_Diario_PalabraCompleta.AutoSize = true;
            this.ex_chk_P_Diario_PalabraCompleta.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_Diario_PalabraCompleta.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_Diario_PalabraCompleta.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_Diario_PalabraCompleta.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_Diario_PalabraCompleta.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_chk_P_Diario_PalabraCompleta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_Diario_PalabraCompleta.Location = new System.Drawing.Point(253, 45);
            this.ex_chk_P_Diario_PalabraCompleta.Name = "ex_chk_P_Diario_PalabraCompleta";
            this.ex_chk_P_Diario_PalabraCompleta.Size = new System.Drawing.Size(105, 17);
            this.ex_chk_P_Diario_PalabraCompleta.TabIndex = 27;
            this.ex_chk_P_Diario_PalabraCompleta.Text = "Palabra completa";
            this.ex_chk_P_Diario_PalabraCompleta.UseVisualStyleBackColor = true;
            this.ex_chk_P_Diario_PalabraCompleta.CheckedChanged += new System.EventHandler(this.ex_chk_P_Diario_PalabraCompleta_CheckedChanged);
            // 
            // selsaro_Label9
            // 
            this.selsaro_Label9.AutoSize = true;
            this.selsaro_Label9.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label9.Location = new System.Drawing.Point(6, 6);
            this.selsaro_Label9.Name = "selsaro_Label9";
            this.selsaro_Label9.Size = new System.Drawing.Size(122, 13);
            this.selsaro_Label9.TabIndex = 24;
            this.selsaro_Label9.Text = "Busqueda por Nº Asiento";
            // 
            // ex_txt_P_Diario_Busqueda_NumeroAsiento
            // 
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_Tipo_Decimal_Enteros = 18;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.I4;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Location = new System.Drawing.Point(6, 23);
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Name = "ex_txt_P_Diario_Busqueda_NumeroAsiento";
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Size = new System.Drawing.Size(181, 20);
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.TabIndex = 26;
            this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Diario_Busqueda_NumeroAsiento_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_tbc_P_Diario_FiltrosGenerales
            // 
            this.ex_tbc_P_Diario_FiltrosGenerales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tbc_P_Diario_FiltrosGenerales.Controls.Add(this.tbp_Filtro_General);
            this.ex_tbc_P_Diario_FiltrosGenerales.Controls.Add(this.tbp_Filtro_PorCuentas);
            this.ex_tbc_P_Diario_FiltrosGenerales.Controls.Add(this.tbp_Filtro_PorImporte);
            this.ex_tbc_P_Diario_FiltrosGenerales.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ex_tbc_P_Diario_FiltrosGenerales.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.LightCoral;
            this.ex_tbc_P_Diario_FiltrosGenerales.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_Diario_FiltrosGenerales.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_Diario_FiltrosGenerales.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.ex_tbc_P_Diario_FiltrosGenerales.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.ex_tbc_P_Diario_FiltrosGenerales.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.ex_tbc_P_Diario_FiltrosGenerales.Location = new System.Drawing.Point(205, 75);
            this.ex_tbc_P_Diario_FiltrosGenerales.Name = "ex_tbc_P_Diario_FiltrosGenerales";
            this.ex_tbc_P_Diario_FiltrosGenerales.SelectedIndex = 0;
            this.ex_tbc_P_Diario_FiltrosGenerales.Size = new System.Drawing.Size(579, 91);
            this.ex_tbc_P_Diario_FiltrosGenerales.TabIndex = 1011;
            // 
            // tbp_Filtro_General
            // 
            this.tbp_Filtro_General.Controls.Add(this.ex_chk_P_Diario_MayusculasMinusculas);
            this.tbp_Filtro_General.Controls.Add(this.ex_chk_P_Diario_PalabraCompleta);
            this.tbp_Filtro_General.Controls.Add(this.selsaro_Label7);
            this.tbp_Filtro_General.Controls.Add(this.selsaro_Label6);
            this.tbp_Filtro_General.Controls.Add(this.ex_cbo_P_Diario_Filtros);
            this.tbp_Filtro_General.Controls.Add(this.ex_txt_P_Diario_Busqueda);
            this.tbp_Filtro_General.Location = new System.Drawing.Point(4, 22);
            this.tbp_Filtro_General.Name = "tbp_Filtro_General";
            this.tbp_Filtro_General.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Filtro_General.Size = new System.Drawing.Size(571, 65);
            this.tbp_Filtro_General.TabIndex = 0;
            this.tbp_Filtro_General.Text = "General";
            this.tbp_Filtro_General.UseVisualStyleBackColor = true;
            // 
            // tbp_Filtro_PorCuentas
            // 
            this.tbp_Filtro_PorCuentas.Controls.Add(this.selsaro_Label18);
            this.tbp_Filtro_PorCuentas.Controls.Add(this.selsaro_Label19);
            this.tbp_Filtro_PorCuentas.Controls.Add(this.selsaro_Label20);
            this.tbp_Filtro_PorCuentas.Controls.Add(this.selsaro_Label21);
            this.tbp_Filtro_PorCuentas.Controls.Add(this.ex_rdb_P_Diario_Filtro_PorCuenta_O);
            this.tbp_Filtro_PorCuentas.Controls.Add(this.ex_rdb_P_Diario_Filtro_PorCuenta_Y);
            this.tbp_Filtro_PorCuentas.Controls.Add(this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo);
            this.tbp_Filtro_PorCuentas.Controls.Add(this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo);
            this.tbp_Filtro_PorCuentas.Controls.Add(this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero);
            this.tbp_Filtro_PorCuentas.Controls.Add(this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero);
            this.tbp_Filtro_PorCuentas.Location = new System.Drawing.Point(4, 22);
            this.tbp_Filtro_PorCuentas.Name = "tbp_Filtro_PorCuentas";
            this.tbp_Filtro_PorCuentas.Size = new System.Drawing.Size(571, 65);
            this.tbp_Filtro_PorCuentas.TabIndex = 2;
            this.tbp_Filtro_PorCuentas.Text = "Cuentas";
            this.tbp_Filtro_PorCuentas.UseVisualStyleBackColor = true;
            // 
            // selsaro_Label18
            // 
            this.selsaro_Label18.AutoSize = true;
            this.selsaro_Label18.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label18.Location = new System.Drawing.Point(325, 7);
            this.selsaro_Label18.Name = "selsaro_Label18";
            this.selsaro_Label18.Size = new System.Drawing.Size(28, 13);
            this.selsaro_Label18.TabIndex = 71;
            this.selsaro_Label18.Text = "Tipo";
            // 
            // selsaro_Label19
            // 
            this.selsaro_Label19.AutoSize = true;
            this.selsaro_Label19.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label19.Location = new System.Drawing.Point(469, 7);
            this.selsaro_Label19.Name = "selsaro_Label19";
            this.selsaro_Label19.Size = new System.Drawing.Size(39, 13);
            this.selsaro_Label19.TabIndex = 70;
            this.selsaro_Label19.Text = "Cuenta";
            // 
            // selsaro_Label20
            // 
            this.selsaro_Label20.AutoSize = true;
            this.selsaro_Label20.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label20.Location = new System.Drawing.Point(148, 7);
            this.selsaro_Label20.Name = "selsaro_Label20";
            this.selsaro_Label20.Size = new System.Drawing.Size(39, 13);
            this.selsaro_Label20.TabIndex = 69;
            this.selsaro_Label20.Text = "Cuenta";
            // 
            // selsaro_Label21
            // 
            this.selsaro_Label21.AutoSize = true;
            this.selsaro_Label21.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label21.Location = new System.Drawing.Point(6, 7);
            this.selsaro_Label21.Name = "selsaro_Label21";
            this.selsaro_Label21.Size = new System.Drawing.Size(28, 13);
            this.selsaro_Label21.TabIndex = 68;
            this.selsaro_Label21.Text = "Tipo";
            // 
            // ex_rdb_P_Diario_Filtro_PorCuenta_O
            // 
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.AutoSize = true;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.Location = new System.Drawing.Point(291, 24);
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.Name = "ex_rdb_P_Diario_Filtro_PorCuenta_O";
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.Size = new System.Drawing.Size(33, 17);
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.TabIndex = 67;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.TabStop = true;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.Text = "O";
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.UseVisualStyleBackColor = true;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_O.CheckedChanged += new System.EventHandler(this.ex_rdb_P_Diario_Filtro_PorCuenta_O_CheckedChanged);
            // 
            // ex_rdb_P_Diario_Filtro_PorCuenta_Y
            // 
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.AutoSize = true;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.Checked = true;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.Location = new System.Drawing.Point(253, 24);
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.Name = "ex_rdb_P_Diario_Filtro_PorCuenta_Y";
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.Size = new System.Drawing.Size(32, 17);
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.TabIndex = 66;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.TabStop = true;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.Text = "Y";
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.UseVisualStyleBackColor = true;
            this.ex_rdb_P_Diario_Filtro_PorCuenta_Y.CheckedChanged += new System.EventHandler(this.ex_rdb_P_Diario_Filtro_PorCuenta_Y_CheckedChanged);
            // 
            // ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo
            // 
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_MaxLength = 16;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Libre;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Location = new System.Drawing.Point(469, 23);
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Name = "ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo";
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Size = new System.Drawing.Size(98, 20);
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.TabIndex = 65;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo
            // 
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.FormattingEnabled = true;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.Location = new System.Drawing.Point(327, 23);
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.Name = "ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo";
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.Size = new System.Drawing.Size(136, 21);
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.TabIndex = 64;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo_SelectedIndexChanged);
            // 
            // ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero
            // 
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_MaxLength = 16;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Libre;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Location = new System.Drawing.Point(150, 23);
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Name = "ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero";
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Size = new System.Drawing.Size(98, 20);
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.TabIndex = 63;
            this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero
            // 
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.FormattingEnabled = true;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.Location = new System.Drawing.Point(8, 23);
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.Name = "ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero";
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.Size = new System.Drawing.Size(136, 21);
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.TabIndex = 62;
            this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero_SelectedIndexChanged);
            // 
            // tbp_Filtro_PorImporte
            // 
            this.tbp_Filtro_PorImporte.Controls.Add(this.selsaro_Label17);
            this.tbp_Filtro_PorImporte.Controls.Add(this.selsaro_Label16);
            this.tbp_Filtro_PorImporte.Controls.Add(this.selsaro_Label15);
            this.tbp_Filtro_PorImporte.Controls.Add(this.selsaro_Label13);
            this.tbp_Filtro_PorImporte.Controls.Add(this.ex_rdb_P_Diario_Filtro_PorImporte_O);
            this.tbp_Filtro_PorImporte.Controls.Add(this.ex_rdb_P_Diario_Filtro_PorImporte_Y);
            this.tbp_Filtro_PorImporte.Controls.Add(this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo);
            this.tbp_Filtro_PorImporte.Controls.Add(this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo);
            this.tbp_Filtro_PorImporte.Controls.Add(this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero);
            this.tbp_Filtro_PorImporte.Controls.Add(this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero);
            this.tbp_Filtro_PorImporte.Location = new System.Drawing.Point(4, 22);
            this.tbp_Filtro_PorImporte.Name = "tbp_Filtro_PorImporte";
            this.tbp_Filtro_PorImporte.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Filtro_PorImporte.Size = new System.Drawing.Size(571, 65);
            this.tbp_Filtro_PorImporte.TabIndex = 1;
            this.tbp_Filtro_PorImporte.Text = "Importes";
            this.tbp_Filtro_PorImporte.UseVisualStyleBackColor = true;
            // 
            // selsaro_Label17
            // 
            this.selsaro_Label17.AutoSize = true;
            this.selsaro_Label17.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label17.Location = new System.Drawing.Point(325, 7);
            this.selsaro_Label17.Name = "selsaro_Label17";
            this.selsaro_Label17.Size = new System.Drawing.Size(28, 13);
            this.selsaro_Label17.TabIndex = 61;
            this.selsaro_Label17.Text = "Tipo";
            // 
            // selsaro_Label16
            // 
            this.selsaro_Label16.AutoSize = true;
            this.selsaro_Label16.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label16.Location = new System.Drawing.Point(469, 7);
            this.selsaro_Label16.Name = "selsaro_Label16";
            this.selsaro_Label16.Size = new System.Drawing.Size(44, 13);
            this.selsaro_Label16.TabIndex = 60;
            this.selsaro_Label16.Text = "Importe";
            // 
            // selsaro_Label15
            // 
            this.selsaro_Label15.AutoSize = true;
            this.selsaro_Label15.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label15.Location = new System.Drawing.Point(148, 7);
            this.selsaro_Label15.Name = "selsaro_Label15";
            this.selsaro_Label15.Size = new System.Drawing.Size(44, 13);
            this.selsaro_Label15.TabIndex = 59;
            this.selsaro_Label15.Text = "Importe";
            // 
            // selsaro_Label13
            // 
            this.selsaro_Label13.AutoSize = true;
            this.selsaro_Label13.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label13.Location = new System.Drawing.Point(6, 7);
            this.selsaro_Label13.Name = "selsaro_Label13";
            this.selsaro_Label13.Size = new System.Drawing.Size(28, 13);
            this.selsaro_Label13.TabIndex = 58;
            this.selsaro_Label13.Text = "Tipo";
            // 
            // ex_rdb_P_Diario_Filtro_PorImporte_O
            // 
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.AutoSize = true;
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.Location = new System.Drawing.Point(291, 24);
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.Name = "ex_rdb_P_Diario_Filtro_PorImporte_O";
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.Size = new System.Drawing.Size(33, 17);
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.TabIndex = 57;
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.TabStop = true;
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.Text = "O";
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.UseVisualStyleBackColor = true;
            this.ex_rdb_P_Diario_Filtro_PorImporte_O.CheckedChanged += new System.EventHandler(this.ex_rdb_P_Diario_Filtro_PorImporte_O_CheckedChanged);
            // 
            // ex_rdb_P_Diario_Filtro_PorImporte_Y
            // 
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.AutoSize = true;
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.Checked = true;
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.Location = new System.Drawing.Point(253, 24);
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.Name = "ex_rdb_P_Diario_Filtro_PorImporte_Y";
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.Size = new System.Drawing.Size(32, 17);
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.TabIndex = 56;
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.TabStop = true;
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.Text = "Y";
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.UseVisualStyleBackColor = true;
            this.ex_rdb_P_Diario_Filtro_PorImporte_Y.CheckedChanged += new System.EventHandler(this.ex_rdb_P_Diario_Filtro_PorImporte_Y_CheckedChanged);
            // 
            // ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo
            // 
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_MaxLength = 16;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Libre;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Location = new System.Drawing.Point(469, 23);
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Name = "ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo";
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Size = new System.Drawing.Size(98, 20);
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.TabIndex = 55;
            }

        #endregion
        }
    }
