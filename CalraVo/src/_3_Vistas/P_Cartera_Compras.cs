// The purchases portfolio screen of a supplier (option COM_CARTERA_COMPRAS, opened from the supplier's
// listing): the portfolio panel CTU_Cartera_Compras filled with the supplier's invoices, due dates,
// payments, returns and remittances, or only its invoices when opened with an invoices filter.
using System;
using System.Drawing;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Controles.ControlesAuxiliares;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas
{
    public partial class P_Cartera_Compras : P_Base
    {
        private readonly CTU_Cartera_Compras ctu_P_Cartera_Compras;
        private readonly Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO g_enm_Filtro;
        private readonly long g_lng_IdProveedor;

        public P_Cartera_Compras(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO _enm_Filtro, long _lng_IdProveedor)
        {
            P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
            P_Base_FechaTrabajo = _dtt_FechaTrabajo;
            g_enm_Filtro = _enm_Filtro;
            g_lng_IdProveedor = _lng_IdProveedor;
            Text = "Cartera de compras";
            Size = new Size(900, 520);
            ctu_P_Cartera_Compras = new CTU_Cartera_Compras { Dock = DockStyle.Fill };
            Controls.Add(ctu_P_Cartera_Compras);
            Load += P_Cartera_Compras_Load;
        }

        private void P_Cartera_Compras_Load(object sender, EventArgs e)
        {
            try
            {
                ctu_P_Cartera_Compras.Inicializar_Control(P_Base_ValoresGenerales, P_Base_FechaTrabajo, this);
                ctu_P_Cartera_Compras.Rellenar_DataGrid_Proveedor(g_lng_IdProveedor, g_enm_Filtro);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Cartera_Compras/P_Cartera_Compras_Load");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
            }
        }
    }
}
