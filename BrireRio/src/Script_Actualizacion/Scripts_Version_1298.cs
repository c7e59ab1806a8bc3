using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1298
    {
        public static System.Version G_VRS_VERSION = new Version("1.2.9.8");
        public static Int64 G_LNG_VERSION = 1298;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Each DROP runs only while INFORMATION_SCHEMA still lists the column, so running the
        /// script again changes nothing.
        /// </summary>
        public static String G_STR_SCRIPT = @"
IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='documentoFinal' AND TABLE_NAME = 'COM_RemesasCabecera_TipoCapturaDocumento'
)
BEGIN
        ALTER TABLE COM_RemesasCabecera_TipoCapturaDocumento DROP COLUMN [documentoFinal]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='documentoInicio' AND TABLE_NAME = 'COM_RemesasCabecera_TipoCapturaDocumento'
)
BEGIN
        ALTER TABLE COM_RemesasCabecera_TipoCapturaDocumento DROP COLUMN [documentoInicio]
END
        ";
    }
}
