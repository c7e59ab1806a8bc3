/*
 * Has no id; its string opcion sits beside six text fields: titles for listing and maintenance,
 * plural and singular descriptions, camposMostrar_TituloMantenimiento and mascara.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_OpcionesDetalle
    {
        public string opcion { get; set; }
        public string descripcion_TituloListado { get; set; }
        public string descripcion_TituloMantenimiento { get; set; }
        public string descripcion_Plural { get; set; }
        public string descripcion_Singular { get; set; }
        public string camposMostrar_TituloMantenimiento { get; set; }
        public string mascara { get; set; }
    }
}
