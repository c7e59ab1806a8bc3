/*
 * Line record under one MAE_AgrupacionesClientesCabeceras, with two related collections that the
 * constructor starts empty.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class MAE_AgrupacionesClientesLineas {
        public MAE_AgrupacionesClientesLineas() {
            this.MAE_Clientes_AgrupacionesClientesLineas = new HashSet<MAE_Clientes_AgrupacionesClientesLineas>();
            this.MAE_Clientes_Articulos = new HashSet<MAE_Clientes_Articulos>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// idEmpresa is also present on the header; nothing here checks that the two agree.
        /// </summary>
        public long idEmpresa { get; set; }
        /// <summary>
        /// Held alongside the header reference below. Assigning one does not change the other, so
        /// both must be set together.
        /// </summary>
        public long idAgrupacionClienteCabecera { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public virtual ICollection<MAE_Clientes_AgrupacionesClientesLineas> MAE_Clientes_AgrupacionesClientesLineas { get; set; }
        public virtual MAE_AgrupacionesClientesCabeceras MAE_AgrupacionesClientesCabeceras { get; set; }
        public virtual ICollection<MAE_Clientes_Articulos> MAE_Clientes_Articulos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
