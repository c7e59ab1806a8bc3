/*
 * Lookup of installation uses by code and description, listing the installation lines whose
 * optional idInstalacionUso points at it; the constructor starts that list empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_InstalacionesUsos
    {
        public MYT_InstalacionesUsos()
        {
            this.MYT_InstalacionesLineas = new HashSet<MYT_InstalacionesLineas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_InstalacionesLineas> MYT_InstalacionesLineas { get; set; }
    }
}
