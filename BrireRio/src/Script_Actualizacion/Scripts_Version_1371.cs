using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1371
    {
        /// <summary>
        /// Empty constructor; every member is static, so nothing needs an instance.
        /// </summary>
        public Scripts_Version_1371()
        {

        }

        public static Version G_VRS_VERSION = new Version("1.3.7.1");
        public static long G_LNG_VERSION = 1371;
        /// <summary>
        /// Holds 0 here, as in the other three update steps shown.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The foreign key FK_KRO_TareasProgramadas_USR_Usuarios is dropped before the idUsuario
        /// column, because SQL Server will not drop a column that a constraint still references.
        /// Every new column is declared NULL, so ALTER TABLE ... ADD succeeds on a table that
        /// already has rows. Those rows then hold NULL in each new field, and code reading them has
        /// to treat NULL as unset. Table and column checks match on TABLE_NAME alone, with no
        /// schema filter.
        /// </summary>
        public static string G_STR_SCRIPT =
@"
IF exists
(
 SELECT *
 FROM INFORMATION_SCHEMA.TABLES
 WHERE TABLE_NAME = 'KRO_Reiniciar'
)
BEGIN
 DROP TABLE KRO_Reiniciar
END


IF exists
(
 SELECT *
 FROM INFORMATION_SCHEMA.TABLES
 WHERE TABLE_NAME = 'KRO_Reiteraciones_Dias'
)
BEGIN
 DROP TABLE KRO_Reiteraciones_Dias
END


IF exists
(
 SELECT *
 FROM INFORMATION_SCHEMA.TABLES
 WHERE TABLE_NAME = 'KRO_Reiteraciones_Horas'
)
BEGIN
 DROP TABLE KRO_Reiteraciones_Horas
END


IF exists
(
 SELECT *
 FROM INFORMATION_SCHEMA.TABLES
 WHERE TABLE_NAME = 'KRO_Reiteraciones_Meses'
)
BEGIN
 DROP TABLE KRO_Reiteraciones_Meses
END


IF exists
(
 SELECT *
 FROM INFORMATION_SCHEMA.TABLES
 WHERE TABLE_NAME = 'KRO_Reiteraciones_Minutos'
)
BEGIN
 DROP TABLE KRO_Reiteraciones_Minutos
END



IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idUsuario' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
  ALTER TABLE KRO_TareasProgramadas DROP CONSTRAINT[FK_KRO_TareasProgramadas_USR_Usuarios]
  ALTER TABLE KRO_TareasProgramadas DROP COLUMN [idUsuario]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='fechaHoraFin' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE KRO_TareasProgramadas DROP COLUMN [fechaHoraFin]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='fechaHoraInicio' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE KRO_TareasProgramadas DROP COLUMN [fechaHoraInicio]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='ejecutarDiasAnteriores' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
  ALTER TABLE KRO_TareasProgramadas DROP COLUMN [ejecutarDiasAnteriores]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='reiteracion' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE KRO_TareasProgramadas DROP COLUMN [reiteracion]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='reiteracionNumeroRepeticiones' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE KRO_TareasProgramadas DROP COLUMN [reiteracionNumeroRepeticiones]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='reiteracionFechaHora' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE KRO_TareasProgramadas DROP COLUMN [reiteracionFechaHora]
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='desactivar' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[desactivar] bit NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_FechaHoraInicio' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_FechaHoraInicio] DateTime NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_FechaHoraFin' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_FechaHoraFin] DateTime NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_Meses' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_Meses] varchar(100) NULL 
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_Horas' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_Horas] varchar(500) NULL 
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_Semanal_Dias' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_Semanal_Dias] varchar(100) NULL 
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_Mensual_Dias' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_Mensual_Dias] varchar(100) NULL 
END


IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_CadaMes_Tipo' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_CadaMes_Tipo] varchar(2) NULL 
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_CadaMes_Dia' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_CadaMes_Dia] varchar(2) NULL 
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_CadaTiempo_Dias' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_CadaTiempo_Dias] int NULL 
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_CadaTiempo_Horas' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
  ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_CadaTiempo_Horas] int NULL 
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_CadaTiempo_Minutos' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_CadaTiempo_Minutos] int NULL 
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='planificador_Dias' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[planificador_Dias] varchar(500) NULL 
END


IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='fechaHora_UltimaEjecucion' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[fechaHora_UltimaEjecucion] datetime NULL
END
";
    }
}
