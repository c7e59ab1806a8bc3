using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Drops posicion from payroll remittance lines. Data in that column is lost, and the existence
    /// check makes a rerun do nothing.
    /// </summary>
    public class Scripts_Version_1123
    {
        public static Version G_VRS_VERSION = new Version("1.1.2.3");
        public static Int64 G_LNG_VERSION = 1123;
        public static Int32 G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = "IF exists " 
+"("
+"	SELECT * "
+"	FROM INFORMATION_SCHEMA.COLUMNS "
+"	WHERE COLUMN_NAME='posicion' AND TABLE_NAME = 'PER_NominasRemesasLinea'" 
+")"
+"BEGIN "
+" ALTER TABLE [PER_NominasRemesasLinea]"
+"DROP "
+"COLUMN posicion"
+" END ";
        /// <summary>
        /// Holds no state; all data is in the static fields.
        /// </summary>
        public Scripts_Version_1123()
        {

        }

    }
}
