/*
 * Holds free-text fields attached to one COM_PedidosComprasCabecera record, found through
 * idPedidoCompraCabecera. Every field is a plain string that may be null, so readers must allow
 * for missing values.
 */
namespace BrireRio
{
    public partial class COM_PedidosComprasCabecera_Anexos
    {
        public long id { get; set; }
        public long idPedidoCompraCabecera { get; set; }
        public string suOferta { get; set; }
        public string plazoEntrega { get; set; }
        public string transporte { get; set; }
        public string condicionesEspeciales { get; set; }
        public string puntoDestino { get; set; }
        public string documentacion { get; set; }
        public string descuentos { get; set; }
        public string atencionDe { get; set; }
    
        public virtual COM_PedidosComprasCabecera COM_PedidosComprasCabecera { get; set; }
    }
}
