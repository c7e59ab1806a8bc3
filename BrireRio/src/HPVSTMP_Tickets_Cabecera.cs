/*
 * Mirrors the ticket header shape without an id field, and with only two child collections, union
 * rows and lines, where the HPVH header has four. Its children have no header id field, so they
 * reach it only through the HPVSTMP_Tickets_Cabecera navigation property.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class HPVSTMP_Tickets_Cabecera
    {
        public HPVSTMP_Tickets_Cabecera()
        {
            // Both sets start empty, so children can be added at once. These element types keep
            // default reference equality, so a row added twice is stored once.
            this.HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            this.HPVSTMP_Tickets_Lineas = new HashSet<HPVSTMP_Tickets_Lineas>();
        }
    
        /// <summary>
        /// numero, idEmpresa, idTerminal and idSala are non-nullable longs that default to 0. A new
        /// header therefore cannot be told apart from one explicitly given zeros.
        /// </summary>
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public string alias { get; set; }
        public long idCliente { get; set; }
        public long idImpuestoCabecera { get; set; }
        public long idCamarero_Creacion { get; set; }
        public long idCamarero_UltimaModificacion { get; set; }
        public Nullable<long> idMesa { get; set; }
        public Nullable<long> idPuntoBarra { get; set; }
        public Nullable<decimal> importeTotal { get; set; }
        public bool cobrado { get; set; }
        public bool modificado { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_Camareros HPV_Camareros { get; set; }
        public virtual HPV_Camareros HPV_Camareros1 { get; set; }
        public virtual HPV_Mesas HPV_Mesas { get; set; }
        public virtual HPV_PuntosBarra HPV_PuntosBarra { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas> HPVSTMP_Tickets_Lineas { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual HPV_Clientes HPV_Clientes { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
    }
}
