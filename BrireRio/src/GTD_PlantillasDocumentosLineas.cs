/*
 * Places one field of a template on a template file. It holds a rectangle in the image (X, Y,
 * ancho, alto), a matching rectangle in the document, some nullable option flags and an optional
 * etiqueta.
 */
namespace BrireRio
{
    using System;
    
    public partial class GTD_PlantillasDocumentosLineas
    {
        public long id { get; set; }
        public long idPlantillaDocumentoCabecera { get; set; }
        /// <summary>
        /// Both ids are non-nullable, so every line needs a header and a file; nothing in this
        /// class checks that the file belongs to that same header.
        /// </summary>
        public long idPlantillaDocumentoArchivo { get; set; }
        /// <summary>
        /// All eight coordinates are strings, not numbers, so any parse into numbers happens
        /// outside this class and can fail on bad text.
        /// </summary>
        public string posicionX_En_Imagen { get; set; }
        public string posicionY_En_Imagen { get; set; }
        public string ancho_En_Imagen { get; set; }
        public string alto_En_Imagen { get; set; }
        public string posicionX_En_Documento { get; set; }
        public string posicionY_En_Documento { get; set; }
        public string ancho_En_Documento { get; set; }
        public string alto_En_Documento { get; set; }
        public Nullable<bool> separador { get; set; }
        /// <summary>
        /// This is a plain int, and no allowed values are defined in this class.
        /// </summary>
        public int posicionDocumento_CabeceraPieOtra { get; set; }
        public Nullable<bool> limpiar { get; set; }
        public Nullable<long> idDocumentoTipoEtiqueta { get; set; }
        public Nullable<bool> quitarEspaciosEnBlanco { get; set; }
    
        public virtual GTD_DocumentosTipos_Etiquetas GTD_DocumentosTipos_Etiquetas { get; set; }
        public virtual GTD_PlantillasDocumentosArchivos GTD_PlantillasDocumentosArchivos { get; set; }
        public virtual GTD_PlantillasDocumentosCabecera GTD_PlantillasDocumentosCabecera { get; set; }
    }
}
