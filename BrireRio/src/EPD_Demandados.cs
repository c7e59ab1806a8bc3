/*
 * Carries one demandado as plain data for a company, with the expedientes that point at it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class EPD_Demandados
    {
        public EPD_Demandados()
        {
            // The collection starts empty, so a demandado with no expedientes has a count of 0
            // rather than a null collection.
            this.EPD_Expedientes = new HashSet<EPD_Expedientes>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public string observaciones { get; set; }
        public string cifnif { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string cifTipo { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<EPD_Expedientes> EPD_Expedientes { get; set; }
    }
}
