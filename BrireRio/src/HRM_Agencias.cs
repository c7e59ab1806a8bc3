/*
 * Holds an agencia's identity, contact and tax fields, its alta and baja dates, the empresa and
 * delegacion ids and a fechaBorrado. It also has navigation to its delegacion, empresa,
 * direcciones, contactos, tarifa links and albaran annexes. The constructor creates an empty
 * HashSet for each of the four collections, and the two single references start null.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HRM_Agencias
    {
        public HRM_Agencias()
        {
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
            this.MAE_Contactos = new HashSet<MAE_Contactos>();
            this.HRM_Agencias_TarifasCabecera = new HashSet<HRM_Agencias_TarifasCabecera>();
            this.VTA_AlbaranesCabecera_Anexos_1 = new HashSet<VTA_AlbaranesCabecera_Anexos_1>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string nombreComercial { get; set; }
        public string razonSocial { get; set; }
        public string cif { get; set; }
        public string telefono1 { get; set; }
        public string telefono2 { get; set; }
        public string fax { get; set; }
        public string observaciones { get; set; }
        public string email { get; set; }
        public string web { get; set; }
        /// <summary>
        /// Non-nullable, so it is DateTime.MinValue when never set, while fechaBaja and
        /// fechaBorrado can be null.
        /// </summary>
        public System.DateTime fechaAlta { get; set; }
        public Nullable<System.DateTime> fechaBaja { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// Like idEmpresa, a required long that starts at 0 and is held apart from its
        /// GEN_Delegaciones reference.
        /// </summary>
        public long idDelegacion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<MAE_Contactos> MAE_Contactos { get; set; }
        public virtual ICollection<HRM_Agencias_TarifasCabecera> HRM_Agencias_TarifasCabecera { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_1 { get; set; }
    }
}
