/*
 * Holds one section of an infrastructure, ordered by orden and owning a set of elements. It also
 * keeps the installation lines that reference it, and a required boolean flag. Both collections
 * start empty in the constructor.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_InfraestructurasSecciones
    {
        /// <summary>
        /// Starts the element and installation-line collections as empty sets.
        /// </summary>
        public MYT_InfraestructurasSecciones()
        {
            this.MYT_InfraestructurasElementos = new HashSet<MYT_InfraestructurasElementos>();
            this.MYT_InstalacionesLineasInfraestructuras = new HashSet<MYT_InstalacionesLineasInfraestructuras>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// Required infrastructure id, the scalar side of the MYT_Infraestructuras reference.
        /// </summary>
        public long idInfraestructura { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Plain bool, so unlike the nullable flags elsewhere it is false unless set.
        /// </summary>
        public bool relacionTablaModelos { get; set; }
        /// <summary>
        /// Sort position among the sections of one infrastructure; zero by default.
        /// </summary>
        public int orden { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_Infraestructuras MYT_Infraestructuras { get; set; }
        public virtual ICollection<MYT_InfraestructurasElementos> MYT_InfraestructurasElementos { get; set; }
        public virtual ICollection<MYT_InstalacionesLineasInfraestructuras> MYT_InstalacionesLineasInfraestructuras { get; set; }
    }
}
