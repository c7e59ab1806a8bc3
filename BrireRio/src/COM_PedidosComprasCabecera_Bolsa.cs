/*
 * Links one USR_Usuarios row to one COM_PedidosComprasCabecera record by idUsuario and
 * idPedidoCompraCabecera, with virtual navigations to both.
 */
namespace BrireRio
{
    public partial class COM_PedidosComprasCabecera_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idPedidoCompraCabecera { get; set; }
    
        public virtual COM_PedidosComprasCabecera COM_PedidosComprasCabecera { get; set; }
        public virtual USR_Usuarios USR_Usuarios { get; set; }
    }
}
