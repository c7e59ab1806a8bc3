/*
 * Holds one answer option with texto for a MYT_ProtocolosPreguntas. It has a nullable
 * poderEscribirObservaciones flag and sets of the filled answers and tree nodes that point at it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_ProtocolosRespuestas
    {
        public MYT_ProtocolosRespuestas()
        {
            // Both sets start empty, so items can be added without null checks.
            this.MYT_Partes_ProtocolosRellenos = new HashSet<MYT_Partes_ProtocolosRellenos>();
            this.MYT_ProtocolosPreguntas_Arbol = new HashSet<MYT_ProtocolosPreguntas_Arbol>();
        }
    
        public long id { get; set; }
        public string texto { get; set; }
        public long idProtocoloPregunta { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<bool> poderEscribirObservaciones { get; set; }
    
        public virtual ICollection<MYT_Partes_ProtocolosRellenos> MYT_Partes_ProtocolosRellenos { get; set; }
        public virtual MYT_ProtocolosPreguntas MYT_ProtocolosPreguntas { get; set; }
        public virtual ICollection<MYT_ProtocolosPreguntas_Arbol> MYT_ProtocolosPreguntas_Arbol { get; set; }
    }
}
