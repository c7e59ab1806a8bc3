// Stand-in for the host's sibling module Selsaro_Maestros: Datos_Maestros procedures on payment methods, treasuries,
// bank accounts for payments (one, the default one, those of the purchases remittance lines), employees and customers (MAE_FormasPago, MAE_Tesorerias, MAE_CuentasBancariasSEPA_Pagos,
// MAE_Empleados, MAE_Clientes).
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using CalraVo._0_Modelos;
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

        /// <summary>
        /// Cuentas bancarias (no borradas ni canceladas) que pueden ir en las líneas de remesas de compras: las de los
        /// proveedores de la lista (contenido de un IN, ids separados por comas; vacía: todos los proveedores) y las de
        /// los empleados de la lista (vacía: ninguno).
        /// </summary>
        internal List<INTERNO_CuentasBancarias_Pagos_Modelo> MAE_CuentasBancariasSEPA_Pagos_Obtener_Listado_RelacionRemesasLineas_Compra(string _str_Condicion_Empleados, string _str_Condicion_Proveedores)
        {
            List<SqlParameter> lst_Parametros = new List<SqlParameter>();
            string str_Proveedores = Condicion_IN("idProveedor", _str_Condicion_Proveedores, "@idProveedor", lst_Parametros);
            string str_Empleados = Condicion_IN("idEmpleado", _str_Condicion_Empleados, "@idEmpleado", lst_Parametros);
            return Consultar_Listado<INTERNO_CuentasBancarias_Pagos_Modelo>(
                "SELECT * FROM MAE_CuentasBancariasSEPA_Pagos WHERE fechaBorrado IS NULL AND fecha_Cancelado IS NULL " +
                "AND ((idProveedor IS NOT NULL" + (str_Proveedores.Length > 0 ? " AND " + str_Proveedores : "") + ")" +
                (str_Empleados.Length > 0 ? " OR " + str_Empleados : "") + ") ORDER BY id",
                "MAE_CuentasBancariasSEPA_Pagos_Obtener_Listado_RelacionRemesasLineas_Compra", lst_Parametros.ToArray());
        }

        /// <summary>
        /// "campo IN (@p0, @p1, ...)" con un parámetro por id del contenido (ids separados por comas); "" si no hay ids.
        /// </summary>
        private static string Condicion_IN(string _str_Campo, string _str_Contenido, string _str_Prefijo, List<SqlParameter> _lst_Parametros)
        {
            List<long> lst_ids = (_str_Contenido ?? "").Split(',').Where(s => s.Trim().Length > 0).Select(s => long.Parse(s.Trim())).ToList();
            if (lst_ids.Count == 0)
            {
                return "";
            }
            List<SqlParameter> lst_Nuevos = lst_ids.Select((id, i) => new SqlParameter(_str_Prefijo + i, id)).ToList();
            _lst_Parametros.AddRange(lst_Nuevos);
            return _str_Campo + " IN (" + string.Join(", ", lst_Nuevos.Select(p => p.ParameterName)) + ")";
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
