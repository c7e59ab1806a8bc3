using Selsaro_Aplicacion;
using System;
using System.Data.Entity;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1232
    {
        public Scripts_Version_1232() { }

        public static System.Version G_VRS_VERSION = new System.Version("1.2.3.2");
        public static long G_LNG_VERSION = 1232;

        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The new columns are NULL, so existing rows get NULL and need no default. Each check
        /// matches by table name only, not schema.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='tipoLiquidacion' AND TABLE_NAME = 'HPV_Impresoras' )  BEGIN  ALTER TABLE [HPV_Impresoras]ADD[tipoLiquidacion] bit NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='tipoGastos' AND TABLE_NAME = 'HPV_Impresoras' )  BEGIN  ALTER TABLE [HPV_Impresoras]ADD[tipoGastos] bit NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'HPVH_Gastos' )  BEGIN  ALTER TABLE [HPVH_Gastos]ADD[observaciones] varchar(250) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'HPVS_Gastos' )  BEGIN  ALTER TABLE [HPVS_Gastos]ADD[observaciones] varchar(250) NULL   END " ;
    }
}
