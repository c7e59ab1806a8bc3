/*
 * Holds one answer option for a question, with its text, an optional flag about observations, and
 * collections of tree nodes and part request data that reference it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_EstructurasPartesPeticionDatos_Repuestas
    {
        /// <summary>
        /// Starts both collections as empty sets.
        /// </summary>
        public MYT_EstructurasPartesPeticionDatos_Repuestas()
        {
            this.MYT_EstructurasPartesPeticionDatos_Arbol = new HashSet<MYT_EstructurasPartesPeticionDatos_Arbol>();
            this.MYT_Partes_PeticionDatos = new HashSet<MYT_Partes_PeticionDatos>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// Required id of the question this answer belongs to, matching the
        /// MYT_EstructurasPartesPeticionDatos_Preguntas reference.
        /// </summary>
        public long idEstructuraPartePeticionDatoPregunta { get; set; }
        public string texto { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Nullable flag with true, false and null states.
        /// </summary>
        public Nullable<bool> poderEscribirObservaciones { get; set; }
    
        public virtual ICollection<MYT_EstructurasPartesPeticionDatos_Arbol> MYT_EstructurasPartesPeticionDatos_Arbol { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Preguntas MYT_EstructurasPartesPeticionDatos_Preguntas { get; set; }
        public virtual ICollection<MYT_Partes_PeticionDatos> MYT_Partes_PeticionDatos { get; set; }
    }
}
