// Stand-in for the host's Selsaro_Controles.Selsaro_DataGridView: the initialisation calls its designers make on it directly.
using System.ComponentModel;

namespace Selsaro_Controles
{
    public partial class Selsaro_DataGridView
    {
        public void BeginInit() { ((ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((ISupportInitialize)this).EndInit(); }
    }
}
