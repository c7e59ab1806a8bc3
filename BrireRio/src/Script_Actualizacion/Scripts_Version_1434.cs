using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Upgrade step that adds two nullable request fields to RALVAVEL_Conceptos_Ejercicio: the fee
    /// tasa_Solicitud and the receipt text textoIncluidoRecibos_Solicitud.
    /// </summary>
    class Scripts_Version_1434
    {
        public Scripts_Version_1434()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.3.4");
        public static long G_LNG_VERSION = 1434;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The \r\n and \t escapes lay the text out in lines. Only tasa_Solicitud is tested, yet
        /// both columns are added in the same block, so a table that already has that column gets
        /// neither. tasa_Solicitud is decimal(18,2), which allows up to 16 digits before the point.
        /// Both columns hold NULL for existing rows. If the table is missing, the block is skipped.
        /// </summary>
        public static string G_STR_SCRIPT = "IF (exists \r\n" +
                                            "\t\t                (\r\n                            SELECT * \r\n                            FROM INFORMATION_SCHEMA.TABLES\r\n                            WHERE TABLE_NAME = 'RALVAVEL_Conceptos_Ejercicio'\r\n                        )\r\n" +
                                            "\t                ) AND \r\n" +
                                            "\t                (not exists \r\n" +
                                            "\t\t                (\r\n                            SELECT * \r\n                            FROM INFORMATION_SCHEMA.COLUMNS\r\n                            WHERE COLUMN_NAME = 'tasa_Solicitud' AND TABLE_NAME = 'RALVAVEL_Conceptos_Ejercicio'\r\n                        )\r\n" +
                                            "\t                )\r\n                BEGIN" +
                                                    "\r\n                    ALTER TABLE [RALVAVEL_Conceptos_Ejercicio] ADD [tasa_Solicitud] [decimal](18,2) NULL" +
                                                    "\r\n                    ALTER TABLE [RALVAVEL_Conceptos_Ejercicio] ADD [textoIncluidoRecibos_Solicitud] [text] NULL" +
                                            "\r\n                END";

    }
}
