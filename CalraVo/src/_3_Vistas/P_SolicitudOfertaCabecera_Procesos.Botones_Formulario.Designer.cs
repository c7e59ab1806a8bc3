namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera_Procesos 
    {
        #region "BASE + DISENO"
        private void InitializeComponentPart5()
        {

            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.TabIndex = 1070;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir_Click);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_IMAGENES_INTERFAZ_CONTABILIZAR;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.Selsaro_Button_ToolTip = "Convertir a pedido de compra";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.Location = new System.Drawing.Point(754, 128);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.TabIndex = 1071;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Click);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_IMAGENES_INTERFAZ_COPIAR;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.Selsaro_Button_ToolTip = "Copiar solicitudes de oferta";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.Location = new System.Drawing.Point(754, 170);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.TabIndex = 1072;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_Click);
            // 
            // ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar
            // 
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_IMAGENES_INTERFAZ_BORRAR_REGISTROS_SELECCIONADOS_INTENSO;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.Selsaro_Button_ToolTip = "Rechazar solicitudes de oferta";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.Location = new System.Drawing.Point(754, 212);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.Name = "ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar";
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.TabIndex = 1073;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.TabStop = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.UseVisualStyleBackColor = false;
            this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar.Click += new System.EventHandler(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar_Click);
            // 
            // P_SolicitudOfertaCabecera_Procesos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar);
            this.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar);
            this.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos);
            this.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir);
            this.Controls.Add(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar);
            this.Controls.Add(this.ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL);
            this.Controls.Add(this.selsaro_GroupBox1);
            this.Name = "P_SolicitudOfertaCabecera_Procesos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_SolicitudOfertaCabecera_Procesos_FormClosed);
            this.Load += new System.EventHandler(this.P_SolicitudOfertaCabecera_Procesos_Load);
            this.Shown += new System.EventHandler(this.P_SolicitudOfertaCabecera_Procesos_Shown);
            this.Controls.SetChildIndex(this.selsaro_GroupBox1, 0);
            this.Controls.SetChildIndex(this.ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Abrir, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_SolicitudOfertaCabecera_Procesos_Rechazar, 0);
            this.selsaro_GroupBox1.ResumeLayout(false);
            this.selsaro_GroupBox1.PerformLayout();
            this.ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.ResumeLayout(false);
            this.tbp_Cerrar.ResumeLayout(false);
            this.tbp_Cerrar.PerformLayout();
            this.selsaro_GroupBox2.ResumeLayout(false);
            this.selsaro_GroupBox2.PerformLayout();
            this.tbp_Abrir.ResumeLayout(false);
            this.tbp_Abrir.PerformLayout();
            this.selsaro_GroupBox3.ResumeLayout(false);
            this.selsaro_GroupBox3.PerformLayout();
            this.tbp_CrearPedidos.ResumeLayout(false);
            this.tbp_CrearPedidos.PerformLayout();
            this.selsaro_GroupBox4.ResumeLayout(false);
            this.selsaro_GroupBox4.PerformLayout();
            this.tbp_Copiar.ResumeLayout(false);
            this.tbp_Copiar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnl_ProveedoresASeleccionar_Filtros.ResumeLayout(false);
            this.pnl_ProveedoresASeleccionar_Filtros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado)).EndInit();
            this.tbp_Rechazar.ResumeLayout(false);
            this.tbp_Rechazar.PerformLayout();
            this.selsaro_GroupBox6.ResumeLayout(false);
            this.selsaro_GroupBox6.PerformLayout();
            this.ResumeLayout(false);


        }
        #endregion
    }
}
