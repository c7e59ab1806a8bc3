/*
 * Stores the raw bytes of one document's file in documento, tied to its owner by idDocumento and
 * the GTD_Documentos navigation.
 */
namespace BrireRio
{
    public partial class GTD_Documentos_Archivos
    {
        public long id { get; set; }
        public byte[] documento { get; set; }
        public long idDocumento { get; set; }
    
        public virtual GTD_Documentos GTD_Documentos { get; set; }
    }
}
