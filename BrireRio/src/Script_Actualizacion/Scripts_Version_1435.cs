using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Upgrade step that adds a nullable request date, fechaSolicitud, to RALVAVEL_Socios.
    /// </summary>
    class Scripts_Version_1435
    {
        public Scripts_Version_1435()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.3.5");
        public static long G_LNG_VERSION = 1435;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The text is built with explicit line breaks and tabs and runs as a single batch. The
        /// column is added only when RALVAVEL_Socios exists and has no fechaSolicitud. Existing members
        /// get NULL.
        /// </summary>
        public static string G_STR_SCRIPT = "IF (exists \r\n" +
                                            "\t\t                (\r\n                            SELECT * \r\n                            FROM INFORMATION_SCHEMA.TABLES\r\n                            WHERE TABLE_NAME = 'RALVAVEL_Socios'\r\n                        )\r\n" +
                                            "\t                ) AND \r\n" +
                                            "\t                (not exists \r\n" +
                                            "\t\t                (\r\n                            SELECT * \r\n                            FROM INFORMATION_SCHEMA.COLUMNS\r\n                            WHERE COLUMN_NAME = 'fechaSolicitud' AND TABLE_NAME = 'RALVAVEL_Socios'\r\n                        )\r\n" +
                                            "\t                )\r\n                BEGIN" +
                                                    "\r\n                    ALTER TABLE [RALVAVEL_Socios] ADD [fechaSolicitud] [datetime] NULL" +
                                            "\r\n                END";

    }
}
