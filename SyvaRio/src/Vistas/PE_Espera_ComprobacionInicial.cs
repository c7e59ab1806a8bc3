/*
 * Fixed-size waiting window with a bold message and a marquee bar, which shows activity without
 * any progress value. It has no close box and no taskbar entry.
 */
using System.Windows.Forms;

namespace SyvaRio.Vistas
{
    /// <summary>
    /// Formulario de espera mientras se comprueban las actualizaciones
    /// </summary>
    public class PE_Espera_ComprobacionInicial : P_Personalizada
    {
        private System.Windows.Forms.Label lbl_Mensaje;
        private System.Windows.Forms.ProgressBar prb_Espera;

        public PE_Espera_ComprobacionInicial()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbl_Mensaje = new System.Windows.Forms.Label();
            this.prb_Espera = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lbl_Mensaje
            // 
            this.lbl_Mensaje.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_Mensaje.Location = new System.Drawing.Point(12, 12);
            this.lbl_Mensaje.Name = "lbl_Mensaje";
            this.lbl_Mensaje.Size = new System.Drawing.Size(376, 30);
            this.lbl_Mensaje.Text = "Comprobando actualizaciones ...";
            this.lbl_Mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // prb_Espera
            // 
            this.prb_Espera.Location = new System.Drawing.Point(12, 50);
            this.prb_Espera.Name = "prb_Espera";
            this.prb_Espera.Size = new System.Drawing.Size(376, 20);
            this.prb_Espera.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // PE_Espera_ComprobacionInicial
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 85);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Mensaje);
            this.Controls.Add(this.prb_Espera);
            this.Name = "PE_Espera_ComprobacionInicial";
            this.ShowInTaskbar = false;
            this.Text = "Actualizaciones";
            this.ResumeLayout(false);
        }
    }
}
