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
        public const string G_STR_BASEDATOS = "Pruebas_Esquema";

        public BaseDatosEsquema()
        {
            Conectar();
            if (Conexion.Existe_BaseDatos(Variables.G_STR_CONEXION_SERVIDOR, G_STR_BASEDATOS, "sa", "selsaro") == Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_CONBASEDATOS)
                Conexion.EstructuraBaseDatos_Borrar();
            Conexion.BaseDatos_Crear();
            Conexion.Ejecutar_Script(EsquemaBaseDatos.Script_Esquema());
        }

        public static void Conectar()
        {
            Variables.G_STR_CONEXION_SERVIDOR = Tests.SqlServer.ConexionSqlServerTests.G_STR_SERVIDOR;
            Variables.G_STR_CONEXION_BASEDATOS = G_STR_BASEDATOS;
            Variables.G_STR_CONEXION_USUARIO = "sa";
            Variables.G_STR_CONEXION_CLAVE = "selsaro";
        }

        public void Dispose()
        {
            Conectar();
            Conexion.EstructuraBaseDatos_Borrar();
        }
    }

    [CollectionDefinition("BaseDatos")]
    public class BaseDatosColeccion : ICollectionFixture<BaseDatosEsquema> { }

    [Collection("BaseDatos")]
    public class EsquemaTests
    {
        public EsquemaTests() { BaseDatosEsquema.Conectar(); }

        // Every entity set of the context has its table, and the options of both modules are there.
        [Fact]
        public void Esquema_UnaTablaPorEntidad_OpcionesDeLosModulos()
        {
            using (Selsaro_Entities _ctx = new Selsaro_Entities())
            {
                var _hs_Tablas = new HashSet<string>(_ctx.Database.SqlQuery<string>("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES"), StringComparer.OrdinalIgnoreCase);
                var _lst_Entidades = typeof(Selsaro_Entities).GetProperties()
                    .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                    .Select(p => p.PropertyType.GetGenericArguments()[0].Name).ToList();
                Assert.Empty(_lst_Entidades.Where(e => !_hs_Tablas.Contains(e)));

                var _lst_Opciones = _ctx.Database.SqlQuery<string>("SELECT opcion + '/' + libreria FROM PRV_Opciones").ToList();
                Assert.Contains("COM_PAGO/CalraVo", _lst_Opciones);
                Assert.Contains("CTA_DIARIOCABECERA/AlleMex", _lst_Opciones);
            }
        }
    }
}
