/*
 * Defines a support for a company with code, description, location-profile id, optional height,
 * width and length, an optional date and type, links to its company, profile and header, and four
 * collections of rate lines, logistic units and delivery-note annex rows.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class SGA_Soportes
    {
        public SGA_Soportes()
        {
            // All four collections start as empty HashSets, so each can be added to without a null
            // check.
            this.HRM_TarifasLineas = new HashSet<HRM_TarifasLineas>();
            this.SGA_UnidadesLogisticasCabecera = new HashSet<SGA_UnidadesLogisticasCabecera>();
            this.VTA_AlbaranesCabecera_Anexos_2 = new HashSet<VTA_AlbaranesCabecera_Anexos_2>();
            this.VTA_AlbaranesCabecera_Anexos_1 = new HashSet<VTA_AlbaranesCabecera_Anexos_1>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public long idUbicacionPerfil { get; set; }
        /// <summary>
        /// The three measures are nullable decimals; multiplying them uses lifted operators, so
        /// 1.2m * null * 0.8m gives null rather than zero when any one is missing.
        /// </summary>
        public Nullable<decimal> medida_Alto { get; set; }
        public Nullable<decimal> medida_Ancho { get; set; }
        public Nullable<decimal> medida_Largo { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<long> tipoSoporte { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<HRM_TarifasLineas> HRM_TarifasLineas { get; set; }
        public virtual MAE_UbicacionesPerfiles MAE_UbicacionesPerfiles { get; set; }
        public virtual SGA_SoportesCabecera SGA_SoportesCabecera { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasCabecera> SGA_UnidadesLogisticasCabecera { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_2> VTA_AlbaranesCabecera_Anexos_2 { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_1 { get; set; }
    }
}
