/*
 * Pairs one user with one client by idUsuario and idCliente, and exposes both objects as
 * references.
 */
namespace BrireRio
{
    public class MAE_Clientes_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idCliente { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
    }
}
