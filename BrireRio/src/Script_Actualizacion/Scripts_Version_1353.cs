using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1353
    {
        public Scripts_Version_1353()
        {
        }
        
        public static Version G_VRS_VERSION=new Version("1.3.5.3");
        public static long G_LNG_VERSION=1353;
        public static int G_INT_TIPO=0;
        /// <summary>
        /// The INFORMATION_SCHEMA check turns the drop into a no-op once the column is gone.
        /// </summary>
        public static string G_STR_SCRIPT = "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='size' AND TABLE_NAME = 'MAE_Articulos_Fotos' ) BEGIN  ALTER TABLE MAE_Articulos_Fotos DROP COLUMN [size] END ";
    }
}
