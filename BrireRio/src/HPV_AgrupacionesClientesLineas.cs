/*
 * Line under an HPV_AgrupacionesClientesCabeceras header (idAgrupacionClienteCabecera), with its
 * own codigo, descripcion and fechaBorrado. It is tied to clients through
 * HPV_Clientes_AgrupacionesClientesLineas and is referenced from HPV_Tarifas. The constructor
 * starts both collections empty.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPV_AgrupacionesClientesLineas
    {
        public HPV_AgrupacionesClientesLineas()
        {
            this.HPV_Clientes_AgrupacionesClientesLineas = new HashSet<HPV_Clientes_AgrupacionesClientesLineas>();
            this.HPV_Tarifas = new HashSet<HPV_Tarifas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public long idAgrupacionClienteCabecera { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual HPV_AgrupacionesClientesCabeceras HPV_AgrupacionesClientesCabeceras { get; set; }
        /// <summary>
        /// Clients are reached through this link class, so the line itself stores no client id.
        /// </summary>
        public virtual ICollection<HPV_Clientes_AgrupacionesClientesLineas> HPV_Clientes_AgrupacionesClientesLineas { get; set; }
        public virtual ICollection<HPV_Tarifas> HPV_Tarifas { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
