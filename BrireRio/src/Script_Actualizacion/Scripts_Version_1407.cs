using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1407
    {
        public Scripts_Version_1407() { }

        public static Version G_VRS_VERSION = new Version("1.4.0.7");
        public static Int64 G_LNG_VERSION = 1407;
        /// <summary>
        /// 0, like the others.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The column is dropped and then recreated as decimal(14,2). Any values it held are lost,
        /// and every line restarts at NULL.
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
                                            WHERE COLUMN_NAME='importePremium' AND TABLE_NAME = 'HRM_TarifasLineas'
                                      )
                                    BEGIN
                                        ALTER TABLE [HRM_TarifasLineas] ADD [importePremium] [decimal](14,2) NULL
                                    END";
    }
}
