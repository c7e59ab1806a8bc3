/*
 * Holds default values: the strings pdf4me_Clave and pdf24_Perfil and the nullable ints
 * pdf24_Resolucion and pdf24_TiempoMaximoPorMega, where null means no value is stored.
 */
namespace BrireRio
{
    using System;
    
    public partial class GTD_ValoresPorDefecto
    {
        public long id { get; set; }
        public string pdf4me_Clave { get; set; }
        public string pdf24_Perfil { get; set; }
        public Nullable<int> pdf24_Resolucion { get; set; }
        public Nullable<int> pdf24_TiempoMaximoPorMega { get; set; }
    }
}
