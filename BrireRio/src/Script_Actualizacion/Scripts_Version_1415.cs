using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1415
    {
        public Scripts_Version_1415() { }

        public static Version G_VRS_VERSION = new Version("1.4.1.5");
        public static Int64 G_LNG_VERSION = 1415;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// decimal(14,3) keeps three decimal places and up to 11 integer digits, for example
        /// 12345678901.125.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='cantidad_Agencia' AND TABLE_NAME = 'VTA_AlbaranesCabecera_Anexos_1'
                                      )
                                    BEGIN
                                        ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] ADD [cantidad_Agencia] [decimal](14,3) NULL
                                    END
                                    ";
    }
}
