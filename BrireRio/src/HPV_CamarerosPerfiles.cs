/*
 * HPV_CamarerosPerfiles record holding codigo, descripcion and optional fechaBorrado, with
 * collections of the HPV_Camareros that carry it and of its HPV_CamarerosPerfiles_Permisos rows.
 * Unlike most records here, it has no idEmpresa. The constructor starts both collections as empty
 * HashSets.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPV_CamarerosPerfiles
    {
        public HPV_CamarerosPerfiles()
        {
            this.HPV_Camareros = new HashSet<HPV_Camareros>();
            this.HPV_CamarerosPerfiles_Permisos = new HashSet<HPV_CamarerosPerfiles_Permisos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<HPV_Camareros> HPV_Camareros { get; set; }
        public virtual ICollection<HPV_CamarerosPerfiles_Permisos> HPV_CamarerosPerfiles_Permisos { get; set; }
    }
}
