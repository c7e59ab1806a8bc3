/*
 * Stores one answer recorded for a MYT_Partes object to a protocol question, with a number, an int
 * tipo, a timestamp, a guid string and optional technician and terminal links.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_Partes_ProtocolosRellenos
    {
        public long id { get; set; }
        public long idParte { get; set; }
        public int numero { get; set; }
        public Nullable<long> idTecnico { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int tipo { get; set; }
        /// <summary>
        /// The protocol and question ids are required, but idProtocoloRespuesta is nullable. A row
        /// may therefore hold only text in respuesta, with no chosen MYT_ProtocolosRespuestas.
        /// </summary>
        public long idProtocolo { get; set; }
        public long idProtocoloPregunta { get; set; }
        public Nullable<long> idProtocoloRespuesta { get; set; }
        public string respuesta { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_Protocolos MYT_Protocolos { get; set; }
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual MYT_ProtocolosPreguntas MYT_ProtocolosPreguntas { get; set; }
        public virtual MYT_ProtocolosRespuestas MYT_ProtocolosRespuestas { get; set; }
        public virtual GEN_Terminales GEN_Terminales { get; set; }
        public virtual MYT_Partes MYT_Partes { get; set; }
    }
}
