using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Internal, static-only class.
    /// </summary>
    class Scripts_Version_1405
    {
        public Scripts_Version_1405() { }

        /// <summary>
        /// Parsed on first use of the type.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.4.0.5");
        public static Int64 G_LNG_VERSION = 1405;
        /// <summary>
        /// 0, matching the other scripts.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The decimal(14,2) columns are added only when absent. Each unbraced IF governs just the
        /// single ALTER after it.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='importeAmericano' AND TABLE_NAME = 'HRM_TarifasCabecera'
                                      )
                                    ALTER TABLE HRM_TarifasCabecera DROP COLUMN importeAmericano

                                    IF exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='importeAmericano' AND TABLE_NAME = 'HRM_TarifasCabecera'
                                      )
                                    ALTER TABLE HRM_TarifasLineas DROP COLUMN importeAmericano

                                    IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='importeAmericano' AND TABLE_NAME = 'HRM_TarifasCabecera'
                                      )
                                    BEGIN
                                        ALTER TABLE [HRM_TarifasCabecera] ADD [importeAmericano] [decimal](14,2) NULL
                                    END

                                    IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='importePremium' AND TABLE_NAME = 'HRM_TarifasLineas'
                                      )
                                    BEGIN
                                        ALTER TABLE [HRM_TarifasLineas] ADD [importePremium] [decimal](14,2) NULL
                                    END";
    }
}
