// Stand-in for the host's Constantes.Constantes: text constants the modules use to lay out SQL text.
namespace Constantes
{
    public static partial class Constantes
    {
        /// <summary>Tabulador con que se sangran las líneas de las consultas.</summary>
        public static string g_str_TAB = "\t";
    }
}
