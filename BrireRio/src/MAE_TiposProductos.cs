/*
 * Holds one MAE_TiposProductos record with codigo, descripcion and an optional fechaBorrado, plus
 * article and location-profile collections that start as empty HashSets. Unlike several other
 * records here, it carries no company id.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_TiposProductos
    {
        public MAE_TiposProductos()
        {
            this.MAE_Articulos = new HashSet<MAE_Articulos>();
            this.MAE_UbicacionesPerfiles = new HashSet<MAE_UbicacionesPerfiles>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MAE_Articulos> MAE_Articulos { get; set; }
        public virtual ICollection<MAE_UbicacionesPerfiles> MAE_UbicacionesPerfiles { get; set; }
    }
}
