/*
 * Holds one MAE_TiposVariacionesExistencias record with codigo, descripcion, a required company id
 * and an optional fechaBorrado. Its single INV_VariacionExistenciaCabecera collection starts as an
 * empty HashSet, and the GEN_Empresas reference starts null.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_TiposVariacionesExistencias
    {
        public MAE_TiposVariacionesExistencias()
        {
            this.INV_VariacionExistenciaCabecera = new HashSet<INV_VariacionExistenciaCabecera>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<INV_VariacionExistenciaCabecera> INV_VariacionExistenciaCabecera { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
