using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1397
    {
        public Scripts_Version_1397()
        {

        }

        #region Variables
                  
        public static Version G_VRS_VERSION = new Version("1.3.9.7");
        public static Int64 G_LNG_VERSION = 1397;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// The first guard passes only while tipo is one character long, so a rerun after widening
        /// to VARCHAR(2) skips it. The new bit column is nullable, so existing rows get NULL.
        /// </summary>
        public static string G_STR_SCRIPT = "IF exists ( " +
"    SELECT * " +
"    FROM INFORMATION_SCHEMA.COLUMNS " +
"    WHERE COLUMN_NAME='tipo' AND TABLE_NAME = 'HRM_AlbaranPerfil_Lineas' AND character_maximum_length=1 " +
") BEGIN " +
" ALTER TABLE [HRM_AlbaranPerfil_Lineas] ALTER COLUMN [tipo] VARCHAR(2) NULL " +
" END " +
"IF not exists ( " +
"    SELECT * " +
"    FROM INFORMATION_SCHEMA.COLUMNS " +
"    WHERE COLUMN_NAME='noMostrarSiCero' AND TABLE_NAME = 'HRM_AlbaranPerfil_Lineas' " +
") BEGIN " +
" ALTER TABLE [HRM_AlbaranPerfil_Lineas]ADD[noMostrarSiCero] bit NULL " +
" END ";
        #endregion
    }
}
