/*
 * Links two delegaciones, a principal and an asociada, by id. Both references point at
 * GEN_Delegaciones.
 */
namespace BrireRio
{
    public partial class GEN_Delegaciones_DelegacionesAsociadas
    {
        public long idDelegacion_Principal { get; set; }
        public long idDelegacion_Asociada { get; set; }
        public string observaciones { get; set; }
    
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones1 { get; set; }
    }
}
