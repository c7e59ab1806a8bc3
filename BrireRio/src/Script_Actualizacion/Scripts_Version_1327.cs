using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Internal, since it has no access modifier. Its script needs GEN_Terminales, MYT_Tecnicos,
    /// MAE_Vehiculos and MYT_Partes to exist with an id key column, because the new foreign keys
    /// reference them. Each table guard covers the whole block, so when a table already exists its
    /// keys are skipped too. On a table just created, WITH CHECK has no rows to validate.
    /// MYT_Eventos declares id as bigint NOT NULL without IDENTITY, unlike the other two new
    /// tables, so inserts there must supply the id themselves.
    /// </summary>
    class Scripts_Version_1327
    {
        /// <summary>
        /// Empty: nothing is set per instance, and all four fields are static, so they are read
        /// through the type name without constructing anything.
        /// </summary>
        public Scripts_Version_1327()
        {

        }
        /// <summary>
        /// System.Version parses the dotted string into major 1, minor 3, build 2, revision 7; a
        /// string that is not two to four numeric parts would throw while the static fields
        /// initialise.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.3.2.7");
        /// <summary>
        /// The same version as a plain number: the parts 1, 3, 2 and 7 of G_VRS_VERSION written one
        /// after another give 1327. Nothing in this class derives one value from the other, so
        /// editing one leaves the other unchanged.
        /// </summary>
        public static long G_LNG_VERSION = 1327;
        /// <summary>
        /// Kept at 0 because G_STR_SCRIPT holds DDL that alters and creates tables.
        /// </summary>
        public static int G_INT_TIPO = 0; //0=es bbdd; 1=es parámetro
        /// <summary>
        /// Verbatim literal: its line breaks and tabs reach the SQL unchanged, a double quote would
        /// have to be doubled, and the SQL's single quotes need no escaping. Every added column is
        /// NULL, so existing MYTS_Liquidaciones rows stay valid and hold NULL; a NOT NULL column
        /// without a default would fail on a table that has rows. Each column guard checks one
        /// name, so a rerun adds only what is missing. The decimal(14,2) columns hold 12 integer
        /// digits and 2 decimals, up to 999999999999.99; the arqueo_ and partes_ columns are int.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='cajaInicial' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[cajaInicial] decimal(14,2) NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_001' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_001] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_002' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_002] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_005' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_005] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_010' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_010] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_020' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_020] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_050' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_050] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_1' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_1] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_2' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_2] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_5' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_5] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_10' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_10] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_20' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_20] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_50' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_50] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_100' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_100] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_200' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_200] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='arqueo_500' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[arqueo_500] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='importeEntregado_Metalico' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[importeEntregado_Metalico] decimal(14,2) NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='importeEntregado_Talon' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[importeEntregado_Talon] decimal(14,2) NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='gastos' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[gastos] decimal(14,2) NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='importeAEntregar_Metalico' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[importeAEntregar_Metalico] decimal(14,2) NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='importeAEntregar_Talon' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[importeAEntregar_Talon] decimal(14,2) NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='partes_Pendientes' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[partes_Pendientes] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='partes_Aplazados' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[partes_Aplazados] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='partes_Terminados' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[partes_Terminados] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='partes_TerminadosConIncidencias' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[partes_TerminadosConIncidencias] int NULL
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='partes_Transferidos' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[partes_Transferidos] int NULL
END
 
 IF not exists
 (
	SELECT *
	FROM INFORMATION_SCHEMA.TABLES
	WHERE TABLE_NAME = 'MYT_Liquidaciones'
)
BEGIN
CREATE TABLE[dbo].[MYT_Liquidaciones](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[idTerminal] [bigint] NOT NULL,
	[idTecnico] [bigint]NOT NULL,
	[fechaHora_Inicio] [datetime]NOT NULL,
	[fechaHora_Fin] [datetime]NULL,
	[observaciones] [varchar](500) NULL,
	[firma] [varbinary](max) NULL,
	[firmanteObservaciones] [varchar](50) NULL,
	[tipoAccion] [varchar](1) NOT NULL,
	[guid] [varchar](50) NOT NULL,
	[cajaInicial] [decimal](14, 2) NULL,
	[arqueo_001] [int] NULL,
	[arqueo_002] [int] NULL,
	[arqueo_005] [int] NULL,
	[arqueo_010] [int] NULL,
	[arqueo_020] [int] NULL,
	[arqueo_050] [int] NULL,
	[arqueo_1] [int] NULL,
	[arqueo_2] [int] NULL,
	[arqueo_5] [int] NULL,
	[arqueo_10] [int] NULL,
	[arqueo_20] [int] NULL,
	[arqueo_50] [int] NULL,
	[arqueo_100] [int] NULL,
	[arqueo_200] [int] NULL,
	[arqueo_500] [int] NULL,
	[importeEntregado_Metalico] [decimal](14, 2) NULL,
	[importeEntregado_Talon] [decimal](14, 2) NULL,
	[gastos] [decimal](14, 2) NULL,
	[importeAEntregar_Metalico] [decimal](14, 2) NULL,
	[importeAEntregar_Talon] [decimal](14, 2) NULL,
	[partes_Pendientes] [int] NULL,
	[partes_Aplazados] [int] NULL,
	[partes_Terminados] [int] NULL,
	[partes_TerminadosConIncidencias] [int] NULL,
	[partes_Transferidos] [int] NULL,
	[fechaBorrado] [datetime] NULL,
 CONSTRAINT[PK_MYT_Liquidaciones] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON[PRIMARY]

ALTER TABLE[dbo].[MYT_Liquidaciones]WITH CHECK ADD CONSTRAINT[FK_MYT_Liquidaciones_GEN_Terminales] FOREIGN KEY([idTerminal])
REFERENCES[dbo].[GEN_Terminales] ([id])

ALTER TABLE[dbo].[MYT_Liquidaciones] CHECK CONSTRAINT[FK_MYT_Liquidaciones_GEN_Terminales]

ALTER TABLE[dbo].[MYT_Liquidaciones]WITH CHECK ADD CONSTRAINT[FK_MYT_Liquidaciones_MYT_Tecnicos] FOREIGN KEY([idTecnico])
REFERENCES[dbo].[MYT_Tecnicos] ([id])
ALTER TABLE[dbo].[MYT_Liquidaciones]CHECK CONSTRAINT[FK_MYT_Liquidaciones_MYT_Tecnicos]
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.TABLES
	WHERE TABLE_NAME = 'MYT_Liquidaciones_VehiculosAsociados'
)
BEGIN
CREATE TABLE[dbo].[MYT_Liquidaciones_VehiculosAsociados](
	[id] [bigint] IDENTITY(1,1) NOT NULL,
	[idLiquidacion] [bigint]NOT NULL,
	[idTerminal] [bigint]NOT NULL,
	[idTecnico] [bigint]NOT NULL,
	[fechaHora_Inicio] [datetime]NOT NULL,
	[idVehiculo] [bigint]NOT NULL,
	[fechaAsociacion_Inicial] [datetime]NOT NULL,
	[kmInicial] [int] NULL,
	[kmFinal] [int] NULL,
	[fechaAsociacion_Final] [datetime] NULL,
	[guid] [varchar](50) NOT NULL,
	[fechaBorrado] [datetime] NULL,
 CONSTRAINT[PK_MYT_Liquidaciones_VehiculosAsociados] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON[PRIMARY]

ALTER TABLE[dbo].[MYT_Liquidaciones_VehiculosAsociados]WITH CHECK ADD CONSTRAINT[FK_MYT_Liquidaciones_VehiculosAsociados_MYT_Liquidaciones] FOREIGN KEY([idLiquidacion])
REFERENCES[dbo].[MYT_Liquidaciones] ([id]) ON DELETE CASCADE

ALTER TABLE[dbo].[MYT_Liquidaciones_VehiculosAsociados] CHECK CONSTRAINT[FK_MYT_Liquidaciones_VehiculosAsociados_MYT_Liquidaciones]

ALTER TABLE[dbo].[MYT_Liquidaciones_VehiculosAsociados]WITH CHECK ADD CONSTRAINT[FK_MYT_Liquidaciones_VehiculosAsociados_MAE_Vehiculos] FOREIGN KEY([idVehiculo])
REFERENCES[dbo].[MAE_Vehiculos] ([id])

ALTER TABLE[dbo].[MYT_Liquidaciones_VehiculosAsociados] CHECK CONSTRAINT[FK_MYT_Liquidaciones_VehiculosAsociados_MAE_Vehiculos]

ALTER TABLE[dbo].[MYT_Liquidaciones_VehiculosAsociados]WITH CHECK ADD CONSTRAINT[FK_MYT_Liquidaciones_VehiculosAsociados_GEN_Terminales] FOREIGN KEY([idTerminal])
REFERENCES[dbo].[GEN_Terminales] ([id])

ALTER TABLE[dbo].[MYT_Liquidaciones_VehiculosAsociados] CHECK CONSTRAINT[FK_MYT_Liquidaciones_VehiculosAsociados_GEN_Terminales]

ALTER TABLE[dbo].[MYT_Liquidaciones_VehiculosAsociados]WITH CHECK ADD CONSTRAINT[FK_MYT_Liquidaciones_VehiculosAsociados_MYT_Tecnicos] FOREIGN KEY([idTecnico])
REFERENCES[dbo].[MYT_Tecnicos] ([id])
ALTER TABLE[dbo].[MYT_Liquidaciones_VehiculosAsociados]CHECK CONSTRAINT[FK_MYT_Liquidaciones_VehiculosAsociados_MYT_Tecnicos]
END

IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.TABLES
	WHERE TABLE_NAME = 'MYT_Eventos'
)
BEGIN
CREATE TABLE[dbo].[MYT_Eventos](
	[id] [bigint]NOT NULL,
	[idParte] [bigint]NULL,
	[idTerminal] [bigint]NOT NULL,
	[idTecnico] [bigint]NULL,
	[fechaHora] [datetime]NOT NULL,
	[tipoEvento] [varchar](10) NOT NULL,
	[descripcion] [varchar](500) NULL,
	[gps_Activo] [varchar](1) NULL,
	[gps_Posicion_Latitud] [varchar](50) NULL,
	[gps_Posicion_Longitud] [varchar](50) NULL,
	[gps_FechaHora] [datetime]NULL,
	[gps_WifiSatelite] [varchar](2) NULL,
	[tipoAccion] [varchar](1) NOT NULL,
	[guid] [varchar](50) NULL,
 CONSTRAINT[PK_MYT_Eventos] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON[PRIMARY]

ALTER TABLE[dbo].[MYT_Eventos]WITH CHECK ADD CONSTRAINT[FK_MYT_Eventos_GEN_Terminales] FOREIGN KEY([idTerminal])
REFERENCES[dbo].[GEN_Terminales] ([id])

ALTER TABLE[dbo].[MYT_Eventos]CHECK CONSTRAINT[FK_MYT_Eventos_GEN_Terminales]

ALTER TABLE[dbo].[MYT_Eventos]WITH CHECK ADD CONSTRAINT[FK_MYT_Eventos_MYT_Partes] FOREIGN KEY([idParte])
REFERENCES[dbo].[MYT_Partes] ([id])

ALTER TABLE[dbo].[MYT_Eventos]CHECK CONSTRAINT[FK_MYT_Eventos_MYT_Partes]

ALTER TABLE[dbo].[MYT_Eventos]WITH CHECK ADD CONSTRAINT[FK_MYT_Eventos_MYT_Tecnicos] FOREIGN KEY([idTecnico])
REFERENCES[dbo].[MYT_Tecnicos] ([id])
ALTER TABLE[dbo].[MYT_Eventos]CHECK CONSTRAINT[FK_MYT_Eventos_MYT_Tecnicos]

END";
    }
}
