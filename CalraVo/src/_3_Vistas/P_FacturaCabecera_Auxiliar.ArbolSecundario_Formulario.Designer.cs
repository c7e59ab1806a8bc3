namespace CalraVo._3_Vistas
{
    partial class P_FacturaCabecera_Auxiliar
    {
        private void InitializeComponentPart5()
        {
            this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Location = new System.Drawing.Point(980, 287);
            this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Name = "ex_btn_P_FacturaCabecera_Auxiliar_Cuentas";
            this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.TabIndex = 1026;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.TabStop = false;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.UseVisualStyleBackColor = false;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Click += new System.EventHandler(this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas_Click);
            // 
            // ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar
            // 
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Establecimientos;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ToolTip = "Centro de información";
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Location = new System.Drawing.Point(980, 125);
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Name = "ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar";
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.TabIndex = 1027;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.TabStop = false;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.UseVisualStyleBackColor = false;
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Click += new System.EventHandler(this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar_Click);
            // 
            // spl_P_FacturaCabecera_Auxiliar_Principal
            // 
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spl_P_FacturaCabecera_Auxiliar_Principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Location = new System.Drawing.Point(9, 78);
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Name = "spl_P_FacturaCabecera_Auxiliar_Principal";
            // 
            // spl_P_FacturaCabecera_Auxiliar_Principal.Panel1
            // 
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Panel1.Controls.Add(this.pnl_Scroll);
            // 
            // spl_P_FacturaCabecera_Auxiliar_Principal.Panel2
            // 
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Panel2.Controls.Add(this.ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion);
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Panel2.SizeChanged += new System.EventHandler(this.spl_P_FacturaCabecera_Auxiliar_Principal_Panel2_SizeChanged);
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Panel2Collapsed = true;
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Size = new System.Drawing.Size(965, 539);
            this.spl_P_FacturaCabecera_Auxiliar_Principal.SplitterDistance = 813;
            this.spl_P_FacturaCabecera_Auxiliar_Principal.TabIndex = 1028;
            // 
            // ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion
            // 
            this.ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion.Location = new System.Drawing.Point(1, 1);
            this.ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion.Name = "ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion";
            this.ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(140, 533);
            this.ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion.TabIndex = 1;
            this.ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion.Selsaro_ArbolSecundarioSeleccion_NodoSeleccion += new System.EventHandler(this.ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion);
            // 
            // ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar
            // 
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.REFRESCAR;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Selsaro_Button_ToolTip = "Refrescar datos de la pantalla";
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Location = new System.Drawing.Point(980, 205);
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Name = "ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar";
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.TabIndex = 1029;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.TabStop = false;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Tag = "0";
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.UseVisualStyleBackColor = false;
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Click += new System.EventHandler(this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar_Click);
            // 
            // P_FacturaCabecera_Auxiliar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1023, 670);
            this.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar);
            this.Controls.Add(this.spl_P_FacturaCabecera_Auxiliar_Principal);
            this.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar);
            this.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_Volcado);
            this.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas);
            this.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir);
            this.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_Borrar);
            this.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_Grabar);
            this.Controls.Add(this.ex_Paginador);
            this.Name = "P_FacturaCabecera_Auxiliar";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_FacturaCabecera_Auxiliar_FormClosed);
            this.Load += new System.EventHandler(this.P_FacturaCabecera_Auxiliar_Load);
            this.Shown += new System.EventHandler(this.P_FacturaCabecera_Auxiliar_Shown);
            this.SizeChanged += new System.EventHandler(this.P_FacturaCabecera_Auxiliar_SizeChanged);
            this.Enter += new System.EventHandler(this.P_FacturaCabecera_Auxiliar_Enter);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Auxiliar_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Auxiliar_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Auxiliar_Volcado, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar, 0);
            this.Controls.SetChildIndex(this.spl_P_FacturaCabecera_Auxiliar_Principal, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar, 0);
            this.pnl_Scroll.ResumeLayout(false);
            this.pnl_Scroll.PerformLayout();
            this.ex_tbc_Principal.ResumeLayout(false);
            this.tbp_Resumen.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tbp_Otros.ResumeLayout(false);
            this.tbp_Otros.PerformLayout();
            this.tbp_Albaranes.ResumeLayout(false);
            this.tbp_Albaranes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia)).EndInit();
            this.tbp_Anexo.ResumeLayout(false);
            this.tbp_Anexo.PerformLayout();
            this.tbp_Cartera.ResumeLayout(false);
            this.tbp_Contabilidad.ResumeLayout(false);
            this.tbp_Observaciones.ResumeLayout(false);
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Panel1.ResumeLayout(false);
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_FacturaCabecera_Auxiliar_Principal)).EndInit();
            this.spl_P_FacturaCabecera_Auxiliar_Principal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
