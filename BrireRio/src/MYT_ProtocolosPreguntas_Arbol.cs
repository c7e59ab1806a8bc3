/*
 * Holds one node of a question tree for a protocol. Each node can name a question, an answer and a
 * parent node, has an orden for sorting, and has a nullable finProtocolo flag.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_ProtocolosPreguntas_Arbol
    {
        public MYT_ProtocolosPreguntas_Arbol()
        {
            // The child set starts empty, so nodes can be attached without a null check.
            MYT_ProtocolosPreguntas_Arbol1 = new HashSet<MYT_ProtocolosPreguntas_Arbol>();
        }
    
        public long id { get; set; }
        public long idProtocolo { get; set; }
        /// <summary>
        /// The parent id and the question and answer ids are nullable, so a node may name none of
        /// them.
        /// </summary>
        public Nullable<long> idProtocoloPreguntaArbol_Padre { get; set; }
        public Nullable<long> idProtocoloPregunta { get; set; }
        public Nullable<long> idProtocoloRespuesta { get; set; }
        public Nullable<bool> finProtocolo { get; set; }
        public int orden { get; set; }
    
        public virtual MYT_Protocolos MYT_Protocolos { get; set; }
        public virtual MYT_ProtocolosPreguntas MYT_ProtocolosPreguntas { get; set; }
        /// <summary>
        /// The class refers to its own type both as a set (Arbol1) and as a single reference
        /// (Arbol2). This class does not fix which one is the parent.
        /// </summary>
        public virtual ICollection<MYT_ProtocolosPreguntas_Arbol> MYT_ProtocolosPreguntas_Arbol1 { get; set; }
        public virtual MYT_ProtocolosPreguntas_Arbol MYT_ProtocolosPreguntas_Arbol2 { get; set; }
        public virtual MYT_ProtocolosRespuestas MYT_ProtocolosRespuestas { get; set; }
    }
}
