// Stand-in for the host's Selsaro_Formularios wait windows: PE_Esperando (a message while a task runs) and
// PE_Esperando_BarraProgreso (the same with a progress bar the task moves).
using System.Drawing;
using System.Windows.Forms;

namespace Selsaro_Formularios
{
    public partial class PE_Esperando : Form
    {
        protected readonly Label g_lbl_Mensaje = new Label();

        public PE_Esperando() : this("Espere, por favor...")
        {
        }

        public PE_Esperando(string _str_Mensaje)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 90);
            g_lbl_Mensaje.Dock = DockStyle.Fill;
            g_lbl_Mensaje.TextAlign = ContentAlignment.MiddleCenter;
            g_lbl_Mensaje.Text = _str_Mensaje;
            Controls.Add(g_lbl_Mensaje);
        }
    }

    public partial class PE_Esperando_BarraProgreso : PE_Esperando
    {
        private readonly ProgressBar g_pgb_Barra = new ProgressBar();

        public PE_Esperando_BarraProgreso(string _str_Mensaje) : base(_str_Mensaje)
        {
            ClientSize = new Size(360, 110);
            g_lbl_Mensaje.Dock = DockStyle.Top;
            g_lbl_Mensaje.Height = 60;
            g_pgb_Barra.Dock = DockStyle.Bottom;
            Controls.Add(g_pgb_Barra);
        }

        /// <summary>Número total de pasos.</summary>
        public int PE_Esperando_BarraProgreso_Total
        {
            get { return g_pgb_Barra.Maximum; }
            set { g_pgb_Barra.Maximum = value; }
        }

        /// <summary>Paso actual.</summary>
        public int PE_Esperando_BarraProgreso_Actualizar
        {
            get { return g_pgb_Barra.Value; }
            set { g_pgb_Barra.Value = value > g_pgb_Barra.Maximum ? g_pgb_Barra.Maximum : value; }
        }

        public string PE_Esperando_BarraProgreso_Mensaje
        {
            get { return g_lbl_Mensaje.Text; }
            set { g_lbl_Mensaje.Text = value; }
        }
    }
}
