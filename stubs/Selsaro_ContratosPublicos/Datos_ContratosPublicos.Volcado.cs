// Stand-in for the host's sibling module Selsaro_ContratosPublicos: the procedures with which AlleMex reads an expense
// document (advance, expense, payment) for posting; AlleMex calls them on this library's Datos_ContratosPublicos, by the
// names of Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTG*_OBTENER_VOLCADO.
using System.Data.SqlClient;
using System.Linq;
using Selsaro_Aplicacion.Modelos_Volcado;

namespace Selsaro_ContratosPublicos
{
    public partial class Datos_ContratosPublicos
    {
        #region Volcado

        internal INTERNO_CTG_Anticipos_Volcado_Modelo CTG_Anticipos_Obtener_Volcado(long _lng_id)
        {
            return Consultar_Listado<INTERNO_CTG_Anticipos_Volcado_Modelo>("SELECT * FROM CTG_Anticipos WHERE id = @id", "CTG_Anticipos_Obtener_Volcado",
                new SqlParameter("@id", _lng_id)).FirstOrDefault();
        }

        internal INTERNO_CTG_GastosCabecera_Volcado_Modelo CTG_GastosCabecera_Obtener_Volcado(long _lng_id)
        {
            return Consultar_Listado<INTERNO_CTG_GastosCabecera_Volcado_Modelo>("SELECT * FROM CTG_GastosCabecera WHERE id = @id", "CTG_GastosCabecera_Obtener_Volcado",
                new SqlParameter("@id", _lng_id)).FirstOrDefault();
        }

        internal INTERNO_CTG_Pagos_Volcado_Modelo CTG_Pagos_Obtener_Volcado(long _lng_id)
        {
            return Consultar_Listado<INTERNO_CTG_Pagos_Volcado_Modelo>("SELECT * FROM CTG_Pagos WHERE id = @id", "CTG_Pagos_Obtener_Volcado",
                new SqlParameter("@id", _lng_id)).FirstOrDefault();
        }

        #endregion
    }
}
