/*
 * Holds one element inside an infrastructure section, with a description, an integer type, an
 * order, and the installation lines that reference it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_InfraestructurasElementos
    {
        public MYT_InfraestructurasElementos()
        {
            // Only the installation-line collection is set; the section reference stays null.
            this.MYT_InstalacionesLineasInfraestructuras = new HashSet<MYT_InstalacionesLineasInfraestructuras>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// Required section id, matching the MYT_InfraestructurasSecciones reference.
        /// </summary>
        public long idInfraestructuraSeccion { get; set; }
        public string descripcion { get; set; }
        public int tipo { get; set; }
        /// <summary>
        /// Sort position inside the section; zero by default.
        /// </summary>
        public int orden { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_InfraestructurasSecciones MYT_InfraestructurasSecciones { get; set; }
        public virtual ICollection<MYT_InstalacionesLineasInfraestructuras> MYT_InstalacionesLineasInfraestructuras { get; set; }
    }
}
