/*
 * Appends a timestamped line with the origin and message to a log file in the application's base
 * directory, followed by the full exception text when one is given. The two-argument overload
 * passes a null exception to the three-argument one. Any failure while building or writing the
 * line is swallowed, so logging does not throw back to the caller.
 */
using System;
using System.IO;

namespace SyvaRio.General
{
    /// <summary>
    /// Control de errores del actualizador: guarda los errores en un fichero Log junto al ejecutable
    /// </summary>
    public class Control_Errores : Exception
    {
        /// <summary>
        /// Public and not read-only, so a caller may point the log elsewhere before logging.
        /// AppendAllText creates the file if it is missing.
        /// </summary>
        public static string G_STR_FICHERO_LOG = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyvaRio_Errores.log");

        public static void Errores_Log(string _str_Mensaje, string _str_Origen)
        {
            Errores_Log(_str_Mensaje, null, _str_Origen);
        }

        public static void Errores_Log(string _str_Mensaje, Exception _ext_Exception, string _str_Origen)
        {
            try
            {
                string str_Linea = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " [" + _str_Origen + "] " + _str_Mensaje;
                if (_ext_Exception != null)
                    str_Linea = str_Linea + Environment.NewLine + _ext_Exception.ToString();
                File.AppendAllText(G_STR_FICHERO_LOG, str_Linea + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
