/*
 * Code-and-description record linked to many MAE_Clientes. The constructor starts that collection
 * as an empty HashSet, so it can be added to at once.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class MAE_AbonosTipos {
        public MAE_AbonosTipos() {
            this.MAE_Clientes = new HashSet<MAE_Clientes>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }
    }
}
