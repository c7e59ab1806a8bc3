/*
 * Replaces the varchar importeCriterioCaja column of CTA_Modelo347Lineas, created by step 1432,
 * with a decimal(16,2) column. The work is done in two guarded blocks.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1438
    {
        public Scripts_Version_1438()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.3.8");
        public static long G_LNG_VERSION = 1438;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The drop block must come first. It removes the column only while its DATA_TYPE is
        /// varchar, and the add block then finds no column and adds the decimal one. Any values
        /// held in the old column are discarded. On a rerun the column is already decimal, so the
        /// drop test fails, the add test finds the column present and nothing changes. If the table
        /// is missing, both blocks skip.
        /// </summary>
        public static string G_STR_SCRIPT = @"
            IF (exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLES
                        WHERE TABLE_NAME = 'CTA_Modelo347Lineas'
                    )
	            ) AND 
	            (exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.COLUMNS
                        WHERE COLUMN_NAME = 'importeCriterioCaja' AND TABLE_NAME = 'CTA_Modelo347Lineas'
                    )
	            ) AND
                (exists
                    (
                        SELECT DATA_TYPE
                        FROM INFORMATION_SCHEMA.COLUMNS
                        WHERE COLUMN_NAME = 'importeCriterioCaja' AND TABLE_NAME = 'CTA_Modelo347Lineas'
                        AND DATA_TYPE = 'varchar'
                    )
                )
            BEGIN
                ALTER TABLE [CTA_Modelo347Lineas] DROP COLUMN [importeCriterioCaja]
            END


            IF (exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLES
                        WHERE TABLE_NAME = 'CTA_Modelo347Lineas'
                    )
	            ) AND 
	            (not exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.COLUMNS
                        WHERE COLUMN_NAME = 'importeCriterioCaja' AND TABLE_NAME = 'CTA_Modelo347Lineas'
                    )
	            )
            BEGIN
                ALTER TABLE [CTA_Modelo347Lineas] ADD [importeCriterioCaja] [decimal](16,2)
            END";
    }
}
