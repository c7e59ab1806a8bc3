/*
 * Phone-type record with a code, description and nullable date. The constructor starts its single
 * collection of contact phones empty, so a new instance can take Add calls without a null check.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_TelefonosTipos
    {
        public MAE_TelefonosTipos()
        {
            this.MAE_ContactosTelefonos = new HashSet<MAE_ContactosTelefonos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MAE_ContactosTelefonos> MAE_ContactosTelefonos { get; set; }
    }
}
