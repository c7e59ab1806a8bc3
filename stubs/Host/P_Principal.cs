// Stand-in for the ERP's host program (not in the repository): its main window.
using System;
using System.Drawing;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace Selsaro_Host
{
    public class P_Principal : Form
    {
        private Label g_lbl_Estado;

        public P_Principal(Boolean _bol_Conectado)
        {
            this.Text = "Selsaro - " + Variables.G_STR_CONEXION_BASEDATOS;
            this.Size = new Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            g_lbl_Estado = new Label();
            g_lbl_Estado.Dock = DockStyle.Top;
            g_lbl_Estado.Height = 30;
            g_lbl_Estado.TextAlign = ContentAlignment.MiddleLeft;
            g_lbl_Estado.Text = _bol_Conectado
                ? "Conectado a " + Variables.G_STR_CONEXION_SERVIDOR + " / " + Variables.G_STR_CONEXION_BASEDATOS
                : "El servidor " + Variables.G_STR_CONEXION_SERVIDOR + " no responde: no hay conexión con la base de datos " + Variables.G_STR_CONEXION_BASEDATOS;
            if (!_bol_Conectado) g_lbl_Estado.ForeColor = Color.DarkRed;
            this.Controls.Add(g_lbl_Estado);
        }
    }
}
