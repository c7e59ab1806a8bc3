/*
 * Holds one administrator record with contact fields and three collections of installations,
 * addresses and contacts that relate to it. The constructor starts each collection as an empty
 * HashSet so items can be added straight away.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_Administradores
    {
        /// <summary>
        /// Sets the three collections to empty sets; scalar fields keep their defaults, so
        /// fechaAlta is DateTime.MinValue until it is assigned.
        /// </summary>
        public MYT_Administradores()
        {
            this.MYT_InstalacionesCabecera = new HashSet<MYT_InstalacionesCabecera>();
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
            this.MAE_Contactos = new HashSet<MAE_Contactos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string fax { get; set; }
        public string observaciones { get; set; }
        public System.DateTime fechaAlta { get; set; }
        /// <summary>
        /// fechaBaja and fechaBorrado are separate nullable dates, and null in either means that
        /// date has not been recorded.
        /// </summary>
        public Nullable<System.DateTime> fechaBaja { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string telefono1 { get; set; }
        public string telefono2 { get; set; }
    
        public virtual ICollection<MYT_InstalacionesCabecera> MYT_InstalacionesCabecera { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
        public virtual ICollection<MAE_Contactos> MAE_Contactos { get; set; }
    }
}
