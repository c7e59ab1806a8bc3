// P_EntradaMercanciaLinea: the handlers its designer wires to notice that the user changed a field, and the mark of a modified screen
// (the same as the other maintenance screens, e.g. P_DevolucionPago).
using System;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea
    {
    }
}
