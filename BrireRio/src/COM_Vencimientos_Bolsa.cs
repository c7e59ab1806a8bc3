/*
 * Links one USR_Usuarios to one COM_Vencimientos by their ids, with its own id and a reference
 * property for each side.
 */
namespace BrireRio
{
    public class COM_Vencimientos_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idVencimiento { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual COM_Vencimientos COM_Vencimientos { get; set; }
    }
}
