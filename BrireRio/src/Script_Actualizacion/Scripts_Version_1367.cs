/*
 * Widens the vector columns of the CTA_Predefinidos tables from five to ten characters, with seven
 * guarded ALTERs in all. vector changes in five tables and vector_AUX_1 in CTA_PredefinidosCuentas
 * and CTA_PredefinidosImportes. Each ALTER runs only while CHARACTER_MAXIMUM_LENGTH is exactly 5.
 * A column already at 10, or at any other length, is left alone, and a second run does nothing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Like the other script classes it holds only static data, the version, the script kind and
    /// the SQL text, and it declares no methods.
    /// </summary>
    class Scripts_Version_1367
    {
        public static Version G_VRS_VERSION = new Version("1.3.6.7");
        /// <summary>
        /// Integer form of the version: 1, 3, 6 and 7 written side by side give 1367.
        /// </summary>
        public static long G_LNG_VERSION = 1367;
        public static int G_INT_TIPO = 0;/* 0-EntityFramework 1-ADO.NET*/

        /// <summary>
        /// ALTER COLUMN replaces the whole column definition, so each ALTER spells out nullability:
        /// vector stays NOT NULL and vector_AUX_1 stays NULL. If a vector column currently allows
        /// NULL and holds any, the NOT NULL change is rejected. Going from varchar(5) to
        /// varchar(10) only widens the type, so a stored five-character value keeps its content.
        /// The guard checks the length but not the type, so a char(5) column with a matching name
        /// would also become VARCHAR(10).
        /// </summary>
        public static string G_STR_SCRIPT = " "
        /* Script a ejecutar */

                                        + " IF exists "
                                        + "  ( "
                                        + "      SELECT * "
                                        + "      FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "      WHERE COLUMN_NAME = 'vector' AND TABLE_NAME = 'CTA_PredefinidosAuxiliares' and CHARACTER_MAXIMUM_LENGTH = 5 "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  ALTER TABLE[CTA_PredefinidosAuxiliares] ALTER COLUMN[vector] VARCHAR(10) NOt NULL "
                                        + "  END "

                                        + " IF exists "
                                        + "  ( "
                                        + "      SELECT * "
                                        + "      FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "      WHERE COLUMN_NAME = 'vector' AND TABLE_NAME = 'CTA_PredefinidosConceptos' and CHARACTER_MAXIMUM_LENGTH = 5 "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  ALTER TABLE[CTA_PredefinidosConceptos] ALTER COLUMN[vector] VARCHAR(10) NOt NULL "
                                        + "  END "

                                        + " IF exists "
                                        + "  ( "
                                        + "      SELECT * "
                                        + "      FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "      WHERE COLUMN_NAME = 'vector' AND TABLE_NAME = 'CTA_PredefinidosCuentas' and CHARACTER_MAXIMUM_LENGTH = 5 "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  ALTER TABLE[CTA_PredefinidosCuentas] ALTER COLUMN[vector] VARCHAR(10) NOt NULL "
                                        + "  END "

                                        + " IF exists "
                                        + "  ( "
                                        + "      SELECT * "
                                        + "      FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "      WHERE COLUMN_NAME = 'vector_AUX_1' AND TABLE_NAME = 'CTA_PredefinidosCuentas' and CHARACTER_MAXIMUM_LENGTH = 5 "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  ALTER TABLE[CTA_PredefinidosCuentas] ALTER COLUMN[vector_AUX_1] VARCHAR(10) NULL "
                                        + "  END "

                                        + " IF exists "
                                        + "  ( "
                                        + "      SELECT * "
                                        + "      FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "      WHERE COLUMN_NAME = 'vector' AND TABLE_NAME = 'CTA_PredefinidosDepartamentos' and CHARACTER_MAXIMUM_LENGTH = 5 "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  ALTER TABLE[CTA_PredefinidosDepartamentos] ALTER COLUMN[vector] VARCHAR(10) NOt NULL "
                                        + "  END "

                                        + " IF exists "
                                        + "  ( "
                                        + "      SELECT * "
                                        + "      FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "      WHERE COLUMN_NAME = 'vector' AND TABLE_NAME = 'CTA_PredefinidosImportes' and CHARACTER_MAXIMUM_LENGTH = 5 "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  ALTER TABLE[CTA_PredefinidosImportes] ALTER COLUMN[vector] VARCHAR(10) NOt NULL "
                                        + "  END "

                                        + " IF exists "
                                        + "  ( "
                                        + "      SELECT * "
                                        + "      FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "      WHERE COLUMN_NAME = 'vector_AUX_1' AND TABLE_NAME = 'CTA_PredefinidosImportes' and CHARACTER_MAXIMUM_LENGTH = 5 "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  ALTER TABLE[CTA_PredefinidosImportes] ALTER COLUMN[vector_AUX_1] VARCHAR(10) NULL "
                                        + "  END "

                                        ;/* Script a ejecutar */

    }
}
