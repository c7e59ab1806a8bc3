/*
 * Links one USR_Usuarios row to one COM_Pagos row through idUsuario and idPago, and has a virtual
 * navigation property for each of the two.
 */
namespace BrireRio
{
    public partial class COM_Pagos_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idPago { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual COM_Pagos COM_Pagos { get; set; }
    }
}
