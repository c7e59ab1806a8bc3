/*
 * Holds a code and description and a set of GEN_Control records that refer to it. Unlike the
 * similar classes, it has no fechaBorrado date.
 */
namespace BrireRio
{
    using System.Collections.Generic;
    
    public class GEN_VolcadoExportacion
    {
        public GEN_VolcadoExportacion()
        {
            this.GEN_Control = new HashSet<GEN_Control>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
    
        public virtual ICollection<GEN_Control> GEN_Control { get; set; }
    }
}
