/*
 * Holds one node of a tree that orders the sections, questions and answers of a data-request
 * structure. Each node belongs to one header through a required id and may point to a parent node
 * and to a section, question or answer through nullable ids. The collection and the single
 * reference of this same type are the two ends of a relation from the node type to itself, so the
 * tree can be walked in both directions.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_EstructurasPartesPeticionDatos_Arbol
    {
        public MYT_EstructurasPartesPeticionDatos_Arbol()
        {
            // Only the self-relation collection is set to an empty set; the single parent-side
            // reference and the other references stay null.
            this.MYT_EstructurasPartesPeticionDatos_Arbol1 = new HashSet<MYT_EstructurasPartesPeticionDatos_Arbol>();
        }
    
        public long id { get; set; }
        public long idEstructuraPartePeticionDatoCabecera { get; set; }
        /// <summary>
        /// Null when the node has no parent, which makes it a top-level node of its header.
        /// </summary>
        public Nullable<long> idEstructuraPartePeticionDatoArbol_Padre { get; set; }
        /// <summary>
        /// Section, question and answer ids are each nullable, so a node may point to any mix of
        /// them, including none.
        /// </summary>
        public Nullable<long> idEstructuraPartePeticionDatoSeccion { get; set; }
        public Nullable<long> idEstructuraPartePeticionDatoPregunta { get; set; }
        public Nullable<long> idEstructuraPartePeticionDatoRespuesta { get; set; }
        /// <summary>
        /// Nullable flag, true, false or null; readers must decide how to treat null.
        /// </summary>
        public Nullable<bool> finPeticionDatos { get; set; }
        /// <summary>
        /// Position of the node; it defaults to zero, so nodes left unset all sort equal.
        /// </summary>
        public int orden { get; set; }
    
        /// <summary>
        /// Collection end of the relation of this type to itself.
        /// </summary>
        public virtual ICollection<MYT_EstructurasPartesPeticionDatos_Arbol> MYT_EstructurasPartesPeticionDatos_Arbol1 { get; set; }
        /// <summary>
        /// Single-valued end of the same relation to itself.
        /// </summary>
        public virtual MYT_EstructurasPartesPeticionDatos_Arbol MYT_EstructurasPartesPeticionDatos_Arbol2 { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Cabecera MYT_EstructurasPartesPeticionDatos_Cabecera { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Preguntas MYT_EstructurasPartesPeticionDatos_Preguntas { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Repuestas MYT_EstructurasPartesPeticionDatos_Repuestas { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Secciones MYT_EstructurasPartesPeticionDatos_Secciones { get; set; }
    }
}
