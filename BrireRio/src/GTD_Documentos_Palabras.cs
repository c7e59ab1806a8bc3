/*
 * Each row pairs a palabra with an int repeticiones count for the document named by idDocumento.
 */
namespace BrireRio
{
    public partial class GTD_Documentos_Palabras
    {
        public long id { get; set; }
        public long idDocumento { get; set; }
        public string palabra { get; set; }
        public int repeticiones { get; set; }
    
        public virtual GTD_Documentos GTD_Documentos { get; set; }
    }
}
