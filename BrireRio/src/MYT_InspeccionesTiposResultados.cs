/*
 * Holds one kind of inspection result, with a code, a description, a nullable finished flag and
 * the inspections that use it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_InspeccionesTiposResultados
    {
        public MYT_InspeccionesTiposResultados()
        {
            // Starts the inspection collection as an empty set.
            this.MYT_Inspecciones = new HashSet<MYT_Inspecciones>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Three states: true, false or null, so a null result kind must be handled on its own.
        /// </summary>
        public Nullable<bool> inspeccionFinalizada { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_Inspecciones> MYT_Inspecciones { get; set; }
    }
}
