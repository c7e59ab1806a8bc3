/*
 * Tax-type record with a code, description and nullable date. Its constructor starts the one
 * collection of article links as an empty HashSet, so rows can be added straight away.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Tasas
    {
        public MAE_Tasas()
        {
            this.MAE_Articulos_Tasas = new HashSet<MAE_Articulos_Tasas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MAE_Articulos_Tasas> MAE_Articulos_Tasas { get; set; }
    }
}
