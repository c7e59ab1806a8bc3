// Stand-in for the host's sibling module Selsaro_Maestros: what each MAE_* option that CalraVo and AlleMex reach, and each
// GEN_* option of the host's general tables that their F3 look-ups reach, is made of here (its table and row type, its F3
// fields, whether its records belong to a company, the columns its parent options filter on), shared by the Opciones
// procedures of the listings and the F3 look-ups.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Maestros
{
    public partial class Opciones
    {
        #region Definición de las opciones

        private class OpcionMaestro
        {
            public Type Tipo;
            public string Tabla;
            public ABS_F3 F3;
            public bool PorEmpresa;
            /// <summary>Opción padre -> columna por la que filtra.</summary>
            public Dictionary<string, string> CamposPadre = new Dictionary<string, string>();
            /// <summary>Condición fija del listado (además de no borrado), o "".</summary>
            public string Condicion_Listado = "";
        }

        private static OpcionMaestro Obtener_OpcionMaestro(string _str_Opcion)
        {
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_PROVEEDOR))
                return new OpcionMaestro { Tipo = typeof(INTERNO_MAE_Proveedores_Listado_Modelo), Tabla = "MAE_Proveedores", F3 = new ABS_F3_MAE_Proveedores(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_ARTICULO))
                return new OpcionMaestro { Tipo = typeof(MAE_Articulos), Tabla = "MAE_Articulos", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_UBICACION))
                return new OpcionMaestro { Tipo = typeof(MAE_Ubicaciones), Tabla = "MAE_Ubicaciones", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true,
                    CamposPadre = { { Variables.G_STR_OPCION_GEN_ALMACEN, "idAlmacen" } } };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_TESORERIA))
                return new OpcionMaestro { Tipo = typeof(MAE_Tesorerias), Tabla = "MAE_Tesorerias", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_FORMADEPAGO))
                return new OpcionMaestro { Tipo = typeof(MAE_FormasPago), Tabla = "MAE_FormasPago", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_EMPLEADO))
                return new OpcionMaestro { Tipo = typeof(MAE_Empleados), Tabla = "MAE_Empleados", F3 = new ABS_F3_MAE_Empleados(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_NOMENCLATURAPRECIO))
                return new OpcionMaestro { Tipo = typeof(MAE_NomenclaturasPrecios), Tabla = "MAE_NomenclaturasPrecios", F3 = new ABS_F3_MAE_Codigo_Descripcion() };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_CUENTABANCARIA_PROVEEDOR))
                return new OpcionMaestro { Tipo = typeof(MAE_CuentasBancariasSEPA_Pagos), Tabla = "MAE_CuentasBancariasSEPA_Pagos", F3 = new ABS_F3_MAE_CuentasBancariasSEPA_Pagos(), PorEmpresa = true,
                    CamposPadre = { { Variables.G_STR_OPCION_MAE_PROVEEDOR, "idProveedor" } } };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR))
                return new OpcionMaestro { Tipo = typeof(MAE_Proveedores_CodigosArticuloProveedor), Tabla = "MAE_Proveedores_CodigosArticuloProveedor", F3 = new ABS_F3_MAE_Proveedores_CodigosArticuloProveedor(),
                    CamposPadre = { { Variables.G_STR_OPCION_MAE_PROVEEDOR, "idProveedor" }, { Variables.G_STR_OPCION_MAE_ARTICULO, "idArticulo" } } };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_ARTICULOS_TRAZABILIDAD))
                return new OpcionMaestro { Tipo = typeof(MAE_Articulos_Trazabilidad), Tabla = "MAE_Articulos_Trazabilidad", F3 = new ABS_F3_MAE_Articulos_Trazabilidad(),
                    CamposPadre = { { Variables.G_STR_OPCION_MAE_ARTICULO, "idArticulo" } } };
            // Las tarifas/promociones se filtran por su tipo cliente/proveedor (la opción padre MAE_PROVEEDOR trae el código
            // del tipo) y se ofrecen las no desactivadas.
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_MAE_TARIFAPROMOCION))
                return new OpcionMaestro { Tipo = typeof(MAE_TarifasPromociones), Tabla = "MAE_TarifasPromociones", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true,
                    CamposPadre = { { Variables.G_STR_OPCION_MAE_PROVEEDOR, "clienteProveedor" } }, Condicion_Listado = " AND desactivada IS NULL" };
            // Tablas generales del host (GEN_*), que los F3 de los documentos buscan también aquí.
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_EMPRESA))
                return new OpcionMaestro { Tipo = typeof(GEN_Empresas), Tabla = "GEN_Empresas", F3 = new ABS_F3_MAE_Codigo_Descripcion() };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_DELEGACION))
                return new OpcionMaestro { Tipo = typeof(GEN_Delegaciones), Tabla = "GEN_Delegaciones", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_ALMACEN))
                return new OpcionMaestro { Tipo = typeof(GEN_Almacenes), Tabla = "GEN_Almacenes", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true,
                    CamposPadre = { { Variables.G_STR_OPCION_GEN_DELEGACION, "idDelegacion" } } };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_EJERCICIOACTIVO))
                return new OpcionMaestro { Tipo = typeof(GEN_EjerciciosActivos_Empresa), Tabla = "GEN_EjerciciosActivos_Empresa", F3 = new ABS_F3_GEN_EjerciciosActivos_Empresa(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_PAIS))
                return new OpcionMaestro { Tipo = typeof(GEN_Paises), Tabla = "GEN_Paises", F3 = new ABS_F3_GEN_Paises() };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_PROVINCIA))
                return new OpcionMaestro { Tipo = typeof(GEN_Provincias), Tabla = "GEN_Provincias", F3 = new ABS_F3_MAE_Codigo_Descripcion(),
                    CamposPadre = { { Variables.G_STR_OPCION_GEN_PAIS, "idPais" } } };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_MUNICIPIO))
                return new OpcionMaestro { Tipo = typeof(GEN_Municipios), Tabla = "GEN_Municipios", F3 = new ABS_F3_GEN_Municipios(),
                    CamposPadre = { { Variables.G_STR_OPCION_GEN_PROVINCIA, "idProvincia" } } };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_POBLACION))
                return new OpcionMaestro { Tipo = typeof(GEN_Poblaciones), Tabla = "GEN_Poblaciones", F3 = new ABS_F3_MAE_Codigo_Descripcion(),
                    CamposPadre = { { Variables.G_STR_OPCION_GEN_MUNICIPIO, "idMunicipio" } } };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_MONEDA))
                return new OpcionMaestro { Tipo = typeof(GEN_Monedas), Tabla = "GEN_Monedas", F3 = new ABS_F3_GEN_Monedas() };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_IMPUESTOCABECERA))
                return new OpcionMaestro { Tipo = typeof(GEN_ImpuestosCabecera), Tabla = "GEN_ImpuestosCabecera", F3 = new ABS_F3_MAE_Codigo_Descripcion(), PorEmpresa = true };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_IMPUESTOTIPO))
                return new OpcionMaestro { Tipo = typeof(GEN_ImpuestosTipos), Tabla = "GEN_ImpuestosTipos", F3 = new ABS_F3_MAE_Codigo_Descripcion() };
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_RETENCIONTIPO))
                return new OpcionMaestro { Tipo = typeof(GEN_RetencionesTipos), Tabla = "GEN_RetencionesTipos", F3 = new ABS_F3_MAE_Codigo_Descripcion() };
            // Los tipos de compra/venta se filtran por su tipo: la opción padre "Compras" trae el código del tipo compra.
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_GEN_TIPOCOMPRAVENTA))
                return new OpcionMaestro { Tipo = typeof(GEN_TiposCompraVenta), Tabla = "GEN_TiposCompraVenta", F3 = new ABS_F3_MAE_Codigo_Descripcion(),
                    CamposPadre = { { "Compras", "tipo" } } };
            return null;
        }

        /// <summary>
        /// Condiciones de empresa (si la hay) y de las opciones padre que filtran la opción.
        /// </summary>
        private static string Condiciones(OpcionMaestro _obj_Opcion, long _lng_idEmpresa, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_Filtros_Padre, List<SqlParameter> _lst_Parametros)
        {
            string str_Condiciones = "";
            if (_obj_Opcion.PorEmpresa && _lng_idEmpresa > 0)
            {
                str_Condiciones += " AND idEmpresa = @idEmpresa";
                _lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
            }
            foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_Filtro in _lst_Filtros_Padre ?? new List<INTERNO_Filtro_OpcionPadre_Modelo>())
            {
                if (mdl_Filtro.NOMBRE_CAMPO != null && _obj_Opcion.CamposPadre.ContainsKey(mdl_Filtro.NOMBRE_CAMPO))
                {
                    string str_Parametro = "@padre" + _lst_Parametros.Count;
                    str_Condiciones += " AND " + _obj_Opcion.CamposPadre[mdl_Filtro.NOMBRE_CAMPO] + " = " + str_Parametro;
                    _lst_Parametros.Add(new SqlParameter(str_Parametro, mdl_Filtro.VALOR));
                }
            }
            return str_Condiciones;
        }

        #endregion
    }
}
