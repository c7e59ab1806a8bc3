/*
 * Pairs a MYT_PartesTipos with a MYT_Protocolos by two ids plus free-text observaciones. It
 * declares no id property of its own.
 */
namespace BrireRio
{
    public partial class MYT_PartesTipos_Protocolos
    {
        public long idParteTipo { get; set; }
        public long idProtocolo { get; set; }
        public string observaciones { get; set; }
    
        public virtual MYT_Protocolos MYT_Protocolos { get; set; }
        public virtual MYT_PartesTipos MYT_PartesTipos { get; set; }
    }
}
