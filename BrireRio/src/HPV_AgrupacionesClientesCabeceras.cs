/*
 * HPV_AgrupacionesClientesCabeceras record holding codigo, descripcion, company, optional
 * fechaBorrado and a sinRepeticion flag, and owning its HPV_AgrupacionesClientesLineas. The
 * constructor starts that collection as an empty HashSet.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPV_AgrupacionesClientesCabeceras
    {
        public HPV_AgrupacionesClientesCabeceras()
        {
            this.HPV_AgrupacionesClientesLineas = new HashSet<HPV_AgrupacionesClientesLineas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Nullable bool, so null counts as neither true nor false.
        /// </summary>
        public Nullable<bool> sinRepeticion { get; set; }
    
        public virtual ICollection<HPV_AgrupacionesClientesLineas> HPV_AgrupacionesClientesLineas { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
