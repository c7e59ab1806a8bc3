using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1163
    {
        /// <summary>
        /// Parsed from the literal when the type is initialized, so a string that is not a valid
        /// version would make the type initializer throw.
        /// </summary>
        public static System.Version G_VRS_VERSION = new System.Version("1.1.6.3");
        public static Int64 G_LNG_VERSION = 1163;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// agrupado is added as int NOT NULL with a default of 0, so the ALTER also succeeds while
        /// HPV_Ingredientes_Caracteristicas holds rows. The other added columns are nullable.
        /// </summary>
        public static string G_STR_SCRIPT =
                                            @"IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='porDefecto' AND TABLE_NAME = 'HPV_Clientes'
)
 BEGIN
ALTER TABLE [HPV_Clientes]ADD[porDefecto] bit NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'HPV_PLV_Ingredientes'
)
 BEGIN
ALTER TABLE [HPV_PLV_Ingredientes]ADD[observaciones] varchar(50) NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='agrupado' AND TABLE_NAME = 'HPV_Ingredientes_Caracteristicas'
)
 BEGIN
ALTER TABLE [HPV_Ingredientes_Caracteristicas]ADD[agrupado] int NOT NULL DEFAULT 0
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='agrupado' AND TABLE_NAME = 'HPV_PLV_Ingredientes'
)
 BEGIN
ALTER TABLE [HPV_PLV_Ingredientes] DROP COLUMN [agrupado]
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='permiteDecimales' AND TABLE_NAME = 'HPV_PLV'
)
 BEGIN
	ALTER TABLE [HPV_PLV]
	ADD [permiteDecimales] bit NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='permitePeso' AND TABLE_NAME = 'HPV_PLV'
)
 BEGIN
	ALTER TABLE [HPV_PLV]
	ADD [permitePeso] bit NULL
END
";
    }
}
