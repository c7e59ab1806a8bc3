/*
 * Holds one CPV code with its description and the links joining it to contracts. The constructor
 * starts that link set empty, so it is not null on a new object.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTP_CPV
    {
        public CTP_CPV()
        {
            this.CTP_Contratos_CPV = new HashSet<CTP_Contratos_CPV>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<CTP_Contratos_CPV> CTP_Contratos_CPV { get; set; }
    }
}
