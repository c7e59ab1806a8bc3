using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Update step 1.2.7.1. It adds a nullable fechaBaja column to MAE_Tesorerias, so existing rows
    /// get NULL.
    /// </summary>
    class Scripts_Version_1271
    {
        public Scripts_Version_1271()
        {

        }

        public static Version G_VRS_VERSION = new Version("1.2.7.1");
        public static Int64 G_LNG_VERSION = 1271;
        public static int G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = "IF not exists (  SELECT *  FROM INFORMATION_SCHEMA.COLUMNS  WHERE  COLUMN_NAME='fechaBaja' and TABLE_NAME = 'MAE_Tesorerias' ) BEGIN  ALTER TABLE [MAE_Tesorerias]ADD[fechaBaja] datetime NULL  END ";



    }
}
