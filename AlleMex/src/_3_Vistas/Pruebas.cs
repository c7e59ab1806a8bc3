/*
 * A test form hosting one lookup control. The constructor stores the general values and work date
 * on the base form, sets the control's search option and container, then calls its Prueba method.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using Selsaro_Formularios;
using System;
using System.Windows.Forms;

namespace AlleMex._3_Vistas
{
    public partial class Pruebas : P_Base
    {
        #region Construcción

        #region Métodos

        #region Públicos
        public Pruebas(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo)
        {
            InitializeComponent();

            P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
            P_Base_FechaTrabajo = _dtt_FechaTrabajo;

            // This is a static setting, so it turns off cross-thread checks for every control in
            // the process.
            Control.CheckForIllegalCrossThreadCalls = false;

            ex_usc_Pruebas.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
            ex_usc_Pruebas.Selsaro_F3_PantallaContenedora = this;

            ex_usc_Pruebas.Prueba();
        }
        #endregion

        #endregion

        #endregion
    }
}
