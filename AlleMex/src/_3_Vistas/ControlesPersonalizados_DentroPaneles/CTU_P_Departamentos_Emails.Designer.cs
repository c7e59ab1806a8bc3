namespace AlleMex._3_Vistas.ControlesPersonalizados_DentroPaneles
{
    partial class CTU_P_Departamentos_Emails
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.ex_usc_P_Departamentos_Emails_Email = new Selsaro_Controles.Selsaro_TextBox_Email();
            this.ex_btn_P_Departamentos_Emails_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.SuspendLayout();
            // 
            // ex_usc_P_Departamentos_Emails_Email
            // 
            this.ex_usc_P_Departamentos_Emails_Email.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_P_Departamentos_Emails_Email.Selsaro_TextBox_Email_MaxLength = 100;
            this.ex_usc_P_Departamentos_Emails_Email.Selsaro_TextBox_Email_Obligatorio = true;
            this.ex_usc_P_Departamentos_Emails_Email.Selsaro_TextBox_Email_Titulo = "Email";
            this.ex_usc_P_Departamentos_Emails_Email.Selsaro_TextBox_Email_Valor = "";
            this.ex_usc_P_Departamentos_Emails_Email.Location = new System.Drawing.Point(3, 3);
            this.ex_usc_P_Departamentos_Emails_Email.Name = "ex_usc_P_Departamentos_Emails_Email";
            this.ex_usc_P_Departamentos_Emails_Email.Size = new System.Drawing.Size(542, 20);
            this.ex_usc_P_Departamentos_Emails_Email.TabIndex = 1;
            this.ex_usc_P_Departamentos_Emails_Email.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ex_usc_P_Departamentos_Emails_Email_KeyPress);
            // 
            // ex_btn_P_Departamentos_Emails_Borrar
            // 
            this.ex_btn_P_Departamentos_Emails_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Departamentos_Emails_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Departamentos_Emails_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Departamentos_Emails_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Departamentos_Emails_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.icono_user_x;
            this.ex_btn_P_Departamentos_Emails_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Departamentos_Emails_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Departamentos_Emails_Borrar.Selsaro_Button_ToolTip = "";
            this.ex_btn_P_Departamentos_Emails_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Departamentos_Emails_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Departamentos_Emails_Borrar.Location = new System.Drawing.Point(551, 0);
            this.ex_btn_P_Departamentos_Emails_Borrar.Name = "ex_btn_P_Departamentos_Emails_Borrar";
            this.ex_btn_P_Departamentos_Emails_Borrar.Size = new System.Drawing.Size(21, 26);
            this.ex_btn_P_Departamentos_Emails_Borrar.TabIndex = 4;
            this.ex_btn_P_Departamentos_Emails_Borrar.TabStop = false;
            this.ex_btn_P_Departamentos_Emails_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Departamentos_Emails_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Departamentos_Emails_Borrar.Click += new System.EventHandler(this.ex_btn_P_Departamentos_Emails_Borrar_Click);
            // 
            // CTU_P_Departamentos_Emails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ex_btn_P_Departamentos_Emails_Borrar);
            this.Controls.Add(this.ex_usc_P_Departamentos_Emails_Email);
            this.Name = "CTU_P_Departamentos_Emails";
            this.Size = new System.Drawing.Size(577, 28);
            this.ResumeLayout(false);

        }

        #endregion

        private Selsaro_Controles.Selsaro_TextBox_Email ex_usc_P_Departamentos_Emails_Email;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Departamentos_Emails_Borrar;
    }
}
