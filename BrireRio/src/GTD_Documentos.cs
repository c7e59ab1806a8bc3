/*
 * Stores two name strings, an extension and a size string for one record. The record is tied to a
 * GEN_Empresas, a GTD_DocumentosTipos and optionally a GTD_PlantillasDocumentosCabecera. It has
 * five collections of related records, which the constructor creates empty. Each id field and its
 * matching reference property are set separately, so changing one does not change the other.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class GTD_Documentos
    {
        public GTD_Documentos()
        {
            this.GTD_Documentos_Archivos = new HashSet<GTD_Documentos_Archivos>();
            this.GTD_Documentos_BusquedaEtiquetasAuxiliar = new HashSet<GTD_Documentos_BusquedaEtiquetasAuxiliar>();
            this.GTD_Documentos_EnTexto = new HashSet<GTD_Documentos_EnTexto>();
            this.GTD_Documentos_Palabras = new HashSet<GTD_Documentos_Palabras>();
            this.GTD_Documentos_BusquedaEtiquetas = new HashSet<GTD_Documentos_BusquedaEtiquetas>();
        }
    
        public long id { get; set; }
        public long idEmpresa { get; set; }
        public string nombreRealSinExtension { get; set; }
        public string nombreSinExtension { get; set; }
        public string extension { get; set; }
        public bool separado { get; set; }
        /// <summary>
        /// A string, not a number, so comparing or sorting sizes compares text, and "900" sorts
        /// after "1200".
        /// </summary>
        public string tamano { get; set; }
        public long idDocumentoTipo { get; set; }
        public Nullable<long> idPlantillaDocumentoCabecera { get; set; }
        public bool validadoConExito { get; set; }
        /// <summary>
        /// Nullable, so null, false and true are three separate states. separado and
        /// validadoConExito above are plain bools and start false.
        /// </summary>
        public Nullable<bool> esImagen { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<GTD_Documentos_Archivos> GTD_Documentos_Archivos { get; set; }
        public virtual ICollection<GTD_Documentos_BusquedaEtiquetasAuxiliar> GTD_Documentos_BusquedaEtiquetasAuxiliar { get; set; }
        public virtual ICollection<GTD_Documentos_EnTexto> GTD_Documentos_EnTexto { get; set; }
        public virtual GTD_DocumentosTipos GTD_DocumentosTipos { get; set; }
        public virtual ICollection<GTD_Documentos_Palabras> GTD_Documentos_Palabras { get; set; }
        public virtual GTD_PlantillasDocumentosCabecera GTD_PlantillasDocumentosCabecera { get; set; }
        public virtual ICollection<GTD_Documentos_BusquedaEtiquetas> GTD_Documentos_BusquedaEtiquetas { get; set; }
    }
}
