/*
 * Names a kind of received file by code and description, with an optional date, and holds the
 * received-file rows of that kind in a collection the constructor starts empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class PRV_RecepcionFicherosTipos
    {
        public PRV_RecepcionFicherosTipos()
        {
            this.PRV_RecepcionFicheros = new HashSet<PRV_RecepcionFicheros>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<PRV_RecepcionFicheros> PRV_RecepcionFicheros { get; set; }
    }
}
