// P_FacturaCabecera_Auxiliar: the handlers its designer wires to notice that the user changed a field, and the mark of a modified screen
// (the same as the other maintenance screens, e.g. P_DevolucionPago).
using System;

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar
    {
        /// <summary>Un cambio hecho por el usuario (no la carga de la pantalla) marca la pantalla como modificada.</summary>
        private void Controlar_Modificaciones()
        {
            if (this.Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                this.P_Base_SeModificoDatosPantalla = true;
            }
        }

        private void Controlar_Modificaciones_Selsaro_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }
    }
}
