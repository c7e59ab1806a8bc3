/*
 * Holds one summary row under a ticket header, tied to GEN_ImpuestosTipos and GEN_ImpuestosLineas
 * through idImpuestoTipo and idImpuestoLinea.
 */
namespace BrireRio {
    using System;
    
    public class HPVH_Tickets_Resumen
    {
        public long id { get; set; }
        public long idTicketCabecera { get; set; }
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public long idImpuestoTipo { get; set; }
        public long idImpuestoLinea { get; set; }
        /// <summary>
        /// bruto, baseImponible, the two percentages, the two values and total are all stored
        /// decimals, and nothing here computes one from another. A caller that changes a percentage
        /// must set the matching value and total itself.
        /// </summary>
        public decimal bruto { get; set; }
        public decimal baseImponible { get; set; }
        public decimal impuesto_Porcentaje { get; set; }
        public decimal impuesto_Valor { get; set; }
        public decimal recargo_Porcentaje { get; set; }
        public decimal recargo_Valor { get; set; }
        public decimal total { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPVH_Tickets_Cabecera HPVH_Tickets_Cabecera { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual GEN_ImpuestosLineas GEN_ImpuestosLineas { get; set; }
    }
}
