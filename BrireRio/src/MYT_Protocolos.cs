/*
 * Holds a protocol with a code, a description and a required protocol type id. It sits at the
 * centre of seven collections: link rows to models, MYT_Partes objects, part types and plan lines,
 * plus filled answers, question tree nodes and questions. Each of these element types shown here,
 * apart from the model link, carries its own MYT_Protocolos reference.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_Protocolos
    {
        public MYT_Protocolos()
        {
            // All seven sets start as empty HashSets. Adding an item to one of them does not set
            // that item's MYT_Protocolos reference here.
            this.MYT_Modelos_Protocolos = new HashSet<MYT_Modelos_Protocolos>();
            this.MYT_Partes_Protocolos = new HashSet<MYT_Partes_Protocolos>();
            this.MYT_PartesTipos_Protocolos = new HashSet<MYT_PartesTipos_Protocolos>();
            this.MYT_PlanMantenimientosLineas_Protocolos = new HashSet<MYT_PlanMantenimientosLineas_Protocolos>();
            this.MYT_Partes_ProtocolosRellenos = new HashSet<MYT_Partes_ProtocolosRellenos>();
            this.MYT_ProtocolosPreguntas_Arbol = new HashSet<MYT_ProtocolosPreguntas_Arbol>();
            this.MYT_ProtocolosPreguntas = new HashSet<MYT_ProtocolosPreguntas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Non-nullable, so every protocol carries a type id, which reads 0 if never assigned.
        /// </summary>
        public long idProtocoloTipo { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_Modelos_Protocolos> MYT_Modelos_Protocolos { get; set; }
        public virtual ICollection<MYT_Partes_Protocolos> MYT_Partes_Protocolos { get; set; }
        public virtual ICollection<MYT_PartesTipos_Protocolos> MYT_PartesTipos_Protocolos { get; set; }
        public virtual ICollection<MYT_PlanMantenimientosLineas_Protocolos> MYT_PlanMantenimientosLineas_Protocolos { get; set; }
        public virtual MYT_ProtocolosTipos MYT_ProtocolosTipos { get; set; }
        public virtual ICollection<MYT_Partes_ProtocolosRellenos> MYT_Partes_ProtocolosRellenos { get; set; }
        public virtual ICollection<MYT_ProtocolosPreguntas_Arbol> MYT_ProtocolosPreguntas_Arbol { get; set; }
        public virtual ICollection<MYT_ProtocolosPreguntas> MYT_ProtocolosPreguntas { get; set; }
    }
}
