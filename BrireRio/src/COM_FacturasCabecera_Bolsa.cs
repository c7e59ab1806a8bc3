/*
 * Link row pairing one USR_Usuarios with one COM_FacturasCabecera through idUsuario and
 * idFacturaCabecera.
 */
namespace BrireRio
{
    public partial class COM_FacturasCabecera_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idFacturaCabecera { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual COM_FacturasCabecera COM_FacturasCabecera { get; set; }
    }
}
