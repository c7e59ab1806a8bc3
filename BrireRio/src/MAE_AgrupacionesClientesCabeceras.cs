/*
 * Header record owning a set of MAE_AgrupacionesClientesLineas and referencing one GEN_Empresas;
 * the constructor creates the set empty.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class MAE_AgrupacionesClientesCabeceras {
        public MAE_AgrupacionesClientesCabeceras() {
            // MAE_AgrupacionesClientesLineas does not override Equals, so this set keeps two
            // distinct objects even when their ids match.
            this.MAE_AgrupacionesClientesLineas = new HashSet<MAE_AgrupacionesClientesLineas>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<bool> sinRepeticion { get; set; }
        public virtual ICollection<MAE_AgrupacionesClientesLineas> MAE_AgrupacionesClientesLineas { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
