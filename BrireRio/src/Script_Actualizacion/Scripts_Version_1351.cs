/*
 * Holds a version number, in Version and long form, with a T-SQL batch that rewrites
 * MAE_Clientes.tipoDocumento so that NULL or '1' becomes 'A' and '2' becomes 'F'.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1351
    {
        public Scripts_Version_1351()
        {
        }
        
        public static Version G_VRS_VERSION=new Version("1.3.5.1");
        public static long G_LNG_VERSION=1351;
        public static int G_INT_TIPO=0;
        /// <summary>
        /// Once converted, a rerun finds no matching rows, so nothing changes.
        /// </summary>
        public static string G_STR_SCRIPT = " IF exists  (  SELECT *  FROM MAE_Clientes  WHERE tipoDocumento IS NULL OR tipoDocumento='1'  )   BEGIN  UPDATE MAE_Clientes SET tipoDocumento='A' WHERE tipoDocumento IS NULL OR tipoDocumento='1'  END  IF exists  (  SELECT *  FROM MAE_Clientes  WHERE tipoDocumento='2'  )   BEGIN  UPDATE MAE_Clientes SET tipoDocumento='F' WHERE tipoDocumento='2'  END ";
    }
}
