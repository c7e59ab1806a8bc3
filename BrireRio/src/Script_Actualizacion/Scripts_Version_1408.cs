using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Internal class. Only its static fields carry data.
    /// </summary>
    class Scripts_Version_1408
    {
        public Scripts_Version_1408() { }

        public static Version G_VRS_VERSION = new Version("1.4.0.8");
        public static Int64 G_LNG_VERSION = 1408;
        /// <summary>
        /// 0, as elsewhere.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Without BEGIN/END, only the single ALTER right after the IF is conditional. Any
        /// statement added below it would run unconditionally.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='importePremium' AND TABLE_NAME = 'HRM_TarifasLineas'
                                      )
                                    ALTER TABLE HRM_TarifasLineas DROP COLUMN importePremium

                                    IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='costePremium' AND TABLE_NAME = 'HRM_TarifasLineas'
                                      )
                                    BEGIN
                                        ALTER TABLE [HRM_TarifasLineas] ADD [costePremium] [decimal](14,2) NULL
                                    END";
    }
}
