/*
 * Joins one user to one socio through two required ids, idUsuario and idSocio, each with its own
 * navigation property.
 */
namespace BrireRio
{
    public partial class RALVAVEL_Socios_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idSocio { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual RALVAVEL_Socios RALVAVEL_Socios { get; set; }
    }
}
