namespace AlleMex._3_Vistas
{
    partial class Pruebas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ex_usc_Pruebas = new Selsaro_Controles.Selsaro_F3();
            this.SuspendLayout();
            // 
            // ex_usc_Pruebas
            // 
            this.ex_usc_Pruebas.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_Pruebas.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_Pruebas.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_Pruebas.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_Pruebas.Selsaro_F3_Codigo = "";
            this.ex_usc_Pruebas.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_Pruebas.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_Pruebas.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_Pruebas.Selsaro_F3_Descripcion = "";
            this.ex_usc_Pruebas.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_Pruebas.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_Pruebas.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_Pruebas.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_Pruebas.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_Pruebas.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_Pruebas.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_Pruebas.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_Pruebas.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_Pruebas.Selsaro_F3_Titulo = "";
            this.ex_usc_Pruebas.Location = new System.Drawing.Point(12, 148);
            this.ex_usc_Pruebas.Name = "ex_usc_Pruebas";
            this.ex_usc_Pruebas.Size = new System.Drawing.Size(736, 28);
            this.ex_usc_Pruebas.TabIndex = 39;
            this.ex_usc_Pruebas.Tag = "DD";
            // 
            // Pruebas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_usc_Pruebas);
            this.Name = "Pruebas";
            this.Tag = "DD";
            this.Controls.SetChildIndex(this.ex_usc_Pruebas, 0);
            this.ResumeLayout(false);
        }

        #endregion

        private Selsaro_Controles.Selsaro_F3 ex_usc_Pruebas;
    }
}
