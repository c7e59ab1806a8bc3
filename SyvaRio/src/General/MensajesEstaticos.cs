/*
 * Holds the fixed Spanish texts the updater shows to the user, and a helper that displays any text
 * with an icon in a modal, topmost PE_Mensajes window.
 */
using SyvaRio.Vistas;
using System.Drawing;

namespace SyvaRio.General
{
    public class MensajesEstaticos
    {
        #region mensajes servicio windows
        public static string G_MENSAJE_ERROR_FALTANDATOS_INICIO()
        {
            return "No se han enviado bien los datos de version y/o la url del xml";
        }

        public static string G_MENSAJE_ERROR_ALDESCARGAR()
        {
            return "Ha ocurrido un error al descargar la actualización." +
                System.Environment.NewLine +
                    "Comprueba tu conexión con internet.";
        }
        /// <summary>
        /// Sustituir_Fichero logs this text when copying the new file or writing its date file
        /// fails.
        /// </summary>
        public static string G_MENSAJE_ERROR_ALCOPIARARCHIVOS()
        {
            return "Ha ocurrido un error al sustituir los archivos de actualización." +
                System.Environment.NewLine +
                    "Compruebe los permisos de usuario o ejecute la aplicación como Administrador.";
        }

        public static string G_MENSAJE_OK_DESCARGACOMPLETA()
        {
            return "¡Se ha descargado la actualización correctamente!" +
                System.Environment.NewLine +
                    "Se procederá a reiniciar la aplicación." +
                        System.Environment.NewLine +
                            "Este proceso puede tardar unos minutos.";
        }

        /// <summary>
        /// Blocks until the user closes the PE_Mensajes dialog, then always returns true, so
        /// callers cannot tell how it was closed.
        /// </summary>
        public static bool Mostrar_Mensaje(string _str_mensaje, Image _img_Icono)
        {
            PE_Mensajes Aux_Mensaje = new PE_Mensajes(_str_mensaje, _img_Icono);
            Aux_Mensaje.TopMost = true;
            Aux_Mensaje.ShowDialog();

            return true;
        }
        #endregion
    }
}
