/*
 * Links one model to one protocol with free-text observaciones; it has no id of its own, only the
 * two ids.
 */
namespace BrireRio
{
    public partial class MYT_Modelos_Protocolos
    {
        public long idModelo { get; set; }
        public long idProtocolo { get; set; }
        public string observaciones { get; set; }
    
        public virtual MYT_Modelos MYT_Modelos { get; set; }
        public virtual MYT_Protocolos MYT_Protocolos { get; set; }
    }
}
