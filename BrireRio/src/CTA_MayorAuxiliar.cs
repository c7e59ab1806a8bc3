/*
 * Holds a code, description and company id with an optional fechaBorrado, plus a company reference
 * and five sets of CTA_Inmovilizados, MAE_Tesorerias, MAE_Proveedores, MAE_Clientes and
 * MAE_Empleados records.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTA_MayorAuxiliar
    {
        /// <summary>
        /// Each of the five sets starts empty and separate; adding a CTA_Inmovilizados record here
        /// does not set its CTA_MayorAuxiliar reference or its idMayorAuxiliar, which the caller
        /// must assign as well.
        /// </summary>
        public CTA_MayorAuxiliar()
        {
            this.CTA_Inmovilizados = new HashSet<CTA_Inmovilizados>();
            this.MAE_Tesorerias = new HashSet<MAE_Tesorerias>();
            this.MAE_Proveedores = new HashSet<MAE_Proveedores>();
            this.MAE_Clientes = new HashSet<MAE_Clientes>();
            this.MAE_Empleados = new HashSet<MAE_Empleados>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<CTA_Inmovilizados> CTA_Inmovilizados { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<MAE_Tesorerias> MAE_Tesorerias { get; set; }
        public virtual ICollection<MAE_Proveedores> MAE_Proveedores { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados { get; set; }
    }
}
