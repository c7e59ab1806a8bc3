/*
 * Link row pairing one USR_Usuarios with one COM_DevolucionesPagos through the two long keys.
 */
namespace BrireRio
{
    public partial class COM_DevolucionesPagos_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idDevolucionPago { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual COM_DevolucionesPagos COM_DevolucionesPagos { get; set; }
    }
}
