/*
 * Holds a document's content as a string in documento, beside the byte array that
 * GTD_Documentos_Archivos keeps.
 */
namespace BrireRio
{
    public partial class GTD_Documentos_EnTexto
    {
        public long id { get; set; }
        public string documento { get; set; }
        public long idDocumento { get; set; }
    
        public virtual GTD_Documentos GTD_Documentos { get; set; }
    }
}
