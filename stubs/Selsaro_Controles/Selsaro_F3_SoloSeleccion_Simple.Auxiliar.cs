// Stand-in for the host's Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple: the temporary value the screen hands
// to the lookup and the auxiliary text shown with the chosen record.
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace Selsaro_Controles
{
    public partial class Selsaro_F3_SoloSeleccion_Simple
    {
        private readonly ToolTip g_tlt_Auxiliar = new ToolTip();
        private string g_str_Auxiliar = "";
        private bool g_bol_DatoAuxiliar_Mostrar;

        /// <summary>Valor para esta búsqueda (-1 sin valor); llega a la opción como filtro TEMPORAL_LONG.</summary>
        public long? Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG
        {
            get { return F3_Temporal_Long < 0 ? (long?)null : F3_Temporal_Long; }
            set { F3_Temporal_Long = value ?? -1; }
        }

        /// <summary>Texto auxiliar del registro elegido (se muestra como ayuda del control si Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR).</summary>
        public string Selsaro_F3_SoloSeleccion_Simple_Auxiliar
        {
            get { return g_str_Auxiliar; }
            set { g_str_Auxiliar = value ?? ""; Mostrar_Auxiliar(); }
        }

        public bool Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR
        {
            get { return g_bol_DatoAuxiliar_Mostrar; }
            set { g_bol_DatoAuxiliar_Mostrar = value; Mostrar_Auxiliar(); }
        }

        public Enumerados.G_ENUM_F3_TITULO Selsaro_F3_Auxiliar_Ancho_Titulo { get { return F3_Ancho_Titulo; } set { F3_Ancho_Titulo = value; } }

        private void Mostrar_Auxiliar()
        {
            g_tlt_Auxiliar.SetToolTip(this, g_bol_DatoAuxiliar_Mostrar ? g_str_Auxiliar : "");
        }
    }
}
