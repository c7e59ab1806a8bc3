/*
 * Stores a numeroDigitosContabilidad value for one GEN_PerfilesFuncionalidad row; a new instance
 * reads it as 0 until it is set.
 */
namespace BrireRio
{
    public partial class GEN_ControlContabilidad
    {
        public long id { get; set; }
        public long idPerfilFuncionalidad { get; set; }
        public int numeroDigitosContabilidad { get; set; }
    
        public virtual GEN_PerfilesFuncionalidad GEN_PerfilesFuncionalidad { get; set; }
    }
}
