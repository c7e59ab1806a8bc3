/*
 * HPV_AgrupacionesPLVCabeceras record holding codigo, descripcion, company, optional fechaBorrado
 * and a three-state sinRepeticion, with collections of its HPV_AgrupacionesPLVLineas and of
 * HPV_Perfiles. The constructor sets both collections to empty HashSets, so neither is null on a
 * new object.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPV_AgrupacionesPLVCabeceras
    {
        public HPV_AgrupacionesPLVCabeceras()
        {
            this.HPV_AgrupacionesPLVLineas = new HashSet<HPV_AgrupacionesPLVLineas>();
            this.HPV_Perfiles = new HashSet<HPV_Perfiles>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<bool> sinRepeticion { get; set; }
    
        public virtual ICollection<HPV_AgrupacionesPLVLineas> HPV_AgrupacionesPLVLineas { get; set; }
        public virtual ICollection<HPV_Perfiles> HPV_Perfiles { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
