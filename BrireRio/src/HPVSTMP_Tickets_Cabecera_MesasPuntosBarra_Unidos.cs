/*
 * Records one union entry under an HPVSTMP_Tickets_Cabecera. It has no header id field, so it
 * reaches the header only through that navigation property.
 */
namespace BrireRio {
    using System;
    
    public class HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos
    {
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int numeroUnion { get; set; }
        /// <summary>
        /// Both fields are nullable, and nothing here rejects a row that sets neither idMesa nor
        /// idPuntoBarra, or sets both.
        /// </summary>
        public Nullable<long> idMesa { get; set; }
        public Nullable<long> idPuntoBarra { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_Mesas HPV_Mesas { get; set; }
        public virtual HPV_PuntosBarra HPV_PuntosBarra { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPVSTMP_Tickets_Cabecera HPVSTMP_Tickets_Cabecera { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
