// Stand-in for the host's Selsaro_Controles basic controls: each is the WinForms control it extends, with the properties
// the forms' designer files set (blocking, mandatory, read-only, tool tip, image, colours) doing their work on the control.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace Selsaro_Controles
{
    internal static class Controles_Comun
    {
        private static readonly ToolTip g_ttp = new ToolTip();
        public static void Poner_ToolTip(Control _ctl, string _str_Texto) { g_ttp.SetToolTip(_ctl, _str_Texto ?? ""); }
        /// <summary>Color de fondo de un control obligatorio.</summary>
        public static readonly Color G_COLOR_OBLIGATORIO = Color.FromArgb(255, 250, 205);

        /// <summary>
        /// Lo que otro hilo cambia en un control se hace en el hilo de su pantalla, como en Windows (el mensaje a la ventana lo
        /// atiende el hilo de la ventana): las pantallas cargan sus datos en un hilo de trabajo mientras pinta la ventana de espera,
        /// y en Mono el texto lo miden y pintan libgdiplus y pango, que no admiten dos hilos a la vez (fallo nativo).
        /// </summary>
        public static void En_Hilo_Pantalla(Control _ctl, Action _act)
        {
            if (_ctl.InvokeRequired) _ctl.Invoke(_act); else _act();
        }
    }

    public partial class Selsaro_Button : Button
    {
        private Imagenes.G_ENUM_IMAGENES g_enm_Imagen;
        private string g_str_ToolTip = "";
        /// <summary>El botón se deshabilita cuando la pantalla se bloquea.</summary>
        public bool Selsaro_Button_Bloqueable { get; set; } = true;
        public bool Selsaro_Button_Permitir_CambioFuenteAutomatico { get; set; } = true;
        public bool Selsaro_Button_ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
        public bool Selsaro_Button_TabStop { get { return TabStop; } set { TabStop = value; } }
        public string Selsaro_Button_ToolTip { get { return g_str_ToolTip; } set { g_str_ToolTip = value; Controles_Comun.Poner_ToolTip(this, value); } }
        /// <summary>Imagen del botón (por su nombre; el texto del botón la nombra si no hay imagen).</summary>
        public Imagenes.G_ENUM_IMAGENES Selsaro_Button_Imagen { get { return g_enm_Imagen; } set { if (!g_bol_Imagen) g_enm_Imagen_Diseno = value; g_enm_Imagen = value; g_bol_Imagen = true; if (string.IsNullOrEmpty(Text)) AccessibleName = value.ToString(); } }
        private bool g_bol_Imagen;
        private Imagenes.G_ENUM_IMAGENES g_enm_Imagen_Diseno;

        /// <summary>Sin imagen ni texto, el botón escribe en pequeño la primera palabra de su ayuda mientras tiene su primera
        /// imagen y, sin ayuda o cambiada la imagen (un documento cerrado que ahora se abre), el nombre de su imagen actual.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text) || Image != null || !g_bol_Imagen) return;
            string str_Nombre = g_str_ToolTip.Trim().Length > 0 && g_enm_Imagen == g_enm_Imagen_Diseno ? g_str_ToolTip.Trim().Split(' ')[0]
                : System.Text.RegularExpressions.Regex.Replace(g_enm_Imagen.ToString(), @"\d+x\d+$", "").Replace('_', ' ');
            using (Font fnt = new Font(Font.FontFamily, 6f))
                TextRenderer.DrawText(e.Graphics, str_Nombre, fnt, ClientRectangle, BackColor.GetBrightness() < 0.5f ? Color.White : Color.Black, TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public partial class Selsaro_Button_ConBorde : Button
    {
        private string g_str_ToolTip = "";
        public bool Selsaro_Button_ConBorde_Bloqueable { get; set; } = true;
        public Imagenes.G_ENUM_IMAGENES Selsaro_Button_ConBorde_Imagen { get; set; }
        public bool Selsaro_Button_ConBorde_ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
        public bool Selsaro_Button_Permitir_CambioFuenteAutomatico { get; set; } = true;
        public string Selsaro_Button_ToolTip { get { return g_str_ToolTip; } set { g_str_ToolTip = value; Controles_Comun.Poner_ToolTip(this, value); } }
    }

    /// <summary>Botón de dos estados (seleccionado o no) para elegir una situación.</summary>
    public partial class Selsaro_Button_Situacion : Button
    {
        private bool g_bol_Seleccionado;
        private string g_str_ToolTip = "";
        public bool Selsaro_Button_Situacion_Bloqueable { get; set; } = true;
        public bool Selsaro_Button_Situacion_Permitir_CambioFuenteAutomatico { get; set; } = true;
        public bool Selsaro_Button_Situacion_ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
        public bool Selsaro_Button_Situacion_TabStop { get { return TabStop; } set { TabStop = value; } }
        public string Selsaro_Button_Situacion_ToolTip { get { return g_str_ToolTip; } set { g_str_ToolTip = value; Controles_Comun.Poner_ToolTip(this, value); } }
        public bool Selsaro_Button_Situacion_Seleccionado
        {
            get { return g_bol_Seleccionado; }
            set { g_bol_Seleccionado = value; FlatStyle = FlatStyle.Flat; FlatAppearance.BorderSize = value ? 2 : 1; Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }
    }

    public partial class Selsaro_CheckBox : CheckBox
    {
        private string g_str_ToolTip = "";
        public bool Selsaro_CheckBox_Bloqueable { get; set; } = true;
        public bool Selsaro_CheckBox_Obligatorio { get; set; }
        public string Selsaro_CheckBox_ToolTip { get { return g_str_ToolTip; } set { g_str_ToolTip = value; Controles_Comun.Poner_ToolTip(this, value); } }
    }

    public partial class Selsaro_RadioButton : RadioButton
    {
        public bool Selsaro_RadioButton_Bloqueable { get; set; } = true;
        public bool Selsaro_RadioButton_Obligatorio { get; set; }
        public bool Selsaro_RadioButton_ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
        /// <summary>Al marcarse, la letra pasa a negrita.</summary>
        public bool Selsaro_RadioButton_Repintar_ColorFondoLetra { get; set; }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Selsaro_RadioButton_Repintar_ColorFondoLetra) Font = new Font(Font, Checked ? FontStyle.Bold : FontStyle.Regular);
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>ComboBox con borde de color (se dibuja cuando el estilo de borde no es None); dibujado por el propietario (DrawMode que ponen los diseñadores), dibuja él mismo el texto de sus elementos.</summary>
    public partial class Selsaro_ComboBox : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
        public bool Selsaro_ComboBox_Bloqueable { get; set; } = true;
        public bool Selsaro_ComboBox_Obligatorio { get { return BackColor == Controles_Comun.G_COLOR_OBLIGATORIO; } set { BackColor = value ? Controles_Comun.G_COLOR_OBLIGATORIO : SystemColors.Window; } }
        public Color Selsaro_ComboBox_BorderColor { get; set; } = Color.Black;
        public ButtonBorderStyle Selsaro_ComboBox_BorderStyle { get; set; } = ButtonBorderStyle.Solid;
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && Selsaro_ComboBox_BorderStyle != ButtonBorderStyle.None)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                    ControlPaint.DrawBorder(g, ClientRectangle, Selsaro_ComboBox_BorderColor, Selsaro_ComboBox_BorderStyle);
            }
        }
    }

    public partial class Selsaro_Label : Label { }
    public partial class Selsaro_Label_SinColor : Label { }
    public partial class Selsaro_Label_Total : Label { }
    /// <summary>Etiqueta de los mensajes de error de una pantalla (en rojo).</summary>
    public partial class Selsaro_Label_Error : Label
    {
        public Selsaro_Label_Error() { ForeColor = Color.DarkRed; }
    }
    public partial class Selsaro_GroupBox : GroupBox { }

    public partial class Selsaro_BarraProgreso : ProgressBar
    {
        public int Selsaro_BarraProgreso_Total { get { return Maximum; } set { Maximum = Math.Max(0, value); } }
        public int Selsaro_BarraProgreso_Actualizar { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
    }

    /// <summary>Panel con fondo degradado y borde de color.</summary>
    public partial class Selsaro_Panel_Degradado : Panel
    {
        public Color Selsaro_Panel_Degradado_Color_Borde { get; set; } = Color.Gainsboro;
        public Color Selsaro_Panel_Degradado_Color_Desde { get; set; } = Color.White;
        public Color Selsaro_Panel_Degradado_Color_Hasta { get; set; } = Color.White;
        public LinearGradientMode Selsaro_Panel_Degradado_TipoDegradado { get; set; } = LinearGradientMode.Vertical;
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Width <= 0 || ClientRectangle.Height <= 0) { base.OnPaintBackground(e); return; }
            using (LinearGradientBrush brs = new LinearGradientBrush(ClientRectangle, Selsaro_Panel_Degradado_Color_Desde, Selsaro_Panel_Degradado_Color_Hasta, Selsaro_Panel_Degradado_TipoDegradado))
                e.Graphics.FillRectangle(brs, ClientRectangle);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Selsaro_Panel_Degradado_Color_Borde, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>Pestañas con colores de fondo y letra para la pestaña normal, la seleccionada y la que tiene cambios.</summary>
    public partial class Selsaro_TabControl : TabControl
    {
        public Color Selsaro_TabControl_Fondo_TabPage_Normal { get; set; } = Color.WhiteSmoke;
        public Color Selsaro_TabControl_Fondo_TabPage_Seleccionado { get; set; } = Color.WhiteSmoke;
        public Color Selsaro_TabControl_Fondo_TabPage_Cambiado { get; set; } = Color.WhiteSmoke;
        public Color Selsaro_TabControl_Letra_TabPage_Normal { get; set; } = Color.Black;
        public Color Selsaro_TabControl_Letra_TabPage_Seleccionado { get; set; } = Color.Black;
        public Color Selsaro_TabControl_Letra_TabPage_Cambiado { get; set; } = Color.Black;
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool bol_Seleccionada = e.Index == SelectedIndex;
            using (SolidBrush brs = new SolidBrush(bol_Seleccionada ? Selsaro_TabControl_Fondo_TabPage_Seleccionado : Selsaro_TabControl_Fondo_TabPage_Normal))
                e.Graphics.FillRectangle(brs, e.Bounds);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, bol_Seleccionada ? Selsaro_TabControl_Letra_TabPage_Seleccionado : Selsaro_TabControl_Letra_TabPage_Normal);
            base.OnDrawItem(e);
        }
    }

    public partial class Selsaro_DataGridView : DataGridView { }
}
