/*
 * MAE_Medidas is a record with code, text and optional deletion date that two separate
 * MAE_Articulos sets refer to.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Medidas
    {
        public MAE_Medidas()
        {
            // MAE_Articulos and MAE_Articulos1 are independent sets of the same type. Only the
            // suffix separates them, and both start empty.
            this.MAE_Articulos = new HashSet<MAE_Articulos>();
            this.MAE_Articulos1 = new HashSet<MAE_Articulos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string siglas { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MAE_Articulos> MAE_Articulos { get; set; }
        public virtual ICollection<MAE_Articulos> MAE_Articulos1 { get; set; }
    }
}
