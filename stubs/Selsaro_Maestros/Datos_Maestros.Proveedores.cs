// Stand-in for the host's sibling module Selsaro_Maestros: Datos_Maestros procedures on suppliers, their article
// codes and the users' supplier bag (MAE_Proveedores, MAE_Proveedores_CodigosArticuloProveedor, MAE_Proveedores_Bolsa).
using System.Collections.Generic;
using System.Data.SqlClient;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Maestros
{
    public partial class Datos_Maestros
    {
        #region Proveedores

        internal MAE_Proveedores MAE_Proveedores_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_Proveedores>("MAE_Proveedores", _lng_id, "MAE_Proveedores_Obtener_Modelo_Por_Id");
        }

        /// <summary>
        /// Proveedor por su id con los registros relacionados que se pidan: forma de pago, impuesto, tipo de retención,
        /// predefinido de compras (CTA_PredefinidosCabeceras), predefinido de pagos (CTA_PredefinidosCabeceras1),
        /// tesorería y moneda.
        /// </summary>
        internal MAE_Proveedores MAE_Proveedores_Obtener_Modelo_Por_Id_AUX_1(long _lng_id, bool _bol_FormaPago, bool _bol_ImpuestoCabecera, bool _bol_RetencionTipo,
            bool _bol_PredefinidoCabecera_Compras, bool _bol_PredefinidoCabecera_Pagos, bool _bol_Tesoreria, bool _bol_Moneda)
        {
            MAE_Proveedores mdl_MAE_Proveedores = MAE_Proveedores_Obtener_Modelo_Por_Id(_lng_id);
            if (mdl_MAE_Proveedores == null)
            {
                return null;
            }
            string str_Origen = "MAE_Proveedores_Obtener_Modelo_Por_Id_AUX_1";
            if (_bol_FormaPago)
            {
                mdl_MAE_Proveedores.MAE_FormasPago = Consultar_Modelo_Por_Id<MAE_FormasPago>("MAE_FormasPago", mdl_MAE_Proveedores.idFormaPago, str_Origen);
            }
            if (_bol_ImpuestoCabecera)
            {
                mdl_MAE_Proveedores.GEN_ImpuestosCabecera = Consultar_Modelo_Por_Id<GEN_ImpuestosCabecera>("GEN_ImpuestosCabecera", mdl_MAE_Proveedores.idImpuestoCabecera, str_Origen);
            }
            if (_bol_RetencionTipo && mdl_MAE_Proveedores.idRetencionTipo.HasValue)
            {
                mdl_MAE_Proveedores.GEN_RetencionesTipos = Consultar_Modelo_Por_Id<GEN_RetencionesTipos>("GEN_RetencionesTipos", mdl_MAE_Proveedores.idRetencionTipo.Value, str_Origen);
            }
            if (_bol_PredefinidoCabecera_Compras && mdl_MAE_Proveedores.idPredefinidoCabecera_Compras.HasValue)
            {
                mdl_MAE_Proveedores.CTA_PredefinidosCabeceras = Consultar_Modelo_Por_Id<CTA_PredefinidosCabeceras>("CTA_PredefinidosCabeceras", mdl_MAE_Proveedores.idPredefinidoCabecera_Compras.Value, str_Origen);
            }
            if (_bol_PredefinidoCabecera_Pagos && mdl_MAE_Proveedores.idPredefinidoCabecera_Pagos.HasValue)
            {
                mdl_MAE_Proveedores.CTA_PredefinidosCabeceras1 = Consultar_Modelo_Por_Id<CTA_PredefinidosCabeceras>("CTA_PredefinidosCabeceras", mdl_MAE_Proveedores.idPredefinidoCabecera_Pagos.Value, str_Origen);
            }
            if (_bol_Tesoreria && mdl_MAE_Proveedores.idTesoreria.HasValue)
            {
                mdl_MAE_Proveedores.MAE_Tesorerias = Consultar_Modelo_Por_Id<MAE_Tesorerias>("MAE_Tesorerias", mdl_MAE_Proveedores.idTesoreria.Value, str_Origen);
            }
            if (_bol_Moneda)
            {
                mdl_MAE_Proveedores.GEN_Monedas = Consultar_Modelo_Por_Id<GEN_Monedas>("GEN_Monedas", mdl_MAE_Proveedores.idMoneda, str_Origen);
            }
            return mdl_MAE_Proveedores;
        }
        //Fin: MAE_Proveedores_Obtener_Modelo_Por_Id_AUX_1

        /// <summary>
        /// Cuenta contable (id de CTA_Mayor) del proveedor, o null si no la tiene.
        /// </summary>
        internal long? MAE_Proveedores_Obtener_IdMayorCuentaContable(long _lng_idProveedor)
        {
            return Consultar_Modelo<long?>("SELECT idMayor_CuentaContable FROM MAE_Proveedores WHERE id = @idProveedor",
                "MAE_Proveedores_Obtener_IdMayorCuentaContable", new SqlParameter("@idProveedor", _lng_idProveedor));
        }

        /// <summary>
        /// Ids de los proveedores que el usuario tiene en su bolsa.
        /// </summary>
        internal List<long> MAE_Proveedores_Bolsa_Obtener_Listado_Ids_Por_Usuario(long _lng_idUsuario)
        {
            return Consultar_Listado<long>("SELECT idProveedor FROM MAE_Proveedores_Bolsa WHERE idUsuario = @idUsuario ORDER BY idProveedor",
                "MAE_Proveedores_Bolsa_Obtener_Listado_Ids_Por_Usuario", new SqlParameter("@idUsuario", _lng_idUsuario));
        }

        #endregion

        #region Proveedores_CodigosArticuloProveedor

        internal MAE_Proveedores_CodigosArticuloProveedor MAE_Proveedores_CodigosArticuloProveedor_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Modelo_Por_Id<MAE_Proveedores_CodigosArticuloProveedor>("MAE_Proveedores_CodigosArticuloProveedor", _lng_id, "MAE_Proveedores_CodigosArticuloProveedor_Obtener_Modelo_Por_Id");
        }

        internal List<MAE_Proveedores_CodigosArticuloProveedor> MAE_Proveedores_CodigosArticuloProveedor_Obtener_ModeloListado_Por_Ids(List<long> _lst_ids)
        {
            return Consultar_Listado_Por_Ids<MAE_Proveedores_CodigosArticuloProveedor>("MAE_Proveedores_CodigosArticuloProveedor", _lst_ids, "MAE_Proveedores_CodigosArticuloProveedor_Obtener_ModeloListado_Por_Ids");
        }

        /// <summary>
        /// Graba un código de artículo de proveedor: lo crea si su id no es de un registro (-1 o 0) y si no lo actualiza. Devuelve su id.
        /// </summary>
        internal INTERNO_ValorDevuelto_Modelo MAE_Proveedores_CodigosArticuloProveedor_Grabar(MAE_Proveedores_CodigosArticuloProveedor _mdl_MAE_Proveedores_CodigosArticuloProveedor)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            SqlParameter[] arr_Parametros = {
                Parametro("@idArticulo", _mdl_MAE_Proveedores_CodigosArticuloProveedor.idArticulo),
                Parametro("@idProveedor", _mdl_MAE_Proveedores_CodigosArticuloProveedor.idProveedor),
                Parametro("@codigoArticuloProveedor", _mdl_MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor),
                Parametro("@fechaBorrado", _mdl_MAE_Proveedores_CodigosArticuloProveedor.fechaBorrado),
                Parametro("@id", _mdl_MAE_Proveedores_CodigosArticuloProveedor.id) };
            if (_mdl_MAE_Proveedores_CodigosArticuloProveedor.id > 0)
            {
                mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Editar;
                Ejecutar_Orden("UPDATE MAE_Proveedores_CodigosArticuloProveedor SET idArticulo = @idArticulo, idProveedor = @idProveedor, " +
                    "codigoArticuloProveedor = @codigoArticuloProveedor, fechaBorrado = @fechaBorrado WHERE id = @id", "MAE_Proveedores_CodigosArticuloProveedor_Grabar", arr_Parametros);
                mdl_ValorDevuelto.Id = _mdl_MAE_Proveedores_CodigosArticuloProveedor.id;
            }
            else
            {
                mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Insertar;
                mdl_ValorDevuelto.Id = Consultar_Modelo<long>("INSERT INTO MAE_Proveedores_CodigosArticuloProveedor (idArticulo, idProveedor, codigoArticuloProveedor, fechaBorrado) " +
                    "OUTPUT INSERTED.id VALUES (@idArticulo, @idProveedor, @codigoArticuloProveedor, @fechaBorrado)", "MAE_Proveedores_CodigosArticuloProveedor_Grabar", arr_Parametros);
            }
            mdl_ValorDevuelto.Objeto = _mdl_MAE_Proveedores_CodigosArticuloProveedor;
            return mdl_ValorDevuelto;
        }
        //Fin: MAE_Proveedores_CodigosArticuloProveedor_Grabar

        /// <summary>
        /// Códigos (no borrados) con que el proveedor conoce el artículo.
        /// </summary>
        internal List<MAE_Proveedores_CodigosArticuloProveedor> MAE_Proveedores_CodigosArticuloProveedor_Obtener_ModeloListado(long _lng_idArticulo, long _lng_idProveedor)
        {
            return Consultar_Listado<MAE_Proveedores_CodigosArticuloProveedor>(
                "SELECT * FROM MAE_Proveedores_CodigosArticuloProveedor WHERE idArticulo = @idArticulo AND idProveedor = @idProveedor AND fechaBorrado IS NULL ORDER BY codigoArticuloProveedor",
                "MAE_Proveedores_CodigosArticuloProveedor_Obtener_ModeloListado",
                new SqlParameter("@idArticulo", _lng_idArticulo),
                new SqlParameter("@idProveedor", _lng_idProveedor));
        }

        #endregion
    }
}
