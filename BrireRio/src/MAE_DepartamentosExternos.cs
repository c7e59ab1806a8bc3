/*
 * Holds one coded external department with a description and an optional fechaBorrado, and lists
 * the contacts that refer to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class MAE_DepartamentosExternos
    {
        /// <summary>
        /// Starts the contacts set empty, so contacts can be added at once.
        /// </summary>
        public MAE_DepartamentosExternos()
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
