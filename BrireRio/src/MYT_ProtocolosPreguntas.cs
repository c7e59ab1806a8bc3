/*
 * Holds one question in a protocol, with a description and an int tipo. It holds its answer
 * options, the filled answers that name it and the tree nodes that use it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_ProtocolosPreguntas
    {
        public MYT_ProtocolosPreguntas()
        {
            // The three sets start empty, so a new question can take items without null checks.
            this.MYT_Partes_ProtocolosRellenos = new HashSet<MYT_Partes_ProtocolosRellenos>();
            this.MYT_ProtocolosPreguntas_Arbol = new HashSet<MYT_ProtocolosPreguntas_Arbol>();
            this.MYT_ProtocolosRespuestas = new HashSet<MYT_ProtocolosRespuestas>();
        }
    
        public long id { get; set; }
        public string descripcion { get; set; }
        public long idProtocolo { get; set; }
        /// <summary>
        /// No tipo values are fixed here. MYT_Partes_ProtocolosRellenos has its own tipo, which is
        /// set independently.
        /// </summary>
        public int tipo { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_Partes_ProtocolosRellenos> MYT_Partes_ProtocolosRellenos { get; set; }
        public virtual MYT_Protocolos MYT_Protocolos { get; set; }
        public virtual ICollection<MYT_ProtocolosPreguntas_Arbol> MYT_ProtocolosPreguntas_Arbol { get; set; }
        public virtual ICollection<MYT_ProtocolosRespuestas> MYT_ProtocolosRespuestas { get; set; }
    }
}
