// Stand-in for the host application's Selsaro_Aplicacion.General.Control_Errores: the exception that
// wraps an error with the place where it happened, and the program's error log.
using System;
using System.IO;

namespace Selsaro_Aplicacion.General
{
    public class Control_Errores : Exception
    {
        // Fichero de log del programa, en la carpeta del programa.
        public static string G_STR_FICHERO_LOG = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Errores.log");

        public string Origen { get; private set; }

        public Control_Errores(string _str_Mensaje, Exception _exc_Excepcion, string _str_Origen, bool _bol_GrabarLog = false)
            : base(_str_Mensaje != "" ? _str_Mensaje : _exc_Excepcion?.Message, _exc_Excepcion)
        {
            Origen = _str_Origen;
            if (_bol_GrabarLog) Errores_Log(_str_Mensaje, _exc_Excepcion, _str_Origen);
        }

        /// <summary>
        /// Añade al fichero de log una entrada con la fecha, el origen, el mensaje y la excepción.
        /// </summary>
        public static void Errores_Log(string _str_Mensaje, Exception _exc_Excepcion, string _str_Origen = "")
        {
            try
            {
                File.AppendAllText(G_STR_FICHERO_LOG, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + _str_Origen + "] " + _str_Mensaje + Environment.NewLine
                    + (_exc_Excepcion != null ? _exc_Excepcion.ToString() + Environment.NewLine : ""));
            }
            catch (Exception)
            {
            }
        }
    }
}
