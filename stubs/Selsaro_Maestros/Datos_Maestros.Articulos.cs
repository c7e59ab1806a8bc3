// Stand-in for the host's sibling module Selsaro_Maestros: Datos_Maestros procedures on articles, their packaging,
// traceability, price nomenclatures and locations (MAE_Articulos, MAE_Embalajes, MAE_Articulos_Embalajes,
// MAE_Articulos_Trazabilidad, MAE_NomenclaturasPrecios, MAE_Ubicaciones).
using System.Collections.Generic;
using System.Data.SqlClient;
using BrireRio;
using Selsaro_Aplicacion.General;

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

        /// <summary>
        /// Graba un lote: lo crea si su id no es de un registro (-1 o 0) y si no lo actualiza. Devuelve su id.
        /// </summary>
        internal INTERNO_ValorDevuelto_Modelo MAE_Articulos_Trazabilidad_Grabar(MAE_Articulos_Trazabilidad _mdl_MAE_Articulos_Trazabilidad)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            SqlParameter[] arr_Parametros = {
                Parametro("@lote", _mdl_MAE_Articulos_Trazabilidad.lote),
                Parametro("@fechaCaducidad", _mdl_MAE_Articulos_Trazabilidad.fechaCaducidad),
                Parametro("@observaciones", _mdl_MAE_Articulos_Trazabilidad.observaciones),
                Parametro("@idArticulo", _mdl_MAE_Articulos_Trazabilidad.idArticulo),
                Parametro("@fechaBorrado", _mdl_MAE_Articulos_Trazabilidad.fechaBorrado),
                Parametro("@tieneStock", _mdl_MAE_Articulos_Trazabilidad.tieneStock),
                Parametro("@id", _mdl_MAE_Articulos_Trazabilidad.id) };
            if (_mdl_MAE_Articulos_Trazabilidad.id > 0)
            {
                mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Editar;
                Ejecutar_Orden("UPDATE MAE_Articulos_Trazabilidad SET lote = @lote, fechaCaducidad = @fechaCaducidad, observaciones = @observaciones, " +
                    "idArticulo = @idArticulo, fechaBorrado = @fechaBorrado, tieneStock = @tieneStock WHERE id = @id", "MAE_Articulos_Trazabilidad_Grabar", arr_Parametros);
                mdl_ValorDevuelto.Id = _mdl_MAE_Articulos_Trazabilidad.id;
            }
            else
            {
                mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Insertar;
                mdl_ValorDevuelto.Id = Consultar_Modelo<long>("INSERT INTO MAE_Articulos_Trazabilidad (lote, fechaCaducidad, observaciones, idArticulo, fechaBorrado, tieneStock) " +
                    "OUTPUT INSERTED.id VALUES (@lote, @fechaCaducidad, @observaciones, @idArticulo, @fechaBorrado, @tieneStock)", "MAE_Articulos_Trazabilidad_Grabar", arr_Parametros);
            }
            mdl_ValorDevuelto.Objeto = _mdl_MAE_Articulos_Trazabilidad;
            return mdl_ValorDevuelto;
        }
        //Fin: MAE_Articulos_Trazabilidad_Grabar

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
