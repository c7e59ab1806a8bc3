using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BrireRio;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Aplicacion.General;
using Tests.BrireRio;
using Xunit;

namespace Tests.CalraVo
{
    /// <summary>
    /// CalraVo's treasury jobs through its data classes (as its screens and Opciones call them) and its Datos_Compras
    /// (as AlleMex calls it, by reflection), on the schema database.
    /// </summary>
    [Collection("BaseDatos")]
    public class ComprasTests
    {
        public ComprasTests() { BaseDatosEsquema.Conectar(); }

        private static long Insertar(string _str_SQL)
        {
            using (Selsaro_Entities ctx = new Selsaro_Entities()) return ctx.Database.SqlQuery<long>(_str_SQL).First();
        }

        private static long Insertar_Vencimiento(long _lng_idFactura)
        {
            return Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (1, " + _lng_idFactura + ", 100, '2026-01-31', 'A')");
        }

        // C5: a due date saved through its data class is read back (the invoice screen's auxiliary read) with the sum of its payments.
        [Fact]
        public void Vencimientos_Grabar_Y_Obtener_Auxiliar()
        {
            COM_Vencimientos mdl = new COM_Vencimientos() { codigo = 1, idFacturaCabecera = 9101, importe = 250.5m, fechaVencimiento = new DateTime(2026, 3, 31) };
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = new COM_Vencimientos_Datos().Grabar(mdl);
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);
            long lng_id = Convert.ToInt64(mdl_Grabado.Id);
            Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_id + ", '2026-02-01', 50, 'A')");

            INTERNO_COM_Vencimientos_Modelo mdl_Leido = new COM_Vencimientos_Datos().Obtener_Auxiliar(lng_id);
            Assert.Equal(9101, mdl_Leido.idFacturaCabecera);
            Assert.Equal(250.5m, mdl_Leido.importe);
            Assert.Equal(new DateTime(2026, 3, 31), mdl_Leido.fechaVencimiento);
            Assert.Equal(50m, mdl_Leido.Importe_Pagos);
        }

        // C6: a payment of a due date is saved and read back by id.
        [Fact]
        public void Pagos_Grabar_Y_Obtener()
        {
            long lng_idTesoreria = Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo) OUTPUT INSERTED.id VALUES ('T1', 'Banco pagos', 1, 0)");
            long lng_idVencimiento = Insertar_Vencimiento(9102);
            COM_Pagos mdl = new COM_Pagos() { codigo = 1, idVencimiento = lng_idVencimiento, fecha = new DateTime(2026, 2, 1), idTesoreria = lng_idTesoreria, importe = 60m, estado = "A", observaciones = "Pago parcial" };
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = new COM_Pagos_Datos().Grabar(mdl);
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);

            COM_Pagos mdl_Leido = new COM_Pagos_Datos().Obtener_Modelo_Por_Id(Convert.ToInt64(mdl_Grabado.Id), false);
            Assert.Equal(lng_idVencimiento, mdl_Leido.idVencimiento);
            Assert.Equal(60m, mdl_Leido.importe);
            Assert.Equal("Pago parcial", mdl_Leido.observaciones);
        }

        // C7: a return of a payment is saved and listed under its payment.
        [Fact]
        public void DevolucionesPagos_Grabar_Y_Obtener_Por_Pago()
        {
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + Insertar_Vencimiento(9103) + ", '2026-02-01', 80, 'A')");
            COM_DevolucionesPagos mdl = new COM_DevolucionesPagos() { codigo = 1, idPago = lng_idPago, fecha = new DateTime(2026, 2, 10), importe = 80m, estado = "A" };
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = new COM_DevolucionesPagos_Datos().Grabar(mdl);
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);

            List<COM_DevolucionesPagos> lst = new COM_DevolucionesPagos_Datos().Obtener_ModeloListado_Por_IdPago(lng_idPago);
            Assert.Single(lst);
            Assert.Equal(80m, lst[0].importe);
            Assert.Equal(new DateTime(2026, 2, 10), lst[0].fecha);
        }

        // C8: a remittance header is saved and read back by id.
        [Fact]
        public void Remesas_Grabar_Y_Obtener()
        {
            long lng_idTesoreria = Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo) OUTPUT INSERTED.id VALUES ('T2', 'Banco remesas', 1, 0)");
            COM_RemesasCabecera mdl = new COM_RemesasCabecera() { codigo = 7, idEmpresa = 1, idDelegacion = 1, idTesoreria = lng_idTesoreria, fecha = new DateTime(2026, 4, 1), importe = 0m, tipoCaptura = 0, estado = "A", numeroTalonPagare = "", observaciones = "Remesa abril" };
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = new COM_RemesasCabecera_Datos().Grabar(mdl);
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);

            COM_RemesasCabecera mdl_Leido = new COM_RemesasCabecera_Datos().Obtener_Modelo_Por_Id(Convert.ToInt64(mdl_Grabado.Id));
            Assert.Equal(7, mdl_Leido.codigo);
            Assert.Equal(lng_idTesoreria, mdl_Leido.idTesoreria);
            Assert.Equal("Remesa abril", mdl_Leido.observaciones);
        }

        // C10: AlleMex reaches CalraVo.Datos_Compras by reflection with Variables' names: the payment's model for posting.
        [Fact]
        public void Datos_Compras_PorReflexion_Volcado_Pago()
        {
            long lng_idProveedor = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P9104', 'Proveedor del pago', 1, 1, 1, 1)");
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES (1, 1, " + lng_idProveedor + ", 1, 1, 1, '2026-02-01', '2026-02-01', 42, 42)");
            long lng_idVencimiento = Insertar_Vencimiento(lng_idFactura);
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (3, " + lng_idVencimiento + ", '2026-02-15', 42, 'A')");
            Type typ = typeof(COM_Vencimientos_Datos).Assembly.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_DATOSCOMPRAS, true);
            MethodInfo met = typ.GetMethod(Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMPAGOS_OBTENER_VOLCADO, BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.NotNull(met);
            Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_Pagos_Volcado_Modelo mdl = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_Pagos_Volcado_Modelo)met.Invoke(Activator.CreateInstance(typ), new object[] { lng_idPago });
            Assert.NotNull(mdl);
            Assert.Equal(lng_idVencimiento, mdl.idVencimiento);
            Assert.Equal(42m, mdl.importe);
            Assert.Equal("Proveedor del pago", mdl.Proveedor.razonSocial);
        }
    }
}
