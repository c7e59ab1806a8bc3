/*
 * Holds one question inside a section of a data-request structure, with a description, an integer
 * type, and collections of the tree nodes, answers and part request data that reference it. The
 * constructor starts the three collections empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_EstructurasPartesPeticionDatos_Preguntas
    {
        /// <summary>
        /// Starts the tree, answer and request-data collections as empty sets.
        /// </summary>
        public MYT_EstructurasPartesPeticionDatos_Preguntas()
        {
            this.MYT_EstructurasPartesPeticionDatos_Arbol = new HashSet<MYT_EstructurasPartesPeticionDatos_Arbol>();
            this.MYT_EstructurasPartesPeticionDatos_Repuestas = new HashSet<MYT_EstructurasPartesPeticionDatos_Repuestas>();
            this.MYT_Partes_PeticionDatos = new HashSet<MYT_Partes_PeticionDatos>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// Required id of the owning section, the scalar side of the
        /// MYT_EstructurasPartesPeticionDatos_Secciones reference.
        /// </summary>
        public long idEstructuraPartePeticionDatoSeccion { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Integer kind of question; it defaults to zero when not set.
        /// </summary>
        public int tipo { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_EstructurasPartesPeticionDatos_Arbol> MYT_EstructurasPartesPeticionDatos_Arbol { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Secciones MYT_EstructurasPartesPeticionDatos_Secciones { get; set; }
        public virtual ICollection<MYT_EstructurasPartesPeticionDatos_Repuestas> MYT_EstructurasPartesPeticionDatos_Repuestas { get; set; }
        /// <summary>
        /// Request data on parts that point at this question.
        /// </summary>
        public virtual ICollection<MYT_Partes_PeticionDatos> MYT_Partes_PeticionDatos { get; set; }
    }
}
