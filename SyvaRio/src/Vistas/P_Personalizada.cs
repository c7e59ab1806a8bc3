using System.Windows.Forms;

namespace SyvaRio.Vistas
{
    /// <summary>
    /// Formulario base de las pantallas del actualizador
    /// </summary>
    public class P_Personalizada : Form
    {
        public P_Personalizada()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
        }
    }
}
