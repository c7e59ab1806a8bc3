/*
 * Maps a codigo and descripcion to a rutaFichero string; it has no navigation properties.
 */
namespace BrireRio
{
    public partial class GTD_Rutas
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string rutaFichero { get; set; }
    }
}
