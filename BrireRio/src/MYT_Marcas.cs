/*
 * Brand lookup by code and description that lists the models whose optional idMarca points at it;
 * the constructor starts that list empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_Marcas
    {
        public MYT_Marcas()
        {
            this.MYT_Modelos = new HashSet<MYT_Modelos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_Modelos> MYT_Modelos { get; set; }
    }
}
