// Handlers that P_EntradaMercanciaLinea wires and no piece of the form defined, taken from the sibling screen named before each one
// (same controls and controller members under this screen's names).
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
    public partial class P_EntradaMercanciaLinea
    {
        // Como en P_PedidoCompraLinea.
        private void ex_usc_F3_P_EntradaMercanciaLinea_Almacen_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Ubicacion_Actualizar(true);
            }
        }
        // Como en P_PedidoCompraLinea.
        private void ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Ubicacion_EnPromocion_Actualizar(true);
            }
        }
    }
}
