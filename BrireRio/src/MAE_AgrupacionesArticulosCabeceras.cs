/*
 * Header record owning a set of MAE_AgrupacionesArticulosLineas and a set of
 * SRV_Relacion_ClienteProveedor, plus a reference to one GEN_Empresas. Both sets are created empty
 * in the constructor.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class MAE_AgrupacionesArticulosCabeceras {
        public MAE_AgrupacionesArticulosCabeceras() {
            // MAE_AgrupacionesArticulosLineas does not override Equals, so this set compares by
            // reference. The same instance added twice is kept once, but two separate objects with
            // equal ids are both kept.
            this.MAE_AgrupacionesArticulosLineas = new HashSet<MAE_AgrupacionesArticulosLineas>();
            this.SRV_Relacion_ClienteProveedor = new HashSet<SRV_Relacion_ClienteProveedor>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// A plain int with no range check here, so any value is accepted.
        /// </summary>
        public int clienteProveedor { get; set; }
        public Nullable<bool> sinRepeticion { get; set; }
        public virtual ICollection<MAE_AgrupacionesArticulosLineas> MAE_AgrupacionesArticulosLineas { get; set; }
        public virtual ICollection<SRV_Relacion_ClienteProveedor> SRV_Relacion_ClienteProveedor { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
