/*
 * Stores one template file as bytes in archivo, owned by a template header through
 * idPlantillaDocumentoCabecera, and gathers the template lines placed on that file.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class GTD_PlantillasDocumentosArchivos
    {
        public GTD_PlantillasDocumentosArchivos()
        {
            this.GTD_PlantillasDocumentosLineas = new HashSet<GTD_PlantillasDocumentosLineas>();
        }
    
        public long id { get; set; }
        public long idPlantillaDocumentoCabecera { get; set; }
        public string descripcion { get; set; }
        public byte[] archivo { get; set; }
        /// <summary>
        /// rotacion is a plain int, and this class sets no range on it.
        /// </summary>
        public int rotacion { get; set; }
        /// <summary>
        /// This is a Nullable&lt;bool&gt;, so besides true and false it can be left unset.
        /// </summary>
        public Nullable<bool> esImagen { get; set; }
    
        public virtual GTD_PlantillasDocumentosCabecera GTD_PlantillasDocumentosCabecera { get; set; }
        public virtual ICollection<GTD_PlantillasDocumentosLineas> GTD_PlantillasDocumentosLineas { get; set; }
    }
}
