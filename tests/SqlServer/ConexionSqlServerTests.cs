/*
 * Tests for BrireRio's Conexion helpers and raw SQL through Selsaro_Entities, run against a live
 * SQL Server. The class fixture builds one seeded database per test class, and every test writes
 * into it until the fixture's Dispose drops it. Conexion is configured only through static fields
 * in Variables, so the fixture and each test call Conectar before any database call. Tests that
 * insert rows (U1, U2, T1, GEN_Lote1) leave them behind, which is why the queries filter by code
 * or table name instead of counting everything.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using BrireRio;
using Selsaro_Aplicacion.General;
using Xunit;

namespace Tests.SqlServer
{
    /// <summary>
    /// BrireRio's Conexion and Selsaro_Entities against the SQL Server stand-in (stubs/SqlServer,
    /// started by .ci/run). The server comes from SQLSERVER_STANDIN_SERVER, by default 127.0.0.1,14330.
    /// </summary>
    public class ConexionSqlServerTests : IClassFixture<ConexionSqlServerTests.BaseDatosPruebas>
    {
        /// <summary>
        /// Read once when the class is first used. An unset variable falls back to a fixed server
        /// on the local machine.
        /// </summary>
        public static readonly string G_STR_SERVIDOR = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_SERVER") ?? "127.0.0.1,14330";
        const string G_STR_BASEDATOS = "Pruebas_SqlServer";

        /// <summary>
        /// The four settings are shared static state. BaseDatos_Crear_Existe_Borrar points them at
        /// a different database, so anything that follows must call this again before touching the
        /// fixture's database.
        /// </summary>
        static void Conectar(string _str_BaseDatos)
        {
            Variables.G_STR_CONEXION_SERVIDOR = G_STR_SERVIDOR;
            Variables.G_STR_CONEXION_BASEDATOS = _str_BaseDatos;
            Variables.G_STR_CONEXION_USUARIO = "sa";
            Variables.G_STR_CONEXION_CLAVE = "selsaro";
        }

        /// <summary>A database with two tables in SQL Server's own syntax, made through Conexion and dropped at the end.</summary>
        public class BaseDatosPruebas : IDisposable
        {
            public BaseDatosPruebas()
            {
                Conectar(G_STR_BASEDATOS);
                // CORRECTA_CONBASEDATOS means the server answered and the database already exists,
                // for example left behind by an interrupted earlier run. Its structure is dropped
                // so BaseDatos_Crear starts from nothing.
                if (Conexion.Existe_BaseDatos(G_STR_SERVIDOR, G_STR_BASEDATOS, "sa", "selsaro") == Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_CONBASEDATOS)
                    Conexion.EstructuraBaseDatos_Borrar();
                Conexion.BaseDatos_Crear();
                // The batches are separated by SIGUIENTELINEAPARAEJECUCION and run in order. On a
                // fresh identity, E1 gets id 1, so the delegation's idEmpresa 1 points at E1. E2
                // gets id 2, with NULL capital and fechaAlta and no delegation. The IF NOT EXISTS
                // guard keeps a second run from duplicating the seed rows.
                Conexion.Ejecutar_Script(
                    "CREATE TABLE [dbo].[GEN_Empresas]([id] [bigint] IDENTITY(1,1) NOT NULL, [codigo] [nvarchar](50) NOT NULL, [activo] [bit] NOT NULL, " +
                    "[capital] [decimal](18, 4) NULL, [fechaAlta] [datetime] NULL, [fechaBorrado] [datetime] NULL, " +
                    "CONSTRAINT [PK_GEN_Empresas] PRIMARY KEY CLUSTERED ([id] ASC)) ON [PRIMARY]" +
                    " SIGUIENTELINEAPARAEJECUCION " +
                    "CREATE TABLE [GEN_Delegaciones] ([id] bigint IDENTITY(1,1) PRIMARY KEY, [idEmpresa] bigint NOT NULL, [descripcion] nvarchar(max) NULL)" +
                    " SIGUIENTELINEAPARAEJECUCION " +
                    "ALTER TABLE [GEN_Delegaciones] WITH CHECK ADD CONSTRAINT [FK_GEN_Delegaciones_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES [GEN_Empresas] ([id])" +
                    " SIGUIENTELINEAPARAEJECUCION " +
                    "IF NOT EXISTS (SELECT * FROM GEN_Empresas WHERE codigo = N'E1') BEGIN " +
                    "INSERT INTO GEN_Empresas (codigo, activo, capital, fechaAlta) VALUES (N'E1', 1, 1234.5678, '2024-03-01T10:20:30') " +
                    "INSERT INTO GEN_Empresas (codigo, activo) VALUES (N'E2', 0) " +
                    "INSERT INTO GEN_Delegaciones (idEmpresa, descripcion) VALUES (1, 'Central') END");
            }

            /// <summary>
            /// Runs once, after every test in the class. Conectar is repeated because a test may
            /// have left the static settings pointing at another database.
            /// </summary>
            public void Dispose()
            {
                Conectar(G_STR_BASEDATOS);
                Conexion.EstructuraBaseDatos_Borrar();
            }
        }

        /// <summary>
        /// SqlQuery fills these properties by matching the column aliases in the query to property
        /// names. The nullable types let E2's NULL capital, date and delegation id come through as
        /// null instead of failing.
        /// </summary>
        public class Fila_Modelo
        {
            public long id { get; set; }
            public string Empresa_Codigo { get; set; }
            public bool Empresa_Activo { get; set; }
            public decimal? Empresa_Capital { get; set; }
            public DateTime? Empresa_FechaAlta { get; set; }
            public long? Delegacion_Id { get; set; }
            public string Delegacion_Descripcion { get; set; }
            public int Total { get; set; }
        }

        /// <summary>
        /// Port 1 has no server behind it, so ComprobarConexion must report false rather than
        /// throw.
        /// </summary>
        [Fact]
        public void ComprobarConexion_StandIn_True_PuertoSinServidor_False()
        {
            Assert.True(Conexion.ComprobarConexion(G_STR_SERVIDOR, G_STR_BASEDATOS, "sa", "selsaro"));
            Assert.False(Conexion.ComprobarConexion("127.0.0.1,1", G_STR_BASEDATOS, "sa", "selsaro"));
        }

        /// <summary>
        /// Uses its own database so the fixture's database is untouched. The first check cleans up
        /// after an aborted run. The test then expects SINBASEDATOS (server reachable, no
        /// database), CONBASEDATOS after creation, and SINBASEDATOS again after dropping.
        /// </summary>
        [Fact]
        public void BaseDatos_Crear_Existe_Borrar()
        {
            const string _str_BaseDatos = "Pruebas_SqlServer_Crear";
            Conectar(_str_BaseDatos);
            if (Conexion.Existe_BaseDatos(G_STR_SERVIDOR, _str_BaseDatos, "sa", "selsaro") == Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_CONBASEDATOS)
                Conexion.EstructuraBaseDatos_Borrar();
            Assert.Equal(Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_SINBASEDATOS, Conexion.Existe_BaseDatos(G_STR_SERVIDOR, _str_BaseDatos, "sa", "selsaro"));

            Assert.True(Conexion.BaseDatos_Crear());
            Assert.Equal(Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_CONBASEDATOS, Conexion.Existe_BaseDatos(G_STR_SERVIDOR, _str_BaseDatos, "sa", "selsaro"));

            Assert.True(Conexion.EstructuraBaseDatos_Borrar());
            Assert.Equal(Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_SINBASEDATOS, Conexion.Existe_BaseDatos(G_STR_SERVIDOR, _str_BaseDatos, "sa", "selsaro"));
        }

        /// <summary>
        /// The second batch inserts into a table that does not exist. Ejecutar_Script must surface
        /// this as Control_Errores, keep the table made by the first batch (no rollback), and never
        /// run the third batch.
        /// </summary>
        [Fact]
        public void Ejecutar_Script_ParaEnElPrimerLoteErroneo_LosAnterioresQuedan()
        {
            Conectar(G_STR_BASEDATOS);
            Assert.Throws<Control_Errores>(() => Conexion.Ejecutar_Script(
                "CREATE TABLE [GEN_Lote1] ([id] bigint IDENTITY(1,1) PRIMARY KEY) SIGUIENTELINEAPARAEJECUCION " +
                "INSERT INTO [GEN_NoExiste] (id) VALUES (1) SIGUIENTELINEAPARAEJECUCION " +
                "CREATE TABLE [GEN_Lote3] ([id] bigint IDENTITY(1,1) PRIMARY KEY)"));
            using (var db = new Selsaro_Entities())
            {
                Assert.Equal(1, db.Database.SqlQuery<int>("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'GEN_Lote1'").First());
                Assert.Equal(0, db.Database.SqlQuery<int>("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'GEN_Lote3'").First());
            }
        }

        [Fact]
        public void SqlQuery_AliasIgualExpresion_LeftJoin_DevuelveLosTiposIntactos()
        {
            Conectar(G_STR_BASEDATOS);
            using (var db = new Selsaro_Entities())
            {
                // Uses T-SQL's "alias = expression" form together with a LEFT JOIN. E1 matches its
                // single delegation and yields one row with Total 1. E2 has no delegation, so it
                // yields one row with NULL delegation columns and Total 0. The IN filter keeps
                // rows inserted by other tests out of the result.
                var lst = db.Database.SqlQuery<Fila_Modelo>(
                    "SELECT TOP 10 id = GEN_Empresas.id, Empresa_Codigo = GEN_Empresas.codigo, Empresa_Activo = GEN_Empresas.activo, " +
                    "Empresa_Capital = GEN_Empresas.capital, Empresa_FechaAlta = GEN_Empresas.fechaAlta, Delegacion_Id = GEN_Delegaciones.id, " +
                    "Delegacion_Descripcion = GEN_Delegaciones.descripcion, Total = (SELECT COUNT(*) FROM GEN_Delegaciones d WHERE d.idEmpresa = GEN_Empresas.id) " +
                    "FROM GEN_Empresas LEFT JOIN GEN_Delegaciones ON GEN_Delegaciones.idEmpresa = GEN_Empresas.id " +
                    "WHERE GEN_Empresas.fechaBorrado IS NULL AND GEN_Empresas.codigo IN (@e1, @e2) ORDER BY GEN_Empresas.codigo",
                    new SqlParameter("@e1", "E1"), new SqlParameter("@e2", "E2")).ToList();

                Assert.Equal(2, lst.Count);
                Assert.Equal("E1", lst[0].Empresa_Codigo);
                Assert.True(lst[0].Empresa_Activo);
                Assert.Equal(1234.5678m, lst[0].Empresa_Capital);
                Assert.Equal(new DateTime(2024, 3, 1, 10, 20, 30), lst[0].Empresa_FechaAlta);
                Assert.Equal("Central", lst[0].Delegacion_Descripcion);
                Assert.Equal(1, lst[0].Total);
                Assert.False(lst[1].Empresa_Activo);
                Assert.Null(lst[1].Empresa_Capital);
                Assert.Null(lst[1].Empresa_FechaAlta);
                Assert.Null(lst[1].Delegacion_Id);
                Assert.Equal(0, lst[1].Total);
            }
        }

        [Fact]
        public void SqlQuery_OperadorConBlancosDentro_ComoLoLeeTSql()
        {
            // CTA_DiarioCabecera_Datos writes "id > = @ultimoId"; SQL Server reads it as >=.
            Conectar(G_STR_BASEDATOS);
            // Trace: id 1 is E1, excluded by "< > 'E1'". Id 2 is E2, which passes ">= 1", "<= 2"
            // and "!= '> ='". The blanks inside the last string literal are data, not an operator,
            // so only E2 is returned.
            using (var db = new Selsaro_Entities())
                Assert.Equal(new[] { "E2" }, db.Database.SqlQuery<string>("SELECT codigo FROM GEN_Empresas WHERE id > = @id AND id < = 2 AND codigo < > 'E1' AND codigo ! = '> ='",
                    new SqlParameter("@id", 1L)).ToList());
        }

        [Fact]
        public void SqlQuery_SentenciaDeMasDe4000Caracteres_ConParametro_DevuelveLasFilas()
        {
            // SqlClient sends a statement over 4000 characters to sp_executesql as NTEXT.
            Conectar(G_STR_BASEDATOS);
            using (var db = new Selsaro_Entities())
            {
                // The padding sits inside a SQL comment, so it pushes the statement past 4000
                // characters without changing the result. Only E1 should come back.
                var lst = db.Database.SqlQuery<string>("SELECT codigo FROM GEN_Empresas WHERE codigo = @codigo /*" + new string('x', 4100) + "*/",
                    new SqlParameter("@codigo", "E1")).ToList();
                Assert.Equal(new[] { "E1" }, lst);
            }
        }

        [Fact]
        public void Insert_OutputInserted_DevuelveElId_Update_DevuelveLasFilas()
        {
            Conectar(G_STR_BASEDATOS);
            using (var db = new Selsaro_Entities())
            {
                // OUTPUT INSERTED.id returns the new identity as a result row, which is what lets
                // SqlQuery<long> read it with First().
                long _lng_id1 = db.Database.SqlQuery<long>("INSERT INTO GEN_Empresas (codigo, activo, fechaAlta) OUTPUT INSERTED.id VALUES (@codigo, @activo, @fecha)",
                    new SqlParameter("@codigo", "U1"), new SqlParameter("@activo", true), new SqlParameter("@fecha", DateTime.Today)).First();
                long _lng_id2 = db.Database.SqlQuery<long>("INSERT INTO GEN_Empresas (codigo, activo) OUTPUT INSERTED.id VALUES (@codigo, 0)",
                    new SqlParameter("@codigo", "U2")).First();
                // The identity step is 1 and nothing inserts between the two statements, so the
                // second id must follow the first.
                Assert.Equal(_lng_id1 + 1, _lng_id2);

                // ExecuteSqlCommand returns the affected row count, here 2.
                int _int_Filas = db.Database.ExecuteSqlCommand("UPDATE GEN_Empresas SET capital = @capital, fechaBorrado = GETDATE() WHERE id IN (@id1, @id2) AND fechaBorrado IS NULL",
                    new SqlParameter("@capital", 10.25m), new SqlParameter("@id1", _lng_id1), new SqlParameter("@id2", _lng_id2));
                Assert.Equal(2, _int_Filas);
                // The update above set fechaBorrado, so the "fechaBorrado IS NULL" filter now
                // matches nothing and the count is 0.
                Assert.Equal(0, db.Database.ExecuteSqlCommand("UPDATE GEN_Empresas SET capital = 0 WHERE id = @id AND fechaBorrado IS NULL", new SqlParameter("@id", _lng_id1)));
            }
        }

        [Fact]
        public void TransactionScope_ContextoCerradoAntes_ConCompleteQueda_SinCompleteNoQueda()
        {
            // The product's pattern: the context (and its connection) is closed before the scope ends.
            Conectar(G_STR_BASEDATOS);
            // The first pass completes the scope and inserts T1. The second pass never calls
            // Complete and inserts T2.
            foreach (bool _bol_Completar in new[] { true, false })
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    // The context is disposed inside the scope, before the scope ends. Its insert
                    // must still belong to the ambient transaction for the completion or rollback
                    // to apply to it.
                    using (var db = new Selsaro_Entities())
                        db.Database.ExecuteSqlCommand("INSERT INTO GEN_Empresas (codigo, activo) VALUES (@codigo, 1)", new SqlParameter("@codigo", _bol_Completar ? "T1" : "T2"));
                    // Disposing the scope without Complete rolls back, so T2 must not persist.
                    if (_bol_Completar) scope.Complete();
                }
            }
            using (var db = new Selsaro_Entities())
            {
                Assert.Equal(1, db.Database.SqlQuery<int>("SELECT COUNT(*) FROM GEN_Empresas WHERE codigo = 'T1'").First());
                Assert.Equal(0, db.Database.SqlQuery<int>("SELECT COUNT(*) FROM GEN_Empresas WHERE codigo = 'T2'").First());
            }
        }

        [Fact]
        public void SentenciaErronea_SqlExceptionConElMensajeDePostgreSQL_LaConexionSigueUsable()
        {
            Conectar(G_STR_BASEDATOS);
            using (var db = new Selsaro_Entities())
            {
                // Opening the connection explicitly keeps one connection open across the failing
                // command and the following query. That lets the test check that the same
                // connection still works after the error.
                db.Database.Connection.Open();
                var ex = Assert.Throws<SqlException>(() => db.Database.ExecuteSqlCommand("UPDATE GEN_Empresas SET noExiste = 1"));
                // The test expects the unknown column's name in lowercase in the message.
                Assert.Contains("noexiste", ex.Message);
                // Count 2 means the seeded E1 and E2 are still readable through the connection
                // that just failed.
                Assert.Equal(2, db.Database.SqlQuery<int>("SELECT COUNT(*) FROM GEN_Empresas WHERE codigo IN ('E1', 'E2')").First());
            }
        }
    }
}
