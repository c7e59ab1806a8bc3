using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1185
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.8.5");
        public static long G_LNG_VERSION = 1185;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The datetime and guid columns are added NOT NULL with a default, so that SQL Server
        /// can fill them in on tables that already hold rows. The
        /// tipoAccion drop on HPVSTMP_Tickets_Cabecera is guarded by exists, the other way round
        /// from the adds, so that it also does nothing when run a second time.
        /// </summary>
        public static string G_STR_SCRIPT = @"

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='sincronizacion_Tipo' AND TABLE_NAME = 'HPV_Terminales'
) BEGIN
 ALTER TABLE [HPV_Terminales]
ADD[sincronizacion_Tipo] varchar(50) NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='sincronizacion_Carencia' AND TABLE_NAME = 'HPV_Terminales'
) BEGIN
 ALTER TABLE [HPV_Terminales]
ADD[sincronizacion_Carencia] int NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='sincronizacion_Eventos' AND TABLE_NAME = 'HPV_Terminales'
) BEGIN
 ALTER TABLE [HPV_Terminales]
ADD[sincronizacion_Eventos] varchar(50) NULL
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='tipoAccion_FechaHoraActualizacion' AND TABLE_NAME = 'HPVS_Gastos'
) BEGIN
 ALTER TABLE [HPVS_Gastos]
ADD[tipoAccion_FechaHoraActualizacion] datetime NOT NULL DEFAULT GETDATE()
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='tipoAccion_FechaHoraActualizacion' AND TABLE_NAME = 'HPVS_Liquidaciones'
) BEGIN
 ALTER TABLE [HPVS_Liquidaciones]
ADD[tipoAccion_FechaHoraActualizacion] datetime NOT NULL DEFAULT GETDATE()
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='tipoAccion_FechaHoraActualizacion' AND TABLE_NAME = 'HPVS_Tickets_Cabecera'
) BEGIN
 ALTER TABLE [HPVS_Tickets_Cabecera]
ADD[tipoAccion_FechaHoraActualizacion] datetime NOT NULL DEFAULT GETDATE()
END

IF exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='tipoAccion' AND TABLE_NAME = 'HPVSTMP_Tickets_Cabecera'
) BEGIN
 ALTER TABLE HPVSTMP_Tickets_Cabecera
DROP COLUMN [tipoAccion]
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='guid_LiquidacionDelCobro' AND TABLE_NAME = 'HPVH_Tickets_Cobros'
) BEGIN
 ALTER TABLE [HPVH_Tickets_Cobros]
ADD[guid_LiquidacionDelCobro] varchar(100) NOT NULL DEFAULT ''
END

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='guid_LiquidacionDelCobro' AND TABLE_NAME = 'HPVS_Tickets_Cobros'
) BEGIN
 ALTER TABLE [HPVS_Tickets_Cobros]
ADD[guid_LiquidacionDelCobro] varchar(100) NOT NULL DEFAULT ''
END

";
    }
}
