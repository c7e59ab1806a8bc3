/*
 * Links one USR_Usuarios row to one VTA_PedidosCabecera; nothing here stops the same pair being
 * stored twice.
 */
namespace BrireRio
{
    public class VTA_PedidosCabecera_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idPedidoCabecera { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual VTA_PedidosCabecera VTA_PedidosCabecera { get; set; }
    }
}
