namespace BrireRio.Script_Actualizacion   {
    using System;
    internal class Scripts_Version_1290    {
        public static Version G_VRS_VERSION = new Version("1.2.9.0");
        public static long G_LNG_VERSION = 1290;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The ALTER runs only while INFORMATION_SCHEMA reports the column as non-nullable, so
        /// running the script again changes nothing.
        /// </summary>
        public static string G_STR_SCRIPT = "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idPredefinidoCabecera_DevolucionPago' AND TABLE_NAME = 'COM_DevolucionesPagos' AND IS_NULLABLE='NO' ) BEGIN  ALTER TABLE [COM_DevolucionesPagos] ALTER COLUMN [idPredefinidoCabecera_DevolucionPago] BIGINT NULL END ";
    }
}
