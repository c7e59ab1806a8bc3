// Stand-in for the host's Selsaro_Aplicacion.General.Texto: the fixed texts of the application that AlleMex uses
// (the application's name heads the messages AlleMex logs).
namespace Selsaro_Aplicacion.General
{
    public static partial class Texto
    {
        public static string G_STR_Aplicacion_Nombre { get; set; } = "Selsaro";
    }
}
