/*
 * Sets libreria of the KRS_ARBOLJERARQUICO option from 'AlleMex' to 'Selsaro_KairosPRO', the value
 * Scripts_Version_1221 inserts.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1226
    {
        public static Version G_VRS_VERSION = new Version("1.2.2.6");
        public static long G_LNG_VERSION = 1226;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The guard and the UPDATE share one filter, so a row already at 'Selsaro_KairosPRO' stays
        /// untouched.
        /// </summary>
        public static string G_STR_SCRIPT = "IF exists " +
"( " +
" SELECT * " +
" FROM PRV_Opciones " +
" WHERE opcion = 'KRS_ARBOLJERARQUICO' and libreria='AlleMex' " +
")" +
"BEGIN" +
" UPDATE PRV_Opciones SET libreria='Selsaro_KairosPRO' WHERE opcion = 'KRS_ARBOLJERARQUICO' and libreria='AlleMex' " +
" " +
"END " +

"";
    }
}
