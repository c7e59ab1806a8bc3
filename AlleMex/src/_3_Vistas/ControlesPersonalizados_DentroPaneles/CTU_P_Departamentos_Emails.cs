using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Windows.Forms;

namespace AlleMex._3_Vistas.ControlesPersonalizados_DentroPaneles
{
    public partial class CTU_P_Departamentos_Emails : UserControl
    {
        #region Variables Privadas

        private CTA_DepartamentosEmails g_mdl_CTA_DepartamentosEmails;
        private int g_int_NumeroObjeto;

        #endregion

        #region Eventos Públicos

        public event EventHandler<INTERNO_EventArgs> Boton_P_Departamentos_EmailsDelete_Click;
        public event KeyPressEventHandler TextBox_P_Departamentos_Email_Keypress;

        #endregion

        #region Variables Publicas

        /// <summary>
        /// Permite obtener la referencia a componentes visuales de dentro de este control.
        /// </summary>
        public Selsaro_TextBox_Email CTU_P_Contactos_Emails_Control_Email
        {
            get { return ex_usc_P_Departamentos_Emails_Email; }
        }

        /// <summary>
        /// Permite obtener el Id del email si se ha creado a partir de uno existente. Valor por defecto -1.
        /// </summary>
        public long CTU_P_Contactos_Emails_id
        {
            get
            {
                // -1 marks a row that was not built from a saved address, so it has no stored id
                // yet.
                long l_id = -1;
                if (g_mdl_CTA_DepartamentosEmails != null)
                {
                    l_id = g_mdl_CTA_DepartamentosEmails.id;
                }
                return l_id;
            }
        }

        /// <summary>
        /// Permite obtener el valor del email.
        /// </summary>
        public string CTU_P_Contactos_Emails_Email
        {
            get { return ex_usc_P_Departamentos_Emails_Email.Selsaro_TextBox_Email_Valor; }
        }

        /// <summary>
        /// Permite obtener el título del campo de email.
        /// </summary>
        public string CTU_P_Contactos_Emails_Email_TITULO
        {
            get { return ex_usc_P_Departamentos_Emails_Email.Selsaro_TextBox_Email_Titulo; }
        }

        #endregion

        #region Funciones Publicas

        /// <summary>
        /// Constructor de la clase CTU_P_Departamentos_Emails.
        /// </summary>
        /// <param name="_frm_Pantalla_De_DondeHeredar">Pantalla en la que se encuentra este control.</param> 
        /// <param name="_int_NumeroObjeto">Número que identifica este control; se devuelve al pulsar el botón de borrar.</param>  
        /// <param name="_mdl_CTA_DepartamentosEmails">Si se crea uno ya existente, se debe poner la referencia al email que se está creando, sino, null.</param>
        public CTU_P_Departamentos_Emails(P_Base _frm_Pantalla_De_DondeHeredar, int _int_NumeroObjeto, CTA_DepartamentosEmails _mdl_CTA_DepartamentosEmails)
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the child controls already exist.
            Repintar.Empezar(this);
            g_int_NumeroObjeto = _int_NumeroObjeto;
            g_mdl_CTA_DepartamentosEmails = _mdl_CTA_DepartamentosEmails;

            // Si el email existe, se le da valor.
            if (g_mdl_CTA_DepartamentosEmails != null)
            {
                // Without a saved address the field keeps the designer's empty value, and since it
                // is required it must be filled in.
                ex_usc_P_Departamentos_Emails_Email.Selsaro_TextBox_Email_Valor = g_mdl_CTA_DepartamentosEmails.email;
            }
        }

        #endregion

        #region Eventos

        private void ex_btn_P_Departamentos_Emails_Borrar_Click(object sender, EventArgs e)
        {
            // The delegate is copied first so the null check and the call use the same subscriber
            // list, even if one unsubscribes in between.
            EventHandler<INTERNO_EventArgs> handler = Boton_P_Departamentos_EmailsDelete_Click;
            // The sender is the delete button, not this row. The parent tells rows apart only by
            // the number given to the constructor.
            if (handler != null) handler(sender, new INTERNO_EventArgs(g_int_NumeroObjeto));
        }

        private void ex_usc_P_Departamentos_Emails_Email_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventHandler handler = TextBox_P_Departamentos_Email_Keypress;
            // The sender is the inner email box, and the same event arguments are passed on.
            if (handler != null) handler(sender, e);
        }

        #endregion
    }
}
