// Stand-in for the host library Selsaro_Aplicacion: INTERNO_OpcionesDetalle_Modelo, the details of an option
// (its PRV_OpcionesDetalle row) with the library that serves it (PRV_Opciones.libreria). It is the
// PRV_OpcionesDetalle row itself plus that library, so the screens that take the row accept it as it is.
using BrireRio;

namespace Selsaro_Aplicacion.General
{
    public partial class INTERNO_OpcionesDetalle_Modelo : PRV_OpcionesDetalle
    {
        public int g_int_ID_INTERNO_GENERICO { get; set; }
        public string nombreLibreria { get; set; }
    }
}
