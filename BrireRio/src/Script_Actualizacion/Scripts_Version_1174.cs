using System;
using System.Data.SqlClient;

#pragma warning disable 0164

namespace BrireRio.Script_Actualizacion {
   /// <summary>
   /// Upgrade step 1.1.7.4. It widens MAE_Clientes.confidencial to TEXT.
   /// </summary>
   public class Scripts_Version_1174 {
       public Scripts_Version_1174() {
       }
        public static System.Version G_VRS_VERSION = new System.Version("1.1.7.4");
        public static Int64 G_LNG_VERSION = 1174;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The DATA_TYPE='varchar' filter makes this run only while the column is still varchar.
        /// After conversion the type reads as text, so a rerun does nothing.
        /// </summary>
        public static string G_STR_SCRIPT =
            "IF exists ( " +
            "    SELECT * " +
            "    FROM INFORMATION_SCHEMA.COLUMNS " +
            "    WHERE COLUMN_NAME='confidencial' AND TABLE_NAME = 'MAE_Clientes' AND DATA_TYPE='varchar' " +
            ") BEGIN " +
            " ALTER TABLE [MAE_Clientes] ALTER COLUMN [confidencial] TEXT NULL " +
            "END " ;
    }
}
