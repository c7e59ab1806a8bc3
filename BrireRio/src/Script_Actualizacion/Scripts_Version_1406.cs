using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Internal. Holds only static values.
    /// </summary>
    class Scripts_Version_1406
    {
        public Scripts_Version_1406() { }

        public static Version G_VRS_VERSION = new Version("1.4.0.6");
        public static Int64 G_LNG_VERSION = 1406;
        /// <summary>
        /// 0, as in the sibling scripts.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The add at the end is guarded on HRM_TarifasLineas itself, so it runs only when that
        /// column is absent.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='importePremium' AND TABLE_NAME = 'HRM_TarifasCabecera'
                                      )
                                    ALTER TABLE HRM_TarifasLineas DROP COLUMN importePremium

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
