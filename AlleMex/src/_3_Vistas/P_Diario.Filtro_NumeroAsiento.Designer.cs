namespace AlleMex._3_Vistas
{
    public partial class P_Diario
    {
        #region INICIALIZAR

        private void InitializeComponentPart5()
        {
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo
            // 
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.FormattingEnabled = true;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.Location = new System.Drawing.Point(327, 23);
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.Name = "ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo";
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.Size = new System.Drawing.Size(136, 21);
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.TabIndex = 54;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo_SelectedIndexChanged);
            // 
            // ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero
            // 
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_MaxLength = 16;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Location = new System.Drawing.Point(150, 23);
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Name = "ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero";
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Size = new System.Drawing.Size(98, 20);
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.TabIndex = 53;
            this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero
            // 
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.FormattingEnabled = true;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.Location = new System.Drawing.Point(8, 23);
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.Name = "ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero";
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.Size = new System.Drawing.Size(136, 21);
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.TabIndex = 52;
            this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero_SelectedIndexChanged);
            // 
            // ex_tbc_P_Diario_Filtro_NumeroAsiento
            // 
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.Controls.Add(this.tbp_Filtro_PorNumeroAsiento);
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.Location = new System.Drawing.Point(2, 75);
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.Name = "ex_tbc_P_Diario_Filtro_NumeroAsiento";
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.SelectedIndex = 0;
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.Size = new System.Drawing.Size(201, 91);
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.TabIndex = 1012;
            // 
            // tbp_Filtro_PorNumeroAsiento
            // 
            this.tbp_Filtro_PorNumeroAsiento.Controls.Add(this.selsaro_Label9);
            this.tbp_Filtro_PorNumeroAsiento.Controls.Add(this.ex_txt_P_Diario_Busqueda_NumeroAsiento);
            this.tbp_Filtro_PorNumeroAsiento.Location = new System.Drawing.Point(4, 22);
            this.tbp_Filtro_PorNumeroAsiento.Name = "tbp_Filtro_PorNumeroAsiento";
            this.tbp_Filtro_PorNumeroAsiento.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Filtro_PorNumeroAsiento.Size = new System.Drawing.Size(193, 65);
            this.tbp_Filtro_PorNumeroAsiento.TabIndex = 0;
            this.tbp_Filtro_PorNumeroAsiento.Text = "Asiento";
            this.tbp_Filtro_PorNumeroAsiento.UseVisualStyleBackColor = true;
            // 
            // P_Diario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(833, 670);
            this.Controls.Add(this.ex_tbc_P_Diario_Filtro_NumeroAsiento);
            this.Controls.Add(this.ex_tbc_P_Diario_FiltrosGenerales);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ex_btn_P_Diario_Cabecera_Grabar);
            this.Name = "P_Diario";
            this.P_Base_TituloPantalla = "Diario";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_Diario_FormClosed);
            this.Load += new System.EventHandler(this.P_Diario_Load);
            this.Shown += new System.EventHandler(this.P_Diario_Shown);
            this.Controls.SetChildIndex(this.ex_btn_P_Diario_Cabecera_Grabar, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.ex_tbc_P_Diario_FiltrosGenerales, 0);
            this.Controls.SetChildIndex(this.ex_tbc_P_Diario_Filtro_NumeroAsiento, 0);
            this.selsaro_Panel_Degradado1.ResumeLayout(false);
            this.selsaro_Panel_Degradado1.PerformLayout();
            this.ex_tbc_Principal.ResumeLayout(false);
            this.tbp_Lineas.ResumeLayout(false);
            this.tbp_Lineas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_Diario_Lineas)).EndInit();
            this.tbc_P_Diario_Cabeceras.ResumeLayout(false);
            this.tbp_Asientos_Todos.ResumeLayout(false);
            this.tbp_Asientos_Todos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_Diario_Cabeceras)).EndInit();
            this.tbp_Asientos_DelDia.ResumeLayout(false);
            this.tbp_Asientos_DelDia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_Diario_Cabeceras_DelDia)).EndInit();
            this.tbp_Asientos_DeLaSemana.ResumeLayout(false);
            this.tbp_Asientos_DeLaSemana.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_Diario_Cabeceras_DeLaSemana)).EndInit();
            this.tbp_Asientos_DelMes.ResumeLayout(false);
            this.tbp_Asientos_DelMes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_Diario_Cabeceras_DelMes)).EndInit();
            this.tbp_Asientos_Descuadre.ResumeLayout(false);
            this.tbp_Asientos_Descuadre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_Diario_Cabeceras_Descuadre)).EndInit();
            this.selsaro_Panel_Degradado3.ResumeLayout(false);
            this.selsaro_Panel_Degradado3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ex_tbc_P_Diario_FiltrosGenerales.ResumeLayout(false);
            this.tbp_Filtro_General.ResumeLayout(false);
            this.tbp_Filtro_General.PerformLayout();
            this.tbp_Filtro_PorCuentas.ResumeLayout(false);
            this.tbp_Filtro_PorCuentas.PerformLayout();
            this.tbp_Filtro_PorImporte.ResumeLayout(false);
            this.tbp_Filtro_PorImporte.PerformLayout();
            this.ex_tbc_P_Diario_Filtro_NumeroAsiento.ResumeLayout(false);
            this.tbp_Filtro_PorNumeroAsiento.ResumeLayout(false);
            this.tbp_Filtro_PorNumeroAsiento.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
