namespace CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles
{
    partial class CTU_P_RemesaCabecera_TipoCaptura_Documentos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            this.ex_usc_FechaHasta = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_FechaDesde = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_lbl_Delegacion = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.SuspendLayout();
            // 
            // ex_usc_FechaHasta
            // 
            this.ex_usc_FechaHasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_FechaHasta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_FechaHasta.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_FechaHasta.Selsaro_FechaSeleccion_Descripcion = "Hasta";
            this.ex_usc_FechaHasta.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_FechaHasta.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_FechaHasta.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_FechaHasta.Location = new System.Drawing.Point(245, 40);
            this.ex_usc_FechaHasta.Name = "ex_usc_FechaHasta";
            this.ex_usc_FechaHasta.Size = new System.Drawing.Size(161, 23);
            this.ex_usc_FechaHasta.TabIndex = 375;
            // 
            // ex_usc_FechaDesde
            // 
            this.ex_usc_FechaDesde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_FechaDesde.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_FechaDesde.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_FechaDesde.Selsaro_FechaSeleccion_Descripcion = "Desde";
            this.ex_usc_FechaDesde.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_FechaDesde.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_FechaDesde.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_FechaDesde.Location = new System.Drawing.Point(245, 17);
            this.ex_usc_FechaDesde.Name = "ex_usc_FechaDesde";
            this.ex_usc_FechaDesde.Size = new System.Drawing.Size(161, 23);
            this.ex_usc_FechaDesde.TabIndex = 374;
            // 
            // ex_lbl_Delegacion
            // 
            this.ex_lbl_Delegacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_Delegacion.Location = new System.Drawing.Point(3, 5);
            this.ex_lbl_Delegacion.Name = "ex_lbl_Delegacion";
            this.ex_lbl_Delegacion.Size = new System.Drawing.Size(51, 19);
            this.ex_lbl_Delegacion.TabIndex = 378;
            this.ex_lbl_Delegacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selsaro_Label_SinColor1.AutoSize = true;
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(244, 1);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(58, 16);
            this.selsaro_Label_SinColor1.TabIndex = 379;
            this.selsaro_Label_SinColor1.Text = "FECHA";
            // 
            // CTU_P_RemesaCabecera_TipoCaptura_Documentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.selsaro_Label_SinColor1);
            this.Controls.Add(this.ex_lbl_Delegacion);
            this.Controls.Add(this.ex_usc_FechaHasta);
            this.Controls.Add(this.ex_usc_FechaDesde);
            this.Name = "CTU_P_RemesaCabecera_TipoCaptura_Documentos";
            this.Size = new System.Drawing.Size(406, 67);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_FechaHasta;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_FechaDesde;
        private Selsaro_Controles.Selsaro_Label ex_lbl_Delegacion;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor1;

        public long CTU_P_RemesaCabecera_TipoCaptura_Documentos_Delegacion { get { return g_mdl_GEN_Delegaciones.id; } }

        public Selsaro_Controles.Selsaro_FechaSeleccion CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaDesde { get { return ex_usc_FechaDesde; } }

        public Selsaro_Controles.Selsaro_FechaSeleccion CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaHasta { get { return ex_usc_FechaHasta; } }

        public long CTU_P_RemesaCabecera_TipoCaptura_Documentos_id
        {
            get
            {
                long _id = -1;
                if(g_mdl_COM_RemesasCabecera_TipoCapturaDocumento != null)
                {
                    _id = g_mdl_COM_RemesasCabecera_TipoCapturaDocumento.id;
                }
                return _id;
            }
        }

        public string CTU_P_RemesaCabecera_TipoCaptura_Documentos_TITULODELEGACION { get { return ex_lbl_Delegacion.Text; } }

        public string CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaDesde_TITULO { get { return ex_usc_FechaDesde.Selsaro_FechaSeleccion_Descripcion; } }

        public string CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaDesde_VALOR { get { return ex_usc_FechaDesde.Selsaro_FechaSeleccion_Fecha; } }

        public string CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaHasta_TITULO { get { return ex_usc_FechaHasta.Selsaro_FechaSeleccion_Descripcion; } }

        public string CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaHasta_VALOR { get { return ex_usc_FechaHasta.Selsaro_FechaSeleccion_Fecha; } }




    }
}
