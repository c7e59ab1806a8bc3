/*
 * When the screen receives its Enter event, it calls Activate, making this form the active window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar_2
    {
        private void P_FacturaCabecera_Auxiliar_2_Enter(object sender, EventArgs e)
        {
            Activate();
        }
    }
}
