using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1412
    {
        public Scripts_Version_1412() { }

        public static Version G_VRS_VERSION = new Version("1.4.1.2");
        public static Int64 G_LNG_VERSION = 1412;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The drop runs first under IF exists, so data in the old column is lost and a rerun skips
        /// it. The constraint is added in the same BEGIN block as the column, so it is created only
        /// with it. WITH CHECK validates existing rows, and these all hold NULL in the new column.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='importeSSAE' AND TABLE_NAME = 'MAE_Empleados'
                                      )
                                    BEGIN
                                        ALTER TABLE [MAE_Empleados] DROP COLUMN importeSSAE
                                    END

                                    IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='idMayor_ImporteSSAE' AND TABLE_NAME = 'MAE_Empleados'
                                      )
                                    BEGIN
                                        ALTER TABLE [MAE_Empleados] ADD [idMayor_ImporteSSAE]  [bigint] NULL
                                        ALTER TABLE [MAE_Empleados] WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_CTA_Mayor_IMPORTE] FOREIGN KEY([idMayor_ImporteSSAE]) REFERENCES CTA_Mayor ([id])
                                    END
                                    ";
    }
}
