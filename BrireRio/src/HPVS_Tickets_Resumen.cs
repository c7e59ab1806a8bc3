/*
 * Breakdown row under an HPVS_Tickets_Cabecera for one GEN_ImpuestosTipos and GEN_ImpuestosLineas
 * pair. It holds bruto, baseImponible, impuesto and recargo as both percentage and value, plus
 * total, all as decimals.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    
    public partial class HPVS_Tickets_Resumen
    {
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public long idImpuestoTipo { get; set; }
        public long idImpuestoLinea { get; set; }
        public decimal bruto { get; set; }
        public decimal baseImponible { get; set; }
        /// <summary>
        /// Percentages and values are stored side by side; nothing here checks that a value equals
        /// its base times its percentage, nor that total adds them up.
        /// </summary>
        public decimal impuesto_Porcentaje { get; set; }
        public decimal impuesto_Valor { get; set; }
        public decimal recargo_Porcentaje { get; set; }
        public decimal recargo_Valor { get; set; }
        public decimal total { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPVS_Tickets_Cabecera HPVS_Tickets_Cabecera { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual GEN_ImpuestosLineas GEN_ImpuestosLineas { get; set; }
    }
}
