/*
 * MAE_MotivosAltaBaja is a record with code, text, tipoMotivo string and optional deletion date,
 * referred to by two distinct sets of MAE_Clientes.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_MotivosAltaBaja
    {
        public MAE_MotivosAltaBaja()
        {
            // MAE_Clientes and MAE_Clientes1 are separate collections of the same element type. A
            // client added to one does not appear in the other.
            this.MAE_Clientes = new HashSet<MAE_Clientes>();
            this.MAE_Clientes1 = new HashSet<MAE_Clientes>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string tipoMotivo { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes1 { get; set; }
    }
}
