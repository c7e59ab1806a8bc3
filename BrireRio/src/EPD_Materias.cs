/*
 * Carries one materia as plain data for a company, with the procedimientos filed under it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class EPD_Materias
    {
        public EPD_Materias()
        {
            // The collection starts empty, so code can count or add procedimientos without a null
            // check.
            this.EPD_Procedimientos = new HashSet<EPD_Procedimientos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<EPD_Procedimientos> EPD_Procedimientos { get; set; }
    }
}
