/*
 * Points up to one GEN_Paises through idPais and the GEN_Paises property, and down through ten
 * collections, two of which share the CTG_OrdenComisionServiciosItinerarios type. Together with
 * GEN_Paises.GEN_Provincias it forms one side of a parent and child link. The class does not keep
 * the two sides in step, so adding a record to one side leaves the other as it was.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class GEN_Provincias
    {
        /// <summary>
        /// Builds all ten collections as empty, separate HashSets. GEN_Paises is not set here and
        /// stays null on a new instance.
        /// </summary>
        public GEN_Provincias()
        {
            this.GEN_Municipios = new HashSet<GEN_Municipios>();
            this.CRM_ClientesPotenciales = new HashSet<CRM_ClientesPotenciales>();
            this.CRM_Terminales = new HashSet<CRM_Terminales>();
            this.CTP_Licitadores = new HashSet<CTP_Licitadores>();
            this.CTG_OrdenComisionServiciosItinerarios = new HashSet<CTG_OrdenComisionServiciosItinerarios>();
            this.CTG_OrdenComisionServiciosItinerarios1 = new HashSet<CTG_OrdenComisionServiciosItinerarios>();
            this.COM_FacturasCabecera_Anexos = new HashSet<COM_FacturasCabecera_Anexos>();
            this.VTA_AlbaranesCabecera_Anexos = new HashSet<VTA_AlbaranesCabecera_Anexos>();
            this.VTA_FacturasCabecera_Anexos = new HashSet<VTA_FacturasCabecera_Anexos>();
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Required long, 0 on a new instance until set. It and GEN_Paises are independent
        /// properties, so setting only the object leaves this at its old value.
        /// </summary>
        public long idPais { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<GEN_Municipios> GEN_Municipios { get; set; }
        public virtual GEN_Paises GEN_Paises { get; set; }
        public virtual ICollection<CRM_ClientesPotenciales> CRM_ClientesPotenciales { get; set; }
        public virtual ICollection<CRM_Terminales> CRM_Terminales { get; set; }
        public virtual ICollection<CTP_Licitadores> CTP_Licitadores { get; set; }
        /// <summary>
        /// Same element type as the next collection but a different set. Whoever adds a record
        /// decides which of the two it belongs in.
        /// </summary>
        public virtual ICollection<CTG_OrdenComisionServiciosItinerarios> CTG_OrdenComisionServiciosItinerarios { get; set; }
        public virtual ICollection<CTG_OrdenComisionServiciosItinerarios> CTG_OrdenComisionServiciosItinerarios1 { get; set; }
        public virtual ICollection<COM_FacturasCabecera_Anexos> COM_FacturasCabecera_Anexos { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos> VTA_AlbaranesCabecera_Anexos { get; set; }
        public virtual ICollection<VTA_FacturasCabecera_Anexos> VTA_FacturasCabecera_Anexos { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
    }
}
