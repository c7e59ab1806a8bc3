// Stand-in for the host's Selsaro_Controles.Selsaro_Button_ConBorde, used by AlleMex's journal (P_Diario) for the
// "check off" button: a flat button with a border, an image name, a read-only state that ignores clicks while set
// (when the button is lockable) and a tooltip.
using System;
using System.Drawing;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace Selsaro_Controles
{
    public class Selsaro_Button_ConBorde : Button
    {
        private readonly ToolTip g_tlt_ToolTip = new ToolTip();
        private string g_str_ToolTip = "";
        private bool g_bol_ReadOnly;

        public Selsaro_Button_ConBorde()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 1;
            FlatAppearance.BorderColor = Color.Gray;
        }

        /// <summary>Whether the button takes part in the screen's locking (then ReadOnly blocks it).</summary>
        public bool Selsaro_Button_ConBorde_Bloqueable { get; set; }

        /// <summary>Name of the button's image in the host's image list.</summary>
        public Imagenes.G_ENUM_IMAGENES Selsaro_Button_ConBorde_Imagen { get; set; }

        /// <summary>Read-only: a lockable button ignores clicks and shows a lighter border.</summary>
        public bool Selsaro_Button_ConBorde_ReadOnly
        {
            get { return g_bol_ReadOnly; }
            set
            {
                g_bol_ReadOnly = value;
                FlatAppearance.BorderColor = value && Selsaro_Button_ConBorde_Bloqueable ? Color.LightGray : Color.Gray;
                Cursor = value && Selsaro_Button_ConBorde_Bloqueable ? Cursors.No : Cursors.Default;
            }
        }

        /// <summary>When set, the font shrinks so that the text fits the button.</summary>
        public bool Selsaro_Button_Permitir_CambioFuenteAutomatico { get; set; }

        public string Selsaro_Button_ToolTip
        {
            get { return g_str_ToolTip; }
            set
            {
                g_str_ToolTip = value ?? "";
                g_tlt_ToolTip.SetToolTip(this, g_str_ToolTip);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (Selsaro_Button_ConBorde_Bloqueable && g_bol_ReadOnly)
            {
                return;
            }
            base.OnClick(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Ajustar_Fuente();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Ajustar_Fuente();
        }

        private void Ajustar_Fuente()
        {
            if (!Selsaro_Button_Permitir_CambioFuenteAutomatico || string.IsNullOrEmpty(Text) || Width <= 8)
            {
                return;
            }
            float flt_Tamano = Font.Size;
            while (flt_Tamano > 6f && TextRenderer.MeasureText(Text, new Font(Font.FontFamily, flt_Tamano, Font.Style)).Width > Width - 8)
            {
                flt_Tamano -= 0.5f;
            }
            if (Math.Abs(flt_Tamano - Font.Size) > 0.01f)
            {
                Font = new Font(Font.FontFamily, flt_Tamano, Font.Style);
            }
        }
    }
}
