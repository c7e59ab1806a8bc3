// Stand-in for the host library Selsaro_Aplicacion: Funciones_PanelPrincipal. The real host docks the screens
// of an option inside its main window; this stand-in opens the screen as a window of its own, tagged with
// the option (the screens read their Tag as the identifier their child screens point back to).
using System.Windows.Forms;

namespace Selsaro_Aplicacion.General
{
    public static partial class Funciones_PanelPrincipal
    {
        /// <summary>Muestra la pantalla _frm_Pantalla de la opción _str_Opcion.</summary>
        public static void Cargar_PantallaEmpotrada(Form _frm_Pantalla, string _str_Opcion)
        {
            if (_frm_Pantalla == null) return;
            if (_frm_Pantalla.Tag == null) _frm_Pantalla.Tag = _str_Opcion + "_" + _frm_Pantalla.GetHashCode();
            if (string.IsNullOrEmpty(_frm_Pantalla.Text)) _frm_Pantalla.Text = _str_Opcion;
            _frm_Pantalla.StartPosition = FormStartPosition.CenterScreen;
            if (!_frm_Pantalla.Visible) _frm_Pantalla.Show();
            _frm_Pantalla.BringToFront();
        }
    }
}
