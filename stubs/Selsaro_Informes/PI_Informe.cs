// Stand-in for the host's sibling module Selsaro_Informes: the report window (PI_*) that its AbrirPantalla_* procedures
// open, showing the report's title, heading and rows.
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Selsaro_Informes
{
    public class PI_Informe : Form
    {
        public Label Selsaro_Label_Cabecera;
        public DataGridView Selsaro_DataGridView_Informe;

        public PI_Informe(string _str_Titulo, string _str_Cabecera, DataTable _dtb_Datos)
        {
            this.Text = _str_Titulo;
            this.Size = new Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;

            Selsaro_Label_Cabecera = new Label();
            Selsaro_Label_Cabecera.Dock = DockStyle.Top;
            Selsaro_Label_Cabecera.Height = 48;
            Selsaro_Label_Cabecera.Text = _str_Cabecera;

            Selsaro_DataGridView_Informe = new DataGridView();
            Selsaro_DataGridView_Informe.Dock = DockStyle.Fill;
            Selsaro_DataGridView_Informe.ReadOnly = true;
            Selsaro_DataGridView_Informe.AllowUserToAddRows = false;
            Selsaro_DataGridView_Informe.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Selsaro_DataGridView_Informe.DataSource = _dtb_Datos;

            this.Controls.Add(Selsaro_DataGridView_Informe);
            this.Controls.Add(Selsaro_Label_Cabecera);
        }
    }
}
