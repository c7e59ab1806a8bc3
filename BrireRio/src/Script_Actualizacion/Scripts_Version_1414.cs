/*
 * Adds the nullable bigint column bultos to VTA_AlbaranesCabecera_Anexos_1 for version 1.4.1.4.
 * The ALTER is skipped when INFORMATION_SCHEMA.COLUMNS already lists the column.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1414
    {
        public Scripts_Version_1414() { }

        public static Version G_VRS_VERSION = new Version("1.4.1.4");
        public static Int64 G_LNG_VERSION = 1414;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Existing rows get NULL in bultos, because the column has no default and allows nulls.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='bultos' AND TABLE_NAME = 'VTA_AlbaranesCabecera_Anexos_1'
                                      )
                                    BEGIN
                                        ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] ADD [bultos] bigint NULL
                                    END
                                    ";
    }
}
