/*
 * Links a document type and one of its etiquetas to a tabla and campo, with an int tipo, a string
 * tipoCampo and an int orden.
 */
namespace BrireRio
{
    using System;
    
    public partial class GTD_DocumentosTipos_CamposRelacionales
    {
        public long id { get; set; }
        public long idDocumentoTipo { get; set; }
        public int tipo { get; set; }
        public long idDocumentoTipo_Etiqueta { get; set; }
        /// <summary>
        /// This key is nullable, unlike idDocumentoTipo and idDocumentoTipo_Etiqueta, so a row may
        /// have no external connection and then GTD_ConexionBDExterna has nothing to point at.
        /// </summary>
        public Nullable<long> idConexionBDExterna { get; set; }
        public string tabla { get; set; }
        public string campo { get; set; }
        public int orden { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string tipoCampo { get; set; }
    
        public virtual GTD_ConexionBDExterna GTD_ConexionBDExterna { get; set; }
        public virtual GTD_DocumentosTipos GTD_DocumentosTipos { get; set; }
        public virtual GTD_DocumentosTipos_Etiquetas GTD_DocumentosTipos_Etiquetas { get; set; }
    }
}
