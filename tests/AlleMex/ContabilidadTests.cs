/*
 * Integration tests that run AlleMex's data classes, screens, controllers and posting routines
 * against a real database. Each test seeds rows with raw SQL, mostly through Insertar, which
 * returns the id read back by OUTPUT INSERTED.id. It then reaches internal or non-public members
 * through Propiedad, Miembro, Invocar and Pantalla. Assertions check returned models, grid rows,
 * workbook cells or values queried straight from the tables. Many tests call
 * Selsaro_Host.Sesion.Iniciar first, because the company, branch, fiscal year and file definitions
 * they read from Variables come from that session. Results are filtered by the ids each test
 * inserted, so other rows already in the tables do not change the assertions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlleMex._1_Datos;
using BrireRio;
using Selsaro_Aplicacion.General;
using Tests.BrireRio;
using Xunit;

namespace Tests.AlleMex
{
    /// <summary>
    /// AlleMex's data layer and the host stand-ins it uses, on the schema database (the SQL Server stand-in).
    /// </summary>
    [Collection("BaseDatos")]
    public class ContabilidadTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so Conectar runs before every
        /// test. The "BaseDatos" collection stops xUnit from running these tests in parallel with
        /// other tests in the same collection, which share the database.
        /// </summary>
        public ContabilidadTests() { BaseDatosEsquema.Conectar(); }

        /// <summary>
        /// Reads a public property by name. The rows that listings and reflection calls return are
        /// typed as object, so reflection is the only way to read them here. GetProperty returns
        /// null for an unknown name, so a misspelt property throws NullReferenceException here
        /// rather than returning null.
        /// </summary>
        private static object Propiedad(object _obj, string _str_Nombre)
        {
            return _obj.GetType().GetProperty(_str_Nombre).GetValue(_obj, null);
        }

        /// <summary>
        /// Runs the statement and returns the first long it yields. The statements passed in use
        /// OUTPUT INSERTED.id, so the result is the new row's identity. Each call opens and
        /// disposes its own Selsaro_Entities. First throws if the statement returns no row.
        /// </summary>
        private static long Insertar(string _str_SQL)
        {
            using (Selsaro_Entities ctx = new Selsaro_Entities()) return ctx.Database.SqlQuery<long>(_str_SQL).First();
        }

        // Auxiliary ledger accounts, concepts and reasons for retirement: a record saved through the
        // option's data class is listed, and is gone once deleted. The data classes are internal to AlleMex: the
        // host reaches them, as here, through ABS_Datos.
        [Theory]
        [InlineData("CTA_MayorAuxiliar_Datos")]
        [InlineData("CTA_Conceptos_Datos")]
        [InlineData("CTA_InmovilizadosMotivosBaja_Datos")]
        public void MantenimientoSimple_Grabar_Listar_Borrar(string _str_Clase)
        {
            // The class is looked up by full name in the assembly that holds
            // CTA_PredefinidosFechas_Datos. The true argument makes GetType throw when the name is
            // wrong instead of returning null, so a renamed class fails here and not later. The
            // instance is used only through the ABS_Datos members Grabar, Obtener_Listado and
            // Borrar.
            Selsaro_Aplicacion.Herencia.Capas.ABS_Datos obj_Datos = (Selsaro_Aplicacion.Herencia.Capas.ABS_Datos)Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._1_Datos." + _str_Clase, true));
            // The record is saved with id -1, and its new key is taken from the Id of the returned
            // model. idEmpresa 1 matches the company the listing is asked for below.
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = obj_Datos.Grabar(new INTERNO_MantenimientoSimple_Modelo() { id = -1, codigo = "T01", descripcion = "Prueba " + _str_Clase, idEmpresa = 1 });
            // The data layer's Mensaje goes to the assertion, so a failed save reports the layer's
            // own error text.
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);
            // Convert.ToInt64 accepts whichever numeric type Id holds, where a direct cast from
            // object would need the exact boxed type.
            long lng_id = Convert.ToInt64(mdl_Grabado.Id);

            // The listing is called with the same arguments as the other Obtener_Listado calls in
            // this file: 1, 1, an empty string list and two nulls.
            List<object> lst_Listado = obj_Datos.Obtener_Listado(1, 1, new List<string>(), null, null);
            // Both the id and the description must match, so the row found is the one this save
            // wrote, for whichever of the three classes is being tested.
            Assert.Contains(lst_Listado, m => (long)Propiedad(m, "id") == lng_id && (string)Propiedad(m, "descripcion") == "Prueba " + _str_Clase);

            Assert.True(obj_Datos.Borrar(lng_id).TodoCorrecto);
            // If the listing comes back null once the record is deleted, it is treated as an empty
            // list and the assertion below still holds.
            List<object> lst_Despues = obj_Datos.Obtener_Listado(1, 1, new List<string>(), null, null) ?? new List<object>();
            // Only the id is checked: the deleted record must not appear, whatever else the
            // listing returns.
            Assert.DoesNotContain(lst_Despues, m => (long)Propiedad(m, "id") == lng_id);
        }

        // A template's date rule is read back by id (the posting templates load it this way).
        [Fact]
        public void PredefinidosFechas_Obtener_Modelo_Por_Id()
        {
            long lng_id;
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                // The date rule is inserted directly with vector '3' and file 1, so the read below
                // goes through the data class alone and not through its own save.
                lng_id = ctx.Database.SqlQuery<long>("INSERT INTO CTA_PredefinidosFechas (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('F1', 'Fecha factura', '3', 1)").First();
            }
            // The data class is public here, so it is created and called without reflection,
            // unlike the internal classes in the other tests.
            CTA_PredefinidosFechas mdl = new CTA_PredefinidosFechas_Datos().Obtener_Modelo_Por_Id(lng_id);
            Assert.NotNull(mdl);
            Assert.Equal("Fecha factura", mdl.descripcion);
            Assert.Equal("3", mdl.vector);
            // The test assumes no row exists with an id 1000 above the new one. For an id that is
            // not found, the method must return null rather than throw.
            Assert.Null(new CTA_PredefinidosFechas_Datos().Obtener_Modelo_Por_Id(lng_id + 1000));
        }

        // Other modules reach AlleMex.Datos_Contabilidad by reflection with the procedure names of Variables.
        [Fact]
        public void Datos_Contabilidad_PorReflexion_ClaveAnalitica()
        {
            long lng_id;
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                // The key is written with SQL so that the only code under test is the reflection
                // route to the read method.
                lng_id = ctx.Database.SqlQuery<long>("INSERT INTO CTA_ClavesAnaliticas (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('CA1', 'Clave de prueba', 1)").First();
            }
            // The type name is built from the same Variables constants that other modules use to
            // find the class. A change to either the constants or the class name breaks this
            // lookup, and the test shows it.
            Type typ = typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD, true);
            // The procedure is a non-public instance method, so both binding flags are needed.
            // GetMethod returns null when nothing matches, which is why NotNull is checked before
            // the call.
            System.Reflection.MethodInfo met = typ.GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTACLAVESANALITICAS_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.NotNull(met);
            // A fresh instance is created for the call, and the result is cast to the model type
            // the method returns.
            CTA_ClavesAnaliticas mdl = (CTA_ClavesAnaliticas)met.Invoke(Activator.CreateInstance(typ), new object[] { lng_id });
            Assert.Equal("Clave de prueba", mdl.descripcion);
        }
        // A journal entry's lines show in the account's monthly balance panel (CTU_Contabilidad_Saldo, which reads
        // through AlleMex.Datos_Contabilidad by reflection, as the host's panel does).
        [Fact]
        public void Diario_SaldoDeLaCuenta_EnElPanel()
        {
            long lng_idMayor;
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                // One ledger account is given a single entry of 15 March 2026 with two lines. The
                // first line debits 100 and the second credits 40, so the panel must keep the
                // debit and credit sums apart instead of netting them to 60.
                lng_idMayor = ctx.Database.SqlQuery<long>("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('43000001', 'Cliente de prueba', 1)").First();
                long lng_idCabecera = ctx.Database.SqlQuery<long>("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa) OUTPUT INSERTED.id VALUES (1, '2026-03-15', 1)").First();
                ctx.Database.ExecuteSqlCommand("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber) VALUES (" + lng_idCabecera + ", " + lng_idMayor + ", 1, 100, 'D')");
                ctx.Database.ExecuteSqlCommand("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber) VALUES (" + lng_idCabecera + ", " + lng_idMayor + ", 2, 40, 'H')");
            }
            Assert.NotNull(typeof(CTA_PredefinidosFechas_Datos).Assembly); // AlleMex loaded, as in the host
            // The panel is created directly. It first gets its auxiliary data and is then reloaded
            // for the account, and the test relies on that order.
            Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Saldo usc = new Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Saldo();
            usc.Cargar_DatosAuxiliares(null, new DateTime(2026, 6, 1));
            // The fiscal year passed runs from 1 January to 31 December 2026, so it covers the
            // March entry.
            usc.Recargar_Datos(lng_idMayor, "43000001", "Cliente de prueba", new GEN_EjerciciosActivos_Empresa() { temporadaFechaInicio = new DateTime(2026, 1, 1), temporadaFechaFin = new DateTime(2026, 12, 31) });
            // The grid's DataSource is read as a plain IEnumerable and cast to the row model, so
            // the test does not depend on the concrete list type the panel binds.
            List<INTERNO_Contabilidad_Saldo_Modelo> lst = ((System.Collections.IEnumerable)usc.Selsaro_DataGridView.DataSource).Cast<INTERNO_Contabilidad_Saldo_Modelo>().ToList();
            // Single fails if March 2026 is missing or appears more than once, so each month has
            // exactly one row.
            INTERNO_Contabilidad_Saldo_Modelo mdl_Marzo = lst.Single(m => m.Mes == 3 && m.Anyo == 2026);
            Assert.Equal(100m, mdl_Marzo.Debe);
            Assert.Equal(40m, mdl_Marzo.Haber);
        }
            // A report definition saved through CTA_InformesContablesCabecera_Datos is read back by id.
        [Fact]
        public void InformesContables_Grabar_Obtener()
        {
            Selsaro_Aplicacion.Herencia.Capas.ABS_Datos obj_Datos = (Selsaro_Aplicacion.Herencia.Capas.ABS_Datos)Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._1_Datos.CTA_InformesContablesCabecera_Datos", true));
            // Saving a new header with id -1 through the same ABS_Datos route as the simple
            // maintenance test gives the key that Obtener reads back.
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = obj_Datos.Grabar(new CTA_InformesContablesCabecera() { id = -1, codigo = "BAL", descripcion = "Balance de prueba", idEmpresa = 1 });
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);
            // Obtener returns object, so descripcion is read by reflection below.
            object obj = obj_Datos.Obtener(Convert.ToInt64(mdl_Grabado.Id));
            Assert.NotNull(obj);
            Assert.Equal("Balance de prueba", (string)Propiedad(obj, "descripcion"));
        }
            // The official journal book lists an entry's lines with their account (CTA_DiarioLinea_Datos, internal to
        // AlleMex, reached through reflection as its screen's controller reaches it directly).
        [Fact]
        public void InformesOficiales_LibroDiario()
        {
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                // The account, an entry numbered 777 dated 2 April 2026, and one 250 debit line
                // with a known concept are inserted, so the report row can be picked by its
                // concept.
                long lng_idMayor = ctx.Database.SqlQuery<long>("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('57200001', 'Banco de prueba', 1)").First();
                long lng_idCabecera = ctx.Database.SqlQuery<long>("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa) OUTPUT INSERTED.id VALUES (777, '2026-04-02', 1)").First();
                ctx.Database.ExecuteSqlCommand("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber, concepto) VALUES (" + lng_idCabecera + ", " + lng_idMayor + ", 1, 250, 'D', 'Ingreso de prueba')");
            }
            // GetMethod with only a name finds public members alone, so
            // Obtener_ParaInformeOficialLibroDiario is public on a class that is itself internal.
            Type typ = typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._1_Datos.CTA_DiarioLinea_Datos", true);
            // Arguments: company 1, the dates of April 2026, the pair 777L and 777L, which matches
            // the numeroAsiento inserted above, and two empty strings.
            System.Collections.IEnumerable lst = (System.Collections.IEnumerable)typ.GetMethod("Obtener_ParaInformeOficialLibroDiario").Invoke(Activator.CreateInstance(typ),
                new object[] { 1L, new DateTime(2026, 4, 1), new DateTime(2026, 4, 30), 777L, 777L, "", "" });
            // Single on the concept fails if the line is missing or listed twice.
            Selsaro_Aplicacion.Modelos_Informes.INTERNO_InformeOficial_LibroDiario_Modelo mdl = lst.Cast<Selsaro_Aplicacion.Modelos_Informes.INTERNO_InformeOficial_LibroDiario_Modelo>().Single(m => m.concepto == "Ingreso de prueba");
            // A debit line fills importeDebe with its amount, and the row carries the code of the
            // account the line was posted to.
            Assert.Equal(250m, mdl.importeDebe);
            Assert.Equal("57200001", mdl.cuentaCodigo);
        }
        // Model 347's lines saved as a list through AlleMex.Datos_Contabilidad answer TodoCorrecto, with both stored
        // (the list's traceability, of a text, read string's indexer: the call answered null).
        [Fact]
        public void Modelo347_Lineas_GrabarListado()
        {
            // The session is opened for 2026, because the header below takes its idEjercicio from
            // the session's active fiscal year.
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8);
            // The header is given 2 operations for 900 in total, which is the sum of the two lines
            // saved below (400 + 500).
            long lng_idCabecera = Insertar("INSERT INTO CTA_Modelo347Cabecera (idEjercicio, idEmpresa, fecha, fechaDesde, fechaHasta, numeroOperaciones, importeOperaciones, numeroInmuebles, importeInmuebles) " +
                "OUTPUT INSERTED.id VALUES (" + Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo.id + ", 1, '2026-12-31', '2026-01-01', '2026-12-31', 2, 900, 0, 0)");
            // Inside namespace Tests.AlleMex the name AlleMex would resolve to Tests.AlleMex, so
            // global:: is needed to reach the library's Datos_Contabilidad.
            INTERNO_ValorDevuelto_Modelo mdl = global::AlleMex.Datos_Contabilidad.CTA_Modelo347Lineas_Grabar(new List<CTA_Modelo347Lineas>() {
                new CTA_Modelo347Lineas() { idModelo347Cabecera = lng_idCabecera, codigo = "L1", importeOperaciones = 400m },
                new CTA_Modelo347Lineas() { idModelo347Cabecera = lng_idCabecera, codigo = "L2", importeOperaciones = 500m } });
            // The null check comes first, so a null result fails the assertion instead of throwing
            // NullReferenceException.
            Assert.True(mdl != null && mdl.TodoCorrecto);
            // The codes are ordered so they can be compared as an array: both lines must be stored
            // under the header.
            using (Selsaro_Entities ctx = new Selsaro_Entities())
                Assert.Equal(new[] { "L1", "L2" }, ctx.Database.SqlQuery<string>("SELECT codigo FROM CTA_Modelo347Lineas WHERE idModelo347Cabecera = " + lng_idCabecera + " ORDER BY codigo").ToArray());
        }
        // A purchase payment closed, posted, unposted and reopened as CalraVo's payment processes do it, through
        // AlleMex.Datos_Contabilidad by reflection: closing writes the template's posting lines (supplier debit, bank
        // credit), posting makes the journal entry, unposting removes it, reopening removes the posting; the payment's
        // state follows (C, V, C, A).
        [Fact]
        public void Volcado_PagoCompra_Cerrar_Volcar_Desvolcar_Abrir()
        {
            // The fiscal year's control row with an ordinary accounting type (the posting code branches only on 6 to 9).
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
            // Only control rows with no accounting type are set to '1'. The session is then
            // started again, so it is built after the update.
            using (Selsaro_Entities ctx = new Selsaro_Entities()) ctx.Database.ExecuteSqlCommand("UPDATE GEN_Control SET tipoContabilidad = '1' WHERE tipoContabilidad IS NULL");
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
            // The session model is cast to its concrete type for lng_idEmpresa, Delegacion,
            // EjercicioActivo and Ejercicios_Listado.
            INTERNO_ValoresGenerales_Modelo mdl_Sesion = (INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO;
            // The file id of payments ties the template, the date rule and the posting calls below
            // to the payment document type.
            long lng_idEmpresa = mdl_Sesion.lng_idEmpresa, lng_idFichero = Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id;
            // 15 February of the current year falls inside the fiscal year the session was opened
            // for.
            DateTime dtt_Fecha = new DateTime(DateTime.Today.Year, 2, 15);
            // The rows form a chain: the bank account belongs to the treasury, the supplier
            // account to the supplier, the invoice to the supplier, and the due date to the
            // invoice. The payment belongs to the due date and pays through the treasury. Each
            // amount is 250, and the payment starts in state 'A'.
            long lng_idCuentaProveedor = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('40000906', 'Proveedor volcado', " + lng_idEmpresa + ")");
            long lng_idCuentaBanco = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('57200906', 'Banco volcado', " + lng_idEmpresa + ")");
            long lng_idTesoreria = Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo, idMayor_Tesoreria) OUTPUT INSERTED.id VALUES ('T906', 'Banco volcado', " + lng_idEmpresa + ", 0, " + lng_idCuentaBanco + ")");
            long lng_idProveedor = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda, idMayor_CuentaContable) OUTPUT INSERTED.id VALUES ('P906', 'Proveedor volcado', " + lng_idEmpresa + ", 1, 1, 1, " + lng_idCuentaProveedor + ")");
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('FC-906', " + lng_idEmpresa + ", " + mdl_Sesion.Delegacion.id + ", " + lng_idProveedor + ", 1, 1, 1, '" + dtt_Fecha.ToString("yyyy-MM-dd") + "', '" + dtt_Fecha.ToString("yyyy-MM-dd") + "', 'C', 250, 250)");
            long lng_idVencimiento = Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (1, " + lng_idFactura + ", 250, '" + dtt_Fecha.ToString("yyyy-MM-dd") + "', 'C')");
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe, estado, idTesoreria) OUTPUT INSERTED.id VALUES (1, " + lng_idVencimiento + ", '" + dtt_Fecha.ToString("yyyy-MM-dd") + "', 250, 'A', " + lng_idTesoreria + ")");
            // La plantilla del pago: fecha del pago (vector 3), importe (30), cuenta del proveedor (1) al debe y de la tesorería (32) al haber.
            long lng_idFecha = Insertar("INSERT INTO CTA_PredefinidosFechas (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('F906', 'Fecha pago', '3', " + lng_idFichero + ")");
            long lng_idPlantilla = Insertar("INSERT INTO CTA_PredefinidosCabeceras (codigo, descripcion, idPredefinidoFichero, idPredefinidoFechas, activarHistorico) OUTPUT INSERTED.id VALUES ('P906', 'Pago proveedor', " + lng_idFichero + ", " + lng_idFecha + ", 0)");
            long lng_idImporte = Insertar("INSERT INTO CTA_PredefinidosImportes (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('I906', 'Importe', '30', " + lng_idFichero + ")");
            // Each string holds a line number, a side and a vector. For example, "1, 'D', '1'"
            // splits on commas into "1", " 'D'" and " '1'", which gives account code 'C9061',
            // vector '1' and side 'D'. The quotes and spaces stay in the pieces because they are
            // pasted straight into the SQL.
            foreach (string str_Linea in new[] { "1, 'D', '1'", "2, 'H', '32'" })
            {
                string[] arr = str_Linea.Split(',');
                long lng_idCuenta = Insertar("INSERT INTO CTA_PredefinidosCuentas (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('C906" + arr[0] + "', 'Cuenta', " + arr[2] + ", " + lng_idFichero + ")");
                // Both template lines share the one amount rule, with conceptoFijo 'Pago',
                // signoPositivo '0' and repetir and acumulado set to 0.
                Insertar("INSERT INTO CTA_PredefinidosLineas (idPredefinidoCabecera, idPredefinidoImporte, idPredefinidoCuenta, debeHaber, linea, conceptoFijo, signoPositivo, repetir, acumulado) OUTPUT INSERTED.id VALUES (" +
                    lng_idPlantilla + ", " + lng_idImporte + ", " + lng_idCuenta + "," + arr[1] + ", " + arr[0] + ", 'Pago', '0', 0, 0)");
            }
            // The class is reached by the same Variables constants as in
            // Datos_Contabilidad_PorReflexion_ClaveAnalitica.
            object obj_Datos = Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD, true));
            // Accion calls a non-public instance procedure by name and casts its result. An
            // exception thrown inside comes back wrapped in TargetInvocationException.
            Func<string, object[], INTERNO_ValorDevuelto_Modelo> Accion = (str_Procedimiento, arr_Argumentos) => (INTERNO_ValorDevuelto_Modelo)obj_Datos.GetType()
                .GetMethod(str_Procedimiento, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(obj_Datos, arr_Argumentos);
            // Estado reads the payment's state from the table each time it is called, so every
            // assertion sees the state left by the step just before it.
            Func<string> Estado = () => { using (Selsaro_Entities ctx = new Selsaro_Entities()) return ctx.Database.SqlQuery<string>("SELECT estado FROM COM_Pagos WHERE id = " + lng_idPago).First(); };
            // Diario sums the live lines on the supplier account for 'D' and on the bank account
            // for 'H'. Lines are skipped if either the line or its header has fechaBorrado set.
            // COALESCE gives 0 when no line remains.
            Func<string, decimal> Diario = (str_DebeHaber) => { using (Selsaro_Entities ctx = new Selsaro_Entities()) return ctx.Database.SqlQuery<decimal>("SELECT COALESCE(SUM(l.importe), 0) FROM CTA_DiarioLinea l INNER JOIN CTA_DiarioCabecera c ON c.id = l.idDiarioCabecera " +
                "WHERE c.fechaBorrado IS NULL AND l.fechaBorrado IS NULL AND l.idMayor = " + (str_DebeHaber == "D" ? lng_idCuentaProveedor : lng_idCuentaBanco) + " AND l.debeHaber = '" + str_DebeHaber + "'").First(); };

            // Closing gets the template id list, the payment id, the payment option and null. It
            // must return one posting header id, which the later steps need.
            INTERNO_ValorDevuelto_Modelo mdl_Cerrar = Accion(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, new object[] { new List<long>() { lng_idPlantilla }, lng_idPago, Variables.G_STR_OPCION_COM_PAGO, null });
            Assert.True(mdl_Cerrar.TodoCorrecto, mdl_Cerrar.Mensaje);
            // Assert.Single both checks that exactly one id came back and returns it.
            long lng_idVolcado = Assert.Single(mdl_Cerrar.Listado_Id);
            Assert.Equal("C", Estado());
            // Posting gets the posting id, company, active fiscal year, date, the list of fiscal
            // years, payment file, false, null, payment id, option and null.
            INTERNO_ValorDevuelto_Modelo mdl_Volcar = Accion(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_VOLCAR, new object[] { lng_idVolcado, lng_idEmpresa, mdl_Sesion.EjercicioActivo.id, dtt_Fecha, mdl_Sesion.Ejercicios_Listado, lng_idFichero, false, null, lng_idPago, Variables.G_STR_OPCION_COM_PAGO, null });
            Assert.True(mdl_Volcar.TodoCorrecto, mdl_Volcar.Mensaje);
            Assert.Equal("V", Estado());
            // After posting, the supplier account holds 250 on the debit side and the bank account
            // 250 on the credit side, as the template lines ask.
            Assert.Equal(250m, Diario("D"));
            Assert.Equal(250m, Diario("H"));
            // Unposting takes the same posting id, date, fiscal years and file as posting, but not
            // the company or the fiscal year id.
            INTERNO_ValorDevuelto_Modelo mdl_Desvolcar = Accion(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_DESVOLCAR, new object[] { lng_idVolcado, dtt_Fecha, mdl_Sesion.Ejercicios_Listado, lng_idFichero, null, lng_idPago, Variables.G_STR_OPCION_COM_PAGO, null });
            Assert.True(mdl_Desvolcar.TodoCorrecto, mdl_Desvolcar.Mensaje);
            Assert.Equal("C", Estado());
            // The debit sum drops to 0 whether the entry's lines are removed or only marked with
            // fechaBorrado, since Diario skips both.
            Assert.Equal(0m, Diario("D"));
            // Reopening gets the payment id first and the file last, a different order from the
            // other three procedures.
            INTERNO_ValorDevuelto_Modelo mdl_Abrir = Accion(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_ABRIR, new object[] { lng_idPago, null, lng_idVolcado, Variables.G_STR_OPCION_COM_PAGO, null, lng_idFichero });
            Assert.True(mdl_Abrir.TodoCorrecto, mdl_Abrir.Mensaje);
            Assert.Equal("A", Estado());
            // After reopening, the posting header is gone or marked deleted, so no live row with
            // its id remains.
            using (Selsaro_Entities ctx = new Selsaro_Entities())
                Assert.Empty(ctx.Database.SqlQuery<long>("SELECT id FROM CTA_VolcadoCabecera WHERE fechaBorrado IS NULL AND id = " + lng_idVolcado).ToList());
        }
        /// <summary>
        /// Miembro reads a field by name, public or not, and falls back to a property of that name.
        /// A field whose value is null also falls through to the property lookup, which throws
        /// NullReferenceException when no property of that name exists.
        /// </summary>
        private static object Miembro(object _obj, string _str_Nombre)
        {
            System.Reflection.BindingFlags bf = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;
            return _obj.GetType().GetField(_str_Nombre, bf)?.GetValue(_obj) ?? _obj.GetType().GetProperty(_str_Nombre, bf).GetValue(_obj, null);
        }

        /// <summary>
        /// Invocar calls an instance method by name, public or not, with the given arguments.
        /// GetMethod by name alone throws AmbiguousMatchException if the name is overloaded. The
        /// tests pass null as the sender when they call event handlers this way.
        /// </summary>
        private static object Invocar(object _obj, string _str_Metodo, params object[] _arr)
        {
            return _obj.GetType().GetMethod(_str_Metodo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(_obj, _arr);
        }

        /// <summary>
        /// Pantalla starts the session first, because the form's constructor takes the session
        /// model, today's date and the option details read for _str_Opcion. The form is created by
        /// name from AlleMex._3_Vistas.
        /// </summary>
        private static System.Windows.Forms.Form Pantalla(string _str_Clase, string _str_Opcion)
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
            return (System.Windows.Forms.Form)Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._3_Vistas." + _str_Clase, true),
                Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, DateTime.Today, Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(_str_Opcion));
        }

        // A depreciation document saved from a new screen (Borrar disabled in new mode) can be deleted at once.
        [Fact]
        public void Amortizacion_Grabada_SePuedeBorrar()
        {
            System.Windows.Forms.Form frm = Pantalla("P_AmortizacionCabecera", Variables.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA);
            // The buttons are first set for a new record, which leaves Borrar disabled, so the
            // assertion below can only pass if the save's completion enables it.
            Invocar(frm, "ActivarBotones", false);
            // The end of the controller's background save is simulated.
            // RunWorkerCompletedEventArgs takes the result, no error and not cancelled, and the
            // result is a successful save with Id 1. The first null is the handler's sender.
            Invocar(Miembro(frm, "g_obj_Controladora"), "TareaAsincrona_GrabarDatos_Completed", null, new System.ComponentModel.RunWorkerCompletedEventArgs(new INTERNO_ValorDevuelto_Modelo() { TodoCorrecto = true, Id = 1L }, null, false));
            Assert.True(((System.Windows.Forms.Control)Miembro(frm, "ex_btn_P_AmortizacionCabecera_Borrar")).Enabled);
        }

        // A template and a report header saved from a new screen (Borrar disabled in new mode) can be deleted at once.
        [Theory]
        [InlineData("P_Predefinido", "CTA_PREDEFINIDOCABECERA")]
        [InlineData("P_InformeContableCabecera", "CTA_INFORMESCONTABLESCABECERA")]
        public void Cabecera_Grabada_SePuedeBorrar(string _str_Clase, string _str_Opcion)
        {
            System.Windows.Forms.Form frm = Pantalla(_str_Clase, _str_Opcion);
            Invocar(frm, "ActivarBotones", false);
            Invocar(Miembro(frm, "g_obj_Controladora"), "TareaAsincrona_GrabarDatos_Completed", null, new System.ComponentModel.RunWorkerCompletedEventArgs(new INTERNO_ValorDevuelto_Modelo() { TodoCorrecto = true, Id = 1L }, null, false));
            // The button's field name is built from the screen's class: for example, P_Predefinido
            // gives ex_btn_P_Predefinido_Borrar.
            Assert.True(((System.Windows.Forms.Control)Miembro(frm, "ex_btn_" + _str_Clase + "_Borrar")).Enabled);
        }

        // An entry older than the newest one the journal's list holds, saved with a new number and date, is read
        // back into the list (the grid shows the stored values).
        [Fact]
        public void Diario_AsientoModificado_SeReleeEnElListado()
        {
            System.Windows.Forms.Form frm = Pantalla("P_Diario", Variables.G_STR_OPCION_CTA_DIARIOCABECERA);
            int int_Anyo = DateTime.Today.Year;
            // Two entries are inserted: 918 on 10 March and 919 on 11 March, both updated now. The
            // list the controller reads holds both.
            long lng_id = Insertar("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa, fechaActualizacionInterna) OUTPUT INSERTED.id VALUES (918, '" + int_Anyo + "-03-10', 1, getdate())");
            Insertar("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa, fechaActualizacionInterna) OUTPUT INSERTED.id VALUES (919, '" + int_Anyo + "-03-11', 1, getdate())");
            object ctl = Miembro(frm, "g_obj_Controladora");
            // The list is read through the controller's own data class for the whole current year
            // and company 1. It is then set into the controller's fields, so the controller holds
            // the list and current row that its listing would hold.
            System.Collections.IList lst = (System.Collections.IList)Invocar(Miembro(ctl, "g_obj_CTA_DiarioCabecera_Datos"), "Obtener_Registros_Para_Listado", new DateTime(int_Anyo, 1, 1), new DateTime(int_Anyo, 12, 31), 1L);
            ctl.GetType().GetField("g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo").SetValue(ctl, lst);
            // Entry 918 becomes the current row, so the save acts on it and not on 919.
            ctl.GetType().GetField("g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo").SetValue(ctl, lst.Cast<object>().Single(m => (long)Propiedad(m, "id") == lng_id));
            ((System.Windows.Forms.Control)Miembro(frm, "Selsaro_TextBox_NumeroAsiento")).Text = "920";
            ((Selsaro_Controles.Selsaro_FechaSeleccion)Miembro(frm, "Selsaro_FechaSeleccion_Fecha")).Selsaro_FechaSeleccion_Fecha = "12/03/" + int_Anyo;
            // The number and date typed above go through GrabarDatos_CABECERAS_Final. The date is
            // entered as day/month/year, so "12/03" is 12 March. The save must succeed before the
            // current row is read back.
            Assert.True(((INTERNO_ValorDevuelto_Modelo)Invocar(ctl, "GrabarDatos_CABECERAS_Final")).TodoCorrecto);
            object mdl = Miembro(ctl, "g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo");
            frm.Dispose();
            // The controller's current row must now hold 920 and 12 March, read back from the
            // stored entry after the save.
            Assert.Equal(new object[] { 920L, new DateTime(int_Anyo, 3, 12) }, new[] { Propiedad(mdl, "numeroAsiento"), Propiedad(mdl, "fecha") });
        }

        // A line changed in an entry older than the one the journal's list changed last is read back with its
        // entry's totals (the grid shows the stored debit and credit).
        [Fact]
        public void Diario_LineaModificada_AsientoAnterior_SeReleeEnElListado()
        {
            System.Windows.Forms.Form frm = Pantalla("P_Diario", Variables.G_STR_OPCION_CTA_DIARIOCABECERA);
            int int_Anyo = DateTime.Today.Year;
            long lng_idMayor = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('57000921', 'Caja', 1)");
            // Entry 921 is stamped 10 March, so it is older than entry 922 below, which is stamped
            // now. Its two lines debit and credit 100 each.
            long lng_id = Insertar("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa, fechaActualizacionInterna) OUTPUT INSERTED.id VALUES (921, '" + int_Anyo + "-03-10', 1, '" + int_Anyo + "-03-10')");
            Insertar("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber) OUTPUT INSERTED.id VALUES (" + lng_id + ", " + lng_idMayor + ", 1, 100, 'D')");
            long lng_idLinea = Insertar("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber) OUTPUT INSERTED.id VALUES (" + lng_id + ", " + lng_idMayor + ", 2, 100, 'H')");
            Insertar("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa, fechaActualizacionInterna) OUTPUT INSERTED.id VALUES (922, '" + int_Anyo + "-03-11', 1, getdate())");
            object ctl = Miembro(frm, "g_obj_Controladora");
            System.Collections.IList lst = (System.Collections.IList)Invocar(Miembro(ctl, "g_obj_CTA_DiarioCabecera_Datos"), "Obtener_Registros_Para_Listado", new DateTime(int_Anyo, 1, 1), new DateTime(int_Anyo, 12, 31), 1L);
            ctl.GetType().GetField("g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo").SetValue(ctl, lst);
            // Entry 921 is made the controller's current row after the list is loaded, as in the
            // previous test.
            ctl.GetType().GetField("g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo").SetValue(ctl, lst.Cast<object>().Single(m => (long)Propiedad(m, "id") == lng_id));
            // The credit line is changed to 90 and stamped now, directly in the table, so only the
            // reread can bring the new total into the row.
            using (Selsaro_Entities ctx = new Selsaro_Entities()) ctx.Database.ExecuteSqlCommand("UPDATE CTA_DiarioLinea SET importe = 90, fechaActualizacionInterna = getdate() WHERE id = " + lng_idLinea);
            // The reread is asked for by line id. The row it refreshes belongs to entry 921, which
            // is not the most recently changed entry.
            Invocar(ctl, "Actualizar_UltimosRegistrosModificados_Listado_CabecerasLineas", lng_idLinea);
            object mdl = Miembro(ctl, "g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo");
            frm.Dispose();
            Assert.Equal(new object[] { 100m, 90m }, new[] { Propiedad(mdl, "Total_Debe"), Propiedad(mdl, "Total_Haber") });
        }

        // A template line deleted from its screen (the line data class answers DELETE) leaves the header's grid.
        [Fact]
        public void Predefinido_LineaBorrada_SaleDeLaMatriz()
        {
            System.Windows.Forms.Form frm = Pantalla("P_Predefinido", Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA);
            // The line grid is given one id column and a row with id 916, so there is a row for
            // the deletion to remove.
            System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)Miembro(frm, "Selsaro_DataGridView_PredefinidoLinea");
            dgv.Columns.Add("id", "id");
            dgv.Rows.Add(916L);
            ((Selsaro_Formularios.P_Base)frm).P_Base_ActualizarRegistro_ConObjeto(new List<object>() { Variables.G_STR_OPCION_CTA_PREDEFINIDOLINEA_PREDEFINIDOCABECERA, 916L }, Enumerados.G_ENUM_TIPOACCION.DELETE);
            // Rows with IsNewRow are left out, since a grid that lets users add rows always shows
            // a blank new row. No other row may remain once 916 is deleted.
            Assert.DoesNotContain(dgv.Rows.Cast<System.Windows.Forms.DataGridViewRow>(), r => !r.IsNewRow);
        }

        // Imprimir on a report (the listing's row) opens its print screen, whose workbook lists the report's lines in
        // line order with the journal's figures (debit minus credit; line 3 adds lines 1 and 2).
        [Fact]
        public void InformeContable_Impresion_Libro()
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
            // An entry dated 10 March of the current year credits Sales 1500 and debits Purchases
            // 300.
            long lng_idVentas = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('70000916', 'Ventas', 1)");
            long lng_idCompras = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('60000916', 'Compras', 1)");
            long lng_idAsiento = Insertar("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa) OUTPUT INSERTED.id VALUES (916, '" + DateTime.Today.Year + "-03-10', 1)");
            Insertar("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber) OUTPUT INSERTED.id VALUES (" + lng_idAsiento + ", " + lng_idVentas + ", 1, 1500, 'H')");
            Insertar("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber) OUTPUT INSERTED.id VALUES (" + lng_idAsiento + ", " + lng_idCompras + ", 2, 300, 'D')");
            long lng_idInforme = Insertar("INSERT INTO CTA_InformesContablesCabecera (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('R916', 'Resultado', 1)");
            // Linea inserts a title line ('T') of the report with the given number and description
            // and returns its id.
            Func<int, string, long> Linea = (int_Linea, str_Descripcion) => Insertar("INSERT INTO CTA_InformesContablesLinea (idInformeContableCabecera, linea, descripcion, espacios, signo, lineaEspecial, nivelTitulo) OUTPUT INSERTED.id VALUES (" + lng_idInforme + ", " + int_Linea + ", '" + str_Descripcion + "', 0, '', 'T', 0)");
            // The lines are inserted as 3, 2, 1, so the order in the workbook must come from their
            // line numbers and not from their ids.
            long lng_idResultado = Linea(3, "Resultado"), lng_idGastos = Linea(2, "Gastos"), lng_idIngresos = Linea(1, "Ingresos");
            // Ingresos takes Sales and Gastos takes Purchases. Resultado adds both lines with
            // operacion 1.
            Insertar("INSERT INTO CTA_InformesContablesLineaDesglose (idInformeContableLinea, idMayor, linea, control_DebeHaber) OUTPUT INSERTED.id VALUES (" + lng_idIngresos + ", " + lng_idVentas + ", 1, '')");
            Insertar("INSERT INTO CTA_InformesContablesLineaDesglose (idInformeContableLinea, idMayor, linea, control_DebeHaber) OUTPUT INSERTED.id VALUES (" + lng_idGastos + ", " + lng_idCompras + ", 1, '')");
            foreach (long lng_id in new[] { lng_idIngresos, lng_idGastos })
                Insertar("INSERT INTO CTA_InformesContablesLineaAcumulados (idInformeContableLinea, idInformeContableLinea_Operacion, linea, operacion) OUTPUT INSERTED.id VALUES (" + lng_idResultado + ", " + lng_id + ", 1, 1)");

            // A grid is built by hand with id, codigo and descripcion columns, and its first row
            // is passed as the listing's selected row.
            System.Windows.Forms.DataGridView dgv = new System.Windows.Forms.DataGridView();
            foreach (string str_Columna in new[] { "id", "codigo", "descripcion" }) dgv.Columns.Add(str_Columna, str_Columna);
            dgv.Rows.Add(lng_idInforme, "R916", "Resultado");
            // The true argument lets Activator use a non-public constructor of Opciones.
            object obj_Opciones = Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex.Opciones", true), true);
            Invocar(obj_Opciones, "INFORMECONTABLE_IMPRESION", Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA, new Selsaro_Formularios.P_Base() { Tag = "Origen" },
                Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, DateTime.Today, new List<object>() { dgv.Rows[0] });
            // The print screen is found among the open forms by type name. Single fails if it did
            // not open or if more than one is open.
            System.Windows.Forms.Form frm = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Single(f => f.GetType().Name == "P_InformeContableImpresion");
            object ctl = Miembro(frm, "g_obj_Controladora");
            // The defaults are loaded before the export, and the export is run on the test's
            // thread by calling DoWork directly. Its result is read from the event args.
            Invocar(ctl, "Cargar_DatosPorDefecto");
            System.ComponentModel.DoWorkEventArgs obj_Tarea = new System.ComponentModel.DoWorkEventArgs(null);
            Invocar(ctl, "TareaAsincrona_ExportarExcel_LibroDiario_DoWork", null, obj_Tarea);
            frm.Dispose();
            INTERNO_ValorDevuelto_Modelo mdl = (INTERNO_ValorDevuelto_Modelo)obj_Tarea.Result;
            Assert.True(mdl.TodoCorrecto, mdl.Mensaje);
            // The workbook comes back in Objeto_Auxiliar_1 and is disposed once its cells are
            // read.
            using (ClosedXML.Excel.XLWorkbook obj_Libro = (ClosedXML.Excel.XLWorkbook)mdl.Objeto_Auxiliar_1)
            {
                ClosedXML.Excel.IXLWorksheet obj_Hoja = obj_Libro.Worksheet(1);
                // Rows 13 to 15 of the first sheet list the lines in line order.
                Assert.Equal(new[] { "Ingresos", "Gastos", "Resultado" }, Enumerable.Range(13, 3).Select(i => obj_Hoja.Cell(i, 1).GetString()));
                // Column 9 shows debit minus credit in the format with '.' for thousands and ','
                // for decimals. Ingresos is 0 − 1500 = −1.500,00, Gastos is 300 − 0 = 300,00, and
                // Resultado is −1500 + 300 = −1.200,00.
                Assert.Equal(new[] { "-1.500,00", "300,00", "-1.200,00" }, Enumerable.Range(13, 3).Select(i => obj_Hoja.Cell(i, 9).GetString()));
            }
        }

        // Ver on a report's line opens the line screen on that line (an existing record), not as a new one.
        [Fact]
        public void InformeContable_VerLinea_AbreLaLinea()
        {
            System.Windows.Forms.Form frm = Pantalla("P_InformeContableCabecera", Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA);
            // The header screen is given a Tag and a current header with id 1 before Ver_Linea
            // runs.
            frm.Tag = "Origen";
            Miembro(frm, "g_obj_Controladora").GetType().GetField("g_mdl_CTA_InformesContablesCabecera").SetValue(Miembro(frm, "g_obj_Controladora"), new CTA_InformesContablesCabecera() { id = 1, descripcion = "Balance" });
            // The lines grid is given an id column and one selected row with id 921, which is the
            // line Ver_Linea must open.
            System.Windows.Forms.DataGridView dgv = (System.Windows.Forms.DataGridView)Miembro(frm, "Selsaro_DataGridView_Lineas");
            dgv.Columns.Add("id", "id");
            dgv.Rows.Add(921L);
            dgv.Rows[0].Selected = true;
            Invocar(frm, "Ver_Linea");
            // The line screen is found among the open forms by type name and disposed. Its
            // properties are still read after Dispose.
            Selsaro_Formularios.P_Base frm_Linea = System.Windows.Forms.Application.OpenForms.OfType<Selsaro_Formularios.P_Base>().Single(f => f.GetType().Name == "P_InformeContableLinea");
            frm_Linea.Dispose();
            // The line screen must open with opening type 1 and id 921, the selected row's id.
            Assert.Equal(new[] { 1L, 921L }, new[] { (long)frm_Linea.P_Base_TipoAperturaPantalla, frm_Linea.P_Base_id });
        }

        // The postings listing shows a payment posting's branch, supplier and payment number (the row model takes
        // the document group its query gives).
        [Fact]
        public void Volcados_Listado_DatosDelPago()
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
            GEN_Delegaciones mdl_Delegacion = ((INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO).Delegacion;
            // The chain runs from supplier P917 to invoice, due date and payment, and the
            // payment's codigo is 917. The posting header points at the payment through the
            // payments file and idDocumentoRelacionado.
            long lng_idProveedor = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('P917', 'Proveedor 917', 1, 1, 1, 1)");
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('FC-917', 1, " + mdl_Delegacion.id + ", " + lng_idProveedor + ", 1, 1, 1, '2026-05-01', '2026-05-01', 300, 300)");
            long lng_idVencimiento = Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento) OUTPUT INSERTED.id VALUES (1, " + lng_idFactura + ", 300, '2026-05-01')");
            long lng_idPago = Insertar("INSERT INTO COM_Pagos (codigo, idVencimiento, fecha, importe) OUTPUT INSERTED.id VALUES (917, " + lng_idVencimiento + ", '2026-05-01', 300)");
            long lng_idVolcado = Insertar("INSERT INTO CTA_VolcadoCabecera (idPredefinidoFichero, idDocumentoRelacionado, fecha) OUTPUT INSERTED.id VALUES (" + Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id + ", " + lng_idPago + ", '2026-05-01')");
            Selsaro_Aplicacion.Herencia.Capas.ABS_Datos obj_Datos = (Selsaro_Aplicacion.Herencia.Capas.ABS_Datos)Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._1_Datos.CTA_VolcadoCabecera_Datos", true));
            // The posting is picked from the listing by its id. Single fails if it is missing or
            // listed twice.
            object mdl = obj_Datos.Obtener_Listado(1, 1, new List<string>(), null, null).Single(m => (long)Propiedad(m, "id") == lng_idVolcado);
            // The row must give the session branch's code, the payment code 917 and the supplier's
            // code and name, read column by column.
            Assert.Equal(new object[] { mdl_Delegacion.codigo, 917L, "P917", "Proveedor 917" }, new[] { "Delegacion_Codigo", "NumeroDocumento", "Entidad_Codigo", "Entidad_Descripcion" }.Select(c => Propiedad(mdl, c)));
        }

        // A sales remittance's posting (and its cancellation's) shows the remittance's treasury, in the listing and
        // when the header is opened.
        [Fact]
        public void Volcados_RemesaVenta_TesoreriaDeLaRemesa()
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
            GEN_Delegaciones mdl_Delegacion = ((INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO).Delegacion;
            // A cash treasury is inserted first, so the listing must pick the remittance's own
            // treasury, T932, and not any other treasury of the company.
            Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo) OUTPUT INSERTED.id VALUES ('T931', 'Caja 931', 1, 1)");
            long lng_idTesoreria = Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo) OUTPUT INSERTED.id VALUES ('T932', 'Banco 932', 1, 0)");
            long lng_idRemesa = Insertar("INSERT INTO VTA_RemesasCabecera (codigo, idEmpresa, idDelegacion, idTesoreria, fecha, importe, tipoCaptura, tipoCaptura_Negativos, tipoCaptura_Bolsa, norma_Tipo, resumen_Acumular, resumen_AcumularNegativos) " +
                "OUTPUT INSERTED.id VALUES (932, 1, " + mdl_Delegacion.id + ", " + lng_idTesoreria + ", '2026-05-03', 400, 0, 0, 0, 0, 0, 0)");
            // Two posting headers point at the same remittance: one through the remittances file
            // and one through the risk cancellation file, dated a day apart.
            long lng_idVolcado = Insertar("INSERT INTO CTA_VolcadoCabecera (idPredefinidoFichero, idDocumentoRelacionado, fecha) OUTPUT INSERTED.id VALUES (" + Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSVENTA.Id + ", " + lng_idRemesa + ", '2026-05-03')");
            long lng_idCancelacion = Insertar("INSERT INTO CTA_VolcadoCabecera (idPredefinidoFichero, idDocumentoRelacionado, fecha) OUTPUT INSERTED.id VALUES (" + Variables.G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESAVENTA.Id + ", " + lng_idRemesa + ", '2026-05-04')");
            CTA_VolcadoCabecera_Datos obj_Datos = new CTA_VolcadoCabecera_Datos();
            object mdl = obj_Datos.Obtener_Listado(1, 1, new List<string>(), null, null).Single(m => (long)Propiedad(m, "id") == lng_idVolcado);
            // The remittance's code, 932, is the document number, and its treasury's code and name
            // fill the entity columns.
            Assert.Equal(new object[] { 932L, "T932", "Banco 932" }, new[] { "NumeroDocumento", "Entidad_Codigo", "Entidad_Descripcion" }.Select(c => Propiedad(mdl, c)));
            // Opening the cancellation posting by id gives the treasury code in a field of its own
            // on the header model.
            object mdl_Cancelacion = obj_Datos.Obtener(lng_idCancelacion);
            Assert.Equal("T932", Propiedad(mdl_Cancelacion, "DatosAuxiliares_CancelacionRemesaEfectoVenta_Entidad_Codigo"));
        }

        // The Contaplus export counts every posting it writes to the TXD, also posting id 1 (it started its count at 1).
        [Fact]
        public void Volcado_ExportarContaplus_CuentaElAsientoUno()
        {
            long lng_idMayor = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('40000920', 'Proveedor exportado', 1)");
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                // Posting id 1 is created with IDENTITY_INSERT if it does not exist, and is
                // un-deleted if it does. The export must then handle id 1 in any state the
                // database was left in.
                if (!ctx.Database.SqlQuery<long>("SELECT id FROM CTA_VolcadoCabecera WHERE id = 1").Any())
                    ctx.Database.ExecuteSqlCommand("SET IDENTITY_INSERT CTA_VolcadoCabecera ON INSERT INTO CTA_VolcadoCabecera (id, idPredefinidoFichero, idDocumentoRelacionado, fecha) VALUES (1, 6, 1, '2026-05-01') SET IDENTITY_INSERT CTA_VolcadoCabecera OFF");
                ctx.Database.ExecuteSqlCommand("UPDATE CTA_VolcadoCabecera SET fechaBorrado = NULL WHERE id = 1");
            }
            // A second posting with file 6 is added. Each of the two postings gets one 10 debit
            // line with concept 'Pago' on the new account.
            long lng_idVolcado = Insertar("INSERT INTO CTA_VolcadoCabecera (idPredefinidoFichero, idDocumentoRelacionado, fecha) OUTPUT INSERTED.id VALUES (6, 2, '2026-05-02')");
            foreach (long lng_id in new[] { 1L, lng_idVolcado })
                Insertar("INSERT INTO CTA_VolcadoLineas (idVolcadoCabecera, idMayor, importe, concepto, debeHaber) OUTPUT INSERTED.id VALUES (" + lng_id + ", " + lng_idMayor + ", 10, 'Pago', 'D')");
            // The export's output route is replaced by one in the temp folder.
            // Variables.G_LST_RUTAS is not put back afterwards.
            Variables.G_LST_RUTAS = new List<dynamic>() { new INF_Rutas() { id = Variables.G_LNG_RUTA_GENERACION_ASCII_CONTABILIDAD_TXM, rutaFichero = System.IO.Path.GetTempPath(), nombreFichero = "Contaplus_920" } };
            // The export asks for its file data in a modal window: accepted as it comes.
            EventHandler hnd = (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name == "PE_Exportacion_Contaplus")?.Close();
            // The modal window runs its own message loop, which raises Application.Idle, so the
            // handler closes the window as soon as it shows. The handler is removed right after
            // the export returns.
            System.Windows.Forms.Application.Idle += hnd;
            INTERNO_ValorDevuelto_Modelo mdl = new global::AlleMex.Funciones_Volcado().Exportar_Contaplus(new List<long>() { 1L, lng_idVolcado });
            System.Windows.Forms.Application.Idle -= hnd;
            Assert.True(mdl.TodoCorrecto, mdl.Mensaje);
            // Two ids are exported, 1 and the new posting, so the count returned in
            // Objeto_Auxiliar_1 must be 2.
            Assert.Equal(2, mdl.Objeto_Auxiliar_1);
        }

        // The analytic keys' listing reads a key back by its id with the company shown (the listing's refresh
        // of one row); the id filter names its table, as GEN_Empresas also has an id.
        [Fact]
        public void ClavesAnaliticas_RegistroListado_ConEmpresa()
        {
            long lng_id = Insertar("INSERT INTO CTA_ClavesAnaliticas (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('CA7', 'Clave con empresa', 1)");
            // The one-row read gets "Empresa" in its string list and the key's id, and must return
            // a List<object> with a single row.
            List<object> lst = (List<object>)new CTA_ClavesAnaliticas_Datos().Obtener_RegistroListado(1, 1, new List<string>() { "Empresa" }, null, null, lng_id, null);
            Assert.Equal("Clave con empresa", (string)Propiedad(Assert.Single(lst), "descripcion"));
        }

        // A key's budget is shown in the listing; emptied on its screen (the form hands an empty Auxiliar_1), it is
        // cleared when the key is saved again.
        [Fact]
        public void ClavesAnaliticas_PresupuestoVaciado_SeQuita()
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
            CTA_ClavesAnaliticas_Datos obj_Datos = new CTA_ClavesAnaliticas_Datos();
            // The budget comes in through Auxiliar_1 as text. "150" is stored as presupuesto 150,
            // which the listing's row returns as decimal?.
            long lng_id = Convert.ToInt64(obj_Datos.Grabar(new INTERNO_MantenimientoSimple_Modelo() { id = -1, codigo = "CA8", descripcion = "Clave con presupuesto", idEmpresa = 1, Auxiliar_1 = "150" }).Id);
            Assert.Equal(150m, (decimal?)Propiedad(Assert.Single((List<object>)obj_Datos.Obtener_RegistroListado(1, 1, new List<string>(), null, null, lng_id, null)), "presupuesto"));
            // The same key is saved again with Auxiliar_1 empty, so the stored budget must become
            // NULL and not keep 150.
            Assert.True(obj_Datos.Grabar(new INTERNO_MantenimientoSimple_Modelo() { id = lng_id, codigo = "CA8", descripcion = "Clave con presupuesto", idEmpresa = 1, Auxiliar_1 = "" }).TodoCorrecto);
            using (Selsaro_Entities ctx = new Selsaro_Entities())
                Assert.Null(ctx.Database.SqlQuery<decimal?>("SELECT presupuesto FROM CTA_ClavesAnaliticas WHERE id = " + lng_id).Single());
        }

        // Departments read by their ids: an empty id list, asked of the same data class after a first read, gives no departments.
        [Fact]
        public void Departamentos_PorIds_ListaVacia_SinDepartamentos()
        {
            long lng_id = Insertar("INSERT INTO CTA_Departamentos (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('D41', 'Departamento 41', 1)");
            CTA_Departamentos_Datos obj_Datos = new CTA_Departamentos_Datos();
            // The first read, by the new department's id, returns that department alone.
            Assert.Equal(lng_id, Assert.Single(obj_Datos.Obtener_ModeloListado_Por_Ids(new List<long>() { lng_id }, false)).id);
            // The same instance is then asked for an empty id list. A null answer is taken as
            // empty, so either way no department may come back.
            Assert.Empty(obj_Datos.Obtener_ModeloListado_Por_Ids(new List<long>(), false) ?? new List<CTA_Departamentos>());
        }

        // A department deleted from the listing (Opciones.BORRAR_REGISTRO) in an installation without KairosPRO (no
        // KairosPRO database configured, its library not installed) is reported as deleted.
        [Fact]
        public void Departamento_BorradoDesdeListado_SinKairosPRO()
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
            long lng_id = Insertar("INSERT INTO CTA_Departamentos (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('D42', 'Departamento 42', 1)");
            object obj_Opciones = Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex.Opciones", true), true);
            // The library route is pointed at an empty folder for the call alone. The finally
            // block restores it even if the deletion throws.
            string str_Ruta = Variables.G_STR_LIBRERIA_RUTAINICIAL;
            Variables.G_STR_LIBRERIA_RUTAINICIAL = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SinKairosPRO")).FullName;
            INTERNO_ValorDevuelto_Modelo mdl;
            try { mdl = (INTERNO_ValorDevuelto_Modelo)Invocar(obj_Opciones, "BORRAR_REGISTRO", Variables.G_STR_OPCION_CTA_DEPARTAMENTO, lng_id); }
            finally { Variables.G_STR_LIBRERIA_RUTAINICIAL = str_Ruta; }
            // The null check comes first, so a null result fails the assertion instead of
            // throwing.
            Assert.True(mdl != null && mdl.TodoCorrecto);
            // The department counts as deleted when no row with its id is left without
            // fechaBorrado.
            using (Selsaro_Entities ctx = new Selsaro_Entities())
                Assert.Empty(ctx.Database.SqlQuery<long>("SELECT id FROM CTA_Departamentos WHERE fechaBorrado IS NULL AND id = " + lng_id).ToList());
        }

        // A depreciation run takes the assets due; an asset deleted while referenced (kept with fechaBorrado)
        // is no longer depreciated.
        [Fact]
        public void Amortizacion_InmovilizadoBorrado_NoSeAmortiza()
        {
            // Both assets share naturaleza 7, a start date of 1 January 2026 and 1000 to
            // depreciate. They differ only in fechaBorrado, so that column alone must decide which
            // one the run takes.
            string str_SQL = "INSERT INTO CTA_Inmovilizados (numeroOrden, concepto, idDelegacion, naturaleza, fechaInicioAmortizacion, importeAmortizable, importeAmortizadoEnAlta, rangoAmortizar, tipoAmortizacion, tipoAmortizacionMaxima, idEmpresa, amortizadoTerminado, fechaBorrado) OUTPUT INSERTED.id VALUES ";
            long lng_idVivo = Insertar(str_SQL + "('IB1', 'Activo en uso', 1, 7, '2026-01-01', 1000, 0, 1, 10, 10, 1, 0, NULL)");
            long lng_idBorrado = Insertar(str_SQL + "('IB2', 'Activo borrado', 1, 7, '2026-01-01', 1000, 0, 1, 10, 10, 1, 0, '2026-02-01')");
            // The run is asked for naturaleza 7 up to 31 December 2026 and must return the live
            // asset but not the deleted one.
            List<CTA_Inmovilizados> lst = new CTA_Inmovilizados_Datos().Obtener_ModeloListado_Por_Filtros(7, new DateTime(2026, 12, 31), null, null);
            Assert.Contains(lst, m => m.id == lng_idVivo);
            Assert.DoesNotContain(lst, m => m.id == lng_idBorrado);
        }

        // An entry's reconciliation status counts only its live lines: with its one unreconciled line deleted,
        // an entry whose other line is reconciled is reconciled (the deleted line made it partly reconciled).
        [Fact]
        public void Diario_Punteo_SegunLineas_SinLineasBorradas()
        {
            long lng_idMayor = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('57200930', 'Banco punteo', 1)");
            long lng_idCabecera = Insertar("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa) OUTPUT INSERTED.id VALUES (930, '2026-06-10', 1)");
            // One line is reconciled and debits 100. The other credits 100, is not reconciled and
            // is marked deleted on 11 June.
            Insertar("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber, punteado) OUTPUT INSERTED.id VALUES (" + lng_idCabecera + ", " + lng_idMayor + ", 1, 100, 'D', '" + Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo + "')");
            Insertar("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber, punteado, fechaBorrado) OUTPUT INSERTED.id VALUES (" + lng_idCabecera + ", " + lng_idMayor + ", 2, 100, 'H', '" + Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo + "', '2026-06-11')");
            // The header's status is recomputed from its lines through the internal data class,
            // reached by name.
            Invocar(Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._1_Datos.CTA_DiarioCabecera_Datos", true)), "Actualizar_Punteo_SegunLineas", lng_idCabecera);
            using (Selsaro_Entities ctx = new Selsaro_Entities())
                Assert.Equal(Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo, ctx.Database.SqlQuery<string>("SELECT punteado FROM CTA_DiarioCabecera WHERE id = " + lng_idCabecera).Single());
        }

        // The official journal of a company shows its opening entry when another company's opening entry lies
        // earlier in the same dates (the earliest opening entry of any company was chosen, and then filtered out).
        [Fact]
        public void InformesOficiales_LibroDiario_AperturaDeLaEmpresa()
        {
            long lng_idOtraEmpresa = Insertar("INSERT INTO GEN_Empresas (codigo, descripcion, noCargaMicro) OUTPUT INSERTED.id VALUES ('931', 'Otra empresa', 0)");
            long lng_idMayor = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('10000931', 'Capital', 1)");
            // Another company's opening entry on 1 January 2031 credits 500. The company 1 opening
            // entry on 2 January credits 700. Both are numbered 1 and use the general opening
            // file.
            long lng_idOtra = Insertar("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa, idPredefinidoFichero_Especial) OUTPUT INSERTED.id VALUES (1, '2031-01-01', " + lng_idOtraEmpresa + ", " + Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id + ")");
            Insertar("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber, concepto) OUTPUT INSERTED.id VALUES (" + lng_idOtra + ", " + lng_idMayor + ", 1, 500, 'H', 'Apertura otra empresa')");
            long lng_idPropia = Insertar("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa, idPredefinidoFichero_Especial) OUTPUT INSERTED.id VALUES (1, '2031-01-02', 1, " + Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id + ")");
            Insertar("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber, concepto) OUTPUT INSERTED.id VALUES (" + lng_idPropia + ", " + lng_idMayor + ", 1, 700, 'H', 'Apertura 931')");
            Type typ = typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._1_Datos.CTA_DiarioLinea_Datos", true);
            // The journal is asked for company 1 over 2031, with null in place of an entry number
            // range.
            System.Collections.IEnumerable lst = (System.Collections.IEnumerable)typ.GetMethod("Obtener_ParaInformeOficialLibroDiario").Invoke(Activator.CreateInstance(typ),
                new object[] { 1L, new DateTime(2031, 1, 1), new DateTime(2031, 12, 31), null, null, "", "" });
            // Exactly one line with the concept 'Apertura 931' and a credit of 700 must be listed.
            Assert.Equal(new[] { 700m }, lst.Cast<Selsaro_Aplicacion.Modelos_Informes.INTERNO_InformeOficial_LibroDiario_Modelo>().Where(m => m.concepto == "Apertura 931").Select(m => m.importeHaber));
        }

        // A model 347 header deleted by its id is gone (the deletion named the concepts' table: the header stayed).
        [Fact]
        public void Modelo347_Cabecera_Borrar_QuitaLaCabecera()
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8);
            // A header with all counts and amounts at zero is inserted in the session's fiscal
            // year.
            long lng_idCabecera = Insertar("INSERT INTO CTA_Modelo347Cabecera (idEjercicio, idEmpresa, fecha, fechaDesde, fechaHasta, numeroOperaciones, importeOperaciones, numeroInmuebles, importeInmuebles) " +
                "OUTPUT INSERTED.id VALUES (" + Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo.id + ", 1, '2026-12-31', '2026-01-01', '2026-12-31', 0, 0, 0, 0)");
            Selsaro_Aplicacion.Herencia.Capas.ABS_Datos obj_Datos = (Selsaro_Aplicacion.Herencia.Capas.ABS_Datos)Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._1_Datos.CTA_Modelo347Cabecera_Datos", true));
            INTERNO_ValorDevuelto_Modelo mdl = obj_Datos.Borrar(lng_idCabecera);
            Assert.True(mdl.TodoCorrecto, mdl.Mensaje);
            // The query does not filter on fechaBorrado, so the header row must be removed and not
            // just marked deleted.
            using (Selsaro_Entities ctx = new Selsaro_Entities())
                Assert.Empty(ctx.Database.SqlQuery<long>("SELECT id FROM CTA_Modelo347Cabecera WHERE id = " + lng_idCabecera).ToList());
        }

        // A report's title line that adds a line with a value and then a line without one (a blank line) prints the
        // first line's value once (the second link reused the first one's value).
        [Fact]
        public void InformeContable_Impresion_AcumuladoDeLineaSinValor()
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
            long lng_idVentas = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('70000932', 'Ventas', 1)");
            long lng_idAsiento = Insertar("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa) OUTPUT INSERTED.id VALUES (932, '" + DateTime.Today.Year + "-03-10', 1)");
            Insertar("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber) OUTPUT INSERTED.id VALUES (" + lng_idAsiento + ", " + lng_idVentas + ", 1, 1500, 'H')");
            long lng_idInforme = Insertar("INSERT INTO CTA_InformesContablesCabecera (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('R932', 'Resultado', 1)");
            // This Linea also takes the special line type: 'T' for a title and 'B' for a blank
            // line.
            Func<int, string, string, long> Linea = (int_Linea, str_Descripcion, str_Especial) => Insertar("INSERT INTO CTA_InformesContablesLinea (idInformeContableCabecera, linea, descripcion, espacios, signo, lineaEspecial, nivelTitulo) OUTPUT INSERTED.id VALUES (" + lng_idInforme + ", " + int_Linea + ", '" + str_Descripcion + "', 0, '', '" + str_Especial + "', 0)");
            long lng_idIngresos = Linea(1, "Ingresos", "T"), lng_idBlanco = Linea(2, "", "B"), lng_idResultado = Linea(3, "Resultado", "T");
            Insertar("INSERT INTO CTA_InformesContablesLineaDesglose (idInformeContableLinea, idMayor, linea, control_DebeHaber) OUTPUT INSERTED.id VALUES (" + lng_idIngresos + ", " + lng_idVentas + ", 1, '')");
            Insertar("INSERT INTO CTA_InformesContablesLineaAcumulados (idInformeContableLinea, idInformeContableLinea_Operacion, linea, operacion) OUTPUT INSERTED.id VALUES (" + lng_idResultado + ", " + lng_idIngresos + ", 1, 1)");
            Insertar("INSERT INTO CTA_InformesContablesLineaAcumulados (idInformeContableLinea, idInformeContableLinea_Operacion, linea, operacion) OUTPUT INSERTED.id VALUES (" + lng_idResultado + ", " + lng_idBlanco + ", 2, 1)");

            System.Windows.Forms.DataGridView dgv = new System.Windows.Forms.DataGridView();
            foreach (string str_Columna in new[] { "id", "codigo", "descripcion" }) dgv.Columns.Add(str_Columna, str_Columna);
            dgv.Rows.Add(lng_idInforme, "R932", "Resultado");
            object obj_Opciones = Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex.Opciones", true), true);
            Invocar(obj_Opciones, "INFORMECONTABLE_IMPRESION", Variables.G_STR_OPCION_CTA_INFORMESCONTABLESCABECERA, new Selsaro_Formularios.P_Base() { Tag = "Origen" },
                Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, DateTime.Today, new List<object>() { dgv.Rows[0] });
            System.Windows.Forms.Form frm = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Single(f => f.GetType().Name == "P_InformeContableImpresion");
            object ctl = Miembro(frm, "g_obj_Controladora");
            Invocar(ctl, "Cargar_DatosPorDefecto");
            System.ComponentModel.DoWorkEventArgs obj_Tarea = new System.ComponentModel.DoWorkEventArgs(null);
            Invocar(ctl, "TareaAsincrona_ExportarExcel_LibroDiario_DoWork", null, obj_Tarea);
            frm.Dispose();
            INTERNO_ValorDevuelto_Modelo mdl = (INTERNO_ValorDevuelto_Modelo)obj_Tarea.Result;
            Assert.True(mdl.TodoCorrecto, mdl.Mensaje);
            // Row 15 is Resultado. Its value is −1500 from Ingresos plus nothing from the blank
            // line, so it prints −1.500,00 and not −3.000,00.
            using (ClosedXML.Excel.XLWorkbook obj_Libro = (ClosedXML.Excel.XLWorkbook)mdl.Objeto_Auxiliar_1)
                Assert.Equal("-1.500,00", obj_Libro.Worksheet(1).Cell(15, 9).GetString());
        }

        // Closing a purchase remittance with a template line that repeats per remittance line and accumulates
        // (repetir and acumulado) writes one posting line per account with the sum of its remittance lines (the
        // purchase remittance wrote no line at all for such a template line).
        [Fact]
        public void Volcado_RemesaCompra_LineaRepetidaAcumulada_UnaLineaPorCuenta()
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
            // As in the payment test, the control row gets type '1' where it had none, and the
            // session is started again after the update.
            using (Selsaro_Entities ctx = new Selsaro_Entities()) ctx.Database.ExecuteSqlCommand("UPDATE GEN_Control SET tipoContabilidad = '1' WHERE tipoContabilidad IS NULL");
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
            INTERNO_ValoresGenerales_Modelo mdl_Sesion = (INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO;
            long lng_idEmpresa = mdl_Sesion.lng_idEmpresa, lng_idFichero = Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id;
            string str_Fecha = new DateTime(DateTime.Today.Year, 3, 10).ToString("yyyy-MM-dd");
            long lng_idCuentaProveedor = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('40000930', 'Proveedor remesa', " + lng_idEmpresa + ")");
            long lng_idCuentaBanco = Insertar("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('57200930', 'Banco remesa', " + lng_idEmpresa + ")");
            long lng_idTesoreria = Insertar("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo, idMayor_Tesoreria) OUTPUT INSERTED.id VALUES ('T930', 'Banco remesa', " + lng_idEmpresa + ", 0, " + lng_idCuentaBanco + ")");
            long lng_idProveedor = Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda, idMayor_CuentaContable) OUTPUT INSERTED.id VALUES ('P930', 'Proveedor remesa', " + lng_idEmpresa + ", 1, 1, 1, " + lng_idCuentaProveedor + ")");
            long lng_idFactura = Insertar("INSERT INTO COM_FacturasCabecera (numeroFactura, idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, estado, total_sinRetencion, total) " +
                "OUTPUT INSERTED.id VALUES ('FC-930', " + lng_idEmpresa + ", " + mdl_Sesion.Delegacion.id + ", " + lng_idProveedor + ", 1, 1, 1, '" + str_Fecha + "', '" + str_Fecha + "', 'C', 250, 250)");
            // The purchase remittance is open ('A'), pays through the bank treasury and totals
            // 250.
            long lng_idRemesa = Insertar("INSERT INTO COM_RemesasCabecera (codigo, idEmpresa, idDelegacion, idTesoreria, fecha, importe, tipoCaptura, tipoCaptura_Negativos, tipoCaptura_Bolsa, resumen_Acumular, estado, observaciones) " +
                "OUTPUT INSERTED.id VALUES (930, " + lng_idEmpresa + ", " + mdl_Sesion.Delegacion.id + ", " + lng_idTesoreria + ", '" + str_Fecha + "', 250, 0, 0, 0, 0, 'A', 'Remesa 930')");
            // Each amount gets its own due date on the invoice and its own remittance line. The
            // due date codes are 100 / 50 = 2 and 150 / 50 = 3.
            foreach (int int_Importe in new[] { 100, 150 })
            {
                long lng_idVencimiento = Insertar("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) OUTPUT INSERTED.id VALUES (" + (int_Importe / 50) + ", " + lng_idFactura + ", " + int_Importe + ", '" + str_Fecha + "', 'C')");
                Insertar("INSERT INTO COM_RemesasLinea (idRemesaCabecera, idVencimiento, importe, bloqueado, tipoPago, transferencia_MismoDia, fechaVencimiento) OUTPUT INSERTED.id VALUES (" + lng_idRemesa + ", " + lng_idVencimiento + ", " + int_Importe + ", 0, 1, 0, '" + str_Fecha + "')");
            }
            // La plantilla: por cada línea de la remesa la cuenta de su proveedor (1) con su importe (31), acumulada, al
            // debe; el total de la remesa (31) a la cuenta de la tesorería (32) al haber.
            long lng_idFecha = Insertar("INSERT INTO CTA_PredefinidosFechas (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('F930', 'Fecha remesa', '3', " + lng_idFichero + ")");
            long lng_idPlantilla = Insertar("INSERT INTO CTA_PredefinidosCabeceras (codigo, descripcion, idPredefinidoFichero, idPredefinidoFechas, activarHistorico) OUTPUT INSERTED.id VALUES ('P930', 'Remesa de pagos', " + lng_idFichero + ", " + lng_idFecha + ", 0)");
            long lng_idImporte = Insertar("INSERT INTO CTA_PredefinidosImportes (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('I930', 'Importe', '31', " + lng_idFichero + ")");
            // The fourth piece of each string fills both repetir and acumulado. The supplier debit
            // line gets 1, and the bank credit line gets 0.
            foreach (string str_Linea in new[] { "1, 'D', '1', 1", "2, 'H', '32', 0" })
            {
                string[] arr = str_Linea.Split(',');
                long lng_idCuenta = Insertar("INSERT INTO CTA_PredefinidosCuentas (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('C930" + arr[0] + "', 'Cuenta', " + arr[2] + ", " + lng_idFichero + ")");
                Insertar("INSERT INTO CTA_PredefinidosLineas (idPredefinidoCabecera, idPredefinidoImporte, idPredefinidoCuenta, debeHaber, linea, conceptoFijo, signoPositivo, repetir, acumulado) OUTPUT INSERTED.id VALUES (" +
                    lng_idPlantilla + ", " + lng_idImporte + ", " + lng_idCuenta + "," + arr[1] + ", " + arr[0] + ", 'Remesa', '0'," + arr[3] + "," + arr[3] + ")");
            }
            object obj_Datos = Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD, true));
            // Closing is called as in the payment test, with the template id list, the remittance
            // id, the remittance option and null. It must return one posting header.
            INTERNO_ValorDevuelto_Modelo mdl_Cerrar = (INTERNO_ValorDevuelto_Modelo)obj_Datos.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(obj_Datos, new object[] { new List<long>() { lng_idPlantilla }, lng_idRemesa, Variables.G_STR_OPCION_COM_REMESASCABECERA, null });
            Assert.True(mdl_Cerrar.TodoCorrecto, mdl_Cerrar.Mensaje);
            long lng_idVolcado = Assert.Single(mdl_Cerrar.Listado_Id);
            // The two supplier lines of 100 and 150 must become a single debit line of 250, and
            // the bank gets one credit line of 250. ORDER BY debeHaber puts 'D' before 'H'. The
            // amount is cast to int so the text has no decimals to compare.
            using (Selsaro_Entities ctx = new Selsaro_Entities())
                Assert.Equal(new[] { lng_idCuentaProveedor + " D 250", lng_idCuentaBanco + " H 250" }, ctx.Database.SqlQuery<string>("SELECT CAST(idMayor AS varchar(20)) + ' ' + debeHaber + ' ' + CAST(CAST(importe AS int) AS varchar(20)) FROM CTA_VolcadoLineas " +
                    "WHERE fechaBorrado IS NULL AND idVolcadoCabecera = " + lng_idVolcado + " ORDER BY debeHaber").ToList());
        }
    }
}
