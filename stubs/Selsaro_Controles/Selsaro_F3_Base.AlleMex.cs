// Stand-in for the host's look-up controls (Selsaro_F3, Selsaro_F3_SoloSeleccion, Selsaro_F3_Auxiliar): the members
// only AlleMex's screens use. Colores_Inciales puts back the colours a screen changed to mark a field in error;
// Prueba runs the look-up as the user would (the typed code, or the selection listing when there is none).
using System.Drawing;
using System.Windows.Forms;

namespace Selsaro_Controles
{
    public abstract partial class Selsaro_F3_Base
    {
        public void Colores_Inciales()
        {
            g_lbl_Titulo.ForeColor = SystemColors.ControlText;
            g_txt_Codigo.BackColor = SystemColors.Window;
            g_txt_Codigo.ForeColor = SystemColors.WindowText;
            g_txt_Descripcion.BackColor = g_txt_Descripcion.ReadOnly ? SystemColors.Control : SystemColors.Window;
            g_txt_Descripcion.ForeColor = SystemColors.WindowText;
        }

        public void Prueba()
        {
            string str_Codigo = g_txt_Codigo.Text.Trim();
            if (str_Codigo.Length > 0)
            {
                Buscar_PorCodigo(str_Codigo);
            }
            else
            {
                Abrir_Listado_Seleccion();
            }
        }
    }

    public partial class Selsaro_F3_Auxiliar
    {
        /// <summary>The code and description boxes under the names AlleMex's journal line reads them by.</summary>
        public TextBox Selsaro_F3_PRINCIPAL_TextBox_Codigo { get { return F3_TextBox_Codigo; } }
        public TextBox Selsaro_F3_PRINCIPAL_TextBox_Descripcion { get { return F3_TextBox_Descripcion; } }
    }
}
