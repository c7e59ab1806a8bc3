/*
 * Maps an opcion to a code field name, with a navigation property to its PRV_OpcionesDetalle row.
 */
namespace BrireRio
{
    public partial class GEN_Configuracion_CampoCodigo
    {
        public string opcion { get; set; }
        public string nombreCampoCodigo { get; set; }
    
        public virtual PRV_OpcionesDetalle PRV_OpcionesDetalle { get; set; }
    }
}
