// Stand-in for the host's sibling module Selsaro_Maestros: the Opciones procedures that the host's F3 look-up controls
// call for MAE_* options (OBTENCION_ABS_F3, OBTENER_REGISTRO_F3 by code, OBTENER_REGISTRO_F3_PORID by id).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Maestros
{
    public partial class Opciones
    {
        #region F3

        /// <summary>
        /// Tabla de cada opción, su ABS_F3, si sus registros son de una empresa (idEmpresa) y las columnas por las que la
        /// filtran sus opciones padre.
        /// </summary>
        private class OpcionF3
        {
            public Type Tipo;
            public string Tabla;
            public ABS_F3 F3;
            public bool PorEmpresa;
            public Dictionary<string, string> CamposPadre = new Dictionary<string, string>();
        }

        private static OpcionF3 Obtener_OpcionF3(string _str_Opcion)
        {
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_PROVEEDOR))
                return new OpcionF3 { Tipo = typeof(MAE_Proveedores), Tabla = "MAE_Proveedores", F3 = new ABS_F3_MAE_Proveedores(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_ARTICULO))
                return new OpcionF3 { Tipo = typeof(MAE_Articulos), Tabla = "MAE_Articulos", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_UBICACION))
                return new OpcionF3 { Tipo = typeof(MAE_Ubicaciones), Tabla = "MAE_Ubicaciones", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true,
                    CamposPadre = { { Variables.G_STR_OPCION_GEN_ALMACEN, "idAlmacen" } } };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_TESORERIA))
                return new OpcionF3 { Tipo = typeof(MAE_Tesorerias), Tabla = "MAE_Tesorerias", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_FORMADEPAGO))
                return new OpcionF3 { Tipo = typeof(MAE_FormasPago), Tabla = "MAE_FormasPago", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_EMPLEADO))
                return new OpcionF3 { Tipo = typeof(MAE_Empleados), Tabla = "MAE_Empleados", F3 = new ABS_F3_MAE_Empleados(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_NOMENCLATURAPRECIO))
                return new OpcionF3 { Tipo = typeof(MAE_NomenclaturasPrecios), Tabla = "MAE_NomenclaturasPrecios", F3 = new ABS_F3_MAE_Codigo_Descripcion() };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_CUENTABANCARIA_PROVEEDOR))
                return new OpcionF3 { Tipo = typeof(MAE_CuentasBancariasSEPA_Pagos), Tabla = "MAE_CuentasBancariasSEPA_Pagos", F3 = new ABS_F3_MAE_CuentasBancariasSEPA_Pagos(), PorEmpresa = true,
                    CamposPadre = { { Variables.G_STR_OPCION_MAE_PROVEEDOR, "idProveedor" } } };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR))
                return new OpcionF3 { Tipo = typeof(MAE_Proveedores_CodigosArticuloProveedor), Tabla = "MAE_Proveedores_CodigosArticuloProveedor", F3 = new ABS_F3_MAE_Proveedores_CodigosArticuloProveedor(),
                    CamposPadre = { { Variables.G_STR_OPCION_MAE_PROVEEDOR, "idProveedor" }, { Variables.G_STR_OPCION_MAE_ARTICULO, "idArticulo" } } };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_ARTICULOS_TRAZABILIDAD))
                return new OpcionF3 { Tipo = typeof(MAE_Articulos_Trazabilidad), Tabla = "MAE_Articulos_Trazabilidad", F3 = new ABS_F3_MAE_Articulos_Trazabilidad(),
                    CamposPadre = { { Variables.G_STR_OPCION_MAE_ARTICULO, "idArticulo" } } };
            return null;
        }

        private ABS_F3 OBTENCION_ABS_F3(string _str_Opcion)
        {
            OpcionF3 obj_OpcionF3 = Obtener_OpcionF3(_str_Opcion);
            return obj_OpcionF3 != null ? obj_OpcionF3.F3 : null;
        }

        /// <summary>
        /// Registro (no borrado) de la opción cuyo campo de búsqueda vale el filtro, de la empresa y de los padres indicados.
        /// </summary>
        private object OBTENER_REGISTRO_F3(string _str_Opcion, string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, object _obj_Filtros_Auxiliar)
        {
            OpcionF3 obj_OpcionF3 = Obtener_OpcionF3(_str_Opcion);
            if (obj_OpcionF3 == null)
            {
                return null;
            }
            string str_Campo = string.IsNullOrEmpty(_str_CampoBusqueda) ? obj_OpcionF3.F3.NOMBRE_CAMPO_CODIGO() : _str_CampoBusqueda;
            if (obj_OpcionF3.Tipo.GetProperty(str_Campo) == null)
            {
                throw new Control_Errores("El campo " + str_Campo + " no es de " + obj_OpcionF3.Tabla + ".", null, "Opciones/OBTENER_REGISTRO_F3", true);
            }
            List<SqlParameter> lst_Parametros = new List<SqlParameter> { new SqlParameter("@filtro", _str_filtro ?? "") };
            string str_SQL = "SELECT * FROM " + obj_OpcionF3.Tabla + " WHERE " + str_Campo + " = @filtro AND fechaBorrado IS NULL"
                + Condiciones(obj_OpcionF3, _lng_idEmpresaSeleccionada, _lst_INTERNO_Filtro_OpcionPadre_Modelo, lst_Parametros) + " ORDER BY id";
            return new Datos_Maestros().Consultar_Registro(obj_OpcionF3.Tipo, str_SQL, "OBTENER_REGISTRO_F3", lst_Parametros.ToArray());
        }
        //Fin: OBTENER_REGISTRO_F3

        /// <summary>
        /// Registro de la opción por su id, de la empresa y de los padres indicados.
        /// </summary>
        private object OBTENER_REGISTRO_F3_PORID(string _str_Opcion, long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            OpcionF3 obj_OpcionF3 = Obtener_OpcionF3(_str_Opcion);
            if (obj_OpcionF3 == null)
            {
                return null;
            }
            List<SqlParameter> lst_Parametros = new List<SqlParameter> { new SqlParameter("@id", _lng_id) };
            string str_SQL = "SELECT * FROM " + obj_OpcionF3.Tabla + " WHERE id = @id"
                + Condiciones(obj_OpcionF3, _lng_idEmpresaSeleccionada, _lst_INTERNO_Filtro_OpcionPadre_Modelo, lst_Parametros);
            return new Datos_Maestros().Consultar_Registro(obj_OpcionF3.Tipo, str_SQL, "OBTENER_REGISTRO_F3_PORID", lst_Parametros.ToArray());
        }

        /// <summary>
        /// Condiciones de empresa (si la hay) y de las opciones padre que filtran la opción.
        /// </summary>
        private static string Condiciones(OpcionF3 _obj_OpcionF3, long _lng_idEmpresa, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_Filtros_Padre, List<SqlParameter> _lst_Parametros)
        {
            string str_Condiciones = "";
            if (_obj_OpcionF3.PorEmpresa && _lng_idEmpresa > 0)
            {
                str_Condiciones += " AND idEmpresa = @idEmpresa";
                _lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
            }
            foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_Filtro in _lst_Filtros_Padre ?? new List<INTERNO_Filtro_OpcionPadre_Modelo>())
            {
                if (mdl_Filtro.NOMBRE_CAMPO != null && _obj_OpcionF3.CamposPadre.ContainsKey(mdl_Filtro.NOMBRE_CAMPO))
                {
                    string str_Parametro = "@padre" + _lst_Parametros.Count;
                    str_Condiciones += " AND " + _obj_OpcionF3.CamposPadre[mdl_Filtro.NOMBRE_CAMPO] + " = " + str_Parametro;
                    _lst_Parametros.Add(new SqlParameter(str_Parametro, mdl_Filtro.VALOR));
                }
            }
            return str_Condiciones;
        }

        #endregion
    }
}
