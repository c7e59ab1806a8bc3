using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Removes the COM_FACTURACABECERA option and every row that refers to it. The guard tests only
    /// PRV_Opciones, so leftover rows in the other tables stay in place once that row is gone.
    /// </summary>
    class Scripts_Version_1210
    {
        public static Version G_VRS_VERSION = new Version("1.2.1.0");
        public static Int64 G_LNG_VERSION = 1210;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Child tables are cleared before PRV_Opciones and PRV_OpcionesDetalle, so rows that point
        /// at the option go first and the parent rows are deleted last.
        /// </summary>
        public static string G_STR_SCRIPT = "" +
            " IF exists " +
            " ( SELECT * FROM PRV_Opciones WHERE opcion = 'COM_FACTURACABECERA' ) " +
            " BEGIN " +
                 " DELETE FROM PRV_ArbolPrincipal_USR_Usuarios WHERE opcion='COM_FACTURACABECERA'" +
                 " DELETE FROM GEN_Configuracion_CampoCodigo WHERE opcion='COM_FACTURACABECERA'" +
                 " DELETE FROM PRV_ArbolPrincipal WHERE opcion='COM_FACTURACABECERA'" +
                 " DELETE FROM PRV_Productos_OpcionesDisponiblesParaCliente WHERE opcion='COM_FACTURACABECERA'" +
                 " DELETE FROM PRV_OpcionesDisponiblesParaCliente WHERE opcion='COM_FACTURACABECERA'" +
                 " DELETE FROM PRV_Opcion_Objeto_Permiso WHERE opcion='COM_FACTURACABECERA'" +
                 " DELETE FROM PRV_Opciones_USR_Usuarios WHERE opcion='COM_FACTURACABECERA'" +
                 " DELETE FROM PRV_OpcionesDetalle_USR_Usuarios WHERE opcion='COM_FACTURACABECERA'" +
                 " DELETE FROM PRV_Opciones WHERE opcion='COM_FACTURACABECERA'" +
                 " DELETE FROM PRV_OpcionesDetalle WHERE opcion='COM_FACTURACABECERA'" +
             " END " +
             " ";
    }
}
