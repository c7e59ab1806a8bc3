/*
 * Ties a tipo and a pantalla string to one GEN_PerfilesFuncionalidad row by its required id.
 */
namespace BrireRio
{
    public partial class GEN_ControlPantallas
    {
        public long id { get; set; }
        public long idPerfilFuncionalidad { get; set; }
        public string tipo { get; set; }
        public string pantalla { get; set; }
    
        public virtual GEN_PerfilesFuncionalidad GEN_PerfilesFuncionalidad { get; set; }
    }
}
