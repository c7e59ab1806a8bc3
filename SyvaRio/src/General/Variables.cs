/*
 * Holds shared settings: the registry key and value where Actualizador_Trabajando stores 1 or 0,
 * the XML file names and the result icons.
 */
using System.Drawing;
using SyvaRio.Properties;

namespace SyvaRio.General
{
    public class Variables
    {
        public const string G_STR_USERROOT = "HKEY_CURRENT_USER";
        public const string G_STR_SUBKEY = @"RegistrySetValue_SyvaRio";
        public const string G_STR_KEYNAME = G_STR_USERROOT + "\\" + G_STR_SUBKEY;
        public const string G_STR_KEYVALUE = "ACCION";

        /// <summary>
        /// Appended directly to each base URL, with no separator added.
        /// </summary>
        public static string G_STR_FICHEROXML_ACTUALIZACION = "Actualizaciones.xml";
        public static string G_STR_FICHEROXML_HISTORICO = "Historico.xml";

        public static System.Drawing.Image G_IMG_ERROR = Resources.error;
        public static System.Drawing.Image G_IMG_OK = Resources.ok;
    }
}
