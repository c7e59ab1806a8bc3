/*
 * Line record belonging to one MAE_AgrupacionesArticulosCabeceras and one GEN_Empresas, with five
 * related collections. The constructor creates each collection empty, so none is null on a new
 * instance.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class MAE_AgrupacionesArticulosLineas {
        public MAE_AgrupacionesArticulosLineas() {
            this.MAE_Articulos_AgrupacionesArticulosLineas = new HashSet<MAE_Articulos_AgrupacionesArticulosLineas>();
            this.MAE_Clientes_Articulos = new HashSet<MAE_Clientes_Articulos>();
            this.SRV_Relacion_ClienteProveedor = new HashSet<SRV_Relacion_ClienteProveedor>();
            this.MAE_AgrupacionesArticulosLineasFotos = new HashSet<MAE_AgrupacionesArticulosLineasFotos>();
            this.MAE_Proveedores_Articulos = new HashSet<MAE_Proveedores_Articulos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// idEmpresa also exists on the header, and nothing here checks that a line and its header
        /// carry the same value.
        /// </summary>
        public long idEmpresa { get; set; }
        /// <summary>
        /// Held alongside the MAE_AgrupacionesArticulosCabeceras reference below. Setting one does
        /// not update the other, so keep them consistent when changing either.
        /// </summary>
        public long idAgrupacionArticuloCabecera { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MAE_Articulos_AgrupacionesArticulosLineas> MAE_Articulos_AgrupacionesArticulosLineas { get; set; }
        public virtual MAE_AgrupacionesArticulosCabeceras MAE_AgrupacionesArticulosCabeceras { get; set; }
        public virtual ICollection<MAE_Clientes_Articulos> MAE_Clientes_Articulos { get; set; }
        public virtual ICollection<SRV_Relacion_ClienteProveedor> SRV_Relacion_ClienteProveedor { get; set; }
        public virtual ICollection<MAE_AgrupacionesArticulosLineasFotos> MAE_AgrupacionesArticulosLineasFotos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<MAE_Proveedores_Articulos> MAE_Proveedores_Articulos { get; set; }
    }
}
