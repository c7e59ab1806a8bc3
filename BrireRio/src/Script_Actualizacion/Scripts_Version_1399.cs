using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Upgrade step 1.3.9.9. It adds totalPorteAgencia to the delivery-note annex.
    /// </summary>
    class Scripts_Version_1399
    {
        public Scripts_Version_1399()
        {

        }

        #region Variables

        public static Version G_VRS_VERSION = new Version("1.3.9.9");
        public static Int64 G_LNG_VERSION = 1399;
        public static Int32 G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = "IF not exists ( " +
"    SELECT * " +
"    FROM INFORMATION_SCHEMA.COLUMNS " +
"    WHERE COLUMN_NAME='totalPorteAgencia' AND TABLE_NAME = 'VTA_AlbaranesCabecera_Anexos_1' " +
") BEGIN " +
" ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1]ADD[totalPorteAgencia] decimal(14,3) NULL " +
" END ";
        #endregion
    }
}
