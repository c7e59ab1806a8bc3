/*
 * Lists a job position by code and description. Its employees sit in a collection that the
 * constructor starts as an empty HashSet, and fechaBorrado stays null until a date is set.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Cargos
    {
        public MAE_Cargos()
        {
            this.MAE_Empleados = new HashSet<MAE_Empleados>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MAE_Empleados> MAE_Empleados { get; set; }
    }
}
