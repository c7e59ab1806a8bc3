/*
 * Holds the SQL that adds two nullable varchar(100) columns, servicioWeb_IP and
 * servicioWeb_Puerto, to ERP_ValoresGenerales, along with the version it belongs to. The ALTERs
 * run only when the table exists and servicioWeb_IP does not, so a second run changes nothing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1419
    {
        public Scripts_Version_1419()
        { }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.1.9");   // Versión del script
        public static long G_LNG_VERSION = 1419;   // Versión del script
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The guard tests only servicioWeb_IP, and both columns are added in the same block.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF (exists 
		                (
                            SELECT * 
                            FROM INFORMATION_SCHEMA.TABLES
                            WHERE TABLE_NAME = 'ERP_ValoresGenerales'
                        )
	                ) AND 
	                (not exists 
		                (
                            SELECT * 
                            FROM INFORMATION_SCHEMA.COLUMNS
                            WHERE COLUMN_NAME = 'servicioWeb_IP' AND TABLE_NAME = 'ERP_ValoresGenerales'
                        )
	                )
                BEGIN
                    ALTER TABLE [ERP_ValoresGenerales] ADD [servicioWeb_IP] [varchar](100) NULL
                    ALTER TABLE [ERP_ValoresGenerales] ADD [servicioWeb_Puerto] [varchar](100) NULL
                END";
    }
}
