using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using BrireRio;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_General;
using Tests.BrireRio;
using Xunit;

namespace Tests.CalraVo
{
    /// <summary>
    /// CalraVo's purchase documents with lines (requests for quotation, purchase orders) through their data classes,
    /// as their screens' controllers call them, and through their process controllers, on the schema database.
    /// </summary>
    [Collection("BaseDatos")]
    public class DocumentosTests
    {
        public DocumentosTests() { BaseDatosEsquema.Conectar(); }

        private static long Insertar(string _str_SQL)
        {
            using (Selsaro_Entities ctx = new Selsaro_Entities()) return ctx.Database.SqlQuery<long>(_str_SQL).First();
        }

        // A tax header with its 21 % line for tax type 1 (GEN_ImpuestosLineas), valid from 2026.
        private static long Insertar_Impuestos(string _str_Codigo)
        {
            long lng_id = Insertar("INSERT INTO GEN_ImpuestosCabecera (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('" + _str_Codigo + "', 'IVA " + _str_Codigo + "', 1)");
            Insertar("INSERT INTO GEN_ImpuestosLineas (idImpuestoCabecera, idImpuestoTipo, impuesto, recargo, idEmpresa, fechaDesde) OUTPUT INSERTED.id VALUES (" + lng_id + ", 1, 21, 5.2, 1, '2026-01-01')");
            return lng_id;
        }

        // C2: a purchase order saved as its screens save it (header; a line; the tax summary and totals the header
        // screen computes from its lines and saves) is read back by the header screen with its line, summary and totals.
        [Fact]
        public void PedidosCompras_Cabecera_Linea_Impuestos_Totales()
        {
            long lng_idImpuestoCabecera = Insertar_Impuestos("I-9301");
            COM_PedidosComprasCabecera_Datos obj_Datos = new COM_PedidosComprasCabecera_Datos();
            INTERNO_ValorDevuelto_Modelo mdl_Cabecera = obj_Datos.Grabar(new COM_PedidosComprasCabecera() { id = -1, numeroDocumento = 9301, descripcion = "Pedido 9301", idDelegacion = 1, idEmpresa = 1,
                fecha = new DateTime(2026, 6, 1), estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, situacion = 0, idProveedor = 1, idMoneda = 1, idImpuestoCabecera = lng_idImpuestoCabecera });
            Assert.True(mdl_Cabecera.TodoCorrecto, mdl_Cabecera.Mensaje);
            long lng_idCabecera = Convert.ToInt64(mdl_Cabecera.Id);
            INTERNO_ValorDevuelto_Modelo mdl_Linea = new COM_PedidosComprasLineas_Datos().Grabar(new COM_PedidosComprasLineas() { id = -1, idPedidoCompraCabecera = lng_idCabecera, idTipoCompraVenta = 1, idArticulo = 1,
                numeroLinea = 1, idAlmacen = 1, cantidad = 8m, idEmbalaje = 1, relacion = 1m, idNomenclaturaPrecio = 1, precio = 12.5m, importe = 100m, idImpuestoTipo = 1,
                embalajePrincipalDelArticulo_idEmbalaje = 1, embalajePrincipalDelArticulo_relacion = 1m, embalajePrincipalDelArticulo_precio = 12.5m });
            Assert.True(mdl_Linea.TodoCorrecto, mdl_Linea.Mensaje);

            // The header screen's tax step (P_PedidoCompraCabecera_Controladora.ImportesImpuestos): its lines' amounts per
            // tax type under the order's tax header, then Grabar_ImportesImpuestos_Resumen.
            List<INTERNO_VentasCompras_Calculo_Lineas_Modelo> lst_Lineas = new COM_PedidosComprasLineas_Datos().Obtener_PedidoCompraLinea_PorCabecera(lng_idCabecera)
                .Select(m => new INTERNO_VentasCompras_Calculo_Lineas_Modelo { IdArticulo = m.idArticulo, IdArticuloComodin = -1, EsArticuloComodin = false, IdImpuestoTipo = m.idImpuestoTipo, Importe = m.importe ?? 0 }).ToList();
            INTERNO_ValorDevuelto_Modelo mdl_Calculo = new VentasCompras_Impuestos_Calculos((int)Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, 1, new DateTime(2026, 6, 1), 1)
                .Calcular_ImportesImpuestos(Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(lng_idImpuestoCabecera), null, 0m, 0m, null, lst_Lineas, null, false);
            Assert.True(mdl_Calculo.TodoCorrecto, mdl_Calculo.Mensaje);
            INTERNO_ImportesImpuestos_Modelo mdl_Totales = (INTERNO_ImportesImpuestos_Modelo)mdl_Calculo.Objeto_Auxiliar_1;
            Assert.True(new COM_PedidosComprasCabecera_Resumen_Datos().Insertar((List<INTERNO_ImportesImpuestos_Modelo>)mdl_Calculo.Objeto, lng_idCabecera).TodoCorrecto);
            Assert.True(obj_Datos.Actualizar_Totales(lng_idCabecera, mdl_Totales.Bruto, mdl_Totales.DescuentoProntoPago_Calculado, mdl_Totales.DescuentoFacturaFinal_Calculado,
                mdl_Totales.BaseImponible, mdl_Totales.Impuesto_Calculado, mdl_Totales.Recargo_Calculado, mdl_Totales.Total).TodoCorrecto);

            INTERNO_COM_PedidosComprasCabecera_Modelo mdl_Leido = new COM_PedidosComprasCabecera_Datos().Obtener(lng_idCabecera);
            Assert.Equal(9301, mdl_Leido.numeroDocumento);
            INTERNO_COM_PedidosComprasLineas_Listado_Modelo mdl_LineaLeida = Assert.Single(mdl_Leido.PedidoComprasLineas);
            Assert.Equal(8m, mdl_LineaLeida.cantidad);
            Assert.Equal(100m, mdl_LineaLeida.importe);
            COM_PedidosComprasCabecera_Resumen mdl_Resumen = Assert.Single(mdl_Leido.COM_PedidosComprasCabecera_Resumen);
            Assert.Equal(21m, mdl_Resumen.impuesto_Valor);
            Assert.Equal(100m, mdl_Leido.total_baseImponible);
            Assert.Equal(21m, mdl_Leido.total_impuesto);
            Assert.Equal(121m, mdl_Leido.total);
        }
    }
}
