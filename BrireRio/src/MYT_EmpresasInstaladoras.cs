/*
 * Holds one installer company with identity, contact and web fields, the company it belongs to,
 * and collections of installations, addresses and contacts. The constructor starts the three
 * collections as empty HashSets, so related items can be added at once.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_EmpresasInstaladoras
    {
        /// <summary>
        /// Only the collections are set here; GEN_Empresas stays null until it is assigned or
        /// loaded.
        /// </summary>
        public MYT_EmpresasInstaladoras()
        {
            this.MYT_InstalacionesCabecera = new HashSet<MYT_InstalacionesCabecera>();
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
            this.MAE_Contactos = new HashSet<MAE_Contactos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string nombreComercial { get; set; }
        public string razonSocial { get; set; }
        public string cif { get; set; }
        public string telefono1 { get; set; }
        public string telefono2 { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        public string web { get; set; }
        public System.DateTime fechaAlta { get; set; }
        public Nullable<System.DateTime> fechaBaja { get; set; }
        /// <summary>
        /// Required owning company id, the scalar side of the GEN_Empresas reference.
        /// </summary>
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<MYT_InstalacionesCabecera> MYT_InstalacionesCabecera { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
        public virtual ICollection<MAE_Contactos> MAE_Contactos { get; set; }
    }
}
