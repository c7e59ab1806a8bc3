/*
 * Builds one shared SQL Server database for the tests in the "BaseDatos" collection and checks the
 * schema against the entity context. The fixture points the global connection settings at its
 * database, drops any database left from an earlier run, creates it, runs BrireRio's schema script
 * and inserts the id 1 master rows that the tests' rows refer to. Dispose drops the database
 * again. Connection settings are static globals, so each test class sets them again before it uses
 * Conexion or Selsaro_Entities.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;
using Xunit;

namespace Tests.BrireRio
{
    /// <summary>
    /// A database made as the host program makes it: Conexion.BaseDatos_Crear and BrireRio's schema
    /// through Conexion.Ejecutar_Script, on the SQL Server stand-in. Shared by the tests that need data.
    /// </summary>
    public class BaseDatosEsquema : IDisposable
    {
        /// <summary>
        /// Name that Conectar writes into the connection globals; every member of this fixture
        /// works on this database.
        /// </summary>
        public const string G_STR_BASEDATOS = "Pruebas_Esquema";

        /// <summary>
        /// xUnit builds a collection fixture once and shares it with every class in the collection,
        /// so this setup runs once rather than once per test.
        /// </summary>
        public BaseDatosEsquema()
        {
            Conectar();
            // Drops the database only when the existence check returns the with-database result,
            // so BaseDatos_Crear starts from nothing.
            if (Conexion.Existe_BaseDatos(Variables.G_STR_CONEXION_SERVIDOR, G_STR_BASEDATOS, "sa", "selsaro") == Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_CONBASEDATOS)
                Conexion.EstructuraBaseDatos_Borrar();
            Conexion.BaseDatos_Crear();
            // The schema must run before the inserts below, whose parent rows are needed because
            // of its foreign keys.
            Conexion.Ejecutar_Script(EsquemaBaseDatos.Script_Esquema());
            // The parents (id 1) that the tests' rows name, as the README's master data: the schema has foreign keys.
            using (Selsaro_Entities _ctx = new Selsaro_Entities())
                _ctx.Database.ExecuteSqlCommand(
                    "INSERT INTO GEN_Empresas (codigo, descripcion, noCargaMicro) VALUES ('1', 'Empresa', 0) " +
                    "INSERT INTO GEN_Delegaciones (codigo, descripcion, idEmpresa, rectificativa) VALUES ('1', 'Central', 1, 0) " +
                    "INSERT INTO GEN_Almacenes (codigo, descripcion, idEmpresa, idDelegacion) VALUES ('1', 'Central', 1, 1) " +
                    "INSERT INTO GEN_PerfilesFuncionalidad (codigo, descripcion) VALUES ('1', 'Perfil') " +
                    "INSERT INTO GEN_Monedas (moneda, descripcion, redondeoPrecio, redondeoImporte) VALUES ('EUR', 'Euro', 2, 2) " +
                    "INSERT INTO GEN_ImpuestosTipos (codigo, descripcion) VALUES ('G', 'General') " +
                    "INSERT INTO GEN_ImpuestosCabecera (codigo, descripcion, idEmpresa) VALUES ('IVA', 'IVA', 1) " +
                    "INSERT INTO GEN_ImpuestosLineas (idImpuestoCabecera, idImpuestoTipo, impuesto, recargo, idEmpresa, fechaDesde) VALUES (1, 1, 21, 5.2, 1, '2026-01-01') " +
                    "INSERT INTO GEN_TiposCompraVenta (codigo, descripcion, tipo) VALUES ('C', 'Compra', 2) " +
                    "INSERT INTO MAE_FormasPago (codigo, descripcion, idEmpresa, diasDesplazamientoInicial, mesesDesplazamientoInicial, mesesEntreGiros, diasEntreGiros, numeroVencimientos, generaRemesa) VALUES ('1', 'Contado', 1, 0, 0, 0, 0, 1, 0) " +
                    "INSERT INTO MAE_Empleados (codigo, nombre, idEmpresa, fechaAlta) VALUES ('1', 'Empleado', 1, '2026-01-01') " +
                    "INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) VALUES ('1', 'Proveedor', 1, 1, 1, 1) " +
                    "INSERT INTO MAE_Embalajes (codigo, descripcion, embalajeConRelacion) VALUES ('U', 'Unidad', 0) " +
                    "INSERT INTO MAE_NomenclaturasPrecios (codigo, descripcion) VALUES ('PC', 'Precio compra')");
        }

        /// <summary>
        /// Sets static globals that Conexion and the entity context read, so it must run before
        /// either is used.
        /// </summary>
        public static void Conectar()
        {
            Variables.G_STR_CONEXION_SERVIDOR = Tests.SqlServer.ConexionSqlServerTests.G_STR_SERVIDOR;
            Variables.G_STR_CONEXION_BASEDATOS = G_STR_BASEDATOS;
            Variables.G_STR_CONEXION_USUARIO = "sa";
            Variables.G_STR_CONEXION_CLAVE = "selsaro";
        }

        /// <summary>
        /// Conectar comes first because a test may point the globals elsewhere;
        /// Version_Sobre_Esquema switches the database name and only puts it back afterwards.
        /// </summary>
        public void Dispose()
        {
            Conectar();
            Conexion.EstructuraBaseDatos_Borrar();
        }
    }

    /// <summary>
    /// Classes marked [Collection("BaseDatos")] share the one BaseDatosEsquema, and xUnit runs
    /// tests of one collection one after another, not in parallel.
    /// </summary>
    [CollectionDefinition("BaseDatos")]
    public class BaseDatosColeccion : ICollectionFixture<BaseDatosEsquema> { }

    [Collection("BaseDatos")]
    public class EsquemaTests
    {
        /// <summary>
        /// Runs before each test, so the globals name this database even if another class changed
        /// them.
        /// </summary>
        public EsquemaTests() { BaseDatosEsquema.Conectar(); }

        // Every entity set of the context has its table, and the options of both modules are there.
        [Fact]
        public void Esquema_UnaTablaPorEntidad_OpcionesDeLosModulos()
        {
            using (Selsaro_Entities _ctx = new Selsaro_Entities())
            {
                // Case-insensitive, so a table whose name differs only in case from its entity
                // class still counts as present.
                var _hs_Tablas = new HashSet<string>(_ctx.Database.SqlQuery<string>("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES"), StringComparer.OrdinalIgnoreCase);
                // Reflects over the context's public DbSet<T> properties and takes each T's class
                // name, so each table is expected to share its entity's class name.
                var _lst_Entidades = typeof(Selsaro_Entities).GetProperties()
                    .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                    .Select(p => p.PropertyType.GetGenericArguments()[0].Name).ToList();
                // Asserting an empty list of missing names makes a failure show which entities
                // lack a table.
                Assert.Empty(_lst_Entidades.Where(e => !_hs_Tablas.Contains(e)));

                // Joins opcion and libreria into one "opcion/libreria" string per row so one
                // Contains checks both columns.
                var _lst_Opciones = _ctx.Database.SqlQuery<string>("SELECT opcion + '/' + libreria FROM PRV_Opciones").ToList();
                Assert.Contains("COM_PAGO/CalraVo", _lst_Opciones);
                Assert.Contains("CTA_DIARIOCABECERA/AlleMex", _lst_Opciones);
            }
        }

        // The invoice's delete counts on the foreign keys: a due date keeps the invoice (SQL error 547, soft delete);
        // without one, the invoice goes with its links to goods receipts (ON DELETE CASCADE), which are free to invoice again.
        [Fact]
        public void Borrar_Factura_ConVencimiento547BorradoLogico_SinVencimientoEnCascada()
        {
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", "2026", 8); // the deletes record who deleted
            using (Selsaro_Entities _ctx = new Selsaro_Entities())
            {
                // Each call inserts a new invoice header with the same values and returns its id
                // through OUTPUT INSERTED.id.
                Func<long> Factura = () => _ctx.Database.SqlQuery<long>("INSERT INTO COM_FacturasCabecera (idEmpresa, idDelegacion, idProveedor, idFormaPago, idImpuestoCabecera, idEmpleado, fecha, fechaIntroduccion, total_sinRetencion, total) " +
                    "OUTPUT INSERTED.id VALUES (1, 1, 1, 1, 1, 1, '2026-02-01', '2026-02-01', 121, 121)").First();
                // Two identical invoices, so only the due date below makes them differ.
                long _lng_idConVencimiento = Factura(), _lng_idSinVencimiento = Factura();
                _ctx.Database.ExecuteSqlCommand("INSERT INTO COM_Vencimientos (codigo, idFacturaCabecera, importe, fechaVencimiento, estado) VALUES (1, " + _lng_idConVencimiento + ", 121, '2026-03-01', 'A')");
                // The inner query inserts a goods receipt and returns its id, which the outer
                // insert links to the invoice without a due date.
                _ctx.Database.ExecuteSqlCommand("INSERT INTO COM_FacturasCabecera_EntradasMercanciaCabecera (idFacturaCabecera, idEntradaMercanciaCabecera) VALUES (" + _lng_idSinVencimiento + ", " +
                    _ctx.Database.SqlQuery<long>("INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera) OUTPUT INSERTED.id VALUES (1, 1, 1, '2026-02-01', 1, 1, 1)").First() + ")");

                // Borrar reports success in both cases, even where the row stays and is only
                // marked as deleted.
                Assert.True(new global::CalraVo._1_Datos.COM_FacturasCabecera_Datos().Borrar(_lng_idConVencimiento).TodoCorrecto);
                Assert.True(new global::CalraVo._1_Datos.COM_FacturasCabecera_Datos().Borrar(_lng_idSinVencimiento).TodoCorrecto);

                // The invoice with a due date still exists and has fechaBorrado set.
                Assert.Equal(1, _ctx.Database.SqlQuery<int>("SELECT COUNT(*) FROM COM_FacturasCabecera WHERE id = " + _lng_idConVencimiento + " AND fechaBorrado IS NOT NULL").First());
                // The sum is 0 only if both the invoice and its goods receipt links are gone.
                Assert.Equal(0, _ctx.Database.SqlQuery<int>("SELECT COUNT(*) FROM COM_FacturasCabecera_EntradasMercanciaCabecera WHERE idFacturaCabecera = " + _lng_idSinVencimiento).First()
                              + _ctx.Database.SqlQuery<int>("SELECT COUNT(*) FROM COM_FacturasCabecera WHERE id = " + _lng_idSinVencimiento).First());
            }
        }
    }
}
