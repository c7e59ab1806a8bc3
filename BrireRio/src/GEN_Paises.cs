/*
 * Holds one record made of a long id, three code strings, an optional numeric code and an optional
 * date, plus fifteen collections of other records that point back to it. The constructor fills
 * every collection with an empty HashSet, so a new instance can take Add calls on any of them at
 * once. A collection is only null if someone assigns null through its public setter. The class has
 * no behaviour of its own, so the code that fills it must keep these sets and the referencing
 * records' own links consistent.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class GEN_Paises
    {
        /// <summary>
        /// Each assignment creates a separate HashSet, so no two collections share storage. This
        /// holds even for the pairs ending in 1 and _11, which hold the same element type. Because
        /// each is a set, adding the same instance twice leaves one entry.
        /// </summary>
        public GEN_Paises()
        {
            this.GEN_Provincias = new HashSet<GEN_Provincias>();
            this.CRM_ClientesPotenciales = new HashSet<CRM_ClientesPotenciales>();
            this.CTP_Licitadores = new HashSet<CTP_Licitadores>();
            this.CTG_OrdenComisionServiciosItinerarios = new HashSet<CTG_OrdenComisionServiciosItinerarios>();
            this.CTG_OrdenComisionServiciosItinerarios1 = new HashSet<CTG_OrdenComisionServiciosItinerarios>();
            this.MAE_Tesorerias = new HashSet<MAE_Tesorerias>();
            this.GEN_EntidadesBancarias = new HashSet<GEN_EntidadesBancarias>();
            this.COM_FacturasCabecera_Anexos = new HashSet<COM_FacturasCabecera_Anexos>();
            this.VTA_AlbaranesCabecera_Anexos = new HashSet<VTA_AlbaranesCabecera_Anexos>();
            this.VTA_FacturasCabecera_Anexos = new HashSet<VTA_FacturasCabecera_Anexos>();
            this.CTP_Contratos = new HashSet<CTP_Contratos>();
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
            this.HRM_ZonasCabecera = new HashSet<HRM_ZonasCabecera>();
            this.VTA_AlbaranesCabecera_Anexos_1 = new HashSet<VTA_AlbaranesCabecera_Anexos_1>();
            this.VTA_AlbaranesCabecera_Anexos_11 = new HashSet<VTA_AlbaranesCabecera_Anexos_1>();
        }
    
        public long id { get; set; }
        public string codigo_ISO2D { get; set; }
        public string descripcion { get; set; }
        public string codigo_ISO3D { get; set; }
        /// <summary>
        /// Nullable, so a missing numeric code is null rather than 0, and 0 remains a value that
        /// can be stored.
        /// </summary>
        public Nullable<int> codigo_ISONumerico { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        /// <summary>
        /// Virtual, so a derived type can override the getter and setter. Assigning a new
        /// collection here replaces the set made in the constructor, along with anything already
        /// added to it.
        /// </summary>
        public virtual ICollection<GEN_Provincias> GEN_Provincias { get; set; }
        public virtual ICollection<CRM_ClientesPotenciales> CRM_ClientesPotenciales { get; set; }
        public virtual ICollection<CTP_Licitadores> CTP_Licitadores { get; set; }
        /// <summary>
        /// This and CTG_OrdenComisionServiciosItinerarios1 hold the same element type in two
        /// independent sets. An item in one is not thereby in the other, so code must pick the set
        /// by its name, not by its type.
        /// </summary>
        public virtual ICollection<CTG_OrdenComisionServiciosItinerarios> CTG_OrdenComisionServiciosItinerarios { get; set; }
        public virtual ICollection<CTG_OrdenComisionServiciosItinerarios> CTG_OrdenComisionServiciosItinerarios1 { get; set; }
        public virtual ICollection<MAE_Tesorerias> MAE_Tesorerias { get; set; }
        public virtual ICollection<GEN_EntidadesBancarias> GEN_EntidadesBancarias { get; set; }
        public virtual ICollection<COM_FacturasCabecera_Anexos> COM_FacturasCabecera_Anexos { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos> VTA_AlbaranesCabecera_Anexos { get; set; }
        public virtual ICollection<VTA_FacturasCabecera_Anexos> VTA_FacturasCabecera_Anexos { get; set; }
        public virtual ICollection<CTP_Contratos> CTP_Contratos { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
        public virtual ICollection<HRM_ZonasCabecera> HRM_ZonasCabecera { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_1 { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_11 { get; set; }
    }
}
