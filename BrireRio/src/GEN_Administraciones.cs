/*
 * Carries one administración as plain data with the companies under it; the companies collection
 * starts empty rather than null.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class GEN_Administraciones
    {
        public GEN_Administraciones()
        {
            this.GEN_Empresas = new HashSet<GEN_Empresas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<GEN_Empresas> GEN_Empresas { get; set; }
    }
}
