/*
 * Links one USR_Usuarios row to one COM_SolicitudesOfertaCabecera record by idUsuario and
 * idSolicitudOfertaCabecera, with virtual navigations to both.
 */
namespace BrireRio
{
    public partial class COM_SolicitudesOfertaCabecera_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idSolicitudOfertaCabecera { get; set; }
    
        public virtual COM_SolicitudesOfertaCabecera COM_SolicitudesOfertaCabecera { get; set; }
        public virtual USR_Usuarios USR_Usuarios { get; set; }
    }
}
