// Stand-in for the host's sibling module Selsaro_Ventas: the Datos_Ventas procedures that hand a sales document to AlleMex
// for posting (*_Obtener_Volcado): the document's row with the related rows the posting templates read.
using System.Collections.Generic;
using System.Data.SqlClient;
using BrireRio;
using Selsaro_Aplicacion.Modelos_Volcado;

namespace Selsaro_Ventas
{
    public partial class Datos_Ventas
    {
        #region Volcado

        /// <summary>
        /// Factura de venta con su delegación, cliente, socio, impuesto (con sus líneas), vendedores de preventa
        /// (MAE_Vendedores), reparto (MAE_Vendedores2) y autoventa (MAE_Vendedores5) y su resumen de impuestos.
        /// </summary>
        internal INTERNO_VTA_FacturasCabecera_Volcado_Modelo VTA_FacturasCabecera_Obtener_Volcado(long _lng_id)
        {
            INTERNO_VTA_FacturasCabecera_Volcado_Modelo mdl_Volcado = Registro<INTERNO_VTA_FacturasCabecera_Volcado_Modelo>("VTA_FacturasCabecera", _lng_id);
            if (mdl_Volcado == null)
            {
                return null;
            }
            mdl_Volcado.GEN_Delegaciones = Registro<GEN_Delegaciones>("GEN_Delegaciones", mdl_Volcado.idDelegacion);
            mdl_Volcado.MAE_Clientes = Registro<MAE_Clientes>("MAE_Clientes", mdl_Volcado.idCliente);
            mdl_Volcado.RALVAVEL_Socios = Registro<RALVAVEL_Socios>("RALVAVEL_Socios", mdl_Volcado.idSocio);
            mdl_Volcado.GEN_ImpuestosCabecera = Registro<GEN_ImpuestosCabecera>("GEN_ImpuestosCabecera", mdl_Volcado.idImpuestoCabecera);
            if (mdl_Volcado.GEN_ImpuestosCabecera != null)
            {
                mdl_Volcado.GEN_ImpuestosCabecera.GEN_ImpuestosLineas = Consultar_Listado<GEN_ImpuestosLineas>("SELECT * FROM GEN_ImpuestosLineas WHERE idImpuestoCabecera = @idImpuestoCabecera",
                    "VTA_FacturasCabecera_Obtener_Volcado", new SqlParameter("@idImpuestoCabecera", mdl_Volcado.idImpuestoCabecera));
            }
            mdl_Volcado.MAE_Vendedores = Vendedor(mdl_Volcado.idVendedor_Preventa);
            mdl_Volcado.MAE_Vendedores2 = Vendedor(mdl_Volcado.idVendedor_Repartidor);
            mdl_Volcado.MAE_Vendedores5 = Vendedor(mdl_Volcado.idVendedor_Autoventa);
            mdl_Volcado.VTA_FacturasCabecera_Resumen = Consultar_Listado<VTA_FacturasCabecera_Resumen>("SELECT * FROM VTA_FacturasCabecera_Resumen WHERE idFacturaCabecera = @idFacturaCabecera ORDER BY id",
                "VTA_FacturasCabecera_Obtener_Volcado", new SqlParameter("@idFacturaCabecera", _lng_id));
            return mdl_Volcado;
        }
        //Fin: VTA_FacturasCabecera_Obtener_Volcado

        /// <summary>
        /// Cobro con su vencimiento, tesorería y clave analítica, y la factura, cliente, socio y delegación del vencimiento.
        /// </summary>
        internal INTERNO_VTA_Cobros_Volcado_Modelo VTA_Cobros_Obtener_Volcado(long _lng_id)
        {
            INTERNO_VTA_Cobros_Volcado_Modelo mdl_Volcado = Registro<INTERNO_VTA_Cobros_Volcado_Modelo>("VTA_Cobros", _lng_id);
            if (mdl_Volcado == null)
            {
                return null;
            }
            mdl_Volcado.MAE_Tesorerias = Registro<MAE_Tesorerias>("MAE_Tesorerias", mdl_Volcado.idTesoreria);
            mdl_Volcado.CTA_ClavesAnaliticas = Registro<CTA_ClavesAnaliticas>("CTA_ClavesAnaliticas", mdl_Volcado.idClaveAnalitica);
            mdl_Volcado.VTA_Vencimientos = Registro<VTA_Vencimientos>("VTA_Vencimientos", mdl_Volcado.idVencimiento);
            if (mdl_Volcado.VTA_Vencimientos != null)
            {
                mdl_Volcado.FacturaCabecera = Registro<VTA_FacturasCabecera>("VTA_FacturasCabecera", mdl_Volcado.VTA_Vencimientos.idFacturaCabecera);
            }
            if (mdl_Volcado.FacturaCabecera != null)
            {
                mdl_Volcado.Cliente = Registro<MAE_Clientes>("MAE_Clientes", mdl_Volcado.FacturaCabecera.idCliente);
                mdl_Volcado.Socio = Registro<RALVAVEL_Socios>("RALVAVEL_Socios", mdl_Volcado.FacturaCabecera.idSocio);
                mdl_Volcado.Delegacion = Registro<GEN_Delegaciones>("GEN_Delegaciones", mdl_Volcado.FacturaCabecera.idDelegacion);
            }
            return mdl_Volcado;
        }
        //Fin: VTA_Cobros_Obtener_Volcado

        /// <summary>
        /// Cobro de albarán con su albarán, tesorería y clave analítica, y el cliente y la delegación del albarán.
        /// </summary>
        internal INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo VTA_CobrosAlbaranes_Obtener_Volcado(long _lng_id)
        {
            INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo mdl_Volcado = Registro<INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo>("VTA_CobrosAlbaranes", _lng_id);
            if (mdl_Volcado == null)
            {
                return null;
            }
            mdl_Volcado.MAE_Tesorerias = Registro<MAE_Tesorerias>("MAE_Tesorerias", mdl_Volcado.idTesoreria);
            mdl_Volcado.CTA_ClavesAnaliticas = Registro<CTA_ClavesAnaliticas>("CTA_ClavesAnaliticas", mdl_Volcado.idClaveAnalitica);
            mdl_Volcado.VTA_AlbaranesCabecera = Registro<VTA_AlbaranesCabecera>("VTA_AlbaranesCabecera", mdl_Volcado.idAlbaranCabecera);
            if (mdl_Volcado.VTA_AlbaranesCabecera != null)
            {
                mdl_Volcado.Cliente = Registro<MAE_Clientes>("MAE_Clientes", mdl_Volcado.VTA_AlbaranesCabecera.idCliente);
                mdl_Volcado.Delegacion = Registro<GEN_Delegaciones>("GEN_Delegaciones", mdl_Volcado.VTA_AlbaranesCabecera.idDelegacion);
            }
            return mdl_Volcado;
        }
        //Fin: VTA_CobrosAlbaranes_Obtener_Volcado

        /// <summary>
        /// Devolución de cobro con su tesorería y clave analítica, y el vencimiento del cobro devuelto con su factura,
        /// cliente, socio y delegación.
        /// </summary>
        internal INTERNO_VTA_DevolucionesCobros_Volcado_Modelo VTA_DevolucionesCobros_Obtener_Volcado(long _lng_id)
        {
            INTERNO_VTA_DevolucionesCobros_Volcado_Modelo mdl_Volcado = Registro<INTERNO_VTA_DevolucionesCobros_Volcado_Modelo>("VTA_DevolucionesCobros", _lng_id);
            if (mdl_Volcado == null)
            {
                return null;
            }
            mdl_Volcado.MAE_Tesorerias = Registro<MAE_Tesorerias>("MAE_Tesorerias", mdl_Volcado.idTesoreria);
            mdl_Volcado.CTA_ClavesAnaliticas = Registro<CTA_ClavesAnaliticas>("CTA_ClavesAnaliticas", mdl_Volcado.idClaveAnalitica);
            VTA_Cobros mdl_VTA_Cobros = Registro<VTA_Cobros>("VTA_Cobros", mdl_Volcado.idCobro);
            if (mdl_VTA_Cobros != null)
            {
                mdl_Volcado.Vencimiento = Registro<VTA_Vencimientos>("VTA_Vencimientos", mdl_VTA_Cobros.idVencimiento);
            }
            if (mdl_Volcado.Vencimiento != null)
            {
                mdl_Volcado.FacturaCabecera = Registro<VTA_FacturasCabecera>("VTA_FacturasCabecera", mdl_Volcado.Vencimiento.idFacturaCabecera);
            }
            if (mdl_Volcado.FacturaCabecera != null)
            {
                mdl_Volcado.Cliente = Registro<MAE_Clientes>("MAE_Clientes", mdl_Volcado.FacturaCabecera.idCliente);
                mdl_Volcado.Socio = Registro<RALVAVEL_Socios>("RALVAVEL_Socios", mdl_Volcado.FacturaCabecera.idSocio);
                mdl_Volcado.Delegacion = Registro<GEN_Delegaciones>("GEN_Delegaciones", mdl_Volcado.FacturaCabecera.idDelegacion);
            }
            return mdl_Volcado;
        }
        //Fin: VTA_DevolucionesCobros_Obtener_Volcado

        /// <summary>
        /// Remesa de cobros con su tesorería y sus líneas (no borradas), cada una con la factura de su vencimiento y el
        /// cliente, socio y delegación de ésta.
        /// </summary>
        internal INTERNO_VTA_RemesasCabecera_Volcado_Modelo VTA_RemesasCabecera_Obtener_Volcado(long _lng_id)
        {
            INTERNO_VTA_RemesasCabecera_Volcado_Modelo mdl_Volcado = Registro<INTERNO_VTA_RemesasCabecera_Volcado_Modelo>("VTA_RemesasCabecera", _lng_id);
            if (mdl_Volcado == null)
            {
                return null;
            }
            mdl_Volcado.MAE_Tesorerias = Registro<MAE_Tesorerias>("MAE_Tesorerias", mdl_Volcado.idTesoreria);
            mdl_Volcado.RemesaLineas = Consultar_Listado<INTERNO_VTA_RemesasLinea_Volcado_Modelo>(
                "SELECT * FROM VTA_RemesasLinea WHERE idRemesaCabecera = @idRemesaCabecera AND fechaBorrado IS NULL ORDER BY posicion, id",
                "VTA_RemesasCabecera_Obtener_Volcado", new SqlParameter("@idRemesaCabecera", _lng_id));
            foreach (INTERNO_VTA_RemesasLinea_Volcado_Modelo mdl_Linea in mdl_Volcado.RemesaLineas)
            {
                mdl_Linea.VTA_Vencimientos = Registro<VTA_Vencimientos>("VTA_Vencimientos", mdl_Linea.idVencimiento);
                if (mdl_Linea.VTA_Vencimientos != null)
                {
                    mdl_Linea.FacturaCabecera = Registro<VTA_FacturasCabecera>("VTA_FacturasCabecera", mdl_Linea.VTA_Vencimientos.idFacturaCabecera);
                }
                if (mdl_Linea.FacturaCabecera != null)
                {
                    mdl_Linea.Cliente = Registro<MAE_Clientes>("MAE_Clientes", mdl_Linea.FacturaCabecera.idCliente);
                    mdl_Linea.Socio = Registro<RALVAVEL_Socios>("RALVAVEL_Socios", mdl_Linea.FacturaCabecera.idSocio);
                    mdl_Linea.Delegacion = Registro<GEN_Delegaciones>("GEN_Delegaciones", mdl_Linea.FacturaCabecera.idDelegacion);
                }
            }
            return mdl_Volcado;
        }
        //Fin: VTA_RemesasCabecera_Obtener_Volcado

        #endregion

        #region Auxiliares del volcado

        /// <summary>
        /// Registro de la tabla por su id; sin id, null.
        /// </summary>
        private T Registro<T>(string _str_Tabla, long? _lng_id) where T : class
        {
            if (!_lng_id.HasValue)
            {
                return null;
            }
            List<T> lst_Registros = Consultar_Listado<T>("SELECT * FROM " + _str_Tabla + " WHERE id = @id", "Registro/" + _str_Tabla, new SqlParameter("@id", _lng_id.Value));
            return lst_Registros.Count > 0 ? lst_Registros[0] : null;
        }

        /// <summary>
        /// Vendedor con su empleado y el proveedor de éste.
        /// </summary>
        private MAE_Vendedores Vendedor(long? _lng_idVendedor)
        {
            MAE_Vendedores mdl_MAE_Vendedores = Registro<MAE_Vendedores>("MAE_Vendedores", _lng_idVendedor);
            if (mdl_MAE_Vendedores != null)
            {
                mdl_MAE_Vendedores.MAE_Empleados = Registro<MAE_Empleados>("MAE_Empleados", mdl_MAE_Vendedores.idEmpleado);
                if (mdl_MAE_Vendedores.MAE_Empleados != null)
                {
                    mdl_MAE_Vendedores.MAE_Empleados.MAE_Proveedores = Registro<MAE_Proveedores>("MAE_Proveedores", mdl_MAE_Vendedores.MAE_Empleados.idProveedor);
                }
            }
            return mdl_MAE_Vendedores;
        }

        #endregion
    }
}
