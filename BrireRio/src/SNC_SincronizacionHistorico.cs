/*
 * Records a synchronization by client code, terminal and product, with the terminal key and the
 * app version and package strings, linked to the product row.
 */
namespace BrireRio
{
    public partial class SNC_SincronizacionHistorico
    {
        public long id { get; set; }
        public long codigoCliente { get; set; }
        public long idProducto { get; set; }
        public string claveTerminal { get; set; }
        public long idTerminal { get; set; }
        public string versionAPP { get; set; }
        public string paqueteAPP { get; set; }
    
        public virtual PRV_Productos PRV_Productos { get; set; }
    }
}
