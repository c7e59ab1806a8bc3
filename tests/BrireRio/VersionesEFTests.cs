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
            var _lst_Versiones = new Versiones_EF().G_LST_VERSIONES_EF;

            var _lst_Clases = typeof(Versiones_EF).Assembly.GetTypes()
                .Where(t => t.Name.StartsWith("Scripts_Version_"))
                .Select(t => long.Parse(t.Name.Substring("Scripts_Version_".Length)))
                .OrderBy(n => n).ToList();

            Assert.Equal(_lst_Clases, _lst_Versiones.Select(v => v.NumeroVersion).ToList());
            Assert.All(_lst_Versiones, v => Assert.Equal(v.NumeroVersion.ToString(), v.Version.ToString().Replace(".", "")));
        }

        // A database at 1.3.1.6 whose parts' summary (MYTS_PartesLineas_Resumen) holds a row: the 1.3.5.0
        // update adds numero and the new key without failing, and the row stays.
        [Fact]
        public void Version_1350_ConResumenConFilas_ConservaLasFilasYCreaLaClave()
        {
            // The summary row of a part, without its part and taxes (their keys are not what is checked).
            Version_Sobre_Esquema(
                "ALTER TABLE MYTS_PartesLineas_Resumen DROP CONSTRAINT [FK_MYTS_PartesLineas_Resumen_MYT_Partes] " +
                "ALTER TABLE MYTS_PartesLineas_Resumen DROP CONSTRAINT [FK_MYTS_PartesLineas_Resumen_GEN_ImpuestosTipos] " +
                "ALTER TABLE MYTS_PartesLineas_Resumen DROP CONSTRAINT [FK_MYTS_PartesLineas_Resumen_GEN_ImpuestosLineas] " +
                "INSERT INTO MYTS_PartesLineas_Resumen (idParte, fechaHora, idImpuestoTipo, idImpuestoLinea, bruto, baseImponible, impuesto_Porcentaje, impuesto_Valor, recargo_Porcentaje, recargo_Valor, total) " +
                "VALUES (7, '2026-03-01 10:00', 1, 1, 100, 100, 21, 21, 0, 0, 121)", 1350, _ctx =>
            {
                Assert.Equal(121m, _ctx.Database.SqlQuery<decimal>("SELECT total FROM MYTS_PartesLineas_Resumen WHERE idParte = 7").Single());
                Assert.Equal(1, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE CONSTRAINT_NAME = 'PK_MYTS_PartesLineas_Resumen_3'").Single());
            }, Script_Version(1316));
        }

        // A database at 1.1.0.7 (PRE_SaldosIniciales, PRE_PrevisionesAuxiliaresCobrosPagos as that version made them) with
        // treasury 1 of company 1: the script of version _lng_Version runs after _str_Filas is inserted, then _act_Comprobar.
        static void Version_Sobre_1107(string _str_Filas, long _lng_Version, System.Action<Selsaro_Entities> _act_Comprobar)
        {
            // Back to the tables before 1.1.1.1 and 1.1.1.3, then 1.1.0.7 makes the forecast tables with its columns.
            Version_Sobre_Esquema("INSERT INTO MAE_Tesorerias (codigo, descripcion, idEmpresa, efectivo) VALUES ('1', 'Banco', 1, 0) " + _str_Filas, _lng_Version, _act_Comprobar,
                "DROP TABLE PRE_PrevisionesAuxiliaresCobrosPagos DROP TABLE PRE_PrevisionesAuxiliares " +
                "ALTER TABLE MAE_Tesorerias DROP COLUMN saldoInicial ALTER TABLE MAE_Tesorerias DROP COLUMN fechaSaldo", Script_Version(1107));
        }

        // The opening balances of PRE_SaldosIniciales: 1.1.1.1 copies the treasury's live one (not the deleted one) onto
        // MAE_Tesorerias (saldoInicial, fechaSaldo) before it drops the table.
        [Fact]
        public void Version_1111_ConSaldosIniciales_LosPasaALaTesoreria()
        {
            Version_Sobre_1107("INSERT INTO PRE_SaldosIniciales (idTesoreria, saldo, fecha, fechaBorrado) VALUES (1, 99, '2025-01-01', '2025-06-01') " +
                               "INSERT INTO PRE_SaldosIniciales (idTesoreria, saldo, fecha) VALUES (1, 1500.25, '2026-01-01')", 1111, _ctx =>
            {
                Assert.Equal(1500.25m, _ctx.Database.SqlQuery<decimal?>("SELECT saldoInicial FROM MAE_Tesorerias WHERE id = 1").Single());
                Assert.Equal(new System.DateTime(2026, 1, 1), _ctx.Database.SqlQuery<System.DateTime?>("SELECT fechaSaldo FROM MAE_Tesorerias WHERE id = 1").Single());
                Assert.Equal(0, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'PRE_SaldosIniciales'").Single());
            });
        }

        // Collections and payments of auxiliary forecasts already stored: 1.1.1.3 adds their link to the forecast and its
        // key without failing, and the rows stay.
        [Fact]
        public void Version_1113_ConCobrosPagosConFilas_ConservaLasFilasYCreaElEnlace()
        {
            Version_Sobre_1107("INSERT INTO PRE_PrevisionesAuxiliaresCobrosPagos (idTesoreria, importe, tipo, fecha, estado) VALUES (1, 300, 1, '2026-02-01', 'A')", 1113, _ctx =>
            {
                Assert.Equal(300m, _ctx.Database.SqlQuery<decimal>("SELECT importe FROM PRE_PrevisionesAuxiliaresCobrosPagos WHERE idTesoreria = 1").Single());
                Assert.Equal(1, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE WHERE TABLE_NAME = 'PRE_PrevisionesAuxiliaresCobrosPagos' AND COLUMN_NAME = 'idPrevisionAuxiliar'").Single());
                Assert.Equal(1, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'MAE_Articulos_Embalajes_Precios_Historico'").Single());
            });
        }

        static string Script_Version(long _lng_Version)
        {
            return new Versiones_EF().G_LST_VERSIONES_EF.Single(v => v.NumeroVersion == _lng_Version).Script;
        }

        // A database with today's schema that _arr_Scripts_Antes (each its own batch) and _str_Preparar, after company 1 is
        // inserted, put back as the update of version _lng_Version found it, with its rows: that version's script runs,
        // then _act_Comprobar.
        static void Version_Sobre_Esquema(string _str_Preparar, long _lng_Version, System.Action<Selsaro_Entities> _act_Comprobar, params string[] _arr_Scripts_Antes)
        {
            const string _str_BaseDatos = "Pruebas_Versiones";
            BaseDatosEsquema.Conectar();
            Variables.G_STR_CONEXION_BASEDATOS = _str_BaseDatos;
            if (Conexion.Existe_BaseDatos(Variables.G_STR_CONEXION_SERVIDOR, _str_BaseDatos, "sa", "selsaro") == Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_CONBASEDATOS)
                Conexion.EstructuraBaseDatos_Borrar();
            Conexion.BaseDatos_Crear();
            try
            {
                Conexion.Ejecutar_Script(EsquemaBaseDatos.Script_Esquema());
                foreach (string _str_Script in _arr_Scripts_Antes)
                    Conexion.Ejecutar_Script(_str_Script);
                Conexion.Ejecutar_Script("INSERT INTO GEN_Empresas (codigo, descripcion, noCargaMicro) VALUES ('1', 'Empresa', 0) " + _str_Preparar);

                Conexion.Ejecutar_Script(Script_Version(_lng_Version));

                using (Selsaro_Entities _ctx = new Selsaro_Entities())
                    _act_Comprobar(_ctx);
            }
            finally
            {
                Conexion.EstructuraBaseDatos_Borrar();
                BaseDatosEsquema.Conectar();
            }
        }

        // Tables and bar points stored before rooms held them (HPV_Mesas and HPV_PuntosBarra without idSala): 1.1.5.8 adds
        // their room and its key without failing, and the rows stay.
        [Fact]
        public void Version_1158_ConMesasYPuntosBarra_ConservaLasFilasYCreaElEnlaceALaSala()
        {
            Version_Sobre_Esquema("SET IDENTITY_INSERT HPV_Mesas ON INSERT INTO HPV_Mesas (id) VALUES (4) SET IDENTITY_INSERT HPV_Mesas OFF " +
                                  "SET IDENTITY_INSERT HPV_PuntosBarra ON INSERT INTO HPV_PuntosBarra (id) VALUES (5) SET IDENTITY_INSERT HPV_PuntosBarra OFF", 1158, _ctx =>
            {
                Assert.Equal(1, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM HPV_Mesas WHERE id = 4").Single());
                Assert.Equal(1, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM HPV_PuntosBarra WHERE id = 5").Single());
                Assert.Equal(1, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE WHERE TABLE_NAME = 'HPV_Mesas' AND COLUMN_NAME = 'idSala'").Single());
                Assert.Equal(1, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE WHERE TABLE_NAME = 'HPV_PuntosBarra' AND COLUMN_NAME = 'idSala'").Single());
            });
        }

        // The absence requests' option: 1.2.2.7 gives it permissions 1 to 8, each once.
        [Fact]
        public void Version_1227_SolicitudesAusencias_TieneCadaPermisoUnaVez()
        {
            Version_Sobre_Esquema("", 1227, _ctx =>
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 },
                             _ctx.Database.SqlQuery<int>("SELECT idPermiso FROM PRV_Opcion_Objeto_Permiso WHERE opcion = 'KRS_SOLICITUDESAUSENCIASPROGRAMADAS' ORDER BY idPermiso").ToArray()));
        }

        // Settlements' payment types stored while idTipoPago was NOT NULL: 1.2.3.4 lets it be NULL and each row keeps its
        // payment type.
        [Fact]
        public void Version_1234_ConTiposPagosDeLiquidaciones_ConservaElTipoDePago()
        {
            Version_Sobre_Esquema("ALTER TABLE HPVS_Liquidaciones_TiposPagos DROP CONSTRAINT [FK_HPVS_Liquidaciones_TiposPagos_HPV_Terminales] " +
                                  "ALTER TABLE HPVH_Liquidaciones_TiposPagos DROP CONSTRAINT [FK_HPVH_Liquidaciones_TiposPagos_HPV_Terminales] " +
                                  "ALTER TABLE HPVH_Liquidaciones_TiposPagos DROP CONSTRAINT [FK_HPVH_Liquidaciones_TiposPagos_HPVH_Liquidaciones_1] " +
                                  "ALTER TABLE HPVS_Liquidaciones_TiposPagos ALTER COLUMN idTipoPago bigint NOT NULL " +
                                  "ALTER TABLE HPVH_Liquidaciones_TiposPagos ALTER COLUMN idTipoPago bigint NOT NULL " +
                                  "INSERT INTO MAE_TiposPagos (codigo, descripcion, idEmpresa) VALUES ('T', 'Tarjeta', 1) " +
                                  "INSERT INTO HPVS_Liquidaciones_TiposPagos (numeroLiquidacion, idTerminal, idEmpresa, fechaHora_Inicial, linea, importe_Calculado, importe_Gastos, importe_Cierre, idTipoPago) " +
                                  "VALUES (3, 1, 1, '2026-03-01 08:00', 1, 80, 0, 80, 1) " +
                                  "INSERT INTO HPVH_Liquidaciones_TiposPagos (idLiquidacion, numeroLiquidacion, idTerminal, idEmpresa, fechaHora_Inicial, linea, importe_Calculado, importe_Gastos, importe_Cierre, idTipoPago) " +
                                  "VALUES (1, 2, 1, 1, '2026-02-01 08:00', 1, 50, 0, 50, 1)", 1234, _ctx =>
            {
                Assert.Equal(1L, _ctx.Database.SqlQuery<long?>("SELECT idTipoPago FROM HPVS_Liquidaciones_TiposPagos WHERE numeroLiquidacion = 3").Single());
                Assert.Equal(1L, _ctx.Database.SqlQuery<long?>("SELECT idTipoPago FROM HPVH_Liquidaciones_TiposPagos WHERE numeroLiquidacion = 2").Single());
                Assert.Equal(2, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME = 'idTipoPago' AND TABLE_NAME LIKE 'HPV__Liquidaciones_TiposPagos' AND IS_NULLABLE = 'YES'").Single());
            });
        }

        // Parts stored before they had a company (MYT_Partes without idEmpresa): 1.2.6.7 adds it and its key without failing,
        // and the rows stay.
        [Fact]
        public void Version_1267_ConPartes_ConservaLasFilasYCreaElEnlaceALaEmpresa()
        {
            Version_Sobre_Esquema("ALTER TABLE MYT_Partes DROP CONSTRAINT [FK_MYT_Partes_GEN_Empresas] ALTER TABLE MYT_Partes DROP COLUMN idEmpresa " +
                                  "ALTER TABLE MYT_Partes DROP CONSTRAINT [FK_MYT_Partes_MYT_InstalacionesCabecera] ALTER TABLE MYT_Partes DROP CONSTRAINT [FK_MYT_Partes_MAE_Prioridades] " +
                                  "ALTER TABLE MYT_Partes DROP CONSTRAINT [FK_MYT_Partes_MYT_PartesTipos] ALTER TABLE MYT_Partes DROP CONSTRAINT [FK_MYT_Partes_MYT_PartesEstados] " +
                                  "INSERT INTO MYT_Partes (codigo, idInstalacionCabecera, idPrioridad, idParteTipo, idParteEstado) VALUES (17, 1, 1, 1, 1)", 1267, _ctx =>
            {
                Assert.Equal(1, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM MYT_Partes WHERE codigo = 17").Single());
                Assert.Equal(1, _ctx.Database.SqlQuery<int>("SELECT count(*) FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE WHERE TABLE_NAME = 'MYT_Partes' AND COLUMN_NAME = 'idEmpresa'").Single());
            });
        }
    }
}
