/*
 * Holds the header of a data-request structure: a code and description, a required type id, and
 * collections of tree nodes, sections, part request data, part types and parts that reference it.
 * The constructor starts all five collections as empty sets. A header is the root that the
 * section, question and answer records hang from.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_EstructurasPartesPeticionDatos_Cabecera
    {
        /// <summary>
        /// Starts the five collections empty; the MYT_EstructurasPartesPeticionDatos_Tipos
        /// reference stays null until it is set.
        /// </summary>
        public MYT_EstructurasPartesPeticionDatos_Cabecera()
        {
            this.MYT_EstructurasPartesPeticionDatos_Arbol = new HashSet<MYT_EstructurasPartesPeticionDatos_Arbol>();
            this.MYT_EstructurasPartesPeticionDatos_Secciones = new HashSet<MYT_EstructurasPartesPeticionDatos_Secciones>();
            this.MYT_Partes_PeticionDatos = new HashSet<MYT_Partes_PeticionDatos>();
            this.MYT_PartesTipos = new HashSet<MYT_PartesTipos>();
            this.MYT_Partes = new HashSet<MYT_Partes>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Null while the header has no deletion time; child records carry their own fechaBorrado,
        /// which this value does not change.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Required type id, the scalar side of the MYT_EstructurasPartesPeticionDatos_Tipos
        /// reference.
        /// </summary>
        public long idEstructuraPartePeticionDatoCabeceraTipo { get; set; }
    
        public virtual ICollection<MYT_EstructurasPartesPeticionDatos_Arbol> MYT_EstructurasPartesPeticionDatos_Arbol { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Tipos MYT_EstructurasPartesPeticionDatos_Tipos { get; set; }
        public virtual ICollection<MYT_EstructurasPartesPeticionDatos_Secciones> MYT_EstructurasPartesPeticionDatos_Secciones { get; set; }
        public virtual ICollection<MYT_Partes_PeticionDatos> MYT_Partes_PeticionDatos { get; set; }
        public virtual ICollection<MYT_PartesTipos> MYT_PartesTipos { get; set; }
        public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }
    }
}
