/*
 * Describes a certifying body with its names, tax id, contact details, alta and baja dates and
 * owning company. It lists the inspections, addresses and contacts linked to it, and the
 * constructor starts those three lists empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_OrganismosCertificadores
    {
        public MYT_OrganismosCertificadores()
        {
            this.MYT_Inspecciones = new HashSet<MYT_Inspecciones>();
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
            this.MAE_Contactos = new HashSet<MAE_Contactos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string nombreComercial { get; set; }
        public string razonSocial { get; set; }
        /// <summary>
        /// Contact fields are plain strings; this class checks no format for the tax id, phones,
        /// fax, email or web.
        /// </summary>
        public string cif { get; set; }
        public string telefono1 { get; set; }
        public string telefono2 { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        public string web { get; set; }
        public System.DateTime fechaAlta { get; set; }
        /// <summary>
        /// fechaAlta is required and fechaBaja nullable; nothing here checks their order, and both
        /// are separate from fechaBorrado.
        /// </summary>
        public Nullable<System.DateTime> fechaBaja { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<MYT_Inspecciones> MYT_Inspecciones { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
        public virtual ICollection<MAE_Contactos> MAE_Contactos { get; set; }
    }
}
