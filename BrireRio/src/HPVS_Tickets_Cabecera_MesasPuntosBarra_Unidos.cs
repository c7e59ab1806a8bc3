/*
 * Child row of HPVS_Tickets_Cabecera, numbered by numeroUnion, that ties an idMesa or idPuntoBarra
 * to the same ticket. It carries the same five identifying properties the header declares and
 * navigates back to it.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    
    public partial class HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos
    {
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int numeroUnion { get; set; }
        /// <summary>
        /// Both ids are nullable, with no rule here that one of them must be set.
        /// </summary>
        public Nullable<long> idMesa { get; set; }
        public Nullable<long> idPuntoBarra { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_Mesas HPV_Mesas { get; set; }
        public virtual HPV_PuntosBarra HPV_PuntosBarra { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPVS_Tickets_Cabecera HPVS_Tickets_Cabecera { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
