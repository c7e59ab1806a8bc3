// Stand-in for the host's Selsaro_Formularios.P_Base: the part only AlleMex's screens use. PantallaDatos_TipoAperturaPantalla
// names each open mode (P_Base_TipoAperturaPantalla: 0 new, 1 existing record) for the screen title, by the
// masks of PRV_OpcionesDetalle.mascara it applies to (AlleMex's depreciation line looks for "MG" or "MY").
using System.Collections.Generic;

namespace Selsaro_Formularios
{
    /// <summary>An open mode of a maintenance screen: its position (P_Base_TipoAperturaPantalla), the masks it
    /// applies to and the text added to the title.</summary>
    public class INTERNO_TipoAperturaPantalla_Modelo
    {
        public int Posicion { get; set; }
        public string Mascara { get; set; }
        public string Descripcion { get; set; }
    }

    public partial class P_Base
    {
        private static readonly List<INTERNO_TipoAperturaPantalla_Modelo> g_lst_TiposAperturaPantalla = new List<INTERNO_TipoAperturaPantalla_Modelo>
        {
            new INTERNO_TipoAperturaPantalla_Modelo { Posicion = 0, Mascara = "MG MY", Descripcion = "Alta" },
            new INTERNO_TipoAperturaPantalla_Modelo { Posicion = 1, Mascara = "MG MY", Descripcion = "Modificación" },
        };

        /// <summary>The open modes with the text each adds to the screen's title.</summary>
        public List<INTERNO_TipoAperturaPantalla_Modelo> PantallaDatos_TipoAperturaPantalla
        {
            get { return g_lst_TiposAperturaPantalla; }
        }
    }
}
