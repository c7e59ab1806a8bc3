/*
 * Adds a nullable bigint column, ejercicio, to CTA_Modelo347Cabecera when the table exists and
 * lacks that column. Existing header rows get NULL, and a rerun skips the ALTER.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1439
    {
        public Scripts_Version_1439()
        {
        }
        public static System.Version G_VRS_VERSION = new System.Version("1.4.3.9");
        public static long G_LNG_VERSION = 1439;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Unlike idEjercicio, which has a foreign key from step 1432, this column is added with no
        /// constraint.
        /// </summary>
        public static string G_STR_SCRIPT = @"           
            IF (exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLES
                        WHERE TABLE_NAME = 'CTA_Modelo347Cabecera'
                    )
	            ) AND 
	            (not exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.COLUMNS
                        WHERE COLUMN_NAME = 'ejercicio' AND TABLE_NAME = 'CTA_Modelo347Cabecera'
                    )
	            )
            BEGIN
                ALTER TABLE [CTA_Modelo347Cabecera] ADD [ejercicio] [bigint] null
            END";
    }
}
