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
        public ContabilidadTests() { BaseDatosEsquema.Conectar(); }

        private static object Propiedad(object _obj, string _str_Nombre)
        {
            return _obj.GetType().GetProperty(_str_Nombre).GetValue(_obj, null);
        }

        // A1 (auxiliary ledger accounts), A3 (concepts), A4 (reasons for retirement): a record saved through the
        // option's data class is listed, and is gone once deleted. The data classes are internal to AlleMex: the
        // host reaches them, as here, through ABS_Datos.
        [Theory]
        [InlineData("CTA_MayorAuxiliar_Datos")]
        [InlineData("CTA_Conceptos_Datos")]
        [InlineData("CTA_InmovilizadosMotivosBaja_Datos")]
        public void MantenimientoSimple_Grabar_Listar_Borrar(string _str_Clase)
        {
            Selsaro_Aplicacion.Herencia.Capas.ABS_Datos obj_Datos = (Selsaro_Aplicacion.Herencia.Capas.ABS_Datos)Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._1_Datos." + _str_Clase, true));
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = obj_Datos.Grabar(new INTERNO_MantenimientoSimple_Modelo() { id = -1, codigo = "T01", descripcion = "Prueba " + _str_Clase, idEmpresa = 1 });
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);
            long lng_id = Convert.ToInt64(mdl_Grabado.Id);

            List<object> lst_Listado = obj_Datos.Obtener_Listado(1, 1, new List<string>(), null, null);
            Assert.Contains(lst_Listado, m => (long)Propiedad(m, "id") == lng_id && (string)Propiedad(m, "descripcion") == "Prueba " + _str_Clase);

            Assert.True(obj_Datos.Borrar(lng_id).TodoCorrecto);
            List<object> lst_Despues = obj_Datos.Obtener_Listado(1, 1, new List<string>(), null, null) ?? new List<object>();
            Assert.DoesNotContain(lst_Despues, m => (long)Propiedad(m, "id") == lng_id);
        }

        // A5: a template's date rule is read back by id (the posting templates load it this way).
        [Fact]
        public void PredefinidosFechas_Obtener_Modelo_Por_Id()
        {
            long lng_id;
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                lng_id = ctx.Database.SqlQuery<long>("INSERT INTO CTA_PredefinidosFechas (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('F1', 'Fecha factura', '3', 1)").First();
            }
            CTA_PredefinidosFechas mdl = new CTA_PredefinidosFechas_Datos().Obtener_Modelo_Por_Id(lng_id);
            Assert.NotNull(mdl);
            Assert.Equal("Fecha factura", mdl.descripcion);
            Assert.Equal("3", mdl.vector);
            Assert.Null(new CTA_PredefinidosFechas_Datos().Obtener_Modelo_Por_Id(lng_id + 1000));
        }

        // A9: other modules reach AlleMex.Datos_Contabilidad by reflection with the procedure names of Variables.
        [Fact]
        public void Datos_Contabilidad_PorReflexion_ClaveAnalitica()
        {
            long lng_id;
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                lng_id = ctx.Database.SqlQuery<long>("INSERT INTO CTA_ClavesAnaliticas (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('CA1', 'Clave de prueba', 1)").First();
            }
            Type typ = typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD, true);
            System.Reflection.MethodInfo met = typ.GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTACLAVESANALITICAS_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.NotNull(met);
            CTA_ClavesAnaliticas mdl = (CTA_ClavesAnaliticas)met.Invoke(Activator.CreateInstance(typ), new object[] { lng_id });
            Assert.Equal("Clave de prueba", mdl.descripcion);
        }
        // A2: a journal entry's lines show in the account's monthly balance panel (CTU_Contabilidad_Saldo, which reads
        // through AlleMex.Datos_Contabilidad by reflection, as the host's panel does).
        [Fact]
        public void Diario_SaldoDeLaCuenta_EnElPanel()
        {
            long lng_idMayor = 900000 + DateTime.Now.Millisecond;
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                long lng_idCabecera = ctx.Database.SqlQuery<long>("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa) OUTPUT INSERTED.id VALUES (1, '2026-03-15', 1)").First();
                ctx.Database.ExecuteSqlCommand("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber) VALUES (" + lng_idCabecera + ", " + lng_idMayor + ", 1, 100, 'D')");
                ctx.Database.ExecuteSqlCommand("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber) VALUES (" + lng_idCabecera + ", " + lng_idMayor + ", 2, 40, 'H')");
            }
            Assert.NotNull(typeof(CTA_PredefinidosFechas_Datos).Assembly); // AlleMex loaded, as in the host
            Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Saldo usc = new Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_Saldo();
            usc.Cargar_DatosAuxiliares(null, new DateTime(2026, 6, 1));
            usc.Recargar_Datos(lng_idMayor, "43000001", "Cliente de prueba", new GEN_EjerciciosActivos_Empresa() { temporadaFechaInicio = new DateTime(2026, 1, 1), temporadaFechaFin = new DateTime(2026, 12, 31) });
            List<INTERNO_Contabilidad_Saldo_Modelo> lst = ((System.Collections.IEnumerable)usc.Selsaro_DataGridView.DataSource).Cast<INTERNO_Contabilidad_Saldo_Modelo>().ToList();
            INTERNO_Contabilidad_Saldo_Modelo mdl_Marzo = lst.Single(m => m.Mes == 3 && m.Anyo == 2026);
            Assert.Equal(100m, mdl_Marzo.Debe);
            Assert.Equal(40m, mdl_Marzo.Haber);
        }
            // A7: a report definition saved through CTA_InformesContablesCabecera_Datos is read back by id.
        [Fact]
        public void InformesContables_Grabar_Obtener()
        {
            Selsaro_Aplicacion.Herencia.Capas.ABS_Datos obj_Datos = (Selsaro_Aplicacion.Herencia.Capas.ABS_Datos)Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._1_Datos.CTA_InformesContablesCabecera_Datos", true));
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = obj_Datos.Grabar(new CTA_InformesContablesCabecera() { id = -1, codigo = "BAL", descripcion = "Balance de prueba", idEmpresa = 1 });
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);
            object obj = obj_Datos.Obtener(Convert.ToInt64(mdl_Grabado.Id));
            Assert.NotNull(obj);
            Assert.Equal("Balance de prueba", (string)Propiedad(obj, "descripcion"));
        }
            // A8: the official journal book lists an entry's lines with their account (CTA_DiarioLinea_Datos, internal to
        // AlleMex, reached through reflection as its screen's controller reaches it directly).
        [Fact]
        public void InformesOficiales_LibroDiario()
        {
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                long lng_idMayor = ctx.Database.SqlQuery<long>("INSERT INTO CTA_Mayor (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('57200001', 'Banco de prueba', 1)").First();
                long lng_idCabecera = ctx.Database.SqlQuery<long>("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa) OUTPUT INSERTED.id VALUES (777, '2026-04-02', 1)").First();
                ctx.Database.ExecuteSqlCommand("INSERT INTO CTA_DiarioLinea (idDiarioCabecera, idMayor, linea, importe, debeHaber, concepto) VALUES (" + lng_idCabecera + ", " + lng_idMayor + ", 1, 250, 'D', 'Ingreso de prueba')");
            }
            Type typ = typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._1_Datos.CTA_DiarioLinea_Datos", true);
            System.Collections.IEnumerable lst = (System.Collections.IEnumerable)typ.GetMethod("Obtener_ParaInformeOficialLibroDiario").Invoke(Activator.CreateInstance(typ),
                new object[] { 1L, new DateTime(2026, 4, 1), new DateTime(2026, 4, 30), 777L, 777L, "", "" });
            Selsaro_Aplicacion.Modelos_Informes.INTERNO_InformeOficial_LibroDiario_Modelo mdl = lst.Cast<Selsaro_Aplicacion.Modelos_Informes.INTERNO_InformeOficial_LibroDiario_Modelo>().Single(m => m.concepto == "Ingreso de prueba");
            Assert.Equal(250m, mdl.importeDebe);
            Assert.Equal("57200001", mdl.cuentaCodigo);
        }
    }
}
