using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1188
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.8.8");
        public static long G_LNG_VERSION = 1188;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The port is stored as varchar(50), not as a number, and is nullable so that existing
        /// terminals keep working.
        /// </summary>
        public static string G_STR_SCRIPT = @"

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='sincronizacion_puerto_Escucha' AND TABLE_NAME = 'HPV_Terminales'
) BEGIN
 ALTER TABLE [HPV_Terminales]
ADD[sincronizacion_puerto_Escucha] varchar(50) NULL
END

";
    }
}
