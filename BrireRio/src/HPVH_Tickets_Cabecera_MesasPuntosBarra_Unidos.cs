/*
 * Records one union entry for a ticket header, linked back by both idTicketCabecera and the
 * HPVH_Tickets_Cabecera navigation property. This class does not keep those two links in step with
 * each other.
 */
namespace BrireRio {
    using System;
    
    public class HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos
    {
        public long id { get; set; }
        public long idTicketCabecera { get; set; }
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int numeroUnion { get; set; }
        /// <summary>
        /// As on the header, idMesa and idPuntoBarra may both be null or both be set, and nothing
        /// here checks them.
        /// </summary>
        public Nullable<long> idMesa { get; set; }
        public Nullable<long> idPuntoBarra { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_Mesas HPV_Mesas { get; set; }
        public virtual HPV_PuntosBarra HPV_PuntosBarra { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPVH_Tickets_Cabecera HPVH_Tickets_Cabecera { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
