/*
 * HPV_AgrupacionesTerminales record holding codigo, descripcion, company and optional
 * fechaBorrado. It reaches its terminals only through the link class
 * HPV_Terminales_AgrupacionesTerminales. The constructor sets that collection to an empty HashSet,
 * so members can be added on a new object.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPV_AgrupacionesTerminales
    {
        public HPV_AgrupacionesTerminales()
        {
            this.HPV_Terminales_AgrupacionesTerminales = new HashSet<HPV_Terminales_AgrupacionesTerminales>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<HPV_Terminales_AgrupacionesTerminales> HPV_Terminales_AgrupacionesTerminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
