/*
 * Checks the purchases module's treasury and goods-receipt code against a live schema database.
 * Each test seeds rows with raw SQL through Insertar, calls a data class, a screen controller or a
 * reflection entry point, and reads back what was stored or listed. Before every test the
 * constructor connects and opens an ADMIN session, whose global Variables (general values, active
 * fiscal year, validated user) the data classes, screens and several assertions read.
 * Insertar_Factura and Insertar_Vencimiento build the invoice and due-date rows that payments,
 * returns and remittances hang from. Remesa_FicheroSEPA drives the remittance screen's controller
 * to write a SEPA file into the temp folder. This class deletes no rows, so each test finds its
 * own rows by the ids it inserted rather than by counting a whole table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BrireRio;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._3_Vistas.Listados;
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
        /// <summary>
        /// xUnit builds a new instance for each test, so the connection and the session are set up
        /// again before every test. Conectar runs first so that Iniciar works over the schema
        /// database's connection.
        /// </summary>
        public ComprasTests()
        {
            BaseDatosEsquema.Conectar();
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8);
        }

        /// <summary>
        /// Runs any statement whose first row yields a long and returns that value. An INSERT with
        /// OUTPUT INSERTED.id gives the new row's id, and a SELECT of a long column (as for
        /// idProveedor below) reads one value. Each call uses its own context, and First enumerates
        /// the lazy SqlQuery while that context is still open. A statement that yields no rows
        /// makes First throw InvalidOperationException.
        /// </summary>
        private static long Insertar(string _str_SQL)
        {
            using (Selsaro_Entities ctx = new Selsaro_Entities()) return ctx.Database.SqlQuery<long>(_str_SQL).First();
        }

        /// <summary>
        /// A due date of 100 on the given invoice, with code 1, due 2026-01-31 and state 'A';
        /// returns its id. Several invoices can each hold a due date with code 1, which the F3 test
        /// relies on.
        /// </summary>
        private static long Insertar_Vencimiento(long _lng_idFactura)
        {
            return Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (1, " + _lng_idFactura + ", 100, '2026-01-31', 'A')");
        }

        /// <summary>
        /// Creates a one-off form of payment and a one-off supplier, both coded with the invoice
        /// number. Then it creates the invoice, dated 2026-03-01 with both totals set to
        /// _int_Total, and returns its id. Because each invoice gets its own supplier, a supplier
        /// filter can tell two invoices apart. The fixed date is the one the declaration and
        /// document-capture tests ask for.
        /// </summary>
        private static long Insertar_Factura(string _str_Numero, int _int_Total)
        {
            // A cash form of payment with one due date, no shift in days or months, and
            // generaRemesa set to 1.
            long lng_idFormaPago = Insertar("INSERT INTO MAE_FormasPago (codigo, descripcion, idEmpresa, diasDesplazamientoInicial, mesesDesplazamientoInicial, mesesEntreGiros, diasEntreGiros, numeroVencimientos, generaRemesa) OUTPUT INSERTED.id VALUES ('" + _str_Numero + "', 'Contado', 1, 0, 0, 0, 0, 1, 1)");
            // The new supplier pays with the form of payment just inserted, so the invoice below
            // carries the same idFormaPago.
            long lng_idProveedor = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('" + _str_Numero + "', 'Proveedor " + _str_Numero + "', 1, " + lng_idFormaPago + ", 1, 1)");
            return Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('" + _str_Numero + "', 1, 1, " + lng_idProveedor + ", " + lng_idFormaPago + ", 1, 1, '2026-03-01', '2026-03-01', 'A', " + _int_Total + ", " + _int_Total + ")");
        }

        // A due date saved through its data class is read back (the invoice screen's auxiliary read) with the sum of its payments.
        [Fact]
        public void Vencimientos_Grabar_Y_Obtener_Auxiliar()
        {
            // The invoice total of 300 is not checked here; the due date of 250.5 only needs an
            // invoice to belong to.
            long lng_idFactura = Insertar_Factura("FC-9101", 300);
            COM_Vencimientos mdl = new COM_Vencimientos() { codigo = 1, idFacturaCabecera = lng_idFactura, importe = 250.5m, fechaVencimiento = new DateTime(2026, 3, 31) };
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = new COM_Vencimientos_Datos().Grabar(mdl);
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);
            long lng_id = Convert.ToInt64(mdl_Grabado.Id);
            // A payment of 50 is added straight in SQL, outside the data class, so
            // Obtener_Auxiliar must read it from the table. Importe_Pagos is expected to be 50,
            // and COM_Pagos is expected to hold this one row.
            Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_id + ", '2026-02-01', 50, 'A')");

            INTERNO_COM_Vencimientos_Modelo mdl_Leido = new COM_Vencimientos_Datos().Obtener_Auxiliar(lng_id);
            Assert.Equal(lng_idFactura, mdl_Leido.idFacturaCabecera);
            Assert.Equal(250.5m, mdl_Leido.importe);
            Assert.Equal(new DateTime(2026, 3, 31), mdl_Leido.fechaVencimiento);
            Assert.Equal(50m, mdl_Leido.Importe_Pagos);
            Assert.Equal(1, mdl_Leido.COM_Pagos.Single().codigo); // a new payment's code follows its payments' (it was always 1)
        }

        // The due-date look-up of a remittance line (and of the payment screens) finds the code among its invoice's due dates.
        [Fact]
        public void Vencimientos_F3_PorCodigo_DeSuFactura()
        {
            // A due date with the same code 1 on another invoice means the code alone matches two
            // rows. Only the parent filter on the invoice option picks the one that belongs to
            // FC-9110.
            Insertar_Vencimiento(Insertar_Factura("FC-9109", 100));
            long lng_idFactura = Insertar_Factura("FC-9110", 100);
            long lng_id = Insertar_Vencimiento(lng_idFactura);
            // Obtener_F3 returns one object, cast here to the due dates' listing model. The filter
            // list names the invoice option and the invoice's id as the parent.
            INTERNO_COM_Vencimientos_Listado_Modelo mdl = (INTERNO_COM_Vencimientos_Listado_Modelo)new COM_Vencimientos_Datos().Obtener_F3("1", "codigo", 1, 1,
                new List<INTERNO_Filtro_OpcionPadre_Modelo>() { new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX, lng_idFactura) }, null);
            Assert.Equal(lng_id, mdl.id);
        }

        // A payment of a due date is saved and read back by id.
        [Fact]
        public void Pagos_Grabar_Y_Obtener()
        {
            // A treasury of company 1 for the payment's idTesoreria.
            long lng_idTesoreria = Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo) OUTPUT INSERTED.id VALUES ('T1', 'Banco pagos', 1, 0)");
            long lng_idVencimiento = Insertar_Vencimiento(Insertar_Factura("FC-9102", 100));
            COM_Pagos mdl = new COM_Pagos() { codigo = 1, idVencimiento = lng_idVencimiento, fecha = new DateTime(2026, 2, 1), idTesoreria = lng_idTesoreria, importe = 60m, estado = "A", observaciones = "Pago parcial" };
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = new COM_Pagos_Datos().Grabar(mdl);
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);

            // Reads the payment back by the id Grabar returned. The checks cover its key to the
            // due date, its amount and its free-text observaciones.
            COM_Pagos mdl_Leido = new COM_Pagos_Datos().Obtener_Modelo_Por_Id(Convert.ToInt64(mdl_Grabado.Id), false);
            Assert.Equal(lng_idVencimiento, mdl_Leido.idVencimiento);
            Assert.Equal(60m, mdl_Leido.importe);
            Assert.Equal("Pago parcial", mdl_Leido.observaciones);
        }

        // The payments listing shows each payment's treasury and due date (its Tesorería and Vencimiento columns).
        [Fact]
        public void Pagos_Listado_Tesoreria_Vencimiento()
        {
            // Treasury code T3 and its description feed the Tesoreria column, which the listing
            // shows as "(code) description".
            long lng_idTesoreria = Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo) OUTPUT INSERTED.id VALUES ('T3', 'Banco listado', 1, 0)");
            // The due date's code 4 and observaciones 'Plazo 4' feed the Vencimiento column as
            // "(4) Plazo 4".
            long lng_idVencimiento = Insertar("INSERT INTO COM_Vencimientos (codigo, observaciones, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (4, 'Plazo 4', " + Insertar_Factura("FC-9106", 100) + ", 100, '2026-03-31', 'A')");
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, idTesoreria, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idVencimiento + ", '2026-03-02', " + lng_idTesoreria + ", 100, 'A')");
            // Only the columns named in the list are asked for. Single by id picks this payment
            // out of every payment the table holds.
            INTERNO_COM_Pagos_Listado_Modelo mdl = new COM_Pagos_Datos().Obtener_Listado(1, 1, new List<string>() { "Tesoreria", "Vencimiento" }, null, null).Cast<INTERNO_COM_Pagos_Listado_Modelo>().Single(m => m.id == lng_idPago);
            Assert.Equal("(T3) Banco listado", mdl.Tesoreria);
            Assert.Equal("(4) Plazo 4", mdl.Vencimiento);
        }

        // A return of a payment is saved and listed under its payment.
        [Fact]
        public void DevolucionesPagos_Grabar_Y_Obtener_Por_Pago()
        {
            // A payment of 80 on a new due date, inserted in SQL so that only the return goes
            // through its data class.
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + Insertar_Vencimiento(Insertar_Factura("FC-9103", 100)) + ", '2026-02-01', 80, 'A')");
            COM_DevolucionesPagos mdl = new COM_DevolucionesPagos() { codigo = 1, idPago = lng_idPago, fecha = new DateTime(2026, 2, 10), importe = 80m, estado = "A" };
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = new COM_DevolucionesPagos_Datos().Grabar(mdl);
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);

            // The list read by the payment's id must hold exactly the one return saved above, with
            // its amount and date.
            List<COM_DevolucionesPagos> lst = new COM_DevolucionesPagos_Datos().Obtener_ModeloListado_Por_IdPago(lng_idPago);
            Assert.Single(lst);
            Assert.Equal(80m, lst[0].importe);
            Assert.Equal(new DateTime(2026, 2, 10), lst[0].fecha);
        }

        // The supplier node's due dates (the information centre's secondary listing) are that supplier's due dates.
        [Fact]
        public void Vencimientos_ListadoSecundario_DelProveedor()
        {
            // Two invoices with different suppliers, since Insertar_Factura makes one supplier per
            // invoice, each with a due date. lng_idDelOtro belongs to the supplier that is not
            // filtered for.
            long lng_idFactura = Insertar_Factura("FC-9108", 100), lng_id = Insertar_Vencimiento(lng_idFactura), lng_idDelOtro = Insertar_Vencimiento(Insertar_Factura("FC-9109", 100));
            // Insertar used as a read: the SELECT yields the invoice's supplier id.
            long lng_idProveedor = Insertar("SELECT idProveedor FROM COM_FacturasCabecera WHERE id = " + lng_idFactura);
            // The parent filter is named by the column idProveedor itself rather than by an option
            // constant, and no extra columns are requested.
            List<long> lst_Ids = new COM_Vencimientos_Datos().Obtener_Listado_Secundario(1, 1, new List<string>(), new List<INTERNO_Filtro_OpcionPadre_Modelo>() { new INTERNO_Filtro_OpcionPadre_Modelo("idProveedor", lng_idProveedor) }, null)
                .Cast<INTERNO_COM_Vencimientos_Listado_Modelo>().Select(m => m.id).ToList();
            Assert.Contains(lng_id, lst_Ids);
            Assert.DoesNotContain(lng_idDelOtro, lst_Ids);
        }

        // The returns listing's rows carry the fiscal year of their invoice, which the option's year filter compares.
        [Fact]
        public void DevolucionesPagos_Listado_Ejercicio()
        {
            // The invoice made by Insertar_Factura is dated 2026-03-01, inside the session's 2026
            // fiscal year.
            long lng_idVencimiento = Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (1, " + Insertar_Factura("FC-9107", 100) + ", 100, '2026-03-31', 'A')");
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idVencimiento + ", '2026-03-05', 100, 'A')");
            long lng_id = Insertar("INSERT INTO COM_DevolucionesPagos (codigo, idPago, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idPago + ", '2026-03-07', 40, 'A')");
            INTERNO_COM_DevolucionesPagos_Listado_Modelo mdl = new COM_DevolucionesPagos_Datos().Obtener_Listado(1, 1, new List<string>(), null, null).Cast<INTERNO_COM_DevolucionesPagos_Listado_Modelo>().Single(m => m.id == lng_id);
            // idEjercicio must equal the id of the active fiscal year held in the session's
            // general values.
            Assert.Equal(Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo.id, mdl.idEjercicio);
        }

        // Cerrar on a return's screen (no accounting) closes that return, not the return whose id is its payment's.
        [Fact]
        public void DevolucionesPagos_Cerrar_DesdeSuPantalla()
        {
            // {0} stays in the string for the payment's code. The due date is inserted only once,
            // while the string is built, so both payments belong to it.
            string str_Pago = "INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES ({0}, " + Insertar_Vencimiento(Insertar_Factura("FC-9111", 100)) + ", '2026-03-05', 50, 'A')";
            Insertar(string.Format(str_Pago, 1)); // the returned payment is the second: its id is one no return has yet
            long lng_idPago = Insertar(string.Format(str_Pago, 2));
            long lng_id = Insertar("INSERT INTO COM_DevolucionesPagos (codigo, idPago, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idPago + ", '2026-03-07', 40, 'A')");
            // If these ids were equal, looking the return up by either id would give the same row,
            // and the final check could not tell the two apart.
            Assert.NotEqual(lng_idPago, lng_id);
            // The screen is built with the session's general values, the date 2026-03-07, the
            // return option's details and a null last argument, and is never shown.
            global::CalraVo._3_Vistas.P_DevolucionPago frm = new global::CalraVo._3_Vistas.P_DevolucionPago((INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, new DateTime(2026, 3, 7),
                (PRV_OpcionesDetalle)Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO), null);
            // The controller sits in the private field g_obj_Controladora and is read by
            // reflection. The return and its payment are then set on it, as the screen holds them
            // once a return is open.
            var ctl = (global::CalraVo._3_Vistas.Controladoras.P_DevolucionPago_Controladora)frm.GetType().GetField("g_obj_Controladora", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            ctl.g_mdl_COM_DevolucionesPagos = new COM_DevolucionesPagos_Datos().Obtener(lng_id);
            ctl.g_mdl_COM_Pagos = new COM_Pagos_Datos().Obtener(lng_idPago);
            // The private DoWork handler is invoked directly with a null sender and these
            // arguments, so the close runs on the test's own thread with no BackgroundWorker.
            System.ComponentModel.DoWorkEventArgs obj_Cerrar = new System.ComponentModel.DoWorkEventArgs(null);
            ctl.GetType().GetMethod("TareaAsincrona_Cerrar_Documento_DoWork", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctl, new object[] { null, obj_Cerrar });
            // The return is read again from the database, so estado shows what the close stored
            // rather than the controller's copy.
            Assert.Equal(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO, ((COM_DevolucionesPagos)new COM_DevolucionesPagos_Datos().Obtener(lng_id)).estado);
        }

        // The due dates' listing and bag show each due date's payments and returns once, however many returns a payment
        // has; the joined rows were summed, so payments of 60 and 40 with two returns of the first showed 160 paid.
        [Fact]
        public void Vencimientos_Bolsa_ImportesPagosYDevoluciones()
        {
            // One due date of 100, with payments of 60 (code 1) and 40 (code 2).
            long lng_id = Insertar_Vencimiento(Insertar_Factura("FC-9112", 100));
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_id + ", '2026-02-01', 60, 'A')");
            Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (2, " + lng_id + ", '2026-02-02', 40, 'A')");
            // Returns of 10 and 20 (i = 1, 2), both on the first payment. Paid is 60 + 40 = 100
            // and returned is 10 + 20 = 30, with no row counted twice.
            for (int i = 1; i <= 2; i++) Insertar("INSERT INTO COM_DevolucionesPagos (codigo, idPago, fecha, importe, estado) OUTPUT INSERTED.id VALUES (" + i + ", " + lng_idPago + ", '2026-02-10', " + (10 * i) + ", 'A')");
            // Files the due date in the bag under the id of the session's validated user.
            Insertar("INSERT INTO COM_Vencimientos_Bolsa (idUsuario, idVencimiento) OUTPUT INSERTED.id VALUES (" + Variables.G_MDL_USUARIOVALIDADO_MODELO.id + ", " + lng_id + ")");

            // Single by id takes this due date's row. Its sums must be 100 and 30 in both
            // listings: the bag's here and the plain due dates' below.
            INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo mdl = new COM_Vencimientos_Bolsa_Datos().Obtener_Listado(1, 1, new List<string>(), null, null).Cast<INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo>().Single(m => m.id == lng_id);
            Assert.Equal(100m, mdl.Importe_Pagos);
            Assert.Equal(30m, mdl.Importe_Devoluciones);
            INTERNO_COM_Vencimientos_Listado_Modelo mdl_Listado = new COM_Vencimientos_Datos().Obtener_Listado(1, 1, new List<string>(), null, null).Cast<INTERNO_COM_Vencimientos_Listado_Modelo>().Single(m => m.id == lng_id);
            Assert.Equal(100m, mdl_Listado.Importe_Pagos);
            Assert.Equal(30m, mdl_Listado.Importe_Devoluciones);
        }

        // The invoice read for its due dates (Obtener_Auxiliar, whose totals the due date screen suggests and checks) counts
        // each due date and payment once; the joined rows were summed, so a due date of 100 paid 60 + 40 with two returns of
        // the first gave 300 in due dates and 160 paid.
        [Fact]
        public void Facturas_Obtener_Auxiliar_ImportesVencimientosYPagos()
        {
            long lng_idFactura = Insertar_Factura("FC-9113", 100);
            long lng_id = Insertar_Vencimiento(lng_idFactura);
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_id + ", '2026-02-01', 60, 'A')");
            Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (2, " + lng_id + ", '2026-02-02', 40, 'A')");
            // Same chain as the bag test: one due date of 100, payments of 60 and 40, and returns
            // of 10 and 20 on the first payment. The invoice's due dates total 100, its payments
            // 100 and its returns 30.
            for (int i = 1; i <= 2; i++) Insertar("INSERT INTO COM_DevolucionesPagos (codigo, idPago, fecha, importe, estado) OUTPUT INSERTED.id VALUES (" + i + ", " + lng_idPago + ", '2026-02-10', " + (10 * i) + ", 'A')");

            INTERNO_COM_FacturasCabecera_Modelo mdl = new COM_FacturasCabecera_Datos().Obtener_Auxiliar(lng_idFactura);
            Assert.Equal(100m, mdl.Importe_Vencimientos);
            Assert.Equal(100m, mdl.Importe_Pagos);
            Assert.Equal(30m, mdl.Importe_Devoluciones);
        }

        // A remittance header is saved and read back by id.
        [Fact]
        public void Remesas_Grabar_Y_Obtener()
        {
            // A treasury for idTesoreria. The header is then saved with code 7, an importe of 0
            // and observaciones to check.
            long lng_idTesoreria = Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo) OUTPUT INSERTED.id VALUES ('T2', 'Banco remesas', 1, 0)");
            COM_RemesasCabecera mdl = new COM_RemesasCabecera() { codigo = 7, idEmpresa = 1, idDelegacion = 1, idTesoreria = lng_idTesoreria, fecha = new DateTime(2026, 4, 1), importe = 0m, tipoCaptura = 0, estado = "A", numeroTalonPagare = "", observaciones = "Remesa abril" };
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = new COM_RemesasCabecera_Datos().Grabar(mdl);
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);

            COM_RemesasCabecera mdl_Leido = new COM_RemesasCabecera_Datos().Obtener_Modelo_Por_Id(Convert.ToInt64(mdl_Grabado.Id));
            Assert.Equal(7, mdl_Leido.codigo);
            Assert.Equal(lng_idTesoreria, mdl_Leido.idTesoreria);
            Assert.Equal("Remesa abril", mdl_Leido.observaciones);
        }

        // A company's remittances listing holds its own remittances, not another company's (every company's were listed).
        [Fact]
        public void Remesas_Listado_SoloDeSuEmpresa()
        {
            // A second company, whose remittance and treasury reuse the codes 94 and T94, so only
            // the company filter keeps them apart.
            long lng_idOtraEmpresa = Insertar("INSERT INTO GEN_Empresas (codigo, descripcion, noCargaMicro) OUTPUT INSERTED.id VALUES ('E94', 'Otra empresa', 0)");
            // {0} is the company and {1} the treasury. Everything else, code 94 included, is the
            // same for both remittances.
            string str_Remesa = "INSERT INTO COM_RemesasCabecera (codigo, idEmpresa, idDelegacion, idTesoreria, fecha, importe, tipoCaptura, tipoCaptura_Negativos, tipoCaptura_Bolsa, resumen_Acumular, estado) OUTPUT INSERTED.id VALUES (94, {0}, 1, {1}, '2026-04-02', 0, 0, 0, 0, 0, 'A')";
            long lng_idPropia = Insertar(string.Format(str_Remesa, 1, Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo) OUTPUT INSERTED.id VALUES ('T94', 'Banco', 1, 0)")));
            long lng_idAjena = Insertar(string.Format(str_Remesa, lng_idOtraEmpresa, Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo) OUTPUT INSERTED.id VALUES ('T94', 'Banco', " + lng_idOtraEmpresa + ", 0)")));
            // The listed ids must include company 1's remittance and leave out the other
            // company's.
            List<long> lst_Ids = new COM_RemesasCabecera_Datos().Obtener_Listado(1, 1, new List<string>(), null, null).Cast<INTERNO_COM_RemesasCabecera_Listado_Modelo>().Select(m => m.id).ToList();
            Assert.Contains(lng_idPropia, lst_Ids);
            Assert.DoesNotContain(lng_idAjena, lst_Ids);
        }

        // The SEPA file that the remittance screen's Generar writes for a new remittance of the company (in its 2026 fiscal
        // year, on a treasury with IBAN and BIC), with those lines when given.
        private static System.Xml.XmlDocument Remesa_FicheroSEPA(int _int_Codigo, long _lng_idEmpresa, List<INTERNO_COM_RemesasLinea_Listado_Modelo> _lst_Lineas)
        {
            // An active 2026 fiscal year for the company, from 2026-01-01 to 2026-12-31, so a
            // remittance dated 2026-04-03 falls inside it.
            Insertar("INSERT INTO GEN_EjerciciosActivos_Empresa (idEmpresa, idPerfilFuncionalidad, anioControl, temporadaFechaInicio, temporadaFechaFin) OUTPUT INSERTED.id VALUES (" + _lng_idEmpresa + ", 1, '2026', '2026-01-01', '2026-12-31')");
            // Each treasury is coded 'T' plus the remittance code (T95, T97) and carries fixed
            // IBAN and BIC values.
            long lng_idTesoreria = Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo, IBAN, bicSwift) OUTPUT INSERTED.id VALUES ('T" + _int_Codigo + "', 'Banco', " + _lng_idEmpresa + ", 0, 'ES9121000418450200051332', 'CAIXESBBXXX')");
            long lng_id = Insertar("INSERT INTO COM_RemesasCabecera (codigo, idEmpresa, idDelegacion, idTesoreria, fecha, importe, tipoCaptura, tipoCaptura_Negativos, tipoCaptura_Bolsa, resumen_Acumular, estado) " +
                "OUTPUT INSERTED.id VALUES (" + _int_Codigo + ", " + _lng_idEmpresa + ", 1, " + lng_idTesoreria + ", '2026-04-03', 0, 0, 0, 0, 0, 'A')");
            // The screen is built but not shown. Its controller, public here as
            // g_obj_Controladora, gets the header read back from the database and, when lines are
            // given, those lines in place of its own.
            global::CalraVo._3_Vistas.P_RemesaCabecera frm = new global::CalraVo._3_Vistas.P_RemesaCabecera((INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, new DateTime(2026, 4, 3),
                (PRV_OpcionesDetalle)Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_REMESASCABECERA));
            global::CalraVo._3_Vistas.Controladoras.P_RemesaCabecera_Controladora ctl = frm.g_obj_Controladora;
            ctl.g_mdl_INTERNO_COM_RemesasCabecera_Modelo = new COM_RemesasCabecera_Datos().Obtener(lng_id);
            if (_lst_Lineas != null) ctl.g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo = _lst_Lineas;
            // A single route with the Cuaderno19 generation id, pointing at the temp folder with
            // the name Remesa_[NUMEROREMESA]. The file opened below is Remesa_ plus the remittance
            // code plus .xml, so code 95 gives Remesa_95.xml. This replaces the static route list,
            // which stays replaced after the helper returns.
            Variables.G_LST_RUTAS = new List<dynamic>() { new INF_Rutas() { id = Variables.G_LNG_RUTA_GENERACION_CUADERNO19, rutaFichero = System.IO.Path.GetTempPath(), nombreFichero = "Remesa_[NUMEROREMESA]" } };
            System.ComponentModel.DoWorkEventArgs obj_Generar = new System.ComponentModel.DoWorkEventArgs(null);
            ctl.GetType().GetMethod("TareaAsincrona_Generar_AdeudosDirectos_Cuaderno19_DoWork", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctl, new object[] { null, obj_Generar });
            Assert.True(((INTERNO_ValorDevuelto_Modelo)obj_Generar.Result).TodoCorrecto, ((INTERNO_ValorDevuelto_Modelo)obj_Generar.Result).Mensaje);

            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            xml.Load(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Remesa_" + _int_Codigo + ".xml"));
            return xml;
        }

        // The remittance's SEPA file is a credit transfer initiation in that message's namespace, pain.001.001.03 (it named
        // the direct debits' pain.008, which no bank's schema accepts for a CstmrCdtTrfInitn).
        [Fact]
        public void Remesas_FicheroSEPA_EsquemaDeTransferencia()
        {
            // Company E95 has a legal name and NIF and no lines are given, so only the file's
            // message element and namespace are checked.
            long lng_idEmpresa = Insertar("INSERT INTO GEN_Empresas (codigo, descripcion, razonSocial, nif, noCargaMicro) OUTPUT INSERTED.id VALUES ('E95', 'Empresa SEPA', 'Empresa SEPA SL', 'B95000000', 0)");
            System.Xml.XmlDocument xml = Remesa_FicheroSEPA(95, lng_idEmpresa, null);
            // The first child of the document element names the message.
            Assert.Equal("CstmrCdtTrfInitn", xml.DocumentElement.FirstChild.LocalName);
            Assert.Equal("urn:iso:std:iso:20022:tech:xsd:pain.001.001.03", xml.DocumentElement.NamespaceURI);
        }

        // A cheque line of the remittance's SEPA file gets its cheque instructions, whose print location joins bank cheque
        // (1), crossed (1) and with letter (2), and no creditor agent: the cheque tests compared the int payment type with a
        // string and never held, and the letter's code 2 was tested with the code of its first branch. The cheque type was
        // written as ChTp=BHQ and the delivery method outside the cheque instructions, which the schema refuses.
        [Fact]
        public void Remesas_FicheroSEPA_ChequeConCarta()
        {
            // Company E97 gets an address of the billing type in country ES and province 42, with
            // a street and a postcode.
            long lng_idEmpresa = Insertar("INSERT INTO GEN_Empresas (codigo, descripcion, razonSocial, nif, noCargaMicro) OUTPUT INSERTED.id VALUES ('E97', 'Empresa cheque', 'Empresa cheque SL', 'B97000000', 0)");
            // The country is inserted here and used both for the address and for its province.
            long lng_idPais = Insertar("INSERT INTO GEN_Paises (codigo_ISO2D) OUTPUT INSERTED.id VALUES ('ES')");
            Insertar("INSERT INTO GEN_Direcciones (idEmpresa, idPais, idProvincia, nombreVia, codigoPostal, tipoDireccion) OUTPUT INSERTED.id VALUES (" + lng_idEmpresa + ", " + lng_idPais + ", " +
                Insertar("INSERT INTO GEN_Provincias (codigo, idPais) OUTPUT INSERTED.id VALUES ('42', " + lng_idPais + ")") + ", 'Calle Mayor 1', '42001', '" + Variables.G_STR_TIPODIRECCION_FACTURACION + "')");
            // A single line: a cheque payment of 150 with its own BIC. The codes come from
            // Variables_Compras' G_MDL_TIPOPAGO_EMISIONCHEQUE, G_MDL_PRIORIDAD_NORMAL,
            // G_MDL_TIPOCHEQUE_BANCARIO, G_MDL_CRUZADO_CRUZADO, G_MDL_CARTA_CONCARTA and
            // G_MDL_TIPOENTREGA_RECOGERENOFICINA, each parsed from its string Codigo into the
            // line's int fields.
            System.Xml.XmlDocument xml = Remesa_FicheroSEPA(97, lng_idEmpresa, new List<INTERNO_COM_RemesasLinea_Listado_Modelo>() { new INTERNO_COM_RemesasLinea_Listado_Modelo() {
                id = 1, importe = 150m, concepto = "Factura FC-97", FacturaCabecera_Proveedor_RazonSocial = "Proveedor cheque", FacturaCabecera_Proveedor_CIF = "B97000001", CuentaBancaria_BicSwift = "BSCHESMMXXX",
                tipoPago = int.Parse(global::CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo), prioridad = int.Parse(global::CalraVo.General.Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Codigo),
                tipoCheque = int.Parse(global::CalraVo.General.Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Codigo), cruzado = int.Parse(global::CalraVo.General.Variables_Compras.G_MDL_CRUZADO_CRUZADO.Codigo),
                carta = int.Parse(global::CalraVo.General.Variables_Compras.G_MDL_CARTA_CONCARTA.Codigo), tipoEntrega = int.Parse(global::CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Codigo) } });
            // Its elements in pain.001.001.03's names and order, with its delivery method inside it.
            Assert.Equal("ChqTp=BCHQ DlvryMtd=PUDB InstrPrty=NORM PrtLctn=112", string.Join(" ", xml.GetElementsByTagName("ChqInstr").Cast<System.Xml.XmlNode>().Single()
                .ChildNodes.Cast<System.Xml.XmlNode>().Select(n => n.Name + "=" + n.InnerText)));
            Assert.Empty(xml.GetElementsByTagName("CdtrAgt")); // a cheque goes to no creditor agent, whatever account the line has
        }

        // The remittance's capture by due dates and by documents counts each return against its own payment's due date
        // (pending = due date - payments + returns).
        [Fact]
        public void Remesas_Captura_Devolucion_De_Su_Pago()
        {
            // An invoice of 1000, dated 2026-03-01 by Insertar_Factura, with two due dates of 500,
            // both in state 'C' and due 2026-03-20.
            long lng_idFactura = Insertar_Factura("FC-9108", 1000);
            long[] arr_idVencimientos = new long[2], arr_idPagos = new long[2];
            for (int i = 0; i < 2; i++)
            {
                arr_idVencimientos[i] = Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (" + (i + 1) + ", " + lng_idFactura + ", 500, '2026-03-20', 'C')");
                // The first due date is paid 100 (i = 0) and the second 50 (i = 1), each payment
                // with code 1.
                arr_idPagos[i] = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + arr_idVencimientos[i] + ", '2026-03-05', " + (100 - 50 * i) + ", 'A')");
            }
            // A return of 30 on the second payment. Pending is 500 - 100 + 0 = 400 for the first
            // due date and 500 - 50 + 30 = 480 for the second.
            Insertar("INSERT INTO COM_DevolucionesPagos (codigo, idPago, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + arr_idPagos[1] + ", '2026-03-07', 30, 'A')");

            // Capture by due dates from 2026-03-20 to 2026-03-20, the date both due dates fall on.
            List<INTERNO_GeneracionAutomatica_Modelo> lst_PorFechas = new COM_Vencimientos_Datos().Obtener_Vencimientos_ParaRemesas(Variables.G_STR_OPCION_COM_REMESASCABECERA, 1, new DateTime(2026, 3, 20), new DateTime(2026, 3, 20), false, false);
            // Capture by documents for delegation 1 from 2026-03-01 to 2026-03-01, the invoice's
            // date.
            List<INTERNO_GeneracionAutomatica_Modelo> lst_PorDocumentos = new COM_FacturasCabecera_Datos().Obtener_Facturas_ParaRemesas(Variables.G_STR_OPCION_COM_REMESASCABECERA, 1,
                new List<COM_RemesasCabecera_TipoCapturaDocumento>() { new COM_RemesasCabecera_TipoCapturaDocumento() { idDelegacion = 1, fechaInicio = new DateTime(2026, 3, 1), fechaFinal = new DateTime(2026, 3, 1) } }, false, false);
            // Both captures must give the same pending amount for each of the two due dates.
            foreach (List<INTERNO_GeneracionAutomatica_Modelo> lst in new[] { lst_PorFechas, lst_PorDocumentos })
            {
                Assert.Equal(400m, lst.Single(m => m.id == arr_idVencimientos[0]).Importe_Pendiente);
                Assert.Equal(480m, lst.Single(m => m.id == arr_idVencimientos[1]).Importe_Pendiente);
            }
        }

        // AlleMex reaches CalraVo.Datos_Compras by reflection with Variables' names: the payment's model for posting.
        [Fact]
        public void Datos_Compras_PorReflexion_Volcado_Pago()
        {
            // A supplier for the invoice below. The payment's posting model is expected to carry
            // this supplier's razonSocial.
            long lng_idProveedor = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P9104', 'Proveedor del pago', 1, 1, 1, 1)");
            // An invoice of 42 of that supplier, with no number or state given.
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES (1, 1, " + lng_idProveedor + ", 1, 1, 1, '2026-02-01', '2026-02-01', 42, 42)");
            long lng_idVencimiento = Insertar_Vencimiento(lng_idFactura);
            // A payment of the whole 42, with code 3.
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (3, " + lng_idVencimiento + ", '2026-02-15', 42, 'A')");
            // The type is found by its full name in the assembly that holds
            // COM_Vencimientos_Datos. The true argument makes GetType throw if that name is not
            // there.
            Type typ = typeof(COM_Vencimientos_Datos).Assembly.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_DATOSCOMPRAS, true);
            // The method is non-public and per instance. Assert.NotNull fails with a plain message
            // before Invoke when the name held in Variables matches no method.
            MethodInfo met = typ.GetMethod(Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMPAGOS_OBTENER_VOLCADO, BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.NotNull(met);
            // Called on a new instance with the payment's id as its only argument, and the result
            // is cast to the payments' posting model.
            Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_Pagos_Volcado_Modelo mdl = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_Pagos_Volcado_Modelo)met.Invoke(Activator.CreateInstance(typ), new object[] { lng_idPago });
            Assert.NotNull(mdl);
            Assert.Equal(lng_idVencimiento, mdl.idVencimiento);
            Assert.Equal(42m, mdl.importe);
            Assert.Equal("Proveedor del pago", mdl.Proveedor.razonSocial);
        }
        // A goods receipt saved as its screens save it (header, line, the line's lot) is read back by its header
        // with the line, its article's tax type (it was read from the article's fechaBorrado) and the line's
        // traceability attached (the receipt screen's lines and traceability grids).
        [Fact]
        public void EntradasMercancia_Cabecera_Linea_Trazabilidad()
        {
            // An article with tax type 1 and one lot, L-9201, to attach to the line.
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A9201', 'Articulo con lote', 1, 1, '2026-01-01')");
            long lng_idLote = Insertar("INSERT INTO MAE_Articulos_Trazabilidad (idArticulo, lote) OUTPUT INSERTED.id VALUES (" + lng_idArticulo + ", 'L-9201')");
            // The header is saved with id -1 as a new record. Its id comes back in Id and becomes
            // the line's parent.
            INTERNO_ValorDevuelto_Modelo mdl_Cabecera = new COM_EntradasMercanciaCabecera_Datos().Grabar(new COM_EntradasMercanciaCabecera() { id = -1, numeroDocumento = 9201, descripcion = "Entrada 9201", idDelegacion = 1, idEmpresa = 1, fecha = new DateTime(2026, 5, 4), fechaAlbaran = new DateTime(2026, 5, 3), estado = "A", idProveedor = 1, idMoneda = 1, idImpuestoCabecera = 1 });
            Assert.True(mdl_Cabecera.TodoCorrecto, mdl_Cabecera.Mensaje);
            long lng_idCabecera = Convert.ToInt64(mdl_Cabecera.Id);
            // A line of 12 units at 2.5, giving an importe of 12 × 2.5 = 30, on the new article.
            INTERNO_ValorDevuelto_Modelo mdl_Linea = new COM_EntradasMercanciaLineas_Datos().Grabar(new COM_EntradasMercanciaLineas() { id = -1, idEntradaMercanciaCabecera = lng_idCabecera, idTipoCompraVenta = 1, idArticulo = lng_idArticulo, numeroLinea = 1, idAlmacen = 1, cantidad = 12m, idEmbalaje = 1, relacion = 1m, idNomenclaturaPrecio = 1, precio = 2.5m, importe = 30m, embalajePrincipalDelArticulo_idEmbalaje = 1, embalajePrincipalDelArticulo_relacion = 1m, embalajePrincipalDelArticulo_precio = 2.5m });
            Assert.True(mdl_Linea.TodoCorrecto, mdl_Linea.Mensaje);
            long lng_idLinea = Convert.ToInt64(mdl_Linea.Id);
            // The lot takes the line's whole quantity of 12.
            INTERNO_ValorDevuelto_Modelo mdl_Traza = new COM_EntradasMercanciaLineas_Trazabilidad_Datos().Grabar(new COM_EntradasMercanciaLineas_Trazabilidad() { id = -1, idArticulo_Trazabilidad = lng_idLote, idEntradaMercanciaLinea = lng_idLinea, cantidad = 12m });
            Assert.True(mdl_Traza.TodoCorrecto, mdl_Traza.Mensaje);

            // Read by header there must be exactly one line. It carries the article's tax type 1
            // and, in EntradasMercanciaLineas_Trazabilidad_AUX, its one lot with the lot's code.
            INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_Leida = Assert.Single(new COM_EntradasMercanciaLineas_Datos().Obtener_EntradaMercanciaLinea_PorCabecera(lng_idCabecera));
            Assert.Equal(lng_idLinea, mdl_Leida.id);
            Assert.Equal(12m, mdl_Leida.cantidad);
            Assert.Equal(30m, mdl_Leida.importe);
            Assert.Equal(1L, mdl_Leida.Articulo_ImpuestoTipo);
            INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo mdl_Lote = Assert.Single(mdl_Leida.EntradasMercanciaLineas_Trazabilidad_AUX);
            Assert.Equal(12m, mdl_Lote.cantidad);
            Assert.Equal("L-9201", mdl_Lote.Articulos_Trazabilidad_Modelo.lote);
        }

        // The main document's receipt, looked up from a receipt line (its F3 filtered by the supplier and the chosen delegation),
        // is found among that delegation's receipts (the filter left that delegation out and listed the others').
        [Fact]
        public void EntradasMercancia_Listado_DeLaDelegacion()
        {
            // A supplier and a new delegation D94, used only by this test's receipts.
            long lng_idProveedor = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P9204', 'Proveedor delegaciones', 1, 1, 1, 1)");
            long lng_idDelegacion = Insertar("INSERT INTO GEN_Delegaciones (codigo, descripcion, idEmpresa, rectificativa) OUTPUT INSERTED.id VALUES ('D94', 'Delegacion entradas', 1, 0)");
            // Receipt 9204 is in the new delegation and 9205 in delegation 1, both of the same
            // supplier. Filtering by supplier and delegation must keep only 9204.
            long lng_idEntrada = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id VALUES (9204, " + lng_idDelegacion + ", 1, '2026-05-05', " + lng_idProveedor + ", 1, 1)");
            Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id VALUES (9205, 1, 1, '2026-05-05', " + lng_idProveedor + ", 1, 1)");

            // The filters are the supplier option and the delegation option, each with its id;
            // Assert.Single also fails if 9205 is listed.
            List<object> lst = new COM_EntradasMercanciaCabecera_Datos().Obtener_Listado(1, -1, new List<string>(), new List<INTERNO_Filtro_OpcionPadre_Modelo>() {
                new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, lng_idProveedor), new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_DELEGACION, lng_idDelegacion) }, null);
            Assert.Equal(lng_idEntrada, ((INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo)Assert.Single(lst)).id);
        }

        // The receipt and order listings' analytic key column finds a receipt's key, through its relation, with the key's
        // code (the relation named the templates' table, CTA_PredefinidosCabeceras, so the filter listed templates).
        [Fact]
        public void Listados_ClaveAnalitica_CodigoDeLaClave()
        {
            // Analytic key CA9207 of company 1, set on receipt 9207.
            long lng_idClave = Insertar("INSERT INTO CTA_ClavesAnaliticas (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('CA9207', 'Clave 9207', 1)");
            long lng_idEntrada = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera, idClaveAnalitica) OUTPUT INSERTED.id VALUES (9207, 1, 1, '2026-05-07', 1, 1, 1, " + lng_idClave + ")");
            // The ClaveAnalitica column is requested so that the row's ClaveAnalitica_Codigo is
            // filled; the row is picked by its id.
            INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo mdl_Fila = new COM_EntradasMercanciaCabecera_Datos().Obtener_Listado(1, -1, new List<string>() { "ClaveAnalitica" }, new List<INTERNO_Filtro_OpcionPadre_Modelo>(), null)
                .Cast<INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo>().Single(f => f.id == lng_idEntrada);
            // General values with only company 1 set, for the listings built from general values;
            // the bag listings take 1 instead.
            INTERNO_ValoresGenerales_Modelo mdl_Valores = new INTERNO_ValoresGenerales_Modelo() { lng_idEmpresa = 1 };
            // Seven listing definitions: receipts and purchase orders, each as the plain, bag and
            // information-centre listing, plus the order selection listing, which Activator builds
            // from its type name.
            foreach (ABS_Listado obj in new ABS_Listado[] { new ABS_Listado_COM_EntradasMercanciaCabecera(mdl_Valores), new ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa(1), new ABS_Listado_COM_EntradasMercanciaCabecera_CentroInformacion(mdl_Valores),
                new ABS_Listado_COM_PedidosComprasCabecera(mdl_Valores), new ABS_Listado_COM_PedidosComprasCabecera_Bolsa(1), new ABS_Listado_COM_PedidosComprasCabecera_CentroInformacion(mdl_Valores),
                (ABS_Listado)Activator.CreateInstance(typeof(ABS_Listado_COM_PedidosComprasCabecera).Assembly.GetType("CalraVo._3_Vistas.ListadosSeleccion.ABS_ListadoSeleccion_COM_PedidosComprasCabecera"), mdl_Valores) })
            {
                // Each definition's ClaveAnalitica column gives its relation: TABLA, the id column
                // CAMPO_ID, the code column CAMPO_CODIGO, and CAMPO, the row property holding the
                // id.
                INTERNO_Filtro_Relacionadas_Modelo mdl = obj.LISTADO_COLUMNAS()["ClaveAnalitica"].Filtro_Relacionadas;
                // The query built from that relation, using the row's CAMPO value, must return the
                // code the receipts listing shows. FirstOrDefault gives null when the table has no
                // such id, so a mismatch fails the assertion instead of throwing.
                using (Selsaro_Entities ctx = new Selsaro_Entities())
                    Assert.Equal(mdl_Fila.ClaveAnalitica_Codigo, ctx.Database.SqlQuery<string>("SELECT " + mdl.CAMPO_CODIGO + " FROM " + mdl.TABLA + " WHERE " + mdl.CAMPO_ID + " = " + mdl_Fila.GetType().GetProperty(mdl.CAMPO).GetValue(mdl_Fila)).FirstOrDefault());
            }
        }

        // A receipt's tax summary stored again keeps the stored one when one of its new lines cannot be stored (here one with
        // no tax type): the old lines were deleted first and the lines before the failing one stayed.
        [Fact]
        public void EntradasMercancia_Resumen_FalloConservaElAnterior()
        {
            // Receipt 9206, with no tax summary yet.
            long lng_idEntrada = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id VALUES (9206, 1, 1, '2026-05-06', 1, 1, 1)");
            COM_EntradasMercanciaCabecera_Resumen_Datos obj = new COM_EntradasMercanciaCabecera_Resumen_Datos();
            Assert.True(obj.Insertar(new List<INTERNO_ImportesImpuestos_Modelo>() { new INTERNO_ImportesImpuestos_Modelo(1, "IVA", 1, 100m, 0m, 0m, 100m, 21m, 21m, null, 0m, 121m, true) }, lng_idEntrada).TodoCorrecto);

            // The second call holds a line of 242 and then a line with a null tax type. Insertar
            // must throw Control_Errores.
            Assert.Throws<Control_Errores>(() => obj.Insertar(new List<INTERNO_ImportesImpuestos_Modelo>() { new INTERNO_ImportesImpuestos_Modelo(1, "IVA", 1, 200m, 0m, 0m, 200m, 21m, 42m, null, 0m, 242m, true),
                new INTERNO_ImportesImpuestos_Modelo(null, "", null, 0m, 0m, 0m, 0m, null, 0m, null, 0m, 0m, true) }, lng_idEntrada));
            // After the failed call, the single stored row must still be the first summary's, with
            // a total of 121.
            COM_EntradasMercanciaCabecera_Resumen mdl = Assert.Single(obj.Obtener_ModeloListado_Por_IdEntradaMercanciaCabecera(lng_idEntrada, false));
            Assert.Equal(121m, mdl.total);
        }

        // An invoice saved as its screen saves it (header, tax summary) and tied to a goods receipt, with a due date:
        // the receipt shows its invoice, the invoice's receipts' totals (its posting reads them), its tax lines and due dates.
        [Fact]
        public void Facturas_DesdeEntradaMercancia_Impuestos_Vencimientos()
        {
            // Receipt 9202, with bruto and base of 100 and a total of 121.
            long lng_idEntrada = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera, total_bruto, total_baseImponible, total) " +
                "OUTPUT INSERTED.id VALUES (9202, 1, 1, '2026-05-04', 1, 1, 1, 100, 100, 121)");
            // Invoice FC-9202 saved through Grabar as new (id -1), with a base of 100, tax of 21
            // and a total of 121.
            INTERNO_ValorDevuelto_Modelo mdl_Factura = new COM_FacturasCabecera_Datos().Grabar(new COM_FacturasCabecera() { id = -1, numeroFactura = "FC-9202", idEmpresa = 1, idDelegacion = 1, idProveedor = 1, idFormaPago = 1, idImpuestoCabecera = 1, idEmpleado = 1,
                fecha = new DateTime(2026, 5, 10), fechaIntroduccion = new DateTime(2026, 5, 10), estado = "A", descripcion = "Factura 9202", total_sinRetencion = 121m, total = 121m, total_bruto = 100m, total_baseImponible = 100m, total_impuesto = 21m });
            Assert.True(mdl_Factura.TodoCorrecto, mdl_Factura.Mensaje);
            long lng_idFactura = Convert.ToInt64(mdl_Factura.Id);
            // The link row ties the invoice to the receipt; its result is not checked here.
            new COM_FacturasCabecera_EntradasMercanciaCabecera_Datos().Insertar(new COM_FacturasCabecera_EntradasMercanciaCabecera() { idFacturaCabecera = lng_idFactura, idEntradaMercanciaCabecera = lng_idEntrada });
            // One summary line: 100 at 21 % gives 21 in tax and 121 in all.
            Assert.True(new COM_FacturasCabecera_Resumen_Datos().Insertar(new List<COM_FacturasCabecera_Resumen>() { new COM_FacturasCabecera_Resumen() { idImpuestoTipo = 1, idImpuestoLinea = 1, bruto = 100m, baseImponible = 100m, impuesto_Porcentaje = 21m, impuesto_Valor = 21m, total_sinRetencion = 121m, total = 121m } }, lng_idFactura).TodoCorrecto);
            // One due date for the full 121.
            Assert.True(new COM_Vencimientos_Datos().Grabar(new COM_Vencimientos() { codigo = 1, idFacturaCabecera = lng_idFactura, importe = 121m, fechaVencimiento = new DateTime(2026, 6, 10), estado = "A" }).TodoCorrecto);

            // Looked up by the receipt, the link returns the invoice's number.
            Assert.Equal("FC-9202", new COM_FacturasCabecera_EntradasMercanciaCabecera_Datos().Obtener_EntradaMercanciaAsociada(lng_idEntrada));
            // Totals of the receipts linked to the invoice, here the one receipt's 121.
            Assert.Equal(121m, new COM_EntradasMercanciaCabecera_Datos().Obtener_Totales_Volcado_Por_IdFacturaCabeceraCompra(lng_idFactura).Total);
            COM_FacturasCabecera_Resumen mdl_Impuesto = Assert.Single(new COM_FacturasCabecera_Resumen_Datos().Obtener_ModeloListado_Por_IdFacturaCabecera(lng_idFactura, false));
            Assert.Equal(21m, mdl_Impuesto.impuesto_Valor);
            Assert.Equal(121m, new COM_FacturasCabecera_Datos().Obtener_Modelo_Por_Id(lng_idFactura, false, false, false).total);
            // Obtener_ModeloListado_Por_IdFacturaCabecera is static and is called on the class; it
            // must list exactly the one due date of 121.
            Assert.Equal(121m, Assert.Single(COM_Vencimientos_Datos.Obtener_ModeloListado_Por_IdFacturaCabecera(lng_idFactura, false)).importe);
        }

        // The article node's invoices (the information centre's secondary listing, filtered by the parent article) are the
        // invoices of a goods receipt with a line of that article; the article was read and never filtered, so all were listed.
        [Fact]
        public void Facturas_ListadoSecundario_DelArticulo()
        {
            // Two articles, of which only the first is filtered for.
            long lng_idArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A9206', 'Articulo facturado', 1, 1, '2026-01-01')");
            long lng_idOtroArticulo = Insertar("INSERT INTO MAE_Articulos (codigo, descripcion, idImpuestoTipo, idEmpresa, fechaAlta) OUTPUT INSERTED.id VALUES ('A9207', 'Otro articulo', 1, 1, '2026-01-01')");
            // Builds an invoice of 100 with one goods receipt whose single line is of the given
            // article, links the two, and returns the invoice's id. Both receipts get document
            // number 9206.
            Func<string, long, long> Factura_ConEntrada = (_str_Numero, _lng_idArticuloLinea) =>
            {
                long lng_idFactura = Insertar_Factura(_str_Numero, 100);
                long lng_idEntrada = Insertar("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id VALUES (9206, 1, 1, '2026-03-01', 1, 1, 1)");
                Insertar("INSERT INTO COM_EntradasMercanciaLineas (idEntradaMercanciaCabecera, idTipoCompraVenta, idArticulo, numeroLinea, idAlmacen, cantidad, idEmbalaje, relacion, idNomenclaturaPrecio, precio, importe, embalajePrincipalDelArticulo_idEmbalaje, embalajePrincipalDelArticulo_relacion, embalajePrincipalDelArticulo_precio) " +
                    "OUTPUT INSERTED.id VALUES (" + lng_idEntrada + ", 1, " + _lng_idArticuloLinea + ", 1, 1, 1, 1, 1, 1, 100, 100, 1, 1, 100)");
                Insertar("INSERT INTO COM_FacturasCabecera_EntradasMercanciaCabecera (idFacturaCabecera, idEntradaMercanciaCabecera) OUTPUT INSERTED.id VALUES (" + lng_idFactura + ", " + lng_idEntrada + ")");
                return lng_idFactura;
            };
            long lng_id = Factura_ConEntrada("FC-9206", lng_idArticulo), lng_idDelOtro = Factura_ConEntrada("FC-9207", lng_idOtroArticulo);

            // The parent filter is the article option with the first article's id; the other
            // invoice's line is of the second article.
            List<long> lst_Ids = new COM_FacturasCabecera_Datos().Obtener_Listado_Secundario(1, 1, new List<string>(), new List<INTERNO_Filtro_OpcionPadre_Modelo>() { new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, lng_idArticulo) }, null)
                .Cast<INTERNO_COM_FacturasCabecera_Listado_Modelo>().Select(m => m.id).ToList();
            Assert.Contains(lng_id, lst_Ids);
            Assert.DoesNotContain(lng_idDelOtro, lst_Ids);
        }

        // The suppliers' declaration (Datos_Compras) gives each invoice of the period once, with its supplier's address
        // of type 2 when there is one (an invoice whose supplier had none was left out; one with two such addresses came twice).
        [Fact]
        public void Facturas_DeclaracionProveedores_UnaFilaPorFactura()
        {
            // FC-9204's supplier has no address; FC-9205's supplier gets two addresses of type 2
            // below.
            long lng_idSinDireccion = Insertar("SELECT idProveedor FROM COM_FacturasCabecera WHERE id = " + Insertar_Factura("FC-9204", 50));
            long lng_idDosDirecciones = Insertar("SELECT idProveedor FROM COM_FacturasCabecera WHERE id = " + Insertar_Factura("FC-9205", 70));
            long lng_idPais = Insertar("INSERT INTO GEN_Paises (codigo_ISO2D) OUTPUT INSERTED.id VALUES ('ES')");
            // The province is inserted once, while the string is built, so both addresses share
            // country ES and this province 46.
            string str_Direccion = "INSERT INTO GEN_Direcciones (idProveedor, idPais, idProvincia, tipoDireccion) OUTPUT INSERTED.id VALUES (" + lng_idDosDirecciones + ", " + lng_idPais + ", " +
                Insertar("INSERT INTO GEN_Provincias (codigo, idPais) OUTPUT INSERTED.id VALUES ('46', " + lng_idPais + ")") + ", '2')";
            Insertar(str_Direccion);
            Insertar(str_Direccion);

            // The period from 2026-03-01 to 2026-03-01 is the invoices' date. Assert.Single with a
            // predicate fails if a supplier's invoice appears no times or twice.
            List<INTERNO_ResultadoDeclaracion> lst = global::CalraVo.Datos_Compras.COM_FacturaCabecera_ObtenerDeclaracionProveedores(new DateTime(2026, 3, 1), new DateTime(2026, 3, 1));
            Assert.Equal(50m, Assert.Single(lst, m => m.idProveedor == lng_idSinDireccion).totalFinal);
            Assert.Equal("ES", Assert.Single(lst, m => m.idProveedor == lng_idDosDirecciones).codigoPais);
        }

        // The supplier's purchases portfolio (P_Cartera_Compras; its panel reads CalraVo.Datos_Compras by reflection):
        // the invoice row carries its due dates, payments and returns and its balance (total - payments + returns).
        [Fact]
        public void CarteraCompras_Proveedor_Saldo()
        {
            // Supplier P9203, with an invoice of 1000 in a new delegation D93.
            long lng_idProveedor = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P9203', 'Proveedor cartera', 1, 1, 1, 1)");
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('FC-9203', 1, " + Insertar("INSERT INTO GEN_Delegaciones (codigo, descripcion, idEmpresa, rectificativa) OUTPUT INSERTED.id VALUES ('D93', 'Delegacion cartera', 1, 0)") + ", " + lng_idProveedor + ", 1, 1, 1, '2026-03-01', '2026-03-01', 'A', 1000, 1000)");
            // A due date of 1000, paid 600 with 100 returned, so the balance is 1000 - 600 + 100 =
            // 500.
            long lng_idVencimiento = Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idFactura + ", 1000, '2026-04-01', 'A')");
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idVencimiento + ", '2026-04-01', 600, 'A')");
            Insertar("INSERT INTO COM_DevolucionesPagos (codigo, idPago, fecha, importe, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idPago + ", '2026-04-05', 100, 'A')");

            // The type is reached by name as in Datos_Compras_PorReflexion_Volcado_Pago. The
            // method name is CTU_Cartera_Compras' constant, called with the supplier's id and 1L.
            Type typ = typeof(COM_Vencimientos_Datos).Assembly.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_DATOSCOMPRAS, true);
            List<INTERNO_CTU_Cartera_Compras_Modelo> lst = (List<INTERNO_CTU_Cartera_Compras_Modelo>)typ.GetMethod(Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras.PROCEDIMIENTO_POR_PROVEEDOR, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Activator.CreateInstance(typ), new object[] { lng_idProveedor, 1L });
            // The row whose Documento_Tipo is the purchase invoice's code carries the invoice's
            // number, due date, payment and balance.
            INTERNO_CTU_Cartera_Compras_Modelo mdl_Factura = lst.Single(m => m.Documento_Tipo == Variables.G_MDL_TIPODOCUMENTOS_COMPRA_FACTURA.Codigo);
            Assert.Equal("FC-9203", mdl_Factura.Factura_Numero);
            Assert.Equal(1000m, mdl_Factura.Vencimiento_Importe);
            Assert.Equal(600m, mdl_Factura.Pago_Importe);
            Assert.Equal(500m, mdl_Factura.Saldo);
            // Four rows in all for this supplier's single invoice with its due date, payment and
            // return.
            Assert.Equal(4, lst.Count);
        }

        // On the remittance's accumulated view, choosing another payment type marks the screen as modified, so paging
        // to another record or closing asks to save it (no change on that screen was ever flagged, and the new type was lost).
        [Fact]
        public void Remesas_Acumulado_CambioTipoPago_Modifica()
        {
            // Header with code 96 and resumen_Acumular set to 1, on a new treasury T96.
            long lng_idCabecera = Insertar("INSERT INTO COM_RemesasCabecera (codigo, idEmpresa, idDelegacion, idTesoreria, fecha, importe, tipoCaptura, tipoCaptura_Negativos, tipoCaptura_Bolsa, resumen_Acumular, estado) OUTPUT INSERTED.id VALUES (96, 1, 1, " +
                Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo) OUTPUT INSERTED.id VALUES ('T96', 'Banco', 1, 0)") + ", '2026-04-04', 0, 0, 0, 0, 1, 'A')");
            // An accumulated row of 75 for supplier 1. Its tipoPago is the SEPA transfer code,
            // written into the SQL as it stands.
            long lng_idAcumulado = Insertar("INSERT INTO COM_RemesasAcumulados (idProveedor, importe, concepto, tipoPago, transferencia_MismoDia) OUTPUT INSERTED.id VALUES (1, 75, 'Acumulado', " +
                global::CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo + ", 0)");
            // The screen opens in VerDetalle on the accumulated row, with its id in P_Base_id and
            // a Tag named after the remittance.
            global::CalraVo._3_Vistas.P_RemesaAcumulado frm = new global::CalraVo._3_Vistas.P_RemesaAcumulado((INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, new DateTime(2026, 4, 4),
                (PRV_OpcionesDetalle)Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_REMESASACUMULADO), new COM_RemesasCabecera_Datos().Obtener(lng_idCabecera),
                Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Sin_Cierre) { P_Base_TipoAperturaPantalla = Enumerados.G_ACCIONESMANTENIMIENTOS.VerDetalle, P_Base_id = lng_idAcumulado, Tag = "P_RemesaAcumulado_96" };
            // Reads a radio button from the non-public property named Selsaro_RadioButton_ plus
            // the given suffix.
            Func<string, System.Windows.Forms.RadioButton> fn_Tipo = str => (System.Windows.Forms.RadioButton)frm.GetType().GetProperty("Selsaro_RadioButton_" + str, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            // Show and DoEvents let the form load and display the stored payment type before
            // anything is checked.
            frm.Show();
            System.Windows.Forms.Application.DoEvents();
            Assert.True(fn_Tipo("TransferenciaSEPA").Checked);
            // Loading the stored row must not count as a change.
            Assert.False(frm.P_Base_SeModificoDatosPantalla);

            // Checks the cheque option, as a user picking it would.
            fn_Tipo("EmisionChequeBancario").Checked = true;
            // The flag is kept, then cleared before Close so that closing does not ask to save.
            // Asserting after Close makes sure the form is closed even when the check fails.
            bool bol_Modificado = frm.P_Base_SeModificoDatosPantalla;
            frm.P_Base_SeModificoDatosPantalla = false;
            frm.Close();
            Assert.True(bol_Modificado);
        }
    }
}
