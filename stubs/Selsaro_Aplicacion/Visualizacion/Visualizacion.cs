// Stand-in for the host's Selsaro_Aplicacion.Visualizacion: the colours and fonts of the host's look, and the helpers that
// repaint a screen with them (Repintar) or make its input controls read-only (SoloLectura).
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Selsaro_Aplicacion.Visualizacion
{
    public static partial class Colores
    {
        public static Color G_COLOR_PRINCIPAL_BASE = Color.FromArgb(0, 102, 153);
        public static Color G_COLOR_PRINCIPAL_OSCURO = Color.FromArgb(0, 61, 92);
        public static Color G_COLOR_ATENCION = Color.FromArgb(204, 51, 0);
        public static Color G_COLOR_FONDO_ETIQUETAS = Color.FromArgb(232, 240, 246);
        public static Color G_COLOR_LISTADO_CABECERA_LETRA = Color.White;
        public static Color G_COLOR_LISTADO_TOTALES_FONDO = Color.FromArgb(232, 240, 246);
        public static Color G_COLOR_LISTADO_TOTALES_LETRA = Color.Black;
        public static Color G_COLOR_LETRA_CORRECTO = Color.DarkGreen;
        public static Color G_COLOR_LETRA_INCORRECTO = Color.DarkRed;
        public static Color G_COLOR_ESTADONOSELECCIONABLE_LETRA = Color.DimGray;
        public static Color G_COLOR_ESTADONOSELECCIONABLE_FONDO = Color.Gainsboro;
        public static Color G_COLOR_ARTICULOENPROMOCION_LETRA = Color.DarkBlue;
        public static Color G_COLOR_ARTICULOENPROMOCION_FONDO = Color.LightYellow;
        public static Color G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO = Color.DarkGreen;
        public static Color G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO = Color.Honeydew;
        public static Color G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR = Color.DarkOrange;
        public static Color G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR = Color.OldLace;
        public static Color G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO = Color.DarkRed;
        public static Color G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO = Color.MistyRose;
        public static Color G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_VACIO = Color.DimGray;
        public static Color G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_VACIO = Color.White;
        public static Color G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO = Color.DarkRed;
        public static Color G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO = Color.MistyRose;
    }

    public static partial class Fuentes
    {
        public static Font G_FONT_SIGMAERP = new Font(FontFamily.GenericSansSerif, 8.25f);
        public static Font G_FONT_ETIQUETAS = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Bold);
    }

    public static partial class Repintar
    {
        /// <summary>Aplica los colores y la fuente del programa a la pantalla y a sus controles.</summary>
        public static void Empezar(Control _ctl_Contenedor)
        {
            _ctl_Contenedor.Font = Fuentes.G_FONT_SIGMAERP;
            foreach (Control ctl in _ctl_Contenedor.Controls)
            {
                if (ctl is Label) ctl.ForeColor = Colores.G_COLOR_PRINCIPAL_OSCURO;
                if (ctl.HasChildren) Empezar(ctl);
            }
        }
    }

    public static partial class SoloLectura
    {
        /// <summary>Deja los controles de entrada de la pantalla en solo lectura (true) o editables (false), salvo los que
        /// la pantalla marca como no bloqueables (su propiedad *_Bloqueable a false).</summary>
        public static void Empezar(Control _ctl_Contenedor, bool _bol_SoloLectura = true)
        {
            foreach (Control ctl in _ctl_Contenedor.Controls)
            {
                if (ctl.GetType().GetProperties().Any(p => p.Name.EndsWith("Bloqueable") && p.PropertyType == typeof(bool) && !(bool)p.GetValue(ctl, null))) continue;
                if (ctl is TextBoxBase txt) txt.ReadOnly = _bol_SoloLectura;
                else if (ctl is ComboBox || ctl is CheckBox || ctl is RadioButton || ctl is DateTimePicker) ctl.Enabled = !_bol_SoloLectura;
                else if (ctl.HasChildren) Empezar(ctl, _bol_SoloLectura);
            }
        }
    }
}
