/*
 * Links one USR_Usuarios row to one VTA_PresupuestosCabecera; the class has no rule against
 * storing the same pair twice.
 */
namespace BrireRio
{
    public class VTA_PresupuestosCabecera_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idPresupuestoCabecera { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual VTA_PresupuestosCabecera VTA_PresupuestosCabecera { get; set; }
    }
}
