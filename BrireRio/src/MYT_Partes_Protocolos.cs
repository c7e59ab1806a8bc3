/*
 * Pairs a MYT_Partes with a MYT_Protocolos by two ids plus observaciones. It declares no id
 * property of its own.
 */
namespace BrireRio
{
    public partial class MYT_Partes_Protocolos
    {
        public long idParte { get; set; }
        public long idProtocolo { get; set; }
        public string observaciones { get; set; }
    
        public virtual MYT_Protocolos MYT_Protocolos { get; set; }
        public virtual MYT_Partes MYT_Partes { get; set; }
    }
}
