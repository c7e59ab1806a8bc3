/*
 * Holds one ticket header row as plain mutable properties and owns four child collections whose
 * element types point back to it through both an idTicketCabecera field and an
 * HPVH_Tickets_Cabecera navigation property. The class runs no logic of its own, so totals, flags
 * and foreign keys hold only what callers assign.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class HPVH_Tickets_Cabecera
    {
        public HPVH_Tickets_Cabecera()
        {
            // Each collection starts as an empty HashSet, so a new header can take children
            // without a null check. None of the four element classes overrides Equals or
            // GetHashCode, so adding the same instance twice keeps one copy, while two separate
            // instances with equal values are both kept.
            this.HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            this.HPVH_Tickets_Cobros = new HashSet<HPVH_Tickets_Cobros>();
            this.HPVH_Tickets_Lineas = new HashSet<HPVH_Tickets_Lineas>();
            this.HPVH_Tickets_Resumen = new HashSet<HPVH_Tickets_Resumen>();
        }
    
        public long id { get; set; }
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
        /// <summary>
        /// idMesa and idPuntoBarra are both nullable, and nothing here requires exactly one of them
        /// to be set.
        /// </summary>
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
        public virtual ICollection<HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVH_Tickets_Cobros> HPVH_Tickets_Cobros { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas> HPVH_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVH_Tickets_Resumen> HPVH_Tickets_Resumen { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual HPV_Clientes HPV_Clientes { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
    }
}
