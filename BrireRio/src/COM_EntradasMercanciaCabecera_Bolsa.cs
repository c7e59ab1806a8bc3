/*
 * Link row pairing one USR_Usuarios with one COM_EntradasMercanciaCabecera, keyed by idUsuario and
 * idEntradaMercanciaCabecera.
 */
namespace BrireRio
{
    public partial class COM_EntradasMercanciaCabecera_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idEntradaMercanciaCabecera { get; set; }
    
        public virtual COM_EntradasMercanciaCabecera COM_EntradasMercanciaCabecera { get; set; }
        public virtual USR_Usuarios USR_Usuarios { get; set; }
    }
}
