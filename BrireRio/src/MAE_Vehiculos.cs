/*
 * Holds one MAE_Vehiculos record with a matricula, descripcion, kilometrosIniciales, tonelaje and
 * porcentaje, plus four collections of liquidation and trip rows that start as empty HashSets.
 * Unlike several other records here, it carries no company id and no GEN_Empresas reference.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Vehiculos
    {
        public MAE_Vehiculos()
        {
            this.CRMH_Liquidaciones = new HashSet<CRMH_Liquidaciones>();
            this.CRMS_Liquidaciones = new HashSet<CRMS_Liquidaciones>();
            this.MYT_Liquidaciones_VehiculosAsociados = new HashSet<MYT_Liquidaciones_VehiculosAsociados>();
            this.VTA_AlbaranesCabecera_DatosViaje = new HashSet<VTA_AlbaranesCabecera_DatosViaje>();
        }
        public long id { get; set; }
        public string matricula { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// kilometrosIniciales, tonelaje and porcentaje are nullable and unchecked here, so a
        /// negative number or a porcentaje above 100 is stored exactly as given.
        /// </summary>
        public Nullable<int> kilometrosIniciales { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<decimal> tonelaje { get; set; }
        public Nullable<decimal> porcentaje { get; set; }
    
        public virtual ICollection<CRMH_Liquidaciones> CRMH_Liquidaciones { get; set; }
        public virtual ICollection<CRMS_Liquidaciones> CRMS_Liquidaciones { get; set; }
        public virtual ICollection<MYT_Liquidaciones_VehiculosAsociados> MYT_Liquidaciones_VehiculosAsociados { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_DatosViaje> VTA_AlbaranesCabecera_DatosViaje { get; set; }
    }
}
