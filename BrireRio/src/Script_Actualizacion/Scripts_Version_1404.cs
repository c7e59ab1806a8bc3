using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Internal class with static data only. The constructor below adds nothing.
    /// </summary>
    class Scripts_Version_1404
    {
        public Scripts_Version_1404() { }

        public static Version G_VRS_VERSION = new Version("1.4.0.4");
        public static Int64 G_LNG_VERSION = 1404;
        /// <summary>
        /// Left at 0, like the other scripts.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// This replaces the flag columns from 1403 with amount columns, typed bigint here.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='esAmericano' AND TABLE_NAME = 'HRM_TarifasCabecera'
                                      )
                                    ALTER TABLE HRM_TarifasCabecera DROP COLUMN esAmericano

                                    IF exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='esPremium' AND TABLE_NAME = 'HRM_TarifasCabecera'
                                      )
                                    ALTER TABLE HRM_TarifasLineas DROP COLUMN esPremium

                                    IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='importeAmericano' AND TABLE_NAME = 'HRM_TarifasCabecera'
                                      )
                                    BEGIN
                                        ALTER TABLE [HRM_TarifasCabecera] ADD [importeAmericano] bigint NULL
                                    END

                                    IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='importePremium' AND TABLE_NAME = 'HRM_TarifasLineas'
                                      )
                                    BEGIN
                                        ALTER TABLE [HRM_TarifasLineas] ADD [importePremium] bigint NULL
                                    END";
    }
}
