/*
 * Describes one etiqueta of a document type by codigo and descripcion, and collects the search
 * values, relational fields and template lines that refer to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class GTD_DocumentosTipos_Etiquetas
    {
        /// <summary>
        /// All three collections start empty rather than null, so they can be added to straight
        /// away.
        /// </summary>
        public GTD_DocumentosTipos_Etiquetas()
        {
            this.GTD_Documentos_BusquedaEtiquetas = new HashSet<GTD_Documentos_BusquedaEtiquetas>();
            this.GTD_DocumentosTipos_CamposRelacionales = new HashSet<GTD_DocumentosTipos_CamposRelacionales>();
            this.GTD_PlantillasDocumentosLineas = new HashSet<GTD_PlantillasDocumentosLineas>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// This id is not nullable, so every etiqueta carries a document type id;
        /// GTD_DocumentosTipos is its object form, and nothing in this class keeps the two in step.
        /// </summary>
        public long idDocumentoTipo { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<GTD_Documentos_BusquedaEtiquetas> GTD_Documentos_BusquedaEtiquetas { get; set; }
        public virtual GTD_DocumentosTipos GTD_DocumentosTipos { get; set; }
        public virtual ICollection<GTD_DocumentosTipos_CamposRelacionales> GTD_DocumentosTipos_CamposRelacionales { get; set; }
        public virtual ICollection<GTD_PlantillasDocumentosLineas> GTD_PlantillasDocumentosLineas { get; set; }
    }
}
