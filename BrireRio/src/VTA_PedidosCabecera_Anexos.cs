/*
 * Extra text fields for one VTA_PedidosCabecera, linked by idPedidoCabecera; even
 * numeroDocumentoManual is a string, unlike the header's long numeroDocumento, so it can hold any
 * text.
 */
namespace BrireRio
{
    public class VTA_PedidosCabecera_Anexos
    {
        public long id { get; set; }
        public long idPedidoCabecera { get; set; }
        public string numeroDocumentoManual { get; set; }
        public string numeroPedidoCliente { get; set; }
        public string identicket { get; set; }
        public string seccion { get; set; }
        public string departamento { get; set; }
    
        public virtual VTA_PedidosCabecera VTA_PedidosCabecera { get; set; }
    }
}
