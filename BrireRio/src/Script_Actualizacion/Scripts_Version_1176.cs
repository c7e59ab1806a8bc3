using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1176
    {
        public Scripts_Version_1176() { }

        public static Version G_VRS_VERSION = new Version("1.1.7.6");
        public static Int64 G_LNG_VERSION = 1176;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Each ALTER sits behind its own existence check, so either column can already exist
        /// without the other one failing.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='autorizado' AND TABLE_NAME = 'MAE_Empleados' ) BEGIN  ALTER TABLE [MAE_Empleados] ADD [autorizado] bit NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='firmante' AND TABLE_NAME = 'MAE_Empleados' ) BEGIN  ALTER TABLE [MAE_Empleados] ADD [firmante] bit NULL END ";
    }
}
