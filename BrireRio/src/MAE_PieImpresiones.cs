/*
 * Print-footer record with a key, code, description, footer text and nullable date. The
 * constructor sets its single collection to an empty HashSet, so callers can add linked relation
 * rows without a null check.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_PieImpresiones
    {
        public MAE_PieImpresiones()
        {
            this.SRV_Relacion_ClienteProveedor = new HashSet<SRV_Relacion_ClienteProveedor>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string pie { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<SRV_Relacion_ClienteProveedor> SRV_Relacion_ClienteProveedor { get; set; }
    }
}
