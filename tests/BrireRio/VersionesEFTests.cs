using System.Linq;
using BrireRio;
using BrireRio.Script_Actualizacion;
using Selsaro_Aplicacion.General;
using Xunit;

namespace Tests.BrireRio
{
    public class VersionesEFTests
    {
        // Every Scripts_Version_NNNN class of BrireRio is listed once, in ascending order, with its
        // version matching its number (1407 -> 1.4.0.7).
        [Fact]
        public void Versiones_EF_ListaTodasLasVersionesEnOrden()
        {
            // G_LST_VERSIONES_EF is the list the updater works from, in its own order.
            var _lst_Versiones = new Versiones_EF().G_LST_VERSIONES_EF;

            // Every type whose name starts "Scripts_Version_" must end in a number. Any other
            // suffix makes long.Parse throw and fails the test.
            var _lst_Clases = typeof(Versiones_EF).Assembly.GetTypes()
                .Where(t => t.Name.StartsWith("Scripts_Version_"))
                .Select(t => long.Parse(t.Name.Substring("Scripts_Version_".Length)))
                .OrderBy(n => n).ToList();

            // Comparing whole lists checks count and order together. A class left out of the list,
            // listed twice or out of order all fail here.
            Assert.Equal(_lst_Clases, _lst_Versiones.Select(v => v.NumeroVersion).ToList());
            Assert.All(_lst_Versiones, v => Assert.Equal(v.NumeroVersion.ToString(), v.Version.ToString().Replace(".", "")));
        }

        // A database at 1.3.1.6 whose parts' summary (MYTS_PartesLineas_Resumen) holds a row: the 1.3.5.0
        // update adds numero and the new key without failing, and the row stays.
        [Fact]
        public void Version_1350_ConResumenConFilas_ConservaLasFilasYCreaLaClave()
        {
            // The test uses a database of its own, so the shared schema database is never taken
            // back to an older version.
            const string _str_BaseDatos = "Pruebas_Versiones";
            BaseDatosEsquema.Conectar();
            // Conectar supplies the server and login; only the database name is changed
            // afterwards.
            Variables.G_STR_CONEXION_BASEDATOS = _str_BaseDatos;
            if (Conexion.Existe_BaseDatos(Variables.G_STR_CONEXION_SERVIDOR, _str_BaseDatos, "sa", "selsaro") == Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_CONBASEDATOS)
                Conexion.EstructuraBaseDatos_Borrar();
            Conexion.BaseDatos_Crear();
            try
            {
                var _lst_Versiones = new Versiones_EF().G_LST_VERSIONES_EF;
                // The full schema first, then the 1316 script, gives the state this test needs
                // before 1350 runs.
                Conexion.Ejecutar_Script(EsquemaBaseDatos.Script_Esquema());
                Conexion.Ejecutar_Script(_lst_Versiones.Single(v => v.NumeroVersion == 1316).Script);
                // The summary row of a part, without its part and taxes (their keys are not what is checked).
                Conexion.Ejecutar_Script(
                    "ALTER TABLE MYTS_PartesLineas_Resumen DROP CONSTRAINT [FK_MYTS_PartesLineas_Resumen_MYT_Partes] " +
                    "ALTER TABLE MYTS_PartesLineas_Resumen DROP CONSTRAINT [FK_MYTS_PartesLineas_Resumen_GEN_ImpuestosTipos] " +
                    "ALTER TABLE MYTS_PartesLineas_Resumen DROP CONSTRAINT [FK_MYTS_PartesLineas_Resumen_GEN_ImpuestosLineas] " +
                    "INSERT INTO MYTS_PartesLineas_Resumen (idParte, fechaHora, idImpuestoTipo, idImpuestoLinea, bruto, baseImponible, impuesto_Porcentaje, impuesto_Valor, recargo_Porcentaje, recargo_Valor, total) " +
                    "VALUES (7, '2026-03-01 10:00', 1, 1, 100, 100, 21, 21, 0, 0, 121)");

                // The update under test runs on a table that already holds a row.
                Conexion.Ejecutar_Script(_lst_Versiones.Single(v => v.NumeroVersion == 1350).Script);

                using (Selsaro_Entities _ctx = new Selsaro_Entities())
                {
                    // Single fails on no row or on two rows, so the row must survive exactly once
                    // with its total of 121 unchanged.
                    Assert.Equal(121m, _ctx.Database.SqlQuery<decimal>("SELECT total FROM MYTS_PartesLineas_Resumen WHERE idParte = 7").Single());
                    // The key the 1350 script creates must exist exactly once.
                    Assert.Equal(1, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE CONSTRAINT_NAME = 'PK_MYTS_PartesLineas_Resumen_3'").Single());
                }
            }
            finally
            {
                // The finally runs even when an assert fails. Variables still names
                // Pruebas_Versiones, so that database is the one dropped. Conectar then points the
                // following tests back at the shared database.
                Conexion.EstructuraBaseDatos_Borrar();
                BaseDatosEsquema.Conectar();
            }
        }
    }
}
