using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1413
    {
        public Scripts_Version_1413() { }

        public static Version G_VRS_VERSION = new Version("1.4.1.3");
        public static Int64 G_LNG_VERSION = 1413;
        /// <summary>
        /// 0, matching the other scripts.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The foreign key is dropped before the column. SQL Server refuses to drop a column that a
        /// constraint still references.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='idMayor_ImporteSSAE' AND TABLE_NAME = 'MAE_Empleados'
                                      )
                                    BEGIN
                                        ALTER TABLE [MAE_Empleados] DROP CONSTRAINT [FK_MAE_Empleados_CTA_Mayor_IMPORTE]
                                        ALTER TABLE [MAE_Empleados] DROP COLUMN idMayor_ImporteSSAE
                                    END

                                    IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='idMayor_CuentaSSAE' AND TABLE_NAME = 'MAE_Empleados'
                                      )
                                    BEGIN
                                        ALTER TABLE [MAE_Empleados] ADD [idMayor_CuentaSSAE]  [bigint] NULL
                                        ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Mayor_SSAE] FOREIGN KEY([idMayor_CuentaSSAE]) REFERENCES CTA_Mayor ([id])
                                    END
                                    ";
    }
}
