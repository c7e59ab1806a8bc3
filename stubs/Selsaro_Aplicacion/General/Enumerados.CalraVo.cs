// Stand-in for the host's Selsaro_Aplicacion.General.Enumerados: the maintenance open modes CalraVo's line screens pass to the screens they open.
namespace Selsaro_Aplicacion.General
{
    public partial class Enumerados
    {
        /// <summary>Valores de P_Base_TipoAperturaPantalla: Agregar, registro nuevo; VerDetalle, el registro de P_Base_id.</summary>
        public static class G_ACCIONESMANTENIMIENTOS
        {
            public const int Agregar = 0;
            public const int VerDetalle = 1;
        }
    }
}
