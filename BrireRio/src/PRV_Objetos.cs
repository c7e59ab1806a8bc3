/*
 * Partial class carrying a long id plus two strings, descripcion and descripcionAMostrar.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_Objetos
    {
        public long id { get; set; }
        public string descripcion { get; set; }
        public string descripcionAMostrar { get; set; }
    }
}
