using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1411
    {
        public Scripts_Version_1411() { }

        public static Version G_VRS_VERSION = new Version("1.4.1.1");
        public static Int64 G_LNG_VERSION = 1411;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// decimal(18,2) allows up to 16 digits before the point and 2 after it, for example
        /// 1234.56.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='importeSSAE' AND TABLE_NAME = 'MAE_Empleados'
                                      )
                                    BEGIN
                                        ALTER TABLE [MAE_Empleados] ADD [importeSSAE]  varchar(10) NULL
                                    END

                                    IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='importeSSAE' AND TABLE_NAME = 'PER_Nominas'
                                      )
                                    BEGIN
                                        ALTER TABLE [PER_Nominas] ADD [importeSSAE]  [decimal](18,2) NULL
                                    END
                                    ";
    }
}
