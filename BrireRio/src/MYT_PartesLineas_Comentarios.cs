/*
 * One comment on a parte line, linked by the required idParteLinea; mostrarImpresion is a nullable
 * bool, so null is a third value beside true and false.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_PartesLineas_Comentarios
    {
        public long id { get; set; }
        public long idParteLinea { get; set; }
        public string comentario { get; set; }
        public Nullable<bool> mostrarImpresion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_PartesLineas MYT_PartesLineas { get; set; }
    }
}
