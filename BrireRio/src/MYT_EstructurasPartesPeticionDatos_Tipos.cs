/*
 * Holds one type of data-request structure, a code and description, and the collection of headers
 * of that type, started empty in the constructor.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_EstructurasPartesPeticionDatos_Tipos
    {
        public MYT_EstructurasPartesPeticionDatos_Tipos()
        {
            // Starts the header collection as an empty set.
            this.MYT_EstructurasPartesPeticionDatos_Cabecera = new HashSet<MYT_EstructurasPartesPeticionDatos_Cabecera>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Null while the type has no deletion time.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_EstructurasPartesPeticionDatos_Cabecera> MYT_EstructurasPartesPeticionDatos_Cabecera { get; set; }
    }
}
