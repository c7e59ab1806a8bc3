using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1402
    {
        public Scripts_Version_1402() { }

        public static Version G_VRS_VERSION = new Version("1.4.0.2");
        public static Int64 G_LNG_VERSION = 1402;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The INFORMATION_SCHEMA.COLUMNS check turns the script into a no-op once the column
        /// exists, so it can run again harmlessly. NULL lets existing rows take the column without
        /// a default.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='etiquetasGeneradas' AND TABLE_NAME = 'VTA_AlbaranesCabecera'
                                      )
                                    BEGIN
                                        ALTER TABLE [VTA_AlbaranesCabecera]ADD[etiquetasGeneradas] bigint NULL
                                    END";
    }
}
