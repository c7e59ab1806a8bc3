/*
 * A dialog that collects a document type, an internal administrative file number and a delegation
 * code for an export. The caller shows it, checks Acepto once it closes, and only then reads the
 * other properties, which read the text boxes live each time. The Ejecutar button handler checks
 * the number text before setting the accepted flag and closing the form.
 */
using System;
using System.Windows.Forms;
using Selsaro_Aplicacion.Visualizacion;

namespace AlleMex._3_Vistas
{
    public partial class PE_Exportacion_Contaplus : Selsaro_Formularios.P_Base
    {
        #region Propiedades

        #region Pública
        /// <summary>
        /// Stays false unless the Ejecutar handler passed its check, so closing the form any other
        /// way leaves it false.
        /// </summary>
        public bool Acepto
        {
            get
            {
                return g_bol_Acepto;
            }
        }

        public string Documento
        {
            get
            {
                string _str_Documento = "";

                // Whitespace-only text gives an empty string; otherwise the text is returned
                // untrimmed.
                if (ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Text.Trim().Length > 0)
                { _str_Documento = ex_txt_PE_Exportacion_Contaplus_TipoDocumento.Text; }

                return _str_Documento;
            }
        }

        public int NumeroExpedienteInternoAdministrativo
        {
            get
            {
                int _int_NumeroExpedienteInternoAdministrativo = 0;

                // Blank text gives 0, while non-numeric text makes Int32.Parse throw. For example,
                // "12" gives 12 and "12a" throws, so this is best read after Acepto is true.
                if (ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Text.Trim().Length > 0)
                { _int_NumeroExpedienteInternoAdministrativo = Int32.Parse(ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Text); }

                return _int_NumeroExpedienteInternoAdministrativo;
            }
        }

        public string Delegacion
        {
            get
            {
                string _str_Delegacion = "";

                if (ex_txt_PE_Exportacion_Contaplus_Delegacion.Text.Trim().Length > 0)
                { _str_Delegacion = ex_txt_PE_Exportacion_Contaplus_Delegacion.Text; }

                return _str_Delegacion;
            }
        }

        #endregion

        #region Varias
        private bool g_bol_Acepto = false;
        #endregion

        #endregion

        #region Construcción

        #region Métodos

        #region Públicos
        public PE_Exportacion_Contaplus()
        {
            InitializeComponent();
            Repintar.Empezar(this);
        }
        #endregion

        #endregion

        #region Eventos

        #region Controles
        private void ex_btn_PE_Exportacion_Contaplus_Ejecutar_Click(object sender, EventArgs e)
        {
            int _int_Numero;
            string _str_Numero = ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Text;

            // Blank text passes, matching the property's 0 default. Only non-empty text that fails
            // to parse, such as "12a", stops here and leaves the form open with focus on the
            // field.
            if (_str_Numero.Trim().Length > 0 && !Int32.TryParse(_str_Numero, out _int_Numero))
            {
                MessageBox.Show(this, "El número de expediente no es válido.");
                ex_txt_PE_Exportacion_Contaplus_NumeroExpedienteInternoAdministrativo.Focus();
                return;
            }

            // The flag is set before Close, so the caller sees true once the dialog returns.
            g_bol_Acepto = true;
            this.Close();
        }
        #endregion

        #endregion

        #endregion
    }
}
