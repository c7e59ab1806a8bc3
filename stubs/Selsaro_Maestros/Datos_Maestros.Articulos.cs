// Stand-in for the host's sibling module Selsaro_Maestros: Datos_Maestros procedures on articles, their packaging,
// traceability, price nomenclatures and locations (MAE_Articulos, MAE_Embalajes, MAE_Articulos_Embalajes,
// MAE_Articulos_Trazabilidad, MAE_NomenclaturasPrecios, MAE_Ubicaciones).
using System.Collections.Generic;
using System.Data.SqlClient;
using BrireRio;

namespace Selsaro_Maestros
{
    public partial class Datos_Maestros
    {
        #region Articulos

        internal MAE_Articulos MAE_Articulos_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_Articulos>("MAE_Articulos", _lng_id, "MAE_Articulos_Obtener_Modelo_Por_Id");
        }

        internal List<MAE_Articulos> MAE_Articulos_Obtener_ModeloListado_Por_Ids(List<long> _lst_ids)
        {
            return Consultar_Listado_Por_Ids<MAE_Articulos>("MAE_Articulos", _lst_ids, "MAE_Articulos_Obtener_ModeloListado_Por_Ids");
        }

        /// <summary>
        /// Artículo al que corresponde un código de artículo de proveedor (por el id de ese código).
        /// </summary>
        internal MAE_Articulos MAE_Articulos_Obtener_Modelo_Por_CodigoArticuloProveedor(long _lng_idProveedorCodigoArticuloProveedor)
        {
            return Consultar_Modelo<MAE_Articulos>(
                "SELECT MAE_Articulos.* FROM MAE_Articulos " +
                "INNER JOIN MAE_Proveedores_CodigosArticuloProveedor ON MAE_Proveedores_CodigosArticuloProveedor.idArticulo = MAE_Articulos.id " +
                "WHERE MAE_Proveedores_CodigosArticuloProveedor.id = @idProveedorCodigoArticuloProveedor",
                "MAE_Articulos_Obtener_Modelo_Por_CodigoArticuloProveedor",
                new SqlParameter("@idProveedorCodigoArticuloProveedor", _lng_idProveedorCodigoArticuloProveedor));
        }

        #endregion

        #region Articulos_Trazabilidad

        /// <summary>
        /// Lote/caducidad de un artículo por su id.
        /// </summary>
        internal MAE_Articulos_Trazabilidad MAE_Articulos_Trazabilidad_Obtener_Modelo_Por_Id_AUX_1(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_Articulos_Trazabilidad>("MAE_Articulos_Trazabilidad", _lng_id, "MAE_Articulos_Trazabilidad_Obtener_Modelo_Por_Id_AUX_1");
        }

        internal List<MAE_Articulos_Trazabilidad> MAE_Articulos_Trazabilidad_Obtener_ModeloListado_Por_Ids(List<long> _lst_ids)
        {
            return Consultar_Listado_Por_Ids<MAE_Articulos_Trazabilidad>("MAE_Articulos_Trazabilidad", _lst_ids, "MAE_Articulos_Trazabilidad_Obtener_ModeloListado_Por_Ids");
        }

        #endregion

        #region Embalajes

        internal MAE_Embalajes MAE_Embalajes_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_Embalajes>("MAE_Embalajes", _lng_id, "MAE_Embalajes_Obtener_Modelo_Por_Id");
        }

        internal List<MAE_Embalajes> MAE_Embalajes_Obtener_ModeloListado_Por_Ids(List<long> _lst_ids)
        {
            return Consultar_Listado_Por_Ids<MAE_Embalajes>("MAE_Embalajes", _lst_ids, "MAE_Embalajes_Obtener_ModeloListado_Por_Ids");
        }

        /// <summary>
        /// Embalajes no borrados, por código.
        /// </summary>
        internal List<MAE_Embalajes> MAE_Embalajes_Obtener_Listado()
        {
            return Consultar_Listado<MAE_Embalajes>("SELECT * FROM MAE_Embalajes WHERE fechaBorrado IS NULL ORDER BY codigo", "MAE_Embalajes_Obtener_Listado");
        }

        /// <summary>
        /// Embalajes (no borrados) de un artículo, el principal primero, cada uno con su embalaje (MAE_Embalajes).
        /// </summary>
        internal List<MAE_Articulos_Embalajes> MAE_ArticulosEmbalajes_Obtener_ModeloListado_Por_Articulo(long _lng_idArticulo)
        {
            List<MAE_Articulos_Embalajes> lst_MAE_Articulos_Embalajes = Consultar_Listado<MAE_Articulos_Embalajes>(
                "SELECT * FROM MAE_Articulos_Embalajes WHERE idArticulo = @idArticulo AND fechaBorrado IS NULL ORDER BY esPrincipal DESC, id",
                "MAE_ArticulosEmbalajes_Obtener_ModeloListado_Por_Articulo",
                new SqlParameter("@idArticulo", _lng_idArticulo));
            foreach (MAE_Articulos_Embalajes mdl_MAE_Articulos_Embalajes in lst_MAE_Articulos_Embalajes)
            {
                mdl_MAE_Articulos_Embalajes.MAE_Embalajes = MAE_Embalajes_Obtener_Modelo_Por_Id(mdl_MAE_Articulos_Embalajes.idEmbalajePrincipal);
            }
            return lst_MAE_Articulos_Embalajes;
        }

        #endregion

        #region NomenclaturasPrecios

        internal MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_NomenclaturasPrecios>("MAE_NomenclaturasPrecios", _lng_id, "MAE_NomenclaturasPrecios_Obtener_Modelo_Por_Id");
        }

        internal List<MAE_NomenclaturasPrecios> MAE_NomenclaturasPrecios_Obtener_ModeloListado_Por_Ids(List<long> _lst_ids)
        {
            return Consultar_Listado_Por_Ids<MAE_NomenclaturasPrecios>("MAE_NomenclaturasPrecios", _lst_ids, "MAE_NomenclaturasPrecios_Obtener_ModeloListado_Por_Ids");
        }

        #endregion

        #region Ubicaciones

        internal MAE_Ubicaciones MAE_Ubicaciones_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_Ubicaciones>("MAE_Ubicaciones", _lng_id, "MAE_Ubicaciones_Obtener_Modelo_Por_Id");
        }

        internal List<MAE_Ubicaciones> MAE_Ubicaciones_Obtener_Listado_Por_Ids(List<long> _lst_ids)
        {
            return Consultar_Listado_Por_Ids<MAE_Ubicaciones>("MAE_Ubicaciones", _lst_ids, "MAE_Ubicaciones_Obtener_Listado_Por_Ids");
        }

        /// <summary>
        /// Ubicación por defecto de un artículo en un almacén para un tipo de función (picking, ...):
        /// la primera, por secuencia, de las ubicaciones no borradas asignadas al artículo (MAE_Articulos_Ubicaciones).
        /// </summary>
        internal MAE_Ubicaciones MAE_Ubicaciones_Obtener_Modelo_Por_Defecto(long _lng_idArticulo, long _lng_idAlmacen, string _str_TipoFuncion)
        {
            return Consultar_Modelo<MAE_Ubicaciones>(
                "SELECT MAE_Ubicaciones.* FROM MAE_Ubicaciones " +
                "INNER JOIN MAE_Articulos_Ubicaciones ON MAE_Articulos_Ubicaciones.idUbicacion = MAE_Ubicaciones.id " +
                "WHERE MAE_Articulos_Ubicaciones.idArticulo = @idArticulo AND MAE_Ubicaciones.idAlmacen = @idAlmacen " +
                "AND MAE_Ubicaciones.tipoFuncion = @tipoFuncion AND MAE_Ubicaciones.fechaBorrado IS NULL " +
                "ORDER BY MAE_Ubicaciones.secuencia, MAE_Ubicaciones.id",
                "MAE_Ubicaciones_Obtener_Modelo_Por_Defecto",
                new SqlParameter("@idArticulo", _lng_idArticulo),
                new SqlParameter("@idAlmacen", _lng_idAlmacen),
                new SqlParameter("@tipoFuncion", _str_TipoFuncion ?? ""));
        }

        #endregion
    }
}
