/*
 * Header record owning a set of MAE_AgrupacionesProveedoresLineas and referencing one
 * GEN_Empresas; the constructor starts the set empty.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class MAE_AgrupacionesProveedoresCabeceras {
        public MAE_AgrupacionesProveedoresCabeceras() {
            this.MAE_AgrupacionesProveedoresLineas = new HashSet<MAE_AgrupacionesProveedoresLineas>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Three states: null is distinct from false, so readers must decide what an unset value
        /// means.
        /// </summary>
        public Nullable<bool> sinRepeticion { get; set; }
        public virtual ICollection<MAE_AgrupacionesProveedoresLineas> MAE_AgrupacionesProveedoresLineas { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
