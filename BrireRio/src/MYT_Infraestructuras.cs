/*
 * Holds one infrastructure definition with a code and description, plus its sections and the
 * installation lines that use it. The constructor starts both collections empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_Infraestructuras
    {
        /// <summary>
        /// Starts the section and installation-line collections as empty sets.
        /// </summary>
        public MYT_Infraestructuras()
        {
            this.MYT_InfraestructurasSecciones = new HashSet<MYT_InfraestructurasSecciones>();
            this.MYT_InstalacionesLineasInfraestructuras = new HashSet<MYT_InstalacionesLineasInfraestructuras>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Null while the record has no deletion time.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_InfraestructurasSecciones> MYT_InfraestructurasSecciones { get; set; }
        public virtual ICollection<MYT_InstalacionesLineasInfraestructuras> MYT_InstalacionesLineasInfraestructuras { get; set; }
    }
}
