/*
 * Dialog that shows a message beside an icon and closes when Aceptar is pressed. Aceptar is also
 * the accept button, so Enter triggers it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyvaRio.Vistas
{
    /// <summary>
    /// Formulario para mostrar un mensaje con su icono
    /// </summary>
    public class PE_Mensajes : P_Personalizada
    {
        private System.Windows.Forms.PictureBox pct_Icono;
        private System.Windows.Forms.Label lbl_Mensaje;
        private System.Windows.Forms.Button btn_Aceptar;

        public PE_Mensajes(string _str_Mensaje, Image _img_Icono)
        {
            InitializeComponent();
            // The label is created in code and keeps a fixed 370×80 size, so long text wraps
            // inside that area instead of resizing the window.
            this.lbl_Mensaje.Text = _str_Mensaje;
            // The image is handed to a shared helper together with the 48×48 picture box instead
            // of being assigned directly.
            General.Funciones.PictureBox_RedimencionarImagen(this.pct_Icono, _img_Icono);
        }

        private void btn_Aceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.pct_Icono = new System.Windows.Forms.PictureBox();
            this.lbl_Mensaje = new System.Windows.Forms.Label();
            this.btn_Aceptar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pct_Icono)).BeginInit();
            this.SuspendLayout();
            // 
            // pct_Icono
            // 
            this.pct_Icono.Location = new System.Drawing.Point(12, 12);
            this.pct_Icono.Name = "pct_Icono";
            this.pct_Icono.Size = new System.Drawing.Size(48, 48);
            // 
            // lbl_Mensaje
            // 
            this.lbl_Mensaje.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Mensaje.Location = new System.Drawing.Point(70, 12);
            this.lbl_Mensaje.Name = "lbl_Mensaje";
            this.lbl_Mensaje.Size = new System.Drawing.Size(370, 80);
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.BackColor = System.Drawing.Color.White;
            this.btn_Aceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Aceptar.Location = new System.Drawing.Point(355, 100);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new System.Drawing.Size(85, 28);
            this.btn_Aceptar.Text = "Aceptar";
            this.btn_Aceptar.Click += new System.EventHandler(this.btn_Aceptar_Click);
            // 
            // PE_Mensajes
            // 
            this.AcceptButton = this.btn_Aceptar;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(452, 140);
            this.Controls.Add(this.pct_Icono);
            this.Controls.Add(this.lbl_Mensaje);
            this.Controls.Add(this.btn_Aceptar);
            this.Name = "PE_Mensajes";
            this.ShowInTaskbar = false;
            this.Text = "Actualizaciones";
            ((System.ComponentModel.ISupportInitialize)(this.pct_Icono)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
