/*
 * Tracks one synchronization step for a terminal: table, integer action, timestamp, optional
 * record total and an ids string, linked to the terminal row.
 */
namespace BrireRio
{
    using System;
    
    public partial class SNC_SincronizacionSeguimiento
    {
        public long id { get; set; }
        public long idTerminal { get; set; }
        public string tabla { get; set; }
        public int accion { get; set; }
        public System.DateTime fechaHora { get; set; }
        public Nullable<long> totalRegistros { get; set; }
        public string ids { get; set; }
    
        public virtual GEN_Terminales GEN_Terminales { get; set; }
    }
}
