/*
 * Holds one document type: a long id, a codigo, a descripcion and a nullable fechaBorrado, plus
 * four collections of related documents, template headers, etiquetas and relational fields.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class GTD_DocumentosTipos
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so callers can add to it or enumerate it at
        /// once without a null check; a setter can still replace it with null later.
        /// </summary>
        public GTD_DocumentosTipos()
        {
            this.GTD_Documentos = new HashSet<GTD_Documentos>();
            this.GTD_PlantillasDocumentosCabecera = new HashSet<GTD_PlantillasDocumentosCabecera>();
            this.GTD_DocumentosTipos_Etiquetas = new HashSet<GTD_DocumentosTipos_Etiquetas>();
            this.GTD_DocumentosTipos_CamposRelacionales = new HashSet<GTD_DocumentosTipos_CamposRelacionales>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<GTD_Documentos> GTD_Documentos { get; set; }
        public virtual ICollection<GTD_PlantillasDocumentosCabecera> GTD_PlantillasDocumentosCabecera { get; set; }
        public virtual ICollection<GTD_DocumentosTipos_Etiquetas> GTD_DocumentosTipos_Etiquetas { get; set; }
        public virtual ICollection<GTD_DocumentosTipos_CamposRelacionales> GTD_DocumentosTipos_CamposRelacionales { get; set; }
    }
}
