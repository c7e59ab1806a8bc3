/*
 * Holds one web service address as IP and port strings, with an int orden.
 */
namespace BrireRio
{
    public partial class GEN_Configuracion_SW_Sigma
    {
        public long id { get; set; }
        public string ip { get; set; }
        public string puerto { get; set; }
        public int orden { get; set; }
    }
}
