using System;
using System.Data.SqlClient;

#pragma warning disable 0164

namespace BrireRio.Script_Actualizacion {
   /// <summary>
   /// Upgrade step 1.1.0.4. It registers report path 12 in INF_Rutas.
   /// </summary>
   public class Scripts_Version_1104 {
       public Scripts_Version_1104() {
       }
        public static System.Version G_VRS_VERSION = new System.Version("1.1.0.4");
        public static Int64 G_LNG_VERSION = 1104;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The guard and the insert use the same fixed id 12. If that id is already taken by
        /// another report, nothing is inserted. The file path and file name are left NULL.
        /// </summary>
        public static string G_STR_SCRIPT =
        "IF not exists ( " +
        "SELECT * " +
        "FROM INF_Rutas " +
        "WHERE id = 12 " +
        ") " +
        "BEGIN " +
        "INSERT INTO INF_Rutas (id,codigo,descripcion,rutaFichero,nombreFichero) VALUES(12,'12','Consulta detallada día/empleado (KairosPro)',null,null) " +
        "END  " ;
    }
}
