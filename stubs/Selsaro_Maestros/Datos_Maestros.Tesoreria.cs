// Stand-in for the host's sibling module Selsaro_Maestros: Datos_Maestros procedures on payment methods, treasuries,
// bank accounts for payments, employees and customers (MAE_FormasPago, MAE_Tesorerias, MAE_CuentasBancariasSEPA_Pagos,
// MAE_Empleados, MAE_Clientes).
using System.Collections.Generic;
using System.Data.SqlClient;
using BrireRio;

namespace Selsaro_Maestros
{
    public partial class Datos_Maestros
    {
        #region FormasPago y Tesorerias

        internal MAE_FormasPago MAE_FormasPago_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_FormasPago>("MAE_FormasPago", _lng_id, "MAE_FormasPago_Obtener_Modelo_Por_Id");
        }

        internal MAE_Tesorerias MAE_Tesorerias_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_Tesorerias>("MAE_Tesorerias", _lng_id, "MAE_Tesorerias_Obtener_Modelo_Por_Id");
        }

        #endregion

        #region CuentasBancariasSEPA_Pagos

        internal MAE_CuentasBancariasSEPA_Pagos MAE_CuentasBancariasSEPA_Pagos_Obtener(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_CuentasBancariasSEPA_Pagos>("MAE_CuentasBancariasSEPA_Pagos", _lng_id, "MAE_CuentasBancariasSEPA_Pagos_Obtener");
        }

        #endregion

        #region Empleados y Clientes

        internal MAE_Empleados MAE_Empleados_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_Empleados>("MAE_Empleados", _lng_id, "MAE_Empleados_Obtener_Modelo_Por_Id");
        }

        internal MAE_Clientes MAE_Clientes_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_Clientes>("MAE_Clientes", _lng_id, "MAE_Clientes_Obtener_Modelo_Por_Id");
        }

        #endregion
    }
}
