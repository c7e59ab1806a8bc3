/*
 * Holds one section of a data-request structure, tied to a header by a required id and holding
 * questions, tree nodes and part request data through its collections. The constructor starts the
 * three collections empty, so questions can be added to a new section at once.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_EstructurasPartesPeticionDatos_Secciones
    {
        /// <summary>
        /// Starts the three collections as empty sets.
        /// </summary>
        public MYT_EstructurasPartesPeticionDatos_Secciones()
        {
            this.MYT_EstructurasPartesPeticionDatos_Arbol = new HashSet<MYT_EstructurasPartesPeticionDatos_Arbol>();
            this.MYT_EstructurasPartesPeticionDatos_Preguntas = new HashSet<MYT_EstructurasPartesPeticionDatos_Preguntas>();
            this.MYT_Partes_PeticionDatos = new HashSet<MYT_Partes_PeticionDatos>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// Required header id, the scalar side of the MYT_EstructurasPartesPeticionDatos_Cabecera
        /// reference.
        /// </summary>
        public long idEstructuraPartePeticionDatoCabecera { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_EstructurasPartesPeticionDatos_Arbol> MYT_EstructurasPartesPeticionDatos_Arbol { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Cabecera MYT_EstructurasPartesPeticionDatos_Cabecera { get; set; }
        /// <summary>
        /// Questions whose section id equals this record's id.
        /// </summary>
        public virtual ICollection<MYT_EstructurasPartesPeticionDatos_Preguntas> MYT_EstructurasPartesPeticionDatos_Preguntas { get; set; }
        public virtual ICollection<MYT_Partes_PeticionDatos> MYT_Partes_PeticionDatos { get; set; }
    }
}
