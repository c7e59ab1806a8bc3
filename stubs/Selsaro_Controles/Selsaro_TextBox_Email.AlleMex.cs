// Stand-in for the host's Selsaro_Controles.Selsaro_TextBox_Email, used by AlleMex's department e-mails
// (CTU_P_Departamentos_Emails): a titled text box for one e-mail address, with a maximum length, a required
// flag and Validar_Email (the address is valid, or empty when not required).
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Selsaro_Controles
{
    public class Selsaro_TextBox_Email : UserControl
    {
        private static readonly Regex g_rgx_Email = new Regex(@"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$", RegexOptions.Compiled);
        private readonly Label g_lbl_Titulo = new Label() { Dock = DockStyle.Left, Width = 90, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TextBox g_txt_Email = new TextBox() { Dock = DockStyle.Fill };
        private bool g_bol_Obligatorio;

        public Selsaro_TextBox_Email()
        {
            Height = 20;
            Controls.Add(g_txt_Email);
            Controls.Add(g_lbl_Titulo);
            g_txt_Email.KeyPress += (s, e) => OnKeyPress(e);
            g_txt_Email.TextChanged += (s, e) => OnTextChanged(e);
        }

        public int Selsaro_TextBox_Email_MaxLength
        {
            get { return g_txt_Email.MaxLength; }
            set { g_txt_Email.MaxLength = value; }
        }

        /// <summary>Required: an empty address is not valid, and the title shows it in bold.</summary>
        public bool Selsaro_TextBox_Email_Obligatorio
        {
            get { return g_bol_Obligatorio; }
            set
            {
                g_bol_Obligatorio = value;
                g_lbl_Titulo.Font = new Font(g_lbl_Titulo.Font, value ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        public string Selsaro_TextBox_Email_Titulo
        {
            get { return g_lbl_Titulo.Text; }
            set { g_lbl_Titulo.Text = value; }
        }

        public string Selsaro_TextBox_Email_Valor
        {
            get { return g_txt_Email.Text; }
            set { g_txt_Email.Text = value ?? ""; }
        }

        /// <summary>True when the address has the form name@domain.tld, or is empty and not required.</summary>
        public bool Validar_Email()
        {
            string str_Email = (g_txt_Email.Text ?? "").Trim();
            if (str_Email.Length == 0)
            {
                return !g_bol_Obligatorio;
            }
            return g_rgx_Email.IsMatch(str_Email);
        }
    }
}
