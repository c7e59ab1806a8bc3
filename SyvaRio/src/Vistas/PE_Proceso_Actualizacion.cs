/*
 * Progress window for a download. Callers set the title, the percentage and a free-text progress
 * line through three properties that pass straight through to the label and bar controls. It has
 * no close box and stays on top of other windows, so it remains visible until the caller closes
 * it.
 */
using System.Windows.Forms;

namespace SyvaRio.Vistas
{
    /// <summary>
    /// Formulario con el progreso de la descarga de la actualización
    /// </summary>
    public class PE_Proceso_Actualizacion : P_Personalizada
    {
        private System.Windows.Forms.Label lbl_Titulo;
        private System.Windows.Forms.ProgressBar prb_Progreso;
        private System.Windows.Forms.Label lbl_InformacionProgreso;

        public PE_Proceso_Actualizacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Porcentaje descargado
        /// </summary>
        public int PE_Proceso_Actualizacion_Progreso
        {
            get { return this.prb_Progreso.Value; }
            // The bar keeps its default 0 to 100 range, and ProgressBar throws
            // ArgumentOutOfRangeException for values outside it. Raw byte counts must therefore be
            // converted first: for example, 57 of 200 KB is passed as 28 with integer division.
            set { this.prb_Progreso.Value = value; }
        }

        /// <summary>
        /// Título del proceso (fichero que se descarga)
        /// </summary>
        public string PE_Proceso_Actualizacion_Titulo
        {
            get { return this.lbl_Titulo.Text; }
            set { this.lbl_Titulo.Text = value; }
        }

        /// <summary>
        /// Bytes descargados de los totales
        /// </summary>
        public string PE_Proceso_Actualizacion_InformacionProgreso
        {
            get { return this.lbl_InformacionProgreso.Text; }
            // Shown right-aligned under the bar. Any text is accepted, and the caller chooses its
            // format.
            set { this.lbl_InformacionProgreso.Text = value; }
        }

        private void InitializeComponent()
        {
            this.lbl_Titulo = new System.Windows.Forms.Label();
            this.prb_Progreso = new System.Windows.Forms.ProgressBar();
            this.lbl_InformacionProgreso = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Titulo
            // 
            this.lbl_Titulo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_Titulo.Location = new System.Drawing.Point(12, 12);
            this.lbl_Titulo.Name = "lbl_Titulo";
            this.lbl_Titulo.Size = new System.Drawing.Size(376, 25);
            // 
            // prb_Progreso
            // 
            this.prb_Progreso.Location = new System.Drawing.Point(12, 45);
            this.prb_Progreso.Name = "prb_Progreso";
            this.prb_Progreso.Size = new System.Drawing.Size(376, 22);
            // 
            // lbl_InformacionProgreso
            // 
            this.lbl_InformacionProgreso.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_InformacionProgreso.Location = new System.Drawing.Point(12, 72);
            this.lbl_InformacionProgreso.Name = "lbl_InformacionProgreso";
            this.lbl_InformacionProgreso.Size = new System.Drawing.Size(376, 20);
            this.lbl_InformacionProgreso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PE_Proceso_Actualizacion
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 100);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Titulo);
            this.Controls.Add(this.prb_Progreso);
            this.Controls.Add(this.lbl_InformacionProgreso);
            this.Name = "PE_Proceso_Actualizacion";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Text = "Actualizando";
            this.ResumeLayout(false);
        }
    }
}
