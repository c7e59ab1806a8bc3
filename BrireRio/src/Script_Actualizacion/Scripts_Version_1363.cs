/*
 * Makes the iban column nullable in the SEPA collection and payment account tables, with version
 * tags alongside the T-SQL batch. Each ALTER runs only while the column is still NOT NULL, so a
 * second run finds IS_NULLABLE = 'YES' and changes nothing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1363
    {
        public static Version G_VRS_VERSION = new Version("1.3.6.3");
        /// <summary>
        /// Integer form of G_VRS_VERSION, made by writing the components 1, 3, 6 and 3 side by
        /// side.
        /// </summary>
        public static long G_LNG_VERSION = 1363;
        public static int G_INT_TIPO = 0;/* 0-EntityFramework 1-ADO.NET*/

        /// <summary>
        /// The fragments are joined with no separator, so each one carries its own spaces. Without
        /// them, the END of one block and the IF of the next would fuse into ENDIF. ALTER COLUMN
        /// restates the full type, so the column becomes varchar(34) as well as nullable.
        /// </summary>
        public static string G_STR_SCRIPT = " "
        /* Script a ejecutar */
                                        + "IF exists "
                                        + "  ( "
                                        + "      SELECT * "
                                        + "      FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "      WHERE COLUMN_NAME = 'iban' AND TABLE_NAME = 'MAE_CuentasBancariasSEPA_Cobros' AND IS_NULLABLE = 'NO' "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  ALTER TABLE [MAE_CuentasBancariasSEPA_Cobros] ALTER COLUMN [iban] varchar(34) NULL "
                                        + "  END "
                                        + "  IF exists "
                                        + "  ( "
                                        + "      SELECT * "
                                        + "      FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "      WHERE COLUMN_NAME = 'iban' AND TABLE_NAME = 'MAE_CuentasBancariasSEPA_Pagos' AND IS_NULLABLE = 'NO' "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  ALTER TABLE [MAE_CuentasBancariasSEPA_Pagos] ALTER COLUMN [iban] varchar(34) NULL "
                                        + "  END "

            ;/* Script a ejecutar */
    }
}
