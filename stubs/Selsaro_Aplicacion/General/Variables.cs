// Stand-in for the host application's Selsaro_Aplicacion.General.Variables: the global settings
// and constants of the host. This file holds the session and connection values the host sets.
namespace Selsaro_Aplicacion.General
{
    public static partial class Variables
    {
        #region Conexion
        public static string G_STR_CONEXION_SERVIDOR = "";
        public static string G_STR_CONEXION_BASEDATOS = "";
        public static string G_STR_CONEXION_USUARIO = "";
        public static string G_STR_CONEXION_CLAVE = "";

        // Resultados de Conexion.Existe_BaseDatos.
        public const int G_INT_CONEXIONBASEDATOS_VALIDACION_ERROR = 0;
        public const int G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_SINBASEDATOS = 1;
        public const int G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_CONBASEDATOS = 2;
        #endregion
    }
}
