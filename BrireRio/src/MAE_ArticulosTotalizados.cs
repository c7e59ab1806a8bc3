/*
 * Groups articles under a code and description. The constructor starts the article collection as
 * an empty HashSet, and fechaBorrado stays null until a date is set.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_ArticulosTotalizados
    {
        public MAE_ArticulosTotalizados()
        {
            this.MAE_Articulos = new HashSet<MAE_Articulos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MAE_Articulos> MAE_Articulos { get; set; }
    }
}
