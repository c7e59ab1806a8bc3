/*
 * Keeps a bare text valor for a document, with no etiqueta or position, linked only through
 * idDocumento.
 */
namespace BrireRio
{
    public partial class GTD_Documentos_BusquedaEtiquetasAuxiliar
    {
        public long id { get; set; }
        public long idDocumento { get; set; }
        public string valor { get; set; }
    
        public virtual GTD_Documentos GTD_Documentos { get; set; }
    }
}
