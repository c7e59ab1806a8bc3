// Stand-in for the host's sibling module Selsaro_Maestros: Datos_Maestros procedures on payment methods, treasuries,
// bank accounts for payments, employees and customers (MAE_FormasPago, MAE_Tesorerias, MAE_CuentasBancariasSEPA_Pagos,
// MAE_Empleados, MAE_Clientes).
using System.Collections.Generic;
using System.Data.SqlClient;
using BrireRio;
using Selsaro_Aplicacion.General;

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

        /// <summary>
        /// Cuenta bancaria por defecto (no borrada ni cancelada) de la empresa para el proveedor o el empleado,
        /// según la opción (G_STR_OPCION_MAE_PROVEEDOR / G_STR_OPCION_MAE_EMPLEADO); null si no la tiene.
        /// </summary>
        internal MAE_CuentasBancariasSEPA_Pagos MAE_CuentasBancariasSEPA_Pagos_Obtener_Por_Defecto(string _str_Opcion, long _lng_idEntidad, long _lng_idEmpresa)
        {
            string str_CampoEntidad = Variables.G_STR_OPCION_MAE_EMPLEADO.Equals(_str_Opcion) ? "idEmpleado" : "idProveedor";
            return Consultar_Modelo<MAE_CuentasBancariasSEPA_Pagos>(
                "SELECT * FROM MAE_CuentasBancariasSEPA_Pagos WHERE " + str_CampoEntidad + " = @idEntidad AND idEmpresa = @idEmpresa " +
                "AND porDefecto = 1 AND fechaBorrado IS NULL AND fecha_Cancelado IS NULL ORDER BY id",
                "MAE_CuentasBancariasSEPA_Pagos_Obtener_Por_Defecto",
                new SqlParameter("@idEntidad", _lng_idEntidad),
                new SqlParameter("@idEmpresa", _lng_idEmpresa));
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
