/*
 * Line record under one MAE_AgrupacionesProveedoresCabeceras and one GEN_Empresas. Its two related
 * collections start empty from the constructor, so they can be added to without a null check.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class MAE_AgrupacionesProveedoresLineas {
        public MAE_AgrupacionesProveedoresLineas() {
            this.MAE_Proveedores_AgrupacionesProveedoresLineas = new HashSet<MAE_Proveedores_AgrupacionesProveedoresLineas>();
            this.MAE_Proveedores_Articulos = new HashSet<MAE_Proveedores_Articulos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// Kept next to the MAE_AgrupacionesProveedoresCabeceras reference below; nothing ties the
        /// two together, so change both at once.
        /// </summary>
        public long idAgrupacionProveedorCabecera { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MAE_Proveedores_AgrupacionesProveedoresLineas> MAE_Proveedores_AgrupacionesProveedoresLineas { get; set; }
        public virtual MAE_AgrupacionesProveedoresCabeceras MAE_AgrupacionesProveedoresCabeceras { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<MAE_Proveedores_Articulos> MAE_Proveedores_Articulos { get; set; }
    }
}
