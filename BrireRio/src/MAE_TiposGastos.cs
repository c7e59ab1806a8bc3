/*
 * Holds one MAE_TiposGastos record with codigo, descripcion, a required company id and an optional
 * vehicle flag, plus five collections of gasto rows. The constructor gives each collection an
 * empty HashSet so rows can be added at once, while the GEN_Empresas reference stays null until
 * set.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_TiposGastos
    {
        public MAE_TiposGastos()
        {
            this.CRMH_Gastos = new HashSet<CRMH_Gastos>();
            this.CRMS_Gastos = new HashSet<CRMS_Gastos>();
            this.HPVH_Gastos = new HashSet<HPVH_Gastos>();
            this.HPVS_Gastos = new HashSet<HPVS_Gastos>();
            this.MYT_Gastos = new HashSet<MYT_Gastos>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// relacionadoConVehiculo is a nullable bool, so null is a third state apart from true and
        /// false and must be handled by callers.
        /// </summary>
        public Nullable<bool> relacionadoConVehiculo { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<CRMH_Gastos> CRMH_Gastos { get; set; }
        public virtual ICollection<CRMS_Gastos> CRMS_Gastos { get; set; }
        public virtual ICollection<HPVH_Gastos> HPVH_Gastos { get; set; }
        public virtual ICollection<HPVS_Gastos> HPVS_Gastos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<MYT_Gastos> MYT_Gastos { get; set; }
    }
}
