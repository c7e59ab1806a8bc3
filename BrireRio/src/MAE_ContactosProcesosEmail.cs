/*
 * Holds one coded entry with a description, which groups contacts through its MAE_Contactos set,
 * and an optional fechaBorrado.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class MAE_ContactosProcesosEmail
    {
        /// <summary>
        /// Starts the MAE_Contactos set empty. Because MAE_Contactos does not override Equals, the
        /// set compares contacts by reference.
        /// </summary>
        public MAE_ContactosProcesosEmail()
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
