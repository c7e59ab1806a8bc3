/*
 * Holds a decimal rate tied to one GEN_RetencionesTipos and one GEN_Empresas, with optional date
 * bounds and up to four optional links to CTA_Mayor records. The constructor only creates the two
 * collections, and all single references start null.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class GEN_Retenciones
    {
        public GEN_Retenciones()
        {
            this.VTA_FacturasCabecera_Resumen = new HashSet<VTA_FacturasCabecera_Resumen>();
            this.MYT_PartesLineas_Resumen = new HashSet<MYT_PartesLineas_Resumen>();
        }
    
        public long id { get; set; }
        public long idRetencionTipo { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<long> idMayor_Ventas { get; set; }
        public Nullable<long> idMayor_Compras { get; set; }
        public Nullable<long> idMayor_BaseRetencion_Ventas { get; set; }
        public Nullable<long> idMayor_BaseRetencion_Compras { get; set; }
        /// <summary>
        /// Both bounds are nullable and are not compared with each other here.
        /// </summary>
        public Nullable<System.DateTime> fechaDesde { get; set; }
        public Nullable<System.DateTime> fechaHasta { get; set; }
        /// <summary>
        /// Stored as given, with no range or sign check here. aplicar_BaseImponible_O_Total below
        /// is a plain int with no set of allowed values in this class.
        /// </summary>
        public decimal retencion { get; set; }
        public int aplicar_BaseImponible_O_Total { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        /// <summary>
        /// The four CTA_Mayor references are numbered rather than named. Nothing in this class ties
        /// one of them to a particular idMayor_ field above, so check which is which before using
        /// them.
        /// </summary>
        public virtual CTA_Mayor CTA_Mayor { get; set; }
        public virtual CTA_Mayor CTA_Mayor1 { get; set; }
        public virtual CTA_Mayor CTA_Mayor2 { get; set; }
        public virtual CTA_Mayor CTA_Mayor3 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<VTA_FacturasCabecera_Resumen> VTA_FacturasCabecera_Resumen { get; set; }
        public virtual GEN_RetencionesTipos GEN_RetencionesTipos { get; set; }
        public virtual ICollection<MYT_PartesLineas_Resumen> MYT_PartesLineas_Resumen { get; set; }
    }
}
