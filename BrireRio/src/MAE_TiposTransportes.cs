/*
 * Holds one MAE_TiposTransportes record with codigo, descripcion and an optional fechaBorrado,
 * plus four collections that the constructor starts as empty HashSets.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_TiposTransportes
    {
        public MAE_TiposTransportes()
        {
            this.HRM_TarifasCabecera = new HashSet<HRM_TarifasCabecera>();
            this.VTA_AlbaranesCabecera_Anexos_1 = new HashSet<VTA_AlbaranesCabecera_Anexos_1>();
            // VTA_AlbaranesCabecera_Anexos_11 has the same element type as
            // VTA_AlbaranesCabecera_Anexos_1 but is a separate set, so the two relationships never
            // share entries through this object.
            this.VTA_AlbaranesCabecera_Anexos_11 = new HashSet<VTA_AlbaranesCabecera_Anexos_1>();
            this.HRM_PrecioSeguro = new HashSet<HRM_PrecioSeguro>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<HRM_TarifasCabecera> HRM_TarifasCabecera { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_1 { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_11 { get; set; }
        public virtual ICollection<HRM_PrecioSeguro> HRM_PrecioSeguro { get; set; }
    }
}
