/*
 * Defines a document template header for one empresa, with codigo, descripcion, a default file
 * name and an optional document type. Its files and lines hang off it through two collections, and
 * related documents are gathered in a third.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class GTD_PlantillasDocumentosCabecera
    {
        public GTD_PlantillasDocumentosCabecera()
        {
            this.GTD_Documentos = new HashSet<GTD_Documentos>();
            this.GTD_PlantillasDocumentosArchivos = new HashSet<GTD_PlantillasDocumentosArchivos>();
            this.GTD_PlantillasDocumentosLineas = new HashSet<GTD_PlantillasDocumentosLineas>();
        }
    
        public long id { get; set; }
        public long idEmpresa { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// This id is nullable, so a template need not name a document type; when it is null, the
        /// GTD_DocumentosTipos navigation has no row to point at.
        /// </summary>
        public Nullable<long> idDocumentoTipo { get; set; }
        public string nombreFicheroPorDefecto { get; set; }
        /// <summary>
        /// As a Nullable&lt;bool&gt; it has three states, null, false and true, so code that reads
        /// it must decide how to treat null.
        /// </summary>
        public Nullable<bool> convertirPDFA { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<GTD_Documentos> GTD_Documentos { get; set; }
        public virtual GTD_DocumentosTipos GTD_DocumentosTipos { get; set; }
        public virtual ICollection<GTD_PlantillasDocumentosArchivos> GTD_PlantillasDocumentosArchivos { get; set; }
        public virtual ICollection<GTD_PlantillasDocumentosLineas> GTD_PlantillasDocumentosLineas { get; set; }
    }
}
