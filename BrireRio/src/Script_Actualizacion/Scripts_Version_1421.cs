/*
 * Holds SQL that adds tonelaje decimal(18,3) and porcentaje decimal(10,3), both nullable, to
 * MAE_Vehiculos when that table exists and tonelaje does not yet.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1421
    {
        public Scripts_Version_1421()
        { }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.2.1");   // Versión del script
        public static long G_LNG_VERSION = 1421;   // Versión del script
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The guard tests only tonelaje, and both columns are added in one block. decimal(10,3)
        /// allows 7 integer digits, so the largest porcentaje is 9999999.999.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF (exists 
		                (
                            SELECT * 
                            FROM INFORMATION_SCHEMA.TABLES
                            WHERE TABLE_NAME = 'MAE_Vehiculos'
                        )
	                ) AND 
	                (not exists 
		                (
                            SELECT * 
                            FROM INFORMATION_SCHEMA.COLUMNS
                            WHERE COLUMN_NAME = 'tonelaje' AND TABLE_NAME = 'MAE_Vehiculos'
                        )
	                )
                BEGIN
                    ALTER TABLE [MAE_Vehiculos] ADD [tonelaje] [decimal](18, 3) NULL
                    ALTER TABLE [MAE_Vehiculos] ADD [porcentaje] [decimal](10, 3) NULL
                END";
    }
}
