/*
 * Has no id property; holds the strings opcion and libreria, a display text, a mostrable_Arbol
 * flag and a fechaCreacion timestamp.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_Opciones
    {
        public string opcion { get; set; }
        public string libreria { get; set; }
        public string descripcionAMostrar { get; set; }
        public bool mostrable_Arbol { get; set; }
        public System.DateTime fechaCreacion { get; set; }
    }
}
