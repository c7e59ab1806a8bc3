// Stand-in for the host's Selsaro_Controles.Selsaro_BarraProgreso: the part AlleMex's journal needs. Its designer
// gives the progress bars a transparent background (over the listing's coloured panel), which the host's bar allows.
using System.Windows.Forms;

namespace Selsaro_Controles
{
    public partial class Selsaro_BarraProgreso
    {
        public Selsaro_BarraProgreso()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
