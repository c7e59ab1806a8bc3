// Stand-in for the host's Selsaro_Formularios.P_Base: the check a screen runs before it is left (P_Base_Evento_AntesSalir);
// the screen answers in P_Base_MensajeAdvertenciaError_SeguirEjecutandose whether it may close; the parent screen's name a designer sets.
using System;
using System.Windows.Forms;

namespace Selsaro_Formularios
{
    public partial class P_Base
    {
        /// <summary>Nombre de la pantalla padre (lo fija el diseñador).</summary>
        public string P_Base_PantallaPadre_Nombre { get; set; }

        public event EventHandler P_Base_Evento_AntesSalir;

        /// <summary>Lo pone la pantalla en P_Base_Evento_AntesSalir: false la mantiene abierta.</summary>
        public bool P_Base_MensajeAdvertenciaError_SeguirEjecutandose { get; set; } = true;

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (P_Base_Evento_AntesSalir != null && !e.Cancel)
            {
                P_Base_MensajeAdvertenciaError_SeguirEjecutandose = true;
                P_Base_Evento_AntesSalir(this, EventArgs.Empty);
                if (!P_Base_MensajeAdvertenciaError_SeguirEjecutandose) e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }
}
