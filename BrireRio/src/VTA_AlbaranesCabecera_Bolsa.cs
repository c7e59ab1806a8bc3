/*
 * Joins a user to a header through the required idUsuario and idAlbaranCabecera, each with its own
 * reference property.
 */
namespace BrireRio
{
    public partial class VTA_AlbaranesCabecera_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idAlbaranCabecera { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual VTA_AlbaranesCabecera VTA_AlbaranesCabecera { get; set; }
    }
}
