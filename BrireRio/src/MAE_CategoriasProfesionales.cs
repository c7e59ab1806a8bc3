/*
 * Lists a professional category by code and description. Its contacts sit in a collection that the
 * constructor starts as an empty HashSet, and fechaBorrado stays null until a date is set.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_CategoriasProfesionales
    {
        public MAE_CategoriasProfesionales()
        {
            this.MAE_Contactos = new HashSet<MAE_Contactos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MAE_Contactos> MAE_Contactos { get; set; }
    }
}
