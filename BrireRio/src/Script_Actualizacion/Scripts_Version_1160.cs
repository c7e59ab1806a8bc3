/*
 * Holds a schema version and a T-SQL batch that adds four columns to existing tables. Each column
 * is added only when INFORMATION_SCHEMA.COLUMNS has no row for that table and column. Running the
 * batch again on a database that already has them changes nothing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1160
    {
        public static Version G_VRS_VERSION = new Version("1.1.6.0");
        public static long G_LNG_VERSION = 1160;
        public static int G_INT_TIPO= 0;
        /// <summary>
        /// The fragments are joined with no separator, so each one must end or begin with a space;
        /// without the space after END, it would merge with the next IF. porDefecto is NOT NULL, so
        /// it needs DEFAULT 0 to fill rows that already exist. The three nullable columns get NULL
        /// on existing rows.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists ( " +
                                            "    SELECT * " +
                                            "    FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "    WHERE COLUMN_NAME='porDefecto' AND TABLE_NAME = 'HPV_Terminales_Salas' " +
                                            ") " +
                                            "BEGIN " +
                                            " ALTER TABLE [HPV_Terminales_Salas] " +
                                            "ADD [porDefecto] bit NOT NULL DEFAULT 0 " +
                                            "END "+

                                            "IF not exists ( " +
                                            "    SELECT * " +
                                            "    FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "    WHERE COLUMN_NAME='orden' AND TABLE_NAME = 'HPV_PLV' " +
                                            ") " +
                                            "BEGIN " +
                                            " ALTER TABLE [HPV_PLV] " +
                                            "ADD [orden] int NULL " +
                                            "END " +

                                            "IF not exists ( " +
                                            "    SELECT * " +
                                            "    FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "    WHERE COLUMN_NAME='orden' AND TABLE_NAME = 'HPV_AgrupacionesPLVLineas' " +
                                            ") " +
                                            "BEGIN " +
                                            " ALTER TABLE [HPV_AgrupacionesPLVLineas] " +
                                            "ADD [orden] int NULL " +
                                            "END " +

                                            "IF not exists ( " +
                                            "    SELECT * " +
                                            "    FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "    WHERE COLUMN_NAME='liquidacionCiega' AND TABLE_NAME = 'HPV_Camareros' " +
                                            ") " +
                                            "BEGIN " +
                                            " ALTER TABLE [HPV_Camareros] " +
                                            "ADD [liquidacionCiega] bit NULL " +
                                            "END ";
    }
}
