// Handlers that P_EntradaMercanciaCabecera's designer wires and no piece of the form defined, taken from the sibling document screen
// that has them (same controls and controller members under this screen's names).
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
    public partial class P_EntradaMercanciaCabecera
    {
        // Como en la pantalla hermana.
        private void ex_chk_P_EntradaMercanciaCabecera_RecargoEquivalencia_CheckedChanged(object sender, EventArgs e)
        {
            // Both load flags must be set. The programmatic checks made while the form loads must
            // not recompute amounts.
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                g_obj_Controladora.Actualizar_ImportesImpuestos(false, false);
            }
        }
        // Como en la pantalla hermana.
        private void ex_txt_P_EntradaMercanciaCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            g_bol_Cambio_DescuentoFinal = true;
        }
        // Como en la pantalla hermana.
        private void ex_txt_P_EntradaMercanciaCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key press counts as an edit. Only focus loss then checks whether the value
            // really differs.
            g_bol_Cambio_DescuentoProntoPago = true;
        }
    }
}
