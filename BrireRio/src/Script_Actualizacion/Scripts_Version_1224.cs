/*
 * Adds permission 2 for KRS_ARBOLJERARQUICO, next to the 6 and 8 rows from Scripts_Version_1221.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1224
    {
        public static Version G_VRS_VERSION = new Version("1.2.2.4");
        public static long G_LNG_VERSION = 1224;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The guard tests opcion and idPermiso together, so rerunning never adds a second row for
        /// permission 2.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists " +
"( " +
" SELECT * " +
" FROM PRV_Opcion_Objeto_Permiso " +
" WHERE opcion = 'KRS_ARBOLJERARQUICO' and PRV_Opcion_Objeto_Permiso.idPermiso=2 " +
")" +
"BEGIN" +
" INSERT INTO PRV_Opcion_Objeto_Permiso (opcion,idPermiso,idObjeto,opcionPadre,mostrar) " +
" VALUES('KRS_ARBOLJERARQUICO',2, NULL,NULL,1)" +
" " +
"END " +

"";
    }
}
