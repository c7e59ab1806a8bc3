/*
 * Any key pressed in the date picker's text box sets g_bol_Cambio_Fecha, marking that the date was
 * edited from the keyboard.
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

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar
    {
        private void ex_usc_P_FacturaCabecera_Auxiliar_Fecha_Selsaro_FechaSeleccion_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            g_bol_Cambio_Fecha = true;
        }
    }
}
