/*
 * Records one searchable valor for a document, with a porPlantilla flag and an int position field.
 */
namespace BrireRio
{
    using System;
    
    public partial class GTD_Documentos_BusquedaEtiquetas
    {
        public long id { get; set; }
        public long idDocumento { get; set; }
        public bool porPlantilla { get; set; }
        public string valor { get; set; }
        public int posicionDocumento_CabeceraPieOtra { get; set; }
        /// <summary>
        /// This id is nullable, so a stored value need not be tied to any document type etiqueta.
        /// </summary>
        public Nullable<long> idDocumentoTipoEtiqueta { get; set; }
    
        public virtual GTD_Documentos GTD_Documentos { get; set; }
        public virtual GTD_DocumentosTipos_Etiquetas GTD_DocumentosTipos_Etiquetas { get; set; }
    }
}
