using System;
namespace BrireRio.Script_Actualizacion
{
    internal class Scripts_Version_1217
    {
        #region Constructores

        public Scripts_Version_1217()
        {


        }

        #endregion Constructores

        #region Caracteristicas Entidad Scripts

        public static Version G_VRS_VERSION = new Version("1.2.1.7");
        public static Int64 G_LNG_VERSION = 1217;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// The drops are guarded with IF exists rather than IF not exists, so a database that never
        /// had those columns skips them without an error.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='numeroExpedienteSancion' AND TABLE_NAME = 'VTA_Vencimientos' ) BEGIN  ALTER TABLE [VTA_Vencimientos]ADD[numeroExpedienteSancion] varchar(80) NULL END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='tasa_Sancion' AND TABLE_NAME = 'RALVAVEL_Conceptos_Ejercicio' ) BEGIN  ALTER TABLE RALVAVEL_Conceptos_Ejercicio DROP COLUMN [tasa_Sancion] END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='textoIncluidoRecibos_Sancion' AND TABLE_NAME = 'RALVAVEL_Conceptos_Ejercicio' ) BEGIN  ALTER TABLE RALVAVEL_Conceptos_Ejercicio DROP COLUMN [textoIncluidoRecibos_Sancion] END ";
        #endregion Caracteristicas Entidad Scripts
    }
}
