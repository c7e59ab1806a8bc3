/*
 * Records one validation entry for a terminal: an id, a clave string, a required fechaHora, the
 * terminal id and a MAC string, with a reference to the terminal.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_Terminales_ValidacionesHistorico
    {
        public long id { get; set; }
        public string clave { get; set; }
        public System.DateTime fechaHora { get; set; }
        public long idTerminal { get; set; }
        public string MAC { get; set; }
    
        public virtual HPV_Terminales HPV_Terminales { get; set; }
    }
}
