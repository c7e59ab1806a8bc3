/*
 * Holds a record that belongs to one GEN_Municipios record, keyed by idMunicipio, and is itself
 * referenced by six collections of other records. The constructor sets each of those collections
 * to an empty HashSet. The single GEN_Municipios reference is left null until assigned.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class GEN_Poblaciones
    {
        public GEN_Poblaciones()
        {
            this.CRM_ClientesPotenciales = new HashSet<CRM_ClientesPotenciales>();
            this.CTP_Licitadores = new HashSet<CTP_Licitadores>();
            this.COM_FacturasCabecera_Anexos = new HashSet<COM_FacturasCabecera_Anexos>();
            this.VTA_AlbaranesCabecera_Anexos = new HashSet<VTA_AlbaranesCabecera_Anexos>();
            this.VTA_FacturasCabecera_Anexos = new HashSet<VTA_FacturasCabecera_Anexos>();
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// Not nullable, so every instance carries a value, 0 when unset. It is a separate property
        /// from GEN_Municipios below, and changing one does not change the other in this class.
        /// </summary>
        public long idMunicipio { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Municipios GEN_Municipios { get; set; }
        public virtual ICollection<CRM_ClientesPotenciales> CRM_ClientesPotenciales { get; set; }
        public virtual ICollection<CTP_Licitadores> CTP_Licitadores { get; set; }
        public virtual ICollection<COM_FacturasCabecera_Anexos> COM_FacturasCabecera_Anexos { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos> VTA_AlbaranesCabecera_Anexos { get; set; }
        public virtual ICollection<VTA_FacturasCabecera_Anexos> VTA_FacturasCabecera_Anexos { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
    }
}
